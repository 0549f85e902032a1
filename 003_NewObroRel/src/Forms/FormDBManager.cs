/*
 * Hosts a tabbed database-management window with login, banishment and user-count tabs, two of
 * which hold their own panels. Construction opens the shared database connection and only warns if
 * that fails, and Dispose closes it after base disposal. INSTANCE caches one form and rebuilds it
 * once Dispose has lowered the static counter to 0.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace NewObroRel.Forms
{
	/// <summary>
	/// FormDBManager에 대한 요약 설명입니다.
	/// </summary>
	public class FormDBManager : System.Windows.Forms.Form
	{
		static FormDBManager InstanceFormDBManager = null;
		static int nFormDBManagerInvoke = 0;
		private NewObroRel.UserControls.UserControlDeleteLogIn	userControlDeleteLogIn1		= null;
		private NewObroRel.UserControls.UserControlUserCountAll	userControlUserCountAll1	= null;

		private Crownwood.Magic.Controls.TabControl	tabControlDBManager = null;
		private Crownwood.Magic.Controls.TabPage tabPageLogIn = null;	
		private Crownwood.Magic.Controls.TabPage tabPageBanishment = null;
		private Crownwood.Magic.Controls.TabPage tabPageUserCount = null;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormDBManager()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			// Cleared here so that the increment in INSTANCE leaves the counter at 1 for the form
			// it caches.
			nFormDBManagerInvoke = 0;

			// Because the connection opens in the constructor, it happens as soon as INSTANCE
			// builds the form, before the form is shown; on failure only a message appears and the
			// form is still returned.
			if( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.Connect() == false)
			{
				System.Windows.Forms.MessageBox.Show( this, "Incorrect DataBase Information", "Error" ,MessageBoxButtons.OK,MessageBoxIcon.Information ) ; 
			}		
		}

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
			nFormDBManagerInvoke--;

			// Runs after the counter drops, whether or not disposing is true.
			NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.DisConnect();
		}

		#region Windows Form 디자이너에서 생성한 코드 
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDBManager));
			this.tabControlDBManager = new Crownwood.Magic.Controls.TabControl();
			this.tabPageLogIn = new Crownwood.Magic.Controls.TabPage();
			this.userControlDeleteLogIn1 = new NewObroRel.UserControls.UserControlDeleteLogIn();
			this.tabPageBanishment = new Crownwood.Magic.Controls.TabPage();
			this.tabPageUserCount = new Crownwood.Magic.Controls.TabPage();
			this.userControlUserCountAll1 = new NewObroRel.UserControls.UserControlUserCountAll();
			this.tabPageLogIn.SuspendLayout();
			this.tabPageBanishment.SuspendLayout();
			this.tabPageUserCount.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlDBManager
			// 
			this.tabControlDBManager.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlDBManager.HotTrack = true;
			this.tabControlDBManager.Location = new System.Drawing.Point(0, 0);
			this.tabControlDBManager.Name = "tabControlDBManager";
			this.tabControlDBManager.SelectedIndex = 0;
			this.tabControlDBManager.SelectedTab = this.tabPageLogIn;
			this.tabControlDBManager.Size = new System.Drawing.Size(488, 397);
			this.tabControlDBManager.TabIndex = 0;
			this.tabControlDBManager.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
																								  this.tabPageLogIn,
																								  this.tabPageBanishment,
																								  this.tabPageUserCount});
			// 
			// tabPageLogIn
			// 
			this.tabPageLogIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabPageLogIn.Controls.Add(this.userControlDeleteLogIn1);
			this.tabPageLogIn.Location = new System.Drawing.Point(0, 0);
			this.tabPageLogIn.Name = "tabPageLogIn";
			this.tabPageLogIn.Size = new System.Drawing.Size(488, 372);
			this.tabPageLogIn.TabIndex = 0;
			this.tabPageLogIn.Title = "LogIn";
			// 
			// userControlDeleteLogIn1
			// 
			this.userControlDeleteLogIn1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlDeleteLogIn1.Location = new System.Drawing.Point(0, 0);
			this.userControlDeleteLogIn1.Name = "userControlDeleteLogIn1";
			this.userControlDeleteLogIn1.Size = new System.Drawing.Size(486, 370);
			this.userControlDeleteLogIn1.TabIndex = 0;
			// 
			// tabPageBanishment
			// 
			this.tabPageBanishment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabPageBanishment.Location = new System.Drawing.Point(0, 0);
			this.tabPageBanishment.Name = "tabPageBanishment";
			this.tabPageBanishment.Selected = false;
			this.tabPageBanishment.Size = new System.Drawing.Size(488, 372);
			this.tabPageBanishment.TabIndex = 1;
			this.tabPageBanishment.Title = "Banishment";
			// 
			// tabPageUserCount
			// 
			this.tabPageUserCount.Controls.Add(this.userControlUserCountAll1);
			this.tabPageUserCount.Location = new System.Drawing.Point(0, 0);
			this.tabPageUserCount.Name = "tabPageUserCount";
			this.tabPageUserCount.Selected = false;
			this.tabPageUserCount.Size = new System.Drawing.Size(488, 372);
			this.tabPageUserCount.TabIndex = 2;
			this.tabPageUserCount.Title = "UserCount";
			// 
			// userControlUserCountAll1
			// 
			this.userControlUserCountAll1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlUserCountAll1.Location = new System.Drawing.Point(0, 0);
			this.userControlUserCountAll1.Name = "userControlUserCountAll1";
			this.userControlUserCountAll1.Size = new System.Drawing.Size(488, 372);
			this.userControlUserCountAll1.TabIndex = 0;
			// 
			// FormDBManager
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(488, 397);
			this.Controls.Add(this.tabControlDBManager);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormDBManager";
			this.Text = "FormDBManager";
			this.Load += new System.EventHandler(this.FormDBManager_Load);
			this.tabPageLogIn.ResumeLayout(false);
			this.tabPageBanishment.ResumeLayout(false);
			this.tabPageUserCount.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormDBManager_Load(object sender, System.EventArgs e)
		{
		}		

		public static FormDBManager INSTANCE
		{
			get{
				// From null or a counter of 0 a new form is built and the counter goes to 1; while
				// it stays at 1 the same form is returned.
				if( InstanceFormDBManager == null || nFormDBManagerInvoke == 0)
				{
					InstanceFormDBManager = new FormDBManager();
					nFormDBManagerInvoke++;
				}
				return InstanceFormDBManager;
			}
		}
	}
}
