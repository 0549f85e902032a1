// Stand-in for the third-party PinkieControls.ButtonXP ("XP-style" button), which no package registry serves.
// A plain clickable System.Windows.Forms.Button carrying the members NewObroRel sets: Scheme, DefaultScheme, Hint.
using System.Drawing;
using System.Windows.Forms;

namespace PinkieControls
{
	public class ButtonXP : Button
	{
		public enum Schemes { Blue, Silver }

		private Schemes scheme = Schemes.Blue;
		private ToolTip toolTipHint = new ToolTip();
		private string strHint = "";

		public ButtonXP()
		{
			FlatStyle = FlatStyle.Standard;
		}

		public Schemes Scheme
		{
			get { return scheme; }
			set
			{
				scheme = value;
				ForeColor = (value == Schemes.Blue) ? Color.Navy : Color.Black;
			}
		}

		public bool DefaultScheme { get; set; }

		public string Hint
		{
			get { return strHint; }
			set
			{
				strHint = value == null ? "" : value;
				toolTipHint.SetToolTip(this, strHint);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTipHint.Dispose();
			base.Dispose(disposing);
		}
	}
}
