/*
 * Shows a dialog that edits the settings of a forwarded resume link: open or password access with
 * a hint, an expiry of 7, 15 or 30 days, whether the company name and logo are shown, whether
 * download is allowed, and which permission entries are ticked. The caller assigns frpost, frsData
 * and frcache. On Load the form measures isEncryption, then Initialization copies frpost into the
 * controls and CreateCheckBox builds one check box per entry of frsData.pri, four per row. The
 * layout handlers move and resize panels by fixed offsets and pick the form height from
 * publicHeight, privateHeight and logoCompanyHeight, which CreateCheckBox grows by 36 for each
 * extra row. On OK the choices are written back into frpost and the ticked ids into frcache, while
 * the permission button reloads the entry list through WebApi.GetPrivilege and rebuilds the boxes.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// After the dialog ends with OK, frpost holds every chosen setting and frcache.permission
    /// holds the same comma-joined id list, which the next CreateCheckBox uses instead of the
    /// incoming permission string.
    /// </summary>
    public class FrmForwardJurisdiction : FrmBaseForm
    {
        /// <summary>
        /// Form heights for the open link, the password link and any mode showing the company logo.
        /// CreateCheckBox adds 36 to each per extra row of permission boxes.
        /// </summary>
        int publicHeight = 510;

        int privateHeight = 600;

        int logoCompanyHeight = 670;
 
        /// <summary>
        /// Current expiry tag ("7", "15" or "30"). Initialization seeds it from frpost, the
        /// validity buttons replace it, and dSk_btnOK_Click copies it into frpost.expired.
        /// </summary>
        string expired;

        private ForwardResumePost _frpost;
        /// <summary>
        /// These public fields also back the properties below, so the field and the property reach
        /// the same object.
        /// </summary>
        public FrsumData _frsData;
        public ForwardResumeCache _frcache;

        /// <summary>
        /// The caller must set frpost, frsData and frcache before the form loads, because
        /// Initialization and CreateCheckBox dereference all three.
        /// </summary>
        public ForwardResumePost frpost { get { return _frpost; } set { _frpost = value; } }
        /// <summary>
        /// pri supplies the id and display name of each permission box, and gid_info.logo_url the
        /// logo address. dSk_btnquanxian_Click replaces pri while the form is open.
        /// </summary>
        public FrsumData frsData { get { return _frsData; } set { _frsData = value; } }//权限数据
        /// <summary>
        /// A null permission on the cache means no selection has been stored yet. dSk_btnOK_Click
        /// fills it.
        /// </summary>
        public ForwardResumeCache frcache { get { return _frcache; } set { _frcache = value; } }
        /// <summary>
        /// Typing colour for the two text boxes. It matches the ForeColor set in the designer.
        /// </summary>
        Color fontblack = Color.FromArgb(51, 51, 51);
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmForwardJurisdiction));
        public FrmForwardJurisdiction()
        {
            // Data-dependent setup runs in the Load handler instead, since the caller assigns
            // frpost, frsData and frcache only after construction.
            InitializeComponent();           
        }

        #region 改变文本框背景及输入框控制
        private void dSk_txtPwd_Enter(object sender, EventArgs e)
        {
            // Hides the placeholder label drawn inside the box while the user types.
            dSk_txtPwd.DUIControls["dui_lblPwd"].Visible = false;
            // Sets the typing colour again each time the box gets focus.
            dSk_txtPwd.ForeColor = fontblack;
        }

        private void dSk_txtPwd_Leave(object sender, EventArgs e)
        {
            // An empty box shows its placeholder again.
            if (string.IsNullOrEmpty(dSk_txtPwd.Text))
            {
                dSk_txtPwd.DUIControls["dui_lblPwd"].Visible = true;
                dSk_txtPwd.Text = "";
            }
        }

        private void dSk_txtPrompt_Enter(object sender, EventArgs e)
        {
            // Same placeholder handling as the password box, for the hint box.
            dSk_txtPrompt.DUIControls["dui_lblPrompt"].Visible = false;
            dSk_txtPrompt.ForeColor = fontblack;
        }

        private void dSk_txtPrompt_Leave(object sender, EventArgs e)
        {
            // An empty hint box shows its placeholder again.
            if (string.IsNullOrEmpty(dSk_txtPrompt.Text))
            {
                dSk_txtPrompt.DUIControls["dui_lblPrompt"].Visible = true;
                dSk_txtPrompt.Text = "";
            }
        }
        #endregion       

        /// <summary>
        /// 是否设置访问权限
        /// </summary>
        private void dSk_radioOpen_Click(object sender, EventArgs e)
        {
            // AutoCheck is off, so this handler sets Checked itself. Clicking the option already
            // chosen changes nothing, so the panel offsets are never applied twice.
            if (dSk_radioOpen.Checked)
            {
                return;
            }
            else
            {
                // When the logo option is on, the branch below replaces this height with
                // logoCompanyHeight.
                this.Height = publicHeight;
                dSk_radioOpen.Checked = true;

                // Hiding the password panel goes with moving everything below it up by
                // isEncryption.
                dSk_PanelPwd.Visible = false;

                // 289 is the design position of this line. With more than one row it moves down by
                // y, which CreateCheckBox leaves at 36 in that case.
                dSk_lblLine.Location = lineCount > 1 ? new Point(dSk_lblLine.Location.X, 289+y) : new Point(dSk_lblLine.Location.X, 289);//原位置 y 289
                
                // Switching back to an open link always resets the expiry to 30 days.
                dSk_Radio7Validity_Click(this.dSk_Radio30Validity,null);                          

                // Both branches move the logo panel up and shrink the encryption panel by
                // isEncryption, so a 306-high panel goes back to its design height of 216 when
                // isEncryption is 90. Only the branch without the logo also shrinks
                // pnl_modify_tag.
                if (dSk_radioLogo.Checked)
                {
                    dSk_PanelCompanyNameLogo.Location = new Point(dSk_PanelCompanyNameLogo.Location.X, dSk_PanelCompanyNameLogo.Location.Y - isEncryption);
                    this.Height = logoCompanyHeight;
                    dSk_PanelEncryption.Height =dSk_PanelEncryption.Height - isEncryption;
                }
                else
                {
                    dSk_PanelCompanyNameLogo.Location = new Point(dSk_PanelCompanyNameLogo.Location.X, dSk_PanelCompanyNameLogo.Location.Y - isEncryption);
                    pnl_modify_tag.Height = pnl_modify_tag.Height- isEncryption ;
                    dSk_PanelEncryption.Height =dSk_PanelEncryption.Height- isEncryption;                   
                }  

                // The settings panel and its divider move up by the same offset. dSk_lblLine is
                // placed at an absolute position above rather than moved back.
                dSk_PanelSetting.Location = new Point(dSk_PanelSetting.Location.X, dSk_PanelSetting.Location.Y - isEncryption);
                dSk_SettingLine.Location = new Point(dSk_SettingLine.Location.X, dSk_SettingLine.Location.Y - isEncryption);
            }
        }
        
        /// <summary>
        /// Every offset that dSk_radioOpen_Click subtracts is added back here, so the two handlers
        /// must stay in step.
        /// </summary>
        private void dSk_RadioEncryption_Click(object sender, EventArgs e)
        {
            if (dSk_RadioEncryption.Checked)
            {
                return;
            }
            else
            {
                // With the logo on, the branch below raises the height to logoCompanyHeight.
                this.Height = privateHeight;
                dSk_RadioEncryption.Checked = true;
                dSk_PanelPwd.Visible = true;
                // The settings panel moves down first to make room for the now visible password
                // panel.
                dSk_PanelSetting.Location = new Point(dSk_PanelSetting.Location.X, dSk_PanelSetting.Location.Y + isEncryption);

                // CheckState here and Checked in dSk_radioOpen_Click read the same state of the
                // logo box.
                if (dSk_radioLogo.CheckState == CheckState.Checked)
                {
                    dSk_PanelCompanyNameLogo.Location = new Point(dSk_PanelCompanyNameLogo.Location.X, dSk_PanelCompanyNameLogo.Location.Y + isEncryption);
                    dSk_PanelEncryption.Height = dSk_PanelEncryption.Height+ isEncryption;                  
                    this.Height = logoCompanyHeight;
                }
                else
                {
                    // Without the logo, the scrolling container pnl_modify_tag also grows, which
                    // mirrors the shrink in dSk_radioOpen_Click.
                    dSk_PanelCompanyNameLogo.Location = new Point(dSk_PanelCompanyNameLogo.Location.X, dSk_PanelCompanyNameLogo.Location.Y + isEncryption);
                    pnl_modify_tag.Height = pnl_modify_tag.Height + isEncryption ;
                    dSk_PanelEncryption.Height = dSk_PanelEncryption.Height+ isEncryption ;
                    this.Height = privateHeight;
                }

                dSk_SettingLine.Location = new Point(dSk_SettingLine.Location.X, dSk_SettingLine.Location.Y + isEncryption);
                // dSk_lblLine moves relative to its current place, while dSk_radioOpen_Click puts
                // it back at 289 or 289 + y.
                dSk_lblLine.Location = new Point(dSk_lblLine.Location.X, dSk_lblLine.Location.Y + isEncryption);

                // Initialization calls this with null args so a loaded expiry is kept. A real
                // click resets the expiry to 30 days.
                if (e!=null)
                {
                    dSk_Radio7Validity_Click(this.dSk_Radio30Validity,null);
                }
            }
        }
        /// <summary>
        /// Vertical distance the lower panels shift when the password panel is shown or hidden. It
        /// stays 0 until the form loads.
        /// </summary>
        int isEncryption = 0;//控件开启加密所有距离
        private void dSk_radioLogo_Click(object sender, EventArgs e)
        {
            DSkinCheckBox clickDSK_radioLogo = (DSkinCheckBox)sender;
            // AutoCheck is off, so the box toggles itself here. Its previous state decides whether
            // the company name and logo height is added or removed.
            if (clickDSK_radioLogo.Checked)//close
            {
                // Turning the option off leaves dSk_PanelCompanyNameLogo.Visible unchanged; only
                // the panel and form heights shrink.
                clickDSK_radioLogo.CheckState = CheckState.Unchecked;
                if (!dSk_RadioEncryption.Checked)
                {
                    // 216 is the design height of the encryption panel.
                    dSk_PanelEncryption.Height = 216;
                    // Without a password, pnl_modify_tag shrinks by the full logo panel height,
                    // which is 160 at design size.
                    pnl_modify_tag.Height = pnl_modify_tag.Height - dSk_PanelCompanyNameLogo.Height;
                    this.Height = publicHeight;
                }
                else
                {
                    // With a password, pnl_modify_tag shrinks by a fixed 70 while the encryption
                    // panel shrinks by the logo panel height. Turning the option on adds the same
                    // amounts back.
                    pnl_modify_tag.Height = pnl_modify_tag.Height - 70 ;
                    dSk_PanelEncryption.Height = dSk_PanelEncryption.Height - dSk_PanelCompanyNameLogo.Height;
                    this.Height = privateHeight;
                }
            }
            else
            {
                clickDSK_radioLogo.CheckState = CheckState.Checked;
                // The logo panel starts hidden in the designer and becomes visible the first time
                // the option is turned on.
                dSk_PanelCompanyNameLogo.Visible = true;
                this.Height = logoCompanyHeight;
                if (!dSk_RadioEncryption.Checked)
                {
                    pnl_modify_tag.Height = pnl_modify_tag.Height + dSk_PanelCompanyNameLogo.Height;
                    // Without a password, both containers grow by the logo panel height, for
                    // example by 160 each at design size.
                    dSk_PanelEncryption.Height = dSk_PanelEncryption.Height + dSk_PanelCompanyNameLogo.Height;
                }
                else
                {
                    dSk_PanelEncryption.Height = dSk_PanelEncryption.Height + dSk_PanelCompanyNameLogo.Height;
                    pnl_modify_tag.Height = pnl_modify_tag.Height + 70;
                }
            }
        }   
               
        private void dSk_Radio_Click(object sender, EventArgs e)
        {
            // AutoCheck is off on the generated boxes, so the click toggles the state here.
            DSkinCheckBox clickDSK_Radio = (DSkinCheckBox)sender;
            if (clickDSK_Radio.Checked)//close
            {
                clickDSK_Radio.CheckState = CheckState.Unchecked;
            }
            else
            {
                clickDSK_Radio.CheckState = CheckState.Checked;
            }
        }

        private void dSk_btnCanel_Click(object sender, EventArgs e)
        {         
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void dSk_btnOK_Click(object sender, EventArgs e)
        {
            if (dSk_RadioEncryption.Checked)
            {
                // A blank or whitespace-only password keeps the dialog open. A non-blank password
                // is stored as typed, without trimming.
                if (string.IsNullOrEmpty(dSk_txtPwd.Text.Trim()))
                {
                    dSk_lblPrompt.Text = "";
                    return;
                }
                frpost.password = dSk_txtPwd.Text;
                frpost.reminder = dSk_txtPrompt.Text;
            }
            else
            {
                // An open link clears any password and hint that frpost brought in.
                frpost.password = "";
                frpost.reminder = "";
            }
            // The list is rebuilt from scratch on each OK, so earlier values never remain.
            frpost.permission = "";
            // Every control here is cast to DSkinCheckBox, and CreateCheckBox fills this panel
            // only with such boxes. Ticked ids are joined with commas, such as "a,b". With none
            // ticked, the list is empty.
            foreach (Control cState in dSk_PanelGenerate.Controls)
            {
                DSkinCheckBox dSkClick = (DSkinCheckBox)cState;
                if (dSkClick.Checked)
                {
                    frpost.permission += dSkClick.Tag + ",";
                }
            }
            frpost.permission = frpost.permission.TrimEnd(',');
            // This is the last expiry chosen, or the one Initialization loaded if no validity
            // button was clicked.
            frpost.expired = expired;

            // "1" shows the company name and logo, and "2" hides them.
            frpost.use_logo_coname = dSk_radioLogo.Checked ? "1" : "2";
            // The company name is read from the inner text box, which the designer limits to 25
            // characters.
            frpost.company_name = dSk_txtInsideCompanyName.Text;
            // This overwrites what dSk_RadioDownResume_Click stored, so after OK the value is 1
            // when the box is ticked and 0 when it is not.
            frpost.download_resume = dSk_RadioDownResume.Checked?1:0;

            // Copying the list into the cache makes the next CreateCheckBox use it as-is.
            frcache.permission = frpost.permission;
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Copies frpost into the controls in a fixed order: expiry, password layout, logo option,
        /// logo image, company name, download flag, then the permission boxes. It needs
        /// isEncryption set first.
        /// </summary>
        private void Initialization()//对数据处理
        {
            if (frpost.expired == "7")
            {
                dSk_Radio7Validity.Checked = true;
            }
            else if (frpost.expired == "15")
            {
                dSk_Radio15Validity.Checked = true;
            }
            else if (frpost.expired == "30")
            {
                dSk_Radio30Validity.Checked = true;
            }
            else
            {
                // Any expiry other than 7, 15 or 30, including null, falls back to 30 days.
                frpost.expired = "30";
                dSk_Radio30Validity.Checked = true;
            }
            // Seeding the field means OK keeps the loaded expiry even when the user clicks no
            // validity button.
            expired = frpost.expired;

            // A stored password or hint switches to the password layout. The null args keep the
            // expiry just loaded.
            if (!string.IsNullOrEmpty(frpost.password) || !string.IsNullOrEmpty(frpost.reminder))
            {
                if (!string.IsNullOrEmpty(frpost.password))
                {
                    dSk_txtPwd.DUIControls["dui_lblPwd"].Visible = false;
                    dSk_txtPwd.Text = frpost.password;
                }
                if (!string.IsNullOrEmpty(frpost.reminder))
                {
                    dSk_txtPrompt.DUIControls["dui_lblPrompt"].Visible = false;
                    dSk_txtPrompt.Text = frpost.reminder;
                }
                dSk_RadioEncryption_Click(dSk_RadioEncryption, null);
            }

            if (frpost.use_logo_coname == "1")
            {
                // The logo box starts unchecked, so this call toggles it on and adds its height.
                dSk_radioLogo_Click(dSk_radioLogo, new EventArgs());
            }
            // frsData.gid_info must be non-null here, because logo_url is read without a check.
            if (!string.IsNullOrEmpty(frsData.gid_info.logo_url))
            {
                // The logo is downloaded only when the picture is still empty. Any failure leaves
                // it empty and the dialog opens anyway.
                if (this.dSk_PicCompanyLogo.Image == null)
                {
                    try
                    {
                        // The client is disposed by the using block once the image has been read.
                        using (var httpClient = new HPHttpClient(frsData.gid_info.logo_url))
                        {
                            this.dSk_PicCompanyLogo.Image = httpClient.GetImage();
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            dSk_txtInsideCompanyName.Text = frpost.company_name;
            // The box is set directly, so dSk_RadioDownResume_Click does not run and
            // frpost.download_resume is left as loaded.
            dSk_RadioDownResume.Checked =(frpost.download_resume==1 ? true : false);
            // isFirst is true, so the shrink branch for a shorter list is skipped on the first
            // build.
            CreateCheckBox(true);
        }

        /// <summary>
        /// Layout cursors shared by CreateCheckBox. dSk_radioOpen_Click also reads y and lineCount
        /// to place dSk_lblLine.
        /// </summary>
        int x = 90;
        /// <summary>
        /// After CreateCheckBox, y is 36 when there are at least five entries and 0 otherwise,
        /// because the first-row steps multiply it by index 0.
        /// </summary>
        int y = 0;
        /// <summary>
        /// Row count from the last CreateCheckBox. It starts at 1 so dSk_radioOpen_Click uses the
        /// single-row line position before any boxes exist.
        /// </summary>
        double lineCount = 1;
        private void CreateCheckBox(bool isFirst)
        {
            x = 90;
            y = 36;
            // Four entries fit per row, so the row count is the entry count divided by 4, rounded
            // up. Nine entries give 3 rows and zero entries give 0.
            lineCount = Math.Ceiling(Convert.ToDouble(frsData.pri.Count) / 4);
            if (lineCount > 1)
            {

                // Only the first growth past one row moves the encryption panel and enlarges the
                // form. A panel taller than 25 has already been laid out for several rows.
                if (dSk_PanelGenerate.Height <= 25)
                {
                    dSk_PanelEncryption.Location = new Point(dSk_PanelEncryption.Location.X, dSk_PanelEncryption.Location.Y + y);
                    // The form grows by 40 while pnl_modify_tag grows by y, which is 36 at this
                    // point.
                    this.Height += 40;
                    pnl_modify_tag.Height += y;
                }
                privateHeight += y;
                publicHeight += y;
                logoCompanyHeight += y;
            }
            else if (lineCount == 1 && !isFirst)
            {
                // Existing boxes are counted before the Clear below. That way, a drop from more
                // than one row to a single row can take back the extra row spacing.
                int controlDSK = 0;
                foreach (Control cState in dSk_PanelGenerate.Controls)
                {
                    if (cState is DSkinCheckBox)
                    {
                        controlDSK++;
                    }
                }
                // For example, with 6 boxes shown and a new list of 3 entries, both tests pass and
                // the extra row is taken back. With 4 boxes and 3 entries, nothing shrinks.
                if (frsData.pri.Count < controlDSK && controlDSK > 4)
                {

                    privateHeight -= y;
                    publicHeight -= y;
                    logoCompanyHeight -= y;
                    dSk_PanelEncryption.Location = new Point(dSk_PanelEncryption.Location.X, dSk_PanelEncryption.Location.Y - y);
                    // The form height comes from the base values rather than the height fields:
                    // 510 for an open link without the logo, 670 whenever the logo is on, and 600
                    // for a password link without it.
                    if (dSk_radioOpen.Checked && !dSk_radioLogo.Checked)
                    {
                        this.Height = 510;
                    }
                    else if (!dSk_radioOpen.Checked && dSk_radioLogo.Checked)
                    {
                        this.Height = 670;
                    }
                    else if (dSk_radioOpen.Checked && dSk_radioLogo.Checked)
                    {
                        this.Height = 670;
                    }
                    else
                    {
                        this.Height = 600;
                    }
                    // pnl_modify_tag gives back the 36 it gained when the list first grew past one
                    // row.
                    pnl_modify_tag.Height = pnl_modify_tag.Height - y;


                }

            }
            int i = 0;
            int i2 = 0;
            // The old boxes are removed before the new set is built, so the panel holds only boxes
            // for the current list, which dSk_btnOK_Click relies on.
            dSk_PanelGenerate.Controls.Clear();
            if (frsData != null && frsData.pri != null)//循环生成CheckBox控件
            {
                // With no cached selection, that one named entry is removed from the incoming
                // permission list, so its box starts unticked. Once OK has stored a selection in
                // the cache, the cached list is used unchanged.
                if (frcache.permission == null)//对权限进行控制
                {
                    frpost.permission = frpost.permission.Replace("临时查看/下载邮箱简历,", "").Replace(",临时查看/下载邮箱简历", "").Replace("临时查看/下载邮箱简历", "");
                }
                else
                {
                    frpost.permission = frcache.permission;
                }
                string[] sArrpost = frpost.permission.Split(',');
                for (i = 0; i < frsData.pri.Count; i++)
                {
                    DSkinCheckBox states = new DSkinCheckBox();//CheckBox实例
                    states.AutoCheck = false;//是否为自动选取值（每次点击）
                    states.CheckAlign = ContentAlignment.MiddleLeft;//为ContentAlignment枚举值之一
                    // Every box starts ticked. The id test below unticks it, and it has to stay
                    // after the CheckState assignment so that assignment does not override it.
                    states.Checked = true;


                    states.CheckedNormal = Resources.pic_checkBox_sel;
                    states.CheckFlagColor = Color.Transparent;
                    states.CheckFlagColorDisabled = Color.Transparent;
                    states.CheckRectBackColorDisabled = Color.Transparent;
                    states.CheckRectBackColorHighLight = Color.Transparent;
                    states.CheckRectBackColorNormal = Color.Transparent;
                    states.CheckRectBackColorPressed = Color.Transparent;
                    states.CheckRectColor = Color.Transparent;
                    states.CheckRectColorDisabled = Color.Transparent;

                    states.CheckRectWidth = 16;
                    states.CheckState = System.Windows.Forms.CheckState.Checked;
                    states.Cursor = System.Windows.Forms.Cursors.Hand;
                    states.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                    states.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
                    states.InnerPaddingWidth = 2;
                    states.InnerRectInflate = 4;
                    // Names and tab order follow the index in frsData.pri.
                    states.Name = "dSk_RadioState" + i;
                    states.SpaceBetweenCheckMarkAndText = 3;

                    states.TabIndex = i;
                    states.Text = frsData.pri[i].name;
                    // A box starts ticked only when its id appears in the comma-split permission
                    // list. The Tag keeps the id so OK can rebuild the list.
                    if (!sArrpost.Any(s => s == frsData.pri[i].id))//未找到相关权限
                    {
                        states.Checked = false;
                    }
                    states.Tag = frsData.pri[i].id;

                    states.TextColorDisabled = System.Drawing.Color.Gray;
                    states.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
                    states.UncheckedNormal = Resources.pic_checkBox_nor;
                    states.UncheckedHover = Resources.pic_checkBox_hov;
                    // AutoCheck is off, so this handler is what toggles the box when clicked.
                    states.Click += new System.EventHandler(this.dSk_Radio_Click);

                    // A new row starts at every fourth entry. The first row holds indices 0 to 3,
                    // and each later row start adds 36 to all three form heights.
                    if (i > 0 && i % 4 == 0)
                    {
                        x = 32;
                        y = 36;
                        // i2 is the zero-based row index. Index 8 starts the third row at (32, 72)
                        // and grows the panel to 133.
                        i2++;

                        privateHeight += 36;
                        publicHeight += 36;
                        logoCompanyHeight += 36;
                    }

                    if (i >= 4)
                    {
                        // From the second row on, y is multiplied by the row index. In row two,
                        // index 4 sits at (32, 36) and index 5 at (122, 36), and the panel grows
                        // to 25 + 36 * (row index + 1), which is 97.
                        states.Location = new Point(x, i2 * y);

                        // Each later box in the row sits 90 to the right of the previous one.
                        x += 90;
                        dSk_PanelGenerate.Size = new Size(dSk_PanelGenerate.Size.Width, 25 + y * (1 + i2));
                    }
                    else
                    {
                        //每行只可容纳四个
                        dSk_PanelGenerate.Height = 25 - y * (1 + i2);
                        // First-row entries sit at x = i * 90 + 32 (32, 122, 212, 302) and y = 0,
                        // because y drops to 0 at index 0. Resetting the three heights here means
                        // that after the loop each one is its base plus 36 per extra row. Nine
                        // entries give three rows and a password height of 672.
                        x = i * 90 + 32;
                        y = i * y;
                        states.Location = new Point(x, y);
                        privateHeight = 600;
                        publicHeight = 510;
                        logoCompanyHeight = 670;
                    }

                    dSk_PanelGenerate.Controls.Add(states);
                }
            }
        }

        /// <summary>
        /// 单选选择 响应方法
        /// </summary>
        private void dSk_Radio7Validity_Click(object sender, EventArgs e)
        {
            // All three expiry buttons share this handler, and the button's Tag ("7", "15" or
            // "30") becomes the expiry. Code also calls it with a button and null args to force a
            // value.
            DSkinRadioButton dSkButton = (sender as DSkinRadioButton);
            // The Tag values are set in the designer. A button without a Tag would throw here.
            expired = dSkButton.Tag.ToString();
            dSkButton.Checked = true;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FrmForwardJurisdiction_Load(object sender, EventArgs e)
        {
            ScrollbarManage.SetScrollBar(this.pnl_modify_tag);
            // This offset must be set before Initialization, because switching to the password
            // layout there moves panels by it. With the password panel's design height of 70, it
            // comes to 90.
            isEncryption = dSk_PanelPwd.Height + 20;
            // Initialization may switch to the password layout, which shifts panels by the
            // isEncryption set just above.
            Initialization();
        }
        private void dSK_lblSampleGraph_Click(object sender, EventArgs e)
        {
            FrmForeardCompanyLogoView f = new FrmForeardCompanyLogoView();
            // ShowDialog does not dispose the form, so it is disposed here.
            f.ShowDialog(this);
            f.Dispose();
        }
        /// <summary>
        /// 禁止下载简历选项
        /// </summary>
        private void dSk_RadioDownResume_Click(object sender, EventArgs e)
        {
            dSk_RadioDownResume.Checked = dSk_RadioDownResume.Checked ? false : true;
            // The value stored here is 0 when ticked. After OK it is replaced by dSk_btnOK_Click;
            // after Cancel it stays in frpost as written here.
            frpost.download_resume = dSk_RadioDownResume.Checked?0:1;
        }

        private void dSk_btnquanxian_Click(object sender, EventArgs e)
        {
            PermissionForm frm = new PermissionForm();
            // The list is reloaded after the permission form closes, whatever result that form
            // returned.
            frm.ShowDialog(this);
            frm.Dispose();
            // After the permission form closes, the list is reloaded from the "Data" field of the
            // privilege reply and the boxes are rebuilt. isFirst is false so the row spacing can
            // also shrink.
            frsData.pri = Config.JSONStringToT<List<Pri>>(WebApi.GetPrivilege()["Data"].ToString());
            CreateCheckBox(false);
            this.Refresh();
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the design layout. dSk_PanelGenerate starts 25 high, dSk_PanelEncryption 216,
        /// dSk_PanelPwd 70 and hidden, dSk_PanelCompanyNameLogo 160 and hidden, and the client area
        /// 560 by 510. The handlers above change these sizes at run time, and the designer wires
        /// every click, focus and Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmForwardJurisdiction));
            dSk_Panel = new DSkinPanel();
            dSk_RadioDownResume = new DSkinRadioButton();
            dSk_lblLine = new DSkinLabel();
            dSkinRadioButton4 = new DSkinRadioButton();
            dSkinLabel3 = new DSkinLabel();
            dSk_btnquanxian = new SmButton();
            dSkinLabel2 = new DSkinLabel();
            dSkinLabel1 = new DSkinLabel();
            dSk_PanelFooter = new DSkinPanel();
            dSk_lblFootLine = new DSkinLabel();
            dSk_btnOK = new SmButton();
            dSk_btnCanel = new SmButton();
            dSk_PanelEncryption = new DSkinPanel();
            dSk_PanelCompanyNameLogo = new DSkinPanel();
            dSk_PicCompanyLogo = new DSkinPictureBox();
            dSkinLabel12 = new DSkinLabel();
            dSkinLabel11 = new DSkinLabel();
            dSk_txtInsideCompanyName = new DSkinTextBox();
            dSk_txtOutCompanyName = new DSkinTextBox();
            dSkinLabel10 = new DSkinLabel();
            dSkinLabel9 = new DSkinLabel();
            dSk_SettingLine = new DSkinPictureBox();
            dSk_PicLine = new DSkinPictureBox();
            dSkinLabel4 = new DSkinLabel();
            dSkinLabel5 = new DSkinLabel();
            dSk_PanelSetting = new DSkinPanel();
            dSkinPanel1 = new DSkinPanel();
            dSk_radioLogo = new DSkinRadioButton();
            dSK_lblSampleGraph = new DSkinLabel();
            dSkinLabel8 = new DSkinLabel();
            dSk_Radio30Validity = new DSkinRadioButton();
            dSk_Radio15Validity = new DSkinRadioButton();
            dSk_Radio7Validity = new DSkinRadioButton();
            dSkinLabel36 = new DSkinLabel();
            dSk_RadioEncryption = new DSkinRadioButton();
            dSk_PanelPwd = new DSkinPanel();
            dSk_txtPrompt = new DSkinTextBox();
            dui_lblPrompt = new DuiLabel();
            dSkinLabel19 = new DSkinLabel();
            dSk_lblPrompt = new DSkinLabel();
            dSk_txtPwd = new DSkinTextBox();
            dui_lblPwd = new DuiLabel();
            dSkinLabel7 = new DSkinLabel();
            dSkinLabel29 = new DSkinLabel();
            dSkinLabel28 = new DSkinLabel();
            dSkinLabel6 = new DSkinLabel();
            dSk_radioOpen = new DSkinRadioButton();
            pnl_modify_tag = new DSkinNewPanel();
            dSk_PanelGenerate = new DSkinPanel();
            dSk_Panel.SuspendLayout();
            dSk_PanelFooter.SuspendLayout();
            dSk_PanelEncryption.SuspendLayout();
            dSk_PanelCompanyNameLogo.SuspendLayout();
            dSk_PanelSetting.SuspendLayout();
            dSkinPanel1.SuspendLayout();
            dSk_PanelPwd.SuspendLayout();
            pnl_modify_tag.SuspendLayout();
            SuspendLayout();
            // 
            // dSk_Panel
            // 
            dSk_Panel.BackColor = Color.Transparent;
            dSk_Panel.Controls.Add(dSk_RadioDownResume);
            dSk_Panel.Controls.Add(dSk_lblLine);
            dSk_Panel.Controls.Add(dSkinRadioButton4);
            dSk_Panel.Controls.Add(dSkinLabel3);
            dSk_Panel.Controls.Add(dSk_btnquanxian);
            dSk_Panel.Controls.Add(dSkinLabel2);
            dSk_Panel.Controls.Add(dSkinLabel1);
            dSk_Panel.Dock = DockStyle.Top;
            dSk_Panel.Location = new Point(0, 0);
            dSk_Panel.Name = "dSk_Panel";
            dSk_Panel.RightBottom = (Image)resources.GetObject("dSk_Panel.RightBottom");
            dSk_Panel.Size = new Size(552, 135);
            dSk_Panel.TabIndex = 0;
            dSk_Panel.Text = "dSkinPanel1";
            // 
            // dSk_RadioDownResume
            // 
            dSk_RadioDownResume.AutoCheck = false;
            dSk_RadioDownResume.CheckAlign = ContentAlignment.MiddleLeft;
            dSk_RadioDownResume.Checked = false;
            dSk_RadioDownResume.CheckedHover = Resources.btn_rb_sel_2x;
            dSk_RadioDownResume.CheckedNormal = Resources.btn_rb_sel_2x;
            dSk_RadioDownResume.CheckedPressed = Resources.btn_rb_sel_2x;
            dSk_RadioDownResume.CheckFlagColor = Color.Transparent;
            dSk_RadioDownResume.CheckFlagColorDisabled = Color.Transparent;
            dSk_RadioDownResume.CheckRectBackColorDisabled = Color.Transparent;
            dSk_RadioDownResume.CheckRectBackColorHighLight = Color.Transparent;
            dSk_RadioDownResume.CheckRectBackColorNormal = Color.Transparent;
            dSk_RadioDownResume.CheckRectBackColorPressed = Color.Transparent;
            dSk_RadioDownResume.CheckRectColor = Color.Transparent;
            dSk_RadioDownResume.CheckRectColorDisabled = Color.Transparent;
            dSk_RadioDownResume.CheckRectWidth = 16;
            dSk_RadioDownResume.CheckState = CheckState.Unchecked;
            dSk_RadioDownResume.Cursor = Cursors.Hand;
            dSk_RadioDownResume.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_RadioDownResume.ForeColor = Color.FromArgb(102, 102, 102);
            dSk_RadioDownResume.InnerPaddingWidth = 2;
            dSk_RadioDownResume.InnerRectInflate = 4;
            dSk_RadioDownResume.Location = new Point(124, 68);
            dSk_RadioDownResume.Name = "dSk_RadioDownResume";
            dSk_RadioDownResume.Size = new Size(139, 21);
            dSk_RadioDownResume.SpaceBetweenCheckMarkAndText = 3;
            dSk_RadioDownResume.TabIndex = 184;
            dSk_RadioDownResume.Text = "";
            dSk_RadioDownResume.TextColorDisabled = Color.Gray;
            dSk_RadioDownResume.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            dSk_RadioDownResume.UncheckedHover = Resources.btn_rb_nor_2x;
            dSk_RadioDownResume.UncheckedNormal = Resources.btn_rb_nor_2x;
            dSk_RadioDownResume.UncheckedPressed = Resources.btn_rb_nor_2x;
            dSk_RadioDownResume.Click += new EventHandler(dSk_RadioDownResume_Click);
            // 
            // dSk_lblLine
            // 
            dSk_lblLine.BackColor = Color.FromArgb(248, 249, 251);
            dSk_lblLine.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSk_lblLine.ForeColor = Color.FromArgb(248, 249, 251);
            dSk_lblLine.Location = new Point(34, 289);
            dSk_lblLine.Name = "dSk_lblLine";
            dSk_lblLine.Size = new Size(495, 1);
            dSk_lblLine.TabIndex = 183;
            // 
            // dSkinRadioButton4
            // 
            dSkinRadioButton4.AutoCheck = false;
            dSkinRadioButton4.CheckAlign = ContentAlignment.MiddleLeft;
            dSkinRadioButton4.Checked = false;
            dSkinRadioButton4.CheckedNormal = Resources.btn_rb_sel_2x;
            dSkinRadioButton4.CheckFlagColor = Color.Transparent;
            dSkinRadioButton4.CheckFlagColorDisabled = Color.Transparent;
            dSkinRadioButton4.CheckRectBackColorDisabled = Color.Transparent;
            dSkinRadioButton4.CheckRectBackColorHighLight = Color.Transparent;
            dSkinRadioButton4.CheckRectBackColorNormal = Color.Transparent;
            dSkinRadioButton4.CheckRectBackColorPressed = Color.Transparent;
            dSkinRadioButton4.CheckRectColor = Color.Transparent;
            dSkinRadioButton4.CheckRectColorDisabled = Color.Transparent;
            dSkinRadioButton4.CheckRectWidth = 16;
            dSkinRadioButton4.CheckState = CheckState.Unchecked;
            dSkinRadioButton4.Cursor = Cursors.Default;
            dSkinRadioButton4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSkinRadioButton4.ForeColor = Color.FromArgb(187, 187, 187);
            dSkinRadioButton4.InnerPaddingWidth = 2;
            dSkinRadioButton4.InnerRectInflate = 4;
            dSkinRadioButton4.Location = new Point(32, 68);
            dSkinRadioButton4.Name = "dSkinRadioButton4";
            dSkinRadioButton4.Size = new Size(77, 21);
            dSkinRadioButton4.SpaceBetweenCheckMarkAndText = 3;
            dSkinRadioButton4.TabIndex = 175;
            dSkinRadioButton4.Text = "";
            dSkinRadioButton4.TextColorDisabled = Color.Gray;
            dSkinRadioButton4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            dSkinRadioButton4.UncheckedNormal = Resources.btn_rb_sel_dis;
            // 
            // dSkinLabel3
            // 
            dSkinLabel3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel3.ForeColor = Color.FromArgb(102, 102, 102);
            dSkinLabel3.Location = new Point(32, 106);
            dSkinLabel3.Name = "dSkinLabel3";
            dSkinLabel3.Size = new Size(122, 18);
            dSkinLabel3.TabIndex = 100;
            dSkinLabel3.Text = "";
            // 
            // dSk_btnquanxian
            // 
            dSk_btnquanxian.AdaptImage = true;
            dSk_btnquanxian.BaseColor = Color.Empty;
            dSk_btnquanxian.BaseColorDis = Color.Empty;
            dSk_btnquanxian.Borders.AllColor = Color.FromArgb(211, 226, 255);
            dSk_btnquanxian.Borders.AllWidth = 0;
            dSk_btnquanxian.Borders.BottomColor = Color.FromArgb(211, 226, 255);
            dSk_btnquanxian.Borders.BottomWidth = 0;
            dSk_btnquanxian.Borders.LeftColor = Color.FromArgb(211, 226, 255);
            dSk_btnquanxian.Borders.LeftWidth = 0;
            dSk_btnquanxian.Borders.RightColor = Color.FromArgb(211, 226, 255);
            dSk_btnquanxian.Borders.RightWidth = 0;
            dSk_btnquanxian.Borders.TopColor = Color.FromArgb(211, 226, 255);
            dSk_btnquanxian.Borders.TopWidth = 0;
            dSk_btnquanxian.ButtonBorderColor = Color.Empty;
            dSk_btnquanxian.ButtonBorderColorDis = Color.Empty;
            dSk_btnquanxian.ButtonBorderPenHov = null;
            dSk_btnquanxian.ButtonBorderWidth = 1;
            dSk_btnquanxian.ButtonStyle = default(ButtonStyle);
            dSk_btnquanxian.Cursor = Cursors.Hand;
            dSk_btnquanxian.DialogResult = DialogResult.None;
            dSk_btnquanxian.DisIcon = null;
            dSk_btnquanxian.DisImage = null;
            dSk_btnquanxian.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_btnquanxian.ForeColor = Color.FromArgb(254, 80, 140, 251);
            dSk_btnquanxian.ForeColorDis = Color.Empty;
            dSk_btnquanxian.HoverColor = Color.FromArgb(76, 137, 251);
            dSk_btnquanxian.HoverIcon = Resources.qxgl_ic_sel;
            dSk_btnquanxian.HoverImage = Resources.正方矩形蓝底;
            dSk_btnquanxian.HoverIsShowButtonBorder = false;
            dSk_btnquanxian.HoverShowButtonBorderColor = Color.White;
            dSk_btnquanxian.HoverTextColor = Color.White;
            dSk_btnquanxian.Icon = Resources.qxgl_ic_def;
            dSk_btnquanxian.IconLocationType = 1;
            dSk_btnquanxian.IconPadding = 18;
            dSk_btnquanxian.IconTopPadding = 5;
            dSk_btnquanxian.IconToTextPadding = 1;
            dSk_btnquanxian.IsAutoCreatButtonBorderPenNor = false;
            dSk_btnquanxian.IsDrawText = false;
            dSk_btnquanxian.IsIconLeftToRight = true;
            dSk_btnquanxian.IsShowText = true;
            dSk_btnquanxian.Location = new Point(427, 30);
            dSk_btnquanxian.Name = "dSk_btnquanxian";
            dSk_btnquanxian.NormalImage = Resources.圆角矩形_2569;
            dSk_btnquanxian.PressColor = Color.FromArgb(76, 137, 251);
            dSk_btnquanxian.PressedIcon = Resources.qxgl_ic_sel;
            dSk_btnquanxian.PressedImage = Resources.正方矩形蓝底;
            dSk_btnquanxian.PressedTextColor = Color.White;
            dSk_btnquanxian.Radius = 10;
            dSk_btnquanxian.ShowButtonBorder = false;
            dSk_btnquanxian.Size = new Size(105, 26);
            dSk_btnquanxian.TabIndex = 98;
            dSk_btnquanxian.Text = "";
            dSk_btnquanxian.TextAlign = ContentAlignment.MiddleCenter;
            dSk_btnquanxian.TextPadding = 0;
            dSk_btnquanxian.Click += new EventHandler(dSk_btnquanxian_Click);
            // 
            // dSkinLabel2
            // 
            dSkinLabel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel2.ForeColor = Color.FromArgb(153, 153, 153);
            dSkinLabel2.Location = new Point(112, 34);
            dSkinLabel2.Name = "dSkinLabel2";
            dSkinLabel2.Size = new Size(289, 18);
            dSkinLabel2.TabIndex = 1;
            dSkinLabel2.Text = "";
            // 
            // dSkinLabel1
            // 
            dSkinLabel1.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel1.Location = new Point(32, 33);
            dSkinLabel1.Name = "dSkinLabel1";
            dSkinLabel1.Size = new Size(77, 21);
            dSkinLabel1.TabIndex = 0;
            dSkinLabel1.Text = "";
            // 
            // dSk_PanelFooter
            // 
            dSk_PanelFooter.BackColor = Color.Transparent;
            dSk_PanelFooter.Controls.Add(dSk_lblFootLine);
            dSk_PanelFooter.Controls.Add(dSk_btnOK);
            dSk_PanelFooter.Controls.Add(dSk_btnCanel);
            dSk_PanelFooter.Dock = DockStyle.Top;
            dSk_PanelFooter.Location = new Point(4, 430);
            dSk_PanelFooter.Name = "dSk_PanelFooter";
            dSk_PanelFooter.RightBottom = (Image)resources.GetObject("dSk_PanelFooter.RightBottom");
            dSk_PanelFooter.Size = new Size(552, 78);
            dSk_PanelFooter.TabIndex = 3;
            dSk_PanelFooter.Text = "dSkinPanel1";
            // 
            // dSk_lblFootLine
            // 
            dSk_lblFootLine.BackColor = Color.FromArgb(248, 249, 251);
            dSk_lblFootLine.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSk_lblFootLine.ForeColor = Color.FromArgb(248, 249, 251);
            dSk_lblFootLine.Location = new Point(0, 9);
            dSk_lblFootLine.Name = "dSk_lblFootLine";
            dSk_lblFootLine.Size = new Size(560, 1);
            dSk_lblFootLine.TabIndex = 184;
            // 
            // dSk_btnOK
            // 
            dSk_btnOK.AdaptImage = true;
            dSk_btnOK.BaseColor = Color.FromArgb(133, 186, 233);
            dSk_btnOK.BaseColorDis = Color.Empty;
            dSk_btnOK.ButtonBorderColor = Color.Gray;
            dSk_btnOK.ButtonBorderColorDis = Color.Empty;
            dSk_btnOK.ButtonBorderPenHov = null;
            dSk_btnOK.ButtonBorderWidth = 1;
            dSk_btnOK.ButtonStyle = default(ButtonStyle);
            dSk_btnOK.Cursor = Cursors.Hand;
            dSk_btnOK.DialogResult = DialogResult.None;
            dSk_btnOK.DisIcon = null;
            dSk_btnOK.DisImage = null;
            dSk_btnOK.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_btnOK.ForeColor = Color.FromArgb(254, 255, 255, 255);
            dSk_btnOK.ForeColorDis = Color.Empty;
            dSk_btnOK.HoverColor = Color.Empty;
            dSk_btnOK.HoverIcon = null;
            dSk_btnOK.HoverImage = Resources.ic_bottom_hov;
            dSk_btnOK.HoverIsShowButtonBorder = false;
            dSk_btnOK.HoverShowButtonBorderColor = Color.Empty;
            dSk_btnOK.HoverTextColor = Color.Empty;
            dSk_btnOK.Icon = null;
            dSk_btnOK.IconLocationType = 1;
            dSk_btnOK.IconPadding = 0;
            dSk_btnOK.IconTopPadding = 5;
            dSk_btnOK.IconToTextPadding = 0;
            dSk_btnOK.IsAutoCreatButtonBorderPenNor = false;
            dSk_btnOK.IsDrawText = false;
            dSk_btnOK.IsIconLeftToRight = true;
            dSk_btnOK.IsShowText = true;
            dSk_btnOK.Location = new Point(290, 29);
            dSk_btnOK.Name = "dSk_btnOK";
            dSk_btnOK.NormalImage = Resources.ic_bottom_nor;
            dSk_btnOK.PressColor = Color.Empty;
            dSk_btnOK.PressedIcon = null;
            dSk_btnOK.PressedImage = Resources.ic_bottom_hov;
            dSk_btnOK.PressedTextColor = Color.Empty;
            dSk_btnOK.Radius = 10;
            dSk_btnOK.ShowButtonBorder = false;
            dSk_btnOK.Size = new Size(80, 32);
            dSk_btnOK.TabIndex = 150;
            dSk_btnOK.Text = "";
            dSk_btnOK.TextAlign = ContentAlignment.MiddleCenter;
            dSk_btnOK.TextPadding = 0;
            dSk_btnOK.Click += new EventHandler(dSk_btnOK_Click);
            // 
            // dSk_btnCanel
            // 
            dSk_btnCanel.AdaptImage = true;
            dSk_btnCanel.BaseColor = Color.FromArgb(133, 186, 233);
            dSk_btnCanel.BaseColorDis = Color.Empty;
            dSk_btnCanel.ButtonBorderColor = Color.Gray;
            dSk_btnCanel.ButtonBorderColorDis = Color.Empty;
            dSk_btnCanel.ButtonBorderPenHov = null;
            dSk_btnCanel.ButtonBorderWidth = 1;
            dSk_btnCanel.ButtonStyle = default(ButtonStyle);
            dSk_btnCanel.Cursor = Cursors.Hand;
            dSk_btnCanel.DialogResult = DialogResult.None;
            dSk_btnCanel.DisIcon = null;
            dSk_btnCanel.DisImage = null;
            dSk_btnCanel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_btnCanel.ForeColor = Color.FromArgb(254, 76, 137, 251);
            dSk_btnCanel.ForeColorDis = Color.Empty;
            dSk_btnCanel.HoverColor = Color.Empty;
            dSk_btnCanel.HoverIcon = null;
            dSk_btnCanel.HoverImage = Resources.ic_bottom_nor;
            dSk_btnCanel.HoverIsShowButtonBorder = false;
            dSk_btnCanel.HoverShowButtonBorderColor = Color.Empty;
            dSk_btnCanel.HoverTextColor = Color.White;
            dSk_btnCanel.Icon = null;
            dSk_btnCanel.IconLocationType = 1;
            dSk_btnCanel.IconPadding = 0;
            dSk_btnCanel.IconTopPadding = 5;
            dSk_btnCanel.IconToTextPadding = 0;
            dSk_btnCanel.IsAutoCreatButtonBorderPenNor = false;
            dSk_btnCanel.IsDrawText = false;
            dSk_btnCanel.IsIconLeftToRight = true;
            dSk_btnCanel.IsShowText = true;
            dSk_btnCanel.Location = new Point(190, 29);
            dSk_btnCanel.Name = "dSk_btnCanel";
            dSk_btnCanel.NormalImage = Resources.ic_bottom_nor_80;
            dSk_btnCanel.PressColor = Color.Empty;
            dSk_btnCanel.PressedIcon = null;
            dSk_btnCanel.PressedImage = null;
            dSk_btnCanel.PressedTextColor = Color.Empty;
            dSk_btnCanel.Radius = 10;
            dSk_btnCanel.ShowButtonBorder = false;
            dSk_btnCanel.Size = new Size(80, 32);
            dSk_btnCanel.TabIndex = 149;
            dSk_btnCanel.Text = "";
            dSk_btnCanel.TextAlign = ContentAlignment.MiddleCenter;
            dSk_btnCanel.TextPadding = 0;
            dSk_btnCanel.Click += new EventHandler(dSk_btnCanel_Click);
            // 
            // dSk_PanelEncryption
            // 
            dSk_PanelEncryption.BackColor = Color.Transparent;
            dSk_PanelEncryption.Controls.Add(dSk_PanelCompanyNameLogo);
            dSk_PanelEncryption.Controls.Add(dSk_SettingLine);
            dSk_PanelEncryption.Controls.Add(dSk_PicLine);
            dSk_PanelEncryption.Controls.Add(dSkinLabel4);
            dSk_PanelEncryption.Controls.Add(dSkinLabel5);
            dSk_PanelEncryption.Controls.Add(dSk_PanelSetting);
            dSk_PanelEncryption.Controls.Add(dSk_RadioEncryption);
            dSk_PanelEncryption.Controls.Add(dSk_PanelPwd);
            dSk_PanelEncryption.Controls.Add(dSkinLabel6);
            dSk_PanelEncryption.Controls.Add(dSk_radioOpen);
            dSk_PanelEncryption.Location = new Point(32, 168);
            dSk_PanelEncryption.Name = "dSk_PanelEncryption";
            dSk_PanelEncryption.RightBottom = (Image)resources.GetObject("dSk_PanelEncryption.RightBottom");
            dSk_PanelEncryption.Size = new Size(499, 216);
            dSk_PanelEncryption.TabIndex = 182;
            dSk_PanelEncryption.Text = "";
            // 
            // dSk_PanelCompanyNameLogo
            // 
            dSk_PanelCompanyNameLogo.BackColor = Color.Transparent;
            dSk_PanelCompanyNameLogo.Controls.Add(dSk_PicCompanyLogo);
            dSk_PanelCompanyNameLogo.Controls.Add(dSkinLabel12);
            dSk_PanelCompanyNameLogo.Controls.Add(dSkinLabel11);
            dSk_PanelCompanyNameLogo.Controls.Add(dSk_txtInsideCompanyName);
            dSk_PanelCompanyNameLogo.Controls.Add(dSk_txtOutCompanyName);
            dSk_PanelCompanyNameLogo.Controls.Add(dSkinLabel10);
            dSk_PanelCompanyNameLogo.Controls.Add(dSkinLabel9);
            dSk_PanelCompanyNameLogo.Location = new Point(0, 216);
            dSk_PanelCompanyNameLogo.Name = "dSk_PanelCompanyNameLogo";
            dSk_PanelCompanyNameLogo.RightBottom = (Image)resources.GetObject("dSk_PanelCompanyNameLogo.RightBottom");
            dSk_PanelCompanyNameLogo.Size = new Size(500, 160);
            dSk_PanelCompanyNameLogo.TabIndex = 2;
            dSk_PanelCompanyNameLogo.Text = "dSkinPanel1";
            dSk_PanelCompanyNameLogo.Visible = false;
            // 
            // dSk_PicCompanyLogo
            // 
            dSk_PicCompanyLogo.Borders.AllColor = Color.Silver;
            dSk_PicCompanyLogo.Borders.BottomColor = Color.Silver;
            dSk_PicCompanyLogo.Borders.LeftColor = Color.Silver;
            dSk_PicCompanyLogo.Borders.RightColor = Color.Silver;
            dSk_PicCompanyLogo.Borders.TopColor = Color.Silver;
            dSk_PicCompanyLogo.Image = null;
            dSk_PicCompanyLogo.Images = new Image[1];
            dSk_PicCompanyLogo.Location = new Point(70, 15);
            dSk_PicCompanyLogo.Name = "dSk_PicCompanyLogo";
            dSk_PicCompanyLogo.Size = new Size(80, 80);
            dSk_PicCompanyLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            dSk_PicCompanyLogo.TabIndex = 171;
            dSk_PicCompanyLogo.Text = "";
            // 
            // dSkinLabel12
            // 
            dSkinLabel12.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel12.ForeColor = Color.FromArgb(153, 153, 153);
            dSkinLabel12.Location = new Point(170, 48);
            dSkinLabel12.Name = "dSkinLabel12";
            dSkinLabel12.Size = new Size(262, 18);
            dSkinLabel12.TabIndex = 170;
            dSkinLabel12.Text = "";
            // 
            // dSkinLabel11
            // 
            dSkinLabel11.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel11.ForeColor = Color.FromArgb(153, 153, 153);
            dSkinLabel11.Location = new Point(70, 140);
            dSkinLabel11.Name = "dSkinLabel11";
            dSkinLabel11.Size = new Size(227, 18);
            dSkinLabel11.TabIndex = 169;
            dSkinLabel11.Text = "";
            // 
            // dSk_txtInsideCompanyName
            // 
            dSk_txtInsideCompanyName.BackColor = Color.White;
            dSk_txtInsideCompanyName.BitmapCache = false;
            dSk_txtInsideCompanyName.BorderColor = Color.Transparent;
            dSk_txtInsideCompanyName.BorderStyle = BorderStyle.None;
            dSk_txtInsideCompanyName.FocusedBorderColor = Color.Transparent;
            dSk_txtInsideCompanyName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dSk_txtInsideCompanyName.HoverBorderColor = Color.Transparent;
            dSk_txtInsideCompanyName.Location = new Point(74, 112);
            dSk_txtInsideCompanyName.MaxLength = 25;
            dSk_txtInsideCompanyName.Name = "dSk_txtInsideCompanyName";
            dSk_txtInsideCompanyName.RightToLeft = RightToLeft.No;
            dSk_txtInsideCompanyName.Size = new Size(234, 16);
            dSk_txtInsideCompanyName.TabIndex = 168;
            dSk_txtInsideCompanyName.TabStop = false;
            dSk_txtInsideCompanyName.TransparencyKey = Color.Empty;
            dSk_txtInsideCompanyName.WaterColor = Color.FromArgb(204, 204, 204);
            dSk_txtInsideCompanyName.WaterFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dSk_txtInsideCompanyName.WaterText = "";
            dSk_txtInsideCompanyName.WaterTextOffset = new Point(0, 0);
            // 
            // dSk_txtOutCompanyName
            // 
            dSk_txtOutCompanyName.BackColor = Color.White;
            dSk_txtOutCompanyName.BitmapCache = false;
            dSk_txtOutCompanyName.Borders.BottomColor = Color.FromArgb(229, 229, 229);
            dSk_txtOutCompanyName.Borders.LeftColor = Color.FromArgb(229, 229, 229);
            dSk_txtOutCompanyName.Borders.RightColor = Color.FromArgb(229, 229, 229);
            dSk_txtOutCompanyName.Borders.TopColor = Color.FromArgb(229, 229, 229);
            dSk_txtOutCompanyName.Enabled = false;
            dSk_txtOutCompanyName.Location = new Point(70, 107);
            dSk_txtOutCompanyName.Multiline = true;
            dSk_txtOutCompanyName.Name = "dSk_txtOutCompanyName";
            dSk_txtOutCompanyName.Size = new Size(250, 26);
            dSk_txtOutCompanyName.TabIndex = 167;
            dSk_txtOutCompanyName.TransparencyKey = Color.Empty;
            dSk_txtOutCompanyName.WaterFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dSk_txtOutCompanyName.WaterText = "";
            dSk_txtOutCompanyName.WaterTextOffset = new Point(0, 0);
            // 
            // dSkinLabel10
            // 
            dSkinLabel10.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel10.ForeColor = Color.FromArgb(51, 51, 51);
            dSkinLabel10.Location = new Point(3, 112);
            dSkinLabel10.Name = "dSkinLabel10";
            dSkinLabel10.Size = new Size(54, 18);
            dSkinLabel10.TabIndex = 166;
            dSkinLabel10.Text = "";
            // 
            // dSkinLabel9
            // 
            dSkinLabel9.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel9.ForeColor = Color.FromArgb(51, 51, 51);
            dSkinLabel9.Location = new Point(3, 48);
            dSkinLabel9.Name = "dSkinLabel9";
            dSkinLabel9.Size = new Size(56, 18);
            dSkinLabel9.TabIndex = 165;
            dSkinLabel9.Text = "";
            // 
            // dSk_SettingLine
            // 
            dSk_SettingLine.Image = Resources.分割线;
            dSk_SettingLine.Images = new Image[] { Resources.分割线 };
            dSk_SettingLine.Location = new Point(-1, 146);
            dSk_SettingLine.Name = "dSk_SettingLine";
            dSk_SettingLine.Size = new Size(500, 1);
            dSk_SettingLine.TabIndex = 169;
            dSk_SettingLine.Text = "";
            // 
            // dSk_PicLine
            // 
            dSk_PicLine.Image = Resources.分割线;
            dSk_PicLine.Images = new Image[] { Resources.分割线 };
            dSk_PicLine.Location = new Point(0, 0);
            dSk_PicLine.Name = "dSk_PicLine";
            dSk_PicLine.Size = new Size(500, 1);
            dSk_PicLine.TabIndex = 117;
            dSk_PicLine.Text = "";
            // 
            // dSkinLabel4
            // 
            dSkinLabel4.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel4.Location = new Point(3, 14);
            dSkinLabel4.Name = "dSkinLabel4";
            dSkinLabel4.Size = new Size(63, 21);
            dSkinLabel4.TabIndex = 118;
            dSkinLabel4.Text = "";
            // 
            // dSkinLabel5
            // 
            dSkinLabel5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel5.ForeColor = Color.FromArgb(153, 153, 153);
            dSkinLabel5.Location = new Point(69, 50);
            dSkinLabel5.Name = "dSkinLabel5";
            dSkinLabel5.Size = new Size(304, 18);
            dSkinLabel5.TabIndex = 120;
            dSkinLabel5.Text = "";
            // 
            // dSk_PanelSetting
            // 
            dSk_PanelSetting.BackColor = Color.Transparent;
            dSk_PanelSetting.Controls.Add(dSkinPanel1);
            dSk_PanelSetting.Controls.Add(dSK_lblSampleGraph);
            dSk_PanelSetting.Controls.Add(dSkinLabel8);
            dSk_PanelSetting.Controls.Add(dSk_Radio30Validity);
            dSk_PanelSetting.Controls.Add(dSk_Radio15Validity);
            dSk_PanelSetting.Controls.Add(dSk_Radio7Validity);
            dSk_PanelSetting.Controls.Add(dSkinLabel36);
            dSk_PanelSetting.Location = new Point(0, 98);
            dSk_PanelSetting.Name = "dSk_PanelSetting";
            dSk_PanelSetting.RightBottom = (Image)resources.GetObject("dSk_PanelSetting.RightBottom");
            dSk_PanelSetting.Size = new Size(499, 130);
            dSk_PanelSetting.TabIndex = 166;
            dSk_PanelSetting.Text = "";
            // 
            // dSkinPanel1
            // 
            dSkinPanel1.BackColor = Color.Transparent;
            dSkinPanel1.Controls.Add(dSk_radioLogo);
            dSkinPanel1.Location = new Point(0, 92);
            dSkinPanel1.Name = "dSkinPanel1";
            dSkinPanel1.RightBottom = (Image)resources.GetObject("dSkinPanel1.RightBottom");
            dSkinPanel1.Size = new Size(209, 27);
            dSkinPanel1.TabIndex = 185;
            dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSk_radioLogo
            // 
            dSk_radioLogo.AutoCheck = false;
            dSk_radioLogo.CheckAlign = ContentAlignment.MiddleLeft;
            dSk_radioLogo.Checked = false;
            dSk_radioLogo.CheckedNormal = Resources.btn_rb_sel_2x;
            dSk_radioLogo.CheckFlagColor = Color.Transparent;
            dSk_radioLogo.CheckFlagColorDisabled = Color.Transparent;
            dSk_radioLogo.CheckRectBackColorDisabled = Color.Transparent;
            dSk_radioLogo.CheckRectBackColorHighLight = Color.Transparent;
            dSk_radioLogo.CheckRectBackColorNormal = Color.Transparent;
            dSk_radioLogo.CheckRectBackColorPressed = Color.Transparent;
            dSk_radioLogo.CheckRectColor = Color.Transparent;
            dSk_radioLogo.CheckRectColorDisabled = Color.Transparent;
            dSk_radioLogo.CheckRectWidth = 16;
            dSk_radioLogo.CheckState = CheckState.Unchecked;
            dSk_radioLogo.Cursor = Cursors.Hand;
            dSk_radioLogo.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_radioLogo.ForeColor = Color.FromArgb(51, 51, 51);
            dSk_radioLogo.InnerPaddingWidth = 2;
            dSk_radioLogo.InnerRectInflate = 4;
            dSk_radioLogo.Location = new Point(3, 3);
            dSk_radioLogo.Name = "dSk_radioLogo";
            dSk_radioLogo.Size = new Size(203, 21);
            dSk_radioLogo.SpaceBetweenCheckMarkAndText = 3;
            dSk_radioLogo.TabIndex = 186;
            dSk_radioLogo.Text = "";
            dSk_radioLogo.TextColorDisabled = Color.Gray;
            dSk_radioLogo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            dSk_radioLogo.UncheckedNormal = Resources.btn_rb_nor_2x;
            dSk_radioLogo.Click += new EventHandler(dSk_radioLogo_Click);
            // 
            // dSK_lblSampleGraph
            // 
            dSK_lblSampleGraph.Cursor = Cursors.Hand;
            dSK_lblSampleGraph.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSK_lblSampleGraph.ForeColor = Color.FromArgb(76, 137, 251);
            dSK_lblSampleGraph.Location = new Point(207, 97);
            dSK_lblSampleGraph.Name = "dSK_lblSampleGraph";
            dSK_lblSampleGraph.Size = new Size(66, 18);
            dSK_lblSampleGraph.TabIndex = 185;
            dSK_lblSampleGraph.Text = "";
            dSK_lblSampleGraph.Click += new EventHandler(dSK_lblSampleGraph_Click);
            // 
            // dSkinLabel8
            // 
            dSkinLabel8.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel8.ForeColor = Color.FromArgb(51, 51, 51);
            dSkinLabel8.Location = new Point(1, 63);
            dSkinLabel8.Name = "dSkinLabel8";
            dSkinLabel8.Size = new Size(77, 21);
            dSkinLabel8.TabIndex = 176;
            dSkinLabel8.Text = "";
            // 
            // dSk_Radio30Validity
            // 
            dSk_Radio30Validity.AutoCheck = false;
            dSk_Radio30Validity.CheckAlign = ContentAlignment.MiddleLeft;
            dSk_Radio30Validity.Checked = false;
            dSk_Radio30Validity.CheckedNormal = Resources.rb_2_sel;
            dSk_Radio30Validity.CheckFlagColor = Color.Transparent;
            dSk_Radio30Validity.CheckFlagColorDisabled = Color.Transparent;
            dSk_Radio30Validity.CheckRectBackColorDisabled = Color.Transparent;
            dSk_Radio30Validity.CheckRectBackColorHighLight = Color.Transparent;
            dSk_Radio30Validity.CheckRectBackColorNormal = Color.Transparent;
            dSk_Radio30Validity.CheckRectBackColorPressed = Color.Transparent;
            dSk_Radio30Validity.CheckRectColor = Color.Transparent;
            dSk_Radio30Validity.CheckRectColorDisabled = Color.Transparent;
            dSk_Radio30Validity.CheckRectWidth = 12;
            dSk_Radio30Validity.CheckState = CheckState.Unchecked;
            dSk_Radio30Validity.Cursor = Cursors.Hand;
            dSk_Radio30Validity.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_Radio30Validity.ForeColor = Color.FromArgb(85, 85, 85);
            dSk_Radio30Validity.InnerPaddingWidth = 2;
            dSk_Radio30Validity.InnerRectInflate = 4;
            dSk_Radio30Validity.Location = new Point(266, 13);
            dSk_Radio30Validity.Name = "dSk_Radio30Validity";
            dSk_Radio30Validity.Size = new Size(75, 21);
            dSk_Radio30Validity.SpaceBetweenCheckMarkAndText = 3;
            dSk_Radio30Validity.TabIndex = 174;
            dSk_Radio30Validity.Tag = "30";
            dSk_Radio30Validity.Text = "";
            dSk_Radio30Validity.TextColorDisabled = Color.Gray;
            dSk_Radio30Validity.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            dSk_Radio30Validity.UncheckedNormal = Resources.rb_2_nor;
            dSk_Radio30Validity.Click += new EventHandler(dSk_Radio7Validity_Click);
            // 
            // dSk_Radio15Validity
            // 
            dSk_Radio15Validity.CheckAlign = ContentAlignment.MiddleLeft;
            dSk_Radio15Validity.Checked = false;
            dSk_Radio15Validity.CheckedNormal = Resources.rb_2_sel;
            dSk_Radio15Validity.CheckFlagColor = Color.Transparent;
            dSk_Radio15Validity.CheckFlagColorDisabled = Color.Transparent;
            dSk_Radio15Validity.CheckRectBackColorDisabled = Color.Transparent;
            dSk_Radio15Validity.CheckRectBackColorHighLight = Color.Transparent;
            dSk_Radio15Validity.CheckRectBackColorNormal = Color.Transparent;
            dSk_Radio15Validity.CheckRectBackColorPressed = Color.Transparent;
            dSk_Radio15Validity.CheckRectColor = Color.Transparent;
            dSk_Radio15Validity.CheckRectColorDisabled = Color.Transparent;
            dSk_Radio15Validity.CheckRectWidth = 12;
            dSk_Radio15Validity.CheckState = CheckState.Unchecked;
            dSk_Radio15Validity.Cursor = Cursors.Hand;
            dSk_Radio15Validity.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_Radio15Validity.ForeColor = Color.FromArgb(85, 85, 85);
            dSk_Radio15Validity.InnerPaddingWidth = 2;
            dSk_Radio15Validity.InnerRectInflate = 4;
            dSk_Radio15Validity.Location = new Point(163, 13);
            dSk_Radio15Validity.Name = "dSk_Radio15Validity";
            dSk_Radio15Validity.Size = new Size(75, 21);
            dSk_Radio15Validity.SpaceBetweenCheckMarkAndText = 3;
            dSk_Radio15Validity.TabIndex = 173;
            dSk_Radio15Validity.Tag = "15";
            dSk_Radio15Validity.Text = "";
            dSk_Radio15Validity.TextColorDisabled = Color.Gray;
            dSk_Radio15Validity.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            dSk_Radio15Validity.UncheckedNormal = Resources.rb_2_nor;
            dSk_Radio15Validity.Click += new EventHandler(dSk_Radio7Validity_Click);
            // 
            // dSk_Radio7Validity
            // 
            dSk_Radio7Validity.AutoCheck = false;
            dSk_Radio7Validity.CheckAlign = ContentAlignment.MiddleLeft;
            dSk_Radio7Validity.Checked = false;
            dSk_Radio7Validity.CheckedNormal = Resources.rb_2_sel;
            dSk_Radio7Validity.CheckFlagColor = Color.Transparent;
            dSk_Radio7Validity.CheckFlagColorDisabled = Color.Transparent;
            dSk_Radio7Validity.CheckRectBackColorDisabled = Color.Transparent;
            dSk_Radio7Validity.CheckRectBackColorHighLight = Color.Transparent;
            dSk_Radio7Validity.CheckRectBackColorNormal = Color.Transparent;
            dSk_Radio7Validity.CheckRectBackColorPressed = Color.Transparent;
            dSk_Radio7Validity.CheckRectColor = Color.Transparent;
            dSk_Radio7Validity.CheckRectColorDisabled = Color.Transparent;
            dSk_Radio7Validity.CheckRectWidth = 12;
            dSk_Radio7Validity.CheckState = CheckState.Unchecked;
            dSk_Radio7Validity.Cursor = Cursors.Hand;
            dSk_Radio7Validity.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_Radio7Validity.ForeColor = Color.FromArgb(85, 85, 85);
            dSk_Radio7Validity.InnerPaddingWidth = 2;
            dSk_Radio7Validity.InnerRectInflate = 4;
            dSk_Radio7Validity.Location = new Point(67, 13);
            dSk_Radio7Validity.Name = "dSk_Radio7Validity";
            dSk_Radio7Validity.Size = new Size(68, 21);
            dSk_Radio7Validity.SpaceBetweenCheckMarkAndText = 3;
            dSk_Radio7Validity.TabIndex = 169;
            dSk_Radio7Validity.Tag = "7";
            dSk_Radio7Validity.Text = "";
            dSk_Radio7Validity.TextColorDisabled = Color.Gray;
            dSk_Radio7Validity.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            dSk_Radio7Validity.UncheckedNormal = Resources.rb_2_nor;
            dSk_Radio7Validity.Click += new EventHandler(dSk_Radio7Validity_Click);
            // 
            // dSkinLabel36
            // 
            dSkinLabel36.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel36.ForeColor = Color.FromArgb(51, 51, 51);
            dSkinLabel36.Location = new Point(11, 15);
            dSkinLabel36.Name = "dSkinLabel36";
            dSkinLabel36.Size = new Size(42, 18);
            dSkinLabel36.TabIndex = 164;
            dSkinLabel36.Text = "";
            // 
            // dSk_RadioEncryption
            // 
            dSk_RadioEncryption.AutoCheck = false;
            dSk_RadioEncryption.CheckAlign = ContentAlignment.MiddleLeft;
            dSk_RadioEncryption.Checked = false;
            dSk_RadioEncryption.CheckedNormal = Resources.rb_2_sel;
            dSk_RadioEncryption.CheckFlagColor = Color.Transparent;
            dSk_RadioEncryption.CheckFlagColorDisabled = Color.Transparent;
            dSk_RadioEncryption.CheckRectBackColorDisabled = Color.Transparent;
            dSk_RadioEncryption.CheckRectBackColorHighLight = Color.Transparent;
            dSk_RadioEncryption.CheckRectBackColorNormal = Color.Transparent;
            dSk_RadioEncryption.CheckRectBackColorPressed = Color.Transparent;
            dSk_RadioEncryption.CheckRectColor = Color.Transparent;
            dSk_RadioEncryption.CheckRectColorDisabled = Color.Transparent;
            dSk_RadioEncryption.CheckRectWidth = 12;
            dSk_RadioEncryption.CheckState = CheckState.Unchecked;
            dSk_RadioEncryption.Cursor = Cursors.Hand;
            dSk_RadioEncryption.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_RadioEncryption.ForeColor = Color.FromArgb(85, 85, 85);
            dSk_RadioEncryption.InnerPaddingWidth = 2;
            dSk_RadioEncryption.InnerRectInflate = 4;
            dSk_RadioEncryption.Location = new Point(3, 79);
            dSk_RadioEncryption.Name = "dSk_RadioEncryption";
            dSk_RadioEncryption.Size = new Size(52, 21);
            dSk_RadioEncryption.SpaceBetweenCheckMarkAndText = 3;
            dSk_RadioEncryption.TabIndex = 168;
            dSk_RadioEncryption.Text = "";
            dSk_RadioEncryption.TextColorDisabled = Color.Gray;
            dSk_RadioEncryption.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            dSk_RadioEncryption.UncheckedNormal = Resources.rb_2_nor;
            dSk_RadioEncryption.Click += new EventHandler(dSk_RadioEncryption_Click);
            // 
            // dSk_PanelPwd
            // 
            dSk_PanelPwd.BackColor = Color.Transparent;
            dSk_PanelPwd.Controls.Add(dSk_txtPrompt);
            dSk_PanelPwd.Controls.Add(dSkinLabel19);
            dSk_PanelPwd.Controls.Add(dSk_lblPrompt);
            dSk_PanelPwd.Controls.Add(dSk_txtPwd);
            dSk_PanelPwd.Controls.Add(dSkinLabel7);
            dSk_PanelPwd.Controls.Add(dSkinLabel29);
            dSk_PanelPwd.Controls.Add(dSkinLabel28);
            dSk_PanelPwd.Location = new Point(0, 115);
            dSk_PanelPwd.Name = "dSk_PanelPwd";
            dSk_PanelPwd.RightBottom = (Image)resources.GetObject("dSk_PanelPwd.RightBottom");
            dSk_PanelPwd.Size = new Size(499, 70);
            dSk_PanelPwd.TabIndex = 1;
            dSk_PanelPwd.Text = "";
            dSk_PanelPwd.Visible = false;
            // 
            // dSk_txtPrompt
            // 
            dSk_txtPrompt.BitmapCache = false;
            dSk_txtPrompt.Borders.BottomColor = Color.White;
            dSk_txtPrompt.Borders.LeftColor = Color.White;
            dSk_txtPrompt.Borders.RightColor = Color.White;
            dSk_txtPrompt.Borders.TopColor = Color.White;
            dSk_txtPrompt.DUIControls.Add(dui_lblPrompt);
            dSk_txtPrompt.FocusedBorderColor = Color.White;
            dSk_txtPrompt.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSk_txtPrompt.ForeColor = Color.FromArgb(51, 51, 51);
            dSk_txtPrompt.HoverBorderColor = Color.White;
            dSk_txtPrompt.Location = new Point(70, 38);
            dSk_txtPrompt.Name = "dSk_txtPrompt";
            dSk_txtPrompt.Size = new Size(155, 23);
            dSk_txtPrompt.TabIndex = 169;
            dSk_txtPrompt.TransparencyKey = Color.Empty;
            dSk_txtPrompt.WaterFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dSk_txtPrompt.WaterText = "";
            dSk_txtPrompt.WaterTextOffset = new Point(0, 0);
            dSk_txtPrompt.Enter += new EventHandler(dSk_txtPrompt_Enter);
            dSk_txtPrompt.Leave += new EventHandler(dSk_txtPrompt_Leave);
            // 
            // dui_lblPrompt
            // 
            dui_lblPrompt.AutoSize = true;
            dui_lblPrompt.DesignModeCanResize = false;
            dui_lblPrompt.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dui_lblPrompt.ForeColor = Color.FromArgb(187, 187, 187);
            dui_lblPrompt.Location = new Point(0, 4);
            dui_lblPrompt.Name = "dui_lblPrompt";
            dui_lblPrompt.Size = new Size(128, 18);
            dui_lblPrompt.Text = "";
            // 
            // dSkinLabel19
            // 
            dSkinLabel19.Borders.AllColor = Color.FromArgb(232, 232, 232);
            dSkinLabel19.Borders.BottomColor = Color.FromArgb(232, 232, 232);
            dSkinLabel19.Borders.LeftColor = Color.FromArgb(232, 232, 232);
            dSkinLabel19.Borders.RightColor = Color.FromArgb(232, 232, 232);
            dSkinLabel19.Borders.TopColor = Color.FromArgb(232, 232, 232);
            dSkinLabel19.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel19.ForeColor = Color.FromArgb(153, 153, 153);
            dSkinLabel19.Location = new Point(67, 36);
            dSkinLabel19.Name = "dSkinLabel19";
            dSkinLabel19.Size = new Size(180, 26);
            dSkinLabel19.TabIndex = 168;
            // 
            // dSk_lblPrompt
            // 
            dSk_lblPrompt.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSk_lblPrompt.ForeColor = Color.Red;
            dSk_lblPrompt.Location = new Point(2, 6);
            dSk_lblPrompt.Name = "dSk_lblPrompt";
            dSk_lblPrompt.Size = new Size(2, 16);
            dSk_lblPrompt.TabIndex = 165;
            // 
            // dSk_txtPwd
            // 
            dSk_txtPwd.BitmapCache = false;
            dSk_txtPwd.Borders.BottomColor = Color.White;
            dSk_txtPwd.Borders.LeftColor = Color.White;
            dSk_txtPwd.Borders.RightColor = Color.White;
            dSk_txtPwd.Borders.TopColor = Color.White;
            dSk_txtPwd.DUIControls.Add(dui_lblPwd);
            dSk_txtPwd.FocusedBorderColor = Color.White;
            dSk_txtPwd.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSk_txtPwd.ForeColor = Color.FromArgb(51, 51, 51);
            dSk_txtPwd.HoverBorderColor = Color.White;
            dSk_txtPwd.Location = new Point(70, 2);
            dSk_txtPwd.MaxLength = 10;
            dSk_txtPwd.Name = "dSk_txtPwd";
            dSk_txtPwd.Size = new Size(155, 23);
            dSk_txtPwd.TabIndex = 167;
            dSk_txtPwd.TransparencyKey = Color.Empty;
            dSk_txtPwd.WaterFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dSk_txtPwd.WaterText = "";
            dSk_txtPwd.WaterTextOffset = new Point(0, 0);
            dSk_txtPwd.Enter += new EventHandler(dSk_txtPwd_Enter);
            dSk_txtPwd.Leave += new EventHandler(dSk_txtPwd_Leave);
            // 
            // dui_lblPwd
            // 
            dui_lblPwd.AutoSize = true;
            dui_lblPwd.DesignModeCanResize = false;
            dui_lblPwd.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dui_lblPwd.ForeColor = Color.FromArgb(187, 187, 187);
            dui_lblPwd.Location = new Point(0, 4);
            dui_lblPwd.Name = "dui_lblPwd";
            dui_lblPwd.Size = new Size(54, 18);
            dui_lblPwd.Text = "";
            // 
            // dSkinLabel7
            // 
            dSkinLabel7.Borders.AllColor = Color.FromArgb(232, 232, 232);
            dSkinLabel7.Borders.BottomColor = Color.FromArgb(232, 232, 232);
            dSkinLabel7.Borders.LeftColor = Color.FromArgb(232, 232, 232);
            dSkinLabel7.Borders.RightColor = Color.FromArgb(232, 232, 232);
            dSkinLabel7.Borders.TopColor = Color.FromArgb(232, 232, 232);
            dSkinLabel7.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel7.ForeColor = Color.FromArgb(153, 153, 153);
            dSkinLabel7.Location = new Point(67, 0);
            dSkinLabel7.Name = "dSkinLabel7";
            dSkinLabel7.Size = new Size(180, 26);
            dSkinLabel7.TabIndex = 166;
            // 
            // dSkinLabel29
            // 
            dSkinLabel29.AutoSize = false;
            dSkinLabel29.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel29.ForeColor = Color.FromArgb(187, 187, 187);
            dSkinLabel29.Location = new Point(257, 36);
            dSkinLabel29.MinimumSize = new Size(170, 30);
            dSkinLabel29.Name = "dSkinLabel29";
            dSkinLabel29.Size = new Size(170, 30);
            dSkinLabel29.TabIndex = 165;
            dSkinLabel29.Text = "";
            // 
            // dSkinLabel28
            // 
            dSkinLabel28.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel28.ForeColor = Color.FromArgb(187, 187, 187);
            dSkinLabel28.Location = new Point(257, 2);
            dSkinLabel28.Name = "dSkinLabel28";
            dSkinLabel28.Size = new Size(103, 18);
            dSkinLabel28.TabIndex = 164;
            dSkinLabel28.Text = "";
            // 
            // dSkinLabel6
            // 
            dSkinLabel6.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dSkinLabel6.ForeColor = Color.FromArgb(153, 153, 153);
            dSkinLabel6.Location = new Point(69, 81);
            dSkinLabel6.Name = "dSkinLabel6";
            dSkinLabel6.Size = new Size(239, 18);
            dSkinLabel6.TabIndex = 122;
            dSkinLabel6.Text = "";
            // 
            // dSk_radioOpen
            // 
            dSk_radioOpen.AutoCheck = false;
            dSk_radioOpen.CheckAlign = ContentAlignment.MiddleLeft;
            dSk_radioOpen.Checked = true;
            dSk_radioOpen.CheckedNormal = Resources.rb_2_sel;
            dSk_radioOpen.CheckFlagColor = Color.Transparent;
            dSk_radioOpen.CheckFlagColorDisabled = Color.Transparent;
            dSk_radioOpen.CheckRectBackColorDisabled = Color.Transparent;
            dSk_radioOpen.CheckRectBackColorHighLight = Color.Transparent;
            dSk_radioOpen.CheckRectBackColorNormal = Color.Transparent;
            dSk_radioOpen.CheckRectBackColorPressed = Color.Transparent;
            dSk_radioOpen.CheckRectColor = Color.Transparent;
            dSk_radioOpen.CheckRectColorDisabled = Color.Transparent;
            dSk_radioOpen.CheckRectWidth = 12;
            dSk_radioOpen.CheckState = CheckState.Checked;
            dSk_radioOpen.Cursor = Cursors.Hand;
            dSk_radioOpen.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_radioOpen.ForeColor = Color.FromArgb(85, 85, 85);
            dSk_radioOpen.InnerPaddingWidth = 2;
            dSk_radioOpen.InnerRectInflate = 4;
            dSk_radioOpen.Location = new Point(3, 48);
            dSk_radioOpen.Name = "dSk_radioOpen";
            dSk_radioOpen.Size = new Size(52, 21);
            dSk_radioOpen.SpaceBetweenCheckMarkAndText = 3;
            dSk_radioOpen.TabIndex = 167;
            dSk_radioOpen.Text = "";
            dSk_radioOpen.TextColorDisabled = Color.Gray;
            dSk_radioOpen.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            dSk_radioOpen.UncheckedNormal = Resources.rb_2_nor;
            dSk_radioOpen.Click += new EventHandler(dSk_radioOpen_Click);
            // 
            // pnl_modify_tag
            // 
            pnl_modify_tag.BackColor = Color.Transparent;
            pnl_modify_tag.Controls.Add(dSk_PanelGenerate);
            pnl_modify_tag.Controls.Add(dSk_Panel);
            pnl_modify_tag.Controls.Add(dSk_PanelEncryption);
            pnl_modify_tag.Dock = DockStyle.Top;
            pnl_modify_tag.Location = new Point(4, 40);
            pnl_modify_tag.Name = "pnl_modify_tag";
            pnl_modify_tag.Size = new Size(552, 390);
            pnl_modify_tag.TabIndex = 1;
            pnl_modify_tag.Text = "";
            // 
            // dSk_PanelGenerate
            // 
            dSk_PanelGenerate.BackColor = Color.Transparent;
            dSk_PanelGenerate.Dock = DockStyle.Top;
            dSk_PanelGenerate.Location = new Point(0, 135);
            dSk_PanelGenerate.Name = "dSk_PanelGenerate";
            dSk_PanelGenerate.RightBottom = (Image)resources.GetObject("dSk_PanelGenerate.RightBottom");
            dSk_PanelGenerate.Size = new Size(552, 25);
            dSk_PanelGenerate.TabIndex = 184;
            dSk_PanelGenerate.Text = "";
            // 
            // FrmForwardJurisdiction
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CaptionBackColors = new Color[] { Color.FromArgb(248, 249, 251) };
            ClientSize = new Size(560, 510);
            CloseBox.HoverImage = (Image)resources.GetObject("FrmForwardJurisdiction.CloseBox.HoverImage");
            CloseBox.NormalImage = (Image)resources.GetObject("FrmForwardJurisdiction.CloseBox.NormalImage");
            CloseBox.PressBackColor = Color.Transparent;
            CloseBox.Size = new Size(37, 39);
            Controls.Add(dSk_PanelFooter);
            Controls.Add(pnl_modify_tag);
            MaxBox.HoverImage = (Image)resources.GetObject("FrmForwardJurisdiction.MaxBox.HoverImage");
            MaxBox.NormalImage = (Image)resources.GetObject("FrmForwardJurisdiction.MaxBox.NormalImage");
            MaxBox.PressBackColor = Color.Transparent;
            MaxBox.Size = new Size(37, 39);
            Name = "FrmForwardJurisdiction";
            NormalBox.HoverImage = (Image)resources.GetObject("FrmForwardJurisdiction.NormalBox.HoverImage");
            NormalBox.NormalImage = (Image)resources.GetObject("FrmForwardJurisdiction.NormalBox.NormalImage");
            NormalBox.PressBackColor = Color.Transparent;
            NormalBox.Size = new Size(37, 39);
            Text = "";
            Load += new EventHandler(FrmForwardJurisdiction_Load);
            dSk_Panel.ResumeLayout(false);
            dSk_Panel.PerformLayout();
            dSk_PanelFooter.ResumeLayout(false);
            dSk_PanelFooter.PerformLayout();
            dSk_PanelEncryption.ResumeLayout(false);
            dSk_PanelEncryption.PerformLayout();
            dSk_PanelCompanyNameLogo.ResumeLayout(false);
            dSk_PanelCompanyNameLogo.PerformLayout();
            dSk_PanelSetting.ResumeLayout(false);
            dSk_PanelSetting.PerformLayout();
            dSkinPanel1.ResumeLayout(false);
            dSkinPanel1.PerformLayout();
            dSk_PanelPwd.ResumeLayout(false);
            dSk_PanelPwd.PerformLayout();
            pnl_modify_tag.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DSkinPanel dSk_Panel;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private SmButton dSk_btnquanxian;
        private DSkinLabel dSkinLabel3;
        private DSkinPictureBox dSk_PicLine;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel5;
        private DSkinLabel dSkinLabel6;
        private DSkinRadioButton dSk_RadioEncryption;
        /// <summary>
        /// Starts checked in the designer, so the open layout is the first state and switching to a
        /// password link applies the offsets once.
        /// </summary>
        private DSkinRadioButton dSk_radioOpen;
        private DSkinRadioButton dSkinRadioButton4;
        private DSkinPanel dSk_PanelEncryption;
        private DSkinPanel dSk_PanelSetting;
        private DSkinRadioButton dSk_Radio30Validity;
        private DSkinRadioButton dSk_Radio15Validity;
        /// <summary>
        /// The three validity buttons share dSk_Radio7Validity_Click and differ only in their Tag.
        /// </summary>
        private DSkinRadioButton dSk_Radio7Validity;
        private DSkinLabel dSkinLabel36;
        private DSkinPanel dSk_PanelPwd;
        private DSkinTextBox dSk_txtPrompt;
        private DuiLabel dui_lblPrompt;
        private DSkinLabel dSkinLabel19;
        private DSkinTextBox dSk_txtPwd;
        private DuiLabel dui_lblPwd;
        private DSkinLabel dSkinLabel7;
        private DSkinLabel dSkinLabel29;
        private DSkinLabel dSkinLabel28;
        private DSkinLabel dSk_lblLine;
        private DSkinLabel dSk_lblPrompt;
        /// <summary>
        /// Scrolling container for the top panel, the permission panel and the encryption panel.
        /// Its height changes together with the form's.
        /// </summary>
        private DSkinNewPanel pnl_modify_tag;
        private DSkinLabel dSkinLabel8;
        private DSkinLabel dSK_lblSampleGraph;
        private DSkinPanel dSk_PanelCompanyNameLogo;
        private DSkinLabel dSkinLabel9;
        private DSkinLabel dSkinLabel10;
        private DSkinLabel dSkinLabel11;
        private DSkinTextBox dSk_txtInsideCompanyName;
        private DSkinTextBox dSk_txtOutCompanyName;
        private DSkinLabel dSkinLabel12;
        private DSkinPictureBox dSk_PicCompanyLogo;
        private DSkinPanel dSk_PanelFooter;
        private DSkinLabel dSk_lblFootLine;
        private SmButton dSk_btnOK;
        private SmButton dSk_btnCanel;
        private DSkinPictureBox dSk_SettingLine;
        private DSkinRadioButton dSk_RadioDownResume;
        /// <summary>
        /// Holds only the generated permission boxes, each tagged with its permission id.
        /// </summary>
        private DSkinPanel dSk_PanelGenerate;
        /// <summary>
        /// Starts unchecked. Both layout handlers read its state to choose between the logo and
        /// non-logo heights.
        /// </summary>
        private DSkinRadioButton dSk_radioLogo;
        private DSkinPanel dSkinPanel1;
    }
}
