namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 三茅网推简历实体类
    /// </summary>
    public class Gidinfo
    {
        /// <summary>
        /// 企业批量投递,每次最大50份;多个简历Gid以英文逗号分隔（该方法仅企业开放）
        /// </summary>
        public string enterprise { get; set; }

        /// <summary>
        /// 简历投递时企直招Logo
        /// </summary>
        public string logo_url { get; set; }

        /// <summary>
        /// 0:默认该参数（仅显示企直招Logo）,1:投递时显示公司名称
        /// </summary>
        public string use_logo_coname { get; set; }
    }
}
