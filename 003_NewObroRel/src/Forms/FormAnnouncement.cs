using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NewObroRel.Forms
{
	/// <summary>
	/// 공지사항 : 게임(GM) 서버 목록을 관리하고 공지를 보낸다
	/// </summary>
	public class FormAnnouncement : System.Windows.Forms.Form
	{
		static FormAnnouncement InstanceFormAnnouncement = null;
		static int nFormAnnouncementInvoke = 0;

		private NewObroRel.UserControls.UserControlAnnouncement userControlAnnouncement1;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public static FormAnnouncement INSTANCE
		{
			get{
				if( InstanceFormAnnouncement == null || nFormAnnouncementInvoke == 0 )
				{
					InstanceFormAnnouncement = new FormAnnouncement();
					nFormAnnouncementInvoke++;
				}
				return InstanceFormAnnouncement;
			}
		}

		public FormAnnouncement()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			nFormAnnouncementInvoke = 0;

			InitializeEvents();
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
			nFormAnnouncementInvoke--;
		}

		#region Windows Form 디자이너에서 생성한 코드 
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.userControlAnnouncement1 = new NewObroRel.UserControls.UserControlAnnouncement();
			this.SuspendLayout();
			// 
			// userControlAnnouncement1
			// 
			this.userControlAnnouncement1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlAnnouncement1.Location = new System.Drawing.Point(0, 0);
			this.userControlAnnouncement1.Name = "userControlAnnouncement1";
			this.userControlAnnouncement1.Size = new System.Drawing.Size(504, 512);
			this.userControlAnnouncement1.TabIndex = 0;
			// 
			// FormAnnouncement
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(504, 512);
			this.Controls.Add(this.userControlAnnouncement1);
			this.Name = "FormAnnouncement";
			this.Text = "Announcement";
			this.ResumeLayout(false);

		}
		#endregion

		void InitializeEvents()
		{
			userControlAnnouncement1.OnRestartForm += new EventHandler(userControlAnnouncement1_OnRestartForm);
		}

		/// <summary>
		/// 서버 목록을 저장하면 다시 열어 목록을 읽고 서버에 다시 접속한다
		/// </summary>
		private void userControlAnnouncement1_OnRestartForm(object sender, EventArgs e)
		{
			Close();
			FormAnnouncement.INSTANCE.Show();
		}
	}
}
