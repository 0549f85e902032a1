/*
 * Exercises the CRM form against the test database. Each test opens a FormCrm, finds a player by
 * user ID or nickname, switches the menu tree to a page, and checks both what the page shows and
 * what the tables hold afterwards. Find and Menu are the two steps every test repeats. Find runs
 * the search control and returns it, so its USERINDEXID can be checked. Menu selects a child of
 * the tree's first node by its text. Players 1001 to 1003 and their items, music, messages and
 * gifts are expected in the sample data.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NewObroRel.Forms;
using NewObroRel.UserControls;
using Xunit;

namespace NewObroRel.Tests
{
	public class CrmTests
	{
		/// <summary>
		/// The radio button picks the search mode before the text is set, so one search button
		/// serves both ID and nickname lookups. The returned control exposes USERINDEXID, which the
		/// tests read as 0 when no user matched.
		/// </summary>
		private static UserControlUserFind Find(FormCrm formCrm, string strUser, bool bByNickname)
		{
			UserControlUserFind userFind = Ui.Get<UserControlUserFind>(formCrm, "userControlUserFind1");
			Ui.Get<RadioButton>(userFind, bByNickname ? "radioButtonNickname" : "radioButtonUserID").Checked = true;
			Ui.SetText(userFind, "textBoxFind", strUser);
			Ui.Click(userFind, "buttonXPFind");
			return userFind;
		}

		/// <summary>
		/// Menu pages are the children of the tree's first root node. First throws if no child has
		/// the given text, and that fails the test.
		/// </summary>
		private static void Menu(FormCrm formCrm, string strMenu)
		{
			TreeView treeView = Ui.Get<TreeView>(Ui.Get<UserControlUserFind>(formCrm, "userControlUserFind1"), "treeViewMenu");
			treeView.SelectedNode = treeView.Nodes[0].Nodes.Cast<TreeNode>().First(node => node.Text == strMenu);
		}

		[Fact]
		public void FindsAPlayerByUserIdAndByNickname()
		{
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormCrm formCrm = Ui.Open<FormCrm>())
			{
				Assert.Equal(1001, Find(formCrm, "player1", false).USERINDEXID);
				UserControlGeneralInfo generalInfo = Ui.Get<UserControlGeneralInfo>(formCrm, "userControlGeneralInfo1");
				Assert.True(generalInfo.Visible);
				Assert.Equal("Drummer", Ui.Get<TextBox>(generalInfo, "textBoxNickname").Text);
				Assert.Equal("MALE", Ui.Get<TextBox>(generalInfo, "textBoxSex").Text);

				Assert.Equal(1002, Find(formCrm, "Pianist", true).USERINDEXID);
				Assert.Equal("FEMALE", Ui.Get<TextBox>(generalInfo, "textBoxSex").Text);

				// An unknown user leaves USERINDEXID at 0, shows "Not Exists User" and hides the
				// general info page.
				Assert.Equal(0, Find(formCrm, "nobody", false).USERINDEXID);
				Assert.Contains("Not Exists User", messageBoxes.Texts);
				Assert.False(generalInfo.Visible);
			}
		}

		[Fact]
		public void GeneralInfoIsSavedAndReadBackAndANonNumberIsRefused()
		{
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormCrm formCrm = Ui.Open<FormCrm>())
			{
				Find(formCrm, "player3", false);
				UserControlGeneralInfo generalInfo = Ui.Get<UserControlGeneralInfo>(formCrm, "userControlGeneralInfo1");
				// "many" is not a number, so the save is refused and GEM for user 1003 stays 0 in
				// the cash table.
				Ui.SetText(generalInfo, "textBoxGem", "many");
				Ui.Click(generalInfo, "buttonXPSave");
				Assert.Contains("Incorrect Number", messageBoxes.Texts);
				Assert.Equal(0L, System.Convert.ToInt64(GameDb.Scalar("SELECT GEM FROM T_obrorel_charCash WHERE USER_INDEX_ID = 1003")));

				Ui.SetText(generalInfo, "textBoxNickname", "Guitarist");
				Ui.SetText(generalInfo, "textBoxGem", "77");
				Ui.SetText(generalInfo, "textBoxWin", "9");
				Ui.Get<CheckBox>(generalInfo, "checkBoxAdmin").Checked = false;
				Ui.Click(generalInfo, "buttonXPSave");
				Assert.Contains("Success Saving Information", messageBoxes.Texts);

				// Finding the player by the new nickname proves that the nickname was saved; the
				// gem, win and admin fields are then read back for the same user.
				Assert.Equal(1003, Find(formCrm, "Guitarist", true).USERINDEXID);
				Assert.Equal("77", Ui.Get<TextBox>(generalInfo, "textBoxGem").Text);
				Assert.Equal("9", Ui.Get<TextBox>(generalInfo, "textBoxWin").Text);
				Assert.False(Ui.Get<CheckBox>(generalInfo, "checkBoxAdmin").Checked);
			}
		}

		[Fact]
		public void MusicIsAddedToAndRemovedFromThePlayer()
		{
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormCrm formCrm = Ui.Open<FormCrm>())
			{
				Find(formCrm, "player2", false);
				Menu(formCrm, "Music");
				UserControlUserMusic userMusic = Ui.Get<UserControlUserMusic>(formCrm, "userControlUserMusic1");
				ListView listViewUser = Ui.Get<ListView>(userMusic, "listViewUserMusic");
				ListView listViewAll = Ui.Get<ListView>(userMusic, "listViewAllMusic");
				// player2 starts with song 103 only. Checking 101 and 103 and inserting must not
				// duplicate 103, so the list ends as 101 and 103. It is sorted first because its
				// order is not asserted.
				Assert.Equal(new[] { "103" }, Ui.Column(listViewUser, 0));
				Assert.Subset(Ui.Column(listViewAll, 0).ToHashSet(), new[] { "101", "102", "103" }.ToHashSet());

				listViewAll.Items.Cast<ListViewItem>().First(item => item.Text == "101").Checked = true;
				listViewAll.Items.Cast<ListViewItem>().First(item => item.Text == "103").Checked = true;
				Ui.Click(userMusic, "buttonXPInsert");
				Assert.Equal(new[] { "101", "103" }, Ui.Column(listViewUser, 0).OrderBy(s => s).ToArray());

				listViewUser.Items.Cast<ListViewItem>().First(item => item.Text == "103").Checked = true;
				Ui.Click(userMusic, "buttonXPRemove");
				Assert.Equal(new[] { "101" }, Ui.Column(listViewUser, 0));
				// After the removal exactly one music row remains for user 1002, and no message
				// box appeared during the add or the remove.
				Assert.Equal(1L, System.Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM T_obrorel_musiclist WHERE USER_INDEX_ID = 1002")));
				Assert.Empty(messageBoxes.Texts);
			}
		}

		[Fact]
		public void SetItemsAndRingsAreShownAndEquipBagAndRingAreSaved()
		{
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormCrm formCrm = Ui.Open<FormCrm>())
			{
				Find(formCrm, "player2", false);
				Menu(formCrm, "Item");
				UserControlUserItem userItem = Ui.Get<UserControlUserItem>(formCrm, "userControlUserItem1");
				Assert.Equal("3. Long Hair", Ui.Get<ComboBox>(userItem, "comboBoxHair").Text);
				Assert.Equal(new[] { "1" }, Ui.Column(Ui.Get<ListView>(userItem, "listViewBagList"), 0));
				// The set-item tab, index 1, is selected before the set list is used. Selecting
				// "Rock Set" fills column 1 of the description list with the names of its member
				// items.
				Ui.Get<Crownwood.Magic.Controls.TabControl>(userItem, "tabControlItems").SelectedIndex = 1;
				ListView listViewSetItems = Ui.Get<ListView>(userItem, "listViewSetItemTitle");
				listViewSetItems.Items.Cast<ListViewItem>().First(item => item.SubItems[1].Text == "Rock Set").Selected = true;
				Assert.Equal(new[] { "Red Guitar", "Black Jacket" }, Ui.Column(Ui.Get<ListView>(userItem, "listViewSetItemDesc"), 1));

				// The ring's use count is read first so the test can expect exactly one more after
				// the ring is inserted.
				long nRingUses = Convert.ToInt64(GameDb.Scalar("SELECT ITEM_USE_COUNT FROM T_obrorel_item_data_attribute WHERE ITEM_INDEX_ID = 4"));
				Ui.Get<Crownwood.Magic.Controls.TabControl>(userItem, "tabControlItems").SelectedIndex = 2;
				Ui.Get<ListView>(userItem, "listViewRings").Items[0].Selected = true;
				Ui.Click(userItem, "buttonXPInsertRing");
				Assert.Equal("Attribute Item : Silver Ring Data Insert Success!!", messageBoxes.Texts.Last());
				Assert.Equal(nRingUses + 1, Convert.ToInt64(GameDb.Scalar("SELECT ITEM_USE_COUNT FROM T_obrorel_item_data_attribute WHERE ITEM_INDEX_ID = 4")));

				ComboBox comboBoxJacket = Ui.Get<ComboBox>(userItem, "comboBoxJacket");
				// OnDropDown is protected, so it is invoked by reflection to raise the drop-down
				// event before the jacket entry is chosen.
				typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(comboBoxJacket, new object[] { EventArgs.Empty });
				comboBoxJacket.SelectedItem = "5. Black Jacket";
				Ui.Click(userItem, "buttonXPItemConfirm");
				ListView listViewItems = Ui.Get<ListView>(userItem, "listViewItemList");
				listViewItems.Items.Cast<ListViewItem>().First(item => item.Text == "4").Checked = true;
				// Item 4 is checked, put in the bag and the bag confirmed. Together with the
				// earlier equip confirm, this gives two "Success Saving Information" texts.
				Ui.Click(userItem, "buttonXPInsertBag");
				Ui.Click(userItem, "buttonXPBagConfirm");
				Assert.Equal(2, messageBoxes.Texts.Count(s => s == "Success Saving Information"));

				// Finding the player again and switching to General and back to Item reloads the
				// page. The asserts then read saved values, with item 4 stored in BAG2.
				Find(formCrm, "player2", false);
				Menu(formCrm, "General");
				Menu(formCrm, "Item");
				Assert.Equal("5. Black Jacket", Ui.Get<ComboBox>(userItem, "comboBoxJacket").Text);
				Assert.Equal(new[] { "1", "4" }, Ui.Column(Ui.Get<ListView>(userItem, "listViewBagList"), 0));
				Assert.Equal(4L, System.Convert.ToInt64(GameDb.Scalar("SELECT BAG2 FROM T_obrorel_item WHERE USER_INDEX_ID = 1002")));

				// A catalog row with ID 99 is added, the page is reloaded, and the row is deleted
				// again. An entry shown as "Error Data" is then checked, and confirming the bag
				// with it must report "Error BAG List" and leave BAG2 at 4.
				GameDb.Execute("INSERT INTO T_obrorel_item_data (ID, NAME, KIND, VAL, GEM, MCASH, DESCRIBE) VALUES (99, 'AC\\DC Shirt', 19, 2, 0, 0, 'A shirt')");
				Find(formCrm, "player2", false);
				Menu(formCrm, "General");
				Menu(formCrm, "Item");
				GameDb.Execute("DELETE FROM T_obrorel_item_data WHERE ID = 99");
				Ui.Get<ListView>(userItem, "listViewItemList").Items.Cast<ListViewItem>().First(item => item.Text == "Error Data").Checked = true;
				Ui.Click(userItem, "buttonXPInsertBag");
				Ui.Click(userItem, "buttonXPBagConfirm");
				Assert.Equal("Error BAG List", messageBoxes.Texts.Last());
				Assert.Equal(4L, System.Convert.ToInt64(GameDb.Scalar("SELECT BAG2 FROM T_obrorel_item WHERE USER_INDEX_ID = 1002")));
			}
		}

		[Fact]
		public void MessagesAndGiftsOfThePlayerAreListed()
		{
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormCrm formCrm = Ui.Open<FormCrm>())
			{
				Find(formCrm, "player1", false);
				Menu(formCrm, "Message");
				UserControlUserMessage userMessage = Ui.Get<UserControlUserMessage>(formCrm, "userControlUserMessage1");
				// Column 0 of the sent list and column 4 of the received list are checked. The
				// gift list must contain item 5, and no message box may appear.
				Assert.Equal(new[] { "player2" }, Ui.Column(Ui.Get<ListView>(userMessage, "listViewSendMessage"), 0));
				Assert.Equal(new[] { "Re: Hello" }, Ui.Column(Ui.Get<ListView>(userMessage, "listViewReceiveMessage"), 4));

				Menu(formCrm, "Gift");
				UserControl_UserGift userGift = Ui.Get<UserControl_UserGift>(formCrm, "userControl_UserGift1");
				Assert.Contains("5", Ui.Column(Ui.Get<ListView>(userGift, "listView_GiftItemDBList"), 0));
				Assert.Empty(messageBoxes.Texts);
			}
		}
	}
}
