// Stand-in for the game's GM server, which is not rebuilt: it listens on 127.0.0.1 and prints each announcement
// packet NewObroRel sends, [size u16][id u16][text][0] (id 11: a notice), as "notice <id>: <text>".
//
//   mono GmServer.exe [port]      (15010 by default)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GmServerStandIn
{
	public class Program
	{
		public static void Main(string[] args)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 15010);
			listener.Start();
			Console.WriteLine("GM server stand-in listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				Thread thread = new Thread(() => Serve(client));
				thread.IsBackground = true;
				thread.Start();
			}
		}

		private static void Serve(TcpClient client)
		{
			using (client)
			{
				BinaryReader reader = new BinaryReader(client.GetStream());
				try
				{
					while (true)
					{
						int nSize = reader.ReadUInt16();
						int nID = reader.ReadUInt16();
						byte[] data = reader.ReadBytes(Math.Max(0, nSize - 4));
						int nText = Array.IndexOf(data, (byte)0);
						Console.WriteLine("notice " + nID + ": " + Encoding.UTF8.GetString(data, 0, nText < 0 ? data.Length : nText));
						Console.Out.Flush();
					}
				}
				catch (EndOfStreamException) { }
				catch (IOException) { }
			}
		}
	}
}
