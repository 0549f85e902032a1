/*
 * A message panel that, when its OnUserFindSuccess delegate is invoked with a boxed int user ID as
 * sender, clears both lists and asks the shared ComponentDataBaseConnection for that user's
 * received and sent messages. Each message string is split on backslashes into six columns.
 * Received messages fill listViewSendMessage, inside the box captioned "Receive", and sent
 * messages fill listViewReceiveMessage, under "Send". Check All boxes toggle every row, and Delete
 * removes checked rows from the view only. Close hides the control and raises
 * OnVisibleCloseButtonClick.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// UserControlUserMessage에 대한 요약 설명입니다.
	/// </summary>
	public class UserControlUserMessage : System.Windows.Forms.UserControl
	{
		//Event
		internal System.EventHandler OnUserFindSuccess;
		/// <summary>
		/// Invoked directly by the close button, so a handler must be attached before the user can
		/// click it.
		/// </summary>
		internal System.EventHandler OnVisibleCloseButtonClick;
		/// <summary>
		/// ID of the user whose messages are loaded, taken from the sender of the last
		/// OnUserFindSuccess call.
		/// </summary>
		int nUserIndexID;
		/// <summary>
		/// Raw backslash-separated strings from SelectReceiveMessage, cleared and refilled on each
		/// lookup.
		/// </summary>
		System.Collections.ArrayList arReceiveList;
		System.Collections.ArrayList arSendList;

		//Component
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Panel panel2;
		private PinkieControls.ButtonXP buttonXPSenderDelete;
		private System.Windows.Forms.CheckBox checkBoxSenderCheckAll;
		private System.Windows.Forms.ListView listViewSendMessage;
		private System.Windows.Forms.ColumnHeader columnHeaderSenderID;
		private System.Windows.Forms.ColumnHeader columnHeaderSenderNickname;
		private System.Windows.Forms.ColumnHeader columnHeaderSenderWrite;
		private System.Windows.Forms.ColumnHeader columnHeaderSenderReceive;
		private System.Windows.Forms.ColumnHeader columnHeaderSenderTitle;
		private System.Windows.Forms.ColumnHeader columnHeaderSenderContents;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel panel3;
		private PinkieControls.ButtonXP buttonXPReceiveDelete;
		private System.Windows.Forms.CheckBox checkBoxReceiveCheckAll;
		private System.Windows.Forms.ListView listViewReceiveMessage;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ColumnHeader columnHeaderReceiveID;
		private System.Windows.Forms.ColumnHeader columnHeaderReceiveNickname;
		private System.Windows.Forms.ColumnHeader columnHeaderReceiveWrite;
		private System.Windows.Forms.ColumnHeader columnHeaderReceiveReceive;
		private System.Windows.Forms.ColumnHeader columnHeaderReceiveTitle;
		private System.Windows.Forms.ColumnHeader columnHeaderReceiveContents;
		private System.Windows.Forms.Panel panel4;
		private PinkieControls.ButtonXP buttonXPConfirm;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeValues creates the ArrayLists that the handler wired by InitializeEvents
		/// clears, so the event must not be raised before construction ends.
		/// </summary>
		public UserControlUserMessage()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 구성 요소 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControlUserMessage));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.buttonXPConfirm = new PinkieControls.ButtonXP();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.listViewReceiveMessage = new System.Windows.Forms.ListView();
			this.columnHeaderReceiveID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderReceiveNickname = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderReceiveWrite = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderReceiveReceive = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderReceiveTitle = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderReceiveContents = new System.Windows.Forms.ColumnHeader();
			this.panel3 = new System.Windows.Forms.Panel();
			this.checkBoxReceiveCheckAll = new System.Windows.Forms.CheckBox();
			this.buttonXPReceiveDelete = new PinkieControls.ButtonXP();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.listViewSendMessage = new System.Windows.Forms.ListView();
			this.columnHeaderSenderID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSenderNickname = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSenderWrite = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSenderReceive = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSenderTitle = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSenderContents = new System.Windows.Forms.ColumnHeader();
			this.panel2 = new System.Windows.Forms.Panel();
			this.checkBoxSenderCheckAll = new System.Windows.Forms.CheckBox();
			this.buttonXPSenderDelete = new PinkieControls.ButtonXP();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel4);
			this.groupBox1.Controls.Add(this.splitter1);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(632, 472);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.buttonXPConfirm);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(3, 395);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(626, 29);
			this.panel4.TabIndex = 4;
			// 
			// buttonXPConfirm
			// 
			this.buttonXPConfirm.BackColor = System.Drawing.Color.FromArgb(0, 212, 208, 200);
			this.buttonXPConfirm.DefaultScheme = true;
			this.buttonXPConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPConfirm.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonXPConfirm.Hint = "";
			this.buttonXPConfirm.Location = new System.Drawing.Point(536, 0);
			this.buttonXPConfirm.Name = "buttonXPConfirm";
			this.buttonXPConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPConfirm.Size = new System.Drawing.Size(88, 27);
			this.buttonXPConfirm.TabIndex = 2;
			this.buttonXPConfirm.Text = "Confirm";
			this.buttonXPConfirm.Visible = false;
			this.buttonXPConfirm.Click += new System.EventHandler(this.buttonXPConfirm_Click);
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(3, 392);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(626, 3);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.listViewReceiveMessage);
			this.groupBox3.Controls.Add(this.panel3);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Location = new System.Drawing.Point(3, 216);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(626, 176);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Send";
			// 
			// listViewReceiveMessage
			// 
			this.listViewReceiveMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewReceiveMessage.CheckBoxes = true;
			this.listViewReceiveMessage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									  this.columnHeaderReceiveID,
																									  this.columnHeaderReceiveNickname,
																									  this.columnHeaderReceiveWrite,
																									  this.columnHeaderReceiveReceive,
																									  this.columnHeaderReceiveTitle,
																									  this.columnHeaderReceiveContents});
			this.listViewReceiveMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewReceiveMessage.GridLines = true;
			this.listViewReceiveMessage.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewReceiveMessage.Location = new System.Drawing.Point(3, 17);
			this.listViewReceiveMessage.Name = "listViewReceiveMessage";
			this.listViewReceiveMessage.Size = new System.Drawing.Size(620, 132);
			this.listViewReceiveMessage.TabIndex = 1;
			this.listViewReceiveMessage.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderReceiveID
			// 
			this.columnHeaderReceiveID.Text = "ReceiverID";
			this.columnHeaderReceiveID.Width = 74;
			// 
			// columnHeaderReceiveNickname
			// 
			this.columnHeaderReceiveNickname.Text = "Nickname";
			this.columnHeaderReceiveNickname.Width = 71;
			// 
			// columnHeaderReceiveWrite
			// 
			this.columnHeaderReceiveWrite.Text = "Write";
			this.columnHeaderReceiveWrite.Width = 69;
			// 
			// columnHeaderReceiveReceive
			// 
			this.columnHeaderReceiveReceive.Text = "Receive";
			this.columnHeaderReceiveReceive.Width = 74;
			// 
			// columnHeaderReceiveTitle
			// 
			this.columnHeaderReceiveTitle.Text = "Title";
			this.columnHeaderReceiveTitle.Width = 80;
			// 
			// columnHeaderReceiveContents
			// 
			this.columnHeaderReceiveContents.Text = "Contents";
			this.columnHeaderReceiveContents.Width = 245;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.checkBoxReceiveCheckAll);
			this.panel3.Controls.Add(this.buttonXPReceiveDelete);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(3, 149);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(620, 24);
			this.panel3.TabIndex = 0;
			this.panel3.Visible = false;
			// 
			// checkBoxReceiveCheckAll
			// 
			this.checkBoxReceiveCheckAll.Dock = System.Windows.Forms.DockStyle.Right;
			this.checkBoxReceiveCheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxReceiveCheckAll.Location = new System.Drawing.Point(448, 0);
			this.checkBoxReceiveCheckAll.Name = "checkBoxReceiveCheckAll";
			this.checkBoxReceiveCheckAll.Size = new System.Drawing.Size(92, 24);
			this.checkBoxReceiveCheckAll.TabIndex = 2;
			this.checkBoxReceiveCheckAll.Text = "Check All";
			this.checkBoxReceiveCheckAll.CheckedChanged += new System.EventHandler(this.checkBoxReceiveCheckAll_CheckedChanged);
			// 
			// buttonXPReceiveDelete
			// 
			this.buttonXPReceiveDelete.BackColor = System.Drawing.Color.FromArgb(0, 212, 208, 200);
			this.buttonXPReceiveDelete.DefaultScheme = true;
			this.buttonXPReceiveDelete.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPReceiveDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonXPReceiveDelete.Hint = "";
			this.buttonXPReceiveDelete.Location = new System.Drawing.Point(540, 0);
			this.buttonXPReceiveDelete.Name = "buttonXPReceiveDelete";
			this.buttonXPReceiveDelete.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPReceiveDelete.Size = new System.Drawing.Size(80, 24);
			this.buttonXPReceiveDelete.TabIndex = 1;
			this.buttonXPReceiveDelete.Text = "Delete";
			this.buttonXPReceiveDelete.Click += new System.EventHandler(this.buttonXPReceiveDelete_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.listViewSendMessage);
			this.groupBox2.Controls.Add(this.panel2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(3, 40);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(626, 176);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Receive";
			// 
			// listViewSendMessage
			// 
			this.listViewSendMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewSendMessage.CheckBoxes = true;
			this.listViewSendMessage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								   this.columnHeaderSenderID,
																								   this.columnHeaderSenderNickname,
																								   this.columnHeaderSenderWrite,
																								   this.columnHeaderSenderReceive,
																								   this.columnHeaderSenderTitle,
																								   this.columnHeaderSenderContents});
			this.listViewSendMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewSendMessage.GridLines = true;
			this.listViewSendMessage.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewSendMessage.Location = new System.Drawing.Point(3, 17);
			this.listViewSendMessage.Name = "listViewSendMessage";
			this.listViewSendMessage.Size = new System.Drawing.Size(620, 132);
			this.listViewSendMessage.TabIndex = 1;
			this.listViewSendMessage.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderSenderID
			// 
			this.columnHeaderSenderID.Text = "SenderID";
			this.columnHeaderSenderID.Width = 72;
			// 
			// columnHeaderSenderNickname
			// 
			this.columnHeaderSenderNickname.Text = "Nickname";
			this.columnHeaderSenderNickname.Width = 69;
			// 
			// columnHeaderSenderWrite
			// 
			this.columnHeaderSenderWrite.Text = "Write";
			this.columnHeaderSenderWrite.Width = 74;
			// 
			// columnHeaderSenderReceive
			// 
			this.columnHeaderSenderReceive.Text = "Receive";
			this.columnHeaderSenderReceive.Width = 74;
			// 
			// columnHeaderSenderTitle
			// 
			this.columnHeaderSenderTitle.Text = "Title";
			this.columnHeaderSenderTitle.Width = 82;
			// 
			// columnHeaderSenderContents
			// 
			this.columnHeaderSenderContents.Text = "Contents";
			this.columnHeaderSenderContents.Width = 239;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.checkBoxSenderCheckAll);
			this.panel2.Controls.Add(this.buttonXPSenderDelete);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(3, 149);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(620, 24);
			this.panel2.TabIndex = 0;
			this.panel2.Visible = false;
			// 
			// checkBoxSenderCheckAll
			// 
			this.checkBoxSenderCheckAll.Dock = System.Windows.Forms.DockStyle.Right;
			this.checkBoxSenderCheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxSenderCheckAll.Location = new System.Drawing.Point(448, 0);
			this.checkBoxSenderCheckAll.Name = "checkBoxSenderCheckAll";
			this.checkBoxSenderCheckAll.Size = new System.Drawing.Size(92, 24);
			this.checkBoxSenderCheckAll.TabIndex = 1;
			this.checkBoxSenderCheckAll.Text = "Check All";
			this.checkBoxSenderCheckAll.CheckedChanged += new System.EventHandler(this.checkBoxSenderCheckAll_CheckedChanged);
			// 
			// buttonXPSenderDelete
			// 
			this.buttonXPSenderDelete.BackColor = System.Drawing.Color.FromArgb(0, 212, 208, 200);
			this.buttonXPSenderDelete.DefaultScheme = true;
			this.buttonXPSenderDelete.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPSenderDelete.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonXPSenderDelete.Hint = "";
			this.buttonXPSenderDelete.Location = new System.Drawing.Point(540, 0);
			this.buttonXPSenderDelete.Name = "buttonXPSenderDelete";
			this.buttonXPSenderDelete.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPSenderDelete.Size = new System.Drawing.Size(80, 24);
			this.buttonXPSenderDelete.TabIndex = 0;
			this.buttonXPSenderDelete.Text = "Delete";
			this.buttonXPSenderDelete.Click += new System.EventHandler(this.buttonXPSenderDelete_Click);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.buttonClose);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(626, 23);
			this.panel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Left;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 21);
			this.label1.TabIndex = 1;
			this.label1.Text = "  Message";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonClose
			// 
			this.buttonClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
			this.buttonClose.Location = new System.Drawing.Point(604, 0);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(20, 21);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// UserControlUserMessage
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "UserControlUserMessage";
			this.Size = new System.Drawing.Size(632, 472);
			this.groupBox1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		//Event Manage
		private void InitializeEvents()
		{
			// The control subscribes to its own delegate, so a host starts a lookup by invoking
			// OnUserFindSuccess with the user ID as sender.
			OnUserFindSuccess		+=	new EventHandler(FormCrm_OnUserFindSuccess);
		}
		private void InitializeValues()
		{
			nUserIndexID		=	0;
			arReceiveList		=	new System.Collections.ArrayList();
			arSendList			=	new System.Collections.ArrayList();
		}
		//function
		private void FormCrm_OnUserFindSuccess(object sender, EventArgs e)
		{
			arReceiveList.Clear();
			arSendList.Clear();
			listViewReceiveMessage.Items.Clear();
			listViewSendMessage.Items.Clear();
			string[] temp		=	new string[6];

			// The unboxing cast only succeeds if sender is a boxed int; any other sender throws.
			nUserIndexID			= (int)sender;
			// On failure both views stay empty and the send query is skipped.
			if(!NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.SelectReceiveMessage(nUserIndexID, ref arReceiveList))
			{
				MessageBox.Show(this, "Receive List Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			for (int i = 0; i < arReceiveList.Count; ++i)
			{

				// Each entry needs at least six fields, and any beyond six are ignored;
				// "1\a\b\c\d\e" gives the row 1, a, b, c, d, e.
				temp = arReceiveList[i].ToString().Split( new Char[] { '\\' });
				System.Windows.Forms.ListViewItem temp2 = new System.Windows.Forms.ListViewItem(new string[] { temp[0], temp[1], temp[2], temp[3], temp[4], temp[5]}, -1);
				listViewSendMessage.Items.AddRange(new System.Windows.Forms.ListViewItem[] { temp2});
			}
			// If this fails, the received rows already added stay visible.
			if(!NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.SelectSendMessage(nUserIndexID, ref arSendList))
			{
				MessageBox.Show(this, "Send List Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			for (int i = 0; i < arSendList.Count; ++i)
			{

				temp = arSendList[i].ToString().Split( new Char[] { '\\' });
				System.Windows.Forms.ListViewItem temp2 = new System.Windows.Forms.ListViewItem(new string[] { temp[0], temp[1], temp[2], temp[3], temp[4], temp[5]}, -1);
				listViewReceiveMessage.Items.AddRange(new System.Windows.Forms.ListViewItem[] { temp2});
			}
		}
		//Event Function
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
			// Passes this as sender with null event arguments.
			OnVisibleCloseButtonClick(this, null);
		}
		/// <summary>
		/// Mirrors the check box onto every row of the sent-view list; an empty list is left
		/// unchanged.
		/// </summary>
		private void checkBoxSenderCheckAll_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxSenderCheckAll.Checked)
			{
				for(int i=0; i<listViewSendMessage.Items.Count; ++i)
				{
					listViewSendMessage.Items[i].Checked = true;
				}
			}
			else if(!checkBoxSenderCheckAll.Checked)
			{
				for(int i=0; i<listViewSendMessage.Items.Count; ++i)
				{
					listViewSendMessage.Items[i].Checked = false;
				}
			}
		}
		private void checkBoxReceiveCheckAll_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxReceiveCheckAll.Checked)
			{
				for(int i=0; i<listViewReceiveMessage.Items.Count; ++i)
				{
					listViewReceiveMessage.Items[i].Checked = true;
				}
			}
			else if(!checkBoxReceiveCheckAll.Checked)
			{
				for(int i=0; i<listViewReceiveMessage.Items.Count; ++i)
				{
					listViewReceiveMessage.Items[i].Checked = false;
				}
			}
		}
		/// <summary>
		/// Removes checked rows only from the list view; arSendList and the database are not
		/// touched.
		/// </summary>
		private void buttonXPSenderDelete_Click(object sender, System.EventArgs e)
		{
			// The count is read once because every removal shrinks CheckedItems, so each pass
			// takes its first element; with 3 checked rows, three passes remove them in turn.
			int i = listViewSendMessage.CheckedItems.Count;
			if(i != 0)
			{
				for(int j=0; j<i; ++j)
				{
					listViewSendMessage.Items.Remove(listViewSendMessage.CheckedItems[0]);
				}
			}
		}
		/// <summary>
		/// Same approach as the other delete: the fixed count and repeated index 0 empty the
		/// checked rows from listViewReceiveMessage, leaving arSendList untouched.
		/// </summary>
		private void buttonXPReceiveDelete_Click(object sender, System.EventArgs e)
		{
			int i = listViewReceiveMessage.CheckedItems.Count;
			if(i != 0)
			{
				for(int j=0; j<i; ++j)
				{
					listViewReceiveMessage.Items.Remove(listViewReceiveMessage.CheckedItems[0]);
				}
			}
		}
		private void buttonXPConfirm_Click(object sender, System.EventArgs e)
		{
		}
	}
}
