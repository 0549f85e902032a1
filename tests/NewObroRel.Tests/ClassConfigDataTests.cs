using System.Collections;
using System.IO;
using ClassLibraryRENREVEL.Utility;
using Xunit;

namespace NewObroRel.Tests
{
	public class ClassConfigDataTests
	{
		[Fact]
		public void EncryptedListIsReadBackAndMissingFileAnswersFalse()
		{
			string strFileName = Path.GetTempFileName();
			ArrayList arList = new ArrayList { "127.0.0.1", "GameDatabase", "sa", "pass word" };
			Assert.True(ClassConfigData.INSTANCE.dataEncryptioinToFile(strFileName, ref arList));
			Assert.DoesNotContain("GameDatabase", File.ReadAllText(strFileName));

			ArrayList arRead = new ArrayList();
			Assert.True(ClassConfigData.INSTANCE.fileDecryptionToData(strFileName, ref arRead));
			Assert.Equal(arList, arRead);

			File.Delete(strFileName);
			Assert.False(ClassConfigData.INSTANCE.fileDecryptionToData(strFileName, ref arRead));
		}
	}
}
