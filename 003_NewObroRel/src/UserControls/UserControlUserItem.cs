/*
 * Lets an operator view and edit one user's equipment, bag contents and attribute rings, backed by
 * ComponentDataBaseConnection.INSTANCE. When OnUserFindSuccess is raised with the user's index ID
 * as sender, the control clears itself, loads four lists of backslash-separated records from the
 * database, and fills the combo boxes and list views from them. Slot combo boxes are filled on
 * drop-down from the All Item List, filtered by item kind, and the Bags tab copies rows from that
 * same list. The two Confirm buttons read the on-screen state back as item IDs and send it to
 * UpdateUserEquip and UpdateUserBag, while ring insertion calls InsertAttribute at once.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Security;
using NewObroRel.ConstData;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// UserControlUserItem에 대한 요약 설명입니다.
	/// </summary>
	public class UserControlUserItem : System.Windows.Forms.UserControl
	{
		#region 이벤트 정의
		//* EVENT 정의
		internal System.EventHandler OnUserFindSuccess;
		#endregion
		#region 멤버 변수 선언
		//* 멤버 변수 선언
		private int nUserIndexID;
		/// <summary>
		/// ID (first column) of the row last selected in listViewRings; stays null until a ring is
		/// selected, which is what makes buttonXPInsertRing_Click return early.
		/// </summary>
		private string		selectattritem;
		private string		selectSetitem;
		/// <summary>
		/// Equipped-item records from SelectUserItem, each "id\name"; index 0 is skipped and
		/// indices 1 to 16 map to the slot combo boxes in ItemUserList.
		/// </summary>
		private System.Collections.ArrayList arUserItemList;
		/// <summary>
		/// Every item available to the user, each record "id\name\kindNumber\genderNumber", shown
		/// in listViewItemList by ItemAllList.
		/// </summary>
		private System.Collections.ArrayList arAllItemList;
		/// <summary>
		/// Bag entries from SelectUserBags; index 0 is skipped and an entry of "0" marks an empty
		/// bag slot.
		/// </summary>
		private System.Collections.ArrayList arUserBagList;
		/// <summary>
		/// Attribute (ring) records, each "id\name\count", shown in listViewRings.
		/// </summary>
		private System.Collections.ArrayList arAttributeList;

		//* Control 변수 선언
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxMusicalInstrument;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxHair;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxRing;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBoxGlove;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxNecklace;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxJacket;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxPants;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBoxGalsses;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox comboBoxEarrings;
		private System.Windows.Forms.ComboBox comboBoxArmlet;
		private System.Windows.Forms.ComboBox comboBoxShoes;
		private System.Windows.Forms.ComboBox comboBoxFace;
		private System.Windows.Forms.ComboBox comboBoxWings;
		private System.Windows.Forms.ComboBox comboBoxMusicAccessories;
		private System.Windows.Forms.ComboBox comboBoxPet;
		private System.Windows.Forms.ComboBox comboBoxHairAccessories;
		private PinkieControls.ButtonXP buttonXPItemConfirm;
		private System.Windows.Forms.GroupBox groupBox3;
		private Crownwood.Magic.Controls.TabControl tabControlItems;
		private Crownwood.Magic.Controls.TabPage tabPageBags;
		private Crownwood.Magic.Controls.TabPage tabPageSetItems;
		private Crownwood.Magic.Controls.TabPage tabPageRings;
		private System.Windows.Forms.ListView listViewSetItemTitle;
		private System.Windows.Forms.ColumnHeader columnHeaderSetItemTitle;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ListView listViewSetItemDesc;
		private System.Windows.Forms.ColumnHeader columnHeaderSetItemDesc;
		private System.Windows.Forms.ListView listViewRings;
		private System.Windows.Forms.ColumnHeader columnHeaderRingName;
		private System.Windows.Forms.ColumnHeader columnHeaderRingCount;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBoxRing;
		private PinkieControls.ButtonXP buttonXPInsertRing;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ListView listViewBagList;
		private System.Windows.Forms.ColumnHeader columnHeaderBagID;
		private System.Windows.Forms.ColumnHeader columnHeaderBagName;
		private System.Windows.Forms.ColumnHeader columnHeaderBagKind;
		private System.Windows.Forms.ColumnHeader columnHeaderBagGender;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Splitter splitter3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ListView listViewItemList;
		private System.Windows.Forms.ColumnHeader columnHeaderAllItemListID;
		private System.Windows.Forms.ColumnHeader columnHeaderAllItemListName;
		private System.Windows.Forms.ColumnHeader columnHeaderAllItemListKind;
		private System.Windows.Forms.ColumnHeader columnHeaderAllItemListGender;
		private System.Windows.Forms.Panel panel3;
		private PinkieControls.ButtonXP buttonXPInsertBag;
		private PinkieControls.ButtonXP buttonXPRemoveBag;
		private PinkieControls.ButtonXP buttonXPBagConfirm;
		private System.Windows.Forms.GroupBox groupBoxCurrentItem;
		private System.Windows.Forms.ColumnHeader columnHeaderRingID;
		private System.Windows.Forms.ColumnHeader columnHeaderSetItemINDEX;
		private System.Windows.Forms.ColumnHeader columnHeaderItemID;
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion
		#region 생성자 정의
		//* 생성자 정의
		public UserControlUserItem()
		{
			// 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
			InitializeComponent();

			// Order matters: InitializeValues must create the ArrayLists before InitializeClear
			// calls Clear on them, and InitializeComponent must already have built the list views
			// and combo boxes that InitializeClear empties.
			InitializeValues ();
			InitializeClear ();
			InitializeEvents ();
		}
		#endregion
		#region 멤버함수 정의
		//* 멤버함수 정의
		/// <summary> 
		/// 사용중인 모든 리소스를 정리합니다.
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

		#region 구성 요소 디자이너에서 생성한 코드
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 다음 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tabControlItems = new Crownwood.Magic.Controls.TabControl();
			this.tabPageBags = new Crownwood.Magic.Controls.TabPage();
			this.listViewItemList = new System.Windows.Forms.ListView();
			this.columnHeaderAllItemListID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAllItemListName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAllItemListKind = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAllItemListGender = new System.Windows.Forms.ColumnHeader();
			this.label19 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonXPBagConfirm = new PinkieControls.ButtonXP();
			this.splitter3 = new System.Windows.Forms.Splitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonXPRemoveBag = new PinkieControls.ButtonXP();
			this.buttonXPInsertBag = new PinkieControls.ButtonXP();
			this.panel3 = new System.Windows.Forms.Panel();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.listViewBagList = new System.Windows.Forms.ListView();
			this.columnHeaderBagID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderBagName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderBagKind = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderBagGender = new System.Windows.Forms.ColumnHeader();
			this.label18 = new System.Windows.Forms.Label();
			this.tabPageSetItems = new Crownwood.Magic.Controls.TabPage();
			this.listViewSetItemDesc = new System.Windows.Forms.ListView();
			this.columnHeaderItemID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSetItemDesc = new System.Windows.Forms.ColumnHeader();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.listViewSetItemTitle = new System.Windows.Forms.ListView();
			this.columnHeaderSetItemINDEX = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSetItemTitle = new System.Windows.Forms.ColumnHeader();
			this.tabPageRings = new Crownwood.Magic.Controls.TabPage();
			this.buttonXPInsertRing = new PinkieControls.ButtonXP();
			this.textBoxRing = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.listViewRings = new System.Windows.Forms.ListView();
			this.columnHeaderRingID = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderRingName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderRingCount = new System.Windows.Forms.ColumnHeader();
			this.groupBoxCurrentItem = new System.Windows.Forms.GroupBox();
			this.buttonXPItemConfirm = new PinkieControls.ButtonXP();
			this.comboBoxHairAccessories = new System.Windows.Forms.ComboBox();
			this.comboBoxPet = new System.Windows.Forms.ComboBox();
			this.comboBoxMusicAccessories = new System.Windows.Forms.ComboBox();
			this.comboBoxWings = new System.Windows.Forms.ComboBox();
			this.comboBoxFace = new System.Windows.Forms.ComboBox();
			this.comboBoxArmlet = new System.Windows.Forms.ComboBox();
			this.comboBoxEarrings = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.comboBoxGalsses = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBoxPants = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxJacket = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxNecklace = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxGlove = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxRing = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxHair = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxMusicalInstrument = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxShoes = new System.Windows.Forms.ComboBox();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPageBags.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPageSetItems.SuspendLayout();
			this.tabPageRings.SuspendLayout();
			this.groupBoxCurrentItem.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.groupBoxCurrentItem);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(632, 472);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// groupBox3
			this.groupBox3.Controls.Add(this.tabControlItems);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.ForeColor = System.Drawing.Color.DimGray;
			this.groupBox3.Location = new System.Drawing.Point(288, 17);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(341, 452);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Bags && SetItems && Rings";
			// tabControlItems
			this.tabControlItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlItems.HotTrack = true;
			this.tabControlItems.Location = new System.Drawing.Point(3, 17);
			this.tabControlItems.Name = "tabControlItems";
			this.tabControlItems.SelectedIndex = 0;
			this.tabControlItems.SelectedTab = this.tabPageBags;
			this.tabControlItems.Size = new System.Drawing.Size(335, 432);
			this.tabControlItems.TabIndex = 0;
			this.tabControlItems.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
																							  this.tabPageBags,
																							  this.tabPageSetItems,
																							  this.tabPageRings});
			this.tabControlItems.SelectionChanged += new System.EventHandler(this.tabControlItems_SelectionChanged);
			// tabPageBags
			this.tabPageBags.Controls.Add(this.listViewItemList);
			this.tabPageBags.Controls.Add(this.label19);
			this.tabPageBags.Controls.Add(this.panel2);
			this.tabPageBags.Controls.Add(this.splitter3);
			this.tabPageBags.Controls.Add(this.panel1);
			this.tabPageBags.Controls.Add(this.splitter2);
			this.tabPageBags.Controls.Add(this.listViewBagList);
			this.tabPageBags.Controls.Add(this.label18);
			this.tabPageBags.ForeColor = System.Drawing.Color.DimGray;
			this.tabPageBags.Location = new System.Drawing.Point(0, 0);
			this.tabPageBags.Name = "tabPageBags";
			this.tabPageBags.Size = new System.Drawing.Size(335, 407);
			this.tabPageBags.TabIndex = 0;
			this.tabPageBags.Title = "Bags";
			// listViewItemList
			this.listViewItemList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewItemList.CheckBoxes = true;
			this.listViewItemList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.columnHeaderAllItemListID,
																								this.columnHeaderAllItemListName,
																								this.columnHeaderAllItemListKind,
																								this.columnHeaderAllItemListGender});
			this.listViewItemList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewItemList.FullRowSelect = true;
			this.listViewItemList.GridLines = true;
			this.listViewItemList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewItemList.Location = new System.Drawing.Point(0, 182);
			this.listViewItemList.Name = "listViewItemList";
			this.listViewItemList.Size = new System.Drawing.Size(335, 193);
			this.listViewItemList.TabIndex = 7;
			this.listViewItemList.View = System.Windows.Forms.View.Details;
			// columnHeaderAllItemListID
			this.columnHeaderAllItemListID.Text = "ID";
			// columnHeaderAllItemListName
			this.columnHeaderAllItemListName.Text = "Name";
			this.columnHeaderAllItemListName.Width = 130;
			// columnHeaderAllItemListKind
			this.columnHeaderAllItemListKind.Text = "Kind";
			this.columnHeaderAllItemListKind.Width = 90;
			// columnHeaderAllItemListGender
			this.columnHeaderAllItemListGender.Text = "Gender";
			this.columnHeaderAllItemListGender.Width = 49;
			// label19
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.Dock = System.Windows.Forms.DockStyle.Top;
			this.label19.Location = new System.Drawing.Point(0, 158);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(335, 24);
			this.label19.TabIndex = 6;
			this.label19.Text = "  All Item List";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// panel2
			this.panel2.Controls.Add(this.buttonXPBagConfirm);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 375);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(335, 32);
			this.panel2.TabIndex = 5;
			// buttonXPBagConfirm
			this.buttonXPBagConfirm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPBagConfirm.DefaultScheme = true;
			this.buttonXPBagConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPBagConfirm.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonXPBagConfirm.Hint = "";
			this.buttonXPBagConfirm.Location = new System.Drawing.Point(247, 0);
			this.buttonXPBagConfirm.Name = "buttonXPBagConfirm";
			this.buttonXPBagConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPBagConfirm.Size = new System.Drawing.Size(88, 32);
			this.buttonXPBagConfirm.TabIndex = 2;
			this.buttonXPBagConfirm.Text = "Confirm";
			this.buttonXPBagConfirm.Click += new System.EventHandler(this.buttonXPBagConfirm_Click);
			// splitter3
			this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter3.Location = new System.Drawing.Point(0, 155);
			this.splitter3.Name = "splitter3";
			this.splitter3.Size = new System.Drawing.Size(335, 3);
			this.splitter3.TabIndex = 4;
			this.splitter3.TabStop = false;
			// panel1
			this.panel1.Controls.Add(this.buttonXPRemoveBag);
			this.panel1.Controls.Add(this.buttonXPInsertBag);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 131);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(335, 24);
			this.panel1.TabIndex = 3;
			// buttonXPRemoveBag
			this.buttonXPRemoveBag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPRemoveBag.DefaultScheme = true;
			this.buttonXPRemoveBag.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPRemoveBag.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXPRemoveBag.Hint = "";
			this.buttonXPRemoveBag.Location = new System.Drawing.Point(160, 0);
			this.buttonXPRemoveBag.Name = "buttonXPRemoveBag";
			this.buttonXPRemoveBag.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPRemoveBag.Size = new System.Drawing.Size(88, 24);
			this.buttonXPRemoveBag.TabIndex = 2;
			this.buttonXPRemoveBag.Text = "Remove";
			this.buttonXPRemoveBag.Click += new System.EventHandler(this.buttonXPRemoveBag_Click);
			// buttonXPInsertBag
			this.buttonXPInsertBag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPInsertBag.DefaultScheme = true;
			this.buttonXPInsertBag.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPInsertBag.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXPInsertBag.Hint = "";
			this.buttonXPInsertBag.Location = new System.Drawing.Point(72, 0);
			this.buttonXPInsertBag.Name = "buttonXPInsertBag";
			this.buttonXPInsertBag.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPInsertBag.Size = new System.Drawing.Size(88, 24);
			this.buttonXPInsertBag.TabIndex = 1;
			this.buttonXPInsertBag.Text = "Insert";
			this.buttonXPInsertBag.Click += new System.EventHandler(this.buttonXPInsertBag_Click);
			// panel3
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(72, 24);
			this.panel3.TabIndex = 0;
			// splitter2
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(0, 128);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(335, 3);
			this.splitter2.TabIndex = 2;
			this.splitter2.TabStop = false;
			// listViewBagList
			this.listViewBagList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewBagList.CheckBoxes = true;
			this.listViewBagList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.columnHeaderBagID,
																							   this.columnHeaderBagName,
																							   this.columnHeaderBagKind,
																							   this.columnHeaderBagGender});
			this.listViewBagList.Dock = System.Windows.Forms.DockStyle.Top;
			this.listViewBagList.FullRowSelect = true;
			this.listViewBagList.GridLines = true;
			this.listViewBagList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewBagList.Location = new System.Drawing.Point(0, 24);
			this.listViewBagList.Name = "listViewBagList";
			this.listViewBagList.Size = new System.Drawing.Size(335, 104);
			this.listViewBagList.TabIndex = 1;
			this.listViewBagList.View = System.Windows.Forms.View.Details;
			// columnHeaderBagID
			this.columnHeaderBagID.Text = "ID";
			// columnHeaderBagName
			this.columnHeaderBagName.Text = "Name";
			this.columnHeaderBagName.Width = 129;
			// columnHeaderBagKind
			this.columnHeaderBagKind.Text = "Kind";
			this.columnHeaderBagKind.Width = 90;
			// columnHeaderBagGender
			this.columnHeaderBagGender.Text = "Gender";
			this.columnHeaderBagGender.Width = 50;
			// label18
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Dock = System.Windows.Forms.DockStyle.Top;
			this.label18.Location = new System.Drawing.Point(0, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(335, 24);
			this.label18.TabIndex = 0;
			this.label18.Text = "  User Bags";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// tabPageSetItems
			this.tabPageSetItems.Controls.Add(this.listViewSetItemDesc);
			this.tabPageSetItems.Controls.Add(this.splitter1);
			this.tabPageSetItems.Controls.Add(this.listViewSetItemTitle);
			this.tabPageSetItems.Location = new System.Drawing.Point(0, 0);
			this.tabPageSetItems.Name = "tabPageSetItems";
			this.tabPageSetItems.Selected = false;
			this.tabPageSetItems.Size = new System.Drawing.Size(335, 407);
			this.tabPageSetItems.TabIndex = 1;
			this.tabPageSetItems.Title = "SetItems";
			// listViewSetItemDesc
			this.listViewSetItemDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewSetItemDesc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								   this.columnHeaderItemID,
																								   this.columnHeaderSetItemDesc});
			this.listViewSetItemDesc.Dock = System.Windows.Forms.DockStyle.Left;
			this.listViewSetItemDesc.GridLines = true;
			this.listViewSetItemDesc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewSetItemDesc.Location = new System.Drawing.Point(171, 0);
			this.listViewSetItemDesc.Name = "listViewSetItemDesc";
			this.listViewSetItemDesc.Size = new System.Drawing.Size(165, 407);
			this.listViewSetItemDesc.TabIndex = 2;
			this.listViewSetItemDesc.View = System.Windows.Forms.View.Details;
			// columnHeaderItemID
			this.columnHeaderItemID.Text = "ID";
			this.columnHeaderItemID.Width = 40;
			// columnHeaderSetItemDesc
			this.columnHeaderSetItemDesc.Text = "Item Name";
			this.columnHeaderSetItemDesc.Width = 120;
			// splitter1
			this.splitter1.Location = new System.Drawing.Point(168, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 407);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// listViewSetItemTitle
			this.listViewSetItemTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewSetItemTitle.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								   this.columnHeaderSetItemINDEX,
																								   this.columnHeaderSetItemTitle});
			this.listViewSetItemTitle.Dock = System.Windows.Forms.DockStyle.Left;
			this.listViewSetItemTitle.FullRowSelect = true;
			this.listViewSetItemTitle.GridLines = true;
			this.listViewSetItemTitle.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewSetItemTitle.Location = new System.Drawing.Point(0, 0);
			this.listViewSetItemTitle.Name = "listViewSetItemTitle";
			this.listViewSetItemTitle.Size = new System.Drawing.Size(168, 407);
			this.listViewSetItemTitle.TabIndex = 0;
			this.listViewSetItemTitle.View = System.Windows.Forms.View.Details;
			this.listViewSetItemTitle.SelectedIndexChanged += new System.EventHandler(this.listViewSetItemTitle_SelectedIndexChanged);
			// columnHeaderSetItemINDEX
			this.columnHeaderSetItemINDEX.Text = "ID";
			this.columnHeaderSetItemINDEX.Width = 30;
			// columnHeaderSetItemTitle
			this.columnHeaderSetItemTitle.Text = "Title";
			this.columnHeaderSetItemTitle.Width = 120;
			// tabPageRings
			this.tabPageRings.Controls.Add(this.buttonXPInsertRing);
			this.tabPageRings.Controls.Add(this.textBoxRing);
			this.tabPageRings.Controls.Add(this.label17);
			this.tabPageRings.Controls.Add(this.listViewRings);
			this.tabPageRings.Location = new System.Drawing.Point(0, 0);
			this.tabPageRings.Name = "tabPageRings";
			this.tabPageRings.Selected = false;
			this.tabPageRings.Size = new System.Drawing.Size(335, 407);
			this.tabPageRings.TabIndex = 2;
			this.tabPageRings.Title = "Rings";
			// buttonXPInsertRing
			this.buttonXPInsertRing.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPInsertRing.DefaultScheme = true;
			this.buttonXPInsertRing.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPInsertRing.Hint = "";
			this.buttonXPInsertRing.Location = new System.Drawing.Point(200, 64);
			this.buttonXPInsertRing.Name = "buttonXPInsertRing";
			this.buttonXPInsertRing.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPInsertRing.Size = new System.Drawing.Size(128, 24);
			this.buttonXPInsertRing.TabIndex = 3;
			this.buttonXPInsertRing.Text = "Insert Ring";
			this.buttonXPInsertRing.Click += new System.EventHandler(this.buttonXPInsertRing_Click);
			// textBoxRing
			this.textBoxRing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRing.Location = new System.Drawing.Point(200, 32);
			this.textBoxRing.Name = "textBoxRing";
			this.textBoxRing.ReadOnly = true;
			this.textBoxRing.Size = new System.Drawing.Size(128, 21);
			this.textBoxRing.TabIndex = 2;
			this.textBoxRing.Text = "";
			// label17
			this.label17.ForeColor = System.Drawing.Color.DimGray;
			this.label17.Location = new System.Drawing.Point(200, 8);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(128, 24);
			this.label17.TabIndex = 1;
			this.label17.Text = "  Selected Ring";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// listViewRings
			this.listViewRings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewRings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.columnHeaderRingID,
																							 this.columnHeaderRingName,
																							 this.columnHeaderRingCount});
			this.listViewRings.Dock = System.Windows.Forms.DockStyle.Left;
			this.listViewRings.FullRowSelect = true;
			this.listViewRings.GridLines = true;
			this.listViewRings.Location = new System.Drawing.Point(0, 0);
			this.listViewRings.Name = "listViewRings";
			this.listViewRings.Size = new System.Drawing.Size(192, 407);
			this.listViewRings.TabIndex = 0;
			this.listViewRings.View = System.Windows.Forms.View.Details;
			this.listViewRings.SelectedIndexChanged += new System.EventHandler(this.listViewRings_SelectedIndexChanged);
			// columnHeaderRingID
			this.columnHeaderRingID.Text = "ID";
			this.columnHeaderRingID.Width = 30;
			// columnHeaderRingName
			this.columnHeaderRingName.Text = "Name";
			this.columnHeaderRingName.Width = 120;
			// columnHeaderRingCount
			this.columnHeaderRingCount.Text = "Count";
			this.columnHeaderRingCount.Width = 40;
			// groupBoxCurrentItem
			this.groupBoxCurrentItem.Controls.Add(this.buttonXPItemConfirm);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxHairAccessories);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxPet);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxMusicAccessories);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxWings);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxFace);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxArmlet);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxEarrings);
			this.groupBoxCurrentItem.Controls.Add(this.label16);
			this.groupBoxCurrentItem.Controls.Add(this.label15);
			this.groupBoxCurrentItem.Controls.Add(this.label14);
			this.groupBoxCurrentItem.Controls.Add(this.label13);
			this.groupBoxCurrentItem.Controls.Add(this.label12);
			this.groupBoxCurrentItem.Controls.Add(this.label11);
			this.groupBoxCurrentItem.Controls.Add(this.label10);
			this.groupBoxCurrentItem.Controls.Add(this.label9);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxGalsses);
			this.groupBoxCurrentItem.Controls.Add(this.label8);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxPants);
			this.groupBoxCurrentItem.Controls.Add(this.label7);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxJacket);
			this.groupBoxCurrentItem.Controls.Add(this.label6);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxNecklace);
			this.groupBoxCurrentItem.Controls.Add(this.label5);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxGlove);
			this.groupBoxCurrentItem.Controls.Add(this.label4);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxRing);
			this.groupBoxCurrentItem.Controls.Add(this.label3);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxHair);
			this.groupBoxCurrentItem.Controls.Add(this.label2);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxMusicalInstrument);
			this.groupBoxCurrentItem.Controls.Add(this.label1);
			this.groupBoxCurrentItem.Controls.Add(this.comboBoxShoes);
			this.groupBoxCurrentItem.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBoxCurrentItem.ForeColor = System.Drawing.Color.DimGray;
			this.groupBoxCurrentItem.Location = new System.Drawing.Point(3, 17);
			this.groupBoxCurrentItem.Name = "groupBoxCurrentItem";
			this.groupBoxCurrentItem.Size = new System.Drawing.Size(285, 452);
			this.groupBoxCurrentItem.TabIndex = 0;
			this.groupBoxCurrentItem.TabStop = false;
			this.groupBoxCurrentItem.Tag = "0";
			this.groupBoxCurrentItem.Text = "Current Items";
			// buttonXPItemConfirm
			this.buttonXPItemConfirm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPItemConfirm.DefaultScheme = true;
			this.buttonXPItemConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPItemConfirm.Hint = "";
			this.buttonXPItemConfirm.Location = new System.Drawing.Point(152, 408);
			this.buttonXPItemConfirm.Name = "buttonXPItemConfirm";
			this.buttonXPItemConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPItemConfirm.Size = new System.Drawing.Size(120, 24);
			this.buttonXPItemConfirm.TabIndex = 31;
			this.buttonXPItemConfirm.Text = "Confirm";
			this.buttonXPItemConfirm.Click += new System.EventHandler(this.buttonXPItemConfirm_Click);
			// comboBoxHairAccessories
			this.comboBoxHairAccessories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxHairAccessories.Location = new System.Drawing.Point(128, 380);
			this.comboBoxHairAccessories.Name = "comboBoxHairAccessories";
			this.comboBoxHairAccessories.Size = new System.Drawing.Size(144, 20);
			this.comboBoxHairAccessories.TabIndex = 30;
			this.comboBoxHairAccessories.DropDown += new System.EventHandler(this.comboBoxHairAccessories_DropDown);
			// comboBoxPet
			this.comboBoxPet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPet.Location = new System.Drawing.Point(128, 356);
			this.comboBoxPet.Name = "comboBoxPet";
			this.comboBoxPet.Size = new System.Drawing.Size(144, 20);
			this.comboBoxPet.TabIndex = 29;
			this.comboBoxPet.DropDown += new System.EventHandler(this.comboBoxPet_DropDown);
			// comboBoxMusicAccessories
			this.comboBoxMusicAccessories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMusicAccessories.Location = new System.Drawing.Point(128, 332);
			this.comboBoxMusicAccessories.Name = "comboBoxMusicAccessories";
			this.comboBoxMusicAccessories.Size = new System.Drawing.Size(144, 20);
			this.comboBoxMusicAccessories.TabIndex = 28;
			this.comboBoxMusicAccessories.DropDown += new System.EventHandler(this.comboBoxMusicAccessories_DropDown);
			// comboBoxWings
			this.comboBoxWings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWings.Location = new System.Drawing.Point(128, 308);
			this.comboBoxWings.Name = "comboBoxWings";
			this.comboBoxWings.Size = new System.Drawing.Size(144, 20);
			this.comboBoxWings.TabIndex = 27;
			this.comboBoxWings.DropDown += new System.EventHandler(this.comboBoxWings_DropDown);
			// comboBoxFace
			this.comboBoxFace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFace.Location = new System.Drawing.Point(128, 282);
			this.comboBoxFace.Name = "comboBoxFace";
			this.comboBoxFace.Size = new System.Drawing.Size(144, 20);
			this.comboBoxFace.TabIndex = 26;
			this.comboBoxFace.DropDown += new System.EventHandler(this.comboBoxFace_DropDown);
			// comboBoxArmlet
			this.comboBoxArmlet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxArmlet.Location = new System.Drawing.Point(128, 234);
			this.comboBoxArmlet.Name = "comboBoxArmlet";
			this.comboBoxArmlet.Size = new System.Drawing.Size(144, 20);
			this.comboBoxArmlet.TabIndex = 25;
			this.comboBoxArmlet.DropDown += new System.EventHandler(this.comboBoxArmlet_DropDown);
			// comboBoxEarrings
			this.comboBoxEarrings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEarrings.Location = new System.Drawing.Point(128, 210);
			this.comboBoxEarrings.Name = "comboBoxEarrings";
			this.comboBoxEarrings.Size = new System.Drawing.Size(144, 20);
			this.comboBoxEarrings.TabIndex = 24;
			this.comboBoxEarrings.DropDown += new System.EventHandler(this.comboBoxEarrings_DropDown);
			// label16
			this.label16.Location = new System.Drawing.Point(8, 384);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(120, 16);
			this.label16.TabIndex = 23;
			this.label16.Text = "Hair Accessories";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label15
			this.label15.Location = new System.Drawing.Point(8, 360);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(120, 16);
			this.label15.TabIndex = 22;
			this.label15.Text = "Pet";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label14
			this.label14.Location = new System.Drawing.Point(8, 336);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 16);
			this.label14.TabIndex = 21;
			this.label14.Text = "Music Accessories";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label13
			this.label13.Location = new System.Drawing.Point(8, 312);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(120, 16);
			this.label13.TabIndex = 20;
			this.label13.Text = "Wings";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label12
			this.label12.Location = new System.Drawing.Point(8, 288);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 16);
			this.label12.TabIndex = 19;
			this.label12.Text = "Face";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label11
			this.label11.Location = new System.Drawing.Point(8, 264);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(120, 16);
			this.label11.TabIndex = 18;
			this.label11.Text = "Shoes";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label10
			this.label10.Location = new System.Drawing.Point(8, 240);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 16);
			this.label10.TabIndex = 17;
			this.label10.Text = "Armlet";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label9
			this.label9.Location = new System.Drawing.Point(8, 216);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 16);
			this.label9.TabIndex = 16;
			this.label9.Text = "Earrings";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxGalsses
			this.comboBoxGalsses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGalsses.Location = new System.Drawing.Point(128, 186);
			this.comboBoxGalsses.Name = "comboBoxGalsses";
			this.comboBoxGalsses.Size = new System.Drawing.Size(144, 20);
			this.comboBoxGalsses.TabIndex = 15;
			this.comboBoxGalsses.DropDown += new System.EventHandler(this.comboBoxGalsses_DropDown);
			// label8
			this.label8.Location = new System.Drawing.Point(8, 192);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 16);
			this.label8.TabIndex = 14;
			this.label8.Text = "Glasses";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxPants
			this.comboBoxPants.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPants.Location = new System.Drawing.Point(128, 162);
			this.comboBoxPants.Name = "comboBoxPants";
			this.comboBoxPants.Size = new System.Drawing.Size(144, 20);
			this.comboBoxPants.TabIndex = 13;
			this.comboBoxPants.DropDown += new System.EventHandler(this.comboBoxPants_DropDown);
			// label7
			this.label7.Location = new System.Drawing.Point(8, 168);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 16);
			this.label7.TabIndex = 12;
			this.label7.Text = "Pants";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxJacket
			this.comboBoxJacket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxJacket.Location = new System.Drawing.Point(128, 138);
			this.comboBoxJacket.Name = "comboBoxJacket";
			this.comboBoxJacket.Size = new System.Drawing.Size(144, 20);
			this.comboBoxJacket.TabIndex = 11;
			this.comboBoxJacket.DropDown += new System.EventHandler(this.comboBoxJacket_DropDown);
			// label6
			this.label6.Location = new System.Drawing.Point(8, 144);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "Jacket";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxNecklace
			this.comboBoxNecklace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxNecklace.Location = new System.Drawing.Point(128, 116);
			this.comboBoxNecklace.Name = "comboBoxNecklace";
			this.comboBoxNecklace.Size = new System.Drawing.Size(144, 20);
			this.comboBoxNecklace.TabIndex = 9;
			this.comboBoxNecklace.DropDown += new System.EventHandler(this.comboBoxNecklace_DropDown);
			// label5
			this.label5.Location = new System.Drawing.Point(8, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Necklace";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxGlove
			this.comboBoxGlove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGlove.Location = new System.Drawing.Point(128, 92);
			this.comboBoxGlove.Name = "comboBoxGlove";
			this.comboBoxGlove.Size = new System.Drawing.Size(144, 20);
			this.comboBoxGlove.TabIndex = 7;
			this.comboBoxGlove.DropDown += new System.EventHandler(this.comboBoxGlove_DropDown);
			// label4
			this.label4.Location = new System.Drawing.Point(8, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Glove";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxRing
			this.comboBoxRing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRing.Location = new System.Drawing.Point(128, 68);
			this.comboBoxRing.Name = "comboBoxRing";
			this.comboBoxRing.Size = new System.Drawing.Size(144, 20);
			this.comboBoxRing.TabIndex = 5;
			this.comboBoxRing.DropDown += new System.EventHandler(this.comboBoxRing_DropDown);
			// label3
			this.label3.Location = new System.Drawing.Point(8, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Ring";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxHair
			this.comboBoxHair.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxHair.Location = new System.Drawing.Point(128, 44);
			this.comboBoxHair.Name = "comboBoxHair";
			this.comboBoxHair.Size = new System.Drawing.Size(144, 20);
			this.comboBoxHair.TabIndex = 3;
			this.comboBoxHair.DropDown += new System.EventHandler(this.comboBoxHair_DropDown);
			// label2
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Hair";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxMusicalInstrument
			this.comboBoxMusicalInstrument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMusicalInstrument.Location = new System.Drawing.Point(128, 20);
			this.comboBoxMusicalInstrument.Name = "comboBoxMusicalInstrument";
			this.comboBoxMusicalInstrument.Size = new System.Drawing.Size(144, 20);
			this.comboBoxMusicalInstrument.TabIndex = 1;
			this.comboBoxMusicalInstrument.DropDown += new System.EventHandler(this.comboBoxMusicalInstrument_DropDown);
			// label1
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Musical Instrument";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// comboBoxShoes
			this.comboBoxShoes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxShoes.Location = new System.Drawing.Point(128, 258);
			this.comboBoxShoes.Name = "comboBoxShoes";
			this.comboBoxShoes.Size = new System.Drawing.Size(144, 20);
			this.comboBoxShoes.TabIndex = 25;
			this.comboBoxShoes.DropDown += new System.EventHandler(this.comboBoxShoes_DropDown);
			// UserControlUserItem
			this.Controls.Add(this.groupBox1);
			this.Name = "UserControlUserItem";
			this.Size = new System.Drawing.Size(632, 472);
			this.Load += new System.EventHandler(this.UserControlUserItem_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.tabPageBags.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabPageSetItems.ResumeLayout(false);
			this.tabPageRings.ResumeLayout(false);
			this.groupBoxCurrentItem.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		//* 멤버함수 정의
		//* EVENT를 초기화 합니다.
		private void InitializeEvents ()
		{
			// The control subscribes its own loader, so whoever raises OnUserFindSuccess only has
			// to pass the user index ID as sender to trigger a full reload.
			OnUserFindSuccess += new EventHandler(FormCrm_OnUserFindSuccess);
		}
		//* 각 변수의 값을 초기화 합니다.
		private void InitializeValues ()
		{
			arAllItemList = new ArrayList();
			arUserItemList = new ArrayList();
			arUserBagList = new ArrayList();
			arAttributeList = new ArrayList();
		}
		//* 각 리스트를 비웁니다.
		private void InitializeClear ()
		{
			// Wipes both the backing lists and every visible list and combo box, so a new user's
			// data never mixes with the previous one's; emptying the combo boxes also removes
			// their "0. None" marker, so they are refilled on the next drop-down.
			arUserItemList.Clear ();
			arAllItemList.Clear ();
			arUserBagList.Clear ();
			arAttributeList.Clear ();
			listViewBagList.Items.Clear ();
			listViewItemList.Items.Clear ();
			listViewRings.Items.Clear ();
			listViewSetItemDesc.Items.Clear ();
			listViewSetItemTitle.Items.Clear ();
			InitializeComboBox ();
		}
		private void InitializeComboBox ()
		{
			comboBoxArmlet.Items.Clear ();
			comboBoxEarrings.Items.Clear ();
			comboBoxFace.Items.Clear ();
			comboBoxGalsses.Items.Clear ();
			comboBoxGlove.Items.Clear ();
			comboBoxHair.Items.Clear ();
			comboBoxHairAccessories.Items.Clear ();
			comboBoxJacket.Items.Clear ();
			comboBoxMusicAccessories.Items.Clear ();
			comboBoxMusicalInstrument.Items.Clear ();
			comboBoxNecklace.Items.Clear ();
			comboBoxPants.Items.Clear ();
			comboBoxPet.Items.Clear ();
			comboBoxRing.Items.Clear ();
			comboBoxShoes.Items.Clear ();
			comboBoxWings.Items.Clear ();
		}
		#endregion
		#region 이벤트 제어 함수
		//* 이벤트 제어 함수
		private void UserControlUserItem_Load(object sender, System.EventArgs e)
		{
			// Replaces the Blue scheme set in InitializeComponent with Silver once the control
			// loads.
			buttonXPBagConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			buttonXPInsertBag.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			buttonXPRemoveBag.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			buttonXPInsertRing.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			buttonXPItemConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
		}
		private void FormCrm_OnUserFindSuccess(object sender, System.EventArgs e)
		{
			// Clearing comes first, so if any load below fails and returns early, the screen is
			// left empty or partly filled rather than showing the previous user.
			InitializeClear ();
			// sender must be a boxed int; any other type throws InvalidCastException here. The
			// value is kept for the Confirm and ring-insert handlers.
			nUserIndexID = (int)sender;

			//* 유저에게 제공되어지고 있는 Item List를 받아오기 때문에 Local Database에서 받아오도록 한다.
			if ( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.SelectAllItem ( ref arAllItemList, nUserIndexID ) == false )
			{
				MessageBox.Show ( this, "Error Item List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			//* Attribute Item을 받아 오도록 한다.(Ring)
			if ( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.SelectItemAttributeList ( ref arAttributeList ) == false )
			{
				MessageBox.Show ( this, "Error Item AttributeList", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			//* 유저가 착용한 Item
			if ( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.SelectUserItem ( (int)sender, ref arUserItemList ) == false )
			{
				MessageBox.Show ( this, "Error User Item List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			//* BAG에 있는 아이템들을 가지고 온다.
			if ( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.SelectUserBags ( (int)sender, ref arUserBagList ) == false )
			{
				MessageBox.Show ( this, "Error User Bag List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// ItemAllList must run before ItemBagList, because bag rows are built by looking up
			// IDs in listViewItemList; the drop-down filling also reads that list later.
			ItemUserList ( (int)sender );
			ItemAllList ();
			ItemBagList ();
			SetItemInfoList ();
			ItemAttributeList ();
		}
		//* Item에 대한 정보를 Display 해주는 역할을 수행 한다.
		private void ItemUserList ( int nUserIndexID )
		{
			string[] strData = new string[2];
			string strTemp;
			// Starts at 1 because index 0 of arUserItemList is not a slot. Each record must
			// contain a backslash, or strData[1] throws.
			for ( int i = 1; i < arUserItemList.Count; i ++ )
			{
				strData = arUserItemList[i].ToString().Split ( '\\' );
				// For a record "105\Red Hat" this yields "105. Red Hat", the same "id. name" form
				// the drop-down filler and buttonXPItemConfirm_Click rely on.
				strTemp = strData[0] + ". " + strData[1];
				// A slot with an empty name leaves its combo box blank, and
				// buttonXPItemConfirm_Click later sends "0" for it.
				if ( !strData[1].Equals ( "" ) )
				{
					// The index order here (1 Musical Instrument through 16 Hair Accessories) must
					// match the order in which buttonXPItemConfirm_Click adds IDs to arEquipInfo.
					switch ( i )
					{
						case   1 :
							comboBoxSelectedText ( ref comboBoxMusicalInstrument, strTemp );
							break;
						case   2 :
							comboBoxSelectedText ( ref comboBoxHair, strTemp );
							break;
						case   3 :
							comboBoxSelectedText ( ref comboBoxRing, strTemp );
							break;
						case   4 :
							comboBoxSelectedText ( ref comboBoxGlove, strTemp );
							break;
						case   5 :
							comboBoxSelectedText ( ref comboBoxNecklace, strTemp );
							break;
						case   6 :
							comboBoxSelectedText ( ref comboBoxJacket, strTemp );
							break;
						case   7 :
							comboBoxSelectedText ( ref comboBoxPants, strTemp );
							break;
						case   8 :
							comboBoxSelectedText ( ref comboBoxGalsses, strTemp );
							break;
						case   9 :
							comboBoxSelectedText ( ref comboBoxEarrings, strTemp );
							break;
						case  10 :
							comboBoxSelectedText ( ref comboBoxArmlet, strTemp );
							break;
						case  11 :
							comboBoxSelectedText ( ref comboBoxShoes, strTemp );
							break;
						case  12 :
							comboBoxSelectedText ( ref comboBoxFace, strTemp );
							break;
						case  13 :
							comboBoxSelectedText ( ref comboBoxWings, strTemp );
							break;
						case  14 :
							comboBoxSelectedText ( ref comboBoxMusicAccessories, strTemp );
							break;
						case  15 :
							comboBoxSelectedText ( ref comboBoxPet, strTemp );
							break;
						case  16 :
							comboBoxSelectedText ( ref comboBoxHairAccessories, strTemp );
							break;
						default :
							break;
					}
				}
			}
		}
		/// <summary>
		/// Because the boxes use DropDownList style, the text is first added as an item so that
		/// assigning Text can select it.
		/// </summary>
		private void comboBoxSelectedText ( ref System.Windows.Forms.ComboBox refComboBox, string strTemp )
		{
			refComboBox.Items.Add ( strTemp );
			refComboBox.Text = strTemp;
		}
		private void ItemBagList ()
		{
			// Index 0 is skipped, as in ItemUserList; each remaining entry is an item ID compared
			// as a string against the ID column of the All Item List.
			for ( int k = 1; k < arUserBagList.Count; k ++ )
			{
				for ( int i = 0; i < listViewItemList.Items.Count; i ++ )
				{
					//* "0"이라는 숫자는 user bag에 아무것도 없다라는 뜻 이기 때문에
					if ( arUserBagList[k].ToString().Equals ( "0" ) ) break;
					// A matching row's four columns are copied into the bag list. IDs with no row
					// in listViewItemList are silently left out of the bag view.
					if ( arUserBagList[k].ToString().Equals ( listViewItemList.Items[i].SubItems[0].Text ) )
					{
						ListViewItem listitem = new ListViewItem( new string[] { listViewItemList.Items[i].SubItems[0].Text, listViewItemList.Items[i].SubItems[1].Text, listViewItemList.Items[i].SubItems[2].Text, listViewItemList.Items[i].SubItems[3].Text }, -1 );
						this.listViewBagList.Items.AddRange ( new ListViewItem[] { listitem } );
					}
				}
			}
		}
		private void ItemAllList ()
		{
			bool flagItemKind, flagItemMaleORFemale;
			string strItemKind, strItemMaleORFemale;
			string[] strData = new string[4];
			strItemKind = "";
			strItemMaleORFemale = "";
			flagItemKind = false;
			flagItemMaleORFemale = false;
			listViewItemList.BeginUpdate ();
			for ( int i = 0; i < arAllItemList.Count; i ++ )
			{
				// Each record must split into at least four parts (ID, name, kind number, gender
				// number), or indexing strData[3] throws.
				strData = arAllItemList[i].ToString().Split ( '\\' );
				flagItemKind = ItemKindNumberToName ( ref strData[2], ref strItemKind );
				flagItemMaleORFemale = ItemMaleNumberToMaleName ( ref strData[3], ref strItemMaleORFemale );

				// Only a non-numeric kind or gender yields an "Error Data" row; numbers outside
				// the known ranges still convert and display as "None".
				if ( flagItemKind == false || flagItemMaleORFemale == false )
				{
					ListViewItem listitem = new ListViewItem( new string[] { "Error Data", "Error Data", "Error Data", "Error Data" }, -1 );
					this.listViewItemList.Items.AddRange ( new ListViewItem[] { listitem } );
					continue;
				}
				
				ListViewItem listviewitem = new ListViewItem( new string[] { strData[0], strData[1], strItemKind, strItemMaleORFemale }, -1 );
				this.listViewItemList.Items.AddRange ( new ListViewItem[] { listviewitem } );
			}
			listViewItemList.EndUpdate ();
		}
		private void ItemAttributeList ()
		{
			string[] strData = new string[3];
			listViewRings.BeginUpdate ();
			for ( int i = 0; i < arAttributeList.Count; i ++ )
			{
				// Records need at least three backslash-separated parts, which fill the ID, Name
				// and Count columns.
				strData = arAttributeList[i].ToString().Split ( '\\' );
				ListViewItem listviewitem = new ListViewItem ( new string[] { strData[0], strData[1], strData[2] }, -1 );
				this.listViewRings.Items.AddRange ( new ListViewItem[] { listviewitem } );
			}
			listViewRings.EndUpdate ();
		}
		/// <summary>
		/// Turns a numeric item kind into the label shown in the Kind column. It returns false only
		/// when the text is not an int; unknown numbers give "None" and still return true.
		/// </summary>
		private bool ItemKindNumberToName ( ref string strKindNum, ref string strName )
		{
			int nKindNum;
			try
			{
				nKindNum = System.Convert.ToInt32 ( strKindNum );
			}
			catch
			{
				return false;
			}
			switch ( nKindNum )
			{
				case 0 : //* Body
				{
					strName = "BODY";
					break;
				}
				case 1 : //* Arm1
				{
					strName = "Left Arm";
					break;
				}
				case 2 : //* Arm2
				{
					strName = "Right Arm";
					break;
				}
				case 3 : //* Hand1
				{
					strName = "Left Hand";
					break;
				}
				case 4 : //* Hand2
				{
					strName = "Right Hand";
					break;
				}
				case 5 : //* Face
				{
					strName = "Face";
					break;
				}
				case 6 : //* Head
				{
					strName = "Cap";
					break;
				}
				case 7 : //* Specs
				{
					strName = "Glasses";
					break;
				}
				case 8 : //* Earring
				{
					strName = "Earrings";
					break;
				}
				case 9 : //* Necklace
				{
					strName = "necklace";
					break;
				}
				case 10 : //* Armlet
				{
					strName = "armlet";
					break;
				}
				case 11 : //* Ring
				{
					strName = "Ring";
					break;
				}
				case 12 : //* Glove
				{
					strName = "Grove";
					break;
				}
				case 13 : //* Pants
				{
					strName = "Pants";
					break;
				}
				case 14 : //* Shoes
				{
					strName = "Shoes";
					break;
				}
				// Kinds 15 to 18 share one label, so the Musical Instrument drop-down (kind 15)
				// lists items of all four kinds.
				case 15 : //* Musical Instrument
				case 16 :
				case 17 :
				case 18 :
				{
					strName = "Musical Instruments";
					break;
				}
				case 19 : //* Jacket
				{
					strName = "Jacket";
					break;
				}
				case 20 : //* Wings
				{
					strName = "Wings";
					break;
				}
				case 21 : //* MusicAccessories
				{
					strName = "Musical Accessories";
					break;
				}
				case 22 : //* Pet
				{
					strName = "Pet";
					break;
				}
				case 23 : //* Hair
				{
					strName = "Hair Accessories";
					break;
				}
				case 24 : //* Attribute
				{
					strName = "Attributive Item (Ring)";
					break;
				}
				default :
				{ strName = "None"; break; }
			}
			return true;
		}
		/// <summary>
		/// Reverse check used by the drop-down filler: returns true only when strName equals
		/// exactly the label ItemKindNumberToName gives for that number. For example, kind "12"
		/// matches only "Grove" and kind "9" only "necklace", so the labels in both methods must be
		/// changed together.
		/// </summary>
		private bool ItemKindcompareNumberToName ( ref string strKindNum, ref string strName )
		{
			int nKindNum;
			bool bFlag = false;
			try
			{
				nKindNum = System.Convert.ToInt32 ( strKindNum );
			}
			catch
			{
				return bFlag;
			}
			switch ( nKindNum )
			{
				case 0 : //* Body
				{
					if ( strName == "BODY" )
						bFlag = true;
					break;
				}
				case 1 : //* Arm1
				{
					if ( strName == "Left Arm" )
						bFlag = true;
					break;
				}
				case 2 : //* Arm2
				{
					if ( strName == "Right Arm" )
						bFlag = true;
					break;
				}
				case 3 : //* Hand1
				{
					if ( strName == "Left Hand" )
						bFlag = true;
					break;
				}
				case 4 : //* Hand2
				{
					if ( strName == "Right Hand" )
						bFlag = true;
					break;
				}
				case 5 : //* Face
				{
					if ( strName == "Face" )
						bFlag = true;
					break;
				}
				case 6 : //* Head
				{
					if ( strName == "Cap" )
						bFlag = true;
					break;
				}
				case 7 : //* Specs
				{
					if ( strName == "Glasses" )
						bFlag = true;
					break;
				}
				case 8 : //* Earring
				{
					if ( strName == "Earrings" )
						bFlag = true;
					break;
				}
				case 9 : //* Necklace
				{
					if ( strName == "necklace" )
						bFlag = true;
					break;
				}
				case 10 : //* Armlet
				{
					if ( strName == "armlet" )
						bFlag = true;
					break;
				}
				case 11 : //* Ring
				{
					if ( strName == "Ring" )
						bFlag = true;
					break;
				}
				case 12 : //* Glove
				{
					if ( strName == "Grove" )
						bFlag = true;
					break;
				}
				case 13 : //* Pants
				{
					if ( strName == "Pants" )
						bFlag = true;
					break;
				}
				case 14 : //* Shoes
				{
					if ( strName == "Shoes" )
						bFlag = true;
					break;
				}
				case 15 : //* Musical Instrument
				case 16 :
				case 17 :
				case 18 :
				{
					if ( strName == "Musical Instruments" )
						bFlag = true;
					break;
				}
				case 19 : //* Jacket
				{
					if ( strName == "Jacket" )
						bFlag = true;
					break;
				}
				case 20 : //* Wings
				{
					if ( strName == "Wings" )
						bFlag = true;
					break;
				}
				case 21 : //* MusicAccessories
				{
					if ( strName == "Musical Accessories" )
						bFlag = true;
					break;
				}
				case 22 : //* Pet
				{
					if ( strName == "Pet" )
						bFlag = true;
					break;
				}
				case 23 : //* Hair
				{
					if ( strName == "Hair Accessories" )
						bFlag = true;
					break;
				}
				case 24 : //* Attribute
				{
					if ( strName == "Attributive Item (Ring)" )
						bFlag = true;
					break;
				}
				default :
				{
					bFlag = false;
					break;
				}
			}
			return bFlag;
		}
		/// <summary>
		/// Gender code to label: 0 Female, 1 Male, 2 Commonness, anything else None; returns false
		/// only when the text is not an int.
		/// </summary>
		private bool ItemMaleNumberToMaleName ( ref string strMaleNumber, ref string strMaleName )
		{
			int nMaleNumber;
			try
			{
				nMaleNumber = System.Convert.ToInt32 ( strMaleNumber );
			}
			catch
			{
				return false;
			}
			switch ( nMaleNumber )
			{
				case 0 : //* Female
				{
					strMaleName = "Female";
					break;
				}
				case 1 : //* Male
				{
					strMaleName = "Male";
					break;
				}
				case 2 : //* Common
				{
					strMaleName = "Commonness";
					break;
				}
				default :
				{ strMaleName = "None"; break; }
			}
			return true;
		}
		private void buttonXPInsertBag_Click(object sender, System.EventArgs e)
		{
			// Adds each checked All Item List row to the bag view, skipping IDs already present.
			// The bag list is only changed on screen until Bag Confirm is pressed.
			if ( listViewItemList.CheckedItems.Count == 0 ) return;
			string strTempKey;
			bool bTempKey;
			for ( int i = 0; i < listViewItemList.CheckedItems.Count; i ++ )
			{
				strTempKey = listViewItemList.CheckedItems[i].SubItems[0].Text;
				bTempKey = false;
				for ( int j = 0; j < listViewBagList.Items.Count; j ++ )
				{
					if ( listViewBagList.Items[j].SubItems[0].Text.Equals ( strTempKey ) ) 
						bTempKey = true;
				}
				if ( bTempKey == false )
				{
					// Once the bag reaches ClassConstData.ITEMBAGCOUNT rows, this message is shown
					// again for every remaining checked item that is not already in the bag.
					if ( listViewBagList.Items.Count == ClassConstData.ITEMBAGCOUNT )
					{
						MessageBox.Show ( this, "Maximum Item's Count is 30", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						ListViewItem listitem = new ListViewItem( new string[] { listViewItemList.CheckedItems[i].SubItems[0].Text, listViewItemList.CheckedItems[i].SubItems[1].Text, listViewItemList.CheckedItems[i].SubItems[2].Text, listViewItemList.CheckedItems[i].SubItems[3].Text }, -1 );
						this.listViewBagList.Items.AddRange ( new ListViewItem[] { listitem } );
					}
				}
			}
		}
		private void buttonXPRemoveBag_Click(object sender, System.EventArgs e)
		{
			// The count is taken first and CheckedItems[0] is removed each time, because every
			// removal shrinks the checked collection; with 3 checked rows the loop removes index 0
			// three times.
			int nCount = this.listViewBagList.CheckedItems.Count;
			if ( nCount == 0 ) return;
			for ( int i = 0; i < nCount; i ++ )
				this.listViewBagList.Items.Remove ( this.listViewBagList.CheckedItems[0] );
		}

		/// <summary>
		/// Despite its name, this runs from each combo box's DropDown event. On the first drop-down
		/// it adds "0. None" and then every All Item List row whose Kind label matches nKind, as
		/// "id. name". Later drop-downs find "0. None" and return at once, so a combo box is filled
		/// once per user load.
		/// </summary>
		private void comboBoxSelectedIndexChanged ( ref System.Windows.Forms.ComboBox refComboBox, int nKind )
		{
			bool flag;
			string strReadKind;
			string strReadItemKind;
			strReadKind = System.Convert.ToString ( nKind );
			if ( refComboBox.Items.Contains ( "0. None" ) ) return;

			//* Item Name이 비어있을 경우
			refComboBox.Items.Add ( "0. None" );
			for ( int i = 0; i < this.listViewItemList.Items.Count; i ++ )
			{
				strReadItemKind = listViewItemList.Items[i].SubItems[2].Text;
				flag = ItemKindcompareNumberToName ( ref strReadKind, ref strReadItemKind );
				if ( flag == true )
				{
					string strTemp = this.listViewItemList.Items[i].SubItems[0].Text + ". " + 
						this.listViewItemList.Items[i].SubItems[1].Text;
					// Prevents a second copy of the entry ItemUserList already added for the
					// equipped item.
					if ( !refComboBox.Items.Contains ( strTemp ) )
						refComboBox.Items.Add ( strTemp );
				}
			}
		}

		private void comboBoxMusicalInstrument_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxMusicalInstrument, 15 );
		}
		private void comboBoxHair_DropDown(object sender, System.EventArgs e)
		{
			// The Hair slot is filtered by kind 6, whose label is "Cap".
			comboBoxSelectedIndexChanged ( ref this.comboBoxHair, 6 );
		}
		private void comboBoxRing_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxRing, 11 );
		}
		private void comboBoxGlove_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxGlove, 12 );
		}
		private void comboBoxNecklace_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxNecklace, 9 );
		}
		private void comboBoxJacket_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxJacket, 19 );
		}
		private void comboBoxPants_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxPants, 13 );
		}
		private void comboBoxGalsses_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxGalsses, 7 );
		}
		private void comboBoxEarrings_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxEarrings, 8 );
		}
		private void comboBoxArmlet_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxArmlet, 10 );
		}
		private void comboBoxShoes_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxShoes, 14 );
		}
		private void comboBoxFace_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxFace, 5 );
		}
		private void comboBoxWings_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxWings, 20 );
		}
		private void comboBoxMusicAccessories_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxMusicAccessories, 21 );
		}
		private void comboBoxPet_DropDown(object sender, System.EventArgs e)
		{
			comboBoxSelectedIndexChanged ( ref this.comboBoxPet, 22 );
		}
		private void comboBoxHairAccessories_DropDown(object sender, System.EventArgs e)
		{
			// The Hair Accessories slot uses kind 23, whose label is "Hair Accessories".
			comboBoxSelectedIndexChanged ( ref this.comboBoxHairAccessories, 23 );
		}
		private void buttonXPItemConfirm_Click(object sender, System.EventArgs e)
		{
			string[] strTemp = new string[2];
			ArrayList arEquipInfo = new ArrayList ();
			// Position 1 Musical Instrument
			strTemp = this.comboBoxMusicalInstrument.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 2 Hair
			strTemp = this.comboBoxHair.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 3 Ring
			strTemp = this.comboBoxRing.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 4 Glove
			strTemp = this.comboBoxGlove.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 5 Necklace
			strTemp = this.comboBoxNecklace.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 6 Jacket
			strTemp = this.comboBoxJacket.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 7 Pants
			strTemp = this.comboBoxPants.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 8 Glasses
			strTemp = this.comboBoxGalsses.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 9 Earrings
			strTemp = this.comboBoxEarrings.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 10 Armlet
			strTemp = this.comboBoxArmlet.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 11 Shoes
			strTemp = this.comboBoxShoes.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 12 Face
			strTemp = this.comboBoxFace.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 13 Wings
			strTemp = this.comboBoxWings.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 14 Music Accessories
			strTemp = this.comboBoxMusicAccessories.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 15 pet
			strTemp = this.comboBoxPet.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Position 16 Hair Accessories
			strTemp = this.comboBoxHairAccessories.Text.Split ( '.' );
			if ( strTemp[0].Equals ( "" ) ) strTemp[0] = "0";
			arEquipInfo.Add ( strTemp[0] );
			// Update Information
			if ( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.UpdateUserEquip ( this.nUserIndexID, ref arEquipInfo ) == false )
			{
				MessageBox.Show ( this, "Error Equip Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			MessageBox.Show ( this, "Success Saving Information", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);		
		}

		private void buttonXPBagConfirm_Click(object sender, System.EventArgs e)
		{
			// This local list shadows the arUserBagList field; the loaded field data is not
			// touched.
			ArrayList arUserBagList = new ArrayList ();
			//* Bag 정보를 받아와서 Server에 Update
			try
			{
				// Every bag ID must be an int; a non-numeric ID aborts the save with a message
				// before anything is sent.
				for ( int i = 0; i < this.listViewBagList.Items.Count; i ++ )
					arUserBagList.Add ( System.Convert.ToInt32 ( this.listViewBagList.Items[i].SubItems[0].Text ) );
			}
			catch
			{
				MessageBox.Show ( this, "Error BAG List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Pads with 0 so the list holds ITEMBAGCOUNT entries in total; for example, 5 bag rows
			// get ITEMBAGCOUNT - 5 zeros, and 0 matches the empty-slot value ItemBagList skips.
			for ( int i = 0; i < ClassConstData.ITEMBAGCOUNT - this.listViewBagList.Items.Count; i ++ )
				arUserBagList.Add ( 0 );
			if ( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.UpdateUserBag ( this.nUserIndexID, ref arUserBagList ) == false )
			{
				MessageBox.Show ( this, "Error Bag Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			MessageBox.Show ( this, "Success Saving Information", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);		
		}

		/// <summary>
		/// Subscribed in InitializeComponent; changing tabs does nothing.
		/// </summary>
		private void tabControlItems_SelectionChanged(object sender, System.EventArgs e)
		{
		}

		private void listViewRings_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// When the selection is cleared, the loop body does not run, so the previous ring ID
			// and text stay in place.
			foreach ( ListViewItem item in listViewRings.SelectedItems )
			{
				textBoxRing.Text = "";
				selectattritem = item.SubItems[0].Text;
				textBoxRing.Text = item.SubItems[1].Text;
			}
		}

		private void buttonXPInsertRing_Click(object sender, System.EventArgs e)
		{
			// The attribute is written to the database right away via InsertAttribute, before the
			// bag view is checked.
			if ( selectattritem == null ) return;
			NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.InsertAttribute(nUserIndexID,selectattritem);
			MessageBox.Show ("Attribute Item : "+this.textBoxRing.Text.ToString()+" Data Insert Success!!");

			int tempcheck = 0;

			foreach ( ListViewItem item in listViewBagList.Items )
			{
				if ( selectattritem==item.SubItems[0].Text )
					tempcheck = 1; 
			}
			// tempcheck is 1 when the ring ID is already in the bag; the bag row is added only
			// when it is absent and the bag is not yet full.
			if ( tempcheck==0 && this.listViewBagList.Items.Count == ClassConstData.ITEMBAGCOUNT )
				MessageBox.Show ( this, "Maximum Item's Count is 30", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else if ( tempcheck==0 )
			{
				// The Kind and Gender texts appended below are the same labels
				// ItemKindNumberToName gives for kind 24 and ItemMaleNumberToMaleName gives for 2,
				// so this row looks like the ones copied from the All Item List.
				this.listViewBagList.Items.Insert ( this.listViewBagList.Items.Count, selectattritem.ToString(), 0 );
				this.listViewBagList.Items[this.listViewBagList.Items.Count - 1].SubItems.Add ( this.textBoxRing.Text );
				this.listViewBagList.Items[this.listViewBagList.Items.Count - 1].SubItems.Add ( "Attributive Item (Ring)" );
				this.listViewBagList.Items[this.listViewBagList.Items.Count - 1].SubItems.Add ( "Commonness" );
				listViewBagList.Update ();
			}
		}

		private void SetItemInfoList ()
		{
			listViewSetItemTitle.BeginUpdate ();
			// Fills the shared dataset table through the connection component's adapter, then
			// lists each row's ID and NAME as a set-item title.
			NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.ADAPTERSETITEMDATA.Fill ( NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_SetItem_Info );
			foreach ( System.Data.DataRow row in NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.PATCHDATASET.T_obrorel_SetItem_Info)
			{
				ListViewItem listitem = new ListViewItem ( new string[] { row["ID"].ToString(), row["NAME"].ToString() }, -1 );
				this.listViewSetItemTitle.Items.AddRange ( new ListViewItem[] { listitem } );
			}
			listViewSetItemTitle.EndUpdate ();
		}

		private void listViewSetItemTitle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// item.Text is the first column, the set ID. SetItemDataList clears the detail list on
			// each call, so with several rows selected only the last one's contents stay visible.
			selectSetitem = "";
			foreach ( ListViewItem item in listViewSetItemTitle.SelectedItems )
			{
				selectSetitem = item.Text;
				SetItemDataList ();
			}
		}

		private void SetItemDataList ()
		{
			System.Data.SqlClient.SqlDataReader reader = null;
			listViewSetItemDesc.Items.Clear ();
			try
			{
				listViewSetItemDesc.BeginUpdate ();
				// A selectSetitem that is not numeric makes Convert.ToInt32 throw here; the catch
				// below shows the message and the detail list stays empty.
				NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.SQLCOMMAND_SETITEMDATA.Parameters["@SetItemID"].Value = System.Convert.ToInt32(selectSetitem.ToString());
				reader = NewObroRel.Components.ComponentDataBaseConnection.INSTANCE.SQLCOMMAND_SETITEMDATA.ExecuteReader ();
				while ( reader.Read() )
				{
					ListViewItem listitem = new ListViewItem ( new string[] { reader["ItemID"].ToString(), reader["ItemName"].ToString() }, -1 );
					this.listViewSetItemDesc.Items.AddRange ( new ListViewItem[] { listitem } );
				}
			}
			catch ( System.Exception e )
			{
				MessageBox.Show ( e.Message );
			}
			finally
			{
				// Runs on success or failure, so the list view always resumes drawing and an
				// opened reader is closed before the shared command is used again.
				listViewSetItemDesc.EndUpdate ();
				if ( reader != null ) reader.Close ();
			}
		}
		#endregion
	}
}
