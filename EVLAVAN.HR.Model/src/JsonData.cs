/*
 * Plain holder pairing a method string with a param string.
 */
namespace EVLAVAN.HR.Model
{
    public class JsonData
    {
        public string method { get; set; }
        public string param { get; set; }
    }
}
