/*
 * A WinForms user control that shows the gifts a user has received, split into an item list and a
 * music list. Invoking the OnUserFindSuccess delegate with the user's integer ID as the sender
 * runs the handler. The handler clears both lists, fetches gift rows through the shared database
 * connection singleton into two ArrayLists, and then fills the two list views. Each row arrives as
 * a backslash-separated string whose first three fields become the three columns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using NewObroRel.Components;

namespace NewObroRel.UserControls
{
	public class UserControl_UserGift : System.Windows.Forms.UserControl
	{
		private int nUserIndexID = 0;
		/// <summary>
		/// Filled by SelectGiftItem through its ref argument; each element's ToString gives one
		/// backslash-delimited row.
		/// </summary>
		private ArrayList arGiftItemList;
		private ArrayList arGiftMusicList;

		//-----------------------------------------------------------

		internal EventHandler OnUserFindSuccess;

		//-----------------------------------------------------------

		private System.Windows.Forms.GroupBox groupBox_Item;
		private System.Windows.Forms.ListView listView_GiftItemDBList;
		private System.Windows.Forms.ColumnHeader columnHeader_ItemID;
		private System.Windows.Forms.ColumnHeader columnHeader_SenderNicname;
		private System.Windows.Forms.ColumnHeader columnHeader_SendData;
		private System.Windows.Forms.GroupBox groupBox_Music;
		private System.Windows.Forms.ListView listView_GiftMusicDBList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControl_UserGift()
		{
			// 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
			InitializeComponent();

			// Order matters: InitializeClear clears the ArrayLists made in InitializeValues and
			// the list views made in InitializeComponent.
			InitializeValues();
			InitializeClear();
			InitializeEvents();
		}

		/// <summary>
		/// 사용되고 있는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox_Item = new System.Windows.Forms.GroupBox();
			this.listView_GiftItemDBList = new System.Windows.Forms.ListView();
			this.columnHeader_ItemID = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_SenderNicname = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_SendData = new System.Windows.Forms.ColumnHeader();
			this.groupBox_Music = new System.Windows.Forms.GroupBox();
			this.listView_GiftMusicDBList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox_Item.SuspendLayout();
			this.groupBox_Music.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Item
			// 
			this.groupBox_Item.Controls.Add(this.listView_GiftItemDBList);
			this.groupBox_Item.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.groupBox_Item.Location = new System.Drawing.Point(12, 24);
			this.groupBox_Item.Name = "groupBox_Item";
			this.groupBox_Item.Size = new System.Drawing.Size(288, 400);
			this.groupBox_Item.TabIndex = 4;
			this.groupBox_Item.TabStop = false;
			this.groupBox_Item.Text = "Gift Item List";
			// 
			// listView_GiftItemDBList
			// 
			this.listView_GiftItemDBList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_GiftItemDBList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									   this.columnHeader_ItemID,
																									   this.columnHeader_SenderNicname,
																									   this.columnHeader_SendData});
			this.listView_GiftItemDBList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_GiftItemDBList.FullRowSelect = true;
			this.listView_GiftItemDBList.GridLines = true;
			this.listView_GiftItemDBList.Location = new System.Drawing.Point(3, 17);
			this.listView_GiftItemDBList.Name = "listView_GiftItemDBList";
			this.listView_GiftItemDBList.Size = new System.Drawing.Size(282, 380);
			this.listView_GiftItemDBList.TabIndex = 0;
			this.listView_GiftItemDBList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader_ItemID
			// 
			this.columnHeader_ItemID.Text = "ItemID";
			this.columnHeader_ItemID.Width = 50;
			// 
			// columnHeader_SenderNicname
			// 
			this.columnHeader_SenderNicname.Text = "SenderNicname";
			this.columnHeader_SenderNicname.Width = 110;
			// 
			// columnHeader_SendData
			// 
			this.columnHeader_SendData.Text = "SendDate";
			this.columnHeader_SendData.Width = 100;
			// 
			// groupBox_Music
			// 
			this.groupBox_Music.Controls.Add(this.listView_GiftMusicDBList);
			this.groupBox_Music.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.groupBox_Music.Location = new System.Drawing.Point(310, 24);
			this.groupBox_Music.Name = "groupBox_Music";
			this.groupBox_Music.Size = new System.Drawing.Size(293, 400);
			this.groupBox_Music.TabIndex = 3;
			this.groupBox_Music.TabStop = false;
			this.groupBox_Music.Text = "Gift Music List";
			// 
			// listView_GiftMusicDBList
			// 
			this.listView_GiftMusicDBList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_GiftMusicDBList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									   this.columnHeader1,
																									   this.columnHeader2,
																									   this.columnHeader3});
			this.listView_GiftMusicDBList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_GiftMusicDBList.FullRowSelect = true;
			this.listView_GiftMusicDBList.GridLines = true;
			this.listView_GiftMusicDBList.Location = new System.Drawing.Point(3, 17);
			this.listView_GiftMusicDBList.Name = "listView_GiftMusicDBList";
			this.listView_GiftMusicDBList.Size = new System.Drawing.Size(287, 380);
			this.listView_GiftMusicDBList.TabIndex = 2;
			this.listView_GiftMusicDBList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "MusicID";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "SenderNicname";
			this.columnHeader2.Width = 110;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "SendDate";
			this.columnHeader3.Width = 100;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox_Item);
			this.groupBox1.Controls.Add(this.groupBox_Music);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(616, 432);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			// 
			// UserControl_UserGift
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "UserControl_UserGift";
			this.Size = new System.Drawing.Size(648, 448);
			this.groupBox_Item.ResumeLayout(false);
			this.groupBox_Music.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		private void InitializeEvents()
		{
			OnUserFindSuccess += new EventHandler(FormCrm_OnUserFindSuccess);
		}

		private void InitializeValues()
		{
			arGiftItemList	= new ArrayList();
			arGiftMusicList	= new ArrayList();
		}

		private void InitializeClear()
		{
			arGiftItemList.Clear();
			arGiftMusicList.Clear();

			listView_GiftItemDBList.Items.Clear();
			listView_GiftMusicDBList.Items.Clear();
		}

		/// <summary>
		/// The sender is unboxed as int, so callers must pass the user ID as the sender; any other
		/// type throws InvalidCastException.
		/// </summary>
		private void FormCrm_OnUserFindSuccess(object sender, EventArgs e)
		{
			// Clearing first means a failed query leaves both views empty rather than showing the
			// previous user's gifts.
			InitializeClear();

			if(!ComponentDataBaseConnection.INSTANCE.SelectGiftItem((int)sender, ref arGiftItemList))
			{
				// Dialog Error Create
				MessageBox.Show(this, "Error User Item List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// If this query fails after items loaded, the items are not shown either, since both
			// views are filled only after both queries succeed.
			if(!ComponentDataBaseConnection.INSTANCE.SelectGiftMusic((int)sender, ref arGiftMusicList))
			{
				// Dialog Error Create
				MessageBox.Show(this, "Error User Bag List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
		
			GiftItemList();
			GiftMusicList();
		}

		private void GiftItemList()
		{
			// BeginUpdate and EndUpdate stop the list view repainting after each added row.
			this.listView_GiftItemDBList.BeginUpdate();

			string[] strTemp = new string[3];

			for(int i = 0; i < arGiftItemList.Count; i++)
			{
				string strArray = arGiftItemList[i].ToString();
				ListViewItem lsvTemp;

				// A row "7\Bob\x" gives the columns "7", "Bob" and "x"; extra fields are dropped,
				// and fewer than three throw IndexOutOfRangeException.
				strTemp = strArray.Split('\\');

				lsvTemp = new ListViewItem(new string[] {strTemp[0], strTemp[1], strTemp[2]} , -1);
				this.listView_GiftItemDBList.Items.AddRange(new ListViewItem[] {lsvTemp});
			}

			this.listView_GiftItemDBList.EndUpdate();
		}

		/// <summary>
		/// Same as GiftItemList, but reads arGiftMusicList into the music list view.
		/// </summary>
		private void GiftMusicList()
		{
			this.listView_GiftMusicDBList.BeginUpdate();

			string[] strTemp = new string[3];

			for(int i = 0; i < arGiftMusicList.Count; i++)
			{
				string strArray = arGiftMusicList[i].ToString();
				ListViewItem lsvTemp;

				strTemp = strArray.Split('\\');

				lsvTemp = new ListViewItem(new string[] {strTemp[0], strTemp[1], strTemp[2]} , -1);
				this.listView_GiftMusicDBList.Items.AddRange(new ListViewItem[] {lsvTemp});
			}

			this.listView_GiftMusicDBList.EndUpdate();		
		}
	}
}
