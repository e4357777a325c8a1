/*
 * Fetches the team list on a background task, shows it in a templated list box and returns the
 * clicked team's id through gid with DialogResult OK. LoadData shows the loading panel, calls the
 * web API off the UI thread and sends every control change back through BeginInvoke. Failures go
 * through ShowLoadError, which leaves the loading panel up. A successful team creation reloads the
 * list, and closing the dialog makes the owner form visible.
 */
using DSkin.Controls;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Template.Team;

namespace EVLAVAN.HR.Main.Forms.Team
{
    public partial class FrmSelectTeam : FrmBaseForm
    {
        /// <summary>
        /// Set only in ListBox_Team_ItemClick; it stays 0 if the dialog closes without a pick.
        /// </summary>
        private int _gid;
        /// <summary>
        /// 选中的团队ID
        /// </summary>
        public int gid
        {
            get { return _gid; }
        }
        public FrmSelectTeam()
        {
            InitializeComponent();
            // Width stays fixed at the design width while height may range from 360 to 560;
            // LoadData's resize depends on these bounds.
            this.MaximumSize = new Size(this.Width, 560);
            this.MinimumSize = new Size(this.Width, 360);
            ScrollbarManage.SetScrollBar(ListBox_Team);
        }
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelectTeam_Load(object sender, EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void LoadData()
        {
            // Resetting every flag lets a reload start from the spinner even after an earlier load
            // left the error text showing.
            pnl_loading.Visible = true;
            pnl_main.Visible = false;
            lb_loading.Visible = false;
            pic_loading.Visible = true;

            // The web call runs off the UI thread so the form stays responsive; every control
            // access inside it must go through BeginInvoke.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    JObject obj = WebApi.GetGroupList();
                    // When the status is false or the list is null, the retry message is shown on
                    // the loading panel, as for a failed request.
                    if (obj[KeyConst.KEY_STATUS].Value<bool>())
                    {
                        List<TeamInfo> list_Group = Config.JSONStringToList<TeamInfo>(obj[KeyConst.KEY_DATA]["list_Group"].ToString());
                        if (list_Group != null)
                        {
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                // Template is set before DataSource so each row is built as
                                // tempTeamSelect, the type ItemClick casts the clicked control to.
                                ListBox_Team.Template = typeof(tempTeamSelect);
                                ListBox_Team.DataSource = list_Group;
                                // Example: 5 teams give 360 + (5 - 2) * 80 = 600, which
                                // MaximumSize limits to 560; 2 or fewer teams keep 360.
                                if (list_Group.Count > 2)
                                {
                                    Height = MinimumSize.Height + (list_Group.Count - 2) * 80;
                                }
                                else
                                {
                                    Height = MinimumSize.Height;
                                }
                                pnl_loading.Visible = false;
                                pnl_main.Visible = true;
                            }));
                        }
                        else
                        {
                            ShowLoadError();
                        }
                    }
                    else
                    {
                        ShowLoadError();
                    }
                }
                catch (Exception)
                {
                    // Any exception, such as a missing key in the response, ends in the same retry
                    // message as a false status.
                    ShowLoadError();
                }
            });
        }
        /// <summary>
        /// 加载失败：显示重试提示
        /// </summary>
        private void ShowLoadError()
        {
            // The spinner is swapped for the retry message; the loading panel stays shown.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                lb_loading.Text = "加载错误 >_< 请重试";
                lb_loading.Visible = true;
                pic_loading.Visible = false;

            }));
        }
        /// <summary>
        /// 创建团队
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_create_Click(object sender, EventArgs e)
        {
            FrmCreateTeam frmCreateTeam = new FrmCreateTeam();
            frmCreateTeam.createType = 2;
            // Only an OK result reloads the list so the new team appears; the dialog is disposed
            // explicitly because closing a modal form does not dispose it.
            if (frmCreateTeam.ShowDialog(this) == DialogResult.OK)
            {
                LoadData();
            }
            frmCreateTeam.Dispose();
        }
        /// <summary>
        /// 加入团队
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_join_Click(object sender, EventArgs e)
        {
            FrmJoinTeam frmJoinTeam = new FrmJoinTeam();
            if (frmJoinTeam.ShowDialog(this) == DialogResult.OK)
            {

            }
            frmJoinTeam.Dispose();
        }
        /// <summary>
        /// 选择团队
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBox_Team_ItemClick(object sender, ItemClickEventArgs e)
        {
            tempTeamSelect temp = e.Control as tempTeamSelect;
            // A row whose data is not a TeamInfo is ignored, and the dialog stays open.
            TeamInfo m = temp.RowData as TeamInfo;
            if (m != null)
            {
                _gid = m.gid;
                // Setting DialogResult on a modal form closes it and hands OK to the ShowDialog
                // caller, which can then read gid.
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 窗口关闭，激活父窗口激活态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelectTeam_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the dialog closed, by a team pick or by the close box.
            if (this.Owner != null)
            {
                this.Owner.Visible = true;
            }
        }
    }
}
