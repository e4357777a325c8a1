/*
 * Declares, inside the partial WebApi class, an internal delegate type for handlers that take a
 * message and an integer type.
 */
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR._2haoZP.Common
{
    partial class WebApi
    {
        /// <summary>
        /// The JObject argument is optional, so callers may leave it out and handlers then receive
        /// null.
        /// </summary>
        internal delegate void ReLoginEventHandler(string msg, int type, JObject data = null);
    }
}
