/*
 * Plain data holder with two string properties, autoupdatea and hrapp, each a get/set wrapper over
 * its own field with no checks.
 */
namespace EVLAVAN.HR.UpgradeUtil
{
    public class rspUpgradeXml
    {
        private string _autoupdatea;

        public string autoupdatea
        {
            get { return _autoupdatea; }
            set { _autoupdatea = value; }
        }

        private string _hrapp;

        public string hrapp
        {
            get { return _hrapp; }
            set { _hrapp = value; }
        }
    }
}
