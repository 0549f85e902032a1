/*
 * A WinForms control that keeps a list of IP and port endpoints and broadcasts typed announcement
 * text to all of them over TCP. On load it reads stored "ip@port" records through ClassConfigData
 * and fills the list view. For each record it also adds an entry to arConnectInformation and one
 * to ClientSocket at the same index, and connects that socket. Sending builds one small binary
 * packet and sends it asynchronously to every socket that is connected. Insert and Delete change
 * only the list view, and Confirm writes the list back to the file and then invokes OnRestartForm.
 * Dispose closes the sockets.
 */
namespace NewObroRel.UserControls
{
    using System;
    using System.Collections;
    using System.ComponentModel;
	using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using PinkieControls;
    using System.Text;
    using System.Net;
    using System.Net.Sockets;
    using Crownwood.Magic.Controls;
    using ClassLibrarySCR.Utility;
    /// <summary>
    /// Summary description for UserControlAnnouncement.
    /// </summary>
	public class UserControlAnnouncement : UserControl
	{
		#region "(0)Control Group"
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ButtonXP buttonXPSend;
        private TextBox textBoxSendMessage;
        private Panel panel1;
        private GroupBox groupBox3;
        private Button buttonMessageSave;
        private Crownwood.Magic.Controls.TabControl tabControlMenu;
        private Crownwood.Magic.Controls.TabPage tabPageMessage;
        private Crownwood.Magic.Controls.TabPage tabPageConfig;
        private GroupBox groupBox4;
        private Label label1;
        private TextBox textBoxIP;
        private Label label2;
        private TextBox textBoxPort;
        private ListView listViewIPList;
        private ColumnHeader columnHeaderIP;
        private ColumnHeader columnHeaderPort;
        private ButtonXP buttonXPConfirm;
        private ButtonXP buttonXPDelete;
        private ButtonXP buttonXPInsert;
        private RichTextBox richTextBox1;
		private System.ComponentModel.Container components = null;
		#endregion

        #region "(1)Event Function Group & Event Define Group"
        /// <summary>
        /// Wired in InitializeEvents so that raising it sends the current text, the same as
        /// clicking Send.
        /// </summary>
        internal event EventHandler OnEnterButtonClick;
        /// <summary>
        /// Invoked at the end of buttonXPConfirm_Click, after the save, whether or not the save
        /// succeeded.
        /// </summary>
        internal event EventHandler OnRestartForm;
        #endregion

        #region "(1)Common Function Group"
        private const int GM_BASE						= 0;
        /// <summary>
        /// Packet ID 11, written into bytes 2-3 of every announcement packet.
        /// </summary>
        private const int GM_NOTICFY_REQ					= GM_BASE + 11;

        /// <summary>
        /// Character limit checked in SendMessage; the message text box has the same MaxLength of
        /// 64.
        /// </summary>
        private const int ANNOUNCEMESSAGESIZE = 64;
        private const int MAXDATASIZE       = 4096;

        /// <summary>
        /// Header size in bytes: two bytes of total length followed by two bytes of packet ID.
        /// </summary>
        private const int PACKET_DEFAULT_SIZE				= 4;

        /// <summary>
        /// One string[2] of {ip, port} per record read at load. Its Count drives the send loop, so
        /// it must stay parallel to ClientSocket.
        /// </summary>
        private ArrayList arConnectInformation;
        private System.Net.Sockets.Socket[] ClientSocket;
        #endregion "(1)Util&Definition Group"


