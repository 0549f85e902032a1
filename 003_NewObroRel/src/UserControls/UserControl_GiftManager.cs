using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using NewObroRel.Components;

namespace NewObroRel.UserControls 
{
	/// <summary>
	/// 유저선물 관련 Contol 
	/// </summary>
	public class UserControl_GiftManager : System.Windows.Forms.UserControl
	{
		private int UserCount;
		private ArrayList arUserList;
		private int CheckCount;
		private bool flag;
		private  int dwUserIndexID;
		private string selectitem;
		private string selectMusic;
		private System.Windows.Forms.GroupBox groupBoxCurrent_GiftUserList;
		private System.Windows.Forms.ColumnHeader columnHeaderIndexID;
		private System.Windows.Forms.ColumnHeader columnHeaderUserID;
		private System.Data.OleDb.OleDbConnection oleDbConnection1;
		private System.Windows.Forms.ListView listView_GiftItemList;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListView listView_GiftUserList;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ColumnHeader columnHeader_seq;
		private System.Windows.Forms.ColumnHeader columnHeader_IndexID;
		private System.Windows.Forms.ColumnHeader columnHeader_UserID;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBox_Direct;
		private System.Windows.Forms.TextBox textBox_userIndexID;
		private PinkieControls.ButtonXP buttonXP_userAdd;
		private PinkieControls.ButtonXP buttonXP_Load;
		private PinkieControls.ButtonXP buttonXP_Clear;
		private PinkieControls.ButtonXP buttonXP_Delete;
		private PinkieControls.ButtonXP buttonXPItemConfirm;
		private System.Windows.Forms.GroupBox groupBox_FileLoad;
		private System.Windows.Forms.RadioButton radioButton_Both;
		private System.Windows.Forms.RadioButton radioButton_IndexID;
		private System.Windows.Forms.RadioButton radioButton_UserID;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton_Direct;
		private System.Windows.Forms.RadioButton radioButton_FileLoad;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox textBox_selectItem;
		private System.Windows.Forms.RadioButton radioButton_PaIndexID;
		private System.Windows.Forms.RadioButton radioButton_PaUserID;
		private System.Windows.Forms.RadioButton radioButton_GiftMusic;
		private System.Windows.Forms.RadioButton radioButton_GiftItem;
		private System.Windows.Forms.ListView listView_GiftMusicList;
		private System.Windows.Forms.ColumnHeader columnHeaderMusicIndexID;
		private System.Windows.Forms.ColumnHeader columnHeaderMusicTitle;
		private System.ComponentModel.IComponent components;
		/// <summary>
		/// UserControl_GiftManager
		/// </summary>
		public UserControl_GiftManager()
		{
			// 이 호출은 Windows.Forms Form 디자이너에 필요합니다.
			InitializeComponent();

			// InitializeComponent() 호출 다음에 초기화 코드를 추가합니다.
			InitializeValues();
			// InitializeValues must run first, because InitializeClear calls Clear on arUserList.
			InitializeClear();		
		}

		
		/// <summary>
		/// 사용되고 있는 모든 리소스를 정리합니다.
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
		/// <summary>
		/// 디자이너 지원에 필요한 메소드입니다.
		/// 이 메소드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxCurrent_GiftUserList = new System.Windows.Forms.GroupBox();
			this.listView_GiftMusicList = new System.Windows.Forms.ListView();
			this.columnHeaderMusicIndexID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMusicTitle = new System.Windows.Forms.ColumnHeader();
			this.listView_GiftItemList = new System.Windows.Forms.ListView();
			this.columnHeaderIndexID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderUserID = new System.Windows.Forms.ColumnHeader();
			this.panel2 = new System.Windows.Forms.Panel();
			this.radioButton_GiftMusic = new System.Windows.Forms.RadioButton();
			this.radioButton_GiftItem = new System.Windows.Forms.RadioButton();
			this.textBox_selectItem = new System.Windows.Forms.TextBox();
			this.buttonXPItemConfirm = new PinkieControls.ButtonXP();
			this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.listView_GiftUserList = new System.Windows.Forms.ListView();
			this.columnHeader_seq = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_IndexID = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_UserID = new System.Windows.Forms.ColumnHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonXP_Delete = new PinkieControls.ButtonXP();
			this.buttonXP_Clear = new PinkieControls.ButtonXP();
			this.groupBox_Direct = new System.Windows.Forms.GroupBox();
			this.radioButton_PaIndexID = new System.Windows.Forms.RadioButton();
			this.textBox_userIndexID = new System.Windows.Forms.TextBox();
			this.buttonXP_userAdd = new PinkieControls.ButtonXP();
			this.radioButton_PaUserID = new System.Windows.Forms.RadioButton();
			this.groupBox_FileLoad = new System.Windows.Forms.GroupBox();
			this.buttonXP_Load = new PinkieControls.ButtonXP();
			this.radioButton_Both = new System.Windows.Forms.RadioButton();
			this.radioButton_IndexID = new System.Windows.Forms.RadioButton();
			this.radioButton_UserID = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton_Direct = new System.Windows.Forms.RadioButton();
			this.radioButton_FileLoad = new System.Windows.Forms.RadioButton();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBoxCurrent_GiftUserList.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox_Direct.SuspendLayout();
			this.groupBox_FileLoad.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxCurrent_GiftUserList
			// 
			this.groupBoxCurrent_GiftUserList.Controls.Add(this.listView_GiftMusicList);
			this.groupBoxCurrent_GiftUserList.Controls.Add(this.listView_GiftItemList);
			this.groupBoxCurrent_GiftUserList.Controls.Add(this.panel2);
			this.groupBoxCurrent_GiftUserList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxCurrent_GiftUserList.ForeColor = System.Drawing.Color.DimGray;
			this.groupBoxCurrent_GiftUserList.Location = new System.Drawing.Point(371, 0);
			this.groupBoxCurrent_GiftUserList.Name = "groupBoxCurrent_GiftUserList";
			this.groupBoxCurrent_GiftUserList.Size = new System.Drawing.Size(301, 424);
			this.groupBoxCurrent_GiftUserList.TabIndex = 1;
			this.groupBoxCurrent_GiftUserList.TabStop = false;
			this.groupBoxCurrent_GiftUserList.Tag = "0";
			this.groupBoxCurrent_GiftUserList.Text = "Gift Item / Music List";
			// 
			// listView_GiftMusicList
			// 
			this.listView_GiftMusicList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									  this.columnHeaderMusicIndexID,
																									  this.columnHeaderMusicTitle});
			this.listView_GiftMusicList.FullRowSelect = true;
			this.listView_GiftMusicList.GridLines = true;
			this.listView_GiftMusicList.Location = new System.Drawing.Point(72, 120);
			this.listView_GiftMusicList.Name = "listView_GiftMusicList";
			this.listView_GiftMusicList.Size = new System.Drawing.Size(216, 280);
			this.listView_GiftMusicList.TabIndex = 35;
			this.listView_GiftMusicList.View = System.Windows.Forms.View.Details;
			this.listView_GiftMusicList.SelectedIndexChanged += new System.EventHandler(this.listView_GiftMusicList_SelectedIndexChanged);
			// 
			// columnHeaderMusicIndexID
			// 
			this.columnHeaderMusicIndexID.Text = "IndexID";
			// 
			// columnHeaderMusicTitle
			// 
			this.columnHeaderMusicTitle.Text = "Music Title";
			this.columnHeaderMusicTitle.Width = 190;
			// 
			// listView_GiftItemList
			// 
			this.listView_GiftItemList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									 this.columnHeaderIndexID,
																									 this.columnHeaderUserID});
			this.listView_GiftItemList.FullRowSelect = true;
			this.listView_GiftItemList.GridLines = true;
			this.listView_GiftItemList.Location = new System.Drawing.Point(8, 80);
			this.listView_GiftItemList.Name = "listView_GiftItemList";
			this.listView_GiftItemList.Size = new System.Drawing.Size(216, 280);
			this.listView_GiftItemList.TabIndex = 0;
			this.listView_GiftItemList.View = System.Windows.Forms.View.Details;
			this.listView_GiftItemList.SelectedIndexChanged += new System.EventHandler(this.listView_GiftItemList_SelectedIndexChanged);
			// 
			// columnHeaderIndexID
			// 
			this.columnHeaderIndexID.Text = "IndexID";
			// 
			// columnHeaderUserID
			// 
			this.columnHeaderUserID.Text = "ItemName";
			this.columnHeaderUserID.Width = 190;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.radioButton_GiftMusic);
			this.panel2.Controls.Add(this.radioButton_GiftItem);
			this.panel2.Controls.Add(this.textBox_selectItem);
			this.panel2.Controls.Add(this.buttonXPItemConfirm);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(3, 17);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(295, 55);
			this.panel2.TabIndex = 34;
			// 
			// radioButton_GiftMusic
			// 
			this.radioButton_GiftMusic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_GiftMusic.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton_GiftMusic.Location = new System.Drawing.Point(104, 8);
			this.radioButton_GiftMusic.Name = "radioButton_GiftMusic";
			this.radioButton_GiftMusic.Size = new System.Drawing.Size(89, 15);
			this.radioButton_GiftMusic.TabIndex = 48;
			this.radioButton_GiftMusic.Text = "Gift Music";
			this.radioButton_GiftMusic.CheckedChanged += new System.EventHandler(this.radioButton_GiftMusic_CheckedChanged);
			// 
			// radioButton_GiftItem
			// 
			this.radioButton_GiftItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_GiftItem.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton_GiftItem.Location = new System.Drawing.Point(8, 8);
			this.radioButton_GiftItem.Name = "radioButton_GiftItem";
			this.radioButton_GiftItem.Size = new System.Drawing.Size(88, 15);
			this.radioButton_GiftItem.TabIndex = 49;
			this.radioButton_GiftItem.Text = "Gift Item";
			this.radioButton_GiftItem.CheckedChanged += new System.EventHandler(this.radioButton_GiftItem_CheckedChanged);
			// 
			// textBox_selectItem
			// 
			this.textBox_selectItem.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox_selectItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_selectItem.Location = new System.Drawing.Point(4, 28);
			this.textBox_selectItem.Name = "textBox_selectItem";
			this.textBox_selectItem.Size = new System.Drawing.Size(200, 21);
			this.textBox_selectItem.TabIndex = 35;
			this.textBox_selectItem.Text = "";
			// 
			// buttonXPItemConfirm
			// 
			this.buttonXPItemConfirm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPItemConfirm.DefaultScheme = true;
			this.buttonXPItemConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPItemConfirm.ForeColor = System.Drawing.Color.DimGray;
			this.buttonXPItemConfirm.Hint = "";
			this.buttonXPItemConfirm.Location = new System.Drawing.Point(205, 26);
			this.buttonXPItemConfirm.Name = "buttonXPItemConfirm";
			this.buttonXPItemConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPItemConfirm.Size = new System.Drawing.Size(72, 24);
			this.buttonXPItemConfirm.TabIndex = 34;
			this.buttonXPItemConfirm.Text = "Confirm";
			this.buttonXPItemConfirm.Click += new System.EventHandler(this.buttonXPItemConfirm_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.listView_GiftUserList);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(368, 424);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Tag = "0";
			this.groupBox1.Text = "Gift User List";
			// 
			// listView_GiftUserList
			// 
			this.listView_GiftUserList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									 this.columnHeader_seq,
																									 this.columnHeader_IndexID,
																									 this.columnHeader_UserID});
			this.listView_GiftUserList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_GiftUserList.FullRowSelect = true;
			this.listView_GiftUserList.GridLines = true;
			this.listView_GiftUserList.Location = new System.Drawing.Point(3, 144);
			this.listView_GiftUserList.Name = "listView_GiftUserList";
			this.listView_GiftUserList.Size = new System.Drawing.Size(362, 277);
			this.listView_GiftUserList.TabIndex = 0;
			this.listView_GiftUserList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader_seq
			// 
			this.columnHeader_seq.Text = "SEQ";
			// 
			// columnHeader_IndexID
			// 
			this.columnHeader_IndexID.Text = "IndexID";
			this.columnHeader_IndexID.Width = 80;
			// 
			// columnHeader_UserID
			// 
			this.columnHeader_UserID.Text = "UserID";
			this.columnHeader_UserID.Width = 200;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonXP_Delete);
			this.panel1.Controls.Add(this.buttonXP_Clear);
			this.panel1.Controls.Add(this.groupBox_Direct);
			this.panel1.Controls.Add(this.groupBox_FileLoad);
			this.panel1.Controls.Add(this.radioButton_Direct);
			this.panel1.Controls.Add(this.radioButton_FileLoad);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(362, 127);
			this.panel1.TabIndex = 46;
			// 
			// buttonXP_Delete
			// 
			this.buttonXP_Delete.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_Delete.DefaultScheme = true;
			this.buttonXP_Delete.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.buttonXP_Delete.ForeColor = System.Drawing.Color.DimGray;
			this.buttonXP_Delete.Hint = "";
			this.buttonXP_Delete.Location = new System.Drawing.Point(187, 99);
			this.buttonXP_Delete.Name = "buttonXP_Delete";
			this.buttonXP_Delete.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_Delete.Size = new System.Drawing.Size(80, 24);
			this.buttonXP_Delete.TabIndex = 51;
			this.buttonXP_Delete.Text = "Delete";
			this.buttonXP_Delete.Click += new System.EventHandler(this.buttonXP_Delete_Click);
			// 
			// buttonXP_Clear
			// 
			this.buttonXP_Clear.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_Clear.DefaultScheme = true;
			this.buttonXP_Clear.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.buttonXP_Clear.ForeColor = System.Drawing.Color.DimGray;
			this.buttonXP_Clear.Hint = "";
			this.buttonXP_Clear.Location = new System.Drawing.Point(272, 99);
			this.buttonXP_Clear.Name = "buttonXP_Clear";
			this.buttonXP_Clear.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_Clear.Size = new System.Drawing.Size(80, 24);
			this.buttonXP_Clear.TabIndex = 50;
			this.buttonXP_Clear.Text = "Clear";
			this.buttonXP_Clear.Click += new System.EventHandler(this.buttonXP_Clear_Click);
			// 
			// groupBox_Direct
			// 
			this.groupBox_Direct.Controls.Add(this.radioButton_PaIndexID);
			this.groupBox_Direct.Controls.Add(this.textBox_userIndexID);
			this.groupBox_Direct.Controls.Add(this.buttonXP_userAdd);
			this.groupBox_Direct.Controls.Add(this.radioButton_PaUserID);
			this.groupBox_Direct.Location = new System.Drawing.Point(96, 37);
			this.groupBox_Direct.Name = "groupBox_Direct";
			this.groupBox_Direct.Size = new System.Drawing.Size(265, 59);
			this.groupBox_Direct.TabIndex = 49;
			this.groupBox_Direct.TabStop = false;
			// 
			// radioButton_PaIndexID
			// 
			this.radioButton_PaIndexID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_PaIndexID.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton_PaIndexID.Location = new System.Drawing.Point(64, 15);
			this.radioButton_PaIndexID.Name = "radioButton_PaIndexID";
			this.radioButton_PaIndexID.Size = new System.Drawing.Size(69, 15);
			this.radioButton_PaIndexID.TabIndex = 46;
			this.radioButton_PaIndexID.Text = "IndexID";
			this.radioButton_PaIndexID.CheckedChanged += new System.EventHandler(this.radioButton_PaIndexID_CheckedChanged);
			// 
			// textBox_userIndexID
			// 
			this.textBox_userIndexID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_userIndexID.Location = new System.Drawing.Point(8, 32);
			this.textBox_userIndexID.Name = "textBox_userIndexID";
			this.textBox_userIndexID.Size = new System.Drawing.Size(160, 21);
			this.textBox_userIndexID.TabIndex = 42;
			this.textBox_userIndexID.Text = "";
			this.textBox_userIndexID.TextChanged += new System.EventHandler(this.textBox_userIndexID_TextChanged);
			// 
			// buttonXP_userAdd
			// 
			this.buttonXP_userAdd.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_userAdd.DefaultScheme = true;
			this.buttonXP_userAdd.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_userAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.buttonXP_userAdd.Hint = "";
			this.buttonXP_userAdd.Location = new System.Drawing.Point(176, 32);
			this.buttonXP_userAdd.Name = "buttonXP_userAdd";
			this.buttonXP_userAdd.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_userAdd.Size = new System.Drawing.Size(80, 24);
			this.buttonXP_userAdd.TabIndex = 45;
			this.buttonXP_userAdd.Text = "Add";
			this.buttonXP_userAdd.Click += new System.EventHandler(this.buttonXP_userAdd_Click);
			// 
			// radioButton_PaUserID
			// 
			this.radioButton_PaUserID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_PaUserID.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton_PaUserID.Location = new System.Drawing.Point(8, 15);
			this.radioButton_PaUserID.Name = "radioButton_PaUserID";
			this.radioButton_PaUserID.Size = new System.Drawing.Size(64, 15);
			this.radioButton_PaUserID.TabIndex = 47;
			this.radioButton_PaUserID.Text = "UserID";
			this.radioButton_PaUserID.CheckedChanged += new System.EventHandler(this.radioButton_PaUserID_CheckedChanged);
			// 
			// groupBox_FileLoad
			// 
			this.groupBox_FileLoad.Controls.Add(this.buttonXP_Load);
			this.groupBox_FileLoad.Controls.Add(this.radioButton_Both);
			this.groupBox_FileLoad.Controls.Add(this.radioButton_IndexID);
			this.groupBox_FileLoad.Controls.Add(this.radioButton_UserID);
			this.groupBox_FileLoad.Controls.Add(this.radioButton3);
			this.groupBox_FileLoad.Controls.Add(this.radioButton4);
			this.groupBox_FileLoad.Controls.Add(this.radioButton5);
			this.groupBox_FileLoad.Location = new System.Drawing.Point(96, -3);
			this.groupBox_FileLoad.Name = "groupBox_FileLoad";
			this.groupBox_FileLoad.Size = new System.Drawing.Size(265, 40);
			this.groupBox_FileLoad.TabIndex = 48;
			this.groupBox_FileLoad.TabStop = false;
			// 
			// buttonXP_Load
			// 
			this.buttonXP_Load.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_Load.DefaultScheme = true;
			this.buttonXP_Load.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_Load.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.buttonXP_Load.Hint = "";
			this.buttonXP_Load.Location = new System.Drawing.Point(176, 10);
			this.buttonXP_Load.Name = "buttonXP_Load";
			this.buttonXP_Load.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_Load.Size = new System.Drawing.Size(80, 22);
			this.buttonXP_Load.TabIndex = 40;
			this.buttonXP_Load.Text = "Open";
			this.buttonXP_Load.Click += new System.EventHandler(this.buttonXP_Load_Click);
			// 
			// radioButton_Both
			// 
			this.radioButton_Both.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_Both.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton_Both.Location = new System.Drawing.Point(128, 16);
			this.radioButton_Both.Name = "radioButton_Both";
			this.radioButton_Both.Size = new System.Drawing.Size(56, 16);
			this.radioButton_Both.TabIndex = 43;
			this.radioButton_Both.Text = "Both";
			// 
			// radioButton_IndexID
			// 
			this.radioButton_IndexID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_IndexID.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton_IndexID.Location = new System.Drawing.Point(64, 16);
			this.radioButton_IndexID.Name = "radioButton_IndexID";
			this.radioButton_IndexID.Size = new System.Drawing.Size(72, 16);
			this.radioButton_IndexID.TabIndex = 42;
			this.radioButton_IndexID.Text = "IndexID";
			// 
			// radioButton_UserID
			// 
			this.radioButton_UserID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_UserID.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton_UserID.Location = new System.Drawing.Point(8, 16);
			this.radioButton_UserID.Name = "radioButton_UserID";
			this.radioButton_UserID.Size = new System.Drawing.Size(72, 16);
			this.radioButton_UserID.TabIndex = 41;
			this.radioButton_UserID.Text = "UserID";
			// 
			// radioButton3
			// 
			this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton3.Location = new System.Drawing.Point(136, 16);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(56, 16);
			this.radioButton3.TabIndex = 43;
			this.radioButton3.Text = "Both";
			// 
			// radioButton4
			// 
			this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton4.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton4.Location = new System.Drawing.Point(72, 16);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(72, 16);
			this.radioButton4.TabIndex = 42;
			this.radioButton4.Text = "IndexID";
			// 
			// radioButton5
			// 
			this.radioButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton5.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.radioButton5.Location = new System.Drawing.Point(16, 16);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(72, 16);
			this.radioButton5.TabIndex = 41;
			this.radioButton5.Text = "UserID";
			// 
			// radioButton_Direct
			// 
			this.radioButton_Direct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_Direct.Location = new System.Drawing.Point(16, 48);
			this.radioButton_Direct.Name = "radioButton_Direct";
			this.radioButton_Direct.Size = new System.Drawing.Size(72, 24);
			this.radioButton_Direct.TabIndex = 47;
			this.radioButton_Direct.Text = "Passive";
			this.radioButton_Direct.CheckedChanged += new System.EventHandler(this.radioButton_Direct_CheckedChanged);
			// 
			// radioButton_FileLoad
			// 
			this.radioButton_FileLoad.Checked = true;
			this.radioButton_FileLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioButton_FileLoad.Location = new System.Drawing.Point(16, 13);
			this.radioButton_FileLoad.Name = "radioButton_FileLoad";
			this.radioButton_FileLoad.Size = new System.Drawing.Size(77, 20);
			this.radioButton_FileLoad.TabIndex = 46;
			this.radioButton_FileLoad.TabStop = true;
			this.radioButton_FileLoad.Text = "File Load";
			this.radioButton_FileLoad.CheckedChanged += new System.EventHandler(this.radioButton_FileLoad_CheckedChanged);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(368, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 424);
			this.splitter1.TabIndex = 32;
			this.splitter1.TabStop = false;
			// 
			// UserControl_GiftManager
			// 
			this.Controls.Add(this.groupBoxCurrent_GiftUserList);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.groupBox1);
			this.Name = "UserControl_GiftManager";
			this.Size = new System.Drawing.Size(672, 424);
			this.Load += new System.EventHandler(this.UserControl_GiftManager_Load);
			this.groupBoxCurrent_GiftUserList.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupBox_Direct.ResumeLayout(false);
			this.groupBox_FileLoad.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region UserControl_GiftManager 초기화
		/// <summary>
		/// UserControl_GiftManager 초기화 
		/// </summary>
		private void InitializeValues()
		{
			arUserList = new ArrayList();
			UserCount = 0;
			CheckCount =  0;
		}
		#endregion

		#region UserControl_GiftManager 초기화
		/// <summary>
		/// UserControl_GiftManager 초기화 
		/// </summary>
		private void InitializeClear()
		{	
			arUserList.Clear();
			listView_GiftItemList.Items.Clear();
			listView_GiftUserList.Items.Clear();

			listView_GiftMusicList.Items.Clear();
		}
		#endregion

		#region 파일 로드 이벤트
		/// <summary>
		/// 파일 로드 이벤트
		/// </summary>
		private void buttonXP_Load_Click(object sender, System.EventArgs e)
		{
			dwUserIndexID = 0;

			// Loading needs one of the three column choices. Otherwise the query to run is
			// unknown.
			if(!radioButton_UserID.Checked&&!radioButton_IndexID.Checked&&!radioButton_Both.Checked)
			{
				MessageBox.Show("Check Please !");
				return;
			}
			
			string file;
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = "Excel File (*.xls)|*.xls";
			int i = 0;
			if(open.ShowDialog() == DialogResult.OK)
			{	
				file =  open.FileName;
				OleDbDataReader Reader = null;		
				listView_GiftUserList.Items.Clear();
				// A new file replaces the whole user list rather than adding to it.
				arUserList.Clear();

				OleDbCommand excelCommand;				 
				string strConnection;		
				// HDR=YES makes the first sheet row the column names, so the workbook needs a
				// sheet named Sheet1 whose header row holds UserID and/or UserIndexID, matching
				// the mode chosen.
				strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\""+file+"\";Extended Properties=\"Excel 8.0;HDR=YES\"";
				OleDbConnection myConnection = new OleDbConnection(strConnection);

				string strUserID;
				string strIndexID;
				string strBoth;

				try
				{
					myConnection.Open();
					if(radioButton_UserID.Checked)
					{
						strUserID = "SELECT UserID FROM [Sheet1$]";
						excelCommand = new OleDbCommand(strUserID, myConnection);		
						Reader = excelCommand.ExecuteReader();
						i = 0;
						while(Reader.Read())
						{	
							// Each UserID is resolved to an index ID through dwUserIndexID. That
							// value is what gets shown and stored, while the UserID only fills the
							// display column.
							ComponentDataBaseConnection.INSTANCE.SelectUserToIndexID(Reader["UserID"].ToString(),1,  ref dwUserIndexID);
							// SEQ numbers start at 1, so the third sheet row shows "3".
							listView_GiftUserList.Items.Insert(i, (i+1).ToString());												
							listView_GiftUserList.Items[i].SubItems.Add(dwUserIndexID.ToString());
							listView_GiftUserList.Items[i].SubItems.Add(Reader["UserID"].ToString());
							arUserList.Add(dwUserIndexID.ToString());
							i++;
						}		
					}
					else if(radioButton_IndexID.Checked)
					{
						strIndexID = "SELECT UserIndexID FROM [Sheet1$]";
						excelCommand = new OleDbCommand(strIndexID, myConnection);
						Reader = excelCommand.ExecuteReader();
						i = 0;
						while(Reader.Read())
						{
							listView_GiftUserList.Items.Insert(i, (i+1).ToString());												
							listView_GiftUserList.Items[i].SubItems.Add(Reader["UserIndexID"].ToString());
							// In this mode the row gets only SEQ and IndexID, and its UserID
							// column stays empty.
							arUserList.Add(Reader["UserIndexID"].ToString());
							i++;
						}
					}
					else if(radioButton_Both.Checked)
					{
						strBoth =  "SELECT UserIndexID, UserID FROM [Sheet1$]";
						excelCommand = new OleDbCommand(strBoth, myConnection);
						Reader = excelCommand.ExecuteReader();
						
						// i is not reset here because it is still 0 from its declaration.
						while(Reader.Read())
						{
							listView_GiftUserList.Items.Insert(i, (i+1).ToString());												
							listView_GiftUserList.Items[i].SubItems.Add(Reader["UserIndexID"].ToString());
							listView_GiftUserList.Items[i].SubItems.Add(Reader["UserID"].ToString());
							arUserList.Add(Reader["UserIndexID"].ToString());
							i++;
						}
					}

					Reader.Close();
					myConnection.Close();	
				}
				catch(Exception ex)
				{
					// Reader is still null if Open or the query failed, so only a reader that was
					// actually opened is closed.
					if(Reader != null)
						Reader.Close();
					myConnection.Close();
					MessageBox.Show(ex.Message);
				}
				
				// Once a file is loaded, Passive entry stays disabled until Clear re-enables it,
				// so the two sources are not mixed.
				radioButton_Direct.Enabled = false;
			}
		}
		#endregion

		#region UserControl 로드 이벤트
		/// <summary>
		/// UserControl 로드 이벤트
		/// </summary>
		private void UserControl_GiftManager_Load(object sender, System.EventArgs e)
		{
			int i = 0;

			
			textBox_userIndexID.Enabled = false;
			buttonXP_userAdd.Enabled = false;
			radioButton_UserID.Enabled = true;
			radioButton_IndexID.Enabled = true;
			radioButton_Both.Enabled = true;
			buttonXP_Load.Enabled = true;

			radioButton_PaUserID.Enabled = false;
			radioButton_PaIndexID.Enabled = false;
			// Both lists fill the same area and only one is visible at a time. The item list is
			// shown first.
			listView_GiftItemList.Dock = DockStyle.Fill;
			listView_GiftMusicList.Dock = DockStyle.Fill;
			listView_GiftItemList.Visible = true;
			listView_GiftMusicList.Visible = false;
			try
			{
				listView_GiftItemList.BeginUpdate();
				// The item table is filled and then copied row by row, ID first and NAME as the
				// second column.
				ComponentDataBaseConnection.INSTANCE.ADAPTERITEMDATA.Fill(ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_item_data);
				foreach (DataRow dr in ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_item_data)
				{
					listView_GiftItemList.Items.Insert(i, dr["ID"].ToString());
					listView_GiftItemList.Items[i].SubItems.Add(dr["NAME"].ToString());
					i++;
				}
				
				listView_GiftItemList.EndUpdate();

				listView_GiftMusicList.BeginUpdate();
				ComponentDataBaseConnection.INSTANCE.SelectAllMusicListList(ref listView_GiftMusicList);
				listView_GiftMusicList.EndUpdate();
				// flag is set only when both lists loaded without error.
				flag = true;
			}
			catch(Exception ex)
			{
				// Only the item list had BeginUpdate called before a failure could happen here.
				listView_GiftItemList.EndUpdate();
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region buttonXPItemConfirm_Click
		/// <summary>
		/// buttonXPItemConfirm_Click 
		/// </summary>
		private void buttonXPItemConfirm_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			try
			{
				int itemid;

				
				if(radioButton_GiftItem.Checked)
				{
					// Convert.ToInt32 turns a null string into 0, so with no row picked in the
					// item list this shows "Select Item!" instead of throwing.
					itemid = Convert.ToInt32(selectitem);
				
					if(itemid == 0)
					{
						MessageBox.Show("Select Item!");
						return;
					}
					// Each arUserList entry is an index ID held as a string and must parse as an
					// Int32. One insert call is made per entry, duplicates included.
					for(i=0; i<arUserList.Count; i++)
					{
						ComponentDataBaseConnection.INSTANCE.InsertGiftItem(Convert.ToInt32(arUserList[i].ToString()), itemid);
					}
					MessageBox.Show("Gift Item User Count : "+arUserList.Count.ToString()  +"\nGift Item is "+textBox_selectItem.Text);
				}
				else if(radioButton_GiftMusic.Checked)
				{
					int musicid;
					// A null selectMusic converts to 0 the same way, which leads to the "Select
					// Music!" prompt.
					musicid = Convert.ToInt32(selectMusic);
				
					if(musicid == 0)
					{
						MessageBox.Show("Select Music!");
						return;
					}
					for(i=0; i<arUserList.Count; i++)
					{
						ComponentDataBaseConnection.INSTANCE.InsertGiftMusic(Convert.ToInt32(arUserList[i].ToString()), musicid);
					}
					MessageBox.Show("Gift Music User Count : "+arUserList.Count.ToString()  +"\nGift Music is "+textBox_selectItem.Text);
				}
			}
			catch(Exception ex)
			{
				// i is the index of the user whose insert failed, so it also counts the users
				// already given the gift. For example, a failure on the fourth user reports 3.
				MessageBox.Show(ex.Message + "\nGift User Count : " + i.ToString());
			}
		}
		#endregion

		#region radioButton_FileLoad_CheckedChanged
		/// <summary>
		/// radioButton_FileLoad_CheckedChanged
		/// </summary>
		private void radioButton_FileLoad_CheckedChanged(object sender, System.EventArgs e)
		{
			
			// arUserList is replaced only while flag is false. That happens after Clear, or when
			// loading the item and music lists failed.
			if(!flag)
				arUserList = new ArrayList();
			textBox_userIndexID.Enabled = false;
			buttonXP_userAdd.Enabled = false;
			radioButton_UserID.Enabled = true;
			radioButton_IndexID.Enabled = true;
			radioButton_Both.Enabled = true;
			buttonXP_Load.Enabled = true;

			radioButton_PaUserID.Enabled = false;
			radioButton_PaIndexID.Enabled = false;
		}
		#endregion

		#region radioButton_Direct_CheckedChanged
		/// <summary>
		/// radioButton_Direct_CheckedChanged
		/// </summary>
		private void radioButton_Direct_CheckedChanged(object sender, System.EventArgs e)
		{
			
			if(!flag)
				arUserList = new ArrayList();

			radioButton_UserID.Enabled = false;
			radioButton_IndexID.Enabled = false;
			radioButton_Both.Enabled = false;
			buttonXP_Load.Enabled = false;
			textBox_userIndexID.Enabled = true;
			buttonXP_userAdd.Enabled = true;
			radioButton_PaUserID.Enabled = true;
			radioButton_PaIndexID.Enabled = true;
		}
		#endregion

		#region buttonXP_userAdd_Click
		/// <summary>
		/// buttonXP_userAdd_Click
		/// </summary>
		private void buttonXP_userAdd_Click(object sender, System.EventArgs e)
		{

			try
			{
				dwUserIndexID = 0;
				if(radioButton_PaIndexID.Checked)
				{
					// The new row goes in at arUserList.Count, which assumes the list view and
					// arUserList still have the same number of entries.
					listView_GiftUserList.Items.Insert(arUserList.Count, (arUserList.Count+1).ToString());												
					listView_GiftUserList.Items[arUserList.Count].SubItems.Add(textBox_userIndexID.Text);
					arUserList.Add(textBox_userIndexID.Text);
				}
				else if(radioButton_PaUserID.Checked)
				{
					ComponentDataBaseConnection.INSTANCE.SelectUserToIndexID(textBox_userIndexID.Text.ToString(),1, ref dwUserIndexID);
					listView_GiftUserList.Items.Insert(arUserList.Count, (arUserList.Count+1).ToString());		
					listView_GiftUserList.Items[arUserList.Count].SubItems.Add(dwUserIndexID.ToString());
					listView_GiftUserList.Items[arUserList.Count].SubItems.Add(textBox_userIndexID.Text);
					arUserList.Add(dwUserIndexID.ToString());
				}
				textBox_userIndexID.Text = "";
				flag = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			// This runs even when the add failed, so File Load stays disabled until Clear.
			radioButton_FileLoad.Enabled = false;
		
		}
		#endregion

		#region listView_GiftItemList_SelectedIndexChanged
		/// <summary>
		/// listView_GiftItemList_SelectedIndexChanged
		/// </summary>
		private void listView_GiftItemList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			foreach(ListViewItem Item in listView_GiftItemList.SelectedItems)
			{
				textBox_selectItem.Text = "";
				// SubItems[0] is the ID column and SubItems[1] the name. With several rows
				// selected, the last one wins.
				selectitem = Item.SubItems[0].Text;
				textBox_selectItem.Text = Item.SubItems[1].Text;
			}
		}
		#endregion

		#region buttonXP_Clear_Click
		/// <summary>
		/// buttonXP_Clear_Click
		/// </summary>
		private void buttonXP_Clear_Click(object sender, System.EventArgs e)
		{
			listView_GiftUserList.Items.Clear();
			radioButton_Direct.Enabled = true;
			radioButton_FileLoad.Enabled = true;
			arUserList.Clear();
			// With flag false, the next mode switch starts a fresh user list.
			flag = false;
			radioButton_PaIndexID.Enabled = true;
			radioButton_PaUserID.Enabled = true;
		}
		#endregion

		#region radioButton_PaUserID_CheckedChanged
		/// <summary>
		/// radioButton_PaUserID_CheckedChanged
		/// </summary>
		private void radioButton_PaUserID_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing UserID locks out IndexID for passive entry until Clear enables both again.
			radioButton_PaIndexID.Enabled = false;
		}
		#endregion

		#region radioButton_PaIndexID_CheckedChanged
		/// <summary>
		/// radioButton_PaIndexID_CheckedChanged
		/// </summary>
		private void radioButton_PaIndexID_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing IndexID locks out UserID the same way.
			radioButton_PaUserID.Enabled = false;
		}
		#endregion

		#region textBox_userIndexID_TextChanged
		/// <summary>
		/// textBox_userIndexID_TextChanged
		/// </summary>
		private void textBox_userIndexID_TextChanged(object sender, System.EventArgs e)
		{
			// This fires on every keystroke, and also when the box is emptied after an add, if
			// neither ID type is chosen.
			if(!radioButton_PaUserID.Checked&&!radioButton_PaIndexID.Checked)
			{
				MessageBox.Show("Check UserID OR IndexID !!");
			}
		}
		#endregion
		
		#region buttonXP_Delete_Click
		/// <summary>
		/// buttonXP_Delete_Click
		/// </summary>
		private void buttonXP_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				foreach(ListViewItem Item in listView_GiftUserList.SelectedItems)
				{
					for(int i=0; i<arUserList.Count; i++)
					{
						// Matches on the IndexID column. Because of the break, each selected row
						// removes only the first list entry with that number, so duplicated IDs
						// keep their other copies.
						if(Convert.ToInt32(arUserList[i].ToString()) == Convert.ToInt32(Item.SubItems[1].Text))
						{
							arUserList.RemoveAt(i);		
							break;
						}
					}

					Item.Remove();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region radioButton_GiftItem_CheckedChanged
		/// <summary>
		/// radioButton_GiftItem_CheckedChanged
		/// </summary>
		private void radioButton_GiftItem_CheckedChanged(object sender, System.EventArgs e)
		{
			listView_GiftItemList.Visible = true;
			listView_GiftItemList.Dock = DockStyle.Fill;
			listView_GiftMusicList.Visible = false;

		}
		#endregion

		#region radioButton_GiftMusic_CheckedChanged
		/// <summary>
		/// radioButton_GiftMusic_CheckedChanged
		/// </summary>
		private void radioButton_GiftMusic_CheckedChanged(object sender, System.EventArgs e)
		{
			listView_GiftMusicList.Visible = true;
			listView_GiftMusicList.Dock = DockStyle.Fill;
			listView_GiftItemList.Visible = false;
		}
		#endregion

		#region listView_GiftMusicList_SelectedIndexChanged
		/// <summary>
		/// listView_GiftMusicList_SelectedIndexChanged
		/// </summary>
		private void listView_GiftMusicList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			foreach(ListViewItem Item in listView_GiftMusicList.SelectedItems)
			{
				textBox_selectItem.Text = "";
				// SubItems[0] is the music IndexID and SubItems[1] the title. The title goes into
				// the same text box the item list uses.
				selectMusic = Item.SubItems[0].Text;
				textBox_selectItem.Text = Item.SubItems[1].Text;
			}
		}
		#endregion
	}	
}
