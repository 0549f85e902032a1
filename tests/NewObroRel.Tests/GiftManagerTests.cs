/*
 * Drives the gift manager to give an item or a song to a list of users. The users come either from
 * typed index IDs or from an Excel sheet read by user ID. The tests check the summary text and the
 * rows written to the gift tables. Gifts counts rows in a table for one item or music ID, and
 * Choose selects a catalog row by the text in its first column.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NewObroRel.Forms;
using NewObroRel.UserControls;
using Xunit;

namespace NewObroRel.Tests
{
	public class GiftManagerTests
	{
		/// <summary>
		/// The table and column names are joined into the SQL as given, so only fixed names from
		/// the tests are passed.
		/// </summary>
		private static long Gifts(string strTable, string strColumn, int nID)
		{
			return Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM " + strTable + " WHERE " + strColumn + " = " + nID));
		}

		private static void Choose(UserControl giftManager, string strList, string strID)
		{
			ListView listView = Ui.Get<ListView>(giftManager, strList);
			listView.Items.Cast<ListViewItem>().First(item => item.Text == strID).Selected = true;
		}

		[Fact]
		public void TypedIndexIdsGetTheChosenItemAndNothingIsGivenWithoutOne()
		{
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormGiftManager formGiftManager = Ui.Open<FormGiftManager>())
			{
				UserControl giftManager = Ui.Get<UserControl>(formGiftManager, "userControl_GiftManager1");
				// Direct entry by index ID is chosen before users 1002 and 1003 are added.
				Ui.Get<RadioButton>(giftManager, "radioButton_Direct").Checked = true;
				Ui.Get<RadioButton>(giftManager, "radioButton_PaIndexID").Checked = true;
				foreach (string strIndexID in new[] { "1002", "1003" })
				{
					Ui.SetText(giftManager, "textBox_userIndexID", strIndexID);
					Ui.Click(giftManager, "buttonXP_userAdd");
				}
				Ui.Get<RadioButton>(giftManager, "radioButton_GiftItem").Checked = true;
				// Confirming with no item selected shows "Select Item!" and writes no gift row.
				Ui.Click(giftManager, "buttonXPItemConfirm");
				Assert.Equal(new[] { "Select Item!" }, messageBoxes.Texts);
				Assert.Equal(0L, Gifts("T_obrorel_gift_item", "ItemID", 2));

				Choose(giftManager, "listView_GiftItemList", "2");
				Ui.Click(giftManager, "buttonXPItemConfirm");
				// Both users get item 2 with 'Administrator' as the sender. The text gives the
				// user count, then the item name.
				Assert.Equal("Gift Item User Count : 2\nGift Item is Spiky Hair", messageBoxes.Texts.Last());
				Assert.Equal(1L, Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM T_obrorel_gift_item WHERE ItemID = 2 AND User_Index_ID = 1002 AND SenderNickName = 'Administrator'")));
				Assert.Equal(2L, Gifts("T_obrorel_gift_item", "ItemID", 2));

				// "player1" is typed into the index-ID box. The next confirm's text still ends
				// with a user count of 2, and two more rows are written (2 + 2 = 4), so the name
				// does not become a third recipient.
				Ui.SetText(giftManager, "textBox_userIndexID", "player1");
				Ui.Click(giftManager, "buttonXP_userAdd");
				Ui.Click(giftManager, "buttonXPItemConfirm");
				Assert.EndsWith("\nGift User Count : 2", messageBoxes.Texts.Last());
				Assert.Equal(4L, Gifts("T_obrorel_gift_item", "ItemID", 2));
			}
		}

		[Fact]
		public void UsersReadFromTheExcelSheetByUserIdGetTheChosenMusic()
		{
			// The sheet path is resolved from the test output folder, four levels up and then into
			// data.
			string strExcel = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../data/gift_users.xls"));
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormGiftManager formGiftManager = Ui.Open<FormGiftManager>())
			{
				UserControl giftManager = Ui.Get<UserControl>(formGiftManager, "userControl_GiftManager1");
				Ui.Get<RadioButton>(giftManager, "radioButton_UserID").Checked = true;
				// A plain text file named .xls is loaded first, then the real sheet twice. Across
				// the three loads exactly one message appears, and the list still holds each of
				// the three users once.
				string strNotASheet = Path.Combine(Ui.NewWorkingFolder(), "users.xls");
				File.WriteAllText(strNotASheet, "UserID\nplayer1\n");
				foreach (string strFile in new[] { strNotASheet, strExcel, strExcel })
				{
					messageBoxes.OpenFileName = strFile;
					Ui.Click(giftManager, "buttonXP_Load");
				}
				Assert.Single(messageBoxes.Texts);
				messageBoxes.Texts.Clear();
				ListView listViewUsers = Ui.Get<ListView>(giftManager, "listView_GiftUserList");
				// Users are listed with their index IDs in column 1.
				Assert.Equal(new[] { "1001", "1002", "1003" }, listViewUsers.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray());

				Ui.Get<RadioButton>(giftManager, "radioButton_GiftMusic").Checked = true;
				Choose(giftManager, "listView_GiftMusicList", "102");
				Ui.Click(giftManager, "buttonXPItemConfirm");
				// Three users get song 102. Texts was cleared before this, so only this summary is
				// present.
				Assert.Equal(new[] { "Gift Music User Count : 3\nGift Music is Night Drive" }, messageBoxes.Texts);
				Assert.Equal(3L, Gifts("T_obrorel_gift_music", "Music_ID", 102));
			}
		}
	}
}
