/*
 * Hosts an HTML view control in a fixed-size dialog and re-raises the view's events to this form's
 * own subscribers. On load the view is given a URL built by UrlManage.LoginGotoUrl from
 * UrlManage.MyChannel, and any exception is logged rather than thrown. Bind and manage-account
 * clicks in the view are forwarded through BindClick and ManageChannelAccountClick. A back click
 * sets DialogResult to OK, and closing the form calls DestroyJs and then disposes the view.
 */
namespace EVLAVAN.HR.Main.Forms.Resume
{
    using DSkin.Controls;
    using HtmlAgilityPack;
    using Newtonsoft.Json.Linq;
    using O2S.Components.PDFRender4NET;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;
    using EVLAVAN.HR._2haoZP;
    using EVLAVAN.HR._2haoZP.Common;
    using EVLAVAN.HR.BLL;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Common.Enums;
    using EVLAVAN.HR.Main.Common;
    using EVLAVAN.HR.Main.Forms.BaseForm;
    using EVLAVAN.HR.Main.Forms.Email;
    using EVLAVAN.HR.Main.Properties;
    using EVLAVAN.HR.Main.WebUI.Resume;
    using EVLAVAN.HR.Model;

    public class FrmMyChannel : FrmBaseForm
    {
        /// <summary>
        /// Backing delegates for the three public events. Each is null while no handler is attached
        /// and is changed only through the compare-exchange loops in the accessors.
        /// </summary>
        private BindClickEventHandler bindClickHandler;
        private BackClickEventHandler backClickHandler;
        private EventHandler manageChannelAccountClickHandler;
        private IContainer components;
        private DSkinPanel pnl_content;
        private ucHtmlMyChannel _ucHtmlMyChannel;

        [Description("解除绑定事件")]
        public event BindClickEventHandler BindClick
        {
          [MethodImpl(MethodImplOptions.NoInlining)] add
            {
                // Lock-free subscribe: take a snapshot of the current delegate, build the combined
                // one, and store it only if the field still holds the snapshot. If another thread
                // changed the field in between, CompareExchange returns the newer value and the
                // loop retries with it, so a concurrent subscription is not lost.
                BindClickEventHandler bindClickEventHandler = this.bindClickHandler;
                BindClickEventHandler bindClickEventHandler2;
                do
                {
                    bindClickEventHandler2 = bindClickEventHandler;
                    BindClickEventHandler value2 = (BindClickEventHandler)Delegate.Combine(bindClickEventHandler2, value);
                    bindClickEventHandler = Interlocked.CompareExchange<BindClickEventHandler>(ref this.bindClickHandler, value2, bindClickEventHandler2);
                }
                while (bindClickEventHandler != bindClickEventHandler2);
            }
            [MethodImpl(MethodImplOptions.NoInlining)] remove
            {
                // Same retry loop as add, using Delegate.Remove instead. Removing a handler that
                // was never added leaves the invocation list unchanged.
                BindClickEventHandler bindClickEventHandler = this.bindClickHandler;
                BindClickEventHandler bindClickEventHandler2;
                do
                {
                    bindClickEventHandler2 = bindClickEventHandler;
                    BindClickEventHandler value2 = (BindClickEventHandler)Delegate.Remove(bindClickEventHandler2, value);
                    bindClickEventHandler = Interlocked.CompareExchange<BindClickEventHandler>(ref this.bindClickHandler, value2, bindClickEventHandler2);
                }
                while (bindClickEventHandler != bindClickEventHandler2);
            }
        }

        [Description("返回查看进度")]
        public event BackClickEventHandler BackClick
        {
          [MethodImpl(MethodImplOptions.NoInlining)] add
            {
                // Same compare-exchange pattern as BindClick, applied to the BackClick delegate.
                BackClickEventHandler backClickEventHandler = this.backClickHandler;
                BackClickEventHandler backClickEventHandler2;
                do
                {
                    backClickEventHandler2 = backClickEventHandler;
                    BackClickEventHandler value2 = (BackClickEventHandler)Delegate.Combine(backClickEventHandler2, value);
                    backClickEventHandler = Interlocked.CompareExchange<BackClickEventHandler>(ref this.backClickHandler, value2, backClickEventHandler2);
                }
                while (backClickEventHandler != backClickEventHandler2);
            }
            [MethodImpl(MethodImplOptions.NoInlining)] remove
            {
                BackClickEventHandler backClickEventHandler = this.backClickHandler;
                BackClickEventHandler backClickEventHandler2;
                do
                {
                    backClickEventHandler2 = backClickEventHandler;
                    BackClickEventHandler value2 = (BackClickEventHandler)Delegate.Remove(backClickEventHandler2, value);
                    backClickEventHandler = Interlocked.CompareExchange<BackClickEventHandler>(ref this.backClickHandler, value2, backClickEventHandler2);
                }
                while (backClickEventHandler != backClickEventHandler2);
            }
        }

