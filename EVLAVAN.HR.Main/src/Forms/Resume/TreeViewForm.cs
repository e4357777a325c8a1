/*
 * Shows a dialog that moves a comma-separated list of resume ids into a folder the user picks from
 * a folder tree. The constructor counts the ids for the title and registers the tree with
 * FolderManage. Load binds the tree, preselects SelectFolder and sizes the window. The button
 * handler checks that a folder is chosen, disables itself and runs the server move on a background
 * task. On success it replaces _rid with the ids the server returned, moves those ids through
 * ResumeBLL and closes with DialogResult.OK. Every UI change made from the task goes through
 * Invoke.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Folder;
using EVLAVAN.HR.Main.usContrl.Robot;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public class TreeViewForm : FrmBaseForm
    {
        #region 参数

        /// <summary>
        /// Folder preselected in the tree on Load; callers may set it before showing, and
        /// ucFolder1_FolderSelectChange overwrites it on every new selection.
        /// </summary>
        private FolderTreeNode_new _selectFolder;
        /// <summary>
        /// 选择的文件夹
        /// </summary>
        public FolderTreeNode_new SelectFolder
        {
            get { return _selectFolder; }
            set { _selectFolder = value; }
        }

        /// <summary>
        /// Comma-separated resume ids; after a successful server move it is overwritten with the
        /// ids the server returned.
        /// </summary>
        private string _rid;

        ResumeBLL resumeBLL = new ResumeBLL();
        #endregion

        #region 控件

        private IContainer components = null;
        private Label lb_point;
        private DSkinPanel pnl_position;
        private Label label2;
        private DSkinPanel pnl_bottom;
        private SmButton btn_sure;
        private ucFolder ucFolder1;
        private DuiHtmlLabel lb_title;
        private DSkinLabel lb_msg;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_guide;
        private ucGuideTask ucGuideTask_my;

        #endregion

        public TreeViewForm(string rid)
        {
            InitializeComponent();
            _rid = rid;
            try
            {
                // Counts comma-separated pieces, so "3,7,9" gives 3; an empty string still splits
                // into one piece and gives 1.
                int count = _rid.Split(',').Length;
                lb_title.Text = string.Format("移动 {0} 份简历到", count);
                // Registers this tree with FolderManage under the control's guid.
                FolderManage.GetInstance().AddTreeViewContrl(ucFolder1, ucFolder1.guid);

                DoubleBuffered = true;
            }
            catch (Exception e)
            {
                WebApi.Log("TreeViewForm() e:" + e.ToString());
            }
        }

        private void TreeViewForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips data binding when the form is hosted in the designer.
                if (DesignMode)
                {
                    return;
                }
                ucFolder1.BindData();
                // Runs after BindData so the preselected folder is applied to the freshly bound
                // tree.
                ucFolder1.SetSelectFolder(_selectFolder);
                SetWinformHeight();
            }
            catch (Exception ex)
            {
                WebApi.Log("TreeViewForm_Load()  异常:" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置高度
        /// </summary>
        private void SetWinformHeight()
        {
            // Stacks the optional guide panel above pnl_main. With the guide shown, Height = 50 +
            // 460 + CaptionHeight and pnl_main moves to y = 40 + 50 = 90. Without it, pnl_main
            // sits right under the caption.
            bool isShow = ucGuideTask_my.SetIsShow();
            pnl_guide.Visible = isShow;
            if (isShow)
            {
                Height = pnl_guide.Height + pnl_main.Height + CaptionHeight;
            }
            else
            {
                Height = pnl_main.Height + CaptionHeight;
            }
            int y = (isShow ? (pnl_guide.Location.Y + pnl_guide.Height) : CaptionHeight);
            pnl_main.Location = new Point(pnl_main.Location.X, y);
        }


        private void SetbtnSure(string msg, bool isEnable)
        {
            btn_sure.Enabled = isEnable;
            btn_sure.Text = msg;
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinbtnSure_Click(object sender, EventArgs e)
        {
            try
            {
                lb_msg.Visible = false;

                // Stops before any server call and shows an inline message when no folder is
                // picked.
                if (ucFolder1.SelectFolder == null)
                {
                    lb_msg.Text = "请选择文件夹";
                    lb_msg.Visible = true;
                    return;
                }

                var bll = BLocalFolder.GetInstance();
                // Reads the target folder's fields on the UI thread before the task starts, so the
                // task works with fixed values.
                int serverId = ucFolder1.SelectFolder.folder.serverID;
                int folder_type = ucFolder1.SelectFolder.folder.type;
                int folder_uid = ucFolder1.SelectFolder.folder.uid;
                int ppid = ucFolder1.SelectFolder.folder.ppid;
                // Disables the button while the task runs so a second click cannot start another
                // move.
                SetbtnSure("移动中...", false);
                Task task = new Task(() =>
                {
                    try
                    {
                        JObject recognizeResult = WebApi.MoveJl(serverId.ToString(), _rid.ToString(), ucFolder1.SelectFolder.cate.ToString());
                        // The response carries a boolean "success" and, under "anyType", a "rids"
                        // list. Every non-success path restores the button and shows a warning
                        // without closing.
                        if (recognizeResult["success"].Value<bool>())
                        {
                            if (recognizeResult["anyType"]["rids"] != null)
                            {
                                var resume_ids = recognizeResult["anyType"]["rids"].ToObject(typeof(List<int>)) as List<int>;
                                // An empty rids list leaves the dialog open with the button
                                // restored and performs no local move.
                                if (resume_ids.Count == 0)
                                {
                                    ShowWarn("该文件夹下简历已存在!", false);
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        SetbtnSure("保存", true);
                                    }));
                                    return;
                                }
                                // Takes the count of the original selection before _rid is
                                // replaced, so it can be compared with the server's list.
                                int selectCount = _rid.Split(',').Length;
                                // From here on, _rid and the local move use only the ids the
                                // server returned.
                                _rid = string.Join(",", resume_ids);
                                //移动数据库中的简历
                                resumeBLL.Move(UserToken.TeamId, _rid, serverId, folder_uid, folder_type, ppid);
                                // The task runs off the UI thread, so button and dialog changes
                                // are marshalled back with Invoke.
                                Invoke((MethodInvoker)(() =>
                                {
                                    SetbtnSure("保存", true);
                                    // Selecting 5 ids and getting 5 back shows the plain success
                                    // text. Getting 3 back shows the other message with the number
                                    // 3. The dialog closes with OK in both cases.
                                    if (selectCount == resume_ids.Count)
                                    {
                                        ShowSuccess("移动成功!", true);
                                    }
                                    else
                                    {
                                        ShowSuccess($"该文件夹下{resume_ids.Count}份简历已存在", true);
                                    }
                                    DialogResult = DialogResult.OK;
                                    Close();
                                }));
                            }
                            else
                            {
                                Invoke((MethodInvoker)(() =>
                                {
                                    SetbtnSure("保存", true);
                                    ShowWarn("移动失败!", false);
                                }));
                            }
                        }
                        else
                        {
                            Invoke((MethodInvoker)(() =>
                            {
                                SetbtnSure("保存", true);
                                ShowWarn("移动失败!", false);
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the server call or the local move are shown as errors
                        // and logged; the dialog stays open.
                        Invoke((MethodInvoker)(() =>
                        {
                            SetbtnSure("保存", true);
                            ShowError("移动失败!", false);
                        }));
                        WebApi.Log("btnSure_Click()  异常:" + ex.ToString());
                    }
                    finally
                    {
                        // Restores the button text and enables it on every path through the task.
                        Invoke((MethodInvoker)(() =>
                        {
                            SetbtnSure("保存", true);
                        }));
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                // Catches failures raised on the UI thread before or while starting the task, so
                // the button is re-enabled here directly.
                SetbtnSure("保存", true);
                ShowWarn("移动失败!", false);
                WebApi.Log("btnSure_Click()  异常:" + ex.ToString());
            }
        }

        private void treeV_resume_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ucFolder1_FolderSelectChange(object sender, FolderSelectChangeEventArgs e)
        {
            // Keeps the latest tree selection and shows its path, built by FolderManage, in
            // lb_point.
            _selectFolder = e.SelectFolder;

            Image img = null;
            string pointText = FolderManage.GetInstance().GetFolderPath(_selectFolder, out img);
            lb_point.Text = pointText;
        }

        private void ucGuideTask_my_CloseClick(bool isShow)
        {
            // Recomputes the window height and pnl_main position after the guide panel is closed.
            SetWinformHeight();
        }

        private void ucGuideTask_my_CreateTask(EnumTaskType taskType)
        {
            // The guide's create-task action opens the single robot window.
            SingleRobotForm.GetInstance().ShowRecruitRobot();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The folder tree lists only the Team and Personal categories and
        /// blocks RecycleBin and All from selection. Dragging is disabled in the tree. The button
        /// is wired to dSkinbtnSure_Click and Load to TreeViewForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TreeViewForm));
            lb_point = new Label();
            pnl_position = new DSkinPanel();
            ucFolder1 = new ucFolder();
            label2 = new Label();
            pnl_bottom = new DSkinPanel();
            lb_msg = new DSkinLabel();
            btn_sure = new SmButton();
            lb_title = new DuiHtmlLabel();
            pnl_main = new DSkinPanel();
            pnl_guide = new DSkinPanel();
            ucGuideTask_my = new ucGuideTask();
            pnl_position.SuspendLayout();
            pnl_bottom.SuspendLayout();
            pnl_main.SuspendLayout();
            pnl_guide.SuspendLayout();
            SuspendLayout();
            // 
            // lb_point
            // 
            lb_point.AutoEllipsis = true;
            lb_point.Font = new Font(Font.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_point.ForeColor = Color.FromArgb(51, 51, 51);
            lb_point.Location = new Point(87, 18);
            lb_point.Name = "lb_point";
            lb_point.Size = new Size(434, 20);
            lb_point.TabIndex = 4;
            // 
            // pnl_position
            // 
            pnl_position.BackColor = Color.FromArgb(248, 249, 251);
            pnl_position.Controls.Add(ucFolder1);
            pnl_position.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            pnl_position.DuiBackgroundRender.Radius = 8;
            pnl_position.DuiBackgroundRender.RenderBorders = true;
            pnl_position.Location = new Point(30, 48);
            pnl_position.Name = "pnl_position";
            pnl_position.Padding = new Padding(4);
            pnl_position.RightBottom = (Image)resources.GetObject("pnl_position.RightBottom");
            pnl_position.Size = new Size(500, 339);
            pnl_position.TabIndex = 5;
            pnl_position.Text = "dSkinPanel1";
            // 
            // ucFolder1
            // 
            ucFolder1.BackColor = Color.Transparent;
            ucFolder1.BitmapCache = false;
            ucFolder1.CanntSelect.AddRange(new EnumFolderId[] { EnumFolderId.RecycleBin, EnumFolderId.All });
            ucFolder1.Dock = DockStyle.Fill;
            ucFolder1.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            ucFolder1.DuiBackgroundRender.Radius = 8;
            ucFolder1.EnableDragFolder = false;
            ucFolder1.IsAllowDragFile = false;
            ucFolder1.IsAutoFocus = true;
            ucFolder1.IsChangeData = false;
            ucFolder1.IsShowOperate = false;
            ucFolder1.IsShowRemarks = false;
            ucFolder1.IsShowShareDirRight = false;
            ucFolder1.Location = new Point(4, 4);
            ucFolder1.Name = "ucFolder1";
            ucFolder1.RightBottom = (Image)resources.GetObject("ucFolder1.RightBottom");
            ucFolder1.SelectFolder = null;
            ucFolder1.ShowItem.AddRange(new EnumFolderCategory[] { EnumFolderCategory.Team, EnumFolderCategory.Personal });
            ucFolder1.Size = new Size(492, 331);
            ucFolder1.TabIndex = 0;
            ucFolder1.FolderSelectChange += new EventHandler<FolderSelectChangeEventArgs>(ucFolder1_FolderSelectChange);
            // 
            // label2
            // 
            label2.Font = new Font(Font.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            label2.ForeColor = Color.FromArgb(146, 148, 167);
            label2.Location = new Point(26, 18);
            label2.Name = "label2";
            label2.Size = new Size(65, 20);
            label2.TabIndex = 7;
            label2.Text = "位置：";
            // 
            // pnl_bottom
            // 
            pnl_bottom.BackColor = Color.White;
            pnl_bottom.Borders.TopColor = Color.FromArgb(248, 249, 251);
            pnl_bottom.Controls.Add(lb_msg);
            pnl_bottom.Controls.Add(btn_sure);
            pnl_bottom.Dock = DockStyle.Bottom;
            pnl_bottom.Location = new Point(0, 390);
            pnl_bottom.Margin = new Padding(0);
            pnl_bottom.Name = "pnl_bottom";
            pnl_bottom.RightBottom = (Image)resources.GetObject("pnl_bottom.RightBottom");
            pnl_bottom.Size = new Size(560, 70);
            pnl_bottom.TabIndex = 146;
            pnl_bottom.Text = "dSkinPanel2";
            // 
            // lb_msg
            // 
            lb_msg.AutoSize = false;
            lb_msg.Font = new Font(Font.FontFamily, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_msg.ForeColor = Color.FromArgb(248, 75, 52);
            lb_msg.Location = new Point(31, 1);
            lb_msg.Name = "lb_msg";
            lb_msg.Size = new Size(498, 14);
            lb_msg.TabIndex = 150;
            lb_msg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_sure
            // 
            btn_sure.AdaptImage = true;
            btn_sure.BaseColor = Color.FromArgb(76, 137, 251);
            btn_sure.BaseColorDis = Color.Empty;
            btn_sure.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            btn_sure.ButtonBorderColorDis = Color.Empty;
            btn_sure.ButtonBorderPenHov = null;
            btn_sure.ButtonBorderWidth = 1;
            btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            btn_sure.Cursor = Cursors.Hand;
            btn_sure.DialogResult = DialogResult.None;
            btn_sure.DisIcon = null;
            btn_sure.DisImage = null;
            btn_sure.Font = new Font(Font.FontFamily, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            btn_sure.ForeColor = Color.FromArgb(254, 255, 255, 255);
            btn_sure.ForeColorDis = Color.Empty;
            btn_sure.HoverColor = Color.FromArgb(48, 116, 242);
            btn_sure.HoverIcon = null;
            btn_sure.HoverImage = null;
            btn_sure.HoverIsShowButtonBorder = false;
            btn_sure.HoverShowButtonBorderColor = Color.Empty;
            btn_sure.HoverTextColor = Color.Empty;
            btn_sure.Icon = null;
            btn_sure.IconLocationType = 1;
            btn_sure.IconPadding = 0;
            btn_sure.IconTopPadding = 5;
            btn_sure.IconToTextPadding = 0;
            btn_sure.IsAutoCreatButtonBorderPenNor = false;
            btn_sure.IsDrawText = false;
            btn_sure.IsIconLeftToRight = true;
            btn_sure.IsShowText = true;
            btn_sure.Location = new Point(235, 19);
            btn_sure.Name = "btn_sure";
            btn_sure.NormalImage = null;
            btn_sure.PressColor = Color.FromArgb(48, 116, 242);
            btn_sure.PressedIcon = null;
            btn_sure.PressedImage = null;
            btn_sure.PressedTextColor = Color.Empty;
            btn_sure.Radius = 34;
            btn_sure.ShowButtonBorder = false;
            btn_sure.Size = new Size(80, 32);
            btn_sure.TabIndex = 3;
            btn_sure.Text = "保存";
            btn_sure.TextAlign = ContentAlignment.MiddleCenter;
            btn_sure.TextPadding = 0;
            btn_sure.Click += new EventHandler(dSkinbtnSure_Click);
            // 
            // lb_title
            // 
            lb_title.AutoSize = false;
            lb_title.BaseStylesheet = null;
            lb_title.CanFocus = true;
            lb_title.Font = new Font(Font.FontFamily, 16f, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_title.Location = new Point(0, 10);
            lb_title.Name = "lb_title";
            lb_title.Size = new Size(558, 38);
            lb_title.Text = null;
            lb_title.Virtualization = true;
            // 
            // pnl_main
            // 
            pnl_main.BackColor = Color.Transparent;
            pnl_main.Controls.Add(pnl_position);
            pnl_main.Controls.Add(pnl_bottom);
            pnl_main.Controls.Add(lb_point);
            pnl_main.Controls.Add(label2);
            pnl_main.Location = new Point(0, 85);
            pnl_main.Name = "pnl_main";
            pnl_main.RightBottom = (Image)resources.GetObject("pnl_main.RightBottom");
            pnl_main.Size = new Size(560, 460);
            pnl_main.TabIndex = 147;
            pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_guide
            // 
            pnl_guide.BackColor = Color.Transparent;
            pnl_guide.Controls.Add(ucGuideTask_my);
            pnl_guide.Location = new Point(0, 40);
            pnl_guide.Name = "pnl_guide";
            pnl_guide.RightBottom = (Image)resources.GetObject("pnl_guide.RightBottom");
            pnl_guide.Size = new Size(560, 50);
            pnl_guide.TabIndex = 148;
            pnl_guide.Text = "dSkinPanel2";
            // 
            // ucGuideTask_my
            // 
            ucGuideTask_my.BackColor = Color.Transparent;
            ucGuideTask_my.BitmapCache = false;
            ucGuideTask_my.Location = new Point(30, 15);
            ucGuideTask_my.Name = "ucGuideTask_my";
            ucGuideTask_my.RightBottom = (Image)resources.GetObject("ucGuideTask_my.RightBottom");
            ucGuideTask_my.Size = new Size(500, 32);
            ucGuideTask_my.TabIndex = 0;
            ucGuideTask_my.TaskType = EnumTaskType.RecruitRobot;
            ucGuideTask_my.CreateTask += new ucGuideTask.CreateTaskHandler(ucGuideTask_my_CreateTask);
            ucGuideTask_my.CloseClick += new ucGuideTask.CloseHandler(ucGuideTask_my_CloseClick);
            // 
            // TreeViewForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CaptionBackColors = new Color[] { Color.FromArgb(248, 249, 251) };
            ClientSize = new Size(560, 545);
            CloseBox.HoverImage = Properties.Resources.ic_close1_sel;
            CloseBox.NormalImage = Properties.Resources.ic_close1_nor;
            CloseBox.PressBackColor = Color.Transparent;
            CloseBox.Size = new Size(37, 39);
            Controls.Add(pnl_guide);
            Controls.Add(pnl_main);
            DUIControls.Add(lb_title);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaxBox.HoverImage = (Image)resources.GetObject("TreeViewForm.MaxBox.HoverImage");
            MaxBox.NormalImage = (Image)resources.GetObject("TreeViewForm.MaxBox.NormalImage");
            MaxBox.PressBackColor = Color.Transparent;
            MaxBox.Size = new Size(37, 39);
            Name = "TreeViewForm";
            NormalBox.HoverImage = (Image)resources.GetObject("TreeViewForm.NormalBox.HoverImage");
            NormalBox.NormalImage = (Image)resources.GetObject("TreeViewForm.NormalBox.NormalImage");
            NormalBox.PressBackColor = Color.Transparent;
            NormalBox.Size = new Size(37, 39);
            ShowInTaskbar = false;
            Text = "";
            Load += new EventHandler(TreeViewForm_Load);
            pnl_position.ResumeLayout(false);
            pnl_bottom.ResumeLayout(false);
            pnl_main.ResumeLayout(false);
            pnl_guide.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
