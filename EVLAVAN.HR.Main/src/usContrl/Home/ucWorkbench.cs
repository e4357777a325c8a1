/*
 * Hosts a workbench whose vertical tab bar (home, mail, report, schedule, apply) switches the
 * pages of tabCtrl_main, each holding one embedded control. Public methods let other code switch
 * tabs and pass a URL or email ids to the embedded controls. Selecting the home or schedule tab
 * refreshes that page. The home control's events either jump to the schedule tab or open a modal
 * add-schedule dialog.
 */
using DSkin.DirectUI;
using DSkin.Controls;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Forms.Schedule;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.User;
using EVLAVAN.HR.Main.usContrl.Email;
using EVLAVAN.HR.Main.WebUI.App;
using EVLAVAN.HR.Main.WebUI.Report;
using EVLAVAN.HR.Main.WebUI.Schedule;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    /// <summary>
    /// 个人助理
    /// </summary>
    public partial class ucWorkbench : DSkinUserControl
    {
        public ucWorkbench()
        {
            InitializeComponent();
        }

        private void ucWorkbench_Load(object sender, EventArgs e)
        {

            // Returns early when hosted in the designer, so SetLocation runs only at runtime.
            if (DesignMode)
            {

                return;
            }
            SetLocation();
        }

        private void ucWorkbench_SizeChanged(object sender, EventArgs e)
        {
            SetLocation();
        }

        private void SetLocation()
        {
        }

        private void ucHomeMain_new_my_PendingSchedule(object sender, EventArgs e)
        {
            // Jumps from the home page's pending-schedule link to the schedule tab.
            tabBar_home.SetSelect(this.tabItem_schedule);
        }

        private void ucHomeMain_new_my_AddSchedule(object sender, EventArgs e)
        {
            EVLAVAN.HR.Main.Forms.Schedule.AddOrEidtSchedule f = new EVLAVAN.HR.Main.Forms.Schedule.AddOrEidtSchedule();
            // Id 0, the Add flag and an empty resume list open the dialog for a new schedule with
            // no attached resumes.
            f.Id = 0;
            f.PageFlag = EnumPageFlag.Add;
            f.ListResumes = new List<EVLAVAN.HR.Model.Resume>();
            // Home data is reloaded only when the dialog returns OK; the form is disposed in every
            // case because ShowDialog does not dispose it.
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                ucHomeMain_new_my.GetHomeData();
            }
            f.Dispose();
        }

        /// <summary>
        /// 切到“应用”页签并打开应用页面 url
        /// </summary>
        public void ShowUcHtmlAppList(string url)
        {
            tabBar_home.SetSelect(this.tabItem_apply);
            this.ucHtmlAppList_my.GotoUrl = url;
        }

        public void SetSelectEmail()
        {
            tabBar_home.SetSelect(this.tabItem_mail);
        }
        public void SetSelectEmail(int email_id)
        {
          
            // Switches to the mail tab first, then asks the mail control to select that inbox
            // email.
            SetSelectEmail();
            this.ucEailMain1.SetSelectInboxEmail(email_id); 
        }

        public void SetOpenEmailDetails(int email_id, long id)
        {
           
            SetSelectEmail(email_id);
            this.ucEailMain1.SetOpenEmailDetails(email_id,id);
        }

        private void tabBar_home_TabControlSelectedIndexChanged(object sender, DSkin.Controls.DSkinTabBarEventArgs e)
        {
            if (e.DSkinTabItem == this.tabItem_home)
            {
                // Home data is refetched only when tabItem_home.Loaded is true.
                if (this.tabItem_home.Loaded)
                {
                    this.ucHomeMain_new_my.GetHomeData();
                }

            }
            else if (e.DSkinTabItem == this.tabItem_schedule)
            {
                UpdateSchedule();

            }
        }

        internal void UpdateSchedule()
        {
            // If the schedule page has not finished loading, selecting the tab leaves the calendar
            // as it is.
            if (this.ucHtmlSchedule_My.LoadingFinish)
                ucHtmlSchedule_My.UpdateCalendar();
        }

       
    }
}
