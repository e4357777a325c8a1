/*
 * Plain holder for a content text and a full content string.
 */
using System.Runtime.CompilerServices;
namespace EVLAVAN.HR.ParseEngine
{
    public class ResultMapping
    {
        public string ContentText{ get; set; }
        public string FullContent { get; set; }
    }
}
