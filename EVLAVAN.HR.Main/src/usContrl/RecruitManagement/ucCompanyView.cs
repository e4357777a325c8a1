/*
 * Shows one EmailCompany's contact, phone, name, address and introduction in the labels laid out
 * by the designer. Setting Company only stores the reference, so BindData must be called
 * afterwards to copy the fields into the labels.
 */
using DSkin.Controls;
using HtmlAgilityPack;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary>
    /// 企业详情页
    /// </summary>
    public partial class ucCompanyView : DSkinUserControl
    {
        EmailCompany _company;

       public EmailCompany Company
        {
            get
            {
                return _company;
            }
            set
            {
                _company = value;
            }
        }
        public ucCompanyView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// With no company set, the labels keep whatever text they already had, which at first is
        /// the designer placeholders.
        /// </summary>
        public void BindData()
        {
            if (_company!=null)
            {
                lb_CompanyName.Text = _company.name;
                lb_Contacts.Text = _company.contacts;
                lb_phone.Text = _company.tel;
                // The province, city and area codes are each looked up through StaticData.GetCity
                // and joined with addr without any separator.
                lb_address.Text = StaticData.GetCity(_company.province.ToString()) 
                    + StaticData.GetCity(_company.city.ToString())
                    +StaticData.GetCity(_company.area.ToString())
                    + _company.addr;
                lb_introduce.Text = Config.ReplaceHtmlTag( _company.introduce, 0);

            }
           
        }
        private string GetInnerText(string html)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);
            return doc.DocumentNode.InnerText;
        }
    }
}
