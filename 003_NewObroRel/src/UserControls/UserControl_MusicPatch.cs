/*
 * Reads a music data file picked by the user into arrays, lists its entries, and shows the current
 * T_obrorel_music_data table from the shared ComponentDataBaseConnection instance in a grid.
 * Update hands the loaded count and CMusicData to MusicDBInsert and then reloads the grid. Open
 * has to come first: dwTotal stays 0 until a file is read without error.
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
	/// 음원 데이터 파일 패치 (T_obrorel_music_data)
	/// </summary>
	public class UserControl_MusicPatch : System.Windows.Forms.UserControl
	{
		#region Data

		private System.Windows.Forms.GroupBox groupBox_2;
		private System.Windows.Forms.GroupBox groupBox_1;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.DataGrid GridMusicDBList;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_MusicFilePath;
		private PinkieControls.ButtonXP buttonXP_MusicFileOpen;
		private PinkieControls.ButtonXP buttonXP_MusicUpdate;
		private System.Windows.Forms.ListView listView_MusicFileList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;

		/// <summary>
		/// Entry count from the last opened file; both the list loop and MusicDBInsert receive it.
		/// </summary>
		public int dwTotal = 0;
		/// <summary>
		/// Filled by getMusicDataAll; entries 0 to dwTotal-1 are the ones listed.
		/// </summary>
		public ClassMusicData[] CMusicData;
		public ClassAddMusicData[] CAddMusicData;

		private System.ComponentModel.Container components = null;

		#endregion

		public UserControl_MusicPatch()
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
			this.listView_MusicFileList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox_1 = new System.Windows.Forms.GroupBox();
			this.GridMusicDBList = new System.Windows.Forms.DataGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_MusicFilePath = new System.Windows.Forms.TextBox();
			this.buttonXP_MusicFileOpen = new PinkieControls.ButtonXP();
			this.buttonXP_MusicUpdate = new PinkieControls.ButtonXP();
			this.groupBox_2.SuspendLayout();
			this.groupBox_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridMusicDBList)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_2
			// 
			this.groupBox_2.Controls.Add(this.listView_MusicFileList);
			this.groupBox_2.Controls.Add(this.label1);
			this.groupBox_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_2.Location = new System.Drawing.Point(0, 32);
			this.groupBox_2.Name = "groupBox_2";
			this.groupBox_2.Size = new System.Drawing.Size(696, 224);
			this.groupBox_2.TabIndex = 34;
			this.groupBox_2.TabStop = false;
			// 
			// listView_MusicFileList
			// 
			this.listView_MusicFileList.BackColor = System.Drawing.SystemColors.Window;
			this.listView_MusicFileList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_MusicFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7});
			this.listView_MusicFileList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_MusicFileList.FullRowSelect = true;
			this.listView_MusicFileList.GridLines = true;
			this.listView_MusicFileList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView_MusicFileList.Location = new System.Drawing.Point(3, 40);
			this.listView_MusicFileList.Name = "listView_MusicFileList";
			this.listView_MusicFileList.Size = new System.Drawing.Size(690, 181);
			this.listView_MusicFileList.TabIndex = 40;
			this.listView_MusicFileList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ID";
			this.columnHeader1.Width = 50;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "TITLE";
			this.columnHeader2.Width = 160;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "ARTIST";
			this.columnHeader3.Width = 120;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "EDITOR";
			this.columnHeader4.Width = 100;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "GEM";
			this.columnHeader5.Width = 60;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "MCASH";
			this.columnHeader6.Width = 60;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "BPM";
			this.columnHeader7.Width = 60;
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
			this.label1.Text = "   Music File List";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox_1
			// 
			this.groupBox_1.Controls.Add(this.GridMusicDBList);
			this.groupBox_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_1.Location = new System.Drawing.Point(0, 259);
			this.groupBox_1.Name = "groupBox_1";
			this.groupBox_1.Size = new System.Drawing.Size(696, 213);
			this.groupBox_1.TabIndex = 35;
			this.groupBox_1.TabStop = false;
			// 
			// GridMusicDBList
			// 
			this.GridMusicDBList.AlternatingBackColor = System.Drawing.Color.WhiteSmoke;
			this.GridMusicDBList.BackColor = System.Drawing.Color.Gainsboro;
			this.GridMusicDBList.BackgroundColor = System.Drawing.Color.DarkGray;
			this.GridMusicDBList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.GridMusicDBList.CaptionBackColor = System.Drawing.Color.Gray;
			this.GridMusicDBList.CaptionFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.GridMusicDBList.CaptionForeColor = System.Drawing.Color.White;
			this.GridMusicDBList.CaptionText = "   Music Data List";
			this.GridMusicDBList.DataMember = "";
			this.GridMusicDBList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridMusicDBList.FlatMode = true;
			this.GridMusicDBList.HeaderForeColor = System.Drawing.Color.DarkGray;
			this.GridMusicDBList.Location = new System.Drawing.Point(3, 17);
			this.GridMusicDBList.Name = "GridMusicDBList";
			this.GridMusicDBList.PreferredColumnWidth = 92;
			this.GridMusicDBList.ReadOnly = true;
			this.GridMusicDBList.RowHeaderWidth = 15;
			this.GridMusicDBList.Size = new System.Drawing.Size(690, 193);
			this.GridMusicDBList.TabIndex = 36;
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
			this.panel2.Controls.Add(this.textBox_MusicFilePath);
			this.panel2.Controls.Add(this.buttonXP_MusicFileOpen);
			this.panel2.Controls.Add(this.buttonXP_MusicUpdate);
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
			this.label2.Text = "   Music File Path";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox_MusicFilePath
			// 
			this.textBox_MusicFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_MusicFilePath.Location = new System.Drawing.Point(120, 7);
			this.textBox_MusicFilePath.Name = "textBox_MusicFilePath";
			this.textBox_MusicFilePath.ReadOnly = true;
			this.textBox_MusicFilePath.Size = new System.Drawing.Size(440, 21);
			this.textBox_MusicFilePath.TabIndex = 35;
			this.textBox_MusicFilePath.Text = "";
			// 
			// buttonXP_MusicFileOpen
			// 
			this.buttonXP_MusicFileOpen.DefaultScheme = true;
			this.buttonXP_MusicFileOpen.Hint = "Open the Music data file";
			this.buttonXP_MusicFileOpen.Location = new System.Drawing.Point(568, 5);
			this.buttonXP_MusicFileOpen.Name = "buttonXP_MusicFileOpen";
			this.buttonXP_MusicFileOpen.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXP_MusicFileOpen.Size = new System.Drawing.Size(56, 24);
			this.buttonXP_MusicFileOpen.TabIndex = 34;
			this.buttonXP_MusicFileOpen.Text = "Open";
			this.buttonXP_MusicFileOpen.Click += new System.EventHandler(this.buttonXP_MusicFileOpen_Click);
			// 
			// buttonXP_MusicUpdate
			// 
			this.buttonXP_MusicUpdate.DefaultScheme = true;
			this.buttonXP_MusicUpdate.Hint = "Insert the new Music data into the database";
			this.buttonXP_MusicUpdate.Location = new System.Drawing.Point(628, 5);
			this.buttonXP_MusicUpdate.Name = "buttonXP_MusicUpdate";
			this.buttonXP_MusicUpdate.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXP_MusicUpdate.Size = new System.Drawing.Size(60, 24);
			this.buttonXP_MusicUpdate.TabIndex = 36;
			this.buttonXP_MusicUpdate.Text = "Update";
			this.buttonXP_MusicUpdate.Click += new System.EventHandler(this.buttonXP_MusicUpdate_Click);
			// 
			// UserControl_MusicPatch
			// 
			this.Controls.Add(this.groupBox_1);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox_2);
			this.Controls.Add(this.panel2);
			this.Name = "UserControl_MusicPatch";
			this.Size = new System.Drawing.Size(696, 472);
			this.Load += new System.EventHandler(this.UserControl_MusicPatch_Load);
			this.groupBox_2.ResumeLayout(false);
			this.groupBox_1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridMusicDBList)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void buttonXP_MusicUpdate_Click(object sender, System.EventArgs e)
		{
			// Both values go by ref, so the call may change them; the grid is then refilled from
			// the database.
			Components.ComponentDataBaseConnection.INSTANCE.MusicDBInsert(ref this.dwTotal, ref this.CMusicData);
			MusicDataGridUpdate();
		}

		public void UserControl_MusicPatch_Load(object sender, System.EventArgs e)
		{
			try
			{
				MusicDataGridUpdate();
			}
			catch (Exception exception)
			{
				// A failure while filling the grid is shown in a message box instead of escaping
				// the Load event.
				MessageBox.Show(exception.Message);
				return;
			}
		}

		public void MusicDataGridUpdate()
		{
			// DataSet.Clear empties every table in PATCHDATASET, not only T_obrorel_music_data,
			// before the music table is refilled and bound.
			Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.Clear();
			Components.ComponentDataBaseConnection.INSTANCE.ADAPTERMUSICDATA.Fill(Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_music_data);
			GridMusicDBList.DataSource = Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_music_data;
		}

		private void buttonXP_MusicFileOpen_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog openfiledialog1 = new OpenFileDialog();
			// Offers only .dat files whose names contain "music".
			openfiledialog1.Filter = "MUSICDATA File (*.dat)|*music*.dat";

			if (openfiledialog1.ShowDialog() != DialogResult.OK)
				return;

			// Count and list are reset before reading, so a failed read leaves nothing listed.
			dwTotal = 0;
			textBox_MusicFilePath.Text = openfiledialog1.FileName;
			listView_MusicFileList.Items.Clear();
			ClassMusicFileLoad MusicFileDataLoad = null;
			try
			{
				MusicFileDataLoad = new ClassMusicFileLoad(openfiledialog1.FileName);
				MusicFileDataLoad.getMusicDataAll(ref CMusicData, ref CAddMusicData, ref dwTotal);
			}
			catch (Exception exception)
			{
				// Reset again because getMusicDataAll may have changed it before throwing, so
				// Update then passes a count of 0.
				dwTotal = 0;
				MessageBox.Show(exception.Message);
				return;
			}
			finally
			{
				// The loader is closed whether the read succeeded or threw, even though the catch
				// has already returned.
				if (MusicFileDataLoad != null)
					MusicFileDataLoad.musicFileClose();
			}

			listView_MusicFileList.BeginUpdate();
			for(int i = 0; i < dwTotal; i++)
			{
				// Columns follow the header order ID, TITLE, ARTIST, EDITOR, GEM, MCASH, BPM; the
				// MCASH column shows dwPrice.
				listView_MusicFileList.Items.Add(new ListViewItem(new string[] { CMusicData[i].dwMusicID.ToString(), CMusicData[i].szTitle, CMusicData[i].szArtist,
					CMusicData[i].szEditor, CMusicData[i].dwGem.ToString(), CMusicData[i].dwPrice.ToString(), CMusicData[i].fBPM.ToString() }, -1));
			}
			listView_MusicFileList.EndUpdate();
		}
	}
}
