/*
 * Builds a field-picker menu from a JSON description and reports what the user picks through
 * ExcelMenu_Click. BindExcelFields lays out one column per group: a title made by CreatTitle at
 * the top, then one clickable label per field, made by CreadButton, inside pnl_menu. Each label
 * carries its key and text in Tag and is named "lb_" + key, so the Field setter can find it again
 * to move the blue highlight. The checkbox, the clear button and the labels never change Field
 * themselves. They only raise ExcelMenu_Click with a key/text pair, and the selection shown
 * changes when a caller sets Field.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucExcelFields : UserControl
    {

        public ucExcelFields()
        {
            InitializeComponent();
            ScrollbarManage.SetScrollBar(this.pnl_menu);
        }

        /// <summary>
        /// Handlers receive an ExcelMenuEventArgs whose item is a two-element array of key then
        /// display text; an empty key and empty text mean the selection was cleared.
        /// </summary>
        public delegate void ExcelMenuEvent(object sender, ExcelMenuEventArgs e);

        [Description("点击选中简历状态")]
        public event ExcelMenuEvent ExcelMenu_Click;

        /// <summary>
        /// Matches BindExcelFields so the call can be sent to the UI thread through Invoke.
        /// </summary>
        private delegate void DGBindExcelFields(JObject job);

        /// <summary>
        /// 绑定下拉菜单数据
        /// </summary>
        /// <param name="job"></param>
        public void BindExcelFields(JObject job)
        {
            try
            {
                // When called off the UI thread, the method sends itself to the UI thread with the
                // same argument and waits, then runs the else branch there.
                if (this.InvokeRequired)
                {
                    DGBindExcelFields d = new DGBindExcelFields(BindExcelFields);

                    this.Invoke(d, new object[] { job });
                }
                else
                {
                    int maxLocationX = 0;
                    // Expects job["excelFields"] to be an object of groups, each group an object
                    // mapping field key to display text; a null job or missing key adds nothing,
                    // and any other shape throws and is only logged.
                    if (job != null && job["excelFields"] != null)
                    {
                        int index = 0;
                        // The group object is written to text and parsed again, so the loop walks
                        // a separate JObject built from the same content.
                        foreach (JProperty jpo in JObject.Parse(((JObject)job["excelFields"]).ToString()).Properties().ToList())
                        {
                            
                            DSkinBaseControl tltle = CreatTitle(jpo.Name);
                            // Columns are 126 pixels apart starting at 22, so the third group
                            // (index 2) starts at x = 274; titles sit on the control itself at y
                            // 20, above pnl_menu.
                            tltle.Location = new Point(22 + index * 126, 20);
                            this.Controls.Add(tltle);
                            // Overwritten on each group, so after the loop it holds the right edge
                            // of the last title only.
                            maxLocationX = tltle.Location.X + tltle.Width;
                            int tfIndex = 0;
                            foreach (JProperty subjpo in JObject.Parse(jpo.Value.ToString()).Properties().ToList())
                            {
                                DSkinLabel lb = CreadButton(new string[] { subjpo.Name, subjpo.Value.ToString() });
                                // Rows are 30 pixels apart inside pnl_menu, so the third field of
                                // a group (tfIndex 2) lands at y = 65 in the same column as its
                                // title.
                                lb.Location = new Point(22 + index * 126, 5 + tfIndex * 30);
                                pnl_menu.Controls.Add(lb);
                                tfIndex++;
                            }
                            index++;
                        }
                        // Adds one short vertical divider 10 pixels left of the last title's right
                        // edge, matching the divider drawn inside each title at its left edge.
                        DSkinPictureBox pb = new DSkinPictureBox();
                        pb.Size = new Size(1, 9);
                        pb.Location = new Point(maxLocationX - 10, 28);
                        pb.BackColor = Color.FromArgb(232, 232, 232);
                        this.Controls.Add(pb);
                    }
                }
            }
            catch (Exception e)
            {
                WebApi.Log("ucExcelFields Error:" + e.ToString());
            }
        }

        /// <summary>
        /// 生成标题 
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private DSkinBaseControl CreatTitle(string item)
        {
            DSkinBaseControl dsbc = new DSkinBaseControl();
            dsbc.Size = new Size(115, 26);

            DuiPictureBox dpb = new DuiPictureBox();
            dpb.Size = new Size(1, 9);
            dpb.Location = new Point(0, 8);
            dpb.BackColor = Color.FromArgb(232, 232, 232);
            dsbc.DUIControls.Add(dpb);

            DuiPictureBox dpbIcon = new DuiPictureBox();
            dpbIcon.Size = new Size(18, 26);
            dpbIcon.Location = new Point(8, 0);
            dpbIcon.BackgroundImageLayout = ImageLayout.Center;
            string txt = string.Empty;
            // Only the six listed group names get an icon and caption; any other name yields a
            // title with no icon and empty text.
            switch (item)
            {
                case "候选人信息":
                    dpbIcon.BackgroundImage = Properties.Resources.ic_import_resume_information;
                    txt = "基本信息";
                    break;
                case "职位信息":
                    dpbIcon.BackgroundImage = Properties.Resources.ic_import_resume_job;
                    txt = "工作偏好";
                    break;
                case "工作信息":
                    dpbIcon.BackgroundImage = Properties.Resources.ic_import_resume_experience;
                    txt = "工作经历";
                    break;
                case "学历信息":
                    dpbIcon.BackgroundImage = Properties.Resources.ic_import_resume_other;
                    txt = "学历教育";
                    break;
                case "语言信息":
                    dpbIcon.BackgroundImage = Properties.Resources.ic_import_resume_language;
                    txt = "语言水平";
                    break;
                case "其他":
                    dpbIcon.BackgroundImage = Properties.Resources.ic_import_resume_other;
                    txt = "其他";
                    break;
            }
            dsbc.DUIControls.Add(dpbIcon);

            DuiLabel lb = new DuiLabel();
            lb.Location = new Point(30, 0);
            lb.AutoSize = false;
            lb.Size = new Size(90, 26);
            lb.TextAlign = ContentAlignment.MiddleLeft;
            lb.Text = txt;
            lb.Font =new Font("微软雅黑", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            lb.ForeColor = Color.FromArgb(65, 74, 96);
            dsbc.DUIControls.Add(lb);
            return dsbc;
        }
        /// <summary>
        /// 菜单菜单
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private DSkinLabel CreadButton(string[] item)
        {
            DSkinLabel lb = new DSkinLabel();
            lb.AutoSize = false;
            lb.Cursor = Cursors.Hand;
            
            lb.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            lb.ForeColor = Color.FromArgb(51, 51, 51);
            lb.Size = new Size(122, 26);
            // Tag keeps the whole key/text pair so click and hover handlers can read the key back;
            // Name gives the Field setter a way to find this label by key.
            lb.Tag = item;
            lb.Text = item[1];
            lb.Name = "lb_" + item[0];
            lb.TextAlign = ContentAlignment.MiddleLeft;
            lb.TextInnerPadding = new Padding(15, 0, 0, 0);
            lb.MouseEnter += new EventHandler(lb_MouseEnter);
            lb.MouseLeave += new EventHandler(lb_MouseLeave);
            lb.Click += new EventHandler(lb_Click);

            return lb;
        }
        /// <summary>
        /// 鼠标移上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            string[] item = lb.Tag as string[];
            // The selected label keeps its blue highlight on hover, while the others get a light
            // grey hover background.
            if (this._field == item[0])
            {
                lb.ForeColor = Color.White;
                lb.BackColor = Color.FromArgb(76, 137, 251);
            }
            else
            {
                lb.ForeColor = Color.FromArgb(51, 51, 51);
                lb.BackColor = Color.FromArgb(241, 241, 241);
            }
        }
        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            string[] item = lb.Tag as string[];
            // Leaving restores the selected look for the current Field, and a transparent
            // background for every other label.
            if (this._field == item[0])
            {
                lb.ForeColor = Color.White;
                lb.BackColor = Color.FromArgb(76, 137, 251);
            }
            else
            {
                lb.ForeColor = Color.FromArgb(51, 51, 51);
                lb.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// 点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExcelMenu_Click != null)
                {
                    ExcelMenuEventArgs ea = new ExcelMenuEventArgs();

                    // Forwards the pair stored in the clicked label's Tag unchanged, for example
                    // the key and the text shown on it.
                    ea.item = (sender as DSkinLabel).Tag as string[];

                    ExcelMenu_Click(sender, ea);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("lb_Click Error:" + ex.ToString());
            }
        }
        
        /// <summary>
        /// Empty means nothing selected; "custom" stands for the checkbox choice and has no
        /// matching menu label, so the setter skips the label lookup for it.
        /// </summary>
        private string _field = string.Empty;
        /// <summary>
        /// 选中内容
        /// </summary>
        public string Field
        {
            get { return _field; }
            set
            {
                // The old key is needed to find and reset the previous label, so the reset must
                // run before _field is replaced; lookup failures are ignored.
                if (_field != value)
                {
                    try
                    {
                        if (_field != string.Empty && _field != "custom")
                        {
                            // Find searches nested controls too and takes the first match, so if
                            // the same key appears in two groups only the first label changes
                            // colour.
                            Control[] control = pnl_menu.Controls.Find("lb_" + _field,true);
                            if (control.Length > 0)
                            {
                                DSkinLabel lb = control[0] as DSkinLabel;
                                lb.ForeColor = Color.FromArgb(51, 51, 51);
                                lb.BackColor = Color.Transparent;
                            }
                        }
                     
                    }
                    catch
                    {

                    }
                   
                    _field = value;
                    try
                    {
                        if (_field != string.Empty && _field != "custom")
                        {
                            Control[] control = pnl_menu.Controls.Find("lb_" + _field, true);
                            if (control.Length > 0)
                            {
                                DSkinLabel lb = control[0] as DSkinLabel;
                                lb.ForeColor = Color.White;
                                lb.BackColor = Color.FromArgb(76, 137, 251);
                            }
                        }

                    }
                    catch
                    {

                    }

                }

                // Runs even when the value is unchanged, so setting Field always brings the
                // checkbox back in line with whether the selection is "custom".
                if (_field == "custom")
                {
                    cbk_sms.Checked = true;
                }
                else
                {
                    cbk_sms.Checked = false;
                }

            }
        }


        private bool _isDisableCheck = false;
        /// <summary>
        /// true 禁用自定义模式 false 自定义模式 
        /// 例如：对于PDF文件 无法设置为自定义模式 禁用掉该选项
        /// </summary>
        public bool IsDisableCheck
        {
            get { return _isDisableCheck; }
            set 
            { 
                // Each set first re-enables the checkbox, then disables it only if the flag is
                // true and the current Field is not "custom"; this is decided only when this
                // property is set, so the result depends on Field at that moment.
                _isDisableCheck= value;

                this.cbk_sms.Enabled = true;
                this.cbk_sms.UncheckedNormal = Properties.Resources.chb_nor;

                if (_isDisableCheck && _field != "custom")
                {  
                    this.cbk_sms.Enabled = false;
                    this.cbk_sms.UncheckedNormal = Properties.Resources.chb_dis;
                }
            }
        }

        /// <summary>
        /// 自定义下的文件信息
        /// </summary>
        private string _sourceField;
        public string SourceField
        {
            get { return _sourceField; }
            set 
            {
                // Values longer than 10 characters are cut for display; a 15-character value shows
                // its first 10 characters followed by "...".
                if (_sourceField != value)
                {
                    _sourceField = value;

                   string showEmail = _sourceField.Length > 10 ? _sourceField.Substring(0, 10) + "..." : _sourceField;
                   this.lb_custom.Text = "只将该简历中的信息保存为一个附件，不导入简历的相关字段（" + showEmail + "）";
                }
            }
        }


        private void cbk_sms_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (ExcelMenu_Click != null)
                {
                    ExcelMenuEventArgs ea = new ExcelMenuEventArgs();
                    // Reads the checkbox state when clicked: if Checked is true it raises an empty
                    // pair, otherwise it raises the "custom" pair; the box's checked state is then
                    // set through Field.
                    if (cbk_sms.Checked)
                    {
                        ea.item = new string[2] { "", "" };
                    }
                    else
                    {
                        ea.item = new string[2] { "custom","只将该简历中的信息保存为一个附件，不导入简历的相关字段" };
                    }
                    ExcelMenu_Click(sender, ea);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("cbk_sms_MouseClick Error:" + ex.ToString());
            }

        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises the same empty pair as clearing the checkbox, leaving it to the handler
                // to reset Field.
                if (ExcelMenu_Click != null)
                {
                    ExcelMenuEventArgs ea = new ExcelMenuEventArgs();
                    ea.item = new string[2] { "", "" };
                    ExcelMenu_Click(sender, ea);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_Clear_Click Error:" + ex.ToString());
            }
        }

        private void btn_Clear_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            lb.ForeColor = Color.FromArgb(76, 137, 251);
        }

        /// <summary>
        /// The colour set on leaving differs from the initial text colour set for this label at
        /// design time.
        /// </summary>
        private void btn_Clear_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = sender as DSkinLabel;
            lb.ForeColor = Color.FromArgb(139, 153, 170);
        }



    }
}
