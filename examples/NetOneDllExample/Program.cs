// Example of 004 NetOneDll: packs a notice message [size][id][data][0] and unpacks it again.
using System;
using System.Text;
using scr_Net_Lib.scrMsgUtil;

class Program
{
	static void Main()
	{
		byte[] data = Encoding.ASCII.GetBytes("Server check at 10");
		// Only the data length and id 11 are given; the packer adds the header and the trailing
		// zero.
		byte[] message = scrMsgUtil.sendMsgPack_obroRel(data.Length, 11, data);
		Console.WriteLine("packed: " + BitConverter.ToString(message));

		int nSize = 0;
		int nID = 0;
		char[] unpacked = scrMsgUtil.receiveMsgUnPack_obrorel(message, ref nSize, ref nID);
		Console.WriteLine("size: " + nSize + ", id: " + nID + ", data: " + new string(unpacked));
	}
}
