namespace EVLAVAN.HR.Main.Model.Robot
{
    public class RobotPushModel
    {
        public int id { get; set; }

        public string details { get; set; }

        public int link_type { get; set; }//0:不是跳转 1:web跳转 2:app跳转

        /// <summary>
        /// Read together with link_type; when link_type is 0 there is no jump.
        /// </summary>
        public string link_address { get; set; }

        public bool IsCustomPush { get; set; }
    }
}
