/*
 * Drives the announcement form end to end: three servers are saved to the encrypted announcement
 * file, the form is expected to come back as a new visible instance connected to the listed
 * servers, and a notice typed in it must reach a local listener as one framed packet. A loopback
 * listener on a free port plays the game server. A second listener is started and stopped at once,
 * so its port is known but refuses connections. The message texts confirm the save and the two
 * failed connections before the packet is read.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using ClassLibrarySCR.Utility;
using NewObroRel.ConstData;
using NewObroRel.Forms;
using NewObroRel.UserControls;
using Xunit;

namespace NewObroRel.Tests
{
	public class AnnouncementTests
	{
		[Fact]
		public void SavedServerListIsReadBackAfterTheRestartAndANoticeReachesTheServer()
		{
			Ui.NewWorkingFolder();
			TcpListener gmServer = new TcpListener(IPAddress.Loopback, 0);
			gmServer.Start();
			string strPort = ((IPEndPoint)gmServer.LocalEndpoint).Port.ToString();
			// Binding to port 0 lets the system pick a free port; stopping the listener right away
			// leaves a port where a connection attempt fails.
			TcpListener closedServer = new TcpListener(IPAddress.Loopback, 0);
			closedServer.Start();
			string strClosedPort = ((IPEndPoint)closedServer.LocalEndpoint).Port.ToString();
			closedServer.Stop();
			using (MessageBoxes messageBoxes = new MessageBoxes())
			{
				FormAnnouncement formAnnouncement = FormAnnouncement.INSTANCE;
				formAnnouncement.Show();
				UserControlAnnouncement announcement = Ui.Get<UserControlAnnouncement>(formAnnouncement, "userControlAnnouncement1");
				foreach (string[] server in new[] { new[] { "gm-one", "15010" }, new[] { "127.0.0.1", strClosedPort }, new[] { "127.0.0.1", strPort } })
				{
					Ui.SetText(announcement, "textBoxIP", server[0]);
					Ui.SetText(announcement, "textBoxPort", server[1]);
					Ui.Click(announcement, "buttonXPInsert");
				}
				Ui.Click(announcement, "buttonXPConfirm");

				ArrayList arServers = new ArrayList();
				// The saved list comes back as "host@port" strings in the order the servers were
				// inserted.
				Assert.True(ClassConfigData.INSTANCE.fileDecryptionToData(ClassConstData.ANNOUNCEMENTFILENAME, ref arServers));
				Assert.Equal(new[] { "gm-one@15010", "127.0.0.1@" + strClosedPort, "127.0.0.1@" + strPort }, arServers.ToArray());
				// Only the listening loopback server accepts, so "gm-one" and the closed port each
				// give a failure text, and that text names only the host.
				Assert.Equal(new[] { "Saving Successfully", "Failed Connecting gm-one", "Failed Connecting 127.0.0.1" }, messageBoxes.Texts);

				Assert.True(formAnnouncement.IsDisposed);
				formAnnouncement = FormAnnouncement.INSTANCE;
				Assert.True(formAnnouncement.Visible);
				announcement = Ui.Get<UserControlAnnouncement>(formAnnouncement, "userControlAnnouncement1");
				ListView listView = Ui.Get<ListView>(announcement, "listViewIPList");
				Assert.Equal(strPort, listView.Items[2].SubItems[1].Text);

				// Pending is true only if the reopened form connected to gmServer.
				Assert.True(gmServer.Pending());
				using (TcpClient connection = gmServer.AcceptTcpClient())
				{
					// A message of blanks only is sent first; the final DataAvailable check shows
					// that it produced no packet.
					Ui.SetText(announcement, "textBoxSendMessage", "   ");
					Ui.Click(announcement, "buttonXPSend");
					Ui.SetText(announcement, "textBoxSendMessage", "Server check at 10");
					Ui.Click(announcement, "buttonXPSend");

					// Expected frame: a 2-byte total length, a 2-byte id, the 18 UTF-8 bytes of
					// the text and one zero byte, so 4 + 18 + 1 = 23, which is also the value of
					// the length field.
					byte[] packet = new byte[4 + 18 + 1];
					connection.ReceiveTimeout = 5000;
					int nRead = 0;
					// The read loops because one stream read may return fewer bytes than asked;
					// ReceiveTimeout makes a missing packet fail the test instead of hanging it.
					while (nRead < packet.Length)
						nRead += connection.GetStream().Read(packet, nRead, packet.Length - nRead);
					Assert.Equal(packet.Length, BitConverter.ToUInt16(packet, 0));
					Assert.Equal(11, BitConverter.ToUInt16(packet, 2));
					Assert.Equal("Server check at 10", Encoding.UTF8.GetString(packet, 4, 18));
					Assert.Equal(0, packet[packet.Length - 1]);
					// The pause gives any second packet time to arrive before the stream is
					// checked for more data.
					System.Threading.Thread.Sleep(200);
					Assert.False(connection.GetStream().DataAvailable);
				}
				formAnnouncement.Close();
			}
			gmServer.Stop();
		}
	}
}
