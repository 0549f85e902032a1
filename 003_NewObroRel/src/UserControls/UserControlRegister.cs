/*
 * Provides an administrator-gated screen for viewing, adding and removing user accounts kept in an
 * encrypted "userInformation.dat" file. The Confirm handler checks the administrator password,
 * enables the two group boxes and loads the file into three parallel ArrayLists and the checked
 * list view. Register then rewrites the whole file from those lists plus the new entry. Delete
 * only changes memory and the view; the file reflects deletions on the next successful Register.
 */
namespace NewObroRel.UserControls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 사용자 정보 및 설정 User Control
	/// </summary>
	public class UserControlRegister : UserControl
	{
		/// <summary>
		/// Index i of arUserID, arUserPwd and arAuth describes the same user, so all three must be
		/// added to and removed from together.
		/// </summary>
		private System.Collections.ArrayList		arUserID;
		private System.Collections.ArrayList		arUserPwd;
		private System.Collections.ArrayList		arAuth;
		/// <summary>
		/// IDs deleted this session; Register leaves matching stored entries out of the rewritten
		/// file.
		/// </summary>
		private System.Collections.ArrayList		arDelUser;

		private GroupBox					groupBox1;
		private Label						label1;
		private TextBox						textBoxAdminPwd;
		private PinkieControls.ButtonXP		buttonXPAdminConfirm;
		private GroupBox					groupBoxRegister;
		private TextBox						textBoxRePwd;
		private Label						label4;
		private TextBox						textBoxPwd;
		private Label						label3;
		private TextBox						textBoxRegisterUserID;
		private Label						label2;
		private GroupBox					groupBox3;
		private Panel						panel2;
		private PinkieControls.ButtonXP		buttonXPRegister;
		private ComboBox					comboBoxAuth;
		private ListView					listViewCurrentUser;
		private ColumnHeader				columnHeaderCurrentUserAuthority;
		private ColumnHeader				columnHeaderCurrentUser;
		private GroupBox					groupBoxCurrentUser;
		private PinkieControls.ButtonXP		buttonXPDeleteUser;

		private System.ComponentModel.Container components = null;

		public UserControlRegister()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it restyles the buttons that method creates.
			InitializeValues();
		}

		/// <summary> 
		/// 사용하고 있는 모든 리소스를 정리합니다.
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBoxCurrentUser = new System.Windows.Forms.GroupBox();
			this.listViewCurrentUser = new System.Windows.Forms.ListView();
			this.columnHeaderCurrentUserAuthority = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderCurrentUser = new System.Windows.Forms.ColumnHeader();
			this.groupBoxRegister = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.comboBoxAuth = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonXPDeleteUser = new PinkieControls.ButtonXP();
			this.buttonXPRegister = new PinkieControls.ButtonXP();
			this.textBoxRePwd = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxPwd = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxRegisterUserID = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonXPAdminConfirm = new PinkieControls.ButtonXP();
			this.textBoxAdminPwd = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBoxCurrentUser.SuspendLayout();
			this.groupBoxRegister.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBoxCurrentUser);
			this.groupBox1.Controls.Add(this.groupBoxRegister);
			this.groupBox1.Controls.Add(this.buttonXPAdminConfirm);
			this.groupBox1.Controls.Add(this.textBoxAdminPwd);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(296, 408);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// groupBoxCurrentUser
			// 
			this.groupBoxCurrentUser.Controls.Add(this.listViewCurrentUser);
			this.groupBoxCurrentUser.Enabled = false;
			this.groupBoxCurrentUser.Location = new System.Drawing.Point(8, 96);
			this.groupBoxCurrentUser.Name = "groupBoxCurrentUser";
			this.groupBoxCurrentUser.Size = new System.Drawing.Size(280, 120);
			this.groupBoxCurrentUser.TabIndex = 5;
			this.groupBoxCurrentUser.TabStop = false;
			this.groupBoxCurrentUser.Text = "Current User";
			// 
			// listViewCurrentUser
			// 
			this.listViewCurrentUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewCurrentUser.CheckBoxes = true;
			this.listViewCurrentUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								   this.columnHeaderCurrentUser,
																								   this.columnHeaderCurrentUserAuthority});
			this.listViewCurrentUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewCurrentUser.GridLines = true;
			this.listViewCurrentUser.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewCurrentUser.Location = new System.Drawing.Point(3, 17);
			this.listViewCurrentUser.Name = "listViewCurrentUser";
			this.listViewCurrentUser.Size = new System.Drawing.Size(274, 100);
			this.listViewCurrentUser.TabIndex = 0;
			this.listViewCurrentUser.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderCurrentUserAuthority
			// 
			this.columnHeaderCurrentUserAuthority.Text = "Authority";
			this.columnHeaderCurrentUserAuthority.Width = 138;
			// 
			// columnHeaderCurrentUser
			// 
			this.columnHeaderCurrentUser.Text = "User ID";
			this.columnHeaderCurrentUser.Width = 129;
			// 
			// groupBoxRegister
			// 
			this.groupBoxRegister.Controls.Add(this.groupBox3);
			this.groupBoxRegister.Controls.Add(this.textBoxRePwd);
			this.groupBoxRegister.Controls.Add(this.label4);
			this.groupBoxRegister.Controls.Add(this.textBoxPwd);
			this.groupBoxRegister.Controls.Add(this.label3);
			this.groupBoxRegister.Controls.Add(this.textBoxRegisterUserID);
			this.groupBoxRegister.Controls.Add(this.label2);
			this.groupBoxRegister.Enabled = false;
			this.groupBoxRegister.Location = new System.Drawing.Point(8, 224);
			this.groupBoxRegister.Name = "groupBoxRegister";
			this.groupBoxRegister.Size = new System.Drawing.Size(280, 176);
			this.groupBoxRegister.TabIndex = 4;
			this.groupBoxRegister.TabStop = false;
			this.groupBoxRegister.Text = "Register";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.comboBoxAuth);
			this.groupBox3.Controls.Add(this.panel2);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox3.Location = new System.Drawing.Point(3, 101);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(274, 72);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Authority";
			// 
			// comboBoxAuth
			// 
			this.comboBoxAuth.Dock = System.Windows.Forms.DockStyle.Top;
			this.comboBoxAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAuth.Items.AddRange(new object[] {
															  "1. All Auth.",
															  "2. CRM Tool",
															  "3. Announcement Tool"});
			this.comboBoxAuth.Location = new System.Drawing.Point(3, 17);
			this.comboBoxAuth.Name = "comboBoxAuth";
			this.comboBoxAuth.Size = new System.Drawing.Size(268, 20);
			this.comboBoxAuth.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.buttonXPDeleteUser);
			this.panel2.Controls.Add(this.buttonXPRegister);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(3, 45);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(268, 24);
			this.panel2.TabIndex = 0;
			// 
			// buttonXPDeleteUser
			// 
			this.buttonXPDeleteUser.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPDeleteUser.DefaultScheme = true;
			this.buttonXPDeleteUser.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPDeleteUser.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonXPDeleteUser.Hint = "";
			this.buttonXPDeleteUser.Location = new System.Drawing.Point(76, 0);
			this.buttonXPDeleteUser.Name = "buttonXPDeleteUser";
			this.buttonXPDeleteUser.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPDeleteUser.Size = new System.Drawing.Size(96, 24);
			this.buttonXPDeleteUser.TabIndex = 1;
			this.buttonXPDeleteUser.Text = "Delete";
			this.buttonXPDeleteUser.Click += new System.EventHandler(this.buttonXPDeleteUser_Click);
			// 
			// buttonXPRegister
			// 
			this.buttonXPRegister.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPRegister.DefaultScheme = true;
			this.buttonXPRegister.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPRegister.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonXPRegister.Hint = "";
			this.buttonXPRegister.Location = new System.Drawing.Point(172, 0);
			this.buttonXPRegister.Name = "buttonXPRegister";
			this.buttonXPRegister.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPRegister.Size = new System.Drawing.Size(96, 24);
			this.buttonXPRegister.TabIndex = 0;
			this.buttonXPRegister.Text = "Register";
			this.buttonXPRegister.Click += new System.EventHandler(this.buttonXPRegister_Click);
			// 
			// textBoxRePwd
			// 
			this.textBoxRePwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRePwd.ForeColor = System.Drawing.Color.DimGray;
			this.textBoxRePwd.Location = new System.Drawing.Point(88, 72);
			this.textBoxRePwd.Name = "textBoxRePwd";
			this.textBoxRePwd.PasswordChar = '?';
			this.textBoxRePwd.Size = new System.Drawing.Size(184, 21);
			this.textBoxRePwd.TabIndex = 6;
			this.textBoxRePwd.Text = "";
			this.textBoxRePwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 74);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 15);
			this.label4.TabIndex = 5;
			this.label4.Text = "  Again";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxPwd
			// 
			this.textBoxPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPwd.ForeColor = System.Drawing.Color.DimGray;
			this.textBoxPwd.Location = new System.Drawing.Point(88, 47);
			this.textBoxPwd.Name = "textBoxPwd";
			this.textBoxPwd.PasswordChar = '?';
			this.textBoxPwd.Size = new System.Drawing.Size(184, 21);
			this.textBoxPwd.TabIndex = 4;
			this.textBoxPwd.Text = "";
			this.textBoxPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 51);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 15);
			this.label3.TabIndex = 3;
			this.label3.Text = "  Password";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxRegisterUserID
			// 
			this.textBoxRegisterUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRegisterUserID.ForeColor = System.Drawing.Color.DimGray;
			this.textBoxRegisterUserID.Location = new System.Drawing.Point(88, 20);
			this.textBoxRegisterUserID.Name = "textBoxRegisterUserID";
			this.textBoxRegisterUserID.Size = new System.Drawing.Size(184, 21);
			this.textBoxRegisterUserID.TabIndex = 2;
			this.textBoxRegisterUserID.Text = "";
			this.textBoxRegisterUserID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 15);
			this.label2.TabIndex = 1;
			this.label2.Text = "  User ID";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonXPAdminConfirm
			// 
			this.buttonXPAdminConfirm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPAdminConfirm.DefaultScheme = true;
			this.buttonXPAdminConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPAdminConfirm.Hint = "";
			this.buttonXPAdminConfirm.Location = new System.Drawing.Point(192, 64);
			this.buttonXPAdminConfirm.Name = "buttonXPAdminConfirm";
			this.buttonXPAdminConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPAdminConfirm.Size = new System.Drawing.Size(88, 24);
			this.buttonXPAdminConfirm.TabIndex = 2;
			this.buttonXPAdminConfirm.Text = "Confirm";
			this.buttonXPAdminConfirm.Click += new System.EventHandler(this.buttonXPAdminConfirm_Click);
			// 
			// textBoxAdminPwd
			// 
			this.textBoxAdminPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAdminPwd.ForeColor = System.Drawing.Color.DimGray;
			this.textBoxAdminPwd.Location = new System.Drawing.Point(8, 35);
			this.textBoxAdminPwd.Name = "textBoxAdminPwd";
			this.textBoxAdminPwd.PasswordChar = '?';
			this.textBoxAdminPwd.Size = new System.Drawing.Size(272, 21);
			this.textBoxAdminPwd.TabIndex = 1;
			this.textBoxAdminPwd.Text = "";
			this.textBoxAdminPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "  Administrator Password";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UserControlRegister
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "UserControlRegister";
			this.Size = new System.Drawing.Size(296, 408);
			this.groupBox1.ResumeLayout(false);
			this.groupBoxCurrentUser.ResumeLayout(false);
			this.groupBoxRegister.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 리스트를 초기화
		/// </summary>
		private void InitializeValues()
		{
			arAuth			= new System.Collections.ArrayList();
			arUserID		= new System.Collections.ArrayList();
			arUserPwd		= new System.Collections.ArrayList();
			arDelUser		= new System.Collections.ArrayList();
			this.buttonXPAdminConfirm.Scheme		= PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPRegister.Scheme			= PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPDeleteUser.Scheme			= PinkieControls.ButtonXP.Schemes.Silver;
		}

		/// <summary>
		/// 리스트를 비우자
		/// </summary>
		private void ArrayListClear()
		{
			arUserID.Clear();
			arAuth.Clear();
			arUserPwd.Clear();
		}

		/// <summary>
		/// Administrator를 확인하자 
		/// </summary>
		private void buttonXPAdminConfirm_Click(object sender, System.EventArgs e)
		{
			if(textBoxAdminPwd.Text.Length == 0) return;
			// Only an exact, case-sensitive match with this fixed string unlocks the editing group
			// boxes.
			if(textBoxAdminPwd.Text.Equals("ADMIN_PASSWORD_PLACEHOLDER"))
			{
				// Admin User 승인
				ArrayListClear();
				this.groupBoxCurrentUser.Enabled		= true;
				this.groupBoxRegister.Enabled			= true;
				// 확인 상태 확정
				this.buttonXPAdminConfirm.Enabled		= false;
				// 저장된 User 정보를 읽어온다.
				System.Collections.ArrayList arCurrentUser					= new System.Collections.ArrayList();
				// The file loads into a list whose element 0 is the entry count and elements 1 to
				// n are "id\password\authority" strings.
				if(ClassLibrarySCR.Utility.ClassConfigData.INSTANCE.fileDecryptionToData("userInformation.dat", ref arCurrentUser) == true)
				{
					int nIndex;
					string[] stSep				= new string[3];
					try
					{
						nIndex					= Convert.ToInt32(arCurrentUser[0]);
						for(int i=1;i<=nIndex;i++)
						{
							string stCurrent	= arCurrentUser[i].ToString();
							// A line such as "user1\pw\2. CRM Tool" splits into ID, password and
							// authority. This is why Register rejects a backslash in the ID or
							// password.
							stSep				= stCurrent.Split('\\');
							arUserID.Add(stSep[0]);
							arUserPwd.Add(stSep[1]);
							arAuth.Add(stSep[2]);
							System.Windows.Forms.ListViewItem lvItems			= new ListViewItem(new string[] { stSep[0], stSep[2] }, -1);
							this.listViewCurrentUser.Items.AddRange(new ListViewItem[] { lvItems });
						}
					}
					catch
					{
						// Entries parsed before a malformed line stay in the lists and the view.
						MessageBox.Show(this, "Incorrect Information Files", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				else
				{
					// 파일을 가져오지 못하였습니다.
					MessageBox.Show(this, "Not Exists Information File.\n\nMake your Configuration", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			else MessageBox.Show(this, "Incorrect User Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// User 등록
		/// </summary>
		private void buttonXPRegister_Click(object sender, System.EventArgs e)
		{
			// Empty fields are ignored silently, without a message.
			if(textBoxRegisterUserID.Text.Length == 0 || textBoxPwd.Text.Length == 0 || textBoxRePwd.Text.Length == 0) return;
			if(!textBoxPwd.Text.Equals(textBoxRePwd.Text))
			{
				MessageBox.Show(this, "Incorrect User Password", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if(textBoxRegisterUserID.Text.IndexOf('\\') != -1 || textBoxPwd.Text.IndexOf('\\') != -1)
			{
				MessageBox.Show(this, "Error Character [\\]", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// 확인함
			if(this.comboBoxAuth.Text.Length == 0)
			{
				MessageBox.Show(this, "No Authority", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			System.Collections.ArrayList arExportUser		= new System.Collections.ArrayList();
			string stAdd;
			// 영역을 더하자
			System.Windows.Forms.ListViewItem lvItems		= new ListViewItem(new string[] { textBoxRegisterUserID.Text, comboBoxAuth.Text }, -1);
			// The new row is shown before saving so the item count below includes it, and it is
			// removed again if saving fails.
			this.listViewCurrentUser.Items.AddRange(new ListViewItem[] { lvItems });
			// 리스트뷰 카운터
			if(listViewCurrentUser.Items.Count != 0)
				arExportUser.Add(listViewCurrentUser.Items.Count);
			else
			{
				MessageBox.Show(this, "Error Current User Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// 사용자 정보 계산
			if(arUserID.Count != 0)
			{
				for(int i=0;i<arUserID.Count;i++)
					if(arDelUser.IndexOf(arUserID[i].ToString()) == -1)
					{
						// Rebuilt in the same backslash-separated form that the Confirm handler
						// parses.
						stAdd					= arUserID[i].ToString() + '\\' + arUserPwd[i].ToString() + '\\' + arAuth[i].ToString();
						arExportUser.Add(stAdd);
					}
			}
			// 마지막 list 를 추가
			stAdd									= textBoxRegisterUserID.Text + '\\' + textBoxPwd.Text + '\\' + comboBoxAuth.Text;
			arExportUser.Add(stAdd);
			// User Authority File 형식
			// User Name
			// User Password
			// User Authority
			if(ClassLibrarySCR.Utility.ClassConfigData.INSTANCE.dataEncryptioinToFile("userInformation.dat", ref arExportUser) != true)
			{
				// 저장에 문제가 잇다
				MessageBox.Show(this, "Error Save Files", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Nothing in the parallel lists has changed yet, so removing the row restores the
				// previous state.
				this.listViewCurrentUser.Items.Remove(lvItems);
				return;
			}
			// Re-registering an ID deleted earlier takes it off the deletion list so later saves
			// keep it.
			arDelUser.Remove(textBoxRegisterUserID.Text);
			arUserID.Add(textBoxRegisterUserID.Text);
			arUserPwd.Add(textBoxPwd.Text);
			arAuth.Add(comboBoxAuth.Text);
		}

		/// <summary>
		/// User 삭제
		/// </summary>
		private void buttonXPDeleteUser_Click(object sender, System.EventArgs e)
		{
			int nCountDel									= listViewCurrentUser.CheckedItems.Count;
			if(nCountDel != 0)
			{
				for(int i=0;i<nCountDel;i++)
				{
					// Removing an item shrinks CheckedItems, so each pass reads index 0, and the
					// loop runs for the count taken before it began.
					arDelUser.Add(listViewCurrentUser.CheckedItems[0].SubItems[0].Text);
					int nDelIndex								= arUserID.IndexOf(listViewCurrentUser.CheckedItems[0].SubItems[0].Text);
					// A checked row added by Register is already in arUserID; only rows with no
					// matching ID are skipped here.
					if(nDelIndex != -1)
					{
						arUserID.RemoveAt(nDelIndex);
						arUserPwd.RemoveAt(nDelIndex);
						arAuth.RemoveAt(nDelIndex);
					}
					listViewCurrentUser.Items.Remove(listViewCurrentUser.CheckedItems[0]);
				}
			}
		}
	}
}
