/*
 * Covers the DB manager and administrator forms against the login table in tempdb and against the
 * version and count tables. Rows are inserted directly through GameDb, the forms are driven, and
 * both the message texts and freshly read row counts are compared. Where other rows may already be
 * present, counts are read at run time, not fixed. Some values, such as 175 users for today, are
 * expected from the sample data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NewObroRel.Forms;
using NewObroRel.UserControls;
using Xunit;

namespace NewObroRel.Tests
{
	public class DbManagerTests
	{
		/// <summary>
		/// Every row gets USER_INDEX_ID 1. The values go into the SQL text as they are, so they
		/// must hold no single quote.
		/// </summary>
		private static void AddLogIn(string strUser, string strGateway, int nPort)
		{
			GameDb.Execute("INSERT INTO tempdb.dbo.TEMP_T_obrorel_login (USER_INDEX_ID, USER_ID, GATEWAY_ADDR, GATEWAY_PORT) VALUES (1, '"
				+ strUser + "', '" + strGateway + "', " + nPort + ")");
		}

		/// <summary>
		/// Counts every login row, including rows this class did not add.
		/// </summary>
		private static long LogIns()
		{
			return Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM tempdb.dbo.TEMP_T_obrorel_login"));
		}

		[Fact]
		public void LogInsAreDeletedByUserByGatewayAndAll()
		{
			AddLogIn("dbmuser", "127.0.0.9", 16000);
			AddLogIn("dbmother1", "127.0.0.8", 16001);
			AddLogIn("dbmother2", "127.0.0.8", 16001);
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormDBManager formDBManager = Ui.Open<FormDBManager>())
			{
				UserControlDeleteLogIn deleteLogIn = Ui.Get<UserControlDeleteLogIn>(formDBManager, "userControlDeleteLogIn1");
				Ui.SetText(deleteLogIn, "textBoxUserLogIn", "dbmuser");
				Ui.Click(deleteLogIn, "buttonXPDeleteUser");
				// The second delete of the same user finds nothing and reports "Not Exists User
				// Information".
				Ui.Click(deleteLogIn, "buttonXPDeleteUser");
				Assert.Equal(new[] { "Delete dbmuser User", "Not Exists User Information" }, messageBoxes.Texts);

				Ui.SetText(deleteLogIn, "textBoxManagerIP", "127.0.0.8");
				Ui.SetText(deleteLogIn, "textBoxManagerPort", "16001");
				Ui.Click(deleteLogIn, "buttonXPDeletePlanet");
				Assert.Equal("Delete 2 Users", messageBoxes.Texts.Last());

				AddLogIn("dbmlast", "127.0.0.7", 16002);
				// The count is taken just before the delete-all, so the expected text matches
				// whatever rows exist at that moment.
				long nAll = LogIns();
				Ui.Click(deleteLogIn, "buttonXPDeleteAll");
				Assert.Equal("Delete " + nAll + " Users", messageBoxes.Texts.Last());
				Assert.Equal(0L, LogIns());
			}
		}

		[Fact]
		public void UserCountTabListsTheDailyCounts()
		{
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormDBManager formDBManager = Ui.Open<FormDBManager>())
			{
				Ui.Get<Crownwood.Magic.Controls.TabControl>(formDBManager, "tabControlDBManager").SelectedIndex = 2;
				UserControlUserCountAll userCount = Ui.Get<UserControlUserCountAll>(formDBManager, "userControlUserCountAll1");
				// The user-count page is tab index 2. Its grid source is expected to hold one row
				// for each row of T_obrorel_count_today.
				DataTable table = (DataTable)Ui.Get<DataGrid>(userCount, "dataGridUserCount").DataSource;
				Assert.Equal(Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM T_obrorel_count_today")), table.Rows.Count);
				Assert.Contains(175, table.Rows.Cast<DataRow>().Select(row => row["today_user_count"]));
				Assert.Empty(messageBoxes.Texts);
			}
		}
	}

	/// <summary>
	/// Administrator form checks: version steps are saved and read back, the counts mirror the
	/// tables, and login rows are deleted per user and in full.
	/// </summary>
	public class AdministratorTests
	{
		[Fact]
		public void VersionsAreSteppedSavedAndReadBack()
		{
			// Versions are reset first so the steps have known results: game plus turns 1.20 into
			// 1.21, music minus turns 2.10 into 2.09, and patch stays 3.05.
			GameDb.Execute("UPDATE T_obrorel_version SET VER_GAME = '1.20', VER_PATCH = '3.05', VER_LAUNCH = '1.00', VER_MUSIC = '2.10'");
			using (MessageBoxes messageBoxes = new MessageBoxes())
			{
				using (Form_Administrator formAdministrator = Ui.Open<Form_Administrator>())
				{
					Control administrator = Ui.Get<Control>(formAdministrator, "userControl_Administrator1");
					Assert.Equal("1.20", Ui.Get<TextBox>(administrator, "textBox_GameVersion").Text);
					Ui.Click(administrator, "buttonXP_gameplus");
					Ui.Click(administrator, "buttonXP_musicminus");
					Ui.Click(administrator, "buttonXP_VersionConfirm");
					Assert.Equal(new[] { "Version Edit Success !" }, messageBoxes.Texts);
				}
				// A second form is opened so the values are read back from the table, not from the
				// first form's boxes.
				using (Form_Administrator formAdministrator = Ui.Open<Form_Administrator>())
				{
					Control administrator = Ui.Get<Control>(formAdministrator, "userControl_Administrator1");
					Assert.Equal("1.21", Ui.Get<TextBox>(administrator, "textBox_GameVersion").Text);
					Assert.Equal("3.05", Ui.Get<TextBox>(administrator, "textBox_PatchVersion").Text);
					Assert.Equal("2.09", Ui.Get<TextBox>(administrator, "textBox_MusicVersion").Text);

					// Stepping an empty patch version adds one more message, two in all; its text
					// is not checked.
					Ui.SetText(administrator, "textBox_PatchVersion", "");
					Ui.Click(administrator, "buttonXP_patchplus");
					Assert.Equal(2, messageBoxes.Texts.Count);
				}
			}
		}

		[Fact]
		public void CountsMatchTheDatabaseAndLogInsAreDeleted()
		{
			// One 'admuser' login row is added, so the first per-user delete succeeds and the
			// second finds nothing.
			GameDb.Execute("INSERT INTO tempdb.dbo.TEMP_T_obrorel_login (USER_INDEX_ID, USER_ID, GATEWAY_ADDR, GATEWAY_PORT) VALUES (1, 'admuser', '127.0.0.1', 15010)");
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (Form_Administrator formAdministrator = Ui.Open<Form_Administrator>())
			{
				Control administrator = Ui.Get<Control>(formAdministrator, "userControl_Administrator1");
				Assert.Equal(GameDb.Scalar("SELECT COUNT(*) FROM T_obrorel_charinfo").ToString(), Ui.Get<TextBox>(administrator, "textBox_UserCountSum").Text);
				Assert.Equal(GameDb.Scalar("SELECT COUNT(*) FROM tempdb.dbo.TEMP_T_obrorel_login").ToString(), Ui.Get<TextBox>(administrator, "textBox_LoginCount").Text);
				Assert.Equal("175", Ui.Get<TextBox>(administrator, "textBox_UserCountToday").Text);

				Ui.SetText(administrator, "textBox_UserID", "admuser");
				Ui.Click(administrator, "buttonXP_UserLoginDelete");
				Ui.SetText(administrator, "textBox_UserID", "admuser");
				Ui.Click(administrator, "buttonXP_UserLoginDelete");
				Assert.Equal(new[] { "Delete Success !", "Find Not User ID" }, messageBoxes.Texts);

				// The row is put back so the delete-all has something to remove; afterwards the
				// login count box must read 0.
				GameDb.Execute("INSERT INTO tempdb.dbo.TEMP_T_obrorel_login (USER_INDEX_ID, USER_ID, GATEWAY_ADDR, GATEWAY_PORT) VALUES (1, 'admuser', '127.0.0.1', 15010)");
				Ui.Click(administrator, "buttonXP_DeleteAllLogin");
				Assert.Equal("Delete Success !", messageBoxes.Texts.Last());
				Assert.Equal("0", Ui.Get<TextBox>(administrator, "textBox_LoginCount").Text);
			}
		}
	}
}
