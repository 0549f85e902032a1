namespace NewObroRel.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using NewObroRel.Components;

	/// <summary>
	/// IP 관리 : 허용 IP 와 차단 IP 대역
	/// </summary>
	public class FormIPManager : System.Windows.Forms.Form
	{
		private static FormIPManager InstanceFormIPManager = null;
		private static int nFormIPManagerInvoke = 0;

		private NewObroRel.UserControls.UserControl_IPManager userControl_IPManager1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormIPManager()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			nFormIPManagerInvoke = 0;

			//
			//DB Connection
			//
			if (!ComponentDataBaseConnection.INSTANCE.Connect())
			{
				MessageBox.Show(this,"Set Configuration","Needs Setting",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			ComponentDataBaseConnection.INSTANCE.DisConnect();

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			nFormIPManagerInvoke--;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.userControl_IPManager1 = new NewObroRel.UserControls.UserControl_IPManager();
			this.SuspendLayout();
			// 
			// userControl_IPManager1
			// 
			this.userControl_IPManager1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControl_IPManager1.Location = new System.Drawing.Point(0, 0);
			this.userControl_IPManager1.Name = "userControl_IPManager1";
			this.userControl_IPManager1.Size = new System.Drawing.Size(920, 432);
			this.userControl_IPManager1.TabIndex = 0;
			// 
			// FormIPManager
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(920, 432);
			this.Controls.Add(this.userControl_IPManager1);
			this.Name = "FormIPManager";
			this.Text = "IP Manager";
			this.ResumeLayout(false);

		}
		#endregion

		public static FormIPManager INSTANCE
		{
			get
			{
				if(InstanceFormIPManager==null || nFormIPManagerInvoke==0)
				{
					InstanceFormIPManager = new FormIPManager();
					nFormIPManagerInvoke++;
				}
				return InstanceFormIPManager;
			}
		}
	}
}
