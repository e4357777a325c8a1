/*
 * A DSkin list-item template that shows one search-type row as an icon with a name label beside
 * it. OnLoad fills the label and icon from the bound row through Eval, and also reads a number and
 * a selected flag. When the flag is set, OnLoad marks the SearchTypeModel selected and sends it to
 * the list with SendTask. The selection and mouse handlers only recolour the background and label,
 * and a click sends the row's model to the list as a task.
 */
namespace EVLAVAN.HR.Main.Template.ResumeTemp
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using EVLAVAN.HR._2haoZP.Common;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Main;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Properties;

    public class tempIcoSearchType : DSkinListItemTemplate
    {
        private IContainer components = null;
        private DuiLabel dui_lab_name;
        private DuiPictureBox duiPic_icon;
        private int rowNum = 1;
        /// <summary>
        /// Set from RowData by the click and mouse handlers. MouseLeave and MouseUp read its
        /// IsSelected flag right after setting it.
        /// </summary>
        private SearchTypeModel st = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public tempIcoSearchType()
        {
            ModuleInit.Run();
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.dui_lab_name = new DuiLabel();
            this.duiPic_icon = new DuiPictureBox();
            this.dui_lab_name.AutoSize = true;
            this.dui_lab_name.DesignModeCanResize = false;
            this.dui_lab_name.Font = new Font(StringTable.Get(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lab_name.ForeColor = Color.FromArgb(0x55, 0x55, 0x55);
            this.dui_lab_name.Location = new Point(0x23, 7);
            this.dui_lab_name.Name = StringTable.Get(222306);
            this.dui_lab_name.Size = new Size(0x5b, 0x12);
            this.dui_lab_name.Text = StringTable.Get(337522);
            this.duiPic_icon.AutoSize = false;
            this.duiPic_icon.BackgroundImage = Resources.ic_resumeupdate;
            this.duiPic_icon.BackgroundImageLayout = ImageLayout.Center;
            this.duiPic_icon.Font = new Font(StringTable.Get(51026), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.duiPic_icon.Images = null;
            this.duiPic_icon.Location = new Point(15, 7);
            this.duiPic_icon.Name = StringTable.Get(332476);
            this.duiPic_icon.Size = new Size(0x10, 0x10);
            this.duiPic_icon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.BackColor = Color.White;
            this.Borders.BottomWidth = 0;
            this.Borders.LeftColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.Borders.LeftWidth = 0;
            this.Borders.RightColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.Borders.RightWidth = 0;
            this.Borders.TopColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.dui_lab_name);
            this.Controls.Add(this.duiPic_icon);
            this.Cursor = Cursors.Hand;
            this.Size = new Size(0x9c, 0x20);
            this.Text = StringTable.Get(336802);
            this.IsSelectedChanged += new EventHandler(this.tempCorrelateLeft_IsSelectedChanged);
            this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempCorrelateLeft_MouseEnter);
            this.MouseLeave += new EventHandler(this.tempCorrelateLeft_MouseLeave);
            this.MouseUp += new EventHandler<DuiMouseEventArgs>(this.tempCorrelateLeft_MouseUp);
            this.MouseClick += new EventHandler<DuiMouseEventArgs>(this.tempCorrelateLeft_MouseClick);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                this.dui_lab_name.Text = base.Eval(StringTable.Get(314)).ToString();
                // int.Parse throws on a non-numeric value, and the catch below then skips every
                // later step, including the selected check and the width sizing.
                int num = int.Parse(base.Eval(StringTable.Get(114962)).ToString());
                // Unboxing throws if the evaluated value is null or not a bool, which also lands
                // in the catch.
                bool selected = (bool) base.Eval(StringTable.Get(336556));
                this.duiPic_icon.BackgroundImage = (Image) base.Eval(StringTable.Get(335874));
                if (selected)
                {
                    // The flag is set on the model itself because MouseLeave and MouseUp check the
                    // model's IsSelected, so such a row keeps its colours before the list marks
                    // the item selected.
                    SearchTypeModel rowData = (SearchTypeModel) base.RowData;
                    rowData.IsSelected = true;
                    base.SendTask(StringTable.Get(336978), rowData);
                }
                this.rowNum++;
                // Stretches the row to the list box width, overriding the designer size of 156 by
                // 32 pixels.
                base.Width = base.DSkinListBox.Width;
            }
            catch (Exception exception)
            {
                // Load failures are logged with the exception text and not rethrown, so the item
                // keeps whatever values were set before the failure.
                WebApi.Log(StringTable.Get(337002) + exception.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempCorrelateLeft_IsSelectedChanged(object sender, EventArgs e)
        {
            // Selected rows take the same colour that MouseEnter uses for hover, and unselected
            // rows turn white.
            if (this.IsSelected)
            {
                this.BackColor = ColorTranslator.FromHtml(StringTable.Get(1098));
            }
            else
            {
                this.BackColor = Color.White;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempCorrelateLeft_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.st = (SearchTypeModel) base.RowData;
            base.SendTask(StringTable.Get(337056), this.st);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempCorrelateLeft_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!this.IsSelected)
            {
                this.st = (SearchTypeModel) base.RowData;
                if (this.BackColor != ColorTranslator.FromHtml(StringTable.Get(332160)))
                {
                    this.BackColor = ColorTranslator.FromHtml(StringTable.Get(1098));
                    this.dui_lab_name.ForeColor = ColorTranslator.FromHtml(StringTable.Get(1080));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempCorrelateLeft_MouseLeave(object sender, EventArgs e)
        {
            if (!this.IsSelected)
            {
                this.st = (SearchTypeModel) base.RowData;
                // Both the item's and the model's selected flags are checked, so a model flagged
                // in OnLoad is not reset to white when the pointer leaves.
                if (!this.st.IsSelected)
                {
                    this.BackColor = Color.White;
                    this.dui_lab_name.ForeColor = ColorTranslator.FromHtml(StringTable.Get(94826));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempCorrelateLeft_MouseUp(object sender, DuiMouseEventArgs e)
        {
            if (!this.IsSelected)
            {
                this.st = (SearchTypeModel) base.RowData;
                if (!this.st.IsSelected)
                {
                    // On release, an unhovered and unselected row takes the colour that MouseEnter
                    // gives the label text as its background, with a further colour for the label.
                    this.BackColor = ColorTranslator.FromHtml(StringTable.Get(1080));
                    this.dui_lab_name.ForeColor = ColorTranslator.FromHtml(StringTable.Get(243834));
                }
            }
        }
    }
}
