/*
 * Lets the user pick a set-item .dat file, lists its records, inserts them into the database on
 * Update, and shows the T_obrorel_SetItem_Info table read back from the database in the lower
 * grid. The Open handler fills the shared fields dwTotal and CSetItemData, and the Update handler
 * passes those same fields to the insert. Open therefore has to succeed before Update has anything
 * to send. After both Update and Load, the grid is refreshed from the database.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using NewObroRel.ConstData;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// 세트 아이템 데이터 파일 패치 (T_obrorel_SetItem_Info, T_obrorel_SetItem_Data)
	/// </summary>
	public class UserControl_SetItemPatch : System.Windows.Forms.UserControl
	{
		#region Data

		private System.Windows.Forms.GroupBox groupBox_2;
		private System.Windows.Forms.GroupBox groupBox_1;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.DataGrid GridSetItemDBList;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_SetItemFilePath;
		private PinkieControls.ButtonXP buttonXP_SetItemFileOpen;
		private PinkieControls.ButtonXP buttonXP_SetItemUpdate;
		private System.Windows.Forms.ListView listView_SetItemFileList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;

		/// <summary>
		/// Record count reported by the file loader. It is reset to 0 before each load and again if
		/// loading throws, so an Update after a failed Open passes a zero count.
		/// </summary>
		public int dwTotal = 0;
		public ClassSetItemData[] CSetItemData;

		private System.ComponentModel.Container components = null;

		#endregion

		public UserControl_SetItemPatch()
		{
			InitializeComponent();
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
		}

		private void InitializeComponent()
		{
			this.groupBox_2 = new System.Windows.Forms.GroupBox();
			this.listView_SetItemFileList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox_1 = new System.Windows.Forms.GroupBox();
			this.GridSetItemDBList = new System.Windows.Forms.DataGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_SetItemFilePath = new System.Windows.Forms.TextBox();
			this.buttonXP_SetItemFileOpen = new PinkieControls.ButtonXP();
			this.buttonXP_SetItemUpdate = new PinkieControls.ButtonXP();
			this.groupBox_2.SuspendLayout();
			this.groupBox_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridSetItemDBList)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_2
			// 
			this.groupBox_2.Controls.Add(this.listView_SetItemFileList);
			this.groupBox_2.Controls.Add(this.label1);
			this.groupBox_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_2.Location = new System.Drawing.Point(0, 32);
			this.groupBox_2.Name = "groupBox_2";
			this.groupBox_2.Size = new System.Drawing.Size(696, 224);
			this.groupBox_2.TabIndex = 34;
			this.groupBox_2.TabStop = false;
			// 
			// listView_SetItemFileList
			// 
			this.listView_SetItemFileList.BackColor = System.Drawing.SystemColors.Window;
			this.listView_SetItemFileList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_SetItemFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7});
			this.listView_SetItemFileList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_SetItemFileList.FullRowSelect = true;
			this.listView_SetItemFileList.GridLines = true;
			this.listView_SetItemFileList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView_SetItemFileList.Location = new System.Drawing.Point(3, 40);
			this.listView_SetItemFileList.Name = "listView_SetItemFileList";
			this.listView_SetItemFileList.Size = new System.Drawing.Size(690, 181);
			this.listView_SetItemFileList.TabIndex = 40;
			this.listView_SetItemFileList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ID";
			this.columnHeader1.Width = 50;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "NAME";
			this.columnHeader2.Width = 160;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "DCRate";
			this.columnHeader3.Width = 60;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "SEX";
			this.columnHeader4.Width = 40;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "PLANET";
			this.columnHeader5.Width = 60;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "COUNT";
			this.columnHeader6.Width = 50;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "DESCRIBE";
			this.columnHeader7.Width = 240;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label1.Location = new System.Drawing.Point(3, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(690, 23);
			this.label1.TabIndex = 36;
			this.label1.Text = "   SetItem File List";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox_1
			// 
			this.groupBox_1.Controls.Add(this.GridSetItemDBList);
			this.groupBox_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_1.Location = new System.Drawing.Point(0, 259);
			this.groupBox_1.Name = "groupBox_1";
			this.groupBox_1.Size = new System.Drawing.Size(696, 213);
			this.groupBox_1.TabIndex = 35;
			this.groupBox_1.TabStop = false;
			// 
			// GridSetItemDBList
			// 
			this.GridSetItemDBList.AlternatingBackColor = System.Drawing.Color.WhiteSmoke;
			this.GridSetItemDBList.BackColor = System.Drawing.Color.Gainsboro;
			this.GridSetItemDBList.BackgroundColor = System.Drawing.Color.DarkGray;
			this.GridSetItemDBList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.GridSetItemDBList.CaptionBackColor = System.Drawing.Color.Gray;
			this.GridSetItemDBList.CaptionFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.GridSetItemDBList.CaptionForeColor = System.Drawing.Color.White;
			this.GridSetItemDBList.CaptionText = "   SetItem Data List";
			this.GridSetItemDBList.DataMember = "";
			this.GridSetItemDBList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridSetItemDBList.FlatMode = true;
			this.GridSetItemDBList.HeaderForeColor = System.Drawing.Color.DarkGray;
			this.GridSetItemDBList.Location = new System.Drawing.Point(3, 17);
			this.GridSetItemDBList.Name = "GridSetItemDBList";
			this.GridSetItemDBList.PreferredColumnWidth = 92;
			this.GridSetItemDBList.ReadOnly = true;
			this.GridSetItemDBList.RowHeaderWidth = 15;
			this.GridSetItemDBList.Size = new System.Drawing.Size(690, 193);
			this.GridSetItemDBList.TabIndex = 36;
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(0, 256);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(696, 3);
			this.splitter2.TabIndex = 37;
			this.splitter2.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.textBox_SetItemFilePath);
			this.panel2.Controls.Add(this.buttonXP_SetItemFileOpen);
			this.panel2.Controls.Add(this.buttonXP_SetItemUpdate);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(696, 32);
			this.panel2.TabIndex = 38;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.label2.Location = new System.Drawing.Point(9, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(111, 21);
			this.label2.TabIndex = 37;
			this.label2.Text = "   SetItem File Path";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox_SetItemFilePath
			// 
			this.textBox_SetItemFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_SetItemFilePath.Location = new System.Drawing.Point(120, 7);
			this.textBox_SetItemFilePath.Name = "textBox_SetItemFilePath";
			this.textBox_SetItemFilePath.ReadOnly = true;
			this.textBox_SetItemFilePath.Size = new System.Drawing.Size(440, 21);
			this.textBox_SetItemFilePath.TabIndex = 35;
			this.textBox_SetItemFilePath.Text = "";
			// 
			// buttonXP_SetItemFileOpen
			// 
			this.buttonXP_SetItemFileOpen.DefaultScheme = true;
			this.buttonXP_SetItemFileOpen.Hint = "Open the SetItem data file";
			this.buttonXP_SetItemFileOpen.Location = new System.Drawing.Point(568, 5);
			this.buttonXP_SetItemFileOpen.Name = "buttonXP_SetItemFileOpen";
			this.buttonXP_SetItemFileOpen.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXP_SetItemFileOpen.Size = new System.Drawing.Size(56, 24);
			this.buttonXP_SetItemFileOpen.TabIndex = 34;
			this.buttonXP_SetItemFileOpen.Text = "Open";
			this.buttonXP_SetItemFileOpen.Click += new System.EventHandler(this.buttonXP_SetItemFileOpen_Click);
			// 
			// buttonXP_SetItemUpdate
			// 
			this.buttonXP_SetItemUpdate.DefaultScheme = true;
			this.buttonXP_SetItemUpdate.Hint = "Insert the new SetItem data into the database";
			this.buttonXP_SetItemUpdate.Location = new System.Drawing.Point(628, 5);
			this.buttonXP_SetItemUpdate.Name = "buttonXP_SetItemUpdate";
			this.buttonXP_SetItemUpdate.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXP_SetItemUpdate.Size = new System.Drawing.Size(60, 24);
			this.buttonXP_SetItemUpdate.TabIndex = 36;
			this.buttonXP_SetItemUpdate.Text = "Update";
			this.buttonXP_SetItemUpdate.Click += new System.EventHandler(this.buttonXP_SetItemUpdate_Click);
			// 
			// UserControl_SetItemPatch
			// 
			this.Controls.Add(this.groupBox_1);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox_2);
			this.Controls.Add(this.panel2);
			this.Name = "UserControl_SetItemPatch";
			this.Size = new System.Drawing.Size(696, 472);
			this.Load += new System.EventHandler(this.UserControl_SetItemPatch_Load);
			this.groupBox_2.ResumeLayout(false);
			this.groupBox_1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridSetItemDBList)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void buttonXP_SetItemUpdate_Click(object sender, System.EventArgs e)
		{
			// Both fields go by ref, so the insert may change them before the grid is refreshed to
			// show the inserted rows.
			Components.ComponentDataBaseConnection.INSTANCE.SetItemDBInsert(ref this.dwTotal, ref this.CSetItemData);
			SetItemDataGridUpdate();
		}

		public void UserControl_SetItemPatch_Load(object sender, System.EventArgs e)
		{
			try
			{
				SetItemDataGridUpdate();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
				return;
			}
		}

		public void SetItemDataGridUpdate()
		{
			// DataSet.Clear empties every table in the shared dataset, not only the set-item
			// table, so repeated refreshes don't add rows on top of old ones.
			Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.Clear();
			Components.ComponentDataBaseConnection.INSTANCE.ADAPTERSETITEMDATA.Fill(Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_SetItem_Info);
			GridSetItemDBList.DataSource = Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_SetItem_Info;
		}

		private void buttonXP_SetItemFileOpen_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog openfiledialog1 = new OpenFileDialog();
			// Only .dat files whose name contains "setitem" are offered.
			openfiledialog1.Filter = "SETITEMDATA File (*.dat)|*setitem*.dat";

			if (openfiledialog1.ShowDialog() != DialogResult.OK)
				return;

			dwTotal = 0;
			textBox_SetItemFilePath.Text = openfiledialog1.FileName;
			listView_SetItemFileList.Items.Clear();
			ClassSetItemFileLoad SetItemFileDataLoad = null;
			try
			{
				SetItemFileDataLoad = new ClassSetItemFileLoad(openfiledialog1.FileName);
				SetItemFileDataLoad.getSetItemDataAll(ref CSetItemData, ref dwTotal);
			}
			catch (Exception exception)
			{
				dwTotal = 0;
				MessageBox.Show(exception.Message);
				return;
			}
			finally
			{
				// Runs on success and also on the early return from catch, so the file is closed
				// either way.
				if (SetItemFileDataLoad != null)
					SetItemFileDataLoad.setItemFileClose();
			}

			listView_SetItemFileList.BeginUpdate();
			// The loop stops at dwTotal - 1, so with dwTotal 5 it lists indices 0 to 3, and with 0
			// or 1 the list stays empty.
			for(int i = 0; i < dwTotal - 1; i++)
			{
				listView_SetItemFileList.Items.Add(new ListViewItem(new string[] { CSetItemData[i].setItem_ID.ToString(), CSetItemData[i].set_name, CSetItemData[i].fDisCountRate.ToString(),
					CSetItemData[i].sex, CSetItemData[i].planet.ToString(), CSetItemData[i].bElementCount.ToString(), CSetItemData[i].set_desc }, -1));
			}
			listView_SetItemFileList.EndUpdate();
		}
	}
}
