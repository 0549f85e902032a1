/*
 * Hosts a small login window, centered on the screen and filled by one login panel, and relays
 * that panel's success event outward through OnLogInSuccessToMain. INSTANCE caches one window and
 * builds a new one after Dispose lowers the static counter to 0.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace NewObroRel.Forms
{
	/// <summary>
	/// FormLogIn에 대한 요약 설명입니다.
	/// </summary>
	public class FormLogIn : System.Windows.Forms.Form
	{
		static FormLogIn InstanceFormLogIn = null;
		static int	nFormLogInInvoke = 0;
		/// <summary>
		/// Invoked directly when the panel reports success, so it must be assigned before a login
		/// can succeed.
		/// </summary>
		internal System.EventHandler OnLogInSuccessToMain;
		private NewObroRel.UserControls.UserControlLogIn userControlLogIn1;
		
		public static FormLogIn INSTANCE
		{
			get{
				if( InstanceFormLogIn == null || nFormLogInInvoke == 0)
				{
					InstanceFormLogIn = new FormLogIn();
					nFormLogInInvoke++;
				}
				return InstanceFormLogIn;
			}
		}

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormLogIn()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			// Cleared here so the increment in INSTANCE leaves the counter at 1 for the cached
			// window.
			nFormLogInInvoke = 0;

			// Must run after InitializeComponent, which creates the panel whose event is
			// subscribed.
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
			nFormLogInInvoke--;
		}

		#region Windows Form 디자이너에서 생성한 코드 
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormLogIn));
			this.userControlLogIn1 = new NewObroRel.UserControls.UserControlLogIn();
			this.SuspendLayout();
			// 
			// userControlLogIn1
			// 
			this.userControlLogIn1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlLogIn1.Location = new System.Drawing.Point(0, 0);
			this.userControlLogIn1.Name = "userControlLogIn1";
			this.userControlLogIn1.Size = new System.Drawing.Size(266, 95);
			this.userControlLogIn1.TabIndex = 0;
			// 
			// FormLogIn
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(266, 95);
			this.Controls.Add(this.userControlLogIn1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormLogIn";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "LogIn";
			this.ResumeLayout(false);

		}
		#endregion
		
		void InitializeEvents()
		{
			userControlLogIn1.OnLogInSuccess += new EventHandler( userControlLogIn_OnLogInSuccess );
		}

		private void userControlLogIn_OnLogInSuccess(object sender , EventArgs e )
		{
			// Forwards the panel's own sender with null event arguments.
			OnLogInSuccessToMain( sender , null );
		}
	}
}
