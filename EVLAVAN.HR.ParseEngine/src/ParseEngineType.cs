/*
 * Parse engine kinds, implicitly numbered from Default as 0 to String as 5.
 */
using System;

namespace EVLAVAN.HR.ParseEngine
{
	public enum ParseEngineType
	{
		Default,
		HtmlDocument,
		Xml,
		Word,
		Excel,
		String
	}
}
