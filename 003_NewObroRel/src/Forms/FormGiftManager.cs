namespace NewObroRel.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using NewObroRel.Components;

	/// <summary>
	/// 유저 선물 : 아이템 또는 곡을 유저 목록에게 준다
	/// </summary>
	public class FormGiftManager : System.Windows.Forms.Form
	{
		private static FormGiftManager InstanceFormGiftManager = null;
		private static int nFormGiftManagerInvoke = 0;

		private NewObroRel.UserControls.UserControl_GiftManager userControl_GiftManager1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormGiftManager()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			nFormGiftManagerInvoke = 0;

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
			nFormGiftManagerInvoke--;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.userControl_GiftManager1 = new NewObroRel.UserControls.UserControl_GiftManager();
			this.SuspendLayout();
			// 
			// userControl_GiftManager1
			// 
			this.userControl_GiftManager1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControl_GiftManager1.Location = new System.Drawing.Point(0, 0);
			this.userControl_GiftManager1.Name = "userControl_GiftManager1";
			this.userControl_GiftManager1.Size = new System.Drawing.Size(672, 424);
			this.userControl_GiftManager1.TabIndex = 0;
			// 
			// FormGiftManager
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(672, 424);
			this.Controls.Add(this.userControl_GiftManager1);
			this.Name = "FormGiftManager";
			this.Text = "Gift Manager";
			this.ResumeLayout(false);

		}
		#endregion

		public static FormGiftManager INSTANCE
		{
			get
			{
				if(InstanceFormGiftManager==null || nFormGiftManagerInvoke==0)
				{
					InstanceFormGiftManager = new FormGiftManager();
					nFormGiftManagerInvoke++;
				}
				return InstanceFormGiftManager;
			}
		}
	}
}
