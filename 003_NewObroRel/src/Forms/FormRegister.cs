/*
 * Hosts a single registration control that fills a fixed-size window centred on screen. INSTANCE
 * caches one form and builds a new one only when the cache is empty or Dispose has dropped the
 * counter to 0.
 */
namespace NewObroRel.Forms
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	public class FormRegister : System.Windows.Forms.Form
	{
        private static FormRegister InstanceFormRegister = null;
        /// <summary>
        /// Example: the constructor resets it to 0, INSTANCE raises it to 1, and Dispose lowers it
        /// back to 0.
        /// </summary>
        private static int nFormRegisterInvoke =0;

        public static FormRegister INSTANCE
        {
            get
            {
                if(InstanceFormRegister ==null || nFormRegisterInvoke==0)
                {
                    InstanceFormRegister = new FormRegister();
                     nFormRegisterInvoke++;
                }
                return InstanceFormRegister;
            }
        }



        private NewObroRel.UserControls.UserControlRegister userControlRegister1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Resetting the counter here means a form built directly with new also leaves it at 0.
        /// </summary>
        public FormRegister()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            //
            //INIT
            //
            nFormRegisterInvoke = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
			    if(components !=null)
			    {
            	    components.Dispose();
			    }
			}
			base.Dispose( disposing );
            nFormRegisterInvoke--;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormRegister));
            this.userControlRegister1 = new NewObroRel.UserControls.UserControlRegister();
            this.SuspendLayout();
            // 
            // userControlRegister1
            // 
            this.userControlRegister1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlRegister1.Location = new System.Drawing.Point(0, 0);
            this.userControlRegister1.Name = "userControlRegister1";
            this.userControlRegister1.Size = new System.Drawing.Size(298, 407);
            this.userControlRegister1.TabIndex = 0;
            // 
            // FormRegister
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(298, 407);
            this.Controls.Add(this.userControlRegister1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRegister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.ResumeLayout(false);

        }
		#endregion
	}
    
}
