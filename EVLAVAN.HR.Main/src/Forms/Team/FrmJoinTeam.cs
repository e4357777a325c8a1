/*
 * Lets the user look up a team by its code, show the team's name, member count and icon, and then
 * request to join it. dSk_btnQuery_Click stores the parsed response in tbcm, and
 * uc_btnJoinTeam_Click later reads the team id from it. The join button is made visible only after
 * a successful query. The result panel dSk_panl starts hidden in the designer and is shown once a
 * non-empty code is entered. Each handler switches the icons, tip label and HTML message on or off
 * to show one outcome, and logs any exception through WebApi.Log.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.Team
{
    public partial class FrmJoinTeam : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Assigned only when a query succeeds; the join handler reads tbcm.data.id, so it relies
        /// on a successful query having run first.
        /// </summary>
        private TeamByCodeModel tbcm;

        public FrmJoinTeam()
        {
            InitializeComponent();
            // Sets up the shared prompt box: its width, its placeholder text, IME input turned off
            // for the code textbox, and the warning text that is shown when the code is empty.
            ucPromptBox1.width = 370;
            ucPromptBox1.textbox = "输入团队口令";
            ucPromptBox1.txt_box.ImeMode = ImeMode.Disable;
            ucPromptBox1.dSk_lblText.Text = "请输入口令";

        }

        private void FrmJoinTeam_Load(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// 查询团队
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSk_btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only code shows the warning label and a red border, and
                // returns without calling the server.
                if (string.IsNullOrEmpty(ucPromptBox1.txt_box.Text.Trim()))
                {
                    ucPromptBox1.dSk_lblText.Visible = true;
                    ucPromptBox1.baseCtrl.Borders.AllColor = Color.Red;
                    return;
                }
                else
                {
                    // Resets the border to the normal grey and reveals the result panel before the
                    // request, so any outcome below has somewhere to appear.
                    ucPromptBox1.baseCtrl.Borders.AllColor = Color.FromArgb(217, 217, 217);
                    ucPromptBox1.dSk_lblText.Visible = false;
                    dSk_panl.Visible = true;
                }

                var model = WebApi.GetTeamInformation(ucPromptBox1.txt_box.Text);
                if (Convert.ToBoolean(model["success"]))
                {
                    tbcm = Config.JSONStringToT<TeamByCodeModel>(model.ToString());
                    // The team name is followed by the count in grey; for example, a team with 3
                    // of 10 members renders as "Name [3/10]".
                    dSk_lblHtml.Text="<p class='demo' >"+tbcm.data.name.ToString()+"<span style='color:#999999'>&nbsp;["+tbcm.data.member_count+"/"+tbcm.data.member_limit+"]</span></p>";
                    uc_btnJoinTeam.Visible = true;
                   
                    // The icon URL comes from the response and is fetched synchronously inside the
                    // click handler, with a 10000 ms timeout. The client is disposed by the using
                    // block.
                    var host= model["data"]["joinTeamIcon"].ToString();
                    using (var httpClient = new HPHttpClient(host))
                    {
                        httpClient.Timeout = 10000;
                        dSk_picHead.Image = httpClient.GetImage();
                    }
                    // Hides any success, error or HTML message left over from an earlier join
                    // attempt.
                    dSk_picError.Visible = false;
                    dSk_lblTips.Visible = false;
                    dSk_picSuccess.Visible = false;
                    dSk_lblhtmmsg.Visible = false;
                    dSk_panlTitle.Visible = true;


                }
                else
                {
                    // Compares the returned statusCode text with the BusinessError enum's hash
                    // code, which for an int-based enum is its numeric value. Business errors move
                    // the icon to x=60 and the tip to x=80; other failures keep the current
                    // positions.
                    if(model["statusCode"].ToString() == WebApiReturnResultCode.BusinessError.GetHashCode().ToString())
                                 {
                    dSk_picError.Visible = true;
                    dSk_picSuccess.Visible = false;
                    dSk_lblTips.Visible = true;
                    uc_btnJoinTeam.Visible = false;
                    dSk_panlTitle.Visible = false;
                    dSk_lblhtmmsg.Visible = false;
                    dSk_lblTips.Text = model["message"].ToString();
                    dSk_lblTips.ForeColor = Color.FromArgb(251, 76, 77);
                    dSk_picError.Location = new Point(60, dSk_picError.Location.Y);
                    dSk_lblTips.Location = new Point(80, dSk_lblTips.Location.Y);
					
					}
					else
					{
						 dSk_panlTitle.Visible = false;
						 dSk_picError.Visible = true;
						 dSk_lblTips.Visible = true;
						 dSk_picSuccess.Visible = false;
						 uc_btnJoinTeam.Visible = false;
						 dSk_lblTips.Text = model["message"].ToString();
						 dSk_lblTips.ForeColor = Color.FromArgb(251, 76, 77);
						
						
					}
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the controls stay in whatever state they had reached.
                WebApi.Log("查询口令报错" + ex.ToString());
            }
        }
		/// <summary>
		/// 立即加入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void uc_btnJoinTeam_Click(object sender, EventArgs e)
        {
            try
            {
                var model = WebApi.JoinTeam(tbcm.data.id);

                // Hides the join button and shows the tip label before the result is checked, so
                // the button is gone whichever branch runs.
                uc_btnJoinTeam.Visible = false;
                dSk_lblTips.Visible = true;
                if (Convert.ToBoolean(model["success"]))
                {
                    if (model["data"]["joinState"].ToString() == "normal")
                    {
                        dSk_picError.Visible = false;
                        dSk_picSuccess.Visible = true;
                        // On "normal", the icon is placed at y=26 and the label 20 px to its
                        // right, at the same height.
                        dSk_picSuccess.Location=new Point(dSk_picSuccess.Location.X,26);
                        dSk_lblTips.Location = new Point(dSk_picSuccess.Location.X+20, 26);
                        dSk_lblTips.Text = "已成功成为团队成员";
						dSk_lblTips.ForeColor = Color.FromArgb(153, 153, 153);
                    }
                    else if (model["data"]["joinState"].ToString() == "applying")
                    {
                        dSk_lblTips.Visible = false;
                        dSk_picError.Visible = true;
                        dSk_picError.Location=new Point(270,dSk_picError.Location.Y);
                        dSk_picSuccess.Visible = false;
						dSk_lblhtmmsg.Visible = true;
                        // The blue span carries type='wechat', which dSk_lblhtmmsg_LinkClicked
                        // looks for when the link is clicked.
                        dSk_lblhtmmsg.Text =
                            "<p class='demo' style='line-height:22px;font-size:12px;color:#FB4C4D;text-align:center'>" +  
                            model["data"]["message"].ToString()    + "，<span style = 'color:#3FB1FE;cursor: pointer;' type = 'wechat'>立即联系团队成员</span></p>";
                    }
                    else
                    {
                        dSk_picError.Visible = true;
                        dSk_picSuccess.Visible = false;
                        // Any other join state places the error icon at the success icon's x
                        // position and shows the server's message in red.
                        dSk_picError.Location = new Point(dSk_picSuccess.Location.X, 26);
                        dSk_lblTips.Location = new Point(dSk_picError.Location.X + 20, 26);
                        dSk_lblTips.Text = model["data"]["message"].ToString();
						
                        dSk_lblTips.ForeColor = Color.FromArgb(251, 76, 77);
                    }
                }
                else
                {
                    // The request itself failed; the server message is shown and the current
                    // positions are kept.
                    dSk_picError.Visible = true;
                    dSk_lblTips.Text = model["message"].ToString();
					dSk_lblTips.ForeColor = Color.FromArgb(251, 76, 77);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("加入团队报错" + ex.ToString());
            }
        }

        private void dSk_lblhtmmsg_LinkClicked(object sender, DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs e)
        {
            // Only a link whose type attribute is "wechat" opens contact through CommonOpt.OpenQQ;
            // other clicks are ignored.
            if (e.Attributes.ContainsKey("type") && e.Attributes["type"] == "wechat")
            {
                CommonOpt.OpenQQ(this);
            }
        }
    }
}
