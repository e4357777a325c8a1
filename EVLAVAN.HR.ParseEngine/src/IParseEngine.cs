/*
 * Contract, generic over source type S, that parses one named property or a list of names into
 * string-keyed ResultMapping results.
 */
using System.Collections.Generic;

namespace EVLAVAN.HR.ParseEngine
{
	public interface IParseEngine<S>
	{
		ResultMapping ParseProperties(S Source, string PropertiesName);

		Dictionary<string, ResultMapping> ParsePropertiesList(S Source, List<string> PropertiesNameList);

		List<IPropertiesParse> IPropertiesParseList { get; set; }

		string Host { get; set; }
	}
}
