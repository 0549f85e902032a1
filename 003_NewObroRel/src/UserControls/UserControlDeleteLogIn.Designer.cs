namespace NewObroRel.UserControls
{
	partial class UserControlDeleteLogIn
	{
		#region Component Designer generated code
		 
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxManagerPort = new System.Windows.Forms.TextBox();
			this.buttonXPDeleteAll = new PinkieControls.ButtonXP();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonXPDeletePlanet = new PinkieControls.ButtonXP();
			this.textBoxManagerIP = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonXPDeleteUser = new PinkieControls.ButtonXP();
			this.textBoxUserLogIn = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.textBoxManagerPort);
			this.groupBox1.Controls.Add(this.buttonXPDeleteAll);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.buttonXPDeletePlanet);
			this.groupBox1.Controls.Add(this.textBoxManagerIP);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.buttonXPDeleteUser);
			this.groupBox1.Controls.Add(this.textBoxUserLogIn);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 400);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(224, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 24);
			this.label5.TabIndex = 10;
			this.label5.Text = "Manager Port";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 24);
			this.label4.TabIndex = 9;
			this.label4.Text = "Manager IP";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxManagerPort
			// 
			this.textBoxManagerPort.BackColor = System.Drawing.Color.LightYellow;
			this.textBoxManagerPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxManagerPort.Location = new System.Drawing.Point(224, 96);
			this.textBoxManagerPort.Name = "textBoxManagerPort";
			this.textBoxManagerPort.Size = new System.Drawing.Size(120, 21);
			this.textBoxManagerPort.TabIndex = 8;
			this.textBoxManagerPort.Text = "";
			this.textBoxManagerPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// buttonXPDeleteAll
			// 
			this.buttonXPDeleteAll.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPDeleteAll.DefaultScheme = true;
			this.buttonXPDeleteAll.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPDeleteAll.Hint = "";
			this.buttonXPDeleteAll.Location = new System.Drawing.Point(8, 208);
			this.buttonXPDeleteAll.Name = "buttonXPDeleteAll";
			this.buttonXPDeleteAll.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPDeleteAll.Size = new System.Drawing.Size(328, 24);
			this.buttonXPDeleteAll.TabIndex = 7;
			this.buttonXPDeleteAll.Text = "Delete All LogIn";
			this.buttonXPDeleteAll.Click += new System.EventHandler(this.buttonXPDeleteAll_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 176);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 24);
			this.label3.TabIndex = 6;
			this.label3.Text = "3. Delete All LogIn";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonXPDeletePlanet
			// 
			this.buttonXPDeletePlanet.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPDeletePlanet.DefaultScheme = true;
			this.buttonXPDeletePlanet.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPDeletePlanet.Hint = "";
			this.buttonXPDeletePlanet.Location = new System.Drawing.Point(8, 144);
			this.buttonXPDeletePlanet.Name = "buttonXPDeletePlanet";
			this.buttonXPDeletePlanet.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPDeletePlanet.Size = new System.Drawing.Size(328, 24);
			this.buttonXPDeletePlanet.TabIndex = 5;
			this.buttonXPDeletePlanet.Text = "Delete Planet";
			this.buttonXPDeletePlanet.Click += new System.EventHandler(this.buttonXPDeletePlanet_Click);
			// 
			// textBoxManagerIP
			// 
			this.textBoxManagerIP.BackColor = System.Drawing.Color.LightYellow;
			this.textBoxManagerIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxManagerIP.Location = new System.Drawing.Point(8, 96);
			this.textBoxManagerIP.Name = "textBoxManagerIP";
			this.textBoxManagerIP.Size = new System.Drawing.Size(208, 21);
			this.textBoxManagerIP.TabIndex = 4;
			this.textBoxManagerIP.Text = "";
			this.textBoxManagerIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 24);
			this.label2.TabIndex = 3;
			this.label2.Text = "2. Delete Planet LogIn";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonXPDeleteUser
			// 
			this.buttonXPDeleteUser.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.buttonXPDeleteUser.DefaultScheme = true;
			this.buttonXPDeleteUser.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonXPDeleteUser.Hint = "";
			this.buttonXPDeleteUser.Location = new System.Drawing.Point(216, 40);
			this.buttonXPDeleteUser.Name = "buttonXPDeleteUser";
			this.buttonXPDeleteUser.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
			this.buttonXPDeleteUser.Size = new System.Drawing.Size(128, 24);
			this.buttonXPDeleteUser.TabIndex = 2;
			this.buttonXPDeleteUser.Text = "Delete User";
			this.buttonXPDeleteUser.Click += new System.EventHandler(this.buttonXPDeleteUser_Click);
			// 
			// textBoxUserLogIn
			// 
			this.textBoxUserLogIn.BackColor = System.Drawing.Color.LightYellow;
			this.textBoxUserLogIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUserLogIn.Location = new System.Drawing.Point(8, 40);
			this.textBoxUserLogIn.Name = "textBoxUserLogIn";
			this.textBoxUserLogIn.Size = new System.Drawing.Size(200, 21);
			this.textBoxUserLogIn.TabIndex = 1;
			this.textBoxUserLogIn.Text = "";
			this.textBoxUserLogIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "1. Delete User LogIn";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UserControlDeleteLogIn
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "UserControlDeleteLogIn";
			this.Size = new System.Drawing.Size(352, 400);
			this.Load += new System.EventHandler(this.UserControlDeleteLogIn_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
