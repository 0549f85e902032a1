/*
 * Shows an administrator user control docked to fill a window, and hands out the window through
 * INSTANCE. The shared database connection is opened when the form is built and closed when it is
 * disposed. A static counter lets access after disposal build a fresh form.
 */
using System.Drawing;
using System.Windows.Forms;
using NewObroRel.Components;

namespace NewObroRel.Forms
{
	/// <summary>
	/// Description of Form_Administrator.
	/// </summary>
	public class Form_Administrator : Form
	{
        public static Form_Administrator INSTANCE
        {
			get
			{
				// Dispose leaves the reference set but drops the count to 0, so the next access
				// makes a new form: count 1 after creation, 0 after Dispose, then 1 again.
				if (InstanceAdministrator==null || nFormAdministratorInvoke==0) {
					InstanceAdministrator = new Form_Administrator();
					nFormAdministratorInvoke++;
				}
				return InstanceAdministrator;
			}
		}
		
		private static Form_Administrator InstanceAdministrator;
        private NewObroRel.UserControls.UserControl_Administrator userControl_Administrator1; // 현재 점유중
        private static int nFormAdministratorInvoke;
        private System.ComponentModel.Container components = null;

		public Form_Administrator()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// A failed connection only shows a prompt, and the form still opens.
			if(ComponentDataBaseConnection.INSTANCE.Connect()){}
			else {MessageBox.Show(this, "Set Configuration", "Needs Setting", MessageBoxButtons.OK, MessageBoxIcon.Information);}
		}
				
		protected override void Dispose(bool disposing)
		{
			ComponentDataBaseConnection.INSTANCE.DisConnect();
			if (disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
			// This decrement is what lets INSTANCE make a new form on its next access.
			nFormAdministratorInvoke--;
		}

        void InitializeComponent()
        {
            this.userControl_Administrator1 = new NewObroRel.UserControls.UserControl_Administrator();
            this.SuspendLayout();
            // 
            // userControl_Administrator1
            // 
            this.userControl_Administrator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_Administrator1.Location = new System.Drawing.Point(0, 0);
            this.userControl_Administrator1.Name = "userControl_Administrator1";
            this.userControl_Administrator1.Size = new System.Drawing.Size(400, 405);
            this.userControl_Administrator1.TabIndex = 0;
            // 
            // Form_Administrator
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(400, 405);
            this.Controls.Add(this.userControl_Administrator1);
            this.Name = "Form_Administrator";
            this.Text = "Administrator";
            this.ResumeLayout(false);

        }

	}
}
