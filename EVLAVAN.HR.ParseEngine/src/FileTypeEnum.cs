/*
 * File format codes numbered from zero, where the explicit OTHER = 9 equals RAR's 8 plus one.
 */
namespace EVLAVAN.HR.ParseEngine
{
	public enum FileTypeEnum
	{
		HTML,
		MHT,
		WORD,
		EXCEL,
		PPT,
		PDF,
		EML,
		TXT,
		RAR,
		OTHER = 9
	}
}
