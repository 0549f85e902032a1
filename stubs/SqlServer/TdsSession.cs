// Part of the SQL Server stand-in (see Program.cs): one client connection speaking TDS 7.4.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
	public class TdsSession
	{
		// default collation sent to the client (Thai_CI_AS: LCID 0x041E, code page 874): varchar parameters come in it
		private static readonly byte[] COLLATION = { 0x1E, 0x04, 0xD0, 0x00, 0x00 };
		private static readonly DateTime BASEDATE = new DateTime(1900, 1, 1);

		private TcpClient client;
		private NetworkStream stream;
		private SqlEngine engine;
		private string strUser;
		private string strPassword;
		private int nPacketSize = 4096;

		public TdsSession(TcpClient client, SqlEngine engine, string strUser, string strPassword)
		{
			this.client = client;
			this.engine = engine;
			this.strUser = strUser;
			this.strPassword = strPassword;
		}

		public void Run()
		{
			try
			{
				stream = client.GetStream();
				byte type;
				byte[] payload;
				while (ReadMessage(out type, out payload))
				{
					switch (type)
					{
						case 0x12: SendPreLogin(); break;
						case 0x10: if (!Login(payload)) return; break;
						case 0x01: Batch(payload); break;
						case 0x03: Rpc(payload); break;
						// Any other message type, such as an attention or a transaction manager
						// request, gets only a bare DONE here. SQL Server cancels the running
						// request on attention and answers with the attention bit set, and it
						// carries out transaction requests.
						default: SendTokens(Done(0xFD, 0, 0, 0)); break;
					}
				}
			}
			catch (IOException) { }
			catch (Exception e) { Console.Error.WriteLine(e); }
			finally { client.Close(); }
		}

		#region packets
		private bool ReadMessage(out byte type, out byte[] payload)
		{
			MemoryStream message = new MemoryStream();
			type = 0;
			payload = null;
			while (true)
			{
				byte[] header = ReadExact(8);
				if (header == null)
					return false;
				type = header[0];
				int nLength = (header[2] << 8) | header[3];
				byte[] data = ReadExact(nLength - 8);
				if (data == null)
					return false;
				message.Write(data, 0, data.Length);
				if ((header[1] & 0x01) != 0)
					break;
			}
			payload = message.ToArray();
			return true;
		}

		private byte[] ReadExact(int nCount)
		{
			byte[] buffer = new byte[nCount];
			int nRead = 0;
			while (nRead < nCount)
			{
				int n = stream.Read(buffer, nRead, nCount - nRead);
				if (n <= 0)
					return null;
				nRead += n;
			}
			return buffer;
		}

		private void SendTokens(byte[] data)
		{
			int nMax = nPacketSize - 8;
			int nOffset = 0;
			byte nPacketId = 1;
			do
			{
				int nChunk = Math.Min(nMax, data.Length - nOffset);
				bool bLast = nOffset + nChunk >= data.Length;
				byte[] packet = new byte[nChunk + 8];
				packet[0] = 0x04;
				packet[1] = (byte)(bLast ? 0x01 : 0x00);
				packet[2] = (byte)((nChunk + 8) >> 8);
				packet[3] = (byte)(nChunk + 8);
				packet[6] = nPacketId++;
				Buffer.BlockCopy(data, nOffset, packet, 8, nChunk);
				stream.Write(packet, 0, packet.Length);
				nOffset += nChunk;
			} while (nOffset < data.Length);
			stream.Flush();
		}
		#endregion

		#region login
		private void SendPreLogin()
		{
			// VERSION, ENCRYPTION (2: not supported), INSTOPT, THREADID, MARS, terminator
			byte[] options = { 0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF,
				11, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 };
			SendTokens(options);
		}

		private bool Login(byte[] payload)
		{
			nPacketSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(payload, 8)));
			string strLoginUser = LoginString(payload, 40, false);
			string strLoginPassword = LoginString(payload, 44, true);
			string strDatabase = LoginString(payload, 68, false);
			MemoryStream tokens = new MemoryStream();
			if (strLoginUser != strUser || strLoginPassword != strPassword)
			{
				Write(tokens, Error(18456, 14, "Login failed for user '" + strLoginUser + "'."));
				Write(tokens, Done(0xFD, 0x02, 0, 0));
				SendTokens(tokens.ToArray());
				return false;
			}
			// Any database name from the login is accepted and echoed back, with the same tables
			// behind it. SQL Server refuses a database that does not exist.
			Write(tokens, EnvChange(1, BVarChar(strDatabase), BVarChar("master")));
			Write(tokens, EnvChange(7, Concat(new byte[] { 5 }, COLLATION), new byte[] { 0 }));
			Write(tokens, EnvChange(4, BVarChar(nPacketSize.ToString()), BVarChar("4096")));
			byte[] ack = Concat(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 }, BVarChar("Microsoft SQL Server"), new byte[] { 11, 0, 0, 0 });
			Write(tokens, Concat(new byte[] { 0xAD }, BitConverter.GetBytes((ushort)ack.Length), ack));
			Write(tokens, Done(0xFD, 0, 0, 0));
			SendTokens(tokens.ToArray());
			return true;
		}

		private static string LoginString(byte[] payload, int nField, bool bPassword)
		{
			int nOffset = BitConverter.ToUInt16(payload, nField);
			int nChars = BitConverter.ToUInt16(payload, nField + 2);
			byte[] data = new byte[nChars * 2];
			Buffer.BlockCopy(payload, nOffset, data, 0, data.Length);
			if (bPassword)
			{
				for (int i = 0; i < data.Length; i++)
				{
					int b = data[i] ^ 0xA5;
					data[i] = (byte)(((b << 4) & 0xF0) | ((b >> 4) & 0x0F));
				}
			}
			return Encoding.Unicode.GetString(data);
		}
		#endregion

		#region requests
		private static int SkipAllHeaders(byte[] payload)
		{
			return (int)BitConverter.ToUInt32(payload, 0);
		}

		private void Batch(byte[] payload)
		{
			int nStart = SkipAllHeaders(payload);
			string strSql = Encoding.Unicode.GetString(payload, nStart, payload.Length - nStart);
			SendResults(engine.Execute(strSql, null), false);
		}

		private void Rpc(byte[] payload)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(payload));
			reader.BaseStream.Position = SkipAllHeaders(payload);
			ushort nNameLength = reader.ReadUInt16();
			// Of the procedure IDs, only 10 (sp_executesql) is handled. Others, such as sp_prepare
			// or sp_execute, become "?" and fail as not found, whereas SQL Server runs them.
			string strProc = nNameLength == 0xFFFF ? (reader.ReadUInt16() == 10 ? "sp_executesql" : "?")
				: Encoding.Unicode.GetString(reader.ReadBytes(nNameLength * 2));
			reader.ReadUInt16();	// option flags
			Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			List<object> values = new List<object>();
			while (reader.BaseStream.Position < reader.BaseStream.Length)
			{
				string strName = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadByte() * 2));
				reader.ReadByte();	// status flags
				object value = TdsValue.Read(reader);
				values.Add(value);
				if (strName != "")
					parameters[strName] = value;
			}
			List<StatementResult> results;
			if (strProc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
				results = engine.Execute((string)values[0], parameters);
			else
				results = engine.ExecuteProcedure(strProc, parameters);
			SendResults(results, true);
		}
		#endregion

		#region results
		private void SendResults(List<StatementResult> results, bool bProc)
		{
			MemoryStream tokens = new MemoryStream();
			byte nDone = bProc ? (byte)0xFF : (byte)0xFD;
			bool bError = false;
			for (int i = 0; i < results.Count; i++)
			{
				StatementResult result = results[i];
				bool bLast = i == results.Count - 1;
				if (result.Error != null)
				{
					// Every engine error is sent as number 50000, class 16. SQL Server reports the
					// real error number and severity.
					Write(tokens, Error(50000, 16, result.Error));
					bError = true;
					if (!bProc)
						Write(tokens, Done(0xFD, 0x02, 0, 0));
					break;
				}
				if (result.ColumnNames != null)
					WriteResultSet(tokens, result);
				ushort nStatus = (ushort)(0x10 | (bLast && !bProc ? 0 : 0x01));
				Write(tokens, Done(nDone, nStatus, result.CurCmd, result.RowCount));
			}
			if (bProc)
			{
				// The return status is always 0 and no output parameter values are sent back. SQL
				// Server returns the procedure's RETURN value and its OUTPUT parameters.
				Write(tokens, new byte[] { 0x79, 0, 0, 0, 0 });
				Write(tokens, Done(0xFE, (ushort)(bError ? 0x02 : 0), 0, 0));
			}
			SendTokens(tokens.ToArray());
		}

		private void WriteResultSet(MemoryStream tokens, StatementResult result)
		{
			int nCount = result.ColumnNames.Length;
			BinaryWriter writer = new BinaryWriter(tokens);
			writer.Write((byte)0x81);
			writer.Write((ushort)nCount);
			for (int i = 0; i < nCount; i++)
			{
				writer.Write((uint)0);
				writer.Write((ushort)0x0001);
				switch (result.ColumnKinds[i])
				{
					case ColumnKind.Int: writer.Write(new byte[] { 0x26, 4 }); break;
					case ColumnKind.SmallInt: writer.Write(new byte[] { 0x26, 2 }); break;
					case ColumnKind.BigInt: writer.Write(new byte[] { 0x26, 8 }); break;
					case ColumnKind.Float: writer.Write(new byte[] { 0x6D, 8 }); break;
					case ColumnKind.DateTime: writer.Write(new byte[] { 0x6F, 8 }); break;
					default: writer.Write((byte)0xE7); writer.Write((ushort)8000); writer.Write(COLLATION); break;
				}
				writer.Write(BVarChar(result.ColumnNames[i]));
			}
			foreach (object[] row in result.Rows)
			{
				writer.Write((byte)0xD1);
				for (int i = 0; i < nCount; i++)
					WriteValue(writer, result.ColumnKinds[i], row[i]);
			}
			writer.Flush();
		}

		private static void WriteValue(BinaryWriter writer, ColumnKind kind, object value)
		{
			if (value == null)
			{
				if (kind == ColumnKind.NVarChar)
					writer.Write((ushort)0xFFFF);
				else
					writer.Write((byte)0);
				return;
			}
			switch (kind)
			{
				case ColumnKind.Int: writer.Write((byte)4); writer.Write(Convert.ToInt32(value)); break;
				case ColumnKind.SmallInt: writer.Write((byte)2); writer.Write(Convert.ToInt16(value)); break;
				case ColumnKind.BigInt: writer.Write((byte)8); writer.Write(Convert.ToInt64(value)); break;
				case ColumnKind.Float: writer.Write((byte)8); writer.Write(Convert.ToDouble(value)); break;
				case ColumnKind.DateTime:
					DateTime date = Convert.ToDateTime(value);
					writer.Write((byte)8);
					writer.Write((int)(date.Date - BASEDATE).TotalDays);
					writer.Write((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
					break;
				default:
					string strValue = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss")
						: Convert.ToString(value, CultureInfo.InvariantCulture);
					byte[] data = Encoding.Unicode.GetBytes(strValue);
					writer.Write((ushort)data.Length);
					writer.Write(data);
					break;
			}
		}
		#endregion

		#region tokens
		private static byte[] Done(byte nToken, ushort nStatus, byte nCurCmd, long nRowCount)
		{
			return Concat(new byte[] { nToken }, BitConverter.GetBytes(nStatus), new byte[] { nCurCmd, 0 }, BitConverter.GetBytes(nRowCount));
		}

		private static byte[] Error(int nNumber, byte nClass, string strMessage)
		{
			byte[] message = Encoding.Unicode.GetBytes(strMessage);
			byte[] body = Concat(BitConverter.GetBytes(nNumber), new byte[] { 1, nClass }, BitConverter.GetBytes((ushort)strMessage.Length),
				message, BVarChar("127.0.0.1"), BVarChar(""), BitConverter.GetBytes(1));
			return Concat(new byte[] { 0xAA }, BitConverter.GetBytes((ushort)body.Length), body);
		}

		private static byte[] EnvChange(byte nType, byte[] newValue, byte[] oldValue)
		{
			byte[] body = Concat(new byte[] { nType }, newValue, oldValue);
			return Concat(new byte[] { 0xE3 }, BitConverter.GetBytes((ushort)body.Length), body);
		}

		private static byte[] BVarChar(string strValue)
		{
			return Concat(new byte[] { (byte)strValue.Length }, Encoding.Unicode.GetBytes(strValue));
		}

		private static byte[] Concat(params byte[][] parts)
		{
			MemoryStream output = new MemoryStream();
			foreach (byte[] part in parts)
				output.Write(part, 0, part.Length);
			return output.ToArray();
		}

		private static void Write(MemoryStream output, byte[] data)
		{
			output.Write(data, 0, data.Length);
		}
		#endregion
	}
}
