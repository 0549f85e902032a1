/*
 * Logs a tool user in by checking the ID and password against the database. If no match is found
 * there, it checks the user file decrypted by ClassConfigData. On success it raises OnLogInSuccess
 * with the admin level as sender and closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NewObroRel.Components;
using NewObroRel.ConstData;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// 관리 툴 사용자 로그인 (T_obrorel_tool_admin, 없으면 Register 의 userInformation.dat)
	/// </summary>
	public class UserControlLogIn : System.Windows.Forms.UserControl
	{
		//Event : sender 는 ADMIN_LEVEL
		internal System.EventHandler OnLogInSuccess;

		private System.Windows.Forms.Label labelUserID;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox textBoxUserID;
		private System.Windows.Forms.TextBox textBoxPassword;
		private PinkieControls.ButtonXP buttonXPLogIn;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlLogIn()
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
			this.labelUserID = new System.Windows.Forms.Label();
			this.labelPassword = new System.Windows.Forms.Label();
			this.textBoxUserID = new System.Windows.Forms.TextBox();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.buttonXPLogIn = new PinkieControls.ButtonXP();
			this.SuspendLayout();
			// 
			// labelUserID
			// 
			this.labelUserID.Location = new System.Drawing.Point(8, 12);
			this.labelUserID.Name = "labelUserID";
			this.labelUserID.Size = new System.Drawing.Size(72, 20);
			this.labelUserID.TabIndex = 0;
			this.labelUserID.Text = "User ID";
			this.labelUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelPassword
			// 
			this.labelPassword.Location = new System.Drawing.Point(8, 40);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(72, 20);
			this.labelPassword.TabIndex = 2;
			this.labelPassword.Text = "Password";
			this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxUserID
			// 
			this.textBoxUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUserID.Location = new System.Drawing.Point(80, 12);
			this.textBoxUserID.Name = "textBoxUserID";
			this.textBoxUserID.Size = new System.Drawing.Size(176, 21);
			this.textBoxUserID.TabIndex = 1;
			this.textBoxUserID.Text = "";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPassword.Location = new System.Drawing.Point(80, 40);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new System.Drawing.Size(176, 21);
			this.textBoxPassword.TabIndex = 3;
			this.textBoxPassword.Text = "";
			// 
			// buttonXPLogIn
			// 
			this.buttonXPLogIn.DefaultScheme = true;
			this.buttonXPLogIn.Hint = "";
			this.buttonXPLogIn.Location = new System.Drawing.Point(176, 66);
			this.buttonXPLogIn.Name = "buttonXPLogIn";
			this.buttonXPLogIn.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPLogIn.Size = new System.Drawing.Size(80, 24);
			this.buttonXPLogIn.TabIndex = 4;
			this.buttonXPLogIn.Text = "LogIn";
			this.buttonXPLogIn.Click += new System.EventHandler(this.buttonXPLogIn_Click);
			// 
			// UserControlLogIn
			// 
			this.Controls.Add(this.buttonXPLogIn);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.textBoxUserID);
			this.Controls.Add(this.labelUserID);
			this.Name = "UserControlLogIn";
			this.Size = new System.Drawing.Size(266, 95);
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonXPLogIn_Click(object sender, System.EventArgs e)
		{
			if(textBoxUserID.Text.Length == 0 || textBoxPassword.Text.Length == 0) return;

			// Stays AUTHRESULTNOTEXISTS when SelectAdminInfo finds no match, which triggers the
			// file lookup below.
			int nAdminLevel = ClassConstData.AUTHRESULTNOTEXISTS;
			// If the database cannot be reached, the method returns here and the file is never
			// checked.
			if(ComponentDataBaseConnection.INSTANCE.Connect() == false)
			{
				MessageBox.Show(this, "Set Configuration", "Needs Setting", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			ComponentDataBaseConnection.INSTANCE.SelectAdminInfo(textBoxUserID.Text, textBoxPassword.Text, ref nAdminLevel);
			// The connection is held only for this one query.
			ComponentDataBaseConnection.INSTANCE.DisConnect();

			if(nAdminLevel == ClassConstData.AUTHRESULTNOTEXISTS)
				nAdminLevel = RegisteredUserLevel(textBoxUserID.Text, textBoxPassword.Text);
			if(nAdminLevel == ClassConstData.AUTHRESULTNOTEXISTS)
			{
				MessageBox.Show(this, "Incorrect User ID or Password", "LogIn", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Invoked without a null check, so a handler must be attached; the level goes out as a
			// boxed int sender.
			OnLogInSuccess(nAdminLevel, null);
			if(ParentForm != null)
				ParentForm.Close();
		}

		/// <summary>
		/// Register 에서 등록한 사용자 (userInformation.dat : 0 줄은 사용자 수, ID\Password\Authority)
		/// </summary>
		private static int RegisteredUserLevel(string strUserID, string strPassword)
		{
			System.Collections.ArrayList arUser = new System.Collections.ArrayList();
			if(ClassLibrarySCR.Utility.ClassConfigData.INSTANCE.fileDecryptionToData(ClassConstData.LOGINUSERFILENAME, ref arUser) == false)
				return ClassConstData.AUTHRESULTNOTEXISTS;
			// Starts at 1 because entry 0 holds the user count.
			for(int i=1;i<arUser.Count;i++)
			{
				string[] stSep = arUser[i].ToString().Split('\\');
				// Both parts compare exactly and case-sensitively, and each line needs at least
				// three backslash-separated parts.
				if(!stSep[0].Equals(strUserID) || !stSep[1].Equals(strPassword)) continue;
				// An unknown authority label does not return, so the loop keeps looking at later
				// lines.
				switch(stSep[2])
				{
					case "1. All Auth.":			return ClassConstData.AUTHTYPEALL;
					case "2. CRM Tool":				return ClassConstData.AUTHTYPECRM;
					case "3. Announcement Tool":	return ClassConstData.AUTHTYPEANN;
				}
			}
			return ClassConstData.AUTHRESULTNOTEXISTS;
		}
	}
}
