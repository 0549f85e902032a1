/*
 * Tests the main window's start path: logging in with stored tool users, saving and reloading the
 * database connection settings, and registering tool users behind the admin password. Each test
 * drives designer fields through Ui, while MessageBoxes closes every message box and records its
 * text for the assertions. Tests that write .dat files first switch to a fresh working folder,
 * because the program reads and writes those files there.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using NewObroRel.Components;
using NewObroRel.ConstData;
using NewObroRel.Forms;
using NewObroRel.UserControls;
using Xunit;

namespace NewObroRel.Tests
{
	public class StartTests
	{
		/// <summary>
		/// The seven tool buttons in the order EnabledTools returns them, so an admin log in can be
		/// checked against this exact array.
		/// </summary>
		private static string[] TOOLS = { "buttonXPCrm", "buttonXPPatch", "buttonXPDBManager", "buttonXPAnnouncement",
			"buttonXPGiftManager", "buttonXPAdministrator", "buttonXPIPManager" };

		/// <summary>
		/// Array.FindAll keeps the TOOLS order and gives an empty array before any successful log
		/// in.
		/// </summary>
		private static string[] EnabledTools(FormMain formMain)
		{
			return System.Array.FindAll(TOOLS, strButton => Ui.Get<Control>(formMain, strButton).Enabled);
		}

		/// <summary>
		/// Clicking the main window's log in button is what brings up FormLogIn.INSTANCE, whose
		/// user control is then filled in and confirmed.
		/// </summary>
		private static void LogIn(FormMain formMain, string strUser, string strPassword)
		{
			Ui.Click(formMain, "buttonXPLogIn");
			UserControlLogIn userControlLogIn = Ui.Get<UserControlLogIn>(FormLogIn.INSTANCE, "userControlLogIn1");
			Ui.SetText(userControlLogIn, "textBoxUserID", strUser);
			Ui.SetText(userControlLogIn, "textBoxPassword", strPassword);
			Ui.Click(userControlLogIn, "buttonXPLogIn");
		}

		[Fact]
		public void LogInEnablesTheToolsOfTheAdminLevelAndAWrongPasswordNone()
		{
			GameDb.Use();
			using (FormMain formMain = new FormMain())
			using (MessageBoxes messageBoxes = new MessageBoxes())
			{
				formMain.Show();
				Assert.Empty(EnabledTools(formMain));

				LogIn(formMain, "crm", "wrong");
				Assert.Empty(EnabledTools(formMain));
				Assert.Contains("Incorrect User ID or Password", messageBoxes.Texts);
				// The log in form is closed after the failed attempt so that the next LogIn starts
				// again from the main window's button.
				FormLogIn.INSTANCE.Close();

				LogIn(formMain, "crm", "crm123");
				Assert.Equal(new[] { "buttonXPCrm" }, EnabledTools(formMain));

				// The admin log in that follows enables all seven tools, so the crm user's single
				// tool does not limit a later user.
				LogIn(formMain, "admin", "admin123");
				Assert.Equal(TOOLS, EnabledTools(formMain));
			}
		}

		[Fact]
		public void SavedConnectionSettingsAreLoadedAtStartAndReachTheDatabase()
		{
			// A fresh folder means no saved connection file exists yet, so the failed save can be
			// checked by the file's absence.
			Ui.NewWorkingFolder();
			using (MessageBoxes messageBoxes = new MessageBoxes())
			{
				FormDBConnectionSetting formSetting = FormDBConnectionSetting.INSTANCE;
				UserControlSettingDBConnection userControl = Ui.Get<UserControlSettingDBConnection>(formSetting, "userControlSettingDBConnection1");
				Ui.Click(userControl, "buttonXPSave");
				Assert.Contains("Fill in Server, Database, User ID and Password", messageBoxes.Texts);
				Assert.False(File.Exists(ClassConstData.DBCONNECTIONFILENAME));

				Ui.SetText(userControl, "textBoxServer", GameDb.Server);
				Ui.SetText(userControl, "textBoxDatabase", GameDb.Database);
				Ui.SetText(userControl, "textBoxUserID", GameDb.User);
				Ui.SetText(userControl, "textBoxPassword", GameDb.Password);
				Ui.Click(userControl, "buttonXPSave");
				Assert.Contains("Connection Success", messageBoxes.Texts);
				formSetting.Close();
			}

			// Both static fields are cleared first, so the asserts that follow show
			// LoadDBConnection filled them from the saved file.
			ComponentDataBaseConnection.strDBIP = ComponentDataBaseConnection.strUserPwd = "";
			UserControlSettingDBConnection.LoadDBConnection();
			Assert.Equal(GameDb.Server, ComponentDataBaseConnection.strDBIP);
			Assert.Equal(GameDb.Password, ComponentDataBaseConnection.strUserPwd);
			ComponentDataBaseConnection.INSTANCE.InitConnectionString();
			Assert.True(ComponentDataBaseConnection.INSTANCE.CanConnect());

			// A new INSTANCE, created after the first was closed, is expected to show the saved
			// values in its text boxes.
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormDBConnectionSetting formSetting = FormDBConnectionSetting.INSTANCE)
			{
				UserControlSettingDBConnection userControl = Ui.Get<UserControlSettingDBConnection>(formSetting, "userControlSettingDBConnection1");
				formSetting.Show();
				Assert.Equal(GameDb.Database, Ui.Get<TextBox>(userControl, "textBoxDatabase").Text);

				// Saving while already connected must show exactly one success message and leave
				// the connection open; DisConnect then closes it.
				Assert.True(ComponentDataBaseConnection.INSTANCE.Connect());
				Ui.Click(userControl, "buttonXPSave");
				Assert.Equal(new[] { "Connection Success" }, messageBoxes.Texts);
				Assert.True(ComponentDataBaseConnection.INSTANCE.ISCONNECT);
				ComponentDataBaseConnection.INSTANCE.DisConnect();
			}
		}

		[Fact]
		public void RegisteredToolUserIsSavedAndListedAfterTheAdminPassword()
		{
			Ui.NewWorkingFolder();
			using (MessageBoxes messageBoxes = new MessageBoxes())
			{
				UserControlRegister userControl = Ui.Get<UserControlRegister>(FormRegister.INSTANCE, "userControlRegister1");
				// A wrong admin password leaves the register group disabled, so nothing can be
				// registered.
				Ui.SetText(userControl, "textBoxAdminPwd", "not the admin password");
				Ui.Click(userControl, "buttonXPAdminConfirm");
				Assert.False(Ui.Get<GroupBox>(userControl, "groupBoxRegister").Enabled);

				Ui.SetText(userControl, "textBoxAdminPwd", ClassConstData.ADMINPWD);
				Ui.Click(userControl, "buttonXPAdminConfirm");
				Assert.True(Ui.Get<GroupBox>(userControl, "groupBoxRegister").Enabled);
				Ui.SetText(userControl, "textBoxRegisterUserID", "operator1");
				Ui.SetText(userControl, "textBoxPwd", "secret");
				Ui.SetText(userControl, "textBoxRePwd", "secret");
				// Index 1 of the authority combo box is stored and listed as "2. CRM Tool".
				Ui.Get<ComboBox>(userControl, "comboBoxAuth").SelectedIndex = 1;
				Ui.Click(userControl, "buttonXPRegister");
				FormRegister.INSTANCE.Close();

				Assert.True(File.Exists(ClassConstData.LOGINUSERFILENAME));
				// The form was closed, so INSTANCE is read again and the admin password is entered
				// again before the saved users are listed.
				userControl = Ui.Get<UserControlRegister>(FormRegister.INSTANCE, "userControlRegister1");
				Ui.SetText(userControl, "textBoxAdminPwd", ClassConstData.ADMINPWD);
				Ui.Click(userControl, "buttonXPAdminConfirm");
				ListView listView = Ui.Get<ListView>(userControl, "listViewCurrentUser");
				Assert.Single(listView.Items);
				Assert.Equal("operator1", listView.Items[0].SubItems[0].Text);
				Assert.Equal("2. CRM Tool", listView.Items[0].SubItems[1].Text);
				// Deleting the checked operator1 and then registering operator1 and operator2 must
				// leave each user exactly once in the file.
				listView.Items[0].Checked = true;
				Ui.Click(userControl, "buttonXPDeleteUser");
				foreach (string strUser in new[] { "operator1", "operator2" })
				{
					Ui.SetText(userControl, "textBoxRegisterUserID", strUser);
					Ui.SetText(userControl, "textBoxPwd", "secret");
					Ui.SetText(userControl, "textBoxRePwd", "secret");
					Ui.Get<ComboBox>(userControl, "comboBoxAuth").SelectedIndex = 1;
					Ui.Click(userControl, "buttonXPRegister");
				}
				FormRegister.INSTANCE.Close();

				ArrayList arUsers = new ArrayList();
				Assert.True(ClassLibrarySCR.Utility.ClassConfigData.INSTANCE.fileDecryptionToData(ClassConstData.LOGINUSERFILENAME, ref arUsers));
				// The decrypted file holds a first line with the user count, 2, then one line per
				// user: user ID, password and authority joined by backslashes.
				Assert.Equal(new[] { "2", "operator1\\secret\\2. CRM Tool", "operator2\\secret\\2. CRM Tool" }, arUsers.ToArray());

				GameDb.Use();
				using (FormMain formMain = new FormMain())
				{
					formMain.Show();
					// A registered user with the CRM authority enables only the CRM tool, the same
					// as the crm user above.
					LogIn(formMain, "operator1", "secret");
					Assert.Equal(new[] { "buttonXPCrm" }, EnabledTools(formMain));
				}
			}
		}
	}
}
