/*
 * Manages two IP lists kept through ComponentDataBaseConnection.INSTANCE: single permitted IPv4
 * addresses, and address ranges stored with a country value. Each address is typed as four
 * separate octet text boxes. Click handlers check those boxes, call the database singleton, report
 * the outcome in a MessageBox and, on success, rebuild the matching list view. The Load event
 * fills both lists, and selecting a row copies its octets back into the boxes so that row can then
 * be searched or deleted. The two lists share no state; each works through its own text boxes,
 * ArrayList buffer and list view.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using NewObroRel.Components;

namespace NewObroRel.UserControls
{
	public class UserControl_IPManager : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Holds the dotted address last built from the four permit boxes; each permit handler
		/// rebuilds it before calling the database.
		/// </summary>
		private string strPermitIP;
		private string strIPRangeFrome;
		private string strIPRangeTo;
		/// <summary>
		/// Filled by reference from the database calls in PermitIPListAll and InterceptIPListAll;
		/// each entry's ToString is split on backslashes into list view columns.
		/// </summary>
		private System.Collections.ArrayList arPermitAllList;
		private System.Collections.ArrayList arIPRangeList;
		/// <summary>
		/// Reset to empty before it is passed to InsertInterceptIP and SelectIPCountry; no shown
		/// code gives it any other value.
		/// </summary>
		private string strCountry;
		private System.Windows.Forms.TextBox textBox_ClassA1;
		private System.Windows.Forms.TextBox textBox_ClassB1;
		private System.Windows.Forms.TextBox textBox_ClassC1;
		private System.Windows.Forms.TextBox textBox_ClassD1;
		private System.Windows.Forms.TextBox textBox_ClassA2;
		private System.Windows.Forms.TextBox textBox_ClassB2;
		private System.Windows.Forms.TextBox textBox_ClassC2;
		private System.Windows.Forms.TextBox textBox_ClassD2;
		private System.Windows.Forms.TextBox textBox_PClassB;
		private System.Windows.Forms.TextBox textBox_PClassC;
		private System.Windows.Forms.TextBox textBox_PClassD;
		private System.Windows.Forms.Label label_IPRangeFrom;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox groupBox_InterceptedIPList;
		private System.Windows.Forms.ColumnHeader columnHeader_SEQ;
		private System.Windows.Forms.ColumnHeader columnHeader_ClassA1;
		private System.Windows.Forms.ColumnHeader columnHeader_ClassB1;
		private System.Windows.Forms.ColumnHeader columnHeader_ClassC1;
		private System.Windows.Forms.ColumnHeader columnHeader_ClassD1;
		private System.Windows.Forms.ColumnHeader columnHeader_ClassA2;
		private System.Windows.Forms.ColumnHeader columnHeader_ClassB2;
		private System.Windows.Forms.ColumnHeader columnHeader_ClassC2;
		private System.Windows.Forms.ColumnHeader columnHeader_ClassD2;
		private System.Windows.Forms.ColumnHeader columnHeader_Country;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private PinkieControls.ButtonXP buttonXP_IInsert;
		private PinkieControls.ButtonXP buttonXP_PInsert;
		private PinkieControls.ButtonXP buttonXP_ISearch;
		private PinkieControls.ButtonXP buttonXP_PSearch;
		private PinkieControls.ButtonXP buttonXP_PDelete;
		private PinkieControls.ButtonXP buttonXP_IDelete;
		private PinkieControls.ButtonXP buttonXP_Pclear;
		private PinkieControls.ButtonXP buttonXP_IClear;
		private System.Windows.Forms.ListView listView_PermitIPList;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.ColumnHeader columnHeader_INDEXID;
		private System.Windows.Forms.ColumnHeader columnHeader_IPADDR;
		private System.Windows.Forms.ListView listView_InterceptIPList;
		private System.Windows.Forms.TextBox textBox_PClassA;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, because InitializeValues clears list views and text
		/// boxes that only exist after it.
		/// </summary>
		public UserControl_IPManager()
		{
			// 이 호출은 Windows.Forms 양식 디자이너에 필요합니다.
			InitializeComponent();

			InitializeValues();
		}

		/// <summary>
		/// 사용하고 있는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on an explicit dispose are the designer components released; the base class
			// handles the rest in both cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox_InterceptedIPList = new System.Windows.Forms.GroupBox();
			this.listView_InterceptIPList = new System.Windows.Forms.ListView();
			this.columnHeader_SEQ = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ClassA1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ClassB1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ClassC1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ClassD1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ClassA2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ClassB2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ClassC2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_ClassD2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Country = new System.Windows.Forms.ColumnHeader();
			this.panel4 = new System.Windows.Forms.Panel();
			this.textBox_ClassB1 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonXP_IClear = new PinkieControls.ButtonXP();
			this.buttonXP_IDelete = new PinkieControls.ButtonXP();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_ClassD2 = new System.Windows.Forms.TextBox();
			this.textBox_ClassC2 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox_ClassA2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_ClassD1 = new System.Windows.Forms.TextBox();
			this.textBox_ClassC1 = new System.Windows.Forms.TextBox();
			this.buttonXP_ISearch = new PinkieControls.ButtonXP();
			this.textBox_ClassA1 = new System.Windows.Forms.TextBox();
			this.label_IPRangeFrom = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.buttonXP_IInsert = new PinkieControls.ButtonXP();
			this.textBox_ClassB2 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.listView_PermitIPList = new System.Windows.Forms.ListView();
			this.columnHeader_INDEXID = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_IPADDR = new System.Windows.Forms.ColumnHeader();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.buttonXP_PSearch = new PinkieControls.ButtonXP();
			this.buttonXP_PInsert = new PinkieControls.ButtonXP();
			this.label15 = new System.Windows.Forms.Label();
			this.buttonXP_Pclear = new PinkieControls.ButtonXP();
			this.textBox_PClassD = new System.Windows.Forms.TextBox();
			this.textBox_PClassC = new System.Windows.Forms.TextBox();
			this.textBox_PClassB = new System.Windows.Forms.TextBox();
			this.textBox_PClassA = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.buttonXP_PDelete = new PinkieControls.ButtonXP();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox_InterceptedIPList.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Controls.Add(this.panel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(920, 432);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(280, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(637, 412);
			this.panel1.TabIndex = 3;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox_InterceptedIPList);
			this.groupBox2.Controls.Add(this.panel4);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(637, 412);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Country IP Range";
			// 
			// groupBox_InterceptedIPList
			// 
			this.groupBox_InterceptedIPList.Controls.Add(this.listView_InterceptIPList);
			this.groupBox_InterceptedIPList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox_InterceptedIPList.Location = new System.Drawing.Point(3, 96);
			this.groupBox_InterceptedIPList.Name = "groupBox_InterceptedIPList";
			this.groupBox_InterceptedIPList.Size = new System.Drawing.Size(631, 313);
			this.groupBox_InterceptedIPList.TabIndex = 65;
			this.groupBox_InterceptedIPList.TabStop = false;
			this.groupBox_InterceptedIPList.Text = "Country IP Range List";
			// 
			// listView_InterceptIPList
			// 
			this.listView_InterceptIPList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																										this.columnHeader_SEQ,
																										this.columnHeader_ClassA1,
																										this.columnHeader_ClassB1,
																										this.columnHeader_ClassC1,
																										this.columnHeader_ClassD1,
																										this.columnHeader_ClassA2,
																										this.columnHeader_ClassB2,
																										this.columnHeader_ClassC2,
																										this.columnHeader_ClassD2,
																										this.columnHeader_Country});
			this.listView_InterceptIPList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_InterceptIPList.FullRowSelect = true;
			this.listView_InterceptIPList.GridLines = true;
			this.listView_InterceptIPList.Location = new System.Drawing.Point(3, 17);
			this.listView_InterceptIPList.Name = "listView_InterceptIPList";
			this.listView_InterceptIPList.Size = new System.Drawing.Size(625, 293);
			this.listView_InterceptIPList.TabIndex = 64;
			this.listView_InterceptIPList.View = System.Windows.Forms.View.Details;
			this.listView_InterceptIPList.SelectedIndexChanged += new System.EventHandler(this.listView_InterceptIPList_SelectedIndexChanged);
			// 
			// columnHeader_SEQ
			// 
			this.columnHeader_SEQ.Text = "SEQ";
			this.columnHeader_SEQ.Width = 50;
			// 
			// columnHeader_ClassA1
			// 
			this.columnHeader_ClassA1.Text = "ClassA1";
			// 
			// columnHeader_ClassB1
			// 
			this.columnHeader_ClassB1.Text = "ClassB1";
			// 
			// columnHeader_ClassC1
			// 
			this.columnHeader_ClassC1.Text = "ClassC1";
			// 
			// columnHeader_ClassD1
			// 
			this.columnHeader_ClassD1.Text = "ClassD1";
			// 
			// columnHeader_ClassA2
			// 
			this.columnHeader_ClassA2.Text = "ClassA2";
			// 
			// columnHeader_ClassB2
			// 
			this.columnHeader_ClassB2.Text = "ClassB2";
			// 
			// columnHeader_ClassC2
			// 
			this.columnHeader_ClassC2.Text = "ClassC2";
			// 
			// columnHeader_ClassD2
			// 
			this.columnHeader_ClassD2.Text = "ClassD2";
			// 
			// columnHeader_Country
			// 
			this.columnHeader_Country.Text = "Country";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.textBox_ClassB1);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.buttonXP_IClear);
			this.panel4.Controls.Add(this.buttonXP_IDelete);
			this.panel4.Controls.Add(this.label24);
			this.panel4.Controls.Add(this.label23);
			this.panel4.Controls.Add(this.label22);
			this.panel4.Controls.Add(this.label21);
			this.panel4.Controls.Add(this.label20);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.textBox_ClassD2);
			this.panel4.Controls.Add(this.textBox_ClassC2);
			this.panel4.Controls.Add(this.label8);
			this.panel4.Controls.Add(this.textBox_ClassA2);
			this.panel4.Controls.Add(this.label5);
			this.panel4.Controls.Add(this.textBox_ClassD1);
			this.panel4.Controls.Add(this.textBox_ClassC1);
			this.panel4.Controls.Add(this.buttonXP_ISearch);
			this.panel4.Controls.Add(this.textBox_ClassA1);
			this.panel4.Controls.Add(this.label_IPRangeFrom);
			this.panel4.Controls.Add(this.label19);
			this.panel4.Controls.Add(this.label6);
			this.panel4.Controls.Add(this.label7);
			this.panel4.Controls.Add(this.buttonXP_IInsert);
			this.panel4.Controls.Add(this.textBox_ClassB2);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(3, 17);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(631, 79);
			this.panel4.TabIndex = 65;
			// 
			// textBox_ClassB1
			// 
			this.textBox_ClassB1.Location = new System.Drawing.Point(200, 17);
			this.textBox_ClassB1.Name = "textBox_ClassB1";
			this.textBox_ClassB1.Size = new System.Drawing.Size(40, 21);
			this.textBox_ClassB1.TabIndex = 16;
			this.textBox_ClassB1.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(264, 1);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(19, 16);
			this.label4.TabIndex = 56;
			this.label4.Text = "C";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(368, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "To";
			// 
			// buttonXP_IClear
			// 
			this.buttonXP_IClear.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_IClear.DefaultScheme = true;
			this.buttonXP_IClear.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_IClear.Hint = "";
			this.buttonXP_IClear.Location = new System.Drawing.Point(536, 48);
			this.buttonXP_IClear.Name = "buttonXP_IClear";
			this.buttonXP_IClear.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_IClear.Size = new System.Drawing.Size(80, 24);
			this.buttonXP_IClear.TabIndex = 77;
			this.buttonXP_IClear.Text = "Clear";
			this.buttonXP_IClear.Click += new System.EventHandler(this.buttonXP_IClear_Click);
			// 
			// buttonXP_IDelete
			// 
			this.buttonXP_IDelete.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_IDelete.DefaultScheme = true;
			this.buttonXP_IDelete.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_IDelete.Hint = "";
			this.buttonXP_IDelete.Location = new System.Drawing.Point(456, 48);
			this.buttonXP_IDelete.Name = "buttonXP_IDelete";
			this.buttonXP_IDelete.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_IDelete.Size = new System.Drawing.Size(80, 24);
			this.buttonXP_IDelete.TabIndex = 25;
			this.buttonXP_IDelete.Text = "Delete";
			this.buttonXP_IDelete.Click += new System.EventHandler(this.buttonXP_IDelete_Click);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(544, 25);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(8, 19);
			this.label24.TabIndex = 76;
			this.label24.Text = ".";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(496, 25);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(8, 19);
			this.label23.TabIndex = 75;
			this.label23.Text = ".";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(448, 25);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(8, 19);
			this.label22.TabIndex = 74;
			this.label22.Text = ".";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(288, 25);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(8, 19);
			this.label21.TabIndex = 73;
			this.label21.Text = ".";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(240, 25);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(8, 19);
			this.label20.TabIndex = 72;
			this.label20.Text = ".";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(424, 1);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(16, 16);
			this.label9.TabIndex = 58;
			this.label9.Text = "A";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(216, 1);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(16, 16);
			this.label3.TabIndex = 55;
			this.label3.Text = "B";
			// 
			// textBox_ClassD2
			// 
			this.textBox_ClassD2.Location = new System.Drawing.Point(552, 17);
			this.textBox_ClassD2.Name = "textBox_ClassD2";
			this.textBox_ClassD2.Size = new System.Drawing.Size(40, 21);
			this.textBox_ClassD2.TabIndex = 22;
			this.textBox_ClassD2.Text = "";
			// 
			// textBox_ClassC2
			// 
			this.textBox_ClassC2.Location = new System.Drawing.Point(504, 17);
			this.textBox_ClassC2.Name = "textBox_ClassC2";
			this.textBox_ClassC2.Size = new System.Drawing.Size(40, 21);
			this.textBox_ClassC2.TabIndex = 21;
			this.textBox_ClassC2.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(472, 1);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(16, 16);
			this.label8.TabIndex = 59;
			this.label8.Text = "B";
			// 
			// textBox_ClassA2
			// 
			this.textBox_ClassA2.Location = new System.Drawing.Point(408, 17);
			this.textBox_ClassA2.Name = "textBox_ClassA2";
			this.textBox_ClassA2.Size = new System.Drawing.Size(40, 21);
			this.textBox_ClassA2.TabIndex = 19;
			this.textBox_ClassA2.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(312, 1);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(16, 16);
			this.label5.TabIndex = 57;
			this.label5.Text = "D";
			// 
			// textBox_ClassD1
			// 
			this.textBox_ClassD1.Location = new System.Drawing.Point(296, 17);
			this.textBox_ClassD1.Name = "textBox_ClassD1";
			this.textBox_ClassD1.Size = new System.Drawing.Size(40, 21);
			this.textBox_ClassD1.TabIndex = 18;
			this.textBox_ClassD1.Text = "";
			// 
			// textBox_ClassC1
			// 
			this.textBox_ClassC1.Location = new System.Drawing.Point(248, 17);
			this.textBox_ClassC1.Name = "textBox_ClassC1";
			this.textBox_ClassC1.Size = new System.Drawing.Size(40, 21);
			this.textBox_ClassC1.TabIndex = 17;
			this.textBox_ClassC1.Text = "";
			// 
			// buttonXP_ISearch
			// 
			this.buttonXP_ISearch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_ISearch.DefaultScheme = true;
			this.buttonXP_ISearch.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_ISearch.Hint = "";
			this.buttonXP_ISearch.Location = new System.Drawing.Point(296, 48);
			this.buttonXP_ISearch.Name = "buttonXP_ISearch";
			this.buttonXP_ISearch.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_ISearch.Size = new System.Drawing.Size(80, 24);
			this.buttonXP_ISearch.TabIndex = 24;
			this.buttonXP_ISearch.Text = "Load";
			this.buttonXP_ISearch.Click += new System.EventHandler(this.buttonXP_ISearch_Click);
			// 
			// textBox_ClassA1
			// 
			this.textBox_ClassA1.Location = new System.Drawing.Point(152, 17);
			this.textBox_ClassA1.Name = "textBox_ClassA1";
			this.textBox_ClassA1.Size = new System.Drawing.Size(40, 21);
			this.textBox_ClassA1.TabIndex = 15;
			this.textBox_ClassA1.Text = "";
			// 
			// label_IPRangeFrom
			// 
			this.label_IPRangeFrom.Location = new System.Drawing.Point(24, 21);
			this.label_IPRangeFrom.Name = "label_IPRangeFrom";
			this.label_IPRangeFrom.Size = new System.Drawing.Size(101, 18);
			this.label_IPRangeFrom.TabIndex = 9;
			this.label_IPRangeFrom.Text = "IP Range From";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(192, 25);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(8, 19);
			this.label19.TabIndex = 71;
			this.label19.Text = ".";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(568, 1);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(16, 16);
			this.label6.TabIndex = 61;
			this.label6.Text = "D";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(520, 1);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(19, 16);
			this.label7.TabIndex = 60;
			this.label7.Text = "C";
			// 
			// buttonXP_IInsert
			// 
			this.buttonXP_IInsert.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_IInsert.DefaultScheme = true;
			this.buttonXP_IInsert.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_IInsert.Hint = "";
			this.buttonXP_IInsert.Location = new System.Drawing.Point(376, 48);
			this.buttonXP_IInsert.Name = "buttonXP_IInsert";
			this.buttonXP_IInsert.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_IInsert.Size = new System.Drawing.Size(80, 24);
			this.buttonXP_IInsert.TabIndex = 26;
			this.buttonXP_IInsert.Text = "Insert";
			this.buttonXP_IInsert.Click += new System.EventHandler(this.buttonXP_IInsert_Click);
			// 
			// textBox_ClassB2
			// 
			this.textBox_ClassB2.Location = new System.Drawing.Point(456, 17);
			this.textBox_ClassB2.Name = "textBox_ClassB2";
			this.textBox_ClassB2.Size = new System.Drawing.Size(40, 21);
			this.textBox_ClassB2.TabIndex = 20;
			this.textBox_ClassB2.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(168, 1);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 16);
			this.label2.TabIndex = 54;
			this.label2.Text = "A";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.groupBox3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(3, 17);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(277, 412);
			this.panel2.TabIndex = 2;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.groupBox6);
			this.groupBox3.Controls.Add(this.panel3);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(0, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(277, 412);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Permit";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.listView_PermitIPList);
			this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox6.Location = new System.Drawing.Point(3, 96);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(271, 313);
			this.groupBox6.TabIndex = 73;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Permit IP List";
			// 
			// listView_PermitIPList
			// 
			this.listView_PermitIPList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									 this.columnHeader_INDEXID,
																									 this.columnHeader_IPADDR});
			this.listView_PermitIPList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_PermitIPList.FullRowSelect = true;
			this.listView_PermitIPList.GridLines = true;
			this.listView_PermitIPList.Location = new System.Drawing.Point(3, 17);
			this.listView_PermitIPList.Name = "listView_PermitIPList";
			this.listView_PermitIPList.Size = new System.Drawing.Size(265, 293);
			this.listView_PermitIPList.TabIndex = 72;
			this.listView_PermitIPList.View = System.Windows.Forms.View.Details;
			this.listView_PermitIPList.SelectedIndexChanged += new System.EventHandler(this.listView_PermitIPList_SelectedIndexChanged);
			// 
			// columnHeader_INDEXID
			// 
			this.columnHeader_INDEXID.Text = "INDEX";
			// 
			// columnHeader_IPADDR
			// 
			this.columnHeader_IPADDR.Text = "IP ADDRESS";
			this.columnHeader_IPADDR.Width = 170;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label17);
			this.panel3.Controls.Add(this.label16);
			this.panel3.Controls.Add(this.buttonXP_PSearch);
			this.panel3.Controls.Add(this.buttonXP_PInsert);
			this.panel3.Controls.Add(this.label15);
			this.panel3.Controls.Add(this.buttonXP_Pclear);
			this.panel3.Controls.Add(this.textBox_PClassD);
			this.panel3.Controls.Add(this.textBox_PClassC);
			this.panel3.Controls.Add(this.textBox_PClassB);
			this.panel3.Controls.Add(this.textBox_PClassA);
			this.panel3.Controls.Add(this.label10);
			this.panel3.Controls.Add(this.label12);
			this.panel3.Controls.Add(this.label13);
			this.panel3.Controls.Add(this.label11);
			this.panel3.Controls.Add(this.buttonXP_PDelete);
			this.panel3.Controls.Add(this.label18);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(3, 17);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(271, 79);
			this.panel3.TabIndex = 73;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(167, 26);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(8, 19);
			this.label17.TabIndex = 69;
			this.label17.Text = ".";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(119, 26);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(8, 19);
			this.label16.TabIndex = 68;
			this.label16.Text = ".";
			// 
			// buttonXP_PSearch
			// 
			this.buttonXP_PSearch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_PSearch.DefaultScheme = true;
			this.buttonXP_PSearch.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_PSearch.Hint = "";
			this.buttonXP_PSearch.Location = new System.Drawing.Point(8, 48);
			this.buttonXP_PSearch.Name = "buttonXP_PSearch";
			this.buttonXP_PSearch.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_PSearch.Size = new System.Drawing.Size(64, 24);
			this.buttonXP_PSearch.TabIndex = 12;
			this.buttonXP_PSearch.Text = "Search";
			this.buttonXP_PSearch.Click += new System.EventHandler(this.buttonXP_PSearch_Click);
			// 
			// buttonXP_PInsert
			// 
			this.buttonXP_PInsert.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_PInsert.DefaultScheme = true;
			this.buttonXP_PInsert.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_PInsert.Hint = "";
			this.buttonXP_PInsert.Location = new System.Drawing.Point(136, 48);
			this.buttonXP_PInsert.Name = "buttonXP_PInsert";
			this.buttonXP_PInsert.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_PInsert.Size = new System.Drawing.Size(64, 24);
			this.buttonXP_PInsert.TabIndex = 14;
			this.buttonXP_PInsert.Text = "Insert";
			this.buttonXP_PInsert.Click += new System.EventHandler(this.buttonXP_PInsert_Click);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(7, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 19);
			this.label15.TabIndex = 66;
			this.label15.Text = "IP to permit";
			// 
			// buttonXP_Pclear
			// 
			this.buttonXP_Pclear.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_Pclear.DefaultScheme = true;
			this.buttonXP_Pclear.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_Pclear.Hint = "";
			this.buttonXP_Pclear.Location = new System.Drawing.Point(200, 48);
			this.buttonXP_Pclear.Name = "buttonXP_Pclear";
			this.buttonXP_Pclear.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_Pclear.Size = new System.Drawing.Size(64, 24);
			this.buttonXP_Pclear.TabIndex = 71;
			this.buttonXP_Pclear.Text = "Clear";
			this.buttonXP_Pclear.Click += new System.EventHandler(this.buttonXP_Pclear_Click);
			// 
			// textBox_PClassD
			// 
			this.textBox_PClassD.Location = new System.Drawing.Point(223, 18);
			this.textBox_PClassD.Name = "textBox_PClassD";
			this.textBox_PClassD.Size = new System.Drawing.Size(40, 21);
			this.textBox_PClassD.TabIndex = 11;
			this.textBox_PClassD.Text = "";
			// 
			// textBox_PClassC
			// 
			this.textBox_PClassC.Location = new System.Drawing.Point(175, 18);
			this.textBox_PClassC.Name = "textBox_PClassC";
			this.textBox_PClassC.Size = new System.Drawing.Size(40, 21);
			this.textBox_PClassC.TabIndex = 10;
			this.textBox_PClassC.Text = "";
			// 
			// textBox_PClassB
			// 
			this.textBox_PClassB.Location = new System.Drawing.Point(127, 18);
			this.textBox_PClassB.Name = "textBox_PClassB";
			this.textBox_PClassB.Size = new System.Drawing.Size(40, 21);
			this.textBox_PClassB.TabIndex = 9;
			this.textBox_PClassB.Text = "";
			// 
			// textBox_PClassA
			// 
			this.textBox_PClassA.Location = new System.Drawing.Point(79, 18);
			this.textBox_PClassA.Name = "textBox_PClassA";
			this.textBox_PClassA.Size = new System.Drawing.Size(40, 21);
			this.textBox_PClassA.TabIndex = 8;
			this.textBox_PClassA.Text = "";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(236, 2);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(16, 16);
			this.label10.TabIndex = 65;
			this.label10.Text = "D";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(143, 2);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(16, 16);
			this.label12.TabIndex = 63;
			this.label12.Text = "B";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(92, 2);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(16, 16);
			this.label13.TabIndex = 62;
			this.label13.Text = "A";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(189, 2);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(19, 16);
			this.label11.TabIndex = 64;
			this.label11.Text = "C";
			// 
			// buttonXP_PDelete
			// 
			this.buttonXP_PDelete.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXP_PDelete.DefaultScheme = true;
			this.buttonXP_PDelete.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXP_PDelete.Hint = "";
			this.buttonXP_PDelete.Location = new System.Drawing.Point(72, 48);
			this.buttonXP_PDelete.Name = "buttonXP_PDelete";
			this.buttonXP_PDelete.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXP_PDelete.Size = new System.Drawing.Size(64, 24);
			this.buttonXP_PDelete.TabIndex = 13;
			this.buttonXP_PDelete.Text = "Delete";
			this.buttonXP_PDelete.Click += new System.EventHandler(this.buttonXP_PDelete_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(215, 26);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(8, 19);
			this.label18.TabIndex = 70;
			this.label18.Text = ".";
			// 
			// UserControl_IPManager
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "UserControl_IPManager";
			this.Size = new System.Drawing.Size(920, 432);
			this.Load += new System.EventHandler(this.UserControl_IPManager_Load);
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox_InterceptedIPList.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Resets the buffers, both list views, the cached strings and all twelve octet boxes to an
		/// empty state; the lists are filled later by the Load event.
		/// </summary>
		private void InitializeValues()
		{
			arPermitAllList = new ArrayList();
			arIPRangeList = new ArrayList();
			arPermitAllList.Clear();
			arIPRangeList.Clear();
			listView_InterceptIPList.Items.Clear();
			listView_PermitIPList.Items.Clear();
			
			strPermitIP="";
			textBox_PClassA.Text="";
			textBox_PClassB.Text="";
			textBox_PClassC.Text="";
			textBox_PClassD.Text="";

			strIPRangeFrome="";
			strIPRangeTo="";
			textBox_ClassA1.Text="";
			textBox_ClassB1.Text="";
			textBox_ClassC1.Text="";
			textBox_ClassD1.Text="";
			textBox_ClassA2.Text="";
			textBox_ClassB2.Text="";
			textBox_ClassC2.Text="";
			textBox_ClassD2.Text="";
			strCountry="";
		}

		/// <summary>
		/// Turns the text of one octet box into an int, or -1 when it does not parse. Because -1
		/// fails both the &gt;0 and &gt;=0 range checks, unparsable text is rejected the same way
		/// as an out-of-range number. For example, "abc" gives -1, "256" gives 256 and "7" gives 7;
		/// only the last passes.
		/// </summary>
		private static int ToOctet(string text)
		{
			int value;
			if (!Int32.TryParse(text, out value))
				return -1;
			return value;
		}

		private void buttonXP_PSearch_Click(object sender, System.EventArgs e)
		{
			// Only emptiness is checked here, with no range check, so the joined text goes to the
			// query exactly as typed.
			if (textBox_PClassA.Text=="" || textBox_PClassB.Text=="" || textBox_PClassC.Text=="" || textBox_PClassD.Text=="")
			{
				MessageBox.Show("Write IP address to permit.");
				return;
			}
			this.strPermitIP=textBox_PClassA.Text+"."+textBox_PClassB.Text+"."+textBox_PClassC.Text+"."+textBox_PClassD.Text;

			// A true result means the address is already in the permit table.
			if (ComponentDataBaseConnection.INSTANCE .SelectPermitIP(strPermitIP.ToString()))
			{
				MessageBox.Show("'"+strPermitIP.ToString()+"' is registered already IP address.");
			}
			else
			{
				MessageBox.Show("Find Not Permit IP");
			}
		}

		private void buttonXP_PDelete_Click(object sender, System.EventArgs e)
		{
			// Same emptiness-only check as Search; the boxes are usually filled by selecting a row
			// in the permit list.
			if (textBox_PClassA.Text=="" || textBox_PClassB.Text=="" || textBox_PClassC.Text=="" || textBox_PClassD.Text=="")
			{
				MessageBox.Show("Select OR Write IP address to permit.");
				return;
			}
			this.strPermitIP=textBox_PClassA.Text+"."+textBox_PClassB.Text+"."+textBox_PClassC.Text+"."+textBox_PClassD.Text;

			if (ComponentDataBaseConnection.INSTANCE .DeletePermitIP(strPermitIP.ToString()))
			{
				MessageBox.Show("Delete of '"+strPermitIP.ToString()+"' completed.");
				// Reloads the list so the deleted row disappears; on failure the list is left as
				// it was.
				PermitIPListAll();
			}
			else
			{
				MessageBox.Show("Delete error");
			}
		}

		private void buttonXP_PInsert_Click(object sender, System.EventArgs e)
		{
			if (textBox_PClassA.Text=="" || textBox_PClassB.Text=="" || textBox_PClassC.Text=="" || textBox_PClassD.Text=="")
			{
				MessageBox.Show("Write IP address to permit.");
				return;
			}
			if (((ToOctet(textBox_PClassA.Text)>0) && (ToOctet(textBox_PClassA.Text)<=255))
				&& ((ToOctet(textBox_PClassB.Text)>=0) && (ToOctet(textBox_PClassB.Text)<=255))
				&& ((ToOctet(textBox_PClassC.Text)>=0) && (ToOctet(textBox_PClassC.Text)<=255))
				&& ((ToOctet(textBox_PClassD.Text)>=0) && (ToOctet(textBox_PClassD.Text)<=255)))
			{
				this.strPermitIP=textBox_PClassA.Text+"."+textBox_PClassB.Text+"."+textBox_PClassC.Text+"."+textBox_PClassD.Text;

				if (ComponentDataBaseConnection.INSTANCE .InsertPermitIP(strPermitIP.ToString()))
				{
					MessageBox.Show("Insertion of '"+strPermitIP.ToString()+"' succeeded.");
					PermitIPListAll();
				}
				else
				{
					// A false result is reported as either a failure or a duplicate, because this
					// code cannot tell the two apart.
					MessageBox.Show("Insert error OR '"+strPermitIP.ToString()+"' is registered already IP address");
				}
			}
			else
			{
				MessageBox.Show("It is wrong IP address.");
			}
		}

		/// <summary>
		/// Clears only the permit input; the permit list view keeps its rows.
		/// </summary>
		private void buttonXP_Pclear_Click(object sender, System.EventArgs e)
		{
			strPermitIP="";
			textBox_PClassA.Text="";
			textBox_PClassB.Text="";
			textBox_PClassC.Text="";
			textBox_PClassD.Text="";

		}

		private void buttonXP_ISearch_Click(object sender, System.EventArgs e)
		{
			InterceptIPListAll();
		}

		private void buttonXP_IDelete_Click(object sender, System.EventArgs e)
		{
			// All eight boxes, start address then end address, must be filled before the range
			// rules are checked.
			if (textBox_ClassA1.Text=="" || textBox_ClassB1.Text=="" || textBox_ClassC1.Text=="" || textBox_ClassD1.Text==""
				|| textBox_ClassA2.Text=="" || textBox_ClassB2.Text=="" || textBox_ClassC2.Text=="" || textBox_ClassD2.Text=="" )
			{
				MessageBox.Show("Write IP range to intercept.");
				return;
			}
			// Each end of the range uses the same octet rules as a single permitted address: the
			// first octet is 1 to 255, the rest 0 to 255.
			if (((ToOctet(textBox_ClassA1.Text)>0) && (ToOctet(textBox_ClassA1.Text)<=255))
				&& ((ToOctet(textBox_ClassB1.Text)>=0) && (ToOctet(textBox_ClassB1.Text)<=255))
				&& ((ToOctet(textBox_ClassC1.Text)>=0) && (ToOctet(textBox_ClassC1.Text)<=255))
				&& ((ToOctet(textBox_ClassD1.Text)>=0) && (ToOctet(textBox_ClassD1.Text)<=255))
				&& ((ToOctet(textBox_ClassA2.Text)>0) && (ToOctet(textBox_ClassA2.Text)<=255))
				&& ((ToOctet(textBox_ClassB2.Text)>=0) && (ToOctet(textBox_ClassB2.Text)<=255))
				&& ((ToOctet(textBox_ClassC2.Text)>=0) && (ToOctet(textBox_ClassC2.Text)<=255))
				&& ((ToOctet(textBox_ClassD2.Text)>=0) && (ToOctet(textBox_ClassD2.Text)<=255)))
			{
				// The octets are passed as the typed text, not as the numbers ToOctet parsed.
				if(ComponentDataBaseConnection.INSTANCE .DeleteInterceptIP(textBox_ClassA1.Text,textBox_ClassB1.Text,textBox_ClassC1.Text,textBox_ClassD1.Text
					,textBox_ClassA2.Text,textBox_ClassB2.Text,textBox_ClassC2.Text,textBox_ClassD2.Text))
				{
					MessageBox.Show("Delete of IP range completed.");
					InterceptIPListAll();
				}
				else
				{
					MessageBox.Show("Delete error");
				}
			}
			else
			{
				MessageBox.Show("It is wrong IP range.");
			}
		}

		private void buttonXP_IInsert_Click(object sender, System.EventArgs e)
		{
			// Resets the country before it is passed along with the range.
			strCountry="";
			if (textBox_ClassA1.Text=="" || textBox_ClassB1.Text=="" || textBox_ClassC1.Text=="" || textBox_ClassD1.Text==""
				|| textBox_ClassA2.Text=="" || textBox_ClassB2.Text=="" || textBox_ClassC2.Text=="" || textBox_ClassD2.Text=="")
			{
				MessageBox.Show("Write IP range to intercept.");
				return;
			}
			// Same eight-octet check as Delete; a failure here stops the insert before any
			// database call.
			if (((ToOctet(textBox_ClassA1.Text)>0) && (ToOctet(textBox_ClassA1.Text)<=255))
				&& ((ToOctet(textBox_ClassB1.Text)>=0) && (ToOctet(textBox_ClassB1.Text)<=255))
				&& ((ToOctet(textBox_ClassC1.Text)>=0) && (ToOctet(textBox_ClassC1.Text)<=255))
				&& ((ToOctet(textBox_ClassD1.Text)>=0) && (ToOctet(textBox_ClassD1.Text)<=255))
				&& ((ToOctet(textBox_ClassA2.Text)>0) && (ToOctet(textBox_ClassA2.Text)<=255))
				&& ((ToOctet(textBox_ClassB2.Text)>=0) && (ToOctet(textBox_ClassB2.Text)<=255))
				&& ((ToOctet(textBox_ClassC2.Text)>=0) && (ToOctet(textBox_ClassC2.Text)<=255))
				&& ((ToOctet(textBox_ClassD2.Text)>=0) && (ToOctet(textBox_ClassD2.Text)<=255)))
			{
				if(ComponentDataBaseConnection.INSTANCE .InsertInterceptIP(textBox_ClassA1.Text,textBox_ClassB1.Text,textBox_ClassC1.Text,textBox_ClassD1.Text
					,textBox_ClassA2.Text,textBox_ClassB2.Text,textBox_ClassC2.Text,textBox_ClassD2.Text,strCountry))
				{
					MessageBox.Show("Insertion of IP range succeeded.");
					InterceptIPListAll();
				}
				else
				{
					MessageBox.Show("Insert error");
				}
			}
			else
			{
				MessageBox.Show("It is wrong IP range.");
			}
		}

		/// <summary>
		/// Unlike the permit Clear, this also empties the range list view, which stays empty until
		/// Load is clicked or an insert or delete reloads it.
		/// </summary>
		private void buttonXP_IClear_Click(object sender, System.EventArgs e)
		{
			strIPRangeFrome="";
			strIPRangeTo="";
			textBox_ClassA1.Text="";
			textBox_ClassB1.Text="";
			textBox_ClassC1.Text="";
			textBox_ClassD1.Text="";
			textBox_ClassA2.Text="";
			textBox_ClassB2.Text="";
			textBox_ClassC2.Text="";
			textBox_ClassD2.Text="";
			listView_InterceptIPList.Items.Clear();
		}

		/// <summary>
		/// Both lists are filled once when the control is first shown; later refreshes happen only
		/// through the buttons.
		/// </summary>
		private void UserControl_IPManager_Load(object sender, System.EventArgs e)
		{
			PermitIPListAll();
			InterceptIPListAll();
		}

		private void listView_PermitIPList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string[] strIP=new string[4];
			// Every selected row is copied in turn, so with several rows selected the last one's
			// octets remain. When the selection is emptied the loop does nothing and the boxes
			// keep their values.
			foreach (ListViewItem lvItem in listView_PermitIPList.SelectedItems)
			{
				strIP=lvItem.SubItems[1].Text.Split(".".ToCharArray());
				textBox_PClassA.Text=strIP[0];
				textBox_PClassB.Text=strIP[1];
				textBox_PClassC.Text=strIP[2];
				textBox_PClassD.Text=strIP[3];
			}
		}
		
		private void PermitIPListAll()
		{
			string[] strArray=new string[2];
			// Both the buffer and the view are emptied first, so if the query returns false the
			// list shows no rows instead of stale ones.
			arPermitAllList.Clear();
			listView_PermitIPList.Items.Clear();
			if (ComponentDataBaseConnection.INSTANCE.SelectPermitIPListAll(ref arPermitAllList))
			{
				// BeginUpdate and EndUpdate stop the list view from repainting after each added
				// row.
				listView_PermitIPList.BeginUpdate();
				for (int i=0;i<arPermitAllList.Count;i++)
				{
					strArray=arPermitAllList[i].ToString().Split("\\".ToCharArray());
					ListViewItem item=new ListViewItem(new string[]{strArray[0],strArray[1]},-1);
					listView_PermitIPList.Items.AddRange(new ListViewItem[]{item});
				}
				listView_PermitIPList.EndUpdate();
			}
		}

		private void listView_InterceptIPList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			foreach (ListViewItem lvItem in listView_InterceptIPList.SelectedItems)
			{
				// Sub-item 0 is the SEQ column and sub-item 9 is the country, so only sub-items 1
				// to 8 (start octets, then end octets) are copied into the boxes.
				textBox_ClassA1.Text=lvItem.SubItems[1].Text;
				textBox_ClassB1.Text=lvItem.SubItems[2].Text;
				textBox_ClassC1.Text=lvItem.SubItems[3].Text;
				textBox_ClassD1.Text=lvItem.SubItems[4].Text;
				textBox_ClassA2.Text=lvItem.SubItems[5].Text;
				textBox_ClassB2.Text=lvItem.SubItems[6].Text;
				textBox_ClassC2.Text=lvItem.SubItems[7].Text;
				textBox_ClassD2.Text=lvItem.SubItems[8].Text;
			}
		}

		private void InterceptIPListAll()
		{
			string[] strArray=new string[10];
			arIPRangeList.Clear();
			listView_InterceptIPList.Items.Clear();
			// The country is reset to empty before the query that fills the range list.
			strCountry="";
			if (ComponentDataBaseConnection.INSTANCE.SelectIPCountry(strCountry,ref arIPRangeList))
			{
				listView_InterceptIPList.BeginUpdate();
				for (int i=0;i<arIPRangeList.Count;i++)
				{
					// Each entry must split on backslashes into at least ten pieces: the sequence
					// number, the eight octets and the country, in the column order set in
					// InitializeComponent.
					strArray=arIPRangeList[i].ToString().Split("\\".ToCharArray());
					ListViewItem item=new ListViewItem(new string[]{strArray[0],strArray[1],strArray[2],strArray[3],strArray[4],strArray[5],strArray[6],strArray[7],strArray[8],strArray[9]},-1);
					listView_InterceptIPList.Items.AddRange(new ListViewItem[]{item});
				}
				listView_InterceptIPList.EndUpdate();
			}
		}
	}
}
