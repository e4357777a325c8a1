using System.Drawing;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// The reference object when processing Image Graphics
    /// </summary>
   public static class ImageParam
    {
       /// <summary>
       /// Removed based on the X coordinate
       /// </summary>
       public static int CutX { get; set; }
       /// <summary>
       /// Removed based on the Y-coordinate
       /// </summary>
       public static int  CutY { get; set; }
       /// <summary>
       /// Code based X-coordinate
       /// </summary>
       public static int BaseX { get; set; }
       /// <summary>
       /// Code-based Y coordinates
       /// </summary>
       public static int BaseY { get; set; }
       /// <summary>
      /// Source image x coordinate
      /// </summary>
       public static int PicX{get;set;}
       /// <summary>
		/// Source image y coordinate
		/// </summary>
       public static int PicY { get; set; }
    }
}
