/*
 * The main window opens each tool form through that form's INSTANCE property and enables the seven
 * tool buttons according to an admin level. The level starts as AUTHRESULTNOTEXISTS and is
 * replaced when the login form raises its callback. Each window uses the same single-instance
 * scheme: a static reference plus a counter that the constructor sets to 0, INSTANCE raises to 1,
 * and Dispose lowers again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NewObroRel.ConstData;

namespace NewObroRel.Forms
{
	/// <summary>
	/// 메인 화면 : 로그인, DB 연결 설정, 사용자 등록과 각 툴 (로그인한 ADMIN_LEVEL 에 따라 사용 가능)
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		static FormMain InstanceFormMain = null;
		static int nFormMainInvoke = 0;

		private PinkieControls.ButtonXP buttonXPLogIn;
		private PinkieControls.ButtonXP buttonXPDBConnection;
		private PinkieControls.ButtonXP buttonXPRegister;
		private PinkieControls.ButtonXP buttonXPCrm;
		private PinkieControls.ButtonXP buttonXPPatch;
		private PinkieControls.ButtonXP buttonXPDBManager;
		private PinkieControls.ButtonXP buttonXPAnnouncement;
		private PinkieControls.ButtonXP buttonXPGiftManager;
		private PinkieControls.ButtonXP buttonXPAdministrator;
		private PinkieControls.ButtonXP buttonXPIPManager;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public static FormMain INSTANCE
		{
			get{
				// Worked trace: the first access finds null, builds the form (the constructor sets
				// the counter to 0) and raises the counter to 1. Later accesses return that form.
				// After Dispose drops the counter to 0, the next access builds a fresh form.
				// Calling new FormMain() directly also resets the counter, so the next INSTANCE
				// access builds yet another form.
				if( InstanceFormMain == null || nFormMainInvoke == 0 )
				{
					InstanceFormMain = new FormMain();
					nFormMainInvoke++;
				}
				return InstanceFormMain;
			}
		}

		public FormMain()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			nFormMainInvoke = 0;

			// EnableTools never touches Log In, DB Connection or Register, so these stay enabled.
			// The other seven buttons follow the not-logged-in level until a login reports a real
			// level.
			EnableTools(ClassConstData.AUTHRESULTNOTEXISTS);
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
			nFormMainInvoke--;
		}

		#region Windows Form 디자이너에서 생성한 코드 
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonXPLogIn = new PinkieControls.ButtonXP();
			this.buttonXPDBConnection = new PinkieControls.ButtonXP();
			this.buttonXPRegister = new PinkieControls.ButtonXP();
			this.buttonXPCrm = new PinkieControls.ButtonXP();
			this.buttonXPPatch = new PinkieControls.ButtonXP();
			this.buttonXPDBManager = new PinkieControls.ButtonXP();
			this.buttonXPAnnouncement = new PinkieControls.ButtonXP();
			this.buttonXPGiftManager = new PinkieControls.ButtonXP();
			this.buttonXPAdministrator = new PinkieControls.ButtonXP();
			this.buttonXPIPManager = new PinkieControls.ButtonXP();
			this.SuspendLayout();
			// 
			// buttonXPLogIn
			// 
			this.buttonXPLogIn.DefaultScheme = true;
			this.buttonXPLogIn.Hint = "";
			this.buttonXPLogIn.Location = new System.Drawing.Point(16, 8);
			this.buttonXPLogIn.Name = "buttonXPLogIn";
			this.buttonXPLogIn.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPLogIn.Size = new System.Drawing.Size(176, 26);
			this.buttonXPLogIn.TabIndex = 0;
			this.buttonXPLogIn.Text = "Log In";
			this.buttonXPLogIn.Click += new System.EventHandler(this.buttonXPLogIn_Click);
			// 
			// buttonXPDBConnection
			// 
			this.buttonXPDBConnection.DefaultScheme = true;
			this.buttonXPDBConnection.Hint = "";
			this.buttonXPDBConnection.Location = new System.Drawing.Point(16, 40);
			this.buttonXPDBConnection.Name = "buttonXPDBConnection";
			this.buttonXPDBConnection.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPDBConnection.Size = new System.Drawing.Size(176, 26);
			this.buttonXPDBConnection.TabIndex = 1;
			this.buttonXPDBConnection.Text = "DB Connection";
			this.buttonXPDBConnection.Click += new System.EventHandler(this.buttonXPDBConnection_Click);
			// 
			// buttonXPRegister
			// 
			this.buttonXPRegister.DefaultScheme = true;
			this.buttonXPRegister.Hint = "";
			this.buttonXPRegister.Location = new System.Drawing.Point(16, 72);
			this.buttonXPRegister.Name = "buttonXPRegister";
			this.buttonXPRegister.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPRegister.Size = new System.Drawing.Size(176, 26);
			this.buttonXPRegister.TabIndex = 2;
			this.buttonXPRegister.Text = "Register";
			this.buttonXPRegister.Click += new System.EventHandler(this.buttonXPRegister_Click);
			// 
			// buttonXPCrm
			// 
			this.buttonXPCrm.DefaultScheme = true;
			this.buttonXPCrm.Hint = "";
			this.buttonXPCrm.Location = new System.Drawing.Point(16, 112);
			this.buttonXPCrm.Name = "buttonXPCrm";
			this.buttonXPCrm.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPCrm.Size = new System.Drawing.Size(176, 26);
			this.buttonXPCrm.TabIndex = 3;
			this.buttonXPCrm.Text = "CRM";
			this.buttonXPCrm.Click += new System.EventHandler(this.buttonXPCrm_Click);
			// 
			// buttonXPPatch
			// 
			this.buttonXPPatch.DefaultScheme = true;
			this.buttonXPPatch.Hint = "";
			this.buttonXPPatch.Location = new System.Drawing.Point(16, 144);
			this.buttonXPPatch.Name = "buttonXPPatch";
			this.buttonXPPatch.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPPatch.Size = new System.Drawing.Size(176, 26);
			this.buttonXPPatch.TabIndex = 4;
			this.buttonXPPatch.Text = "Patch";
			this.buttonXPPatch.Click += new System.EventHandler(this.buttonXPPatch_Click);
			// 
			// buttonXPDBManager
			// 
			this.buttonXPDBManager.DefaultScheme = true;
			this.buttonXPDBManager.Hint = "";
			this.buttonXPDBManager.Location = new System.Drawing.Point(16, 176);
			this.buttonXPDBManager.Name = "buttonXPDBManager";
			this.buttonXPDBManager.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPDBManager.Size = new System.Drawing.Size(176, 26);
			this.buttonXPDBManager.TabIndex = 5;
			this.buttonXPDBManager.Text = "DB Manager";
			this.buttonXPDBManager.Click += new System.EventHandler(this.buttonXPDBManager_Click);
			// 
			// buttonXPAnnouncement
			// 
			this.buttonXPAnnouncement.DefaultScheme = true;
			this.buttonXPAnnouncement.Hint = "";
			this.buttonXPAnnouncement.Location = new System.Drawing.Point(16, 208);
			this.buttonXPAnnouncement.Name = "buttonXPAnnouncement";
			this.buttonXPAnnouncement.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPAnnouncement.Size = new System.Drawing.Size(176, 26);
			this.buttonXPAnnouncement.TabIndex = 6;
			this.buttonXPAnnouncement.Text = "Announcement";
			this.buttonXPAnnouncement.Click += new System.EventHandler(this.buttonXPAnnouncement_Click);
			// 
			// buttonXPGiftManager
			// 
			this.buttonXPGiftManager.DefaultScheme = true;
			this.buttonXPGiftManager.Hint = "";
			this.buttonXPGiftManager.Location = new System.Drawing.Point(16, 240);
			this.buttonXPGiftManager.Name = "buttonXPGiftManager";
			this.buttonXPGiftManager.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPGiftManager.Size = new System.Drawing.Size(176, 26);
			this.buttonXPGiftManager.TabIndex = 7;
			this.buttonXPGiftManager.Text = "Gift Manager";
			this.buttonXPGiftManager.Click += new System.EventHandler(this.buttonXPGiftManager_Click);
			// 
			// buttonXPAdministrator
			// 
			this.buttonXPAdministrator.DefaultScheme = true;
			this.buttonXPAdministrator.Hint = "";
			this.buttonXPAdministrator.Location = new System.Drawing.Point(16, 272);
			this.buttonXPAdministrator.Name = "buttonXPAdministrator";
			this.buttonXPAdministrator.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPAdministrator.Size = new System.Drawing.Size(176, 26);
			this.buttonXPAdministrator.TabIndex = 8;
			this.buttonXPAdministrator.Text = "Administrator";
			this.buttonXPAdministrator.Click += new System.EventHandler(this.buttonXPAdministrator_Click);
			// 
			// buttonXPIPManager
			// 
			this.buttonXPIPManager.DefaultScheme = true;
			this.buttonXPIPManager.Hint = "";
			this.buttonXPIPManager.Location = new System.Drawing.Point(16, 304);
			this.buttonXPIPManager.Name = "buttonXPIPManager";
			this.buttonXPIPManager.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPIPManager.Size = new System.Drawing.Size(176, 26);
			this.buttonXPIPManager.TabIndex = 9;
			this.buttonXPIPManager.Text = "IP Manager";
			this.buttonXPIPManager.Click += new System.EventHandler(this.buttonXPIPManager_Click);
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(208, 352);
			this.Controls.Add(this.buttonXPIPManager);
			this.Controls.Add(this.buttonXPAdministrator);
			this.Controls.Add(this.buttonXPGiftManager);
			this.Controls.Add(this.buttonXPAnnouncement);
			this.Controls.Add(this.buttonXPDBManager);
			this.Controls.Add(this.buttonXPPatch);
			this.Controls.Add(this.buttonXPCrm);
			this.Controls.Add(this.buttonXPRegister);
			this.Controls.Add(this.buttonXPDBConnection);
			this.Controls.Add(this.buttonXPLogIn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NewObroRel";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 로그인한 관리자 등급에 따라 툴을 사용 가능하게 한다
		/// </summary>
		void EnableTools(int nAdminLevel)
		{
			buttonXPCrm.Enabled				= IsAuthorized(nAdminLevel, ClassConstData.AUTHTYPECRM);
			buttonXPPatch.Enabled			= IsAuthorized(nAdminLevel, ClassConstData.AUTHTYPEPATCH);
			buttonXPDBManager.Enabled		= IsAuthorized(nAdminLevel, ClassConstData.AUTHTYPEDBMA);
			buttonXPAnnouncement.Enabled	= IsAuthorized(nAdminLevel, ClassConstData.AUTHTYPEANN);
			buttonXPGiftManager.Enabled		= IsAuthorized(nAdminLevel, ClassConstData.AUTHTYPEGiftMA);
			buttonXPAdministrator.Enabled	= IsAuthorized(nAdminLevel, ClassConstData.AUTHTYPEADMIN);
			buttonXPIPManager.Enabled		= IsAuthorized(nAdminLevel, ClassConstData.AUTHTYPEIPMA);
		}

		static bool IsAuthorized(int nAdminLevel, int nAuthType)
		{
			// Levels are compared for equality, not as flags or ranks. A level grants every tool
			// through AUTHTYPEALL, or exactly one tool; for example, a level equal to
			// AUTHTYPEPATCH enables only Patch.
			return nAdminLevel == ClassConstData.AUTHTYPEALL || nAdminLevel == nAuthType;
		}

		void ShowTool(Form formTool)
		{
			// While the form is alive, INSTANCE returns the same object and Show has no further
			// effect. Activate then brings the existing window to the front instead of opening a
			// second one.
			formTool.Show();
			formTool.Activate();
		}

		#region Event
		private void FormLogIn_OnLogInSuccessToMain(object sender, EventArgs e)
		{
			// The login form sends the level as the sender, boxed as an int. Any other sender type
			// makes this unboxing throw InvalidCastException.
			EnableTools((int)sender);
		}

		private void buttonXPLogIn_Click(object sender, System.EventArgs e)
		{
			// The handler is assigned with = rather than +=, so clicking again replaces it instead
			// of adding a second handler. Outside its class an event only allows += and -=, so
			// this member must be a plain delegate field or property.
			FormLogIn.INSTANCE.OnLogInSuccessToMain = new EventHandler(FormLogIn_OnLogInSuccessToMain);
			ShowTool(FormLogIn.INSTANCE);
		}

		private void buttonXPDBConnection_Click(object sender, System.EventArgs e)
		{
			ShowTool(FormDBConnectionSetting.INSTANCE);
		}

		private void buttonXPRegister_Click(object sender, System.EventArgs e)
		{
			ShowTool(FormRegister.INSTANCE);
		}

		private void buttonXPCrm_Click(object sender, System.EventArgs e)
		{
			ShowTool(FormCrm.INSTANCE);
		}

		private void buttonXPPatch_Click(object sender, System.EventArgs e)
		{
			ShowTool(FormPatch.INSTANCE);
		}

		private void buttonXPDBManager_Click(object sender, System.EventArgs e)
		{
			ShowTool(FormDBManager.INSTANCE);
		}

		private void buttonXPAnnouncement_Click(object sender, System.EventArgs e)
		{
			ShowTool(FormAnnouncement.INSTANCE);
		}

		private void buttonXPGiftManager_Click(object sender, System.EventArgs e)
		{
			ShowTool(FormGiftManager.INSTANCE);
		}

		private void buttonXPAdministrator_Click(object sender, System.EventArgs e)
		{
			ShowTool(Form_Administrator.INSTANCE);
		}

		private void buttonXPIPManager_Click(object sender, System.EventArgs e)
		{
			ShowTool(FormIPManager.INSTANCE);
		}
		#endregion
	}
}
