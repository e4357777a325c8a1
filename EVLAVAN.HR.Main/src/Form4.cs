/*
 * Each button click opens one other window, and these windows are not modal. Handlers for
 * dSkinButton6, 1, 2 and 3 each build a new form or message model with fixed text and show it.
 * dSkinButton4 instead replays an AnimationEffectPopup that the constructor creates around
 * dSkinLabel1. The constructor must run InitializeComponent before it creates that popup.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.Helper;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.UpgradeUtil;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Forms.User;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using Newtonsoft.Json;

namespace EVLAVAN.HR.Main
{
    public partial class Form4 : FrmBaseForm
    {
        public Form4()
        { 
			InitializeComponent();
            // The popup wraps dSkinLabel1, so it must be created after InitializeComponent has
            // made the label; before that the field is null.
            animationPopup = new AnimationEffectPopup(this.dSkinLabel1, true);
            animationPopup.MoveDirection = AnimationEffectPopup.AnimationMoveDirection.Boom2Top;
            animationPopup.MoveSize = 8;
            animationPopup.ShowInterval = 15;
            animationPopup.CloseInterval = 45;
            animationPopup.ClosePauseTime = 1500;
            // Closed is subscribed once here, so each later Show of the same popup raises this
            // same empty handler.
            animationPopup.Closed += new EventHandler(animationPopup_Closed);
        }

        void animationPopup_Closed(object sender, EventArgs e)
        {
        }

        

        private void dSkinButton6_Click_1(object sender, EventArgs e)
        {
            // The email reminder form opens non-modally with empty content and a fixed subject;
            // Show returns at once.
            new EVLAVAN.HR.Main.Forms.Email.FrmEmailRemind()
            {
                Data = new e_email_data
                {
                    content = "",
                    subject = "发送提醒"
                }
            }.Show();

     
        }

        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            // Title and Content are assigned before BindData and Show, the same order
            // dSkinButton2_Click uses for SynchInfoForm.
            EVLAVAN.HR.Main.Forms.Resume.BackupsForm el = new Forms.Resume.BackupsForm();
            el.Title = "还原档案";
            el.Content = "合并档案";
            el.BindData();
            el.Show();
        }

        private void dSkinButton2_Click(object sender, EventArgs e)
        {
            EVLAVAN.HR.Main.Forms.Resume.SynchInfoForm el = new Forms.Resume.SynchInfoForm();
            el.Title = "合并档案";
            el.Content = "合并档案";
            el.BindData();
            el.Show();
        }

        private void dSkinButton3_Click(object sender, EventArgs e)
        {
            MessagePushModel wModel = new MessagePushModel();
            wModel.desc = "1111111112222";
            wModel.title = "111";

            // The fixed model goes in through the constructor rather than through properties set
            // afterwards.
            EVLAVAN.HR.Main.User.LowerRightCornerForm el = new User.LowerRightCornerForm(wModel);
            el.Show();
        }

        private void dSkinButton4_Click(object sender, EventArgs e)
        {
            // This reuses the single popup instance configured in the constructor instead of
            // building a new one.
            this.animationPopup.Show();
        }
    }
}
