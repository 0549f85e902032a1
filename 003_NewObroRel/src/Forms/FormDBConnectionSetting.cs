/*
 * Hosts a fixed-size dialog filled by one database-connection settings panel, handed out as a
 * cached instance through INSTANCE. A static counter, cleared in the constructor and raised by
 * INSTANCE, falls back to 0 in Dispose so the next INSTANCE read builds a new dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace NewObroRel.Forms
{
	/// <summary>
	/// FormDBConnectionSetting에 대한 요약 설명입니다.
	/// </summary>
	public class FormDBConnectionSetting : System.Windows.Forms.Form
	{
		static FormDBConnectionSetting InstanceFormDBConnectionSetting = null;
		static int	nFormDBConnectionSettingInvoke = 0;
		
		private NewObroRel.UserControls.UserControlSettingDBConnection userControlSettingDBConnection1;
		public static FormDBConnectionSetting INSTANCE
		{
			get{
				// The dialog is rebuilt when none exists yet or when Dispose has brought the
				// counter down to 0.
				if( InstanceFormDBConnectionSetting == null || nFormDBConnectionSettingInvoke == 0 )
				{
					InstanceFormDBConnectionSetting = new FormDBConnectionSetting();
					nFormDBConnectionSettingInvoke++;
				}
				
				return InstanceFormDBConnectionSetting;
			}
		}
		
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormDBConnectionSetting()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			// Reset before INSTANCE increments it, so the counter reads 1 for the cached dialog
			// however many dialogs were built before.
			nFormDBConnectionSettingInvoke = 0;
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
			nFormDBConnectionSettingInvoke--;
		}

		#region Windows Form 디자이너에서 생성한 코드 
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDBConnectionSetting));
			this.userControlSettingDBConnection1 = new NewObroRel.UserControls.UserControlSettingDBConnection();
			this.SuspendLayout();
			// 
			// userControlSettingDBConnection1
			// 
			this.userControlSettingDBConnection1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlSettingDBConnection1.Location = new System.Drawing.Point(0, 0);
			this.userControlSettingDBConnection1.Name = "userControlSettingDBConnection1";
			this.userControlSettingDBConnection1.Size = new System.Drawing.Size(466, 125);
			this.userControlSettingDBConnection1.TabIndex = 0;
			// 
			// FormDBConnectionSetting
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(466, 125);
			this.Controls.Add(this.userControlSettingDBConnection1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormDBConnectionSetting";
			this.Text = "Database Connection";
			this.ResumeLayout(false);

		}
		#endregion
		
		void InitializeUserEvent()
		{
			// Plain assignment replaces any handler already stored in eventConnectionStringSave
			// instead of adding another one.
			userControlSettingDBConnection1.eventConnectionStringSave = new EventHandler( LoadIsConnection );			
		}

		void LoadIsConnection(object sender , EventArgs e)
		{
			MessageBox.Show(":aa");

		}
	}
}
