/*
 * Unit tests for the shared libraries: plain text file reading and writing, the encrypted config
 * file round trip, and packing and unpacking of network messages. Each file test starts in a new
 * working folder, because bare file names are resolved against it.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using ClassLibrarySCR.FileManager;
using ClassLibrarySCR.Utility;
using scr_Net_Lib.scrMsgUtil;
using Xunit;

namespace NewObroRel.Tests
{
	public class FileManagerTests
	{
		[Fact]
		public void WrittenLinesAreReadBack()
		{
			Ui.NewWorkingFolder();
			// An empty line is included to check that blank lines survive the round trip.
			ArrayList arLines = new ArrayList { "first line", "", "third=3" };
			Assert.True(ClassFileReadWrite.INSTANCE.fileWrite("settings", ref arLines));
			ArrayList arRead = new ArrayList();
			Assert.True(ClassFileReadWrite.INSTANCE.fileRead("settings", ref arRead));
			Assert.Equal(arLines, arRead);
		}

		[Fact]
		public void ReadingANameWithoutAFileCreatesAnEmptyOne()
		{
			Ui.NewWorkingFolder();
			ArrayList arRead = new ArrayList();
			// The name "missing" gets a .txt extension. Reading it creates the file and returns
			// true with no lines.
			Assert.True(ClassFileReadWrite.INSTANCE.fileRead("missing", ref arRead));
			Assert.Empty(arRead);
			Assert.True(File.Exists("missing.txt"));
		}
	}

	public class ClassConfigDataTests
	{
		[Fact]
		public void MissingFileAnswersFalse()
		{
			Ui.NewWorkingFolder();
			ArrayList arRead = new ArrayList();
			// Unlike the text reader, the config reader answers false when the file is absent.
			Assert.False(ClassConfigData.INSTANCE.fileDecryptionToData("missing.dat", ref arRead));
		}

		[Fact]
		public void MoreThan255EntriesAndALongEntryAreReadBack()
		{
			Ui.NewWorkingFolder();
			ArrayList arLines = new ArrayList();
			// 300 entries and one 300-character entry push both the entry count and an entry's
			// length past 255. A one-byte count or length would break the round trip.
			for (int i = 0; i < 300; i++)
				arLines.Add("user" + i + "\\pw\\2. CRM Tool");
			arLines[1] = new string('x', 300);
			Assert.True(ClassConfigData.INSTANCE.dataEncryptioinToFile("long.dat", ref arLines));
			ArrayList arRead = new ArrayList();
			Assert.True(ClassConfigData.INSTANCE.fileDecryptionToData("long.dat", ref arRead));
			Assert.Equal(arLines, arRead);
		}
	}

	public class NetOneDllTests
	{
		[Fact]
		public void PackedSizeAndIdLeadAndAZeroFollowsTheDataAndUnpackGivesThemBack()
		{
			byte[] data = Encoding.ASCII.GetBytes("hello");
			// The result is a 2-byte total size (4 + 5 + 1 = 10), a 2-byte id of 11, the data and
			// a closing zero.
			byte[] message = scrMsgUtil.sendMsgPack_obroRel(data.Length, 11, data);
			Assert.Equal(4 + 5 + 1, message.Length);
			Assert.Equal(10, BitConverter.ToInt16(message, 0));
			Assert.Equal(11, BitConverter.ToInt16(message, 2));
			Assert.Equal(0, message[9]);

			int nSize = 0;
			int nID = 0;
			// Unpacking reports the total size and the id and returns only the data characters.
			char[] unpacked = scrMsgUtil.receiveMsgUnPack_obrorel(message, ref nSize, ref nID);
			Assert.Equal(10, nSize);
			Assert.Equal(11, nID);
			Assert.Equal("hello", new string(unpacked));
		}

		[Fact]
		public void HeaderOnlyMessageAndSizeLargerThanTheBufferUnpackToNull()
		{
			int nSize = 0;
			int nID = 0;
			// A 4-byte message has no data and gives null. A size of 20 against a 6-byte buffer
			// also gives null but still sets nSize to 20.
			Assert.Null(scrMsgUtil.receiveMsgUnPack_obrorel(new byte[] { 4, 0, 11, 0 }, ref nSize, ref nID));
			Assert.Null(scrMsgUtil.receiveMsgUnPack_obrorel(new byte[] { 20, 0, 11, 0, 65, 0 }, ref nSize, ref nID));
			Assert.Equal(20, nSize);
		}
	}
}
