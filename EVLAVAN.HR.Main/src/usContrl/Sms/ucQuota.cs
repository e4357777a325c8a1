/*
 * Shows one selectable quota tile: a rounded 120x50 button with two overlaid labels that show a
 * number and a unit, both derived from a QuotaModel's son_name. The model travels in the button's
 * Tag, and each handler and SetCheck read it back from there into the shared quotaModel field
 * before acting. Selection lives in the model's isCheck flag: SetCheck sets or clears it, a click
 * only sets it, and hover swaps images only while it is false. Set AddQuota before QuotaModel,
 * then call SetCheck to change selection from outside.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl.Sms
{
    public class ucQuota : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// Kept in step with btn_quota.Tag: the handlers and SetCheck overwrite it from Tag, so the
        /// getter returns whatever model they last read.
        /// </summary>
        private QuotaModel quotaModel;
        /// <summary>
        /// The plan kind SetCheck uses to decide whether a checked tile stays enabled.
        /// </summary>
        private EnumAddQuota addQuota;
        private IContainer components = null;
        private DSkin.Controls.DSkinButton btn_quota;
        private DuiLabel lb_num;
        private DuiLabel lb_num_unit;

        public QuotaModel QuotaModel
        {
            get { return quotaModel; }
            set
            {
                quotaModel = value;
                if (value != null)
                {
                    // Tag is set first because SetCheck and the mouse handlers read the model from
                    // Tag, not from the field.
                    btn_quota.Tag = quotaModel;
                    lb_num.Text = Config.GetStringToNum(quotaModel.son_name).ToString();
                    lb_num_unit.Text = Config.GetStringToStr(quotaModel.son_name);
                    // Replaces the image and label colours left over from any earlier model.
                    SetCheck(quotaModel.isCheck);
                    // Runs after the texts are set so the auto-sized label widths are current.
                    SetCtrlLocation();
                }
            }
        }

        /// <summary>
        /// Set this before QuotaModel, since that setter calls SetCheck, which picks enabled or
        /// disabled from this value.
        /// </summary>
        public EnumAddQuota AddQuota { get => addQuota; set => addQuota = value; }

        /// <summary>
        /// The model argument is null when the button's Tag holds no QuotaModel, because the click
        /// handler raises the event regardless.
        /// </summary>
        [Category("自定义"), Description("选中改变时")]
        public event SelectChangeEventHandler SelectChange;
        public delegate void SelectChangeEventHandler(object sender, QuotaModel sm);
        public ucQuota()
        {
            InitializeComponent();
        }

        private void SetCtrlLocation()
        {
            // Centres number and unit as one block: width 120, number 48, unit 34 gives X = 19.
            lb_num.Location = new Point((Width - lb_num.Width - lb_num_unit.Width) / 2, lb_num.Location.Y);
            // The unit overlaps the number by 4 px; with the figures above, X = 63.
            lb_num_unit.Location = new Point(lb_num.Location.X + lb_num.Width - 4, lb_num_unit.Location.Y);
        }

        /// <summary>
        /// Picks the hover image from the favourite set when is_fav is 1 and from the regular set
        /// otherwise.
        /// </summary>
        private void btn_sms_MouseEnter(object sender, EventArgs e)
        {
            quotaModel = btn_quota.Tag as QuotaModel;
            if (quotaModel != null)
            {
                // Checked tiles ignore hover so the selected image stays.
                if (!quotaModel.isCheck)
                {
                    btn_quota.Image = quotaModel.is_fav == 1 ? Resources.btn_recharge_hov2 : Resources.btn_recharge_hov1;
                }
            }
        }

        /// <summary>
        /// Restores the matching normal image. A tile that becomes checked while the pointer is
        /// over it keeps its selected image when the pointer leaves.
        /// </summary>
        private void btn_sms_MouseLeave(object sender, EventArgs e)
        {
            quotaModel = btn_quota.Tag as QuotaModel;
            if (quotaModel != null)
            {
                if (!quotaModel.isCheck)
                {
                    btn_quota.Image = quotaModel.is_fav == 1 ? Resources.btn_recharge_nor2 : Resources.btn_recharge_nor1;
                }
            }
        }

        /// <summary>
        /// Clearing the check restores the normal image and the grey #333333 text but does not
        /// touch Enabled. A tile that an earlier check under another plan disabled therefore stays
        /// disabled.
        /// </summary>
        public void SetCheck(bool isCheck)
        {
            // Reads the model back from Tag, so Tag must already hold a QuotaModel; otherwise the
            // field becomes null and the next line throws.
            quotaModel = btn_quota.Tag as QuotaModel;
            if (isCheck)
            {
                // Only t3m and t12m leave the tile clickable; any other plan still marks it
                // checked with orange text but disables the button and shows the disabled image.
                if (addQuota == EnumAddQuota.t3m || addQuota == EnumAddQuota.t12m)
                {
                    quotaModel.isCheck = true;
                    btn_quota.Enabled = true;
                    btn_quota.Image = quotaModel.is_fav == 1 ? Resources.btn_recharge_sel2 : Resources.btn_recharge_sel1;
                    lb_num.ForeColor = ColorTranslator.FromHtml("#F1520E");
                    lb_num_unit.ForeColor = ColorTranslator.FromHtml("#F1520E");
                }
                else
                {
                    quotaModel.isCheck = true;
                    btn_quota.Enabled = false;
                    btn_quota.Image = Resources.btn_recharge_dis;
                    lb_num.ForeColor = ColorTranslator.FromHtml("#F1520E");
                    lb_num_unit.ForeColor = ColorTranslator.FromHtml("#F1520E");
                }
            }
            else
            {
                quotaModel.isCheck = false;
                btn_quota.Image = quotaModel.is_fav == 1 ? Resources.btn_recharge_nor2 : Resources.btn_recharge_nor1;
                lb_num.ForeColor = ColorTranslator.FromHtml("#333333");
                lb_num_unit.ForeColor = ColorTranslator.FromHtml("#333333");
            }
            // Writes the same model back, so Tag and the field refer to one object.
            btn_quota.Tag = quotaModel;
        }

        private void btn_sms_Click(object sender, EventArgs e)
        {
            try
            {
                quotaModel = btn_quota.Tag as QuotaModel;
                if (quotaModel != null)
                {
                    // A click only selects and never clears isCheck. SelectChange fires on every
                    // click, repeats included, with the inner button as sender.
                    if (!quotaModel.isCheck)
                    {
                        quotaModel.isCheck = true;
                        btn_quota.Image = quotaModel.is_fav == 1 ? Resources.btn_recharge_sel2 : Resources.btn_recharge_sel1;
                        lb_num.ForeColor = ColorTranslator.FromHtml("#F1520E");
                        lb_num_unit.ForeColor = ColorTranslator.FromHtml("#F1520E");
                    }
                }
                btn_quota.Tag = quotaModel;
                if (SelectChange != null)
                {
                    SelectChange(sender, quotaModel);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by a SelectChange subscriber, is logged and
                // swallowed, so a click never passes an error up to the caller.
                WebApi.Log("sm-->" + ex.ToString());
            }
        }

        /// <summary>
        /// btn_quota sits in Controls, so base.Dispose releases it along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button fills the whole control. Both labels are DirectUI children drawn on the
        /// button, so their locations are relative to it. Their Y offsets, 9 and 15, stay fixed;
        /// SetCtrlLocation recomputes only X, once real text has been set.
        /// </summary>
        private void InitializeComponent()
        {
            btn_quota = new DSkin.Controls.DSkinButton();
            lb_num = new DuiLabel();
            lb_num_unit = new DuiLabel();
            SuspendLayout();
            // 
            // btn_quota
            // 
            btn_quota.AdaptImage = true;
            btn_quota.BaseColor = Color.Transparent;
            btn_quota.ButtonBorderColor = Color.Gray;
            btn_quota.ButtonBorderWidth = 1;
            btn_quota.Cursor = Cursors.Hand;
            btn_quota.DialogResult = DialogResult.None;
            btn_quota.DUIControls.Add(lb_num);
            btn_quota.DUIControls.Add(lb_num_unit);
            btn_quota.HoverColor = Color.Empty;
            btn_quota.HoverImage = null;
            btn_quota.Image = Resources.btn_recharge_nor1;
            btn_quota.IsPureColor = true;
            btn_quota.Location = new Point(0, 0);
            btn_quota.Name = "btn_quota";
            btn_quota.NormalImage = null;
            btn_quota.PressColor = Color.Empty;
            btn_quota.PressedImage = null;
            btn_quota.Radius = 10;
            btn_quota.ShowButtonBorder = true;
            btn_quota.Size = new Size(120, 50);
            btn_quota.TabIndex = 0;
            btn_quota.TextAlign = ContentAlignment.MiddleCenter;
            btn_quota.TextPadding = 0;
            btn_quota.Click += new EventHandler(btn_sms_Click);
            btn_quota.MouseEnter += new EventHandler(btn_sms_MouseEnter);
            btn_quota.MouseLeave += new EventHandler(btn_sms_MouseLeave);
            // 
            // lb_num
            // 
            lb_num.AutoSize = true;
            lb_num.DesignModeCanResize = false;
            lb_num.Font = new Font(DefaultFont.FontFamily, 22f, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_num.ForeColor = Color.FromArgb(51, 51, 51);
            lb_num.Location = new Point(15, 9);
            lb_num.Name = "lb_num";
            lb_num.Size = new Size(48, 32);
            lb_num.Text = string.Empty;
            lb_num.Virtualization = true;
            // 
            // lb_num_unit
            // 
            lb_num_unit.AutoSize = true;
            lb_num_unit.DesignModeCanResize = false;
            lb_num_unit.Font = new Font(DefaultFont.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_num_unit.ForeColor = Color.FromArgb(51, 51, 51);
            lb_num_unit.Location = new Point(59, 15);
            lb_num_unit.Name = "lb_num_unit";
            lb_num_unit.Size = new Size(34, 21);
            lb_num_unit.Text = string.Empty;
            lb_num_unit.Virtualization = true;
            // 
            // ucQuota
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btn_quota);
            Name = "ucQuota";
            Size = new Size(120, 50);
            ResumeLayout(false);
        }
    }
}
