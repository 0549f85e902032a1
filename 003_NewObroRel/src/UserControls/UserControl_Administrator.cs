/*
 * Administrator panel that reads server figures through the `ComponentDataBaseConnection.INSTANCE`
 * singleton and writes changes back. On Load it fills the string fields by `ref` from four
 * queries, then copies them into text boxes. The Version group steps each of four version numbers
 * by 0.01, and Confirm writes all four back. The Login Data group refreshes the login count,
 * deletes all login rows, or deletes one user's login. The string fields act as shared buffers
 * between the database calls and the boxes. `InitializeComponent` has to run before any handler or
 * `InitializeValues` touches a control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// UserContro:UserControlAdministrator에 대한 요약 설명입니다.
	/// </summary>
	public class UserControl_Administrator : System.Windows.Forms.UserControl
	{
		#region 1. Using Declaration
		#endregion

		#region 2. Main Define
		/// <summary>
		/// Version buffers: filled by `ref` from `SelectVersion` on Load and overwritten from the
		/// text boxes on Confirm.
		/// </summary>
		private string strGameVersion;
		private string strPatchVersion;
		private string strLaunchVersion;
		private string strMusicVersion;
		/// <summary>
		/// Count and date buffers passed by `ref` to the count queries; each handler copies them
		/// into the matching read-only box.
		/// </summary>
		private string strLoginCount;
		private string strUserCountToday;
		private string strUserCountDate;
		private string strMemberCount;
		#endregion
		
		#region 3. UserControl Define
		private System.Windows.Forms.Panel panel_usercount;
		private System.Windows.Forms.Panel panel_logdata;
		private System.Windows.Forms.Panel panel_version;
		private System.Windows.Forms.GroupBox groupBox_usercount;
		private PinkieControls.ButtonXP buttonXP_VersionConfirm;
		private PinkieControls.ButtonXP buttonXP_musicminus;
		private PinkieControls.ButtonXP buttonXP_launchminus;
		private PinkieControls.ButtonXP buttonXP_patchminus;
		private PinkieControls.ButtonXP buttonXP_gameminus;
		private PinkieControls.ButtonXP buttonXP_musicplus;
		private PinkieControls.ButtonXP buttonXP_launchplus;
		private PinkieControls.ButtonXP buttonXP_patchplus;
		private System.Windows.Forms.TextBox textBox_MusicVersion;
		private System.Windows.Forms.TextBox textBox_LaunchVersion;
		private System.Windows.Forms.TextBox textBox_PatchVersion;
		private System.Windows.Forms.TextBox textBox_GameVersion;
		private PinkieControls.ButtonXP buttonXP_gameplus;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBox_UserCountToday;
		private System.Windows.Forms.TextBox textBox_UserCountSum;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_LoginCount;
		private System.Windows.Forms.GroupBox groupBox_LogData;
		private System.Windows.Forms.GroupBox groupBox_Version;
		private PinkieControls.ButtonXP buttonXP_Replace;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private PinkieControls.ButtonXP buttonXP_DeleteAllLogin;
		private System.Windows.Forms.TextBox textBox_UserCountDate;
		private PinkieControls.ButtonXP buttonXP_UserLoginDelete;
		private System.Windows.Forms.TextBox textBox_UserID;
		private System.Windows.Forms.Panel panel_top;
		private System.Windows.Forms.Panel panel_left;
		private System.Windows.Forms.Panel panel_right;
		private Crownwood.Magic.Controls.TabControl tabControl_administrator;
		private Crownwood.Magic.Controls.TabPage tabPage_ServerManager;
		private Crownwood.Magic.Controls.TabPage tabPage_Employee;
		private System.Windows.Forms.GroupBox groupBox_administrator;
		#endregion

		#region 4. Constructor / Dispose
		/// <summary> 
		/// 필요한 설계자 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// `InitializeComponent` creates the text boxes, so `InitializeValues` would throw
		/// `NullReferenceException` if the two calls were swapped.
		/// </summary>
		public UserControl_Administrator()
		{
			// 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
			InitializeComponent();
			// Only blanks the boxes; the real figures arrive later, in the Load handler.
			InitializeValues();
		}

		/// <summary> 
		/// 사용중인 모든 자원을 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer `components` container is released here; the child controls are
			// disposed through `base.Dispose`.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region 5. UserControl Custum Define Code
		/// <summary>
		/// Builds the Server Manager tab from three panels docked Top. `panel_version` sits at y 0
		/// and holds the User Count group, `panel_usercount` sits at 88 with Login Data, and
		/// `panel_logdata` sits at 200 with Version. The Employee tab is created with no controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel_usercount = new System.Windows.Forms.Panel();
			this.groupBox_LogData = new System.Windows.Forms.GroupBox();
			this.buttonXP_UserLoginDelete = new PinkieControls.ButtonXP();
			this.textBox_UserID = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonXP_Replace = new PinkieControls.ButtonXP();
			this.textBox_LoginCount = new System.Windows.Forms.TextBox();
			this.buttonXP_DeleteAllLogin = new PinkieControls.ButtonXP();
			this.label6 = new System.Windows.Forms.Label();
			this.panel_logdata = new System.Windows.Forms.Panel();
			this.groupBox_Version = new System.Windows.Forms.GroupBox();
			this.buttonXP_VersionConfirm = new PinkieControls.ButtonXP();
			this.buttonXP_musicminus = new PinkieControls.ButtonXP();
			this.buttonXP_launchminus = new PinkieControls.ButtonXP();
			this.buttonXP_patchminus = new PinkieControls.ButtonXP();
			this.buttonXP_gameminus = new PinkieControls.ButtonXP();
			this.buttonXP_musicplus = new PinkieControls.ButtonXP();
			this.buttonXP_launchplus = new PinkieControls.ButtonXP();
			this.buttonXP_patchplus = new PinkieControls.ButtonXP();
			this.textBox_MusicVersion = new System.Windows.Forms.TextBox();
			this.textBox_LaunchVersion = new System.Windows.Forms.TextBox();
			this.textBox_PatchVersion = new System.Windows.Forms.TextBox();
			this.textBox_GameVersion = new System.Windows.Forms.TextBox();
			this.buttonXP_gameplus = new PinkieControls.ButtonXP();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.panel_version = new System.Windows.Forms.Panel();
			this.groupBox_usercount = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_UserCountDate = new System.Windows.Forms.TextBox();
			this.textBox_UserCountToday = new System.Windows.Forms.TextBox();
			this.textBox_UserCountSum = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel_top = new System.Windows.Forms.Panel();
			this.panel_left = new System.Windows.Forms.Panel();
			this.panel_right = new System.Windows.Forms.Panel();
			this.tabControl_administrator = new Crownwood.Magic.Controls.TabControl();
			this.tabPage_ServerManager = new Crownwood.Magic.Controls.TabPage();
			this.tabPage_Employee = new Crownwood.Magic.Controls.TabPage();
			this.groupBox_administrator = new System.Windows.Forms.GroupBox();
			this.panel_usercount.SuspendLayout();
			this.groupBox_LogData.SuspendLayout();
			this.panel_logdata.SuspendLayout();
			this.groupBox_Version.SuspendLayout();
			this.panel_version.SuspendLayout();
			this.groupBox_usercount.SuspendLayout();
			this.tabPage_ServerManager.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_usercount
			// 
			this.panel_usercount.Controls.Add(this.groupBox_LogData);
			this.panel_usercount.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_usercount.Location = new System.Drawing.Point(0, 88);
			this.panel_usercount.Name = "panel_usercount";
			this.panel_usercount.Size = new System.Drawing.Size(376, 112);
			this.panel_usercount.TabIndex = 0;
			// 
			// groupBox_LogData
			// 
			this.groupBox_LogData.Controls.Add(this.buttonXP_UserLoginDelete);
			this.groupBox_LogData.Controls.Add(this.textBox_UserID);
			this.groupBox_LogData.Controls.Add(this.label3);
			this.groupBox_LogData.Controls.Add(this.buttonXP_Replace);
			this.groupBox_LogData.Controls.Add(this.textBox_LoginCount);
			this.groupBox_LogData.Controls.Add(this.buttonXP_DeleteAllLogin);
			this.groupBox_LogData.Controls.Add(this.label6);
			this.groupBox_LogData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_LogData.Location = new System.Drawing.Point(0, 0);
			this.groupBox_LogData.Name = "groupBox_LogData";
			this.groupBox_LogData.Size = new System.Drawing.Size(376, 112);
			this.groupBox_LogData.TabIndex = 0;
			this.groupBox_LogData.TabStop = false;
			this.groupBox_LogData.Text = "Login Data";
			// 
			// buttonXP_UserLoginDelete
			// 
			this.buttonXP_UserLoginDelete.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_UserLoginDelete.DefaultScheme = true;
			this.buttonXP_UserLoginDelete.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_UserLoginDelete.Hint = "";
			this.buttonXP_UserLoginDelete.Location = new System.Drawing.Point(272, 80);
			this.buttonXP_UserLoginDelete.Name = "buttonXP_UserLoginDelete";
			this.buttonXP_UserLoginDelete.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_UserLoginDelete.Size = new System.Drawing.Size(72, 24);
			this.buttonXP_UserLoginDelete.TabIndex = 41;
			this.buttonXP_UserLoginDelete.Text = "Delete";
			this.buttonXP_UserLoginDelete.Click += new System.EventHandler(this.buttonXP_UserLoginDelete_Click);
			// 
			// textBox_UserID
			// 
			this.textBox_UserID.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_UserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_UserID.Location = new System.Drawing.Point(120, 80);
			this.textBox_UserID.Name = "textBox_UserID";
			this.textBox_UserID.Size = new System.Drawing.Size(144, 21);
			this.textBox_UserID.TabIndex = 40;
			this.textBox_UserID.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 39;
			this.label3.Text = "User ID";
			// 
			// buttonXP_Replace
			// 
			this.buttonXP_Replace.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_Replace.DefaultScheme = true;
			this.buttonXP_Replace.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_Replace.Hint = "";
			this.buttonXP_Replace.Location = new System.Drawing.Point(272, 14);
			this.buttonXP_Replace.Name = "buttonXP_Replace";
			this.buttonXP_Replace.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_Replace.Size = new System.Drawing.Size(72, 24);
			this.buttonXP_Replace.TabIndex = 38;
			this.buttonXP_Replace.Text = "Replace";
			this.buttonXP_Replace.Click += new System.EventHandler(this.buttonXP_Replace_Click);
			// 
			// textBox_LoginCount
			// 
			this.textBox_LoginCount.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_LoginCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_LoginCount.Location = new System.Drawing.Point(120, 16);
			this.textBox_LoginCount.Name = "textBox_LoginCount";
			this.textBox_LoginCount.ReadOnly = true;
			this.textBox_LoginCount.Size = new System.Drawing.Size(144, 21);
			this.textBox_LoginCount.TabIndex = 37;
			this.textBox_LoginCount.Text = "";
			// 
			// buttonXP_DeleteAllLogin
			// 
			this.buttonXP_DeleteAllLogin.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_DeleteAllLogin.DefaultScheme = true;
			this.buttonXP_DeleteAllLogin.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_DeleteAllLogin.Hint = "";
			this.buttonXP_DeleteAllLogin.Location = new System.Drawing.Point(16, 48);
			this.buttonXP_DeleteAllLogin.Name = "buttonXP_DeleteAllLogin";
			this.buttonXP_DeleteAllLogin.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_DeleteAllLogin.Size = new System.Drawing.Size(328, 24);
			this.buttonXP_DeleteAllLogin.TabIndex = 4;
			this.buttonXP_DeleteAllLogin.Text = "Delete All Login Data";
			this.buttonXP_DeleteAllLogin.Click += new System.EventHandler(this.buttonXP_DeleteAllLogin_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 21);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "접속 중인 유저 수";
			// 
			// panel_logdata
			// 
			this.panel_logdata.Controls.Add(this.groupBox_Version);
			this.panel_logdata.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_logdata.Location = new System.Drawing.Point(0, 200);
			this.panel_logdata.Name = "panel_logdata";
			this.panel_logdata.Size = new System.Drawing.Size(376, 160);
			this.panel_logdata.TabIndex = 1;
			// 
			// groupBox_Version
			// 
			this.groupBox_Version.Controls.Add(this.buttonXP_VersionConfirm);
			this.groupBox_Version.Controls.Add(this.buttonXP_musicminus);
			this.groupBox_Version.Controls.Add(this.buttonXP_launchminus);
			this.groupBox_Version.Controls.Add(this.buttonXP_patchminus);
			this.groupBox_Version.Controls.Add(this.buttonXP_gameminus);
			this.groupBox_Version.Controls.Add(this.buttonXP_musicplus);
			this.groupBox_Version.Controls.Add(this.buttonXP_launchplus);
			this.groupBox_Version.Controls.Add(this.buttonXP_patchplus);
			this.groupBox_Version.Controls.Add(this.textBox_MusicVersion);
			this.groupBox_Version.Controls.Add(this.textBox_LaunchVersion);
			this.groupBox_Version.Controls.Add(this.textBox_PatchVersion);
			this.groupBox_Version.Controls.Add(this.textBox_GameVersion);
			this.groupBox_Version.Controls.Add(this.buttonXP_gameplus);
			this.groupBox_Version.Controls.Add(this.label10);
			this.groupBox_Version.Controls.Add(this.label9);
			this.groupBox_Version.Controls.Add(this.label8);
			this.groupBox_Version.Controls.Add(this.label7);
			this.groupBox_Version.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_Version.Location = new System.Drawing.Point(0, 0);
			this.groupBox_Version.Name = "groupBox_Version";
			this.groupBox_Version.Size = new System.Drawing.Size(376, 160);
			this.groupBox_Version.TabIndex = 0;
			this.groupBox_Version.TabStop = false;
			this.groupBox_Version.Text = "Version";
			// 
			// buttonXP_VersionConfirm
			// 
			this.buttonXP_VersionConfirm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_VersionConfirm.DefaultScheme = true;
			this.buttonXP_VersionConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_VersionConfirm.Hint = "";
			this.buttonXP_VersionConfirm.Location = new System.Drawing.Point(16, 24);
			this.buttonXP_VersionConfirm.Name = "buttonXP_VersionConfirm";
			this.buttonXP_VersionConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_VersionConfirm.Size = new System.Drawing.Size(328, 24);
			this.buttonXP_VersionConfirm.TabIndex = 52;
			this.buttonXP_VersionConfirm.Text = "Confirm";
			this.buttonXP_VersionConfirm.Click += new System.EventHandler(this.buttonXP_VersionConfirm_Click);
			// 
			// buttonXP_musicminus
			// 
			this.buttonXP_musicminus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_musicminus.DefaultScheme = true;
			this.buttonXP_musicminus.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_musicminus.Hint = "";
			this.buttonXP_musicminus.Location = new System.Drawing.Point(264, 128);
			this.buttonXP_musicminus.Name = "buttonXP_musicminus";
			this.buttonXP_musicminus.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_musicminus.Size = new System.Drawing.Size(24, 24);
			this.buttonXP_musicminus.TabIndex = 51;
			this.buttonXP_musicminus.Text = "-";
			this.buttonXP_musicminus.Click += new System.EventHandler(this.buttonXP_musicminus_Click);
			// 
			// buttonXP_launchminus
			// 
			this.buttonXP_launchminus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_launchminus.DefaultScheme = true;
			this.buttonXP_launchminus.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_launchminus.Hint = "";
			this.buttonXP_launchminus.Location = new System.Drawing.Point(264, 104);
			this.buttonXP_launchminus.Name = "buttonXP_launchminus";
			this.buttonXP_launchminus.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_launchminus.Size = new System.Drawing.Size(24, 24);
			this.buttonXP_launchminus.TabIndex = 50;
			this.buttonXP_launchminus.Text = "-";
			this.buttonXP_launchminus.Click += new System.EventHandler(this.buttonXP_launchminus_Click);
			// 
			// buttonXP_patchminus
			// 
			this.buttonXP_patchminus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_patchminus.DefaultScheme = true;
			this.buttonXP_patchminus.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_patchminus.Hint = "";
			this.buttonXP_patchminus.Location = new System.Drawing.Point(264, 80);
			this.buttonXP_patchminus.Name = "buttonXP_patchminus";
			this.buttonXP_patchminus.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_patchminus.Size = new System.Drawing.Size(24, 24);
			this.buttonXP_patchminus.TabIndex = 49;
			this.buttonXP_patchminus.Text = "-";
			this.buttonXP_patchminus.Click += new System.EventHandler(this.buttonXP_patchminus_Click);
			// 
			// buttonXP_gameminus
			// 
			this.buttonXP_gameminus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_gameminus.DefaultScheme = true;
			this.buttonXP_gameminus.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_gameminus.Hint = "";
			this.buttonXP_gameminus.Location = new System.Drawing.Point(264, 56);
			this.buttonXP_gameminus.Name = "buttonXP_gameminus";
			this.buttonXP_gameminus.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_gameminus.Size = new System.Drawing.Size(24, 24);
			this.buttonXP_gameminus.TabIndex = 48;
			this.buttonXP_gameminus.Text = "-";
			this.buttonXP_gameminus.Click += new System.EventHandler(this.buttonXP_gameminus_Click);
			// 
			// buttonXP_musicplus
			// 
			this.buttonXP_musicplus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_musicplus.DefaultScheme = true;
			this.buttonXP_musicplus.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_musicplus.Hint = "";
			this.buttonXP_musicplus.Location = new System.Drawing.Point(240, 128);
			this.buttonXP_musicplus.Name = "buttonXP_musicplus";
			this.buttonXP_musicplus.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_musicplus.Size = new System.Drawing.Size(24, 24);
			this.buttonXP_musicplus.TabIndex = 44;
			this.buttonXP_musicplus.Text = "+";
			this.buttonXP_musicplus.Click += new System.EventHandler(this.buttonXP_musicplus_Click);
			// 
			// buttonXP_launchplus
			// 
			this.buttonXP_launchplus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_launchplus.DefaultScheme = true;
			this.buttonXP_launchplus.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_launchplus.Hint = "";
			this.buttonXP_launchplus.Location = new System.Drawing.Point(240, 104);
			this.buttonXP_launchplus.Name = "buttonXP_launchplus";
			this.buttonXP_launchplus.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_launchplus.Size = new System.Drawing.Size(24, 24);
			this.buttonXP_launchplus.TabIndex = 43;
			this.buttonXP_launchplus.Text = "+";
			this.buttonXP_launchplus.Click += new System.EventHandler(this.buttonXP_launchplus_Click);
			// 
			// buttonXP_patchplus
			// 
			this.buttonXP_patchplus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_patchplus.DefaultScheme = true;
			this.buttonXP_patchplus.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_patchplus.Hint = "";
			this.buttonXP_patchplus.Location = new System.Drawing.Point(240, 80);
			this.buttonXP_patchplus.Name = "buttonXP_patchplus";
			this.buttonXP_patchplus.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_patchplus.Size = new System.Drawing.Size(24, 24);
			this.buttonXP_patchplus.TabIndex = 42;
			this.buttonXP_patchplus.Text = "+";
			this.buttonXP_patchplus.Click += new System.EventHandler(this.buttonXP_patchplus_Click);
			// 
			// textBox_MusicVersion
			// 
			this.textBox_MusicVersion.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_MusicVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_MusicVersion.Location = new System.Drawing.Point(112, 128);
			this.textBox_MusicVersion.Name = "textBox_MusicVersion";
			this.textBox_MusicVersion.Size = new System.Drawing.Size(120, 21);
			this.textBox_MusicVersion.TabIndex = 41;
			this.textBox_MusicVersion.Text = "";
			// 
			// textBox_LaunchVersion
			// 
			this.textBox_LaunchVersion.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_LaunchVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_LaunchVersion.Location = new System.Drawing.Point(112, 104);
			this.textBox_LaunchVersion.Name = "textBox_LaunchVersion";
			this.textBox_LaunchVersion.Size = new System.Drawing.Size(120, 21);
			this.textBox_LaunchVersion.TabIndex = 40;
			this.textBox_LaunchVersion.Text = "";
			// 
			// textBox_PatchVersion
			// 
			this.textBox_PatchVersion.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_PatchVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_PatchVersion.Location = new System.Drawing.Point(112, 80);
			this.textBox_PatchVersion.Name = "textBox_PatchVersion";
			this.textBox_PatchVersion.Size = new System.Drawing.Size(120, 21);
			this.textBox_PatchVersion.TabIndex = 39;
			this.textBox_PatchVersion.Text = "";
			// 
			// textBox_GameVersion
			// 
			this.textBox_GameVersion.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_GameVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_GameVersion.Location = new System.Drawing.Point(112, 56);
			this.textBox_GameVersion.Name = "textBox_GameVersion";
			this.textBox_GameVersion.Size = new System.Drawing.Size(120, 21);
			this.textBox_GameVersion.TabIndex = 38;
			this.textBox_GameVersion.Text = "";
			// 
			// buttonXP_gameplus
			// 
			this.buttonXP_gameplus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_gameplus.DefaultScheme = true;
			this.buttonXP_gameplus.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_gameplus.Hint = "";
			this.buttonXP_gameplus.Location = new System.Drawing.Point(240, 56);
			this.buttonXP_gameplus.Name = "buttonXP_gameplus";
			this.buttonXP_gameplus.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_gameplus.Size = new System.Drawing.Size(24, 24);
			this.buttonXP_gameplus.TabIndex = 8;
			this.buttonXP_gameplus.Text = "+";
			this.buttonXP_gameplus.Click += new System.EventHandler(this.buttonXP_gameplus_Click);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 132);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(88, 16);
			this.label10.TabIndex = 3;
			this.label10.Text = "Music Version";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 111);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(96, 16);
			this.label9.TabIndex = 2;
			this.label9.Text = "Launch Version";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 88);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.TabIndex = 1;
			this.label8.Text = "Patch Version";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 64);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 0;
			this.label7.Text = "Game Version";
			// 
			// panel_version
			// 
			this.panel_version.Controls.Add(this.groupBox_usercount);
			this.panel_version.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_version.Location = new System.Drawing.Point(0, 0);
			this.panel_version.Name = "panel_version";
			this.panel_version.Size = new System.Drawing.Size(376, 88);
			this.panel_version.TabIndex = 0;
			// 
			// groupBox_usercount
			// 
			this.groupBox_usercount.Controls.Add(this.label2);
			this.groupBox_usercount.Controls.Add(this.textBox_UserCountDate);
			this.groupBox_usercount.Controls.Add(this.textBox_UserCountToday);
			this.groupBox_usercount.Controls.Add(this.textBox_UserCountSum);
			this.groupBox_usercount.Controls.Add(this.label4);
			this.groupBox_usercount.Controls.Add(this.label1);
			this.groupBox_usercount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_usercount.Location = new System.Drawing.Point(0, 0);
			this.groupBox_usercount.Name = "groupBox_usercount";
			this.groupBox_usercount.Size = new System.Drawing.Size(376, 88);
			this.groupBox_usercount.TabIndex = 0;
			this.groupBox_usercount.TabStop = false;
			this.groupBox_usercount.Text = "User Count";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(208, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 16);
			this.label2.TabIndex = 39;
			this.label2.Text = "Date";
			// 
			// textBox_UserCountDate
			// 
			this.textBox_UserCountDate.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_UserCountDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_UserCountDate.Location = new System.Drawing.Point(248, 48);
			this.textBox_UserCountDate.Name = "textBox_UserCountDate";
			this.textBox_UserCountDate.ReadOnly = true;
			this.textBox_UserCountDate.Size = new System.Drawing.Size(96, 21);
			this.textBox_UserCountDate.TabIndex = 38;
			this.textBox_UserCountDate.Text = "";
			// 
			// textBox_UserCountToday
			// 
			this.textBox_UserCountToday.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_UserCountToday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_UserCountToday.Location = new System.Drawing.Point(120, 48);
			this.textBox_UserCountToday.Name = "textBox_UserCountToday";
			this.textBox_UserCountToday.ReadOnly = true;
			this.textBox_UserCountToday.Size = new System.Drawing.Size(80, 21);
			this.textBox_UserCountToday.TabIndex = 37;
			this.textBox_UserCountToday.Text = "";
			// 
			// textBox_UserCountSum
			// 
			this.textBox_UserCountSum.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_UserCountSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_UserCountSum.Location = new System.Drawing.Point(120, 18);
			this.textBox_UserCountSum.Name = "textBox_UserCountSum";
			this.textBox_UserCountSum.ReadOnly = true;
			this.textBox_UserCountSum.Size = new System.Drawing.Size(144, 21);
			this.textBox_UserCountSum.TabIndex = 36;
			this.textBox_UserCountSum.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "일일 접속자수";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "총 가입 유저수";
			// 
			// panel_top
			// 
			this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_top.Location = new System.Drawing.Point(8, 0);
			this.panel_top.Name = "panel_top";
			this.panel_top.Size = new System.Drawing.Size(376, 8);
			this.panel_top.TabIndex = 2;
			// 
			// panel_left
			// 
			this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_left.Location = new System.Drawing.Point(0, 0);
			this.panel_left.Name = "panel_left";
			this.panel_left.Size = new System.Drawing.Size(8, 400);
			this.panel_left.TabIndex = 3;
			// 
			// panel_right
			// 
			this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel_right.Location = new System.Drawing.Point(384, 0);
			this.panel_right.Name = "panel_right";
			this.panel_right.Size = new System.Drawing.Size(8, 400);
			this.panel_right.TabIndex = 4;
			// 
			// tabControl_administrator
			// 
			this.tabControl_administrator.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl_administrator.HotTrack = true;
			this.tabControl_administrator.Location = new System.Drawing.Point(8, 8);
			this.tabControl_administrator.Name = "tabControl_administrator";
			this.tabControl_administrator.SelectedIndex = 0;
			this.tabControl_administrator.SelectedTab = this.tabPage_ServerManager;
			this.tabControl_administrator.Size = new System.Drawing.Size(376, 392);
			this.tabControl_administrator.TabIndex = 0;
			this.tabControl_administrator.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
																									   this.tabPage_ServerManager,
																									   this.tabPage_Employee});
			// 
			// tabPage_ServerManager
			// 
			this.tabPage_ServerManager.Controls.Add(this.panel_logdata);
			this.tabPage_ServerManager.Controls.Add(this.panel_usercount);
			this.tabPage_ServerManager.Controls.Add(this.panel_version);
			this.tabPage_ServerManager.Location = new System.Drawing.Point(0, 0);
			this.tabPage_ServerManager.Name = "tabPage_ServerManager";
			this.tabPage_ServerManager.Size = new System.Drawing.Size(376, 367);
			this.tabPage_ServerManager.TabIndex = 0;
			this.tabPage_ServerManager.Tag = "1";
			this.tabPage_ServerManager.Title = "Server Manager";
			// 
			// tabPage_Employee
			// 
			this.tabPage_Employee.Location = new System.Drawing.Point(0, 0);
			this.tabPage_Employee.Name = "tabPage_Employee";
			this.tabPage_Employee.Selected = false;
			this.tabPage_Employee.Size = new System.Drawing.Size(376, 367);
			this.tabPage_Employee.TabIndex = 1;
			this.tabPage_Employee.Tag = "2";
			this.tabPage_Employee.Title = "Employee";
			// 
			// groupBox_administrator
			// 
			this.groupBox_administrator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_administrator.Location = new System.Drawing.Point(8, 8);
			this.groupBox_administrator.Name = "groupBox_administrator";
			this.groupBox_administrator.Size = new System.Drawing.Size(376, 392);
			this.groupBox_administrator.TabIndex = 5;
			this.groupBox_administrator.TabStop = false;
			// 
			// UserControl_Administrator
			// 
			this.Controls.Add(this.tabControl_administrator);
			this.Controls.Add(this.groupBox_administrator);
			this.Controls.Add(this.panel_top);
			this.Controls.Add(this.panel_right);
			this.Controls.Add(this.panel_left);
			this.Name = "UserControl_Administrator";
			this.Size = new System.Drawing.Size(392, 400);
			this.Load += new System.EventHandler(this.UserControl_Administrator_Load);
			this.panel_usercount.ResumeLayout(false);
			this.groupBox_LogData.ResumeLayout(false);
			this.panel_logdata.ResumeLayout(false);
			this.groupBox_Version.ResumeLayout(false);
			this.panel_version.ResumeLayout(false);
			this.groupBox_usercount.ResumeLayout(false);
			this.tabPage_ServerManager.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region 6. UserControl Custom Define, Declaration Method
		/// <summary>
		/// Blanks eight of the boxes and the four count buffers. It does not touch
		/// `textBox_UserCountDate` or the four version buffers, which keep null until Load fills
		/// them.
		/// </summary>
		private void InitializeValues()
		{
			this.textBox_MusicVersion.Text			= "";
			this.textBox_LaunchVersion.Text			= "";
			this.textBox_PatchVersion.Text			= "";
			this.textBox_GameVersion.Text			= "";

			this.textBox_UserCountToday.Text		= "";
			this.textBox_UserCountSum.Text			= "";

			this.textBox_LoginCount.Text			= "";
			this.textBox_UserID.Text				= "";
			
			strLoginCount		= "";
			strUserCountToday	= "";
			strMemberCount		= "";
			strUserCountDate	= "";
		}
		#endregion

		#region 7. UserControl Declaration Event Method
		/// <summary>
		/// Sends the four boxes' text to `UpdateVersion` as typed, with no numeric check, so
		/// anything the user edited by hand is stored. Any exception shows the generic "Edit Error
		/// !" and the exception detail is lost.
		/// </summary>
		private void buttonXP_VersionConfirm_Click(object sender, System.EventArgs e)
		{
			try
			{
				strGameVersion			= this.textBox_GameVersion.Text;
				strPatchVersion			= this.textBox_PatchVersion.Text;
				strLaunchVersion		= this.textBox_LaunchVersion.Text;
				strMusicVersion			= this.textBox_MusicVersion.Text;
				
				// The fields are already strings, so `ToString()` passes them unchanged; a null
				// field would throw here and land in the catch.
				NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.UpdateVersion(strGameVersion.ToString(),
					strPatchVersion.ToString(),strLaunchVersion.ToString(),strMusicVersion.ToString());

				MessageBox.Show("Version Edit Success !");
			}
			catch
			{
				MessageBox.Show("Edit Error !");
			}
		}

		/// <summary>
		/// All four queries run before any box is assigned. If one throws, no box gets the new
		/// values and only the exception message appears.
		/// </summary>
		private void UserControl_Administrator_Load(object sender, System.EventArgs e)
		{
			NewObroRel.Components.ComponentDataBaseConnection DataBaseConnection = NewObroRel.Components.ComponentDataBaseConnection.INSTANCE;

			try
			{
				DataBaseConnection.SelectVersion(ref strGameVersion, ref strPatchVersion, ref strLaunchVersion, ref strMusicVersion);
				DataBaseConnection.SelectMemberCount(ref strMemberCount);
				DataBaseConnection.LoginUserCount(ref strLoginCount);
				DataBaseConnection.TodayUserCount(ref strUserCountToday, ref strUserCountDate);

				this.textBox_LoginCount.Text			= strLoginCount;
				this.textBox_UserCountSum.Text			= strMemberCount;
				this.textBox_UserCountToday.Text		= strUserCountToday;
				this.textBox_UserCountDate.Text			= strUserCountDate;
				
				this.textBox_GameVersion.Text			= strGameVersion;
				this.textBox_PatchVersion.Text			= strPatchVersion;
				this.textBox_LaunchVersion.Text			= strLaunchVersion;
				this.textBox_MusicVersion.Text			= strMusicVersion;
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Re-runs only the login-count query, so the other figures stay as they were at Load.
		/// </summary>
		private void buttonXP_Replace_Click(object sender, System.EventArgs e)
		{
			NewObroRel.Components.ComponentDataBaseConnection DataBaseConnection = NewObroRel.Components.ComponentDataBaseConnection.INSTANCE;

			try
			{
				DataBaseConnection.LoginUserCount(ref strLoginCount);

				this.textBox_LoginCount.Text			= strLoginCount;
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		private void buttonXP_DeleteAllLogin_Click(object sender, System.EventArgs e)
		{
			NewObroRel.Components.ComponentDataBaseConnection DataBaseConnection = NewObroRel.Components.ComponentDataBaseConnection.INSTANCE;

			try
			{
				// On true, the count is queried again so the box shows the post-delete figure. On
				// false, the box keeps its old value.
				if(DataBaseConnection.UserLoginDeleteAll() == true)
				{
					MessageBox.Show("Delete Success !");

					DataBaseConnection.LoginUserCount(ref strLoginCount);
					this.textBox_LoginCount.Text			= strLoginCount;
				}
				else
				{
					MessageBox.Show("Delete is fail !");
				}
			}
			catch
			{
				MessageBox.Show("Delete Error !");
			}
		}

		/// <summary>
		/// The check is against the exact empty string, so an ID of only spaces goes on to
		/// `UserIDLoginDelete`.
		/// </summary>
		private void buttonXP_UserLoginDelete_Click(object sender, System.EventArgs e)
		{
			NewObroRel.Components.ComponentDataBaseConnection DataBaseConnection = NewObroRel.Components.ComponentDataBaseConnection.INSTANCE;

			try
			{
				if(this.textBox_UserID.Text == "")
				{
					MessageBox.Show("Write User ID !");
				}
				else
				{
					// A false result is reported as an ID not found. The box is cleared on both
					// outcomes but not when an exception occurs.
					if(DataBaseConnection.UserIDLoginDelete(this.textBox_UserID.Text) == false)
					{
						MessageBox.Show("Find Not User ID");
						this.textBox_UserID.Text = "";
					}
					else
					{
						MessageBox.Show("Delete Success !");
						this.textBox_UserID.Text = "";
					}
				}
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		private void buttonXP_gameplus_Click(object sender, System.EventArgs e)
		{
			try
			{
				double	dVersion = Convert.ToDouble(this.textBox_GameVersion.Text);

				dVersion = dVersion + 0.01;

				this.textBox_GameVersion.Text	= dVersion.ToString();
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Same as the game plus step but subtracts 0.01, with no lower bound. For example, "0"
		/// becomes "-0.01".
		/// </summary>
		private void buttonXP_gameminus_Click(object sender, System.EventArgs e)
		{
			try
			{
				double	dVersion = Convert.ToDouble(this.textBox_GameVersion.Text);

				dVersion = dVersion - 0.01;

				this.textBox_GameVersion.Text	= dVersion.ToString();
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Patch counterpart of the game step: adds 0.01 to the parsed value and writes back its
		/// default `ToString()` form.
		/// </summary>
		private void buttonXP_patchplus_Click(object sender, System.EventArgs e)
		{
			try
			{
				double	dVersion = Convert.ToDouble(this.textBox_PatchVersion.Text);

				dVersion = dVersion + 0.01;

				this.textBox_PatchVersion.Text	= dVersion.ToString();
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Subtracts 0.01 from the patch value, with the same parse failure and no-floor behaviour
		/// as the game minus step.
		/// </summary>
		private void buttonXP_patchminus_Click(object sender, System.EventArgs e)
		{
			try
			{
				double	dVersion = Convert.ToDouble(this.textBox_PatchVersion.Text);

				dVersion = dVersion - 0.01;

				this.textBox_PatchVersion.Text	= dVersion.ToString();
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Adds 0.01 to the launch version box; only the box changes until Confirm writes all four.
		/// </summary>
		private void buttonXP_launchplus_Click(object sender, System.EventArgs e)
		{
			try
			{
				double	dVersion = Convert.ToDouble(this.textBox_LaunchVersion.Text);

				dVersion = dVersion + 0.01;

				this.textBox_LaunchVersion.Text	= dVersion.ToString();

			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Subtracts 0.01 from the launch version box; a non-numeric entry is reported and the box
		/// is left unchanged.
		/// </summary>
		private void buttonXP_launchminus_Click(object sender, System.EventArgs e)
		{
			try
			{
				double	dVersion = Convert.ToDouble(this.textBox_LaunchVersion.Text);

				dVersion = dVersion - 0.01;

				this.textBox_LaunchVersion.Text	= dVersion.ToString();
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Adds 0.01 to the music version box; for example, "2.5" becomes "2.51".
		/// </summary>
		private void buttonXP_musicplus_Click(object sender, System.EventArgs e)
		{
			try
			{
				double	dVersion = Convert.ToDouble(this.textBox_MusicVersion.Text);

				dVersion = dVersion + 0.01;
			
				this.textBox_MusicVersion.Text	= dVersion.ToString();
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		/// <summary>
		/// Subtracts 0.01 from the music version box; repeated clicks can take it below zero, since
		/// no check is made.
		/// </summary>
		private void buttonXP_musicminus_Click(object sender, System.EventArgs e)
		{
			try
			{
				double	dVersion = Convert.ToDouble(this.textBox_MusicVersion.Text);

				dVersion = dVersion - 0.01;
			
				this.textBox_MusicVersion.Text	= dVersion.ToString();
			}
			catch(Exception Ex)
			{
				MessageBox.Show(Ex.Message);
			}
		}

		#endregion
	}
}
