/*
 * Renders one selectable SMS package tile: a button showing a count, a unit and a formatted price
 * taken from a SmsContentModel. The model is stored in btn_sms.Tag, and each handler reads it back
 * from there into the smsContentModel field before acting. Because of that, the property setter
 * must run before hover, click or SetCheck. The model's isCheck flag chooses the button image and
 * label colours, and hover images change only while the tile is unselected. Clicking selects the
 * tile and raises SelectChange so a container can react.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cJxwT5Abi5ieaPFhYb;
using EVLAVAN.HR.Main.Model;
using btFy13pd5uf4WC4h18;
namespace EVLAVAN.HR.Main.usContrl.Sms {
    public partial class ucSms : DSkin.Controls.DSkinUserControl {
        public delegate void SelectChangeEventHandler(object sender, SmsContentModel sm);

        [Category("自定义")]
        [Description("选中改变时")]
        public event SelectChangeEventHandler SelectChange;

        private SmsContentModel smsContentModel;
        /// <summary>
        /// Assigning null leaves the labels as they were. Tag is set before SetCheck because
        /// SetCheck reads the model from Tag. SetCtrlLocation runs last so centring uses the new
        /// label widths.
        /// </summary>
        public SmsContentModel SmsContentModel { get => smsContentModel; set { smsContentModel = value; if (value != null) { btn_sms.Tag = smsContentModel; lb_num.Text = smsContentModel.num.ToString(); lb_price.Text = string.Format(kgbOBx7BanbFa22Hp9.ol99ukmDA(387410), smsContentModel.favprice.ToString()); SetCheck(smsContentModel.isCheck); SetCtrlLocation(); } } }

        public ucSms() {VGBw0HDkD6ecRxNgrT.e2boYPvzPvrrA(); components = null;
            InitializeComponent();
        }
        private void SetCtrlLocation() {
            // Centres the count and unit together, e.g. Width 150, lb_num 48, unit 22 gives
            // (150-48-22)/2 = 40.
            lb_num.Location = new Point((base.Width - lb_num.Width - lb_num_unit.Width) / 2, lb_num.Location.Y);
            // The unit overlaps the count by 4 pixels: 40+48-4 = 84.
            lb_num_unit.Location = new Point(lb_num.Location.X + lb_num.Width - 4, lb_num_unit.Location.Y);
            lb_price.Location = new Point((base.Width - lb_price.Width) / 2, lb_price.Location.Y);
        }

        private void btn_sms_MouseEnter(object sender, EventArgs e) {
            smsContentModel = btn_sms.Tag as SmsContentModel;
            if (smsContentModel != null && !smsContentModel.isCheck) {
                btn_sms.Image = Properties.Resources.pic_sms_recharge_hov;
            }
        }

        private void btn_sms_MouseLeave(object sender, EventArgs e) {
            smsContentModel = btn_sms.Tag as SmsContentModel;
            if (smsContentModel != null && !smsContentModel.isCheck) {
                btn_sms.Image = Properties.Resources.pic_sms_recharge_nor;
            }
        }

        /// <summary>
        /// Expects Tag to already hold a model. Unlike a click, this sets isCheck and the visuals
        /// in both directions, so a container can use it to clear other tiles.
        /// </summary>
        public void SetCheck(bool isCheck) {
            smsContentModel = btn_sms.Tag as SmsContentModel;
            if (isCheck) {
                smsContentModel.isCheck = true;
                btn_sms.Image = Properties.Resources.pic_sms_recharge_sel2;
                lb_num.ForeColor = ColorTranslator.FromHtml(kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
                lb_num_unit.ForeColor = ColorTranslator.FromHtml(kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
            } else {
                smsContentModel.isCheck = false;
                btn_sms.Image = Properties.Resources.pic_sms_recharge_nor;
                lb_num.ForeColor = ColorTranslator.FromHtml(kgbOBx7BanbFa22Hp9.ol99ukmDA(94826));
                lb_num_unit.ForeColor = ColorTranslator.FromHtml(kgbOBx7BanbFa22Hp9.ol99ukmDA(94826));
            }
            btn_sms.Tag = smsContentModel;
        }

        /// <summary>
        /// A click only selects and never deselects. An already-selected tile still raises
        /// SelectChange with its model. Exceptions are logged rather than rethrown.
        /// </summary>
        private void btn_sms_Click(object sender, EventArgs e) {
            try {
                smsContentModel = btn_sms.Tag as SmsContentModel;

                if (smsContentModel != null && !smsContentModel.isCheck) {
                    smsContentModel.isCheck = true;
                    btn_sms.Image = Properties.Resources.pic_sms_recharge_sel2;
                    lb_num.ForeColor = ColorTranslator.FromHtml(kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
                    lb_num_unit.ForeColor = ColorTranslator.FromHtml(kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
                }
                btn_sms.Tag = smsContentModel;
                if (SelectChange != null) {
                    SelectChange(sender, smsContentModel);
                }
            }
            catch (Exception ex) {
                 EVLAVAN.HR._2haoZP.Common.WebApi.Log(kgbOBx7BanbFa22Hp9.ol99ukmDA(430558) + ex.ToString());
            }
        }
    }
}
