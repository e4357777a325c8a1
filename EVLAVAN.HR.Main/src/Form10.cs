/*
 * Shows a skinned window whose body is an embedded Blink browser under a top toolbar. One button
 * loads the address typed in the toolbar's text box into the browser. Another reads, through the
 * BLocalFolder business object, the shared folders the current user may access. It nests them into
 * a tree by parent id, serializes the tree to JSON and passes it to a script function in the
 * loaded page.
 */
using DSkin.Controls;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    public class Form10 : DSkinForm
    {
        /// <summary>
        /// Set in the constructor before the controls are built, and used only by the folder
        /// button's handler.
        /// </summary>
        private BLocalFolder bLocalFolder;

        private IContainer components = null;

        private DSkinPanel dSkinPanel1;

        private DSkinTextBox dSkinTextBox1;

        private System.Windows.Forms.Timer timer1;

        private DSkinButton dSkinButton2;

        private DSkinButton dSkinButton3;

        private BelriRio.DSkinBlinkBrowser dSkinBlinkBrowser1;

        private DSkinButton dSkinButton1;

        public Form10()
        {
            this.bLocalFolder = BLocalFolder.GetInstance();
            this.InitializeComponent();
        }

        private void dSkinButton1_Click(object sender, EventArgs e)
        {
        }

        private void dSkinButton2_Click(object sender, EventArgs e)
        {
            // The address goes to the browser exactly as typed, with no check; the box starts with
            // a default address set in InitializeComponent.
            this.dSkinBlinkBrowser1.Url = this.dSkinTextBox1.Text;
        }

        private void dSkinButton3_Click(object sender, EventArgs e)
        {
            List<MLocalFolder> list = this.bLocalFolder.QueryShareDirHasAuth();
            List<MLocalFolder> list2 = this.bLocalFolder.QueryFolderHasAuth(UserToken.UserId);
            // The tree is built from the share-directory list alone, starting from parent id -1.
            List<MLocalFolder> folderTree = this.GetFolderTree(list, -1);
            string jsonString = this.ToJsonString(folderTree);
            // The JSON is spliced in as a JavaScript literal, so the loaded page must define a
            // global SetResumeFolder_Auth that takes the tree.
            this.dSkinBlinkBrowser1.InvokeJSAction("SetResumeFolder_Auth(" + jsonString + ");", null, false);
        }

        /// <summary>
        /// Mutates the given folder objects in place by replacing each match's sub. Example:
        /// folders (id 1, pid -1), (id 2, pid 1), (id 3, pid 1) with pid -1 give one root, 1, whose
        /// sub holds 2 and 3, each with an empty sub.
        /// </summary>
        private List<MLocalFolder> GetFolderTree(List<MLocalFolder> list, int pid)
        {
            List<MLocalFolder> list2 = new List<MLocalFolder>();
            // Only folders whose pid equals the given id are taken, so starting at -1 yields the
            // roots. A folder whose parent is absent from the list never appears, and a pid cycle
            // recurses until the stack overflows.
            list2 = list.FindAll((MLocalFolder k) => k.pid == pid);
            foreach (MLocalFolder current in list2)
            {
                // sub is replaced rather than appended to, so a leaf serializes as an empty array
                // instead of null.
                current.sub = new List<MLocalFolder>();
                // Each call scans the whole list, so n folders cost about n squared comparisons.
                List<MLocalFolder> folderTree = this.GetFolderTree(list, current.id);
                if (folderTree.Count > 0)
                {
                    current.sub.AddRange(folderTree);
                }
            }
            return list2;
        }

        /// <summary>
        /// A new JavaScriptSerializer is made on every call, so no serializer settings carry over
        /// between calls.
        /// </summary>
        public string ToJsonString(object obj)
        {
            StringBuilder stringBuilder = new StringBuilder();
            System.Web.Script.Serialization.JavaScriptSerializer javaScriptSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // A tree nested deeper than the serializer's recursion limit makes this throw.
            javaScriptSerializer.Serialize(obj, stringBuilder);
            return stringBuilder.ToString();
        }

        private void dSkinButton1_Click_1(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it also disposes the timer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is added to the form last, so it docks to the top first and the browser fills
        /// the space below it. dSkinButton1 sits on the form itself, undocked, at a fixed point
        /// over the panel's area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form10));
            this.dSkinPanel1 = new DSkinPanel();
            this.dSkinButton3 = new DSkinButton();
            this.dSkinButton2 = new DSkinButton();
            this.dSkinTextBox1 = new DSkinTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dSkinBlinkBrowser1 = new BelriRio.DSkinBlinkBrowser();
            this.dSkinButton1 = new DSkinButton();
            this.dSkinPanel1.SuspendLayout();
            base.SuspendLayout();
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinButton3);
            this.dSkinPanel1.Controls.Add(this.dSkinButton2);
            this.dSkinPanel1.Controls.Add(this.dSkinTextBox1);
            this.dSkinPanel1.Dock = DockStyle.Top;
            this.dSkinPanel1.Location = new Point(4, 34);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(1159, 38);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.dSkinButton3.AdaptImage = true;
            this.dSkinButton3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.dSkinButton3.BaseColor = Color.FromArgb(133, 186, 233);
            this.dSkinButton3.ButtonBorderColor = Color.Gray;
            this.dSkinButton3.ButtonBorderWidth = 1;
            this.dSkinButton3.DialogResult = DialogResult.None;
            this.dSkinButton3.HoverColor = Color.Empty;
            this.dSkinButton3.HoverImage = null;
            this.dSkinButton3.IsPureColor = false;
            this.dSkinButton3.Location = new Point(1031, 8);
            this.dSkinButton3.Name = "dSkinButton3";
            this.dSkinButton3.NormalImage = null;
            this.dSkinButton3.PressColor = Color.Empty;
            this.dSkinButton3.PressedImage = null;
            this.dSkinButton3.Radius = 10;
            this.dSkinButton3.ShowButtonBorder = true;
            this.dSkinButton3.Size = new Size(107, 24);
            this.dSkinButton3.TabIndex = 3;
            this.dSkinButton3.Text = "获取简历共享目录";
            this.dSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinButton3.TextPadding = 0;
            this.dSkinButton3.Click += new EventHandler(this.dSkinButton3_Click);
            this.dSkinButton2.AdaptImage = true;
            this.dSkinButton2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.dSkinButton2.BaseColor = Color.FromArgb(133, 186, 233);
            this.dSkinButton2.ButtonBorderColor = Color.Gray;
            this.dSkinButton2.ButtonBorderWidth = 1;
            this.dSkinButton2.DialogResult = DialogResult.None;
            this.dSkinButton2.HoverColor = Color.Empty;
            this.dSkinButton2.HoverImage = null;
            this.dSkinButton2.IsPureColor = false;
            this.dSkinButton2.Location = new Point(962, 8);
            this.dSkinButton2.Name = "dSkinButton2";
            this.dSkinButton2.NormalImage = null;
            this.dSkinButton2.PressColor = Color.Empty;
            this.dSkinButton2.PressedImage = null;
            this.dSkinButton2.Radius = 10;
            this.dSkinButton2.ShowButtonBorder = true;
            this.dSkinButton2.Size = new Size(50, 24);
            this.dSkinButton2.TabIndex = 2;
            this.dSkinButton2.Text = "打开";
            this.dSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinButton2.TextPadding = 0;
            this.dSkinButton2.Click += new EventHandler(this.dSkinButton2_Click);
            this.dSkinTextBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.dSkinTextBox1.BitmapCache = false;
            this.dSkinTextBox1.Location = new Point(16, 9);
            this.dSkinTextBox1.Name = "dSkinTextBox1";
            this.dSkinTextBox1.Size = new Size(928, 21);
            this.dSkinTextBox1.TabIndex = 0;
            this.dSkinTextBox1.Text = "http://203.0.113.38:7771";
            this.dSkinTextBox1.TransparencyKey = Color.Empty;
            this.dSkinTextBox1.WaterFont = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinTextBox1.WaterText = "";
            this.dSkinTextBox1.WaterTextOffset = new Point(0, 0);
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.dSkinBlinkBrowser1.Dock = DockStyle.Fill;
            this.dSkinBlinkBrowser1.IsCanZoom = false;
            this.dSkinBlinkBrowser1.Location = new Point(4, 72);
            this.dSkinBlinkBrowser1.Name = "dSkinBlinkBrowser1";
            this.dSkinBlinkBrowser1.Size = new Size(1159, 680);
            this.dSkinBlinkBrowser1.TabIndex = 2;
            this.dSkinBlinkBrowser1.Text = "dSkinBlinkBrowser1";
            this.dSkinBlinkBrowser1.ZoomFactor = 1f;
            this.dSkinButton1.AdaptImage = true;
            this.dSkinButton1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.dSkinButton1.BaseColor = Color.FromArgb(133, 186, 233);
            this.dSkinButton1.ButtonBorderColor = Color.Gray;
            this.dSkinButton1.ButtonBorderWidth = 1;
            this.dSkinButton1.DialogResult = DialogResult.None;
            this.dSkinButton1.HoverColor = Color.Empty;
            this.dSkinButton1.HoverImage = null;
            this.dSkinButton1.IsPureColor = false;
            this.dSkinButton1.Location = new Point(953, 12);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = Color.Empty;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 10;
            this.dSkinButton1.ShowButtonBorder = true;
            this.dSkinButton1.Size = new Size(50, 24);
            this.dSkinButton1.TabIndex = 4;
            this.dSkinButton1.Text = "打开";
            this.dSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.Click += new EventHandler(this.dSkinButton1_Click_1);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1167, 756);
            base.Controls.Add(this.dSkinButton1);
            base.Controls.Add(this.dSkinBlinkBrowser1);
            base.Controls.Add(this.dSkinPanel1);
            base.Name = "Form10";
            this.Text = "Form10";
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
