/*
 * Implements a small borderless dialog that edits one text value, checking it as a mobile number
 * or an email address according to EnumTextType. The caller sets Content, EnumTextType and Rid
 * before showing it; Load copies Content into the text box, and confirming writes the text back to
 * Content and sets DialogResult to OK only when it passes the check. For Email, each change of the
 * text rebuilds a suggestion list from the entries returned by EmailConfigRepository.GetEmailList
 * and shows it in a drop-down under the input box. WndProc closes that drop-down when the window
 * gets certain messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Upload;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class FrmEditInfo : DSkinForm
    {

        /// <summary>
        /// The list box and drop-down are created here so the text-changed handler and WndProc have
        /// non-null objects even before Load replaces them for the Email type.
        /// </summary>
        public FrmEditInfo()
        {

            InitializeComponent();
            this.listBox_Email = new DSkinListBox();
            this.dropEmail = new DSkinToolStripDropDown();
        }

        private DSkinListBox listBox_Email;
        private DSkinToolStripDropDown dropEmail;

        private string content;
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        EnumTextType _EnumTextType;
        public EnumTextType EnumTextType
        {
            get { return _EnumTextType; }
            set { _EnumTextType = value; }
        }

        /// <summary>
        /// Only passed on to SingleResume when the select-resume label is clicked.
        /// </summary>
        int _rid;
        public int Rid 
        {
            get { return _rid; }
            set { _rid = value; }
        }


        /// <summary>
        /// Underlines the select-resume label while the pointer is over it; MouseLeave restores the
        /// regular style.
        /// </summary>
        private void lb_selectResume_MouseEnter(object sender, EventArgs e)
        {
            this.lb_selectResume.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        private void lb_selectResume_MouseLeave(object sender, EventArgs e)
        {
            this.lb_selectResume.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        /// <summary>
        /// The value is copied to Content before validation, so a failed check still leaves the
        /// rejected text in Content; only DialogResult tells the caller whether it was accepted.
        /// Types other than Handset and Email, such as Place, are accepted without any check.
        /// </summary>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {

                Content = txt_name.Text;
                if (_EnumTextType == EnumTextType.Handset)
                {
                    if (!Config.IsHandset(content))
                    {
                        lbMsg.Visible = true;
                        lbMsg.Text = "请输入正确的手机号";
                        return;
                    }
                }
                else if (_EnumTextType == EnumTextType.Email)
                {
                    if (!Config.IsEmail(Content))
                    {
                        lbMsg.Visible = true;
                        lbMsg.Text = "请输入正确的邮箱格式";
                        return;
                    }
                }
                // Hides an earlier error message before the dialog returns OK.
                lbMsg.Visible = false;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is only logged, so the dialog stays open with DialogResult
                // unchanged.
                WebApi.Log("编辑文本框:" + ex.ToString());
            }
        }

        private void FrmEditInfo_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.DesignMode)
                {
                    return;
                }
                // This happens before the Email drop-down is built below, so any TextChanged it
                // raises still works with the list box and drop-down made in the constructor.
                this.txt_name.Text = content;

                switch (_EnumTextType)
                {
                    case EnumTextType.Handset:
                        break;
                    case EnumTextType.Email:
                        EmailConfigRepository emCfgRepository = new EmailConfigRepository();
                        List<string> list_Email = emCfgRepository.GetEmailList();

                        // Replaces the constructor's drop-down; AutoClose is off, so it closes
                        // only through Close calls in the item click, text change and WndProc
                        // handlers.
                        this.dropEmail = new DSkinToolStripDropDown();
                        this.dropEmail.AutoClose = false;
                        this.dropEmail.Width = this.base_Email.Width;
                        this.dropEmail.BackColor = Color.White;
                        // When GetEmailList returns null, the drop-down stays empty and the
                        // constructor's list box stays in listBox_Email.
                        if (list_Email != null)
                        {
                            this.listBox_Email = CreateEmailList(list_Email);
                            ToolStripControlHost tschost_box_receiver = new ToolStripControlHost(this.listBox_Email);
                            //dropEmail的边距，边线一定要设置，不然无法重叠效果。
                            tschost_box_receiver.Margin = this.dropEmail.Margin = this.dropEmail.Padding = tschost_box_receiver.Padding = tschost_box_receiver.Margin = Padding.Empty;
                            // The minimum height of 32 matches the per-item height used elsewhere,
                            // so an empty or one-item list still has one row of space.
                            this.dropEmail.MinimumSize = new Size(this.listBox_Email.Width, 32);
                            this.listBox_Email.MinimumSize = new Size(this.listBox_Email.Width, 32);
                            this.listBox_Email.MaximumSize = listBox_Email.Size;
                            this.listBox_Email.Location = Point.Empty;
                            this.listBox_Email.Dock = DockStyle.Fill;
                            this.dropEmail.Size = this.listBox_Email.Size;
                            this.dropEmail.DropShadowEnabled = false;//窗体阴影色也会出在该空间中，可以将该空间颜色设置为白色与其它地方衔接是一个小技巧
                            this.dropEmail.BorderColor = Color.White;
                            //在dropEmail中加入列表框
                            this.dropEmail.Items.Add(tschost_box_receiver);

                           
                        }

                        break;
                    case EnumTextType.Place:

                        break;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("编辑文本框:" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds a one-selection list box as wide as the input box, bound to the given strings
        /// through the tempDropDownList template; its height is 32 per item, so 5 entries give 160.
        /// Any exception is swallowed and the partly set up list box is still returned.
        /// </summary>
        private DSkinListBox CreateEmailList(List<string> list_Email)
        {
            DSkinListBox list_box = new DSkinListBox();
            try
            {
                list_box.Size = new Size(this.base_Email.Width, 300);
                list_box.SelectionMode = SelectionModes.One;
                list_box.MouseEnter += list_box_MouseEnter;

                list_box.ItemClick += list_box_ItemClick;
                list_box.Borders.AllWidth = 1;
                list_box.Borders.AllColor = ColorTranslator.FromHtml("#fff");
                list_box.Template = typeof(EVLAVAN.HR.Main.Template.tempDropDownList);
                list_box.DataSource = list_Email;
                list_box.DataBind();
                list_box.Height = list_box.Items.Count * 32;
            }
            catch { }
            return list_box;
        }

        private void list_box_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the clicked item's text into the input box and closes the drop-down; setting the
        /// text raises TextChanged again, which rebuilds the list.
        /// </summary>
        private void list_box_ItemClick(object sender, DSkin.Controls.ItemClickEventArgs e)
        {
            var content = e.Control as EVLAVAN.HR.Main.Template.tempDropDownList;
            this.txt_name.Text = content.Text;
            this.dropEmail.Close();
        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            try
            {
                switch (_EnumTextType)
                {
                    case EnumTextType.Handset:
                        break;
                    case EnumTextType.Email:
                        EmailConfigRepository emCfgRepository = new EmailConfigRepository();
                        List<string> list_Email = emCfgRepository.GetEmailList();
                        // The list is rebound on every keystroke, and both the list and drop-down
                        // heights are set to 32 per item, so two suggestions give 64.
                        if (!txt_name.Text.Contains("@"))
                        {
                            for (int i = 0; i < list_Email.Count; i++)
                            {
                                list_Email[i] = txt_name.Text.Trim() + "@" + list_Email[i];
                            }
                            if (this.listBox_Email == null)
                            {
                                this.listBox_Email = new DSkinListBox();
                            }
                            this.listBox_Email.DataSource = list_Email;
                            this.listBox_Email.DataBind();
                            this.listBox_Email.Height = this.listBox_Email.Items.Count * 32;
                            this.dropEmail.Height = this.listBox_Email.Items.Count * 32;
                        }
                        else {
                            for (int i = 0; i < list_Email.Count; i++)
                            {
                                list_Email[i] = txt_name.Text.Trim().Split('@')[0] + "@" + list_Email[i];
                            }
                            this.listBox_Email.DataSource = list_Email;
                            this.listBox_Email.DataBind();
                            this.listBox_Email.Height = this.listBox_Email.Items.Count * 32;
                            this.dropEmail.Height = this.listBox_Email.Items.Count * 32;
                        }

                        // The first suggestion is preselected and the drop-down is placed right
                        // below the input box in pnl_content coordinates, at the box's X and its Y
                        // plus its height.
                        if (this.listBox_Email.Items.Count > 0)
                        {
                            this.listBox_Email.SelectedItem = this.listBox_Email.Items[0];
                            this.dropEmail.Show(this.pnl_content, new Point(this.base_Email.Location.X, this.base_Email.Location.Y + this.base_Email.Height));
                        }
                        else
                        {
                            this.dropEmail.Close();
                        }

                        break;
                    case EnumTextType.Place:

                        break;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("编辑文本框:" + ex.ToString());
            }
        }

        /// <summary>
        /// Passes Rid with a null second argument to the shared SingleResume instance.
        /// </summary>
        private void lb_selectResume_Click(object sender, EventArgs e)
        {
            SingleResume sr = SingleResume.GetInstance();
            sr.Bind(this.Rid, null);
        }

        /// <summary>
        /// The base handler runs first, then the drop-down is closed on the two listed messages
        /// when its handle exists, it is visible and the message's LParam is not its handle; this
        /// is needed because AutoClose is turned off.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            int WM_NCLBUTTONDOWN = 528; //鼠标左键按下消息 
            int WM_ACTIVATE = 0x0006;   //窗口变为活动或非活动状态
            if ((m.Msg == WM_NCLBUTTONDOWN || m.Msg == WM_ACTIVATE) && dropEmail != null && (m.LParam != dropEmail.Handle && dropEmail.IsHandleCreated) && dropEmail.Visible)
            {
                dropEmail.Close();
            }
        }

    }
}
