/*
 * Lets the user look up a player by user ID or nickname and choose one of five menu entries under
 * a "User" tree node, reporting each outcome to the owner through internal EventHandler fields. A
 * successful find stores the returned index in nUserIndexID, exposed as USERINDEXID, and a failed
 * one stores 0. Selecting a node whose text equals one of the CRMUSERMENU constants raises the
 * matching event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NewObroRel.Components;
using NewObroRel.ConstData;

namespace NewObroRel.UserControls
{
	/// <summary>
	/// CRM : 유저 찾기 (아이디 / 닉네임) 와 메뉴 (General, Item, Music, Gift, Message)
	/// </summary>
	public class UserControlUserFind : System.Windows.Forms.UserControl
	{
		//Event
		internal System.EventHandler OnConnectionError;
		internal System.EventHandler OnUserFindSuccess;
		internal System.EventHandler OnUserFindFailed;
		internal System.EventHandler OnGeneralInfo;
		internal System.EventHandler OnItem;
		internal System.EventHandler OnMusic;
		internal System.EventHandler OnGift;
		internal System.EventHandler OnMessage;
		/// <summary>
		/// Index of the last found user; 0 means none found yet or the last search failed.
		/// </summary>
		int nUserIndexID;

		//Component
		private System.Windows.Forms.GroupBox groupBoxFind;
		private System.Windows.Forms.RadioButton radioButtonUserID;
		private System.Windows.Forms.RadioButton radioButtonNickname;
		private System.Windows.Forms.TextBox textBoxFind;
		private PinkieControls.ButtonXP buttonXPFind;
		private System.Windows.Forms.TreeView treeViewMenu;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlUserFind()
		{
			InitializeComponent();
			nUserIndexID = 0;
			// Opens the User node so the five menu entries are visible from the start.
			treeViewMenu.ExpandAll();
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
			this.groupBoxFind = new System.Windows.Forms.GroupBox();
			this.radioButtonUserID = new System.Windows.Forms.RadioButton();
			this.radioButtonNickname = new System.Windows.Forms.RadioButton();
			this.textBoxFind = new System.Windows.Forms.TextBox();
			this.buttonXPFind = new PinkieControls.ButtonXP();
			this.treeViewMenu = new System.Windows.Forms.TreeView();
			this.groupBoxFind.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxFind
			// 
			this.groupBoxFind.Controls.Add(this.buttonXPFind);
			this.groupBoxFind.Controls.Add(this.textBoxFind);
			this.groupBoxFind.Controls.Add(this.radioButtonNickname);
			this.groupBoxFind.Controls.Add(this.radioButtonUserID);
			this.groupBoxFind.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxFind.ForeColor = System.Drawing.Color.DimGray;
			this.groupBoxFind.Location = new System.Drawing.Point(0, 0);
			this.groupBoxFind.Name = "groupBoxFind";
			this.groupBoxFind.Size = new System.Drawing.Size(144, 128);
			this.groupBoxFind.TabIndex = 0;
			this.groupBoxFind.TabStop = false;
			this.groupBoxFind.Text = "Find User";
			// 
			// radioButtonUserID
			// 
			this.radioButtonUserID.Checked = true;
			this.radioButtonUserID.Location = new System.Drawing.Point(8, 18);
			this.radioButtonUserID.Name = "radioButtonUserID";
			this.radioButtonUserID.Size = new System.Drawing.Size(128, 20);
			this.radioButtonUserID.TabIndex = 0;
			this.radioButtonUserID.TabStop = true;
			this.radioButtonUserID.Text = "User ID";
			// 
			// radioButtonNickname
			// 
			this.radioButtonNickname.Location = new System.Drawing.Point(8, 40);
			this.radioButtonNickname.Name = "radioButtonNickname";
			this.radioButtonNickname.Size = new System.Drawing.Size(128, 20);
			this.radioButtonNickname.TabIndex = 1;
			this.radioButtonNickname.Text = "Nickname";
			// 
			// textBoxFind
			// 
			this.textBoxFind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFind.Location = new System.Drawing.Point(8, 66);
			this.textBoxFind.Name = "textBoxFind";
			this.textBoxFind.Size = new System.Drawing.Size(128, 21);
			this.textBoxFind.TabIndex = 2;
			this.textBoxFind.Text = "";
			// 
			// buttonXPFind
			// 
			this.buttonXPFind.DefaultScheme = true;
			this.buttonXPFind.Hint = "";
			this.buttonXPFind.Location = new System.Drawing.Point(56, 94);
			this.buttonXPFind.Name = "buttonXPFind";
			this.buttonXPFind.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			this.buttonXPFind.Size = new System.Drawing.Size(80, 24);
			this.buttonXPFind.TabIndex = 3;
			this.buttonXPFind.Text = "Find";
			this.buttonXPFind.Click += new System.EventHandler(this.buttonXPFind_Click);
			// 
			// treeViewMenu
			// 
			this.treeViewMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewMenu.HideSelection = false;
			this.treeViewMenu.Location = new System.Drawing.Point(0, 128);
			this.treeViewMenu.Name = "treeViewMenu";
			this.treeViewMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			new System.Windows.Forms.TreeNode("User", new System.Windows.Forms.TreeNode[] {
				new System.Windows.Forms.TreeNode(ClassConstData.CRMUSERMENUGENERAL),
				new System.Windows.Forms.TreeNode(ClassConstData.CRMUSERMENUITEM),
				new System.Windows.Forms.TreeNode(ClassConstData.CRMUSERMENUMUSIC),
				new System.Windows.Forms.TreeNode(ClassConstData.CRMUSERMENUGIFT),
				new System.Windows.Forms.TreeNode(ClassConstData.CRMUSERMENUMESSAGE)})});
			this.treeViewMenu.Size = new System.Drawing.Size(144, 389);
			this.treeViewMenu.TabIndex = 1;
			this.treeViewMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMenu_AfterSelect);
			// 
			// UserControlUserFind
			// 
			this.Controls.Add(this.treeViewMenu);
			this.Controls.Add(this.groupBoxFind);
			this.Name = "UserControlUserFind";
			this.Size = new System.Drawing.Size(144, 517);
			this.groupBoxFind.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 찾은 유저의 user_index_id (찾지 못하면 0)
		/// </summary>
		internal int USERINDEXID
		{
			get { return nUserIndexID; }
		}

		/// <summary>
		/// 메뉴를 최상위 노드로 되돌린다
		/// </summary>
		internal void OnCloseToTopNode()
		{
			// The root's text matches no case in treeViewMenu_AfterSelect, so this raises no menu
			// event, and a later click on any child counts as a new selection.
			treeViewMenu.SelectedNode = treeViewMenu.Nodes[0];
		}

		private void buttonXPFind_Click(object sender, System.EventArgs e)
		{
			// An empty search box does nothing, not even a message.
			if(textBoxFind.Text.Length == 0) return;
			if(ComponentDataBaseConnection.INSTANCE.ISCONNECT == false)
			{
				OnConnectionError(this, null);
				return;
			}
			// Search mode passed on: 1 for user ID, 2 for nickname.
			int nCase = radioButtonUserID.Checked ? 1 : 2;
			int nFindIndexID = 0;
			if(ComponentDataBaseConnection.INSTANCE.SelectUserToIndexID(textBoxFind.Text, nCase, ref nFindIndexID))
			{
				nUserIndexID = nFindIndexID;
				// The found index itself is passed as the sender, boxed as an int, not this
				// control.
				OnUserFindSuccess(nUserIndexID, null);
				// Returning to the root means the owner gets a fresh menu event when an entry is
				// picked for the new user.
				OnCloseToTopNode();
			}
			else
			{
				// The index is cleared before the failure is shown and reported.
				nUserIndexID = 0;
				MessageBox.Show(this, "Not Exists User", "Find User", MessageBoxButtons.OK, MessageBoxIcon.Information);
				OnUserFindFailed(this, null);
			}
		}

		private void treeViewMenu_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Matched on node text, so the node labels and these cases share the same constants;
			// the root "User" node matches none.
			switch(e.Node.Text)
			{
				case ClassConstData.CRMUSERMENUGENERAL:
					OnGeneralInfo(this, null);
					break;
				case ClassConstData.CRMUSERMENUITEM:
					OnItem(this, null);
					break;
				case ClassConstData.CRMUSERMENUMUSIC:
					OnMusic(this, null);
					break;
				case ClassConstData.CRMUSERMENUGIFT:
					OnGift(this, null);
					break;
				case ClassConstData.CRMUSERMENUMESSAGE:
					OnMessage(this, null);
					break;
			}
		}
	}
}
