/*
 * Service languages; declaration order sets the values, so KOR is 0 and INA is 5.
 */
namespace NewObroRel.ConstData
{
	//------------------------------------------------------------------------
	// 서비스 언어 (ComponentDataBaseConnection.SetLanguageEncoding)
	//------------------------------------------------------------------------
	public enum KPLANGUAGE
	{
		KOR,
		CHN,
		THA,
		TWN,
		JPN,
		INA
	}
}
