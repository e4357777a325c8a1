/*
 * Property-parser contract whose parse steps take untyped object inputs and return void, so any
 * outcome stays with the implementation.
 */
using System.Collections.Generic;

namespace EVLAVAN.HR.ParseEngine
{
	public interface IPropertiesParse
	{
		void ParserTagName(List<object> NodeList, bool IsList);

		void ParserSelectors(object Socure, string Key);

		void ParserUsuallyChar(object Socure);

		void ValidationsResult();

		PropertiesMapping PropertiesMapping { get; set; }
	}
}
