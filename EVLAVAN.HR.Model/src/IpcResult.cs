/*
 * Plain result holder: a success flag plus string data and message.
 */
namespace EVLAVAN.HR.Model
{
    public class IpcResult
    {
        public bool result { get; set; }
        public string data { get; set; }
        public string msg { get; set; }
    }
}
