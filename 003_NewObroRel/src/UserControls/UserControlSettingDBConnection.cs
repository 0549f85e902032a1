/*
 * Moves the database connection settings between the file named by
 * ClassConstData.DBCONNECTIONFILENAME, this control's text boxes and the static fields of
 * ComponentDataBaseConnection, always as four entries in the order server, database, user ID,
 * password. At program start LoadDBConnection copies the stored entries into the static fields,
 * and when the control loads it shows them in its boxes. Save writes the boxes to the file and
 * copies them into the fields. It then rebuilds the connection, tests it and raises
 * eventConnectionStringSave.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassLibrarySCR.Utility;
using NewObroRel.Components;
using NewObroRel.ConstData;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// 데이터베이스 연결 정보 설정 (dbConnection.dat : 서버, 데이터베이스, 사용자, 암호)
	/// </summary>
	public class UserControlSettingDBConnection : System.Windows.Forms.UserControl
	{
		//Event
		internal System.EventHandler eventConnectionStringSave;

		private System.Windows.Forms.Label labelServer;
		private System.Windows.Forms.Label labelDatabase;
		private System.Windows.Forms.Label labelUserID;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox textBoxServer;
		private System.Windows.Forms.TextBox textBoxDatabase;
		private System.Windows.Forms.TextBox textBoxUserID;
		private System.Windows.Forms.TextBox textBoxPassword;
		private PinkieControls.ButtonXP buttonXPSave;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlSettingDBConnection()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.labelServer = new System.Windows.Forms.Label();
			this.labelDatabase = new System.Windows.Forms.Label();
			this.labelUserID = new System.Windows.Forms.Label();
			this.labelPassword = new System.Windows.Forms.Label();
			this.textBoxServer = new System.Windows.Forms.TextBox();
			this.textBoxDatabase = new System.Windows.Forms.TextBox();
			this.textBoxUserID = new System.Windows.Forms.TextBox();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.buttonXPSave = new PinkieControls.ButtonXP();
			this.SuspendLayout();
			// 
			// labelServer
			// 
			this.labelServer.Location = new System.Drawing.Point(8, 10);
			this.labelServer.Name = "labelServer";
			this.labelServer.Size = new System.Drawing.Size(64, 20);
			this.labelServer.TabIndex = 0;
			this.labelServer.Text = "Server";
			this.labelServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxServer
			// 
			this.textBoxServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxServer.Location = new System.Drawing.Point(72, 10);
			this.textBoxServer.Name = "textBoxServer";
			this.textBoxServer.Size = new System.Drawing.Size(152, 21);
			this.textBoxServer.TabIndex = 1;
			this.textBoxServer.Text = "";
			// 
			// labelDatabase
			// 
			this.labelDatabase.Location = new System.Drawing.Point(240, 10);
			this.labelDatabase.Name = "labelDatabase";
			this.labelDatabase.Size = new System.Drawing.Size(64, 20);
			this.labelDatabase.TabIndex = 2;
			this.labelDatabase.Text = "Database";
			this.labelDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDatabase
			// 
			this.textBoxDatabase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDatabase.Location = new System.Drawing.Point(304, 10);
			this.textBoxDatabase.Name = "textBoxDatabase";
			this.textBoxDatabase.Size = new System.Drawing.Size(152, 21);
			this.textBoxDatabase.TabIndex = 3;
			this.textBoxDatabase.Text = "";
			// 
			// labelUserID
			// 
			this.labelUserID.Location = new System.Drawing.Point(8, 44);
			this.labelUserID.Name = "labelUserID";
			this.labelUserID.Size = new System.Drawing.Size(64, 20);
			this.labelUserID.TabIndex = 4;
			this.labelUserID.Text = "User ID";
			this.labelUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxUserID
			// 
			this.textBoxUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUserID.Location = new System.Drawing.Point(72, 44);
			this.textBoxUserID.Name = "textBoxUserID";
			this.textBoxUserID.Size = new System.Drawing.Size(152, 21);
			this.textBoxUserID.TabIndex = 5;
			this.textBoxUserID.Text = "";
			// 
			// labelPassword
			// 
			this.labelPassword.Location = new System.Drawing.Point(240, 44);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(64, 20);
			this.labelPassword.TabIndex = 6;
			this.labelPassword.Text = "Password";
			this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPassword.Location = new System.Drawing.Point(304, 44);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new System.Drawing.Size(152, 21);
			this.textBoxPassword.TabIndex = 7;
			this.textBoxPassword.Text = "";
			// 
			// buttonXPSave
			// 
			this.buttonXPSave.DefaultScheme = true;
			this.buttonXPSave.Hint = "";
			this.buttonXPSave.Location = new System.Drawing.Point(376, 88);
			this.buttonXPSave.Name = "buttonXPSave";
			this.buttonXPSave.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPSave.Size = new System.Drawing.Size(80, 24);
			this.buttonXPSave.TabIndex = 8;
			this.buttonXPSave.Text = "Save";
			this.buttonXPSave.Click += new System.EventHandler(this.buttonXPSave_Click);
			// 
			// UserControlSettingDBConnection
			// 
			this.Controls.Add(this.buttonXPSave);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.textBoxUserID);
			this.Controls.Add(this.labelUserID);
			this.Controls.Add(this.textBoxDatabase);
			this.Controls.Add(this.labelDatabase);
			this.Controls.Add(this.textBoxServer);
			this.Controls.Add(this.labelServer);
			this.Name = "UserControlSettingDBConnection";
			this.Size = new System.Drawing.Size(466, 125);
			this.Load += new System.EventHandler(this.UserControlSettingDBConnection_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// dbConnection.dat 을 읽는다 (서버, 데이터베이스, 사용자, 암호)
		/// </summary>
		internal static bool ReadDBConnectionFile(ref ArrayList arList)
		{
			// Succeeds only if the read call returns true and yields exactly
			// DBCONNECTIONSTRINGCOUNT entries; the && skips the count check after a failed read,
			// so a file with another entry count is rejected like an unreadable one.
			return ClassConfigData.INSTANCE.fileDecryptionToData(ClassConstData.DBCONNECTIONFILENAME, ref arList)
				&& arList.Count == ClassConstData.DBCONNECTIONSTRINGCOUNT;
		}

		/// <summary>
		/// 저장된 연결 정보를 ComponentDataBaseConnection 에 넣는다 (프로그램 시작)
		/// </summary>
		internal static void LoadDBConnection()
		{
			ArrayList arList = new ArrayList();
			// On a failed read the static connection fields keep their previous values.
			if(ReadDBConnectionFile(ref arList) == false) return;
			SetDBConnection(arList);
		}

		/// <summary>
		/// Maps list positions to fields: 0 server, 1 database name, 2 user ID, 3 password; the
		/// save handler builds its list in this same order.
		/// </summary>
		private static void SetDBConnection(ArrayList arList)
		{
			ComponentDataBaseConnection.strDBIP		= arList[0].ToString();
			ComponentDataBaseConnection.strDBName	= arList[1].ToString();
			ComponentDataBaseConnection.strUserID	= arList[2].ToString();
			ComponentDataBaseConnection.strUserPwd	= arList[3].ToString();
		}

		private void UserControlSettingDBConnection_Load(object sender, System.EventArgs e)
		{
			ArrayList arList = new ArrayList();
			// If the file can't be read, the boxes keep their empty designer text.
			if(ReadDBConnectionFile(ref arList) == false) return;
			textBoxServer.Text		= arList[0].ToString();
			textBoxDatabase.Text	= arList[1].ToString();
			textBoxUserID.Text		= arList[2].ToString();
			textBoxPassword.Text	= arList[3].ToString();
		}

		private void buttonXPSave_Click(object sender, System.EventArgs e)
		{
			// All four boxes must be non-empty, otherwise nothing is written or changed.
			if(textBoxServer.Text.Length == 0 || textBoxDatabase.Text.Length == 0 || textBoxUserID.Text.Length == 0 || textBoxPassword.Text.Length == 0)
			{
				MessageBox.Show(this, "Fill in Server, Database, User ID and Password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			ArrayList arList = new ArrayList();
			arList.Add(textBoxServer.Text);
			arList.Add(textBoxDatabase.Text);
			arList.Add(textBoxUserID.Text);
			arList.Add(textBoxPassword.Text);
			// The file is written before anything else changes, so a failed write leaves the
			// static fields untouched and raises no event.
			if(ClassConfigData.INSTANCE.dataEncryptioinToFile(ClassConstData.DBCONNECTIONFILENAME, ref arList) == false)
			{
				MessageBox.Show(this, "Error Save Files", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			SetDBConnection(arList);
			// Runs only after the static fields hold the new values and before the connection
			// test.
			ComponentDataBaseConnection.INSTANCE.InitConnectionString();

			if(ComponentDataBaseConnection.INSTANCE.CanConnect())
				MessageBox.Show(this, "Connection Success", "Database Connection", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
				MessageBox.Show(this, "Connection Failed", "Database Connection", MessageBoxButtons.OK, MessageBoxIcon.Information);

			// Raised after every successful save, whether the test passed or failed, with null
			// event args.
			if(eventConnectionStringSave != null)
				eventConnectionStringSave(this, null);
		}
	}
}
