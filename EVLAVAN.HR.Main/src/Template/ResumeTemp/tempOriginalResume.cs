/*
 * A DSkin list-item template that shows one uploaded resume file as a single label docked to fill
 * the row. OnLoad builds the label text from the upload time, an evaluated name field and a source
 * name looked up from the row's source value, and puts the same text in the tooltip. When the
 * evaluated selected flag is set, the UploadFileInfo is marked selected and sent to the list with
 * SendTask. A click sends the row's model as a task, and the handlers swap the background and
 * label colours for selection and hover.
 */
namespace EVLAVAN.HR.Main.Template.ResumeTemp
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using EVLAVAN.HR._2haoZP.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Main.Common;
    using EVLAVAN.HR.Model;

    public class tempOriginalResume : DSkinListItemTemplate
    {
        private IContainer components = null;
        private DuiLabel dui_lab_name;
        private int rowNum = 1;
        /// <summary>
        /// Set from RowData by the click and mouse handlers. MouseEnter and MouseLeave read its
        /// IsSelected flag right after setting it.
        /// </summary>
        private UploadFileInfo st = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public tempOriginalResume()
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
            base.SuspendLayout();
            this.dui_lab_name.AutoEllipsis = true;
            this.dui_lab_name.DesignModeCanMove = false;
            this.dui_lab_name.DesignModeCanResize = false;
            this.dui_lab_name.Dock = DockStyle.Fill;
            this.dui_lab_name.Font = new Font(StringTable.Get(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lab_name.ForeColor = Color.FromArgb(0x55, 0x55, 0x55);
            this.dui_lab_name.Location = new Point(0, 0);
            this.dui_lab_name.Name = StringTable.Get(222306);
            this.dui_lab_name.Size = new Size(190, 0x1a);
            this.dui_lab_name.TextAlign = ContentAlignment.MiddleLeft;
            this.dui_lab_name.TextInnerPadding = new Padding(0, 5, 0, 6);
            this.BackColor = Color.FromArgb(0xf9, 0xf9, 0xf9);
            this.Borders.BottomWidth = 0;
            this.Borders.LeftColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.Borders.LeftWidth = 0;
            this.Borders.RightColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.Borders.RightWidth = 0;
            this.Borders.TopColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.dui_lab_name);
            this.Cursor = Cursors.Hand;
            this.Size = new Size(190, 0x1a);
            this.Text = StringTable.Get(336802);
            this.IsSelectedChanged += new EventHandler(this.tempCorrelateLeft_IsSelectedChanged);
            this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempCorrelateLeft_MouseEnter);
            this.MouseLeave += new EventHandler(this.tempCorrelateLeft_MouseLeave);
            this.MouseUp += new EventHandler<DuiMouseEventArgs>(this.tempCorrelateLeft_MouseUp);
            this.MouseClick += new EventHandler<DuiMouseEventArgs>(this.tempCorrelateLeft_MouseClick);
            base.ResumeLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The model is read directly because its source value feeds the name lookup. A
                // wrong RowData type throws here and the catch skips the rest of loading.
                UploadFileInfo rowData = (UploadFileInfo) base.RowData;
                string sourceName = ResumeSourceManage.GetInstance().GetSourceName(rowData.source);
                string str = base.Eval(StringTable.Get(320788)).ToString();
                // The evaluated time arrives as a string, so it is converted to a DateTime before
                // it is reformatted with the table's format string.
                DateTime time = Config.ConvertStringToDateTime(base.Eval(StringTable.Get(337540)).ToString());
                // Text order is: formatted time, a separator string, the evaluated name field, the
                // source name, then a trailing string.
                string str3 = time.ToString(StringTable.Get(289798)) + StringTable.Get(9826) + str + sourceName + StringTable.Get(337570);
                this.dui_lab_name.Text = str3;
                // The tooltip repeats the full text because AutoEllipsis can cut it short in the
                // 190-pixel label.
                this.dui_lab_name.ToolTip = str3;
                if ((bool) base.Eval(StringTable.Get(336556)))
                {
                    // Marking the model lets MouseEnter and MouseLeave leave this row's colours
                    // alone even before the list sets the item's own IsSelected.
                    rowData.IsSelected = true;
                    base.SendTask(StringTable.Get(336978), rowData);
                }
                this.rowNum++;
                // Stretches the row to the list box width, overriding the designer width of 190
                // pixels.
                base.Width = base.DSkinListBox.Width;
            }
            catch (Exception exception)
            {
                // Any failure while building the text or reading the flag is logged with the
                // exception text and not rethrown.
                WebApi.Log(StringTable.Get(337580) + exception.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempCorrelateLeft_IsSelectedChanged(object sender, EventArgs e)
        {
            // Both branches set the background and the label colour, so a change in selection
            // fully replaces any hover colours.
            if (!this.IsSelected)
            {
                this.BackColor = Color.White;
                this.dui_lab_name.ForeColor = ColorTranslator.FromHtml(StringTable.Get(94826));
            }
            else
            {
                this.BackColor = ColorTranslator.FromHtml(StringTable.Get(1098));
                this.dui_lab_name.ForeColor = ColorTranslator.FromHtml(StringTable.Get(1080));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempCorrelateLeft_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.st = (UploadFileInfo) base.RowData;
            base.SendTask(StringTable.Get(337056), this.st);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempCorrelateLeft_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!this.IsSelected)
            {
                this.st = (UploadFileInfo) base.RowData;
                // A model flagged selected in OnLoad gets no hover colours, even when the item
                // itself is not yet selected.
                if (!this.st.IsSelected)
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
                this.st = (UploadFileInfo) base.RowData;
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
                this.st = (UploadFileInfo) base.RowData;
                // Only a row whose background is no longer white, such as a hovered one, is
                // recoloured on release. It takes the hover background and the label colour that
                // MouseLeave uses.
                if (this.BackColor != Color.White)
                {
                    this.BackColor = ColorTranslator.FromHtml(StringTable.Get(1098));
                    this.dui_lab_name.ForeColor = ColorTranslator.FromHtml(StringTable.Get(94826));
                }
            }
        }
    }
}
