using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NewObroRel.Components;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// CRM : 유저가 가진 곡 목록과 전체 곡 목록, 곡 추가 / 삭제 (T_obrorel_musiclist)
	/// </summary>
	public class UserControlUserMusic : System.Windows.Forms.UserControl
	{
		//Event
		internal System.EventHandler OnUserFindSuccess;
		internal System.EventHandler OnVisibleCloseButtonClick;
		int nUserIndexID;
		System.Collections.ArrayList arUserMusicList;
		System.Collections.ArrayList arAllMusicList;

		//Component
		private System.Windows.Forms.Panel panelTitle;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.GroupBox groupBoxUserMusic;
		private System.Windows.Forms.ListView listViewUserMusic;
		private System.Windows.Forms.ColumnHeader columnHeaderUserMusicID;
		private System.Windows.Forms.ColumnHeader columnHeaderUserMusicTitle;
		private PinkieControls.ButtonXP buttonXPRemove;
		private System.Windows.Forms.GroupBox groupBoxAllMusic;
		private System.Windows.Forms.ListView listViewAllMusic;
		private System.Windows.Forms.ColumnHeader columnHeaderAllMusicID;
		private System.Windows.Forms.ColumnHeader columnHeaderAllMusicTitle;
		private PinkieControls.ButtonXP buttonXPInsert;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlUserMusic()
		{
			InitializeComponent();
			InitializeEvents();
			InitializeValues();
		}

		/// <summary>
		/// 사용된 모든 리소스를 정리합니다.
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
			this.panelTitle = new System.Windows.Forms.Panel();
			this.labelTitle = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBoxUserMusic = new System.Windows.Forms.GroupBox();
			this.listViewUserMusic = new System.Windows.Forms.ListView();
			this.columnHeaderUserMusicID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderUserMusicTitle = new System.Windows.Forms.ColumnHeader();
			this.buttonXPRemove = new PinkieControls.ButtonXP();
			this.groupBoxAllMusic = new System.Windows.Forms.GroupBox();
			this.listViewAllMusic = new System.Windows.Forms.ListView();
			this.columnHeaderAllMusicID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAllMusicTitle = new System.Windows.Forms.ColumnHeader();
			this.buttonXPInsert = new PinkieControls.ButtonXP();
			this.panelTitle.SuspendLayout();
			this.groupBoxUserMusic.SuspendLayout();
			this.groupBoxAllMusic.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTitle
			// 
			this.panelTitle.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panelTitle.Controls.Add(this.labelTitle);
			this.panelTitle.Controls.Add(this.buttonClose);
			this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTitle.Location = new System.Drawing.Point(0, 0);
			this.panelTitle.Name = "panelTitle";
			this.panelTitle.Size = new System.Drawing.Size(632, 21);
			this.panelTitle.TabIndex = 0;
			// 
			// labelTitle
			// 
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitle.ForeColor = System.Drawing.Color.White;
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "  Music";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonClose
			// 
			this.buttonClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(20, 21);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "X";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// groupBoxUserMusic
			// 
			this.groupBoxUserMusic.Controls.Add(this.listViewUserMusic);
			this.groupBoxUserMusic.Controls.Add(this.buttonXPRemove);
			this.groupBoxUserMusic.ForeColor = System.Drawing.Color.DimGray;
			this.groupBoxUserMusic.Location = new System.Drawing.Point(8, 28);
			this.groupBoxUserMusic.Name = "groupBoxUserMusic";
			this.groupBoxUserMusic.Size = new System.Drawing.Size(304, 436);
			this.groupBoxUserMusic.TabIndex = 1;
			this.groupBoxUserMusic.TabStop = false;
			this.groupBoxUserMusic.Text = "User Music";
			// 
			// listViewUserMusic
			// 
			this.listViewUserMusic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewUserMusic.CheckBoxes = true;
			this.listViewUserMusic.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.columnHeaderUserMusicID,
																								this.columnHeaderUserMusicTitle});
			this.listViewUserMusic.FullRowSelect = true;
			this.listViewUserMusic.GridLines = true;
			this.listViewUserMusic.Location = new System.Drawing.Point(8, 20);
			this.listViewUserMusic.Name = "listViewUserMusic";
			this.listViewUserMusic.Size = new System.Drawing.Size(288, 376);
			this.listViewUserMusic.TabIndex = 0;
			this.listViewUserMusic.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderUserMusicID
			// 
			this.columnHeaderUserMusicID.Text = "MusicID";
			// 
			// columnHeaderUserMusicTitle
			// 
			this.columnHeaderUserMusicTitle.Text = "Title";
			this.columnHeaderUserMusicTitle.Width = 200;
			// 
			// buttonXPRemove
			// 
			this.buttonXPRemove.DefaultScheme = true;
			this.buttonXPRemove.Hint = "";
			this.buttonXPRemove.Location = new System.Drawing.Point(216, 404);
			this.buttonXPRemove.Name = "buttonXPRemove";
			this.buttonXPRemove.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPRemove.Size = new System.Drawing.Size(80, 24);
			this.buttonXPRemove.TabIndex = 1;
			this.buttonXPRemove.Text = "Remove";
			this.buttonXPRemove.Click += new System.EventHandler(this.buttonXPRemove_Click);
			// 
			// groupBoxAllMusic
			// 
			this.groupBoxAllMusic.Controls.Add(this.listViewAllMusic);
			this.groupBoxAllMusic.Controls.Add(this.buttonXPInsert);
			this.groupBoxAllMusic.ForeColor = System.Drawing.Color.DimGray;
			this.groupBoxAllMusic.Location = new System.Drawing.Point(320, 28);
			this.groupBoxAllMusic.Name = "groupBoxAllMusic";
			this.groupBoxAllMusic.Size = new System.Drawing.Size(304, 436);
			this.groupBoxAllMusic.TabIndex = 2;
			this.groupBoxAllMusic.TabStop = false;
			this.groupBoxAllMusic.Text = "All Music";
			// 
			// listViewAllMusic
			// 
			this.listViewAllMusic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewAllMusic.CheckBoxes = true;
			this.listViewAllMusic.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.columnHeaderAllMusicID,
																							   this.columnHeaderAllMusicTitle});
			this.listViewAllMusic.FullRowSelect = true;
			this.listViewAllMusic.GridLines = true;
			this.listViewAllMusic.Location = new System.Drawing.Point(8, 20);
			this.listViewAllMusic.Name = "listViewAllMusic";
			this.listViewAllMusic.Size = new System.Drawing.Size(288, 376);
			this.listViewAllMusic.TabIndex = 0;
			this.listViewAllMusic.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderAllMusicID
			// 
			this.columnHeaderAllMusicID.Text = "MusicID";
			// 
			// columnHeaderAllMusicTitle
			// 
			this.columnHeaderAllMusicTitle.Text = "Title";
			this.columnHeaderAllMusicTitle.Width = 200;
			// 
			// buttonXPInsert
			// 
			this.buttonXPInsert.DefaultScheme = true;
			this.buttonXPInsert.Hint = "";
			this.buttonXPInsert.Location = new System.Drawing.Point(216, 404);
			this.buttonXPInsert.Name = "buttonXPInsert";
			this.buttonXPInsert.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPInsert.Size = new System.Drawing.Size(80, 24);
			this.buttonXPInsert.TabIndex = 1;
			this.buttonXPInsert.Text = "Insert";
			this.buttonXPInsert.Click += new System.EventHandler(this.buttonXPInsert_Click);
			// 
			// UserControlUserMusic
			// 
			this.Controls.Add(this.groupBoxAllMusic);
			this.Controls.Add(this.groupBoxUserMusic);
			this.Controls.Add(this.panelTitle);
			this.Name = "UserControlUserMusic";
			this.Size = new System.Drawing.Size(632, 472);
			this.panelTitle.ResumeLayout(false);
			this.groupBoxUserMusic.ResumeLayout(false);
			this.groupBoxAllMusic.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		//Event Manage
		private void InitializeEvents()
		{
			// The owner raises this event once a user is found, which loads that user's lists.
			OnUserFindSuccess	+=	new EventHandler(FormCrm_OnUserFindSuccess);
		}
		private void InitializeValues()
		{
			// Stays 0 until a user is found.
			nUserIndexID		=	0;
			arUserMusicList		=	new System.Collections.ArrayList();
			arAllMusicList		=	new System.Collections.ArrayList();
		}
		//function
		private void FormCrm_OnUserFindSuccess(object sender, EventArgs e)
		{
			// The sender is not a control but the found user's index ID as a boxed int; any other
			// type throws InvalidCastException here.
			nUserIndexID = (int)sender;
			MusicList();
		}
		/// <summary>
		/// 유저 곡 목록과 전체 곡 목록을 다시 읽는다
		/// </summary>
		private void MusicList()
		{
			arUserMusicList.Clear();
			arAllMusicList.Clear();
			listViewUserMusic.Items.Clear();
			listViewAllMusic.Items.Clear();
			if(!ComponentDataBaseConnection.INSTANCE.SelectIndexIDToUserMusicIDTitle(nUserIndexID, ref arUserMusicList))
			{
				MessageBox.Show(this, "Error User Music List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Both lists were already cleared, so they stay empty when the user list can't be
				// read.
				return;
			}
			if(!ComponentDataBaseConnection.INSTANCE.SelectAllMusicListIDTitle(ref arAllMusicList))
			{
				MessageBox.Show(this, "Error Music List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			FillList(listViewUserMusic, arUserMusicList);
			FillList(listViewAllMusic, arAllMusicList);
		}
		private void FillList(ListView listView, ArrayList arList)
		{
			listView.BeginUpdate();
			for(int i = 0; i < arList.Count; ++i)
			{
				// Each entry's text is expected as "MusicID\Title"; an entry without a backslash
				// throws IndexOutOfRangeException, and anything after a second backslash is
				// dropped.
				string[] temp = arList[i].ToString().Split(new Char[] { '\\' });
				listView.Items.Add(new ListViewItem(new string[] { temp[0], temp[1] }, -1));
			}
			listView.EndUpdate();
		}
		/// <summary>
		/// 체크된 곡의 MusicID (bSkipUserMusic : 유저가 이미 가진 곡은 빼고)
		/// </summary>
		private ArrayList CheckedMusicID(ListView listView, bool bSkipUserMusic)
		{
			ArrayList arMusicID = new ArrayList();
			foreach(ListViewItem item in listView.CheckedItems)
			{
				bool bUserMusic = false;
				if(bSkipUserMusic)
					foreach(ListViewItem userItem in listViewUserMusic.Items)
						if(userItem.Text == item.Text) bUserMusic = true;
				if(!bUserMusic)
					arMusicID.Add(Convert.ToInt32(item.Text));
			}
			return arMusicID;
		}
		//Event Function
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
			OnVisibleCloseButtonClick(this, null);
		}
		private void buttonXPInsert_Click(object sender, System.EventArgs e)
		{
			ArrayList arMusicID = CheckedMusicID(listViewAllMusic, true);
			// With nothing checked there is no database call and no reload.
			if(arMusicID.Count == 0) return;
			if(!ComponentDataBaseConnection.INSTANCE.InsertUserMusic(nUserIndexID, ref arMusicID))
				MessageBox.Show(this, "Error Music Insert", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			// The reload runs even after a failed insert, so both lists show what the database
			// holds and all checks are cleared.
			MusicList();
		}
		private void buttonXPRemove_Click(object sender, System.EventArgs e)
		{
			ArrayList arMusicID = CheckedMusicID(listViewUserMusic, false);
			if(arMusicID.Count == 0) return;
			if(!ComponentDataBaseConnection.INSTANCE.DelUserMusic(nUserIndexID, ref arMusicID))
				MessageBox.Show(this, "Error Music Delete", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			MusicList();
		}
	}
}
