// Part of the SQL Server stand-in (see Program.cs): reads one RPC parameter value (TYPE_INFO + data) for the types
// NewObroRel sends: int, smallint, bit, float, datetime, varchar, nvarchar, sql_variant (and their fixed forms).
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
	public static class TdsValue
	{
		public static object Read(BinaryReader reader)
		{
			byte nType = reader.ReadByte();
			switch (nType)
			{
				case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E:	// INTN, BITN, FLTN, DATETIMN, MONEYN
					reader.ReadByte();
					int nLength = reader.ReadByte();
					return nLength == 0 ? null : Fixed(nType, reader.ReadBytes(nLength));
				case 0x6A: case 0x6C:									// DECIMALN, NUMERICN
					reader.ReadByte();
					reader.ReadByte();
					byte nScale = reader.ReadByte();
					int nDecLength = reader.ReadByte();
					return nDecLength == 0 ? null : (object)Decimal(reader.ReadBytes(nDecLength), nScale);
				case 0xA7: case 0xAF: case 0xE7: case 0xEF:			// varchar, char, nvarchar, nchar
					ushort nMax = reader.ReadUInt16();
					byte[] collation = reader.ReadBytes(5);
					byte[] data = nMax == 0xFFFF ? ReadPlp(reader) : ReadShortLen(reader);
					return data == null ? null : Text(nType, collation, data);
				case 0xA5: case 0xAD:									// varbinary, binary
					return reader.ReadUInt16() == 0xFFFF ? ReadPlp(reader) : ReadShortLen(reader);
				case 0x62:												// sql_variant
					reader.ReadUInt32();
					int nVariant = reader.ReadInt32();
					if (nVariant == 0)
						return null;
					byte nBase = reader.ReadByte();
					byte[] props = reader.ReadBytes(reader.ReadByte());
					byte[] value = reader.ReadBytes(nVariant - 2 - props.Length);
					if (nBase == 0xA7 || nBase == 0xAF || nBase == 0xE7 || nBase == 0xEF)
						return Text(nBase, props, value);
					if (nBase == 0x6A || nBase == 0x6C)
						return Decimal(value, props[1]);
					return Fixed(nBase, value);
				default:
					return Fixed(nType, reader.ReadBytes(FixedLength(nType)));
			}
		}

		private static int FixedLength(byte nType)
		{
			switch (nType)
			{
				case 0x30: case 0x32: return 1;		// INT1, BIT
				case 0x34: return 2;				// INT2
				case 0x38: case 0x3B: case 0x3A: case 0x7A: return 4;	// INT4, FLT4, DATETIM4, MONEY4
				case 0x7F: case 0x3E: case 0x3D: case 0x3C: return 8;	// INT8, FLT8, DATETIME, MONEY
				default: throw new NotSupportedException("TDS type 0x" + nType.ToString("X2"));
			}
		}

		private static object Fixed(byte nType, byte[] data)
		{
			switch (nType)
			{
				case 0x32: case 0x68: return data[0] != 0;
				case 0x6D: case 0x3B: case 0x3E:
					return data.Length == 4 ? (double)BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
				case 0x6F: case 0x3D: case 0x3A:
					if (data.Length == 4)
						return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2));
					return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) / 0.3));
				case 0x6E: case 0x3C: case 0x7A:
					long nMoney = data.Length == 4 ? BitConverter.ToInt32(data, 0) : ((long)BitConverter.ToInt32(data, 0) << 32) | BitConverter.ToUInt32(data, 4);
					return nMoney / 10000m;
				default:
					switch (data.Length)
					{
						case 1: return (int)data[0];
						case 2: return (int)BitConverter.ToInt16(data, 0);
						case 4: return BitConverter.ToInt32(data, 0);
						default: return BitConverter.ToInt64(data, 0);
					}
			}
		}

		private static decimal Decimal(byte[] data, byte nScale)
		{
			decimal value = 0;
			for (int i = data.Length - 1; i >= 1; i--)
				value = value * 256 + data[i];
			for (int i = 0; i < nScale; i++)
				value /= 10;
			return data[0] == 1 ? value : -value;
		}

		private static string Text(byte nType, byte[] collation, byte[] data)
		{
			if (nType == 0xE7 || nType == 0xEF)
				return Encoding.Unicode.GetString(data);
			int nLcid = (collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16));
			int nCodePage = 1252;
			try { nCodePage = new CultureInfo(nLcid).TextInfo.ANSICodePage; } catch (ArgumentException) { }
			return Encoding.GetEncoding(nCodePage).GetString(data);
		}

		private static byte[] ReadShortLen(BinaryReader reader)
		{
			ushort nLength = reader.ReadUInt16();
			return nLength == 0xFFFF ? null : reader.ReadBytes(nLength);
		}

		private static byte[] ReadPlp(BinaryReader reader)
		{
			if (reader.ReadUInt64() == 0xFFFFFFFFFFFFFFFF)
				return null;
			MemoryStream data = new MemoryStream();
			for (uint nChunk = reader.ReadUInt32(); nChunk != 0; nChunk = reader.ReadUInt32())
				data.Write(reader.ReadBytes((int)nChunk), 0, (int)nChunk);
			return data.ToArray();
		}
	}
}
