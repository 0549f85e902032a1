// Part of the SQL Server stand-in (see Program.cs): reads one RPC parameter value (TYPE_INFO + data) for the types
// NewObroRel sends: int, smallint, float, datetime, varchar, nvarchar, sql_variant holding nvarchar.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
	/// <summary>
	/// Decodes one RPC parameter from its type byte, type info and data into a .NET value or null.
	/// </summary>
	public static class TdsValue
	{
		public static object Read(BinaryReader reader)
		{
			byte nType = reader.ReadByte();
			switch (nType)
			{
				case 0x26: case 0x6D: case 0x6F:						// INTN, FLTN, DATETIMN
					reader.ReadByte();
					int nLength = reader.ReadByte();
					return nLength == 0 ? null : Fixed(nType, reader.ReadBytes(nLength));
				case 0xA7: case 0xE7:									// varchar, nvarchar
					reader.ReadUInt16();
					byte[] collation = reader.ReadBytes(5);
					ushort nDataLength = reader.ReadUInt16();
					return nDataLength == 0xFFFF ? null : Text(nType, collation, reader.ReadBytes(nDataLength));
				case 0x62:												// sql_variant (nvarchar)
					reader.ReadUInt32();
					int nVariant = reader.ReadInt32();
					if (nVariant == 0)
						return null;
					byte nBase = reader.ReadByte();
					byte[] props = reader.ReadBytes(reader.ReadByte());
					// Any variant base type is decoded as text, while SQL Server also accepts
					// numeric and date bases.
					return Text(nBase, props, reader.ReadBytes(nVariant - 2 - props.Length));
				default:
					throw new NotSupportedException("TDS type 0x" + nType.ToString("X2"));
			}
		}

		private static object Fixed(byte nType, byte[] data)
		{
			switch (nType)
			{
				case 0x6D: return BitConverter.ToDouble(data, 0);
				case 0x6F: return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) / 0.3));
				default: return data.Length == 2 ? BitConverter.ToInt16(data, 0) : BitConverter.ToInt32(data, 0);
			}
		}

		private static string Text(byte nType, byte[] collation, byte[] data)
		{
			if (nType == 0xE7)
				return Encoding.Unicode.GetString(data);
			int nLcid = (collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16));
			int nCodePage = 1252;
			try { nCodePage = new CultureInfo(nLcid).TextInfo.ANSICodePage; } catch (ArgumentException) { }
			return Encoding.GetEncoding(nCodePage).GetString(data);
		}
	}
}
