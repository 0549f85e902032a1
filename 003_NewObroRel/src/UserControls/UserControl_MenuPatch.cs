/*
 * Shows a fixed tree of patch choices and turns a node selection into a call to the matching event
 * handler field assigned by the hosting code. The selection handler calls these fields directly,
 * so every one it uses must be assigned before the user can select a node.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NewObroRel.UserControls
{
	public class UserControl_MenuPatch : System.Windows.Forms.UserControl
	{
		#region Data
		private System.Windows.Forms.TreeView treeViewPatch;
		internal EventHandler  OnMusicPatch;
		internal EventHandler  OnItemPatch;
		internal EventHandler  OnSetItemPatch;
		internal EventHandler	 OnAlbumPatch;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		#endregion

		public UserControl_MenuPatch()
		{
			InitializeComponent();
            InitTree();
		}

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

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControl_MenuPatch));
            this.treeViewPatch = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // treeViewPatch
            // 
            this.treeViewPatch.BackColor = System.Drawing.SystemColors.Window;
            this.treeViewPatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewPatch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.treeViewPatch.ImageList = this.imageList1;
            this.treeViewPatch.ImeMode = System.Windows.Forms.ImeMode.On;
            this.treeViewPatch.ItemHeight = 16;
            this.treeViewPatch.Location = new System.Drawing.Point(0, 0);
            this.treeViewPatch.Name = "treeViewPatch";
            this.treeViewPatch.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Item Patch", 1, 0),
            new System.Windows.Forms.TreeNode("Music Patch", 1, 0),
            new System.Windows.Forms.TreeNode("SetItem Patch", 1, 0)});
            this.treeViewPatch.Size = new System.Drawing.Size(144, 440);
            this.treeViewPatch.TabIndex = 2;
            this.treeViewPatch.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPatch_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // UserControl_MenuPatch
            // 
            this.Controls.Add(this.treeViewPatch);
            this.Name = "UserControl_MenuPatch";
            this.Size = new System.Drawing.Size(144, 440);
            this.ResumeLayout(false);        
		}

		private void InitTree()
		{
            treeViewPatch.ExpandAll();
		}

		private void treeViewPatch_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Dispatch is by node text, so these strings must match the labels built in
			// InitializeComponent exactly. A node whose text matches no case does nothing.
			switch (treeViewPatch.SelectedNode.Text)
			{
				case "Music Patch":
					OnMusicPatch(this, null);
					break;
				case "Item Patch":
					OnItemPatch(this, null);
					break;
				case "SetItem Patch":
					OnSetItemPatch(this, null);
					break;
			}
		}
	}
}
