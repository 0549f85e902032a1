/*
 * Lets the user open an item .dat file, read its records into an array and list them, and shows
 * the database item table in a read-only grid. The open handler resets dwTotal, creates a
 * ClassItemFileLoad for the chosen path, and fills CItemData and dwTotal through ref. The update
 * button hands that same array and count by ref to the shared database connection's ItemDBInsert,
 * then reloads the grid. The record array and count are set only by the open handler, so the file
 * has to be opened before the update button has any records to insert.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using NewObroRel.ConstData;
using System.Collections.Generic;

namespace NewObroRel.UserControls
{
	public class UserControl_ItemPatch : System.Windows.Forms.UserControl
	{
		#region Data

		private System.Windows.Forms.GroupBox groupBox_2;
		private System.Windows.Forms.GroupBox groupBox_1;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.DataGrid GridItemDBList;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_ItemFilePath;
		private System.Windows.Forms.Button button_ItemFileOpen;
		private System.Windows.Forms.Button button_ItemUpdate;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListView listView_ItemFileList;

		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;

		/// <summary>
		/// Record count filled by getItemDataAll; it bounds the list loop and is passed to
		/// ItemDBInsert. It is reset to 0 on every open and on a read failure.
		/// </summary>
		public int dwTotal = 0;
		ClassItemFileLoad ItemFileDataLoad;
		/// <summary>
		/// Filled by the loader through ref and passed on by ref to ItemDBInsert; a later open
		/// replaces it only when a file is actually chosen.
		/// </summary>
		public ClassItemData[] CItemData;

		private System.ComponentModel.Container components = null;

		#endregion

		public UserControl_ItemPatch()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControl_ItemPatch));
			this.groupBox_2 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.listView_ItemFileList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox_1 = new System.Windows.Forms.GroupBox();
			this.GridItemDBList = new System.Windows.Forms.DataGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_ItemFilePath = new System.Windows.Forms.TextBox();
			this.button_ItemFileOpen = new System.Windows.Forms.Button();
			this.button_ItemUpdate = new System.Windows.Forms.Button();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox_2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridItemDBList)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_2
			// 
			this.groupBox_2.Controls.Add(this.panel1);
			this.groupBox_2.Controls.Add(this.label1);
			this.groupBox_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_2.Location = new System.Drawing.Point(0, 32);
			this.groupBox_2.Name = "groupBox_2";
			this.groupBox_2.Size = new System.Drawing.Size(696, 224);
			this.groupBox_2.TabIndex = 34;
			this.groupBox_2.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.listView_ItemFileList);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(690, 181);
			this.panel1.TabIndex = 40;
			// 
			// listView_ItemFileList
			// 
			this.listView_ItemFileList.BackColor = System.Drawing.SystemColors.Window;
			this.listView_ItemFileList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_ItemFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
			this.listView_ItemFileList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_ItemFileList.FullRowSelect = true;
			this.listView_ItemFileList.GridLines = true;
			this.listView_ItemFileList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView_ItemFileList.Location = new System.Drawing.Point(0, 0);
			this.listView_ItemFileList.Name = "listView_ItemFileList";
			this.listView_ItemFileList.Size = new System.Drawing.Size(690, 181);
			this.listView_ItemFileList.TabIndex = 40;
			this.listView_ItemFileList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ID";
			this.columnHeader1.Width = 30;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "NAME";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 100;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "GEM";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "MCASH";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "VAL";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 40;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "KIND";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 80;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "DESCRIBE";
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader7.Width = 300;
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
			this.label1.Text = "   Item File List";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox_1
			// 
			this.groupBox_1.Controls.Add(this.GridItemDBList);
			this.groupBox_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_1.Location = new System.Drawing.Point(0, 259);
			this.groupBox_1.Name = "groupBox_1";
			this.groupBox_1.Size = new System.Drawing.Size(696, 208);
			this.groupBox_1.TabIndex = 35;
			this.groupBox_1.TabStop = false;
			// 
			// GridItemDBList
			// 
			this.GridItemDBList.AlternatingBackColor = System.Drawing.Color.WhiteSmoke;
			this.GridItemDBList.BackColor = System.Drawing.Color.Gainsboro;
			this.GridItemDBList.BackgroundColor = System.Drawing.Color.DarkGray;
			this.GridItemDBList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.GridItemDBList.CaptionBackColor = System.Drawing.Color.Gray;
			this.GridItemDBList.CaptionFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.GridItemDBList.CaptionForeColor = System.Drawing.Color.White;
			this.GridItemDBList.CaptionText = "   Item Data List";
			this.GridItemDBList.DataMember = "";
			this.GridItemDBList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridItemDBList.FlatMode = true;
			this.GridItemDBList.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.GridItemDBList.ForeColor = System.Drawing.Color.Black;
			this.GridItemDBList.GridLineColor = System.Drawing.Color.Silver;
			this.GridItemDBList.HeaderBackColor = System.Drawing.Color.Black;
			this.GridItemDBList.HeaderFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.GridItemDBList.HeaderForeColor = System.Drawing.Color.DarkGray;
			this.GridItemDBList.LinkColor = System.Drawing.Color.DarkSlateBlue;
			this.GridItemDBList.Location = new System.Drawing.Point(3, 17);
			this.GridItemDBList.Name = "GridItemDBList";
			this.GridItemDBList.ParentRowsBackColor = System.Drawing.Color.LightGray;
			this.GridItemDBList.ParentRowsForeColor = System.Drawing.Color.Black;
			this.GridItemDBList.PreferredColumnWidth = 92;
			this.GridItemDBList.PreferredRowHeight = 11;
			this.GridItemDBList.ReadOnly = true;
			this.GridItemDBList.RowHeaderWidth = 15;
			this.GridItemDBList.SelectionBackColor = System.Drawing.Color.Moccasin;
			this.GridItemDBList.SelectionForeColor = System.Drawing.Color.Black;
			this.GridItemDBList.Size = new System.Drawing.Size(690, 188);
			this.GridItemDBList.TabIndex = 36;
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
			this.panel2.Controls.Add(this.textBox_ItemFilePath);
			this.panel2.Controls.Add(this.button_ItemFileOpen);
			this.panel2.Controls.Add(this.button_ItemUpdate);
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
			this.label2.Text = "   Item File Path";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox_ItemFilePath
			// 
			this.textBox_ItemFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_ItemFilePath.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.textBox_ItemFilePath.Location = new System.Drawing.Point(120, 7);
			this.textBox_ItemFilePath.Name = "textBox_ItemFilePath";
			this.textBox_ItemFilePath.Size = new System.Drawing.Size(488, 21);
			this.textBox_ItemFilePath.TabIndex = 35;
			this.textBox_ItemFilePath.Text = "";
			// 
			// button_ItemFileOpen
			// 
			this.button_ItemFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("button_ItemFileOpen.Image")));
			this.button_ItemFileOpen.Location = new System.Drawing.Point(617, 5);
			this.button_ItemFileOpen.Name = "button_ItemFileOpen";
			this.button_ItemFileOpen.Size = new System.Drawing.Size(24, 24);
			this.button_ItemFileOpen.TabIndex = 34;
			this.button_ItemFileOpen.Click += new System.EventHandler(this.button_ItemFileOpen_Click);
			// 
			// button_ItemUpdate
			// 
			this.button_ItemUpdate.Image = ((System.Drawing.Image)(resources.GetObject("button_ItemUpdate.Image")));
			this.button_ItemUpdate.Location = new System.Drawing.Point(641, 5);
			this.button_ItemUpdate.Name = "button_ItemUpdate";
			this.button_ItemUpdate.Size = new System.Drawing.Size(24, 24);
			this.button_ItemUpdate.TabIndex = 36;
			this.button_ItemUpdate.Click += new System.EventHandler(this.button_ItemUpdate_Click);
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 467);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(696, 3);
			this.splitter1.TabIndex = 39;
			this.splitter1.TabStop = false;
			// 
			// UserControl_ItemPatch
			// 
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.groupBox_1);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox_2);
			this.Controls.Add(this.panel2);
			this.Name = "UserControl_ItemPatch";
			this.Size = new System.Drawing.Size(696, 472);
			this.Load += new System.EventHandler(this.UserControl_ItemPatch_Load);
			this.groupBox_2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupBox_1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridItemDBList)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void button_ItemUpdate_Click(object sender, System.EventArgs e)
		{
			// The insert runs first so that the grid refresh below shows the rows it has just
			// written.
			Components.ComponentDataBaseConnection.INSTANCE.ItemDBInsert(ref this.dwTotal, ref this.CItemData);
			ItemDataGridUpdate();
		}

		public void UserControl_ItemPatch_Load(object sender, System.EventArgs e)
		{
			try
			{
				// If Fill throws, the binding line is skipped, so the grid stays unbound and only
				// the message box reports the error.
				Components.ComponentDataBaseConnection.INSTANCE.ADAPTERITEMDATA.Fill(Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_item_data);
				GridItemDBList.DataSource = Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_item_data;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
				return;
			}
		}

		public void ItemDataGridUpdate()
		{
			// Clearing the whole dataset before Fill leaves the table holding only the rows this
			// Fill returns, not those from the previous load.
			Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.Clear();
			Components.ComponentDataBaseConnection.INSTANCE.ADAPTERITEMDATA.Fill(Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_item_data);
			GridItemDBList.DataSource = Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_item_data;
		}

		private void button_ItemFileOpen_Click(object sender, System.EventArgs e)
		{
			// Reset before the dialog opens, so cancelling leaves the count at 0 while CItemData
			// keeps its previous contents.
			dwTotal = 0;
			string FilePath;

			System.Windows.Forms.OpenFileDialog openfiledialog1 = new OpenFileDialog();
			// The pattern lists only .dat files whose names contain "item".
			openfiledialog1.Filter = "ITEMDATA File (*.dat)|*item*.dat";

			if (openfiledialog1.ShowDialog() == DialogResult.OK)   
			{
				textBox_ItemFilePath.Text = openfiledialog1.FileName;
				listView_ItemFileList.Items.Clear();
				byte[] bytes;
				FilePath = openfiledialog1.FileName;
				// A new loader is made for each open, and the finally block closes it whether or
				// not reading threw.
				this.ItemFileDataLoad = new ClassItemFileLoad(FilePath);   
				try
				{
					ItemFileDataLoad.getItemDataAll(ref CItemData, ref dwTotal);
				}
				catch (Exception exception)
				{
					// Zeroing the count on failure keeps the loop below from reading a partly
					// filled array.
					dwTotal = 0;
					MessageBox.Show(exception.Message);
				}
				finally
				{
					ItemFileDataLoad.itemFileClose();
				}
				
				// Each row is inserted at index i, then six subitems are added. They must follow
				// the header order ID, NAME, GEM, MCASH, VAL, KIND, DESCRIBE.
				for(int i = 0; i < dwTotal-1; i++)
				{
					// Each value becomes text and is encoded with the system default code page.
					// Those bytes are then decoded with the encoding chosen by
					// SetLanguageEncoding, and when both code pages are the same the text comes
					// back unchanged.
					bytes = System.Text.Encoding.Default.GetBytes(CItemData[i].Item_ID.ToString());
					listView_ItemFileList.Items.Insert(i,System.Text.Encoding.GetEncoding(Components.ComponentDataBaseConnection.INSTANCE.SetLanguageEncoding()).GetString(bytes));

					bytes = System.Text.Encoding.Default.GetBytes(CItemData[i].Item_Name.ToString());
					listView_ItemFileList.Items[i].SubItems.Add(System.Text.Encoding.GetEncoding(Components.ComponentDataBaseConnection.INSTANCE.SetLanguageEncoding()).GetString(bytes));

					bytes = System.Text.Encoding.Default.GetBytes(CItemData[i].Price_Gem.ToString());
					listView_ItemFileList.Items[i].SubItems.Add(System.Text.Encoding.GetEncoding(Components.ComponentDataBaseConnection.INSTANCE.SetLanguageEncoding()).GetString(bytes));

					bytes = System.Text.Encoding.Default.GetBytes(CItemData[i].Price_Won.ToString());
					listView_ItemFileList.Items[i].SubItems.Add(System.Text.Encoding.GetEncoding(Components.ComponentDataBaseConnection.INSTANCE.SetLanguageEncoding()).GetString(bytes));

					bytes = System.Text.Encoding.Default.GetBytes(CItemData[i].Value.ToString());
					listView_ItemFileList.Items[i].SubItems.Add(System.Text.Encoding.GetEncoding(Components.ComponentDataBaseConnection.INSTANCE.SetLanguageEncoding()).GetString(bytes));

					bytes = System.Text.Encoding.Default.GetBytes(CItemData[i].Kind.ToString());
					listView_ItemFileList.Items[i].SubItems.Add(System.Text.Encoding.GetEncoding(Components.ComponentDataBaseConnection.INSTANCE.SetLanguageEncoding()).GetString(bytes));

					bytes = System.Text.Encoding.Default.GetBytes(CItemData[i].Item_Desc.ToString());
					listView_ItemFileList.Items[i].SubItems.Add(System.Text.Encoding.GetEncoding(Components.ComponentDataBaseConnection.INSTANCE.SetLanguageEncoding()).GetString(bytes));
				}
			}
			// Disposed after both OK and cancel paths.
			openfiledialog1.Dispose();
		}
	}
}
