/*
 * Exposes one image and one message string through static properties, shared across the whole
 * application.
 */
using System.Drawing;

namespace EVLAVAN.HR.Main.Model
{
    public class CommonData
    {
        public static System.Drawing.Image resumeNoImg { get; set; }
        public static string resumeNoImg_msg { get; set; }
    }
}
