/*
 * Hosts a menu panel docked left and three patch panels that share the area to its right, showing
 * one panel at a time as the menu raises its events. The constructor builds the controls, wires
 * the menu events and opens the shared database connection; Dispose closes that connection again.
 * INSTANCE hands out one cached form until Dispose drops the live count back to zero, then builds
 * a new one.
 */
namespace NewObroRel.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.Security.Cryptography;

    using NewObroRel.Components;

	public class FormPatch : System.Windows.Forms.Form
	{
        /// <summary>
        /// Cached form returned by INSTANCE; it is replaced whenever nFormPatchInvoke is 0.
        /// </summary>
        private static FormPatch InstanceFormPatch=null;
        /// <summary>
        /// Live count of forms built by INSTANCE: incremented there and decremented in Dispose, so
        /// it moves between 0 and 1.
        /// </summary>
        private static int nFormPatchInvoke = 0;

        private NewObroRel.UserControls.UserControl_MenuPatch userControl_MenuPatch1;
        private NewObroRel.UserControls.UserControl_MusicPatch userControl_MusicPatch1;
        private NewObroRel.UserControls.UserControl_ItemPatch userControl_ItemPatch1;
        private NewObroRel.UserControls.UserControl_SetItemPatch userControl_SetItemPatch1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public FormPatch()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Must follow InitializeComponent, because the menu control has to exist before its
            // events can be subscribed.
            InitEvents();

            //
            //DB Connection
            //
            if (!ComponentDataBaseConnection.INSTANCE.Connect())
            {
                // A failed Connect does not stop construction; the form still opens and only shows
                // this prompt.
                MessageBox.Show(this,"Set Configuration","Needs Setting",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Runs on every Dispose call, including when disposing is false, and before components
            // are released.
            ComponentDataBaseConnection.INSTANCE.DisConnect();

			if( disposing )
			{
                if(components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
            // Dropping to 0 here makes the next INSTANCE read build a fresh form instead of
            // returning this disposed one.
            nFormPatchInvoke--;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.userControl_MenuPatch1 = new NewObroRel.UserControls.UserControl_MenuPatch();
            this.userControl_MusicPatch1 = new NewObroRel.UserControls.UserControl_MusicPatch();
            this.userControl_ItemPatch1 = new NewObroRel.UserControls.UserControl_ItemPatch();
            this.userControl_SetItemPatch1 = new NewObroRel.UserControls.UserControl_SetItemPatch();
            this.SuspendLayout();
            // 
            // userControl_MenuPatch1
            // 
            this.userControl_MenuPatch1.Dock = System.Windows.Forms.DockStyle.Left;
            this.userControl_MenuPatch1.Location = new System.Drawing.Point(0, 0);
            this.userControl_MenuPatch1.Name = "userControl_MenuPatch1";
            this.userControl_MenuPatch1.Size = new System.Drawing.Size(144, 645);
            this.userControl_MenuPatch1.TabIndex = 0;
            // 
            // userControl_MusicPatch1
            // 
            this.userControl_MusicPatch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_MusicPatch1.Location = new System.Drawing.Point(144, 0);
            this.userControl_MusicPatch1.Name = "userControl_MusicPatch1";
            this.userControl_MusicPatch1.Size = new System.Drawing.Size(720, 645);
            this.userControl_MusicPatch1.TabIndex = 1;
            // 
            // userControl_ItemPatch1
            // 
            this.userControl_ItemPatch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_ItemPatch1.Location = new System.Drawing.Point(144, 0);
            this.userControl_ItemPatch1.Name = "userControl_ItemPatch1";
            this.userControl_ItemPatch1.Size = new System.Drawing.Size(720, 645);
            this.userControl_ItemPatch1.TabIndex = 2;
            // 
            // userControl_SetItemPatch1
            // 
            this.userControl_SetItemPatch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_SetItemPatch1.Location = new System.Drawing.Point(144, 0);
            this.userControl_SetItemPatch1.Name = "userControl_SetItemPatch1";
            this.userControl_SetItemPatch1.Size = new System.Drawing.Size(720, 645);
            this.userControl_SetItemPatch1.TabIndex = 3;
            // 
            // FormPatch
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(864, 645);
            this.Controls.Add(this.userControl_SetItemPatch1);
            this.Controls.Add(this.userControl_ItemPatch1);
            this.Controls.Add(this.userControl_MusicPatch1);
            this.Controls.Add(this.userControl_MenuPatch1);
            this.Name = "FormPatch";
            this.Text = "FormPatch";
            this.Load += new System.EventHandler(this.FormPatch_Load);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Each handler calls the chosen panel's load method first and then makes that panel the
        /// only visible one.
        /// </summary>
        private void InitEvents()
        {
            userControl_MenuPatch1.OnMusicPatch += new EventHandler(this.UserControlMenuPatch_OnMusicPatch);
            userControl_MenuPatch1.OnItemPatch += new EventHandler(this.UserControlMenuPatch_OnItemPatch);
            userControl_MenuPatch1.OnSetItemPatch += new EventHandler(this.UserControlMenuPatch_OnSetItemPatch);
        }


        /// <summary>
        /// Example: the first read sees null, builds a form and sets the count to 1; later reads
        /// return it; after Dispose the count is 0, so the next read builds another.
        /// </summary>
        public static FormPatch INSTANCE
        {
            get
            {
                if(InstanceFormPatch==null || nFormPatchInvoke==0)
                {
                    InstanceFormPatch = new FormPatch();
                    nFormPatchInvoke++;
                }
                return InstanceFormPatch;
            }
        }

        private void UserControlMenuPatch_OnMusicPatch(object sender, EventArgs e)
        {
            // The panel reloads on every menu click, not just the first, before it is shown.
            userControl_MusicPatch1.UserControl_MusicPatch_Load(sender,e);

            userControl_MusicPatch1.Visible = true;
            userControl_ItemPatch1.Visible = false;
            userControl_SetItemPatch1.Visible = false;

        }
        private void UserControlMenuPatch_OnItemPatch(object sender, EventArgs e)
        {
            userControl_ItemPatch1.UserControl_ItemPatch_Load(sender,e);

            userControl_MusicPatch1.Visible = false;
            userControl_ItemPatch1.Visible = true;
            userControl_SetItemPatch1.Visible = false;
        }
        private void UserControlMenuPatch_OnSetItemPatch(object sender, EventArgs e)
        {
            userControl_SetItemPatch1.UserControl_SetItemPatch_Load(sender, e);

            userControl_MusicPatch1.Visible = false;
            userControl_ItemPatch1.Visible = false;
            userControl_SetItemPatch1.Visible = true;
        }
        private void UserControlMenuPatch_OnAlbumPatch(object sender, EventArgs e)
        {
            userControl_MusicPatch1.Visible = false;
            userControl_ItemPatch1.Visible = false;
            userControl_SetItemPatch1.Visible = false;
        }

        /// <summary>
        /// The designer docks the three panels with Fill; switching to None keeps their current
        /// bounds instead of filling. Hiding them leaves only the menu visible until a menu event
        /// shows one panel.
        /// </summary>
        private void FormPatch_Load(object sender, System.EventArgs e)
        {
            userControl_MusicPatch1.Dock = System.Windows.Forms.DockStyle.None;
            userControl_ItemPatch1.Dock = System.Windows.Forms.DockStyle.None;
            userControl_SetItemPatch1.Dock = System.Windows.Forms.DockStyle.None;
            

            userControl_MusicPatch1.Visible = false;
            userControl_ItemPatch1.Visible = false;
            userControl_SetItemPatch1.Visible = false;

        }
	}
}
