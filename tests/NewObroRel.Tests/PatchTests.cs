/*
 * Drives the patch screens of FormPatch end to end: each test writes a patch file with PatchFiles,
 * selects the patch's menu node, answers the open-file dialog through MessageBoxes, clicks the
 * update button, and then checks the message texts, the database grid and direct GameDb queries.
 * The first record written to each file is a header that must not reach the database. The last
 * test calls ClassItemFileLoad directly to check how names are read back from a file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NewObroRel.ConstData;
using NewObroRel.Forms;
using NewObroRel.UserControls;
using Xunit;

namespace NewObroRel.Tests
{
	public class PatchTests
	{
		/// <summary>
		/// Header record written first in every item file; its ID 999 lets the tests check that the
		/// loader skips it instead of inserting it.
		/// </summary>
		private static PatchFiles.Item HEADERITEM = new PatchFiles.Item { ID = 999, Name = "header", Desc = "" };

		/// <summary>
		/// Selecting the tree node by its text is what brings up the patch control, so the control
		/// field is read only after SelectedNode is set; First throws if no node has that text.
		/// </summary>
		private static UserControl OpenPatch(FormPatch formPatch, string strMenu, string strControl)
		{
			TreeView treeView = Ui.Get<TreeView>(Ui.Get<UserControl_MenuPatch>(formPatch, "userControl_MenuPatch1"), "treeViewPatch");
			treeView.SelectedNode = treeView.Nodes.Cast<TreeNode>().First(node => node.Text == strMenu);
			return Ui.Get<UserControl>(formPatch, strControl);
		}

		/// <summary>
		/// OpenFileName must be set before the click, because the click opens a modal dialog that
		/// MessageBoxes answers on its timer tick and then clears.
		/// </summary>
		private static void OpenFile(MessageBoxes messageBoxes, UserControl patch, string strButton, string strPath)
		{
			messageBoxes.OpenFileName = strPath;
			Ui.Click(patch, strButton);
		}

		/// <summary>
		/// Returns null when no row of the grid's DataTable has that ID, which the tests use to
		/// prove a header was skipped; two matching rows would make SingleOrDefault throw.
		/// </summary>
		private static DataRow GridRow(UserControl patch, string strGrid, string strID)
		{
			DataTable table = (DataTable)Ui.Get<DataGrid>(patch, strGrid).DataSource;
			return table.Rows.Cast<DataRow>().SingleOrDefault(row => row["ID"].ToString() == strID);
		}

		[Fact]
		public void ItemFileRowsGoIntoTheDatabaseOnce()
		{
			string strFile = Path.Combine(Ui.NewWorkingFolder(), "patch_item.dat");
			// 2 << 7 is 256, and the grid is expected to show VAL 2, so the packed field is read
			// back shifted right by 7 bits.
			PatchFiles.WriteItems(strFile, HEADERITEM,
				new PatchFiles.Item { ID = 601, Kind = 6, PackedValue = 2 << 7, Gem = 1, Won = 250, Name = "Patch Hat", Desc = "A hat" });
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormPatch formPatch = Ui.Open<FormPatch>())
			{
				UserControl patch = OpenPatch(formPatch, "Item Patch", "userControl_ItemPatch1");
				OpenFile(messageBoxes, patch, "button_ItemFileOpen", strFile);
				Assert.Equal(new[] { "601" }, Ui.Get<ListView>(patch, "listView_ItemFileList").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray());
				Ui.Click(patch, "button_ItemUpdate");
				Assert.Contains("DB Insert : 1", messageBoxes.Texts);
				DataRow row = GridRow(patch, "GridItemDBList", "601");
				Assert.Equal("Patch Hat", row["NAME"]);
				Assert.Equal(2, row["VAL"]);
				Assert.Equal(250, row["MCASH"]);
				Assert.Null(GridRow(patch, "GridItemDBList", "999"));

				// Loading the same file again must replace the list rather than add to it, and a
				// second update must insert nothing and show no new message, leaving exactly one
				// row for ID 601.
				OpenFile(messageBoxes, patch, "button_ItemFileOpen", strFile);
				Assert.Single(Ui.Get<ListView>(patch, "listView_ItemFileList").Items);
				Ui.Click(patch, "button_ItemUpdate");
				Assert.Single(messageBoxes.Texts);
				Assert.Equal(1L, Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM T_obrorel_item_data WHERE ID = 601")));

				string strTruncated = Path.Combine(Path.GetDirectoryName(strFile), "truncated_item.dat");
				// Keeping only the first 40 bytes cuts the file short; loading it is expected to
				// show one more message and leave the file list empty.
				File.WriteAllBytes(strTruncated, File.ReadAllBytes(strFile).Take(40).ToArray());
				OpenFile(messageBoxes, patch, "button_ItemFileOpen", strTruncated);
				Assert.Equal(2, messageBoxes.Texts.Count);
				Assert.Empty(Ui.Get<ListView>(patch, "listView_ItemFileList").Items);
			}
		}

		[Fact]
		public void MusicFileRowsGoIntoTheDatabaseWithThePriceSection()
		{
			string strFile = Path.Combine(Ui.NewWorkingFolder(), "patch_music.dat");
			// The price record with the same ID 701 supplies MCASH 300 and GEM 2 for the music
			// row, while BPM is read straight from T_obrorel_music_data.
			PatchFiles.WriteMusic(strFile, new[] { new PatchFiles.Music { ID = 701, Title = "Patch Song", Artist = "Band P", Bpm = 140 } },
				new PatchFiles.Price { ID = 701, Cost = 300, Gem = 2 });
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormPatch formPatch = Ui.Open<FormPatch>())
			{
				UserControl patch = OpenPatch(formPatch, "Music Patch", "userControl_MusicPatch1");
				OpenFile(messageBoxes, patch, "buttonXP_MusicFileOpen", strFile);
				Ui.Click(patch, "buttonXP_MusicUpdate");
				Assert.StartsWith("DB Insert (1)", messageBoxes.Texts.Single());
				DataRow row = GridRow(patch, "GridMusicDBList", "701");
				Assert.Equal("Patch Song", row["TITLE"]);
				Assert.Equal(300, row["MCASH"]);
				Assert.Equal(2, row["GEM"]);
				Assert.Equal(140L, Convert.ToInt64(GameDb.Scalar("SELECT BPM FROM T_obrorel_music_data WHERE ID = 701")));
			}
		}

		[Fact]
		public void SetItemFileRowsGoIntoTheDatabaseDecoded()
		{
			string strFile = Path.Combine(Ui.NewWorkingFolder(), "patch_setitem.dat");
			PatchFiles.SetItem header = new PatchFiles.SetItem { ID = 998, ItemIDs = new uint[0], DCPrices = new uint[0], Name = "header", Desc = "" };
			// Worked values: Planet 0x83 is expected to show as 3 in list column 4, Sex 0x40 as
			// SEX "1", Discount 15 as DCRate 0.15, and the DC prices 100 + 200 as an ItemMCash sum
			// of 300 over the set's data rows.
			PatchFiles.WriteSetItems(strFile, header, new PatchFiles.SetItem { ID = 801, Planet = 0x83, Sex = 0x40, Discount = 15,
				ItemIDs = new uint[] { 1, 5 }, DCPrices = new uint[] { 100, 200 }, Name = "Patch Set", Desc = "Two pieces" });
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormPatch formPatch = Ui.Open<FormPatch>())
			{
				UserControl patch = OpenPatch(formPatch, "SetItem Patch", "userControl_SetItemPatch1");
				OpenFile(messageBoxes, patch, "buttonXP_SetItemFileOpen", strFile);
				ListViewItem item = Ui.Get<ListView>(patch, "listView_SetItemFileList").Items.Cast<ListViewItem>().Single();
				Assert.Equal("3", item.SubItems[4].Text);
				Ui.Click(patch, "buttonXP_SetItemUpdate");
				// Both counts arrive in one message box: one info row, then one data row for each
				// of the two item IDs.
				Assert.Contains("SetItemInfo DB Insert : 1SetItemData DB Insert : 2", messageBoxes.Texts);
				DataRow row = GridRow(patch, "GridSetItemDBList", "801");
				Assert.Equal("Patch Set", row["NAME"]);
				Assert.Equal(0.15, (double)row["DCRate"], 5);
				Assert.Equal("1", row["SEX"]);
				Assert.Equal(300L, Convert.ToInt64(GameDb.Scalar("SELECT SUM(ItemMCash) FROM T_obrorel_SetItem_Data WHERE SetItemID = 801")));
				Assert.Null(GridRow(patch, "GridSetItemDBList", "998"));
			}
		}

		[Fact]
		public void ALoadedNameStopsAtItsFirstZeroByteAndAQuoteBecomesABackquote()
		{
			string strFile = Path.Combine(Ui.NewWorkingFolder(), "names_item.dat");
			// The embedded zero byte is expected to end the name at "Rock'n", and each single
			// quote in name and description to come back as a backquote.
			PatchFiles.WriteItems(strFile, HEADERITEM, new PatchFiles.Item { ID = 1, Name = "Rock'n\0Roll", Desc = "it's" });
			ClassItemFileLoad itemFileLoad = new ClassItemFileLoad(strFile);
			ClassItemData[] itemData = null;
			int nCount = 0;
			// getItemDataAll fills both the array and the count through ref, so they start empty
			// here; itemFileClose follows once the data is read.
			itemFileLoad.getItemDataAll(ref itemData, ref nCount);
			itemFileLoad.itemFileClose();
			Assert.Equal("Rock`n", itemData.Single().Item_Name);
			Assert.Equal("it`s", itemData.Single().Item_Desc);
		}
	}
}
