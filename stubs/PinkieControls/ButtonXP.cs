// Stand-in for the third-party PinkieControls.ButtonXP ("XP-style" button), which no package registry serves.
// A clickable System.Windows.Forms.Button that paints its own face and caption (so a caption shows on a low button),
// carrying the members NewObroRel sets: Scheme, DefaultScheme, Hint.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PinkieControls
{
	public class ButtonXP : Button
	{
		public enum Schemes { Blue, Silver }

		private Schemes scheme = Schemes.Blue;
		private ToolTip toolTipHint = new ToolTip();
		private string strHint = "";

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

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle rect = ClientRectangle;
			Color colorFace = scheme == Schemes.Blue ? Color.FromArgb(214, 223, 247) : Color.FromArgb(224, 224, 224);
			Color colorBorder = scheme == Schemes.Blue ? Color.FromArgb(0, 60, 116) : Color.Gray;
			using (Brush brushFace = new LinearGradientBrush(rect, Color.White, colorFace, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brushFace, rect);
			ControlPaint.DrawBorder(e.Graphics, rect, Enabled ? colorBorder : SystemColors.ControlDark, ButtonBorderStyle.Solid);
			TextRenderer.DrawText(e.Graphics, Text, Font, rect, Enabled ? ForeColor : SystemColors.GrayText,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTipHint.Dispose();
			base.Dispose(disposing);
		}
	}
}