		public UserControlAnnouncement()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            InitializeEvents();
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
				// ClientSocket stays null if the file read failed at load; entries whose connect
				// failed are still closed here.
				if(ClientSocket != null)
				{
					foreach (Socket socket in ClientSocket)
						if (socket != null) socket.Close();
				}
			}
			base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControlMenu = new Crownwood.Magic.Controls.TabControl();
            this.tabPageMessage = new Crownwood.Magic.Controls.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPageConfig = new Crownwood.Magic.Controls.TabPage();
            this.listViewIPList = new System.Windows.Forms.ListView();
            this.columnHeaderIP = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPort = new System.Windows.Forms.ColumnHeader();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonXPInsert = new PinkieControls.ButtonXP();
            this.buttonXPDelete = new PinkieControls.ButtonXP();
            this.buttonXPConfirm = new PinkieControls.ButtonXP();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonMessageSave = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxSendMessage = new System.Windows.Forms.TextBox();
            this.buttonXPSend = new PinkieControls.ButtonXP();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageMessage.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 512);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tabControlMenu);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox3.Location = new System.Drawing.Point(3, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(498, 269);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Message";
            // 
            // tabControlMenu
            // 
            this.tabControlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMenu.HotTrack = true;
            this.tabControlMenu.Location = new System.Drawing.Point(3, 17);
            this.tabControlMenu.Name = "tabControlMenu";
            this.tabControlMenu.SelectedIndex = 0;
            this.tabControlMenu.SelectedTab = this.tabPageConfig;
            this.tabControlMenu.Size = new System.Drawing.Size(492, 249);
            this.tabControlMenu.TabIndex = 0;
            this.tabControlMenu.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] {
            this.tabPageConfig,
            this.tabPageMessage});
            // 
            // tabPageMessage
            // 
            this.tabPageMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageMessage.Controls.Add(this.richTextBox1);
            this.tabPageMessage.Location = new System.Drawing.Point(0, 0);
            this.tabPageMessage.Name = "tabPageMessage";
            this.tabPageMessage.Selected = false;
            this.tabPageMessage.Size = new System.Drawing.Size(492, 224);
            this.tabPageMessage.TabIndex = 0;
            this.tabPageMessage.Title = "Message";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(490, 222);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageConfig.Controls.Add(this.listViewIPList);
            this.tabPageConfig.Controls.Add(this.groupBox4);
            this.tabPageConfig.Location = new System.Drawing.Point(0, 0);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Size = new System.Drawing.Size(492, 224);
            this.tabPageConfig.TabIndex = 1;
            this.tabPageConfig.Title = "Setting";
            // 
            // listViewIPList
            // 
            this.listViewIPList.CheckBoxes = true;
            this.listViewIPList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderIP,
            this.columnHeaderPort});
            this.listViewIPList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewIPList.GridLines = true;
            this.listViewIPList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewIPList.Location = new System.Drawing.Point(0, 0);
            this.listViewIPList.Name = "listViewIPList";
            this.listViewIPList.Size = new System.Drawing.Size(490, 182);
            this.listViewIPList.TabIndex = 1;
            this.listViewIPList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderIP
            // 
            this.columnHeaderIP.Text = "IP";
            this.columnHeaderIP.Width = 177;
            // 
            // columnHeaderPort
            // 
            this.columnHeaderPort.Text = "Port";
            this.columnHeaderPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPort.Width = 83;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonXPInsert);
            this.groupBox4.Controls.Add(this.buttonXPDelete);
            this.groupBox4.Controls.Add(this.buttonXPConfirm);
            this.groupBox4.Controls.Add(this.textBoxPort);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.textBoxIP);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox4.Location = new System.Drawing.Point(0, 182);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(490, 40);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Insert Data";
            // 
            // buttonXPInsert
            // 
            this.buttonXPInsert.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.buttonXPInsert.DefaultScheme = true;
            this.buttonXPInsert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonXPInsert.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonXPInsert.Hint = "";
            this.buttonXPInsert.Location = new System.Drawing.Point(295, 17);
            this.buttonXPInsert.Name = "buttonXPInsert";
            this.buttonXPInsert.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.buttonXPInsert.Size = new System.Drawing.Size(64, 20);
            this.buttonXPInsert.TabIndex = 9;
            this.buttonXPInsert.Text = "Insert";
            this.buttonXPInsert.Click += new System.EventHandler(this.buttonXPInsert_Click);
            // 
            // buttonXPDelete
            // 
            this.buttonXPDelete.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.buttonXPDelete.DefaultScheme = true;
            this.buttonXPDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonXPDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonXPDelete.Hint = "";
            this.buttonXPDelete.Location = new System.Drawing.Point(359, 17);
            this.buttonXPDelete.Name = "buttonXPDelete";
            this.buttonXPDelete.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.buttonXPDelete.Size = new System.Drawing.Size(64, 20);
            this.buttonXPDelete.TabIndex = 8;
            this.buttonXPDelete.Text = "Delete";
            this.buttonXPDelete.Click += new System.EventHandler(this.buttonXPDelete_Click);
            // 
            // buttonXPConfirm
            // 
            this.buttonXPConfirm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.buttonXPConfirm.DefaultScheme = true;
            this.buttonXPConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonXPConfirm.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonXPConfirm.Hint = "";
            this.buttonXPConfirm.Location = new System.Drawing.Point(423, 17);
            this.buttonXPConfirm.Name = "buttonXPConfirm";
            this.buttonXPConfirm.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.buttonXPConfirm.Size = new System.Drawing.Size(64, 20);
            this.buttonXPConfirm.TabIndex = 7;
            this.buttonXPConfirm.Text = "Confirm";
            this.buttonXPConfirm.Click += new System.EventHandler(this.buttonXPConfirm_Click);
            // 
            // textBoxPort
            // 
            this.textBoxPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBoxPort.Location = new System.Drawing.Point(221, 17);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(59, 21);
            this.textBoxPort.TabIndex = 3;
            this.textBoxPort.Text = "";
            this.textBoxPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(176, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxIP
            // 
            this.textBoxIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIP.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBoxIP.Location = new System.Drawing.Point(48, 17);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(128, 21);
            this.textBoxIP.TabIndex = 1;
            this.textBoxIP.Text = "";
            this.textBoxIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(3, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonMessageSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 23);
            this.panel1.TabIndex = 1;
            // 
            // buttonMessageSave
            // 
            this.buttonMessageSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonMessageSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMessageSave.Location = new System.Drawing.Point(0, 0);
            this.buttonMessageSave.Name = "buttonMessageSave";
            this.buttonMessageSave.Size = new System.Drawing.Size(112, 23);
            this.buttonMessageSave.TabIndex = 0;
            this.buttonMessageSave.Text = "Save Message";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxSendMessage);
            this.groupBox2.Controls.Add(this.buttonXPSend);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox2.Location = new System.Drawing.Point(3, 309);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(498, 200);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // textBoxSendMessage
            // 
            this.textBoxSendMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSendMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSendMessage.Location = new System.Drawing.Point(3, 17);
            this.textBoxSendMessage.MaxLength = 64;
            this.textBoxSendMessage.Multiline = true;
            this.textBoxSendMessage.Name = "textBoxSendMessage";
            this.textBoxSendMessage.Size = new System.Drawing.Size(412, 180);
            this.textBoxSendMessage.TabIndex = 1;
            this.textBoxSendMessage.Text = "";
            // 
            // buttonXPSend
            // 
            this.buttonXPSend.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.buttonXPSend.DefaultScheme = true;
            this.buttonXPSend.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonXPSend.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonXPSend.Hint = "";
            this.buttonXPSend.Location = new System.Drawing.Point(415, 17);
            this.buttonXPSend.Name = "buttonXPSend";
            this.buttonXPSend.Scheme = PinkieControls.ButtonXP.Schemes.Blue;
            this.buttonXPSend.Size = new System.Drawing.Size(80, 180);
            this.buttonXPSend.TabIndex = 0;
            this.buttonXPSend.Text = "Send";
            this.buttonXPSend.Click += new System.EventHandler(this.buttonXPSend_Click);
            // 
            // UserControlAnnouncement
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "UserControlAnnouncement";
            this.Size = new System.Drawing.Size(504, 512);
            this.Load += new System.EventHandler(this.UserControlAnnouncement_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabPageMessage.ResumeLayout(false);
            this.tabPageConfig.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Called after InitializeComponent in the constructor.
        /// </summary>
        private void InitializeEvents()
        {
            this.OnEnterButtonClick += new System.EventHandler(this.UserControlAnnouncement_OnEnterButtonClick);
        }


        #region "(1)Event Handler Group"
        public void UserControlAnnouncement_OnEnterButtonClick(Object sender, EventArgs e)
        {
            SendMessage();
        }

        private void buttonXPSend_Click(object sender, System.EventArgs e)
        {
            SendMessage();

        }
        #endregion

        #region "(1)Common Function Group"
        private void SendMessage()
        {
            if (textBoxSendMessage.Text.Length > ANNOUNCEMESSAGESIZE)
            {
                MessageBox.Show(this, "Maximum Message Size is 4000", "Maximum Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Text that is empty or only whitespace is dropped without a message.
                if (textBoxSendMessage.Text.Trim().Length == 0){
                    return;
                }
                else
                {

                    int[]	nPacketID               = { 0, 0 };
                    int[]   nPacketTotalLength      = { 0, 0 };
                    byte[]	byteSendPacket			= new Byte[MAXDATASIZE];

                    int		nPacketTotalSize		= 0;

                    string[]	sPacketAnnounceMessage	= new string[2];

                    sPacketAnnounceMessage[0] = this.textBoxSendMessage.Text;
                    Byte[] packetDataMessage = Encoding.Default.GetBytes(sPacketAnnounceMessage[0].ToString());


                    nPacketID[0] = GM_NOTICFY_REQ;
                    // The total counts the 4-byte header, the text bytes and one extra byte. That
                    // extra byte is the zero already in the new buffer, which is sent right after
                    // the text. For example, "hello" in a single-byte default encoding gives 4 + 5
                    // + 1 = 10 bytes.
                    nPacketTotalLength[0] = PACKET_DEFAULT_SIZE + packetDataMessage.Length + 1;
            
                    // Text of at most 4085 bytes gives a total of at most 4090, which fits the
                    // 4096-byte buffer.
                    if(packetDataMessage.Length >= 4086)
                    {
                        MessageBox.Show("Length of string is so long.");
                        return;
                    }
                    // Buffer.BlockCopy copies raw bytes, so on a little-endian machine these are
                    // the low two bytes of the int length. The next call copies the low two bytes
                    // of the ID in the same way.
                    System.Buffer.BlockCopy(nPacketTotalLength, 0, byteSendPacket, 0, 2);
                    System.Buffer.BlockCopy(nPacketID, 0, byteSendPacket, 2, 2);
                    System.Text.Encoding.Default.GetBytes(
                        sPacketAnnounceMessage[0].ToString(), 0, sPacketAnnounceMessage[0].Length, byteSendPacket, PACKET_DEFAULT_SIZE);

                    nPacketTotalSize = nPacketTotalLength[0];

                    // Only sockets reporting Connected get the packet, so endpoints that failed to
                    // connect at load are skipped. Each socket is passed as the async state so
                    // that SendCallBack can end its own send.
                    for (int iSocketIndex = 0; iSocketIndex < arConnectInformation.Count; iSocketIndex++)
                    {
                        if (ClientSocket[iSocketIndex].Connected)
                            ClientSocket[iSocketIndex].BeginSend(byteSendPacket, 0, nPacketTotalSize, SocketFlags.None, new System.AsyncCallback(SendCallBack), ClientSocket[iSocketIndex]);
                    }
                }
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread when a send completes. Any exception from EndSend is
        /// swallowed, so a dropped peer never reaches the user.
        /// </summary>
        private void SendCallBack(IAsyncResult ar)
        {
            Socket sendSocket = (Socket)ar.AsyncState;

            try
            {
                sendSocket.EndSend(ar);
            }
            catch (Exception)
            {
                // the server dropped the connection
            }
        }

        /// <summary>
        /// Changes only the list view; the file and the open sockets stay as they are until Confirm
        /// and the restart that follows.
        /// </summary>
        private void buttonXPDelete_Click(object sender, System.EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(this, "Delete checked List Items", "Delete List", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Cancel)
                return;

            // The count is taken before the loop, because CheckedItems shrinks with each removal.
            // For that reason each pass removes element 0 rather than indexing by the loop
            // variable.
            int itemCheckedCount = this.listViewIPList.CheckedItems.Count;
            if (itemCheckedCount == 0)
            {
                MessageBox.Show(this, "Not Exists Checked Items", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            for (int itemCheckedSequence = 0; itemCheckedSequence < itemCheckedCount; itemCheckedSequence++)
                this.listViewIPList.Items.Remove(this.listViewIPList.CheckedItems[0]);

            MessageBox.Show(this, "Delete " + itemCheckedCount.ToString() + " Item(s)", "Delete Items", MessageBoxButtons.OK, MessageBoxIcon.Information); 
        }

        private void buttonXPInsert_Click(object sender, System.EventArgs e)
        {
            // IP and port are stored as typed; they are parsed only when the control loads and
            // connects.
            if (this.textBoxIP.Text.Trim().Length == 0 || this.textBoxPort.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "IP's Text Length is 0", "Insert", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }
            ListViewItem itemNew;
                string[] subItems = {this.textBoxIP.Text, this.textBoxPort.Text};
                itemNew = new ListViewItem(subItems, -1);
                this.listViewIPList.Items.AddRange(new ListViewItem[]{itemNew});
            this.textBoxIP.Text = "";
            this.textBoxPort.Text = "";
        }

        private void buttonXPConfirm_Click(object sender, System.EventArgs e)
        {
            ArrayList arIPInformation = new ArrayList();

            for (int index = 0; index < this.listViewIPList.Items.Count; index++)
            {
                arIPInformation.Add(this.listViewIPList.Items[index].SubItems[0].Text + "@" + this.listViewIPList.Items[index].SubItems[1].Text);
            }

            if (ClassConfigData.INSTANCE.dataEncryptioinToFile("noticeInformation.dat", ref arIPInformation))
                MessageBox.Show(this, "Saving Successfully", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            else
                MessageBox.Show(this, "Failed Saveing", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information); 

            this.OnRestartForm(this, null);
        }

        /// <summary>
        /// Rebuilds the list view, arConnectInformation and ClientSocket from the stored file each
        /// time the control loads. If the read fails, the list stays empty and nothing is
        /// connected.
        /// </summary>
        private void UserControlAnnouncement_Load(object sender, System.EventArgs e)
        {
            ArrayList arIPInformation = new ArrayList();
            string[] sArray = new string[2];

            this.arConnectInformation = new ArrayList();
            this.listViewIPList.Items.Clear();

            if (ClassConfigData.INSTANCE.fileDecryptionToData("noticeInformation.dat", ref arIPInformation) == true)
            {
                ClientSocket = new Socket[arIPInformation.Count];
                for (int iIndex = 0; iIndex < arIPInformation.Count; iIndex++)
                {
                    string temp = arIPInformation[iIndex].ToString();
                    sArray = arIPInformation[iIndex].ToString().Trim('\0').Split('@');
                    string[] subItems = { sArray[0], sArray[1] };
                    ListViewItem item = new ListViewItem(subItems, -1);
                    this.listViewIPList.Items.AddRange(new ListViewItem[] { item });
                    arConnectInformation.Add(sArray);

                    ClientSocket[iIndex] = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Unspecified);

                    try
                    {
                        IPAddress GMIpAdress = System.Net.IPAddress.Parse(sArray[0]);
                        int portNumber = Convert.ToInt32(sArray[1]);
                        // Connect is synchronous, so loading waits on each endpoint in turn. On a
                        // parse or connect failure the user is told, and the unconnected socket
                        // stays in the array, where the send loop skips it.
                        ClientSocket[iIndex].Connect(new IPEndPoint(GMIpAdress, portNumber));
                    }
                    catch
                    {
                        MessageBox.Show(this, "Failed Connecting " + sArray[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    }
                }
            }
            
			
        }
        #endregion

    }
}
