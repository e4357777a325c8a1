/*
 * Loads the team's members from the web API on a background task, shows each member as a tile in a
 * flow panel, and posts the marked members' uids for removal. Load calls BindDataThread, which
 * shows the loading panel and runs GetBindData on a Task. Every control update made from a Task
 * goes back to the UI thread through BeginInvoke. On confirm, GetRemovedData collects the tiles
 * whose IsDeleted is set, and a second Task sends their uids. A success reply sets DialogResult to
 * OK.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Team;

namespace EVLAVAN.HR.Main.Forms.Team
{
    public partial class FrmRemoveMembers : FrmBaseForm
    {
        private int _removeCount;
        private int _free_member_count;

        /// <summary>
        /// The setter rebuilds the title only when the value actually changes, so assigning the
        /// same count does no redraw.
        /// </summary>
        public int RemoveCount
        {
            get
            {
                return _removeCount;
            }
            set
            {
                if (_removeCount != value)
                {
                    _removeCount = value;
                    SetTitle("管理成员(已选中" + _removeCount + "人)");
                }
            }
        }

        public int Free_member_count
        {
            get
            {
                return _free_member_count;
            }
            set
            {
                _free_member_count = value;
            }
        }

        public FrmRemoveMembers()
        {
            InitializeComponent();
            pnl_memberlist.DSkinVScrollBar.ShowArrow = false;
            pnl_memberlist.DSkinVScrollBar.Width = 8;//滚动条宽度
            pnl_memberlist.DSkinVScrollBar.BackColor = Color.Transparent;//滚动条背景色

            this.pnl_memberlist.DSkinVScrollBar.Fillet = true;
            this.pnl_memberlist.DSkinVScrollBar.ScrollBarPadding = 0;
            this.pnl_memberlist.DSkinVScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml("#b2b2b2");
            this.pnl_memberlist.DSkinVScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml("#858585");
            this.pnl_memberlist.DSkinVScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml("#858585");
        }
        private void FrmRemoveMembers_Load(object sender, EventArgs e)
        {
            BindDataThread();
        }
        private void SetTitle(string txt)
        {
            // Builds an HTML fragment for the DuiHtmlLabel from the form width minus 2 and the
            // caption height minus 4. For example, a width of 560 and a caption height of 40 give
            // "558#36". The same text is used for alt, then and else.
            lb_title.Text = "<p align=\"center\">" + (this.Width - 2) + "#" + (this.CaptionHeight - 4) + "\" alt=\"" + txt + "\" then=\"" + txt + "\" else=\"" + txt + "\"/></p>";
        }
        private void BindDataThread()
        {
            // The member view stays hidden until GetBindData has added at least one tile. On an
            // empty reply or an error, the loading panel stays up.
            pnl_main.Visible = false;
            pnl_loading.Visible = true;
            Task t = new Task(GetBindData);
            t.Start();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            lb_msg.Text = "";
            List<TeamMember> list = GetRemovedData();
            // GetRemovedData always returns a list, so an empty list here means no tile was
            // marked, and the network call is skipped.
            if (list == null || list.Count == 0)
            {
                lb_msg.Text = "请选中需要移除的成员(至少" + _removeCount + "人)";
                return;
            }
            // Disabling the button blocks a second submit while the Task runs; the finally block
            // turns it back on.
            btn_ok.Text = "提交中...";
            btn_ok.Enabled = false;
            Task t = new Task(() =>
            {
                try
                {
                    // The selected uids are joined with commas; for example, members 5 and 9 give
                    // "5,9".
                    string data = string.Join(",", list.Select(k => k.uid).ToList());

                    var job = WebApi.RemoveBasicMember(data);

                    // The Task runs off the UI thread, so the result is applied to the controls
                    // through BeginInvoke.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (job.Value<bool>("ok"))
                        {
                            this.ShowSuccess("移除成功", true);
                            // Setting DialogResult on a form shown with ShowDialog closes it and
                            // passes OK to the caller.
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            lb_msg.Text = job.Value<string>("msg");
                        }
                    }));
                }
                catch (Exception ex)
                {
                    this.ShowWarn("数据提交失败", false);
                    WebApi.Log("移除团队成员失败:" + ex.ToString());
                }
                finally
                {
                    // Runs on both success and exception. It is queued after the result callback,
                    // so the button is restored after the message is set.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        btn_ok.Text = "确 认";
                        btn_ok.Enabled = true;
                    }));
                }
            });
            t.Start();
        }

        #region 获取数据
        private void GetBindData()
        {
            try
            {
                var job = WebApi.GetMemberList();
                // Tiles are built only when the reply is ok and its data array is non-empty; an ok
                // reply with empty data falls to the warning.
                if (job.Value<bool>("ok") && job["data"].Count() > 0)
                {
                    var list = job["data"].ToObject(typeof(List<TeamMember>)) as List<TeamMember>;
                    if (list != null && list.Count > 0)
                    {
                        //团队创建者排在最前
                        list = list.OrderByDescending(k => k.is_creater).ToList();
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            // Clearing first keeps a repeated load from showing members twice.
                            flpnl_memberlist.Controls.Clear();
                            foreach (var item in list)
                            {
                                flpnl_memberlist.Controls.Add(CreateTeamMemberContrl(item));
                            }
                            pnl_main.Visible = true;
                            pnl_loading.Visible = false;
                        }));
                    }
                }
                else
                {
                    ShowWarn("未查询到数据", false);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取团队成员列表:" + ex.ToString());
                ShowWarn("数据获取失败", false);
            }
        }
        #endregion

        private List<TeamMember> GetRemovedData()
        {
            List<TeamMember> list = new List<TeamMember>();
            foreach (var item in flpnl_memberlist.Controls)
            {
                // Only tiles whose exact type is ucTeamMember are counted; other controls in the
                // panel are ignored.
                if (item.GetType() == typeof(ucTeamMember))
                {
                    var sel_member = item as ucTeamMember;
                    if (sel_member.IsDeleted)
                    {
                        // Tag holds the TeamMember attached in CreateTeamMemberContrl.
                        list.Add(sel_member.Tag as TeamMember);
                    }
                }
            }
            return list;
        }

        private ucTeamMember CreateTeamMemberContrl(TeamMember item)
        {
            ucTeamMember usMember = new ucTeamMember();
            usMember.Margin = new Padding(10);
            usMember.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            usMember.DuiBackgroundRender.BorderWidth = 1;
            usMember.DuiBackgroundRender.RenderBorders = true;
            usMember.DuiBackgroundRender.Radius = 8;
            // The tag links the tile back to its data, which GetRemovedData reads when the user
            // confirms.
            usMember.Tag = item;
            if (item.is_creater)
            {
                usMember.Text = item.nickname + "(团队创建者)";
            }
            else
            {
                usMember.Text = item.nickname;
            }
            usMember.IconUrl = item.avatar;
            if (item.is_creater)//团队创建者，不能被操作
            {
                usMember.Enabled = false;
            }
            return usMember;
        }

        private void flpnl_memberlist_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control.GetType() == typeof(ucTeamMember))
            {
                // Grows the flow panel to the bottom of the added tile plus its bottom margin and
                // 5 pixels, so the outer scrolling panel can reach it. For example, a tile at Y
                // 230 with height 60 and margin 10 gives a height of 305.
                flpnl_memberlist.Height = e.Control.Height + e.Control.Location.Y + e.Control.Margin.Bottom + 5;
            }
        }
    }
}
