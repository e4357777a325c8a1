/*
 * Shows a settings dialog that turns launch-at-logon on or off for the current Windows user. On
 * load, the checkbox is set from a flag saved in Automatic.bin in the program folder. Confirming
 * writes the checkbox state back to that file, then adds or removes a value under the current
 * user's Run registry key. Cancelling closes without saving anything. The file and registry steps
 * are separate, and each one logs its failures through WebApi.Log instead of showing them.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;
using System.ComponentModel;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public class AutoPowerForm : FrmBaseForm
    {
        private IContainer components = null;

        private DSkinCheckBox cbk_automatic;

        private DSkinButton dSkinBtnCancle;

        private DSkinButton dSkinbtnSure;

        private DSkinPanel dSkinPanel3;

        public AutoPowerForm()
        {
            this.InitializeComponent();
        }

        private void dSkinBtnCancle_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Sends 1 or 0 from the checkbox, then closes even if saving failed, because StartUp and
        /// SetAutomatic catch and log their own exceptions.
        /// </summary>
        private void dSkinbtnSure_Click(object sender, EventArgs e)
        {
            this.StartUp(this.cbk_automatic.Checked ? 1 : 0);
            base.Close();
        }

        /// <summary>
        /// Only flag 1 creates the Run entry, and every other value removes it, while SetAutomatic
        /// stores whatever number is passed.
        /// </summary>
        private void StartUp(int flag)
        {
            try
            {
                string startupPath = Application.StartupPath;
                // The Run value name is the last segment of the install folder path, e.g.
                // "C:\Apps\HR" gives "HR"; turning the option off deletes by the same name, so
                // moving or renaming the folder leaves the old entry behind.
                string fullname = startupPath.Substring(startupPath.LastIndexOf("\\") + 1);
                // Opened writable. OpenSubKey returns null when the key does not exist, which is
                // why the enable branch creates the key and the disable branch skips deletion.
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // The file is written before the registry is touched, so the saved choice is kept
                // even if the registry step throws and is only logged.
                this.SetAutomatic(flag);
                if (flag == 1)
                {
                    if (registryKey == null)
                    {
                        registryKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
                    }
                    // The value always points to EVLAVAN.HR.Main.exe in the startup folder,
                    // whatever executable is actually running.
                    registryKey.SetValue(fullname, startupPath + "\\EVLAVAN.HR.Main.exe");
                }
                else
                {
                    if (registryKey != null)
                    {
                        // Passing false means a missing value is not an error, so unchecking twice
                        // is harmless.
                        registryKey.DeleteValue(fullname, false);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("设置开机启动异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Writes only the file and never touches the registry, so a caller using this public
        /// method alone changes the shown choice without changing what runs at logon.
        /// </summary>
        public void SetAutomatic(int flag)
        {
            try
            {
                AutomaticModel automaticModel = new AutomaticModel();
                // The file lands in the program folder, whatever the current working directory.
                // FileMode.Create truncates any earlier content, so the file holds exactly one
                // 4-byte Int32.
                using (FileStream fileStream = new FileStream(Path.Combine(Application.StartupPath, "Automatic.bin"), FileMode.Create))
                {
                    BinaryWriter binaryWriter = new BinaryWriter(fileStream);
                    automaticModel.flag = flag;
                    binaryWriter.Write(automaticModel.flag);
                    binaryWriter.Flush();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("设置异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns null whenever there is no readable Int32, so callers must handle null, as
        /// AutoPowerForm_Load does.
        /// </summary>
        public AutomaticModel GetAutomatic()
        {
            try
            {
                // OpenOrCreate makes an empty file on first run; an empty file returns null and
                // the dialog shows the option unchecked.
                using (FileStream fileStream = new FileStream(Path.Combine(Application.StartupPath, "Automatic.bin"), FileMode.OpenOrCreate))
                {
                    if (fileStream.Length > 0L)
                    {
                        BinaryReader binaryReader = new BinaryReader(fileStream);
                        AutomaticModel result = new AutomaticModel();
                        // A file shorter than four bytes throws here, is logged, and also ends in
                        // null.
                        result.flag = binaryReader.ReadInt32();
                        fileStream.Close();
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取异常：" + ex.ToString());
            }
            return null;
        }

        private void AutoPowerForm_Load(object sender, EventArgs e)
        {
            AutomaticModel automatic = this.GetAutomatic();
            if (automatic != null)
            {
                // Only the value 1 counts as on; any other stored number shows unchecked.
                this.cbk_automatic.Checked = (automatic.flag == 1);
                return;
            }
            this.cbk_automatic.Checked = false;
        }

        /// <summary>
        /// Hover highlight for the cancel button. Leaving restores the grey (146, 148, 167) set in
        /// InitializeComponent, so the two colours must be changed together.
        /// </summary>
        private void dSkinBtnCancle_MouseEnter(object sender, EventArgs e)
        {
            DSkinButton dSkinButton = (DSkinButton)sender;
            if (dSkinButton != null)
            {
                dSkinButton.ForeColor = ColorTranslator.FromHtml("#3093FF");
            }
        }

        private void dSkinBtnCancle_MouseLeave(object sender, EventArgs e)
        {
            DSkinButton dSkinButton = (DSkinButton)sender;
            if (dSkinButton != null)
            {
                dSkinButton.ForeColor = Color.FromArgb(146, 148, 167);
            }
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose (disposing true), not from a
        /// finalizer, and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog and wires the Click, MouseEnter, MouseLeave and Load handlers. The
        /// footer panel starts at y 155 and the buttons at y 165, so they overlap. Each
        /// SetChildIndex(…, 0) call moves a control to the front, which leaves the confirm button
        /// topmost and the panel behind the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AutoPowerForm));
            this.cbk_automatic = new DSkinCheckBox();
            this.dSkinBtnCancle = new DSkinButton();
            this.dSkinbtnSure = new DSkinButton();
            this.dSkinPanel3 = new DSkinPanel();
            base.SuspendLayout();
            this.cbk_automatic.Borders.BottomColor = Color.Transparent;
            this.cbk_automatic.Borders.LeftColor = Color.Transparent;
            this.cbk_automatic.Borders.RightColor = Color.Transparent;
            this.cbk_automatic.Borders.TopColor = Color.Transparent;
            this.cbk_automatic.CheckAlign = ContentAlignment.MiddleLeft;
            this.cbk_automatic.Checked = false;
            this.cbk_automatic.CheckedHover = Resources.btn_rb_sel_2x;
            this.cbk_automatic.CheckedNormal = Resources.btn_rb_sel_2x;
            this.cbk_automatic.CheckedPressed = Resources.btn_rb_sel_2x;
            this.cbk_automatic.CheckFlagColor = Color.White;
            this.cbk_automatic.CheckFlagColorDisabled = Color.Transparent;
            this.cbk_automatic.CheckRectBackColorDisabled = Color.Transparent;
            this.cbk_automatic.CheckRectBackColorHighLight = Color.Transparent;
            this.cbk_automatic.CheckRectBackColorNormal = Color.Transparent;
            this.cbk_automatic.CheckRectBackColorPressed = Color.Transparent;
            this.cbk_automatic.CheckRectColor = Color.FromArgb(229, 229, 229);
            this.cbk_automatic.CheckRectColorDisabled = Color.Transparent;
            this.cbk_automatic.CheckRectWidth = 16;
            this.cbk_automatic.CheckState = CheckState.Unchecked;
            this.cbk_automatic.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cbk_automatic.ForeColor = Color.FromArgb(146, 148, 167);
            this.cbk_automatic.InnerPaddingWidth = 2;
            this.cbk_automatic.InnerRectInflate = 3;
            this.cbk_automatic.Location = new Point(100, 82);
            this.cbk_automatic.Name = "cbk_automatic";
            this.cbk_automatic.Size = new Size(172, 24);
            this.cbk_automatic.SpaceBetweenCheckMarkAndText = 3;
            this.cbk_automatic.TabIndex = 1;
            this.cbk_automatic.Text = "程序开机自动启动";
            this.cbk_automatic.TextColorDisabled = Color.Gray;
            this.cbk_automatic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.cbk_automatic.UncheckedNormal = Resources.btn_rb_nor_2x;
            this.dSkinBtnCancle.AdaptImage = true;
            this.dSkinBtnCancle.BackgroundImage = Resources.btn_multiselect_nor;
            this.dSkinBtnCancle.BaseColor = Color.Transparent;
            this.dSkinBtnCancle.ButtonBorderColor = Color.FromArgb(229, 229, 229);
            this.dSkinBtnCancle.ButtonBorderWidth = 1;
            this.dSkinBtnCancle.Cursor = Cursors.Hand;
            this.dSkinBtnCancle.DialogResult = DialogResult.None;
            this.dSkinBtnCancle.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinBtnCancle.ForeColor = Color.FromArgb(146, 148, 167);
            this.dSkinBtnCancle.HoverColor = Color.Empty;
            this.dSkinBtnCancle.HoverImage = null;
            this.dSkinBtnCancle.IsPureColor = true;
            this.dSkinBtnCancle.Location = new Point(249, 165);
            this.dSkinBtnCancle.Name = "dSkinBtnCancle";
            this.dSkinBtnCancle.NormalImage = null;
            this.dSkinBtnCancle.PressColor = Color.White;
            this.dSkinBtnCancle.PressedImage = null;
            this.dSkinBtnCancle.Radius = 2;
            this.dSkinBtnCancle.ShowButtonBorder = true;
            this.dSkinBtnCancle.Size = new Size(60, 26);
            this.dSkinBtnCancle.TabIndex = 3;
            this.dSkinBtnCancle.Text = "取消";
            this.dSkinBtnCancle.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinBtnCancle.TextPadding = 0;
            this.dSkinBtnCancle.Click += this.dSkinBtnCancle_Click;
            this.dSkinBtnCancle.MouseEnter += this.dSkinBtnCancle_MouseEnter;
            this.dSkinBtnCancle.MouseLeave += this.dSkinBtnCancle_MouseLeave;
            this.dSkinbtnSure.AdaptImage = true;
            this.dSkinbtnSure.Anchor = AnchorStyles.Bottom;
            this.dSkinbtnSure.BaseColor = Color.Transparent;
            this.dSkinbtnSure.Borders.AllWidth = 0;
            this.dSkinbtnSure.Borders.BottomWidth = 0;
            this.dSkinbtnSure.Borders.LeftWidth = 0;
            this.dSkinbtnSure.Borders.RightWidth = 0;
            this.dSkinbtnSure.Borders.TopWidth = 0;
            this.dSkinbtnSure.ButtonBorderColor = Color.Transparent;
            this.dSkinbtnSure.ButtonBorderWidth = 0;
            this.dSkinbtnSure.ButtonStyle = ButtonStyles.Style3;
            this.dSkinbtnSure.Cursor = Cursors.Hand;
            this.dSkinbtnSure.DialogResult = DialogResult.None;
            this.dSkinbtnSure.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinbtnSure.ForeColor = Color.White;
            this.dSkinbtnSure.HoverColor = Color.Empty;
            this.dSkinbtnSure.HoverImage = Resources.btn_confirm_sel;
            this.dSkinbtnSure.IsPureColor = false;
            this.dSkinbtnSure.Location = new Point(316, 165);
            this.dSkinbtnSure.Name = "dSkinbtnSure";
            this.dSkinbtnSure.NormalImage = Resources.btn_confirm_nor;
            this.dSkinbtnSure.PressColor = Color.Empty;
            this.dSkinbtnSure.PressedImage = null;
            this.dSkinbtnSure.Radius = 10;
            this.dSkinbtnSure.ShowButtonBorder = true;
            this.dSkinbtnSure.Size = new Size(60, 26);
            this.dSkinbtnSure.TabIndex = 2;
            this.dSkinbtnSure.Text = "确定";
            this.dSkinbtnSure.TextAlign = ContentAlignment.MiddleCenter;
            this.dSkinbtnSure.TextPadding = 0;
            this.dSkinbtnSure.Click += this.dSkinbtnSure_Click;
            this.dSkinPanel3.BackColor = Color.FromArgb(249, 249, 249);
            this.dSkinPanel3.Borders.TopColor = Color.FromArgb(229, 229, 229);
            this.dSkinPanel3.Location = new Point(0, 155);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel3.RightBottom");
            this.dSkinPanel3.Size = new Size(420, 46);
            this.dSkinPanel3.TabIndex = 145;
            this.dSkinPanel3.Text = "dSkinPanel3";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.ClientSize = new Size(420, 202);
            base.CloseBox.HoverImage = Resources.ic_close1_sel;
            base.CloseBox.NormalImage = Resources.ic_close1_nor;
            base.CloseBox.PressBackColor = Color.Transparent;
            base.CloseBox.Size = new Size(37, 39);
            base.Controls.Add(this.dSkinbtnSure);
            base.Controls.Add(this.dSkinBtnCancle);
            base.Controls.Add(this.cbk_automatic);
            base.Controls.Add(this.dSkinPanel3);
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "AutoPowerForm";
            base.Radius = 4;
            base.ShowInTaskbar = false;
            this.Text = "设置";
            this.Load += this.AutoPowerForm_Load;
            base.Controls.SetChildIndex(this.dSkinPanel3, 0);
            base.Controls.SetChildIndex(this.cbk_automatic, 0);
            base.Controls.SetChildIndex(this.dSkinBtnCancle, 0);
            base.Controls.SetChildIndex(this.dSkinbtnSure, 0);
            base.ResumeLayout(false);
        }
    }
}
