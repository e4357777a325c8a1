using DSkin.Controls;
using DSkin.DirectUI;
using DSkin;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Controls.DropDownList;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using System.Web.Script.Serialization;
using System.Web;
using System.Windows.Forms;
using System;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    partial class FrmInterview
    {
        /// <summary>
        /// 安排面试：第一步选候选人、面试时间、职位与面试官，第二步填写邮件与短信通知，第三步显示发送结果与二维码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.pan_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_content_1 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.btn_position = new EVLAVAN.HR.Controls.SmButton();
            this.btn_SetTime = new DSkin.Controls.DSkinBaseControl();
            this.ucDuiDateTimePicker1 = new EVLAVAN.HR.Main.usContrl.Common.ucDuiDropDowDateTimePicker1();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.baseCtrl_invterview = new DSkin.Controls.DSkinBaseControl();
            this.gridList_resume = new DSkin.Controls.DSkinGridList();
            this.dSkinLinearGradientBrush1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.pnl_content_2 = new DSkin.Controls.DSkinNewPanel();
            this.pnl_content_3 = new DSkin.Controls.DSkinNewPanel();
            this.pnl_content_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_save = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content_2_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_previous = new EVLAVAN.HR.Controls.SmButton();
            this.btn_send = new EVLAVAN.HR.Controls.SmButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dui_lb_1 = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_num = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_2 = new DSkin.DirectUI.DuiLabel();
            this.tabBar_interview = new DSkin.Controls.DSkinTabBar();
            this.tabItem_email = new DSkin.Controls.DSkinTabItem();
            this.tabItem_SMS = new DSkin.Controls.DSkinTabItem();
            this.tbCtrl_Main = new DSkin.Controls.DSkinTabControl();
            this.tabPage_email = new DSkin.Controls.DSkinTabPage();
            this.tabPage_SMS = new DSkin.Controls.DSkinTabPage();
            this.ucInterviewerDropDown_my = new ucInterviewerDropDown();
            this.ucCustomEmailTemplate_my = new ucCustomEmailTemplate();
            this.ucCustomCompanyTemplate_my = new ucCustomCompanyTemplate();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.lb_list_msg = new DSkin.Controls.DSkinLabel();
            this.ucInterviewContextMenuStrip_my = new EVLAVAN.HR.Main.usContrl.Common.ucInterviewContextMenuStrip();
            this.dui_lb_text = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_close = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_success_info = new DSkin.Controls.DSkinPanel();
            this.pnl_QrCode = new DSkin.Controls.DSkinPanel();
            this.dSk_PicBox = new EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode();
            this.pic_success = new DSkin.Controls.DSkinBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lb_select = new DSkin.Controls.DSkinLabel();
            this.btn_preview = new EVLAVAN.HR.Controls.SmButton();
            this.pic_step1 = new DSkin.Controls.DSkinPictureBox();
            this.pic_step2 = new DSkin.Controls.DSkinPictureBox();
            this.pic_step3 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_content_1_top2 = new DSkin.Controls.DSkinNewPanel();
            this.pnl_content_1_top1 = new DSkin.Controls.DSkinNewPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.cb_email = new DSkin.Controls.DSkinCheckBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.lb_info = new DSkin.Controls.DSkinLabel();
            this.cb_SMS = new DSkin.Controls.DSkinCheckBox();
            this.baseCtrl_sms = new DSkin.Controls.DSkinBaseControl();
            this.dui_cb_shengyu = new DSkin.DirectUI.DuiLabel();
            this.dui_cb_tiaoshu = new DSkin.DirectUI.DuiLabel();
            this.dui_cb_tiaoshu_unit = new DSkin.DirectUI.DuiLabel();
            this.dui_cb_kouchu = new DSkin.DirectUI.DuiLabel();
            this.dui_cb_recharge = new DSkin.DirectUI.DuiLabel();
            this.dui_cb_kuohao_right = new DSkin.DirectUI.DuiLabel();
            this.dui_cb_kouchu_unit = new DSkin.DirectUI.DuiLabel();
            this.pnl_content_2_top = new DSkin.Controls.DSkinPanel();
            this.pnl_content_2_content = new DSkin.Controls.DSkinPanel();
            this.baseCtrl_sms_info = new DSkin.Controls.DSkinBaseControl();
            this.dui_lb_info = new DSkin.DirectUI.DuiLabel();
            this.btn_next = new EVLAVAN.HR.Controls.SmButton();
            this.cb_candidate = new DSkin.Controls.DSkinCheckBox();
            this.ddl_Turns = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.SuspendLayout();
            // 
            // pnl_top
            // 
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Height = 70;
            // 
            // pan_main
            // 
            this.pan_main.Name = "pan_main";
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pnl_content
            // 
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pnl_content_1
            // 
            this.pnl_content_1.Name = "pnl_content_1";
            this.pnl_content_1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.AutoSize = true;
            this.dSkinLabel3.Location = new System.Drawing.Point(20, 16);
            // 
            // btn_position
            // 
            this.btn_position.Name = "btn_position";
            this.btn_position.Text = "选择职位";
            this.btn_position.Location = new System.Drawing.Point(100, 10);
            this.btn_position.Size = new System.Drawing.Size(200, 30);
            this.btn_position.Click += this.btn_position_Click;
            // 
            // btn_SetTime
            // 
            this.btn_SetTime.Name = "btn_SetTime";
            this.btn_SetTime.Location = new System.Drawing.Point(320, 10);
            this.btn_SetTime.Size = new System.Drawing.Size(200, 30);
            // 
            // ucDuiDateTimePicker1
            // 
            this.ucDuiDateTimePicker1.Name = "ucDuiDateTimePicker1";
            this.ucDuiDateTimePicker1.Size = new System.Drawing.Size(200, 30);
            this.ucDuiDateTimePicker1.SelectTimeClick += this.duiDateTime_SetTime_SelectTime;
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Location = new System.Drawing.Point(540, 10);
            this.dSkinBaseControl1.Size = new System.Drawing.Size(200, 30);
            // 
            // baseCtrl_invterview
            // 
            this.baseCtrl_invterview.Name = "baseCtrl_invterview";
            this.baseCtrl_invterview.Location = new System.Drawing.Point(100, 10);
            this.baseCtrl_invterview.Size = new System.Drawing.Size(300, 30);
            this.baseCtrl_invterview.MouseEnter += this.baseCtrl_invterview_MouseEnter;
            this.baseCtrl_invterview.MouseLeave += this.baseCtrl_invterview_MouseLeave;
            // 
            // gridList_resume
            // 
            this.gridList_resume.Name = "gridList_resume";
            this.gridList_resume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList_resume.MouseEnter += this.gridList_resume_MouseEnter;
            // 
            // dSkinLinearGradientBrush1
            // 
            // 
            // pnl_content_2
            // 
            this.pnl_content_2.Name = "pnl_content_2";
            this.pnl_content_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content_2.Visible = false;
            // 
            // pnl_content_3
            // 
            this.pnl_content_3.Name = "pnl_content_3";
            this.pnl_content_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content_3.Visible = false;
            // 
            // pnl_content_bottom
            // 
            this.pnl_content_bottom.Name = "pnl_content_bottom";
            this.pnl_content_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_content_bottom.Height = 60;
            // 
            // btn_save
            // 
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "保存";
            this.btn_save.Location = new System.Drawing.Point(530, 14);
            this.btn_save.Size = new System.Drawing.Size(100, 32);
            this.btn_save.Click += this.btn_save_Click;
            // 
            // pnl_content_2_bottom
            // 
            this.pnl_content_2_bottom.Name = "pnl_content_2_bottom";
            this.pnl_content_2_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_content_2_bottom.Height = 60;
            // 
            // btn_previous
            // 
            this.btn_previous.Name = "btn_previous";
            this.btn_previous.Text = "上一步";
            this.btn_previous.Location = new System.Drawing.Point(530, 14);
            this.btn_previous.Size = new System.Drawing.Size(100, 32);
            this.btn_previous.Click += this.btn_previous_Click;
            // 
            // btn_send
            // 
            this.btn_send.Name = "btn_send";
            this.btn_send.Text = "发送";
            this.btn_send.Location = new System.Drawing.Point(640, 14);
            this.btn_send.Size = new System.Drawing.Size(100, 32);
            this.btn_send.Click += this.btn_send_Click;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(320, 10);
            this.pictureBox1.Size = new System.Drawing.Size(160, 160);
            this.pictureBox1.Visible = false;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.AutoSize = true;
            this.dSkinLabel5.Location = new System.Drawing.Point(300, 180);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Location = new System.Drawing.Point(250, 210);
            this.dSkinLabel4.Size = new System.Drawing.Size(300, 24);
            // 
            // dui_lb_1
            // 
            this.dui_lb_1.Name = "dui_lb_1";
            // 
            // dui_lb_num
            // 
            this.dui_lb_num.Name = "dui_lb_num";
            // 
            // dui_lb_2
            // 
            this.dui_lb_2.Name = "dui_lb_2";
            // 
            // tabBar_interview
            // 
            this.tabBar_interview.Name = "tabBar_interview";
            this.tabBar_interview.TabControl = this.tbCtrl_Main;
            this.tabBar_interview.Location = new System.Drawing.Point(20, 40);
            this.tabBar_interview.Size = new System.Drawing.Size(300, 36);
            this.tabBar_interview.TabControlSelectedIndexChanged += this.tabBar_interview_TabControlSelectedIndexChanged;
            // 
            // tabItem_email
            // 
            this.tabItem_email.Name = "tabItem_email";
            this.tabItem_email.Text = "邮件";
            // 
            // tabItem_SMS
            // 
            this.tabItem_SMS.Name = "tabItem_SMS";
            this.tabItem_SMS.Text = "短信";
            // 
            // tbCtrl_Main
            // 
            this.tbCtrl_Main.Name = "tbCtrl_Main";
            this.tbCtrl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabPage_email
            // 
            this.tabPage_email.Name = "tabPage_email";
            // 
            // tabPage_SMS
            // 
            this.tabPage_SMS.Name = "tabPage_SMS";
            // 
            // ucInterviewerDropDown_my
            // 
            this.ucInterviewerDropDown_my.Name = "ucInterviewerDropDown_my";
            this.ucInterviewerDropDown_my.Size = new System.Drawing.Size(300, 30);
            // 
            // ucCustomEmailTemplate_my
            // 
            this.ucCustomEmailTemplate_my.Name = "ucCustomEmailTemplate_my";
            this.ucCustomEmailTemplate_my.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ucCustomCompanyTemplate_my
            // 
            this.ucCustomCompanyTemplate_my.Name = "ucCustomCompanyTemplate_my";
            this.ucCustomCompanyTemplate_my.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lb_msg
            // 
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.AutoSize = true;
            this.lb_msg.Location = new System.Drawing.Point(20, 22);
            // 
            // lb_list_msg
            // 
            this.lb_list_msg.Name = "lb_list_msg";
            this.lb_list_msg.AutoSize = true;
            this.lb_list_msg.Location = new System.Drawing.Point(140, 22);
            // 
            // ucInterviewContextMenuStrip_my
            // 
            // 
            // dui_lb_text
            // 
            this.dui_lb_text.Name = "dui_lb_text";
            // 
            // duiLabel2
            // 
            this.duiLabel2.Name = "duiLabel2";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel1.Height = 60;
            // 
            // btn_close
            // 
            this.btn_close.Name = "btn_close";
            this.btn_close.Text = "关闭";
            this.btn_close.Location = new System.Drawing.Point(640, 14);
            this.btn_close.Size = new System.Drawing.Size(100, 32);
            this.btn_close.Click += this.btn_close_Click;
            // 
            // pnl_success_info
            // 
            this.pnl_success_info.Name = "pnl_success_info";
            this.pnl_success_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_success_info.Height = 120;
            // 
            // pnl_QrCode
            // 
            this.pnl_QrCode.Name = "pnl_QrCode";
            this.pnl_QrCode.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // dSk_PicBox
            // 
            this.dSk_PicBox.Name = "dSk_PicBox";
            this.dSk_PicBox.Location = new System.Drawing.Point(320, 10);
            this.dSk_PicBox.Size = new System.Drawing.Size(160, 160);
            this.dSk_PicBox.QRCodeCallbacks += this.ucWxQRCode1_QRCodeCallbacks;
            // 
            // pic_success
            // 
            this.pic_success.Name = "pic_success";
            this.pic_success.Location = new System.Drawing.Point(300, 20);
            this.pic_success.Size = new System.Drawing.Size(200, 40);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.Name = "duiPictureBox1";
            // 
            // duiLabel1
            // 
            this.duiLabel1.Name = "duiLabel1";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Location = new System.Drawing.Point(200, 70);
            this.dSkinLabel1.Size = new System.Drawing.Size(400, 30);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += this.timer1_Tick;
            // 
            // lb_select
            // 
            this.lb_select.Name = "lb_select";
            this.lb_select.AutoSize = true;
            this.lb_select.Location = new System.Drawing.Point(20, 22);
            this.lb_select.Click += this.lb_select_Click;
            // 
            // btn_preview
            // 
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Text = "预览";
            this.btn_preview.Location = new System.Drawing.Point(420, 14);
            this.btn_preview.Size = new System.Drawing.Size(100, 32);
            this.btn_preview.Click += this.btn_preview_Click;
            // 
            // pic_step1
            // 
            this.pic_step1.Name = "pic_step1";
            this.pic_step1.Location = new System.Drawing.Point(120, 20);
            this.pic_step1.Size = new System.Drawing.Size(180, 30);
            // 
            // pic_step2
            // 
            this.pic_step2.Name = "pic_step2";
            this.pic_step2.Location = new System.Drawing.Point(310, 20);
            this.pic_step2.Size = new System.Drawing.Size(180, 30);
            // 
            // pic_step3
            // 
            this.pic_step3.Name = "pic_step3";
            this.pic_step3.Location = new System.Drawing.Point(500, 20);
            this.pic_step3.Size = new System.Drawing.Size(180, 30);
            // 
            // pnl_content_1_top2
            // 
            this.pnl_content_1_top2.Name = "pnl_content_1_top2";
            this.pnl_content_1_top2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content_1_top2.Height = 50;
            // 
            // pnl_content_1_top1
            // 
            this.pnl_content_1_top1.Name = "pnl_content_1_top1";
            this.pnl_content_1_top1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content_1_top1.Height = 50;
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Location = new System.Drawing.Point(20, 10);
            this.dSkinBaseControl2.Size = new System.Drawing.Size(60, 30);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.AutoSize = true;
            this.dSkinLabel2.Location = new System.Drawing.Point(20, 16);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.AutoSize = true;
            this.dSkinLabel6.Location = new System.Drawing.Point(420, 16);
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Location = new System.Drawing.Point(480, 10);
            this.dSkinBaseControl3.Size = new System.Drawing.Size(180, 30);
            // 
            // cb_email
            // 
            this.cb_email.Name = "cb_email";
            this.cb_email.Location = new System.Drawing.Point(540, 14);
            this.cb_email.AutoSize = true;
            this.cb_email.Text = "邮件";
            this.cb_email.Tag = "email";
            this.cb_email.Checked = true;
            this.cb_email.CheckStateChanged += this.cb_email_CheckStateChanged;
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.AutoSize = true;
            this.dSkinLabel7.Location = new System.Drawing.Point(260, 14);
            // 
            // lb_info
            // 
            this.lb_info.Name = "lb_info";
            this.lb_info.AutoSize = true;
            this.lb_info.Location = new System.Drawing.Point(340, 14);
            // 
            // cb_SMS
            // 
            this.cb_SMS.Name = "cb_SMS";
            this.cb_SMS.Location = new System.Drawing.Point(620, 14);
            this.cb_SMS.AutoSize = true;
            this.cb_SMS.Text = "短信";
            this.cb_SMS.Tag = "sms";
            this.cb_SMS.CheckStateChanged += this.cb_SMS_CheckStateChanged;
            // 
            // baseCtrl_sms
            // 
            this.baseCtrl_sms.Name = "baseCtrl_sms";
            this.baseCtrl_sms.Location = new System.Drawing.Point(340, 40);
            this.baseCtrl_sms.Size = new System.Drawing.Size(400, 30);
            // 
            // dui_cb_shengyu
            // 
            this.dui_cb_shengyu.Name = "dui_cb_shengyu";
            // 
            // dui_cb_tiaoshu
            // 
            this.dui_cb_tiaoshu.Name = "dui_cb_tiaoshu";
            // 
            // dui_cb_tiaoshu_unit
            // 
            this.dui_cb_tiaoshu_unit.Name = "dui_cb_tiaoshu_unit";
            // 
            // dui_cb_kouchu
            // 
            this.dui_cb_kouchu.Name = "dui_cb_kouchu";
            // 
            // dui_cb_recharge
            // 
            this.dui_cb_recharge.Name = "dui_cb_recharge";
            this.dui_cb_recharge.MouseEnter += this.dui_cb_recharge_MouseEnter;
            this.dui_cb_recharge.MouseLeave += this.dui_cb_recharge_MouseLeave;
            this.dui_cb_recharge.MouseClick += this.dui_btn_recharge_MouseClick;
            // 
            // dui_cb_kuohao_right
            // 
            this.dui_cb_kuohao_right.Name = "dui_cb_kuohao_right";
            // 
            // dui_cb_kouchu_unit
            // 
            this.dui_cb_kouchu_unit.Name = "dui_cb_kouchu_unit";
            // 
            // pnl_content_2_top
            // 
            this.pnl_content_2_top.Name = "pnl_content_2_top";
            this.pnl_content_2_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content_2_top.Height = 80;
            // 
            // pnl_content_2_content
            // 
            this.pnl_content_2_content.Name = "pnl_content_2_content";
            this.pnl_content_2_content.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // baseCtrl_sms_info
            // 
            this.baseCtrl_sms_info.Name = "baseCtrl_sms_info";
            this.baseCtrl_sms_info.Location = new System.Drawing.Point(500, 8);
            this.baseCtrl_sms_info.Size = new System.Drawing.Size(240, 26);
            this.baseCtrl_sms_info.MouseEnter += this.baseCtrl_sms_info_MouseEnter;
            this.baseCtrl_sms_info.MouseLeave += this.baseCtrl_sms_info_MouseLeave;
            // 
            // dui_lb_info
            // 
            this.dui_lb_info.Name = "dui_lb_info";
            // 
            // btn_next
            // 
            this.btn_next.Name = "btn_next";
            this.btn_next.Text = "下一步";
            this.btn_next.Location = new System.Drawing.Point(640, 14);
            this.btn_next.Size = new System.Drawing.Size(100, 32);
            this.btn_next.Click += this.btn_next_Click;
            // 
            // cb_candidate
            // 
            this.cb_candidate.Name = "cb_candidate";
            this.cb_candidate.Location = new System.Drawing.Point(680, 16);
            // 
            // ddl_Turns
            // 
            this.ddl_Turns.Name = "ddl_Turns";
            this.ddl_Turns.Size = new System.Drawing.Size(160, 30);
            // 
            // layout
            // 
            this.dSkinBaseControl3.DUIControls.Add(this.ddl_Turns);
            this.pnl_content_1_top2.Controls.Add(this.cb_candidate);
            this.pnl_content_bottom.Controls.Add(this.btn_next);
            this.baseCtrl_sms_info.DUIControls.Add(this.dui_lb_info);
            this.pnl_content_2_top.Controls.Add(this.baseCtrl_sms_info);
            this.pnl_content_2.Controls.Add(this.pnl_content_2_content);
            this.pnl_content_2.Controls.Add(this.pnl_content_2_top);
            this.baseCtrl_sms.DUIControls.Add(this.dui_cb_kouchu_unit);
            this.baseCtrl_sms.DUIControls.Add(this.dui_cb_kuohao_right);
            this.baseCtrl_sms.DUIControls.Add(this.dui_cb_recharge);
            this.baseCtrl_sms.DUIControls.Add(this.dui_cb_kouchu);
            this.baseCtrl_sms.DUIControls.Add(this.dui_cb_tiaoshu_unit);
            this.baseCtrl_sms.DUIControls.Add(this.dui_cb_tiaoshu);
            this.baseCtrl_sms.DUIControls.Add(this.dui_cb_shengyu);
            this.pnl_content_2_top.Controls.Add(this.baseCtrl_sms);
            this.pnl_content_1_top1.Controls.Add(this.cb_SMS);
            this.pnl_content_2_top.Controls.Add(this.lb_info);
            this.pnl_content_2_top.Controls.Add(this.dSkinLabel7);
            this.pnl_content_1_top1.Controls.Add(this.cb_email);
            this.pnl_content_1_top2.Controls.Add(this.dSkinBaseControl3);
            this.pnl_content_1_top2.Controls.Add(this.dSkinLabel6);
            this.pnl_content_1_top2.Controls.Add(this.dSkinLabel2);
            this.pnl_content_1_top2.Controls.Add(this.dSkinBaseControl2);
            // The list fills what the docked bars leave: added first, it is docked last.
            this.pnl_content_1.Controls.Add(this.gridList_resume);
            this.pnl_content_1.Controls.Add(this.pnl_content_1_top1);
            this.pnl_content_1.Controls.Add(this.pnl_content_1_top2);
            this.pnl_top.Controls.Add(this.pic_step3);
            this.pnl_top.Controls.Add(this.pic_step2);
            this.pnl_top.Controls.Add(this.pic_step1);
            this.pnl_content_bottom.Controls.Add(this.btn_preview);
            this.pnl_content_bottom.Controls.Add(this.lb_select);
            this.pnl_success_info.Controls.Add(this.dSkinLabel1);
            this.pic_success.DUIControls.Add(this.duiLabel1);
            this.pic_success.DUIControls.Add(this.duiPictureBox1);
            this.pnl_success_info.Controls.Add(this.pic_success);
            this.pnl_QrCode.Controls.Add(this.dSk_PicBox);
            this.pnl_content_3.Controls.Add(this.pnl_QrCode);
            this.pnl_content_3.Controls.Add(this.pnl_success_info);
            this.dSkinPanel1.Controls.Add(this.btn_close);
            this.pnl_content_3.Controls.Add(this.dSkinPanel1);
            this.dSkinLabel1.DUIControls.Add(this.duiLabel2);
            this.dSkinLabel1.DUIControls.Add(this.dui_lb_text);
            this.pnl_content_bottom.Controls.Add(this.lb_list_msg);
            this.pnl_content_2_bottom.Controls.Add(this.lb_msg);
            this.tabPage_SMS.Controls.Add(this.ucCustomCompanyTemplate_my);
            this.tabPage_email.Controls.Add(this.ucCustomEmailTemplate_my);
            this.baseCtrl_invterview.DUIControls.Add(this.ucInterviewerDropDown_my);
            this.tbCtrl_Main.TabPages.Add(this.tabPage_SMS);
            this.tbCtrl_Main.TabPages.Add(this.tabPage_email);
            this.pnl_content_2_content.Controls.Add(this.tbCtrl_Main);
            this.tabBar_interview.Items.Add(this.tabItem_SMS);
            this.tabBar_interview.Items.Add(this.tabItem_email);
            this.pnl_content_2_top.Controls.Add(this.tabBar_interview);
            this.dSkinLabel4.DUIControls.Add(this.dui_lb_2);
            this.dSkinLabel4.DUIControls.Add(this.dui_lb_num);
            this.dSkinLabel4.DUIControls.Add(this.dui_lb_1);
            this.pnl_QrCode.Controls.Add(this.dSkinLabel4);
            this.pnl_QrCode.Controls.Add(this.dSkinLabel5);
            this.pnl_QrCode.Controls.Add(this.pictureBox1);
            this.pnl_content_2_bottom.Controls.Add(this.btn_send);
            this.pnl_content_2_bottom.Controls.Add(this.btn_previous);
            this.pnl_content_2.Controls.Add(this.pnl_content_2_bottom);
            this.pnl_content_bottom.Controls.Add(this.btn_save);
            this.pnl_content_1.Controls.Add(this.pnl_content_bottom);
            this.pnl_content.Controls.Add(this.pnl_content_3);
            this.pnl_content.Controls.Add(this.pnl_content_2);
            this.pnl_content_1_top2.Controls.Add(this.baseCtrl_invterview);
            this.pnl_content_1_top1.Controls.Add(this.dSkinBaseControl1);
            this.btn_SetTime.DUIControls.Add(this.ucDuiDateTimePicker1);
            this.pnl_content_1_top1.Controls.Add(this.btn_SetTime);
            this.pnl_content_1_top1.Controls.Add(this.btn_position);
            this.pnl_content_1_top1.Controls.Add(this.dSkinLabel3);
            this.pnl_content.Controls.Add(this.pnl_content_1);
            this.pan_main.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pnl_top);
            // 
            // FrmInterview
            // 
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Name = "FrmInterview";
            this.AccessibleName = "EVLAVAN_Main_DoubleClickPanel_content";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "安排面试";
            this.Load += this.frmInvitation_Load;
            this.FormClosed += this.FrmInterview_FormClosed;
            this.ResumeLayout(false);
        }
    }
}
