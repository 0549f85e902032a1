/*
 * Lets an operator remove login records in three ways: one user by login, all logins for a manager
 * address and port, or every login. Each button handler passes its inputs to the shared
 * ComponentDataBaseConnection.INSTANCE object along with a row counter passed by ref. It then
 * shows one of three message boxes: an error when the call returns false, a not-found notice when
 * the counter stays zero, or a success message. The load handler restyles the buttons after the
 * designer has set them up.
 */
using System;
using System.Windows.Forms;
using NewObroRel.Components;

namespace NewObroRel.UserControls
{
	public partial class UserControlDeleteLogIn : UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxUserLogIn;
		private PinkieControls.ButtonXP buttonXPDeleteUser;
		private System.Windows.Forms.Label label2;
		private PinkieControls.ButtonXP buttonXPDeletePlanet;
		private System.Windows.Forms.Label label3;
		private PinkieControls.ButtonXP buttonXPDeleteAll;
		private System.Windows.Forms.TextBox textBoxManagerIP;
		private System.Windows.Forms.TextBox textBoxManagerPort;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlDeleteLogIn()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		/// <summary>
		/// Whitespace-only input returns with no message; otherwise the untrimmed text is what gets
		/// sent and echoed back.
		/// </summary>
		private void buttonXPDeleteUser_Click(object sender, System.EventArgs e)
		{
			if(this.textBoxUserLogIn.Text.Trim().Length == 0) return;

			int iRowsAffect = 0;

			if(ComponentDataBaseConnection.INSTANCE.DelLogInUser(this.textBoxUserLogIn.Text, ref iRowsAffect) == false)
			{
				MessageBox.Show(this, "Incorrect Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// A call can succeed yet touch no rows, so zero is reported separately from failure.
			if(iRowsAffect == 0)
			{
				MessageBox.Show(this, "Not Exists User Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			MessageBox.Show(this, "Delete " + this.textBoxUserLogIn.Text + " User" , "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void buttonXPDeletePlanet_Click(object sender, System.EventArgs e)
		{
			// Both the address and the port must be non-blank; the port is passed as text, not
			// parsed here.
			if(this.textBoxManagerIP.Text.Trim().Length == 0 || this.textBoxManagerPort.Text.Trim().Length == 0) return;

			int iRowsAffect = 0;

			if(ComponentDataBaseConnection.INSTANCE.DelLogInPlanet(this.textBoxManagerIP.Text, this.textBoxManagerPort.Text, ref iRowsAffect) == false)
			{
				MessageBox.Show(this, "Incorrect Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if(iRowsAffect == 0)
			{
				MessageBox.Show(this, "Not Exists User Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Here the count is shown, so three matching rows give "Delete 3 Users".
			MessageBox.Show(this, "Delete " + iRowsAffect.ToString() + " Users" , "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void buttonXPDeleteAll_Click(object sender, System.EventArgs e)
		{
			// Takes no input, so every click goes straight to the database call.
			int iRowsAffect = 0;

			if(ComponentDataBaseConnection.INSTANCE.DelLogInAllUser(ref iRowsAffect) == false)
			{
				MessageBox.Show(this, "Incorrect Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if(iRowsAffect == 0)
			{
				MessageBox.Show(this, "Not Exists User Information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			MessageBox.Show(this, "Delete " + iRowsAffect.ToString() + " Users" , "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void UserControlDeleteLogIn_Load(object sender, System.EventArgs e)
		{
			// Runs after InitializeComponent, so Silver replaces the Blue scheme the designer
			// assigned to each button.
			buttonXPDeleteAll.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			buttonXPDeletePlanet.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
			buttonXPDeleteUser.Scheme = PinkieControls.ButtonXP.Schemes.Silver;
		}
	}
}
