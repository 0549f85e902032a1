/*
 * Shows one character's record and writes edits back through ComponentDataBaseConnection. Another
 * part of the program raises OnUserFindSuccess with a boxed int user index as sender. The handler
 * wired in InitializeEvents stores that index, loads a 14-item list from IndexIDToCharInfo and
 * fills the boxes. The save button builds an 11-item list, in a different order, from the editable
 * boxes and passes it to UpdateUserInformation with the stored index. The close button hides the
 * control and tells the host through OnVisibleCloseButtonClick.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NewObroRel.Components;
using NewObroRel.ConstData;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// CRM : 유저 기본 정보 (T_obrorel_charinfo, T_obrorel_charCash) 보기와 저장
	/// </summary>
	public class UserControlGeneralInfo : System.Windows.Forms.UserControl
	{
		//Event
		internal System.EventHandler OnUserFindSuccess;
		/// <summary>
		/// Invoked without a null check when the close button is clicked, so the host must attach a
		/// handler first.
		/// </summary>
		internal System.EventHandler OnVisibleCloseButtonClick;
		/// <summary>
		/// Index of the loaded user; 0 means none, and save does nothing while it is 0.
		/// </summary>
		int nUserIndexID;

		//Component
		private System.Windows.Forms.Panel panelTitle;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.GroupBox groupBoxInfo;
		private System.Windows.Forms.Label labelIndexID;
		private System.Windows.Forms.TextBox textBoxIndexID;
		private System.Windows.Forms.Label labelUserID;
		private System.Windows.Forms.TextBox textBoxUserID;
		private System.Windows.Forms.Label labelNickname;
		private System.Windows.Forms.TextBox textBoxNickname;
		private System.Windows.Forms.Label labelSex;
		private System.Windows.Forms.TextBox textBoxSex;
		private System.Windows.Forms.Label labelLevel;
		private System.Windows.Forms.TextBox textBoxLevel;
		private System.Windows.Forms.Label labelBattle;
		private System.Windows.Forms.TextBox textBoxBattle;
		private System.Windows.Forms.Label labelWin;
		private System.Windows.Forms.TextBox textBoxWin;
		private System.Windows.Forms.Label labelDraw;
		private System.Windows.Forms.TextBox textBoxDraw;
		private System.Windows.Forms.Label labelLose;
		private System.Windows.Forms.TextBox textBoxLose;
		private System.Windows.Forms.Label labelExperience;
		private System.Windows.Forms.TextBox textBoxExperience;
		private System.Windows.Forms.Label labelGem;
		private System.Windows.Forms.TextBox textBoxGem;
		private System.Windows.Forms.Label labelMCash;
		private System.Windows.Forms.TextBox textBoxMCash;
		private System.Windows.Forms.Label labelO2Cash;
		private System.Windows.Forms.TextBox textBoxO2Cash;
		private System.Windows.Forms.CheckBox checkBoxAdmin;
		private PinkieControls.ButtonXP buttonXPSave;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlGeneralInfo()
		{
			InitializeComponent();
			// Subscribes this control's own loader to OnUserFindSuccess, so raising that event is
			// how callers load a user.
			InitializeEvents();
			nUserIndexID = 0;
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
			this.groupBoxInfo = new System.Windows.Forms.GroupBox();
			this.labelIndexID = new System.Windows.Forms.Label();
			this.textBoxIndexID = new System.Windows.Forms.TextBox();
			this.labelUserID = new System.Windows.Forms.Label();
			this.textBoxUserID = new System.Windows.Forms.TextBox();
			this.labelNickname = new System.Windows.Forms.Label();
			this.textBoxNickname = new System.Windows.Forms.TextBox();
			this.labelSex = new System.Windows.Forms.Label();
			this.textBoxSex = new System.Windows.Forms.TextBox();
			this.labelLevel = new System.Windows.Forms.Label();
			this.textBoxLevel = new System.Windows.Forms.TextBox();
			this.labelBattle = new System.Windows.Forms.Label();
			this.textBoxBattle = new System.Windows.Forms.TextBox();
			this.labelWin = new System.Windows.Forms.Label();
			this.textBoxWin = new System.Windows.Forms.TextBox();
			this.labelDraw = new System.Windows.Forms.Label();
			this.textBoxDraw = new System.Windows.Forms.TextBox();
			this.labelLose = new System.Windows.Forms.Label();
			this.textBoxLose = new System.Windows.Forms.TextBox();
			this.labelExperience = new System.Windows.Forms.Label();
			this.textBoxExperience = new System.Windows.Forms.TextBox();
			this.labelGem = new System.Windows.Forms.Label();
			this.textBoxGem = new System.Windows.Forms.TextBox();
			this.labelMCash = new System.Windows.Forms.Label();
			this.textBoxMCash = new System.Windows.Forms.TextBox();
			this.labelO2Cash = new System.Windows.Forms.Label();
			this.textBoxO2Cash = new System.Windows.Forms.TextBox();
			this.checkBoxAdmin = new System.Windows.Forms.CheckBox();
			this.buttonXPSave = new PinkieControls.ButtonXP();
			this.panelTitle.SuspendLayout();
			this.groupBoxInfo.SuspendLayout();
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
			this.labelTitle.Text = "  General";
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
			// groupBoxInfo
			// 
			this.groupBoxInfo.Controls.Add(this.textBoxIndexID);
			this.groupBoxInfo.Controls.Add(this.labelIndexID);
			this.groupBoxInfo.Controls.Add(this.textBoxUserID);
			this.groupBoxInfo.Controls.Add(this.labelUserID);
			this.groupBoxInfo.Controls.Add(this.textBoxNickname);
			this.groupBoxInfo.Controls.Add(this.labelNickname);
			this.groupBoxInfo.Controls.Add(this.textBoxSex);
			this.groupBoxInfo.Controls.Add(this.labelSex);
			this.groupBoxInfo.Controls.Add(this.textBoxLevel);
			this.groupBoxInfo.Controls.Add(this.labelLevel);
			this.groupBoxInfo.Controls.Add(this.textBoxBattle);
			this.groupBoxInfo.Controls.Add(this.labelBattle);
			this.groupBoxInfo.Controls.Add(this.textBoxWin);
			this.groupBoxInfo.Controls.Add(this.labelWin);
			this.groupBoxInfo.Controls.Add(this.textBoxDraw);
			this.groupBoxInfo.Controls.Add(this.labelDraw);
			this.groupBoxInfo.Controls.Add(this.textBoxLose);
			this.groupBoxInfo.Controls.Add(this.labelLose);
			this.groupBoxInfo.Controls.Add(this.textBoxExperience);
			this.groupBoxInfo.Controls.Add(this.labelExperience);
			this.groupBoxInfo.Controls.Add(this.textBoxGem);
			this.groupBoxInfo.Controls.Add(this.labelGem);
			this.groupBoxInfo.Controls.Add(this.textBoxMCash);
			this.groupBoxInfo.Controls.Add(this.labelMCash);
			this.groupBoxInfo.Controls.Add(this.textBoxO2Cash);
			this.groupBoxInfo.Controls.Add(this.labelO2Cash);
			this.groupBoxInfo.Controls.Add(this.checkBoxAdmin);
			this.groupBoxInfo.Controls.Add(this.buttonXPSave);
			this.groupBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxInfo.ForeColor = System.Drawing.Color.DimGray;
			this.groupBoxInfo.Location = new System.Drawing.Point(0, 21);
			this.groupBoxInfo.Name = "groupBoxInfo";
			this.groupBoxInfo.Size = new System.Drawing.Size(632, 451);
			this.groupBoxInfo.TabIndex = 1;
			this.groupBoxInfo.TabStop = false;
			this.groupBoxInfo.Text = "Character";
			// 
			// labelIndexID
			// 
			this.labelIndexID.Location = new System.Drawing.Point(16, 24);
			this.labelIndexID.Name = "labelIndexID";
			this.labelIndexID.Size = new System.Drawing.Size(96, 21);
			this.labelIndexID.TabIndex = 0;
			this.labelIndexID.Text = "Index ID";
			this.labelIndexID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxIndexID
			// 
			this.textBoxIndexID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIndexID.Location = new System.Drawing.Point(112, 24);
			this.textBoxIndexID.Name = "textBoxIndexID";
			this.textBoxIndexID.ReadOnly = true;
			this.textBoxIndexID.Size = new System.Drawing.Size(168, 21);
			this.textBoxIndexID.TabIndex = 1;
			this.textBoxIndexID.Text = "";
			// 
			// labelUserID
			// 
			this.labelUserID.Location = new System.Drawing.Point(16, 56);
			this.labelUserID.Name = "labelUserID";
			this.labelUserID.Size = new System.Drawing.Size(96, 21);
			this.labelUserID.TabIndex = 2;
			this.labelUserID.Text = "User ID";
			this.labelUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxUserID
			// 
			this.textBoxUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUserID.Location = new System.Drawing.Point(112, 56);
			this.textBoxUserID.Name = "textBoxUserID";
			this.textBoxUserID.ReadOnly = true;
			this.textBoxUserID.Size = new System.Drawing.Size(168, 21);
			this.textBoxUserID.TabIndex = 3;
			this.textBoxUserID.Text = "";
			// 
			// labelNickname
			// 
			this.labelNickname.Location = new System.Drawing.Point(16, 88);
			this.labelNickname.Name = "labelNickname";
			this.labelNickname.Size = new System.Drawing.Size(96, 21);
			this.labelNickname.TabIndex = 4;
			this.labelNickname.Text = "Nickname";
			this.labelNickname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxNickname
			// 
			this.textBoxNickname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNickname.Location = new System.Drawing.Point(112, 88);
			this.textBoxNickname.Name = "textBoxNickname";
			this.textBoxNickname.Size = new System.Drawing.Size(168, 21);
			this.textBoxNickname.TabIndex = 5;
			this.textBoxNickname.Text = "";
			// 
			// labelSex
			// 
			this.labelSex.Location = new System.Drawing.Point(16, 120);
			this.labelSex.Name = "labelSex";
			this.labelSex.Size = new System.Drawing.Size(96, 21);
			this.labelSex.TabIndex = 6;
			this.labelSex.Text = "Sex";
			this.labelSex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxSex
			// 
			this.textBoxSex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSex.Location = new System.Drawing.Point(112, 120);
			this.textBoxSex.Name = "textBoxSex";
			this.textBoxSex.ReadOnly = true;
			this.textBoxSex.Size = new System.Drawing.Size(168, 21);
			this.textBoxSex.TabIndex = 7;
			this.textBoxSex.Text = "";
			// 
			// labelLevel
			// 
			this.labelLevel.Location = new System.Drawing.Point(16, 152);
			this.labelLevel.Name = "labelLevel";
			this.labelLevel.Size = new System.Drawing.Size(96, 21);
			this.labelLevel.TabIndex = 8;
			this.labelLevel.Text = "Level";
			this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxLevel
			// 
			this.textBoxLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLevel.Location = new System.Drawing.Point(112, 152);
			this.textBoxLevel.Name = "textBoxLevel";
			this.textBoxLevel.ReadOnly = true;
			this.textBoxLevel.Size = new System.Drawing.Size(168, 21);
			this.textBoxLevel.TabIndex = 9;
			this.textBoxLevel.Text = "";
			// 
			// labelBattle
			// 
			this.labelBattle.Location = new System.Drawing.Point(16, 184);
			this.labelBattle.Name = "labelBattle";
			this.labelBattle.Size = new System.Drawing.Size(96, 21);
			this.labelBattle.TabIndex = 10;
			this.labelBattle.Text = "Battle";
			this.labelBattle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxBattle
			// 
			this.textBoxBattle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxBattle.Location = new System.Drawing.Point(112, 184);
			this.textBoxBattle.Name = "textBoxBattle";
			this.textBoxBattle.Size = new System.Drawing.Size(168, 21);
			this.textBoxBattle.TabIndex = 11;
			this.textBoxBattle.Text = "";
			// 
			// labelWin
			// 
			this.labelWin.Location = new System.Drawing.Point(16, 216);
			this.labelWin.Name = "labelWin";
			this.labelWin.Size = new System.Drawing.Size(96, 21);
			this.labelWin.TabIndex = 12;
			this.labelWin.Text = "Win";
			this.labelWin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxWin
			// 
			this.textBoxWin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxWin.Location = new System.Drawing.Point(112, 216);
			this.textBoxWin.Name = "textBoxWin";
			this.textBoxWin.Size = new System.Drawing.Size(168, 21);
			this.textBoxWin.TabIndex = 13;
			this.textBoxWin.Text = "";
			// 
			// labelDraw
			// 
			this.labelDraw.Location = new System.Drawing.Point(316, 24);
			this.labelDraw.Name = "labelDraw";
			this.labelDraw.Size = new System.Drawing.Size(96, 21);
			this.labelDraw.TabIndex = 14;
			this.labelDraw.Text = "Draw";
			this.labelDraw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDraw
			// 
			this.textBoxDraw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDraw.Location = new System.Drawing.Point(412, 24);
			this.textBoxDraw.Name = "textBoxDraw";
			this.textBoxDraw.Size = new System.Drawing.Size(168, 21);
			this.textBoxDraw.TabIndex = 15;
			this.textBoxDraw.Text = "";
			// 
			// labelLose
			// 
			this.labelLose.Location = new System.Drawing.Point(316, 56);
			this.labelLose.Name = "labelLose";
			this.labelLose.Size = new System.Drawing.Size(96, 21);
			this.labelLose.TabIndex = 16;
			this.labelLose.Text = "Lose";
			this.labelLose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxLose
			// 
			this.textBoxLose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLose.Location = new System.Drawing.Point(412, 56);
			this.textBoxLose.Name = "textBoxLose";
			this.textBoxLose.Size = new System.Drawing.Size(168, 21);
			this.textBoxLose.TabIndex = 17;
			this.textBoxLose.Text = "";
			// 
			// labelExperience
			// 
			this.labelExperience.Location = new System.Drawing.Point(316, 88);
			this.labelExperience.Name = "labelExperience";
			this.labelExperience.Size = new System.Drawing.Size(96, 21);
			this.labelExperience.TabIndex = 18;
			this.labelExperience.Text = "Experience";
			this.labelExperience.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxExperience
			// 
			this.textBoxExperience.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxExperience.Location = new System.Drawing.Point(412, 88);
			this.textBoxExperience.Name = "textBoxExperience";
			this.textBoxExperience.Size = new System.Drawing.Size(168, 21);
			this.textBoxExperience.TabIndex = 19;
			this.textBoxExperience.Text = "";
			// 
			// labelGem
			// 
			this.labelGem.Location = new System.Drawing.Point(316, 120);
			this.labelGem.Name = "labelGem";
			this.labelGem.Size = new System.Drawing.Size(96, 21);
			this.labelGem.TabIndex = 20;
			this.labelGem.Text = "Gem";
			this.labelGem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxGem
			// 
			this.textBoxGem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxGem.Location = new System.Drawing.Point(412, 120);
			this.textBoxGem.Name = "textBoxGem";
			this.textBoxGem.Size = new System.Drawing.Size(168, 21);
			this.textBoxGem.TabIndex = 21;
			this.textBoxGem.Text = "";
			// 
			// labelMCash
			// 
			this.labelMCash.Location = new System.Drawing.Point(316, 152);
			this.labelMCash.Name = "labelMCash";
			this.labelMCash.Size = new System.Drawing.Size(96, 21);
			this.labelMCash.TabIndex = 22;
			this.labelMCash.Text = "MCash";
			this.labelMCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxMCash
			// 
			this.textBoxMCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMCash.Location = new System.Drawing.Point(412, 152);
			this.textBoxMCash.Name = "textBoxMCash";
			this.textBoxMCash.Size = new System.Drawing.Size(168, 21);
			this.textBoxMCash.TabIndex = 23;
			this.textBoxMCash.Text = "";
			// 
			// labelO2Cash
			// 
			this.labelO2Cash.Location = new System.Drawing.Point(316, 184);
			this.labelO2Cash.Name = "labelO2Cash";
			this.labelO2Cash.Size = new System.Drawing.Size(96, 21);
			this.labelO2Cash.TabIndex = 24;
			this.labelO2Cash.Text = "O2Cash";
			this.labelO2Cash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxO2Cash
			// 
			this.textBoxO2Cash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxO2Cash.Location = new System.Drawing.Point(412, 184);
			this.textBoxO2Cash.Name = "textBoxO2Cash";
			this.textBoxO2Cash.Size = new System.Drawing.Size(168, 21);
			this.textBoxO2Cash.TabIndex = 25;
			this.textBoxO2Cash.Text = "";
			// 
			// checkBoxAdmin
			// 
			this.checkBoxAdmin.Location = new System.Drawing.Point(316, 216);
			this.checkBoxAdmin.Name = "checkBoxAdmin";
			this.checkBoxAdmin.Size = new System.Drawing.Size(264, 21);
			this.checkBoxAdmin.TabIndex = 26;
			this.checkBoxAdmin.Text = "Admin";
			// 
			// buttonXPSave
			// 
			this.buttonXPSave.DefaultScheme = true;
			this.buttonXPSave.Hint = "";
			this.buttonXPSave.Location = new System.Drawing.Point(500, 256);
			this.buttonXPSave.Name = "buttonXPSave";
			this.buttonXPSave.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPSave.Size = new System.Drawing.Size(80, 24);
			this.buttonXPSave.TabIndex = 27;
			this.buttonXPSave.Text = "Save";
			this.buttonXPSave.Click += new System.EventHandler(this.buttonXPSave_Click);
			// 
			// UserControlGeneralInfo
			// 
			this.Controls.Add(this.groupBoxInfo);
			this.Controls.Add(this.panelTitle);
			this.Name = "UserControlGeneralInfo";
			this.Size = new System.Drawing.Size(632, 472);
			this.panelTitle.ResumeLayout(false);
			this.groupBoxInfo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		//Event Manage
		private void InitializeEvents()
		{
			OnUserFindSuccess	+=	new EventHandler(FormCrm_OnUserFindSuccess);
		}
		//function
		private void FormCrm_OnUserFindSuccess(object sender, EventArgs e)
		{
			ArrayList arCharInfo = new ArrayList();
			// The sender must be a boxed int, or the cast throws. The index is stored before the
			// lookup, so it keeps the new value even if the lookup fails.
			nUserIndexID = (int)sender;
			if(!ComponentDataBaseConnection.INSTANCE.IndexIDToCharInfo(nUserIndexID, ref arCharInfo))
			{
				MessageBox.Show(this, "Error User Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Positions 0 to 13 follow the order IndexIDToCharInfo returns. Index, user ID, sex
			// and level sit in read-only boxes and are not sent back on save.
			textBoxIndexID.Text		= arCharInfo[0].ToString();
			textBoxUserID.Text		= arCharInfo[1].ToString();
			textBoxNickname.Text	= arCharInfo[2].ToString();
			// Only a value equal to USERSEXINTMALE shows the male text; every other value shows
			// the female text.
			textBoxSex.Text			= Convert.ToInt32(arCharInfo[3]) == ClassConstData.USERSEXINTMALE ? ClassConstData.USERSEXSTRINGMALE : ClassConstData.USERSEXSTRINGFEMALE;
			textBoxLevel.Text		= arCharInfo[4].ToString();
			textBoxBattle.Text		= arCharInfo[5].ToString();
			textBoxWin.Text			= arCharInfo[6].ToString();
			textBoxDraw.Text		= arCharInfo[7].ToString();
			textBoxLose.Text		= arCharInfo[8].ToString();
			textBoxExperience.Text	= arCharInfo[9].ToString();
			// Checked only when the stored value equals USERADMIN.
			checkBoxAdmin.Checked	= Convert.ToInt32(arCharInfo[10]) == ClassConstData.USERADMIN;
			textBoxGem.Text			= arCharInfo[11].ToString();
			textBoxMCash.Text		= arCharInfo[12].ToString();
			textBoxO2Cash.Text		= arCharInfo[13].ToString();
		}
		//Event Function
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
			OnVisibleCloseButtonClick(this, null);
		}
		private void buttonXPSave_Click(object sender, System.EventArgs e)
		{
			// Skips saving without a message when no user is loaded or the nickname is empty.
			if(nUserIndexID == 0 || textBoxNickname.Text.Length == 0) return;
			// UpdateUserInformation 의 순서 : index, nickname, experience, admin, battle, win, draw, lose, gem, mcash, o2cash
			ArrayList arCharInfo = new ArrayList();
			// Any box that Convert.ToInt32 rejects ends in the catch and nothing is saved, for
			// example empty text, "12a", or "3000000000", which is beyond the Int32 range.
			try
			{
				arCharInfo.Add(nUserIndexID);
				arCharInfo.Add(textBoxNickname.Text);
				arCharInfo.Add(Convert.ToInt32(textBoxExperience.Text));
				// Admin goes out as a bool, though it was read as an int and compared with
				// USERADMIN.
				arCharInfo.Add(checkBoxAdmin.Checked);
				arCharInfo.Add(Convert.ToInt32(textBoxBattle.Text));
				arCharInfo.Add(Convert.ToInt32(textBoxWin.Text));
				arCharInfo.Add(Convert.ToInt32(textBoxDraw.Text));
				arCharInfo.Add(Convert.ToInt32(textBoxLose.Text));
				arCharInfo.Add(Convert.ToInt32(textBoxGem.Text));
				arCharInfo.Add(Convert.ToInt32(textBoxMCash.Text));
				arCharInfo.Add(Convert.ToInt32(textBoxO2Cash.Text));
			}
			catch
			{
				MessageBox.Show(this, "Incorrect Number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if(!ComponentDataBaseConnection.INSTANCE.UpdateUserInformation(ref arCharInfo))
			{
				MessageBox.Show(this, "Error User Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			MessageBox.Show(this, "Success Saving Information", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
