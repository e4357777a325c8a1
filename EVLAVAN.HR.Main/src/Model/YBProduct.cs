/*
 * Data holders for priced items. ProductInformation carries the shared fields, and its two empty
 * subclasses reuse those fields unchanged as distinct types. QuotaModel adds integer flags, while
 * Product stands apart and holds only ids, a number and a type.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class ProductInformation
    {
        public int id { get; set; }

        public string name { get; set; }

        /// <summary>
        /// Prices use double, so sums of them can pick up binary rounding error.
        /// </summary>
        public double oriprice { get; set; }

        public double favprice { get; set; }

        public string son_name { get; set; }

        public int num { set; get; }
        public int type { get; set; }
        public int merchantid { get; set; }//商户ID
        public int cate { get; set; }//分类
        public string WIDout_trade_no { get; set; }//产品标识存本地

        public bool isCheck { set; get; }//是否选中
    }
    /// <summary>
    /// Adds no members, so only the type itself tells it apart from its base.
    /// </summary>
    public class SmsContentModel : ProductInformation
    {
    }
    //电话模型
    public class PhoneContentModel : ProductInformation
    {
    }

    public class QuotaModel : ProductInformation
    {
        /// <summary>
        /// Flags are stored as int rather than bool.
        /// </summary>
        public int is_fav { set; get; } //是否优惠
        public int param { set; get; }  //参数
        public int is_default { set; get; } //是否默认
    }

    public class Product
    {
        public int product_id { get; set; }
        public int merchantid { get; set; }
        public int number { get; set; }
        public int type { get; set; }
    }
}
