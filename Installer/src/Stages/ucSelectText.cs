/*
 * Provides an installer control where the user picks an install folder by typing it or choosing it
 * in a folder browser. The text box holds the value: the browse button writes the chosen folder
 * into it, and Path reads it back on each get, so typed and browsed values are handled alike.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DSkin.Controls;


namespace Installer.Stages
{
    public class ucSelectText : DSkinUserControl
    {
        /// <summary>
        /// Cache only; each Path get overwrites it from the text box before returning it.
        /// </summary>
        private string _path;
        private IContainer components;
        private DSkinPictureBox pb_path;
        private DSkinButton btn_select;
        private DSkinTextBox txt_Path;

        public ucSelectText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter re-reads the text box, so typed edits are included. Reads are trimmed; the
        /// setter stores the value as given.
        /// </summary>
        public new string Path
        {
            get 
            {
                _path = txt_Path.Text.Trim();
                return _path; 
            }
            set 
            {
                _path = value;
                txt_Path.Text = _path;
            }
        }



        private void btn_select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog sfb = new FolderBrowserDialog();
            sfb.Description = "请选择安装路径:";
            // On Cancel the current text is kept unchanged.
            if (sfb.ShowDialog(this) == DialogResult.OK)
            {
                txt_Path.Text = sfb.SelectedPath;
                _path = txt_Path.Text.Trim();
            }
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
        /// txt_Path is added first, so it sits in front of pb_path, whose background image frames
        /// it: the box spans x 31 to 413 inside the picture's 16 to 420.
        /// </summary>
        private void InitializeComponent()
        {
            this.pb_path = new DSkinPictureBox();
            this.btn_select = new DSkinButton();
            this.txt_Path = new DSkinTextBox();
            this.SuspendLayout();
            // 
            // pb_path
            // 
            this.pb_path.BackgroundImage = Installer.Properties.Resources.install_textbox;
            this.pb_path.Image = null;
            this.pb_path.Images = null;
            this.pb_path.Location = new Point(16, 5);
            this.pb_path.Name = "pb_path";
            this.pb_path.Size = new Size(404, 34);
            this.pb_path.TabIndex = 3;
            this.pb_path.Text = "[picture]";
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.BackgroundImage = Installer.Properties.Resources.install_btn_1;
            this.btn_select.BaseColor = Color.Transparent;
            this.btn_select.ButtonBorderColor = Color.Gray;
            this.btn_select.ButtonBorderWidth = 0;
            this.btn_select.Cursor = Cursors.Hand;
            this.btn_select.DialogResult = DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("[button font]", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_select.ForeColor = Color.FromArgb(89, 177, 220);
            this.btn_select.HoverColor = Color.Empty;
            this.btn_select.HoverImage = null;
            this.btn_select.IsPureColor = true;
            this.btn_select.Location = new Point(437, 5);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = null;
            this.btn_select.PressColor = Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 0;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new Size(100, 34);
            this.btn_select.TabIndex = 4;
            this.btn_select.Text = "[browse]";
            this.btn_select.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new EventHandler(this.btn_select_Click);
            // 
            // txt_Path
            // 
            this.txt_Path.BackColor = Color.WhiteSmoke;
            this.txt_Path.BitmapCache = false;
            this.txt_Path.BorderColor = Color.Transparent;
            this.txt_Path.BorderStyle = BorderStyle.None;
            this.txt_Path.FocusedBorderColor = Color.Transparent;
            this.txt_Path.Font = new System.Drawing.Font("[text font]", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txt_Path.ForeColor = Color.White;
            this.txt_Path.HoverBorderColor = Color.Transparent;
            this.txt_Path.Location = new Point(31, 15);
            this.txt_Path.Name = "txt_Path";
            this.txt_Path.Size = new Size(382, 14);
            this.txt_Path.TabIndex = 5;
            this.txt_Path.TransparencyKey = Color.WhiteSmoke;
            this.txt_Path.WaterFont = new System.Drawing.Font("[text font]", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt_Path.WaterText = "";
            this.txt_Path.WaterTextOffset = new Point(0, 0);
            // 
            // ucSelectText
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.txt_Path);
            this.Controls.Add(this.btn_select);
            this.Controls.Add(this.pb_path);
            this.Name = "ucSelectText";
            this.Size = new Size(595, 46);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