        [Description("管理渠道账号")]
        public event EventHandler ManageChannelAccountClick
        {
          [MethodImpl(MethodImplOptions.NoInlining)] add
            {
                // Same compare-exchange pattern, applied to the ManageChannelAccountClick
                // delegate.
                EventHandler eventHandler = this.manageChannelAccountClickHandler;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.manageChannelAccountClickHandler, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            [MethodImpl(MethodImplOptions.NoInlining)] remove
            {
                EventHandler eventHandler = this.manageChannelAccountClickHandler;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.manageChannelAccountClickHandler, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmMyChannel()
        {
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmMyChannel_Load(object sender, EventArgs e)
        {
            try
            {
                // Errors from building the URL or loading it are caught and written to WebApi.Log.
                // A failed load therefore does not propagate out of the Load event.
                this._ucHtmlMyChannel.LoadUrl(UrlManage.LoginGotoUrl(UrlManage.MyChannel));
            }
            catch (Exception ex)
            {
                WebApi.Log("个人资料加载出错了" + ex.ToString());
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _ucHtmlMyChannel_BindClick(EnumAccountType accountType, int bindState)
        {
            // Passes the view's account type and bind state on unchanged. If there are no
            // subscribers, the click is simply dropped.
            if (this.bindClickHandler != null)
            {
                this.bindClickHandler(accountType, bindState);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _ucHtmlMyChannel_BackClick()
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, and that close runs
            // FrmMyChannel_FormClosing.
            base.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmMyChannel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DestroyJs is called before Dispose, while the view still exists. Both calls run on
            // every close, whichever path started it.
            this._ucHtmlMyChannel.DestroyJs();
            this._ucHtmlMyChannel.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _ucHtmlMyChannel_ManageChannelAccountClick(object sender, EventArgs e)
        {
            if (this.manageChannelAccountClickHandler != null)
            {
                // The event is re-raised with this form as the sender instead of the view, so
                // subscribers receive FrmMyChannel.
                this.manageChannelAccountClickHandler(this, e);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, not during finalization.
            // base.Dispose always runs last.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel sits at y=40 and is 940 by 0x244 (580) pixels, so 40 + 580 fills the 620-pixel
        /// client height and leaves the top 40 pixels free. The view is docked to fill the panel.
        /// SetChildIndex(..., 0) brings the panel to the front of the base form's controls. Layout
        /// is suspended while properties are set and resumed at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMyChannel));
            this.pnl_content = new DSkinPanel();
            this._ucHtmlMyChannel = new ucHtmlMyChannel();
            this.pnl_content.SuspendLayout();
            base.SuspendLayout();
            this.pnl_content.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_content.BackColor = Color.Transparent;
            this.pnl_content.Controls.Add(this._ucHtmlMyChannel);
            this.pnl_content.Location = new Point(0, 40);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = (Image)resources.GetObject("pnl_content.RightBottom");
            this.pnl_content.Size = new Size(940, 0x244);
            this.pnl_content.TabIndex = 0x30;
            this.pnl_content.Text = "dSkinPanel1";
            this._ucHtmlMyChannel.BackColor = Color.Transparent;
            this._ucHtmlMyChannel.BitmapCache = false;
            this._ucHtmlMyChannel.BrowserMinWith = 760;
            this._ucHtmlMyChannel.Dock = DockStyle.Fill;
            this._ucHtmlMyChannel.Location = new Point(0, 0);
            this._ucHtmlMyChannel.Name = "_ucHtmlMyChannel";
            this._ucHtmlMyChannel.RightBottom = (Image)resources.GetObject("_ucHtmlMyChannel.RightBottom");
            this._ucHtmlMyChannel.Size = new Size(940, 0x244);
            this._ucHtmlMyChannel.TabIndex = 0;
            this._ucHtmlMyChannel.BindClick += new ucHtmlMyChannel.BindClickEventHandler(this._ucHtmlMyChannel_BindClick);
            this._ucHtmlMyChannel.BackClick += new ucHtmlMyChannel.BackClickEventHandler(this._ucHtmlMyChannel_BackClick);
            this._ucHtmlMyChannel.ManageChannelAccountClick += new EventHandler(this._ucHtmlMyChannel_ManageChannelAccountClick);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.ClientSize = new Size(940, 620);
            base.CloseBox.HoverImage = Resources.ic_close1_sel;
            base.CloseBox.NormalImage = Resources.ic_close1_nor;
            base.CloseBox.PressBackColor = Color.Transparent;
            base.CloseBox.Size = new Size(0x25, 0x27);
            base.Controls.Add(this.pnl_content);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FrmMyChannel";
            base.Radius = 4;
            base.ShowInTaskbar = false;
            this.Text = "绑定账号";
            base.FormClosing += new FormClosingEventHandler(this.FrmMyChannel_FormClosing);
            base.Load += new EventHandler(this.FrmMyChannel_Load);
            base.Controls.SetChildIndex(this.pnl_content, 0);
            this.pnl_content.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Signature of BackClick; it carries no arguments.
        /// </summary>
        public delegate void BackClickEventHandler();

        /// <summary>
        /// Signature of BindClick. bindState is passed through as an int that this form does not
        /// interpret.
        /// </summary>
        public delegate void BindClickEventHandler(EnumAccountType accountType, int bindState);
    }
}
