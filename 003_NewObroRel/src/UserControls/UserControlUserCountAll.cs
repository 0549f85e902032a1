/*
 * Shows the rows of T_obrorel_count_today in a read-only grid that fills the control, reloading
 * them from the shared ComponentDataBaseConnection instance each time the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NewObroRel.Components;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// DB Manager : 날짜별 접속자 수 (T_obrorel_count_today)
	/// </summary>
	public class UserControlUserCountAll : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.DataGrid dataGridUserCount;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlUserCountAll()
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
			this.dataGridUserCount = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dataGridUserCount)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridUserCount
			// 
			this.dataGridUserCount.AlternatingBackColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridUserCount.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dataGridUserCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridUserCount.CaptionBackColor = System.Drawing.Color.Gray;
			this.dataGridUserCount.CaptionForeColor = System.Drawing.Color.White;
			this.dataGridUserCount.CaptionText = "   User Count";
			this.dataGridUserCount.DataMember = "";
			this.dataGridUserCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridUserCount.FlatMode = true;
			this.dataGridUserCount.Location = new System.Drawing.Point(0, 0);
			this.dataGridUserCount.Name = "dataGridUserCount";
			this.dataGridUserCount.PreferredColumnWidth = 120;
			this.dataGridUserCount.ReadOnly = true;
			this.dataGridUserCount.Size = new System.Drawing.Size(488, 372);
			this.dataGridUserCount.TabIndex = 0;
			// 
			// UserControlUserCountAll
			// 
			this.Controls.Add(this.dataGridUserCount);
			this.Name = "UserControlUserCountAll";
			this.Size = new System.Drawing.Size(488, 372);
			this.Load += new System.EventHandler(this.UserControlUserCountAll_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridUserCount)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void UserControlUserCountAll_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Emptied before Fill so rows from an earlier load are not kept alongside the new
				// ones.
				ComponentDataBaseConnection.INSTANCE.GAMEDATASET.T_obrorel_count_today.Clear();
				ComponentDataBaseConnection.INSTANCE.ADAPTERUSERCOUNT.Fill(ComponentDataBaseConnection.INSTANCE.GAMEDATASET.T_obrorel_count_today);
				dataGridUserCount.DataSource = ComponentDataBaseConnection.INSTANCE.GAMEDATASET.T_obrorel_count_today;
			}
			catch(Exception exception)
			{
				// An error while clearing, filling or binding is reported here, and the grid keeps
				// whatever it was bound to before.
				MessageBox.Show(this, exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
