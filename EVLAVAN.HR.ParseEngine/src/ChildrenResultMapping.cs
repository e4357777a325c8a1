/*
 * Groups a list of PropertiesMapping entries under an integer RowId, as a plain settable data
 * holder.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace EVLAVAN.HR.ParseEngine
{
    public class ChildrenResultMapping
    {
        public int RowId { get; set; }

        public List<PropertiesMapping> ChildrenResultList { get; set; }
    }
}
