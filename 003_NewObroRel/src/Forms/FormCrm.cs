/*
 * Hosts a customer-management window in which a user-search panel docked on the left decides which
 * of five detail panels, or a logo picture, fills the rest of the window. The search panel raises
 * events, and the handlers here switch visibility so one right-hand view shows, then pass the
 * search panel's USERINDEXID to that view's OnUserFindSuccess. Loading the form opens the shared
 * database connection and disposing it closes that connection. INSTANCE hands out one cached form,
 * and a static counter lowered in Dispose makes the next request build a fresh one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NewObroRel.Forms
{
	/// <summary>
	/// FormCrm에 대한 요약 설명입니다.
	/// </summary>
	public class FormCrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Cached form returned by INSTANCE; it is replaced whenever the counter below reads zero.
		/// </summary>
		static FormCrm		InstanceFormCrm			= null;
		/// <summary>
		/// Raised when INSTANCE builds a form and lowered in Dispose, so after a disposal it is
		/// back at 0 and the next INSTANCE read constructs a new form.
		/// </summary>
		static int			nFormCrmInvoke			= 0;
		/// <summary>
		/// Left-docked search panel whose USERINDEXID is the user key given to every detail view,
		/// and whose events drive all view switching in this form.
		/// </summary>
		private NewObroRel.UserControls.UserControlUserFind userControlUserFind1;
		private NewObroRel.UserControls.UserControlGeneralInfo userControlGeneralInfo1;
		private NewObroRel.UserControls.UserControlUserMusic userControlUserMusic1;
		private NewObroRel.UserControls.UserControlUserItem userControlUserItem1;
		private NewObroRel.UserControls.UserControlUserMessage userControlUserMessage1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private NewObroRel.UserControls.UserControl_UserGift userControl_UserGift1;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormCrm()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			// Must follow InitializeComponent, because it subscribes to events on the controls
			// that InitializeComponent creates.
			InitEvent();
		}

		protected override void Dispose(bool disposing)
		{
			// Closes the shared connection that FormCrm_Load opened, whatever the value of
			// disposing, including when the connection-error handler calls Dispose.
			NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.DisConnect();

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// Lowering the counter after base disposal lets INSTANCE see the form is gone: 1 drops
			// to 0, and the next INSTANCE read builds a new form.
			nFormCrmInvoke--;
		}

		#region Windows Form 디자이너에서 생성한 코드 
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormCrm));
			this.userControlUserFind1 = new NewObroRel.UserControls.UserControlUserFind();
			this.userControlGeneralInfo1 = new NewObroRel.UserControls.UserControlGeneralInfo();
			this.userControlUserMusic1 = new NewObroRel.UserControls.UserControlUserMusic();
			this.userControlUserItem1 = new NewObroRel.UserControls.UserControlUserItem();
			this.userControlUserMessage1 = new NewObroRel.UserControls.UserControlUserMessage();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.userControl_UserGift1 = new NewObroRel.UserControls.UserControl_UserGift();
			this.SuspendLayout();
			// 
			// userControlUserFind1
			// 
			this.userControlUserFind1.Dock = System.Windows.Forms.DockStyle.Left;
			this.userControlUserFind1.Location = new System.Drawing.Point(0, 0);
			this.userControlUserFind1.Name = "userControlUserFind1";
			this.userControlUserFind1.Size = new System.Drawing.Size(144, 517);
			this.userControlUserFind1.TabIndex = 0;
			// 
			// userControlGeneralInfo1
			// 
			this.userControlGeneralInfo1.Location = new System.Drawing.Point(176, 8);
			this.userControlGeneralInfo1.Name = "userControlGeneralInfo1";
			this.userControlGeneralInfo1.Size = new System.Drawing.Size(64, 56);
			this.userControlGeneralInfo1.TabIndex = 1;
			// 
			// userControlUserMusic1
			// 
			this.userControlUserMusic1.Location = new System.Drawing.Point(256, 72);
			this.userControlUserMusic1.Name = "userControlUserMusic1";
			this.userControlUserMusic1.Size = new System.Drawing.Size(72, 48);
			this.userControlUserMusic1.TabIndex = 2;
			// 
			// userControlUserItem1
			// 
			this.userControlUserItem1.Location = new System.Drawing.Point(400, 16);
			this.userControlUserItem1.Name = "userControlUserItem1";
			this.userControlUserItem1.Size = new System.Drawing.Size(80, 48);
			this.userControlUserItem1.TabIndex = 3;
			// 
			// userControlUserMessage1
			// 
			this.userControlUserMessage1.Location = new System.Drawing.Point(528, 56);
			this.userControlUserMessage1.Name = "userControlUserMessage1";
			this.userControlUserMessage1.Size = new System.Drawing.Size(80, 48);
			this.userControlUserMessage1.TabIndex = 4;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(344, 144);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// userControl_UserGift1
			// 
			this.userControl_UserGift1.Location = new System.Drawing.Point(256, 256);
			this.userControl_UserGift1.Name = "userControl_UserGift1";
			this.userControl_UserGift1.Size = new System.Drawing.Size(120, 72);
			this.userControl_UserGift1.TabIndex = 7;
			// 
			// FormCrm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 517);
			this.Controls.Add(this.userControl_UserGift1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.userControlUserMessage1);
			this.Controls.Add(this.userControlUserItem1);
			this.Controls.Add(this.userControlUserMusic1);
			this.Controls.Add(this.userControlGeneralInfo1);
			this.Controls.Add(this.userControlUserFind1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormCrm";
			this.Text = "Customer relationship management";
			this.Load += new System.EventHandler(this.FormCrm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns the right-hand area to its idle state by hiding all five detail panels and
		/// showing the logo; used when no user is selected or a view is closed.
		/// </summary>
		void ViewingObroRelLogo()		
		{
			userControlGeneralInfo1.Visible	= false;
			userControlUserMusic1.Visible	= false;
			userControlUserItem1.Visible	= false;
			userControlUserMessage1.Visible	= false;
			userControl_UserGift1.Visible	= false;
			
			pictureBox1.Visible				= true;
		}

		void InitEvent()
		{
			userControlUserFind1.OnConnectionError += new EventHandler(userControlUserFind1_OnConnectionError);

			userControlUserFind1.OnUserFindSuccess += new EventHandler(userControlUserFind1_OnUserFindSuccess);
			userControlUserFind1.OnUserFindFailed  += new EventHandler(userControlUserFind1_OnUserFindFailed);

			userControlGeneralInfo1.OnVisibleCloseButtonClick += new EventHandler(userControlGeneralInfo1_OnVisibleCloseButtonClick);
			userControlUserMusic1.OnVisibleCloseButtonClick += new EventHandler(userControlUserMusic1_OnVisibleCloseButtonClick);
			userControlUserMessage1.OnVisibleCloseButtonClick += new EventHandler(userControlUserMessage1_OnVisibleCloseButtonClick);

			userControlUserFind1.OnGeneralInfo += new EventHandler(userControlUserFind1_OnGeneralInfo);
			userControlUserFind1.OnMusic += new EventHandler(userControlUserFind1_OnMusic);
			userControlUserFind1.OnItem += new EventHandler(userControlUserFind1_OnItem);
			userControlUserFind1.OnMessage += new EventHandler(userControlUserFind1_OnMessage);
			userControlUserFind1.OnGift += new EventHandler(userControlUserFind1_OnGift);
		}

		private void FormCrm_Load(object sender, System.EventArgs e)
		{
			// The designer gives these panels small fixed sizes at scattered points; docking each
			// to Fill makes whichever one is visible take the whole area right of the search
			// panel, since they share that space and only visibility separates them.
			userControlGeneralInfo1.Dock = DockStyle.Fill;
			userControlUserItem1.Dock	 = DockStyle.Fill;
			userControlUserMessage1.Dock = DockStyle.Fill;
			userControlUserMusic1.Dock	 = DockStyle.Fill;
			userControl_UserGift1.Dock	 = DockStyle.Fill;
			pictureBox1.Dock			 = DockStyle.Fill;

			
			// Starts in the same idle state that ViewingObroRelLogo sets: all detail panels
			// hidden, logo shown.
			userControlGeneralInfo1.Visible	= false;
			userControlUserMusic1.Visible	= false;
			userControlUserItem1.Visible	= false;
			userControlUserMessage1.Visible	= false;
			userControl_UserGift1.Visible	= false;
			pictureBox1.Visible				= true;			
			
			// If the connection cannot be opened the form still loads, and only a notice asks for
			// configuration.
			if( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.Connect()== false)
			{
				MessageBox.Show( this , "Set Configuration","Needs Setting",MessageBoxButtons.OK,MessageBoxIcon.Information ); 
			}		
		}

		/// <summary>
		/// First read: the field is null, so a form is built and the counter goes to 1. After that
		/// form is disposed the counter is 0, so the next read builds another and the counter
		/// returns to 1.
		/// </summary>
		public static FormCrm INSTANCE
		{
			get{
				if( InstanceFormCrm == null || nFormCrmInvoke == 0 )
				{
					InstanceFormCrm = new FormCrm();
					nFormCrmInvoke++;
				}
				return InstanceFormCrm;
			}
		}

		/// <summary>
		/// USERINDEXID is cast to int; 0 means no user is selected, and any other value, negative
		/// ones included, counts as selected.
		/// </summary>
		bool FindUserIndexIDCheck()
		{
			bool bCheckUserIndex = false;
			int nUserFindIndex = 0;
			nUserFindIndex =	(int)userControlUserFind1.USERINDEXID;

			if( nUserFindIndex == 0)
			{
				bCheckUserIndex  = false;
			}else
			{
				bCheckUserIndex  = true;
			}

			return bCheckUserIndex;
		}
		#region Event
		/// <summary>
		/// Disposing here also closes the database connection and lowers the instance counter, so a
		/// later INSTANCE read builds a new form.
		/// </summary>
		void userControlUserFind1_OnConnectionError(object sender, EventArgs e )
		{
			Dispose();
		}

		/// <summary>
		/// A successful search opens the general-info view, whichever view was showing before.
		/// </summary>
		void userControlUserFind1_OnUserFindSuccess(object sender, EventArgs e )
		{
			userControlGeneralInfo1.Visible	= true;
			userControlUserMusic1.Visible	= false;
			userControlUserItem1.Visible	= false;
			userControlUserMessage1.Visible	= false;
			userControl_UserGift1.Visible	= false;
			pictureBox1.Visible				= false;

			// The user index is passed as the first argument, with null as the second.
			userControlGeneralInfo1.OnUserFindSuccess( userControlUserFind1.USERINDEXID , null);
		}

		void userControlUserFind1_OnUserFindFailed(object sender, EventArgs e)
		{
			ViewingObroRelLogo();
		}

		/// <summary>
		/// Each menu handler below uses the same pattern: fall back to the logo when no user is
		/// selected, otherwise show only its own panel and hand it the current USERINDEXID.
		/// </summary>
		void userControlUserFind1_OnGeneralInfo(object sender, EventArgs e)
		{
			if( FindUserIndexIDCheck() == false )
			{
				ViewingObroRelLogo();
				return;
			}

			userControlGeneralInfo1.Visible	= true;
			userControlUserMusic1.Visible	= false;
			userControlUserItem1.Visible	= false;
			userControlUserMessage1.Visible	= false;
			userControl_UserGift1.Visible	= false;
			pictureBox1.Visible				= false;
			
			userControlGeneralInfo1.OnUserFindSuccess( userControlUserFind1.USERINDEXID , null);
		}

		void userControlUserFind1_OnMusic(object sender, EventArgs e)
		{
			if( FindUserIndexIDCheck() == false )
			{
				ViewingObroRelLogo();
				return;
			}

			userControlGeneralInfo1.Visible	= false;
			userControlUserMusic1.Visible	= true;
			userControlUserItem1.Visible	= false;
			userControlUserMessage1.Visible	= false;
			userControl_UserGift1.Visible	= false;
			pictureBox1.Visible				= false;
			
			userControlUserMusic1.OnUserFindSuccess( userControlUserFind1.USERINDEXID , null);
		}

		void userControlUserFind1_OnItem(object sender, EventArgs e)
		{
			if( FindUserIndexIDCheck() == false )
			{
				ViewingObroRelLogo();
				return;
			}

			userControlGeneralInfo1.Visible	= false;
			userControlUserMusic1.Visible	= false;
			userControlUserItem1.Visible	= true;
			userControlUserMessage1.Visible	= false;
			userControl_UserGift1.Visible	= false;
			pictureBox1.Visible				= false;
			
			userControlUserItem1.OnUserFindSuccess( userControlUserFind1.USERINDEXID , null);
		}

		void userControlUserFind1_OnMessage(object sender, EventArgs e)
		{
			if( FindUserIndexIDCheck() == false )
			{
				ViewingObroRelLogo();
				return;
			}

			userControlGeneralInfo1.Visible	= false;
			userControlUserMusic1.Visible	= false;
			userControlUserItem1.Visible	= false;
			userControlUserMessage1.Visible	= true;
			userControl_UserGift1.Visible	= false;
			pictureBox1.Visible				= false;
			
			userControlUserMessage1.OnUserFindSuccess( userControlUserFind1.USERINDEXID , null);
		}

		void userControlUserFind1_OnGift(object sender, EventArgs e)
		{
			if( FindUserIndexIDCheck() == false )
			{
				ViewingObroRelLogo();
				return;
			}

			userControlGeneralInfo1.Visible	= false;
			userControlUserMusic1.Visible	= false;
			userControlUserItem1.Visible	= false;
			userControlUserMessage1.Visible	= false;
			userControl_UserGift1.Visible	= true;
			pictureBox1.Visible				= false;
			
			userControl_UserGift1.OnUserFindSuccess( userControlUserFind1.USERINDEXID  , null);
		}

		/// <summary>
		/// Closing a detail view returns to the logo and asks the search panel to go back to its
		/// top node; InitEvent wires this close hook only for the general-info, music and message
		/// panels.
		/// </summary>
		void userControlGeneralInfo1_OnVisibleCloseButtonClick(object sender, EventArgs e )
		{
			ViewingObroRelLogo();
			userControlUserFind1.OnCloseToTopNode();
		}

		void userControlUserMusic1_OnVisibleCloseButtonClick(object sender, EventArgs e )
		{
			ViewingObroRelLogo();	
			userControlUserFind1.OnCloseToTopNode();
		}

		void userControlUserMessage1_OnVisibleCloseButtonClick(object sender, EventArgs e )
		{
			ViewingObroRelLogo();
			userControlUserFind1.OnCloseToTopNode();
		}

		#endregion
    }
}
