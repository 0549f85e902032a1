// Stand-in for the third-party "Magic" library's Crownwood.Magic.Controls.TabControl / TabPage, which no package
// registry serves. Built on the WinForms tabs, with the members NewObroRel uses: TabPages.AddRange, SelectedIndex,
// SelectedTab (may be set before the pages are added: it takes effect once the page is there), HotTrack,
// SelectionChanged; TabPage Title, Selected, BorderStyle.
using System;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
	public class TabControl : System.Windows.Forms.TabControl
	{
		private System.Windows.Forms.TabPage tabPagePending = null;
		private int nIndexPending = -1;

		public event EventHandler SelectionChanged;

		public new int SelectedIndex
		{
			get { return base.SelectedIndex; }
			set
			{
				if (value < TabPages.Count)
					base.SelectedIndex = value;
				else
					nIndexPending = value;
			}
		}

		public new System.Windows.Forms.TabPage SelectedTab
		{
			get { return base.SelectedTab; }
			set
			{
				if (value != null && TabPages.Contains(value))
					base.SelectedTab = value;
				else
					tabPagePending = value;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (tabPagePending != null && e.Control == tabPagePending)
			{
				base.SelectedTab = tabPagePending;
				tabPagePending = null;
			}
			else if (tabPagePending == null && nIndexPending >= 0 && nIndexPending < TabPages.Count)
			{
				base.SelectedIndex = nIndexPending;
				nIndexPending = -1;
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (SelectionChanged != null)
				SelectionChanged(this, e);
		}
	}

	public class TabPage : System.Windows.Forms.TabPage
	{
		public string Title
		{
			get { return Text; }
			set { Text = value; }
		}

		public bool Selected
		{
			get
			{
				System.Windows.Forms.TabControl tabControl = Parent as System.Windows.Forms.TabControl;
				return tabControl != null && tabControl.SelectedTab == this;
			}
			set
			{
				System.Windows.Forms.TabControl tabControl = Parent as System.Windows.Forms.TabControl;
				if (value && tabControl != null)
					tabControl.SelectedTab = this;
			}
		}
	}
}
