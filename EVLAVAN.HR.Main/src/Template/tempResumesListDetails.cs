/*
 * Shows one resume record as a card in a DSkin list. OnLoad reads each field through Eval, turns
 * it into label text, and then lines the labels up left to right from their measured widths. It
 * also adds one pill button per attachment and makes the card taller to fit them. The mouse and
 * selection handlers recolour the card, its divider line and any pills. InitializeComponent
 * creates the fixed child controls and wires those handlers, so it must run before OnLoad, which
 * rewrites those controls' text and positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template
{
    /// <summary>
    /// The designer gives the card a size of 480 by 104 with a 5-pixel margin above and below, and
    /// OnLoad may change the height.
    /// </summary>
    public class tempResumesListDetails : DSkin.Controls.DSkinListItemTemplate
    {
        /// <summary>
        /// Only InitializeComponent and Dispose touch this container, and Dispose frees it only
        /// when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts at (20, 19) in bold blue, and OnLoad caps its width at 130 pixels.
        /// </summary>
        private DSkin.DirectUI.DuiLabel duiLabel_Position;
        /// <summary>
        /// Keeps its designer Y and has its X reset in OnLoad to 5 pixels past the end of the
        /// position label.
        /// </summary>
        private DSkin.DirectUI.DuiPictureBox pic_Attachment;
        private DSkin.DirectUI.DuiLabel duiLabel_UpdateUser;
        private DSkin.DirectUI.DuiLabel duiLabel_UpdateTime;
        private DSkin.DirectUI.DuiLabel duiLabel_FullName;
        /// <summary>
        /// The four parting lines are 1-pixel-wide divider images that separate the summary fields
        /// on the second row.
        /// </summary>
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine1;
        private DSkin.DirectUI.DuiLabel duiLabel_Sex;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine2;
        private DSkin.DirectUI.DuiLabel duiLabel_Experience;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine3;
        private DSkin.DirectUI.DuiLabel duiLabel_Education;
        private DSkin.DirectUI.DuiPictureBox pic_PartingLine4;
        private DSkin.DirectUI.DuiLabel duiLabel_City;
        private DSkin.DirectUI.DuiPictureBox pic_Company;
        private DSkin.DirectUI.DuiLabel duiLabel_Company;
        private DSkin.DirectUI.DuiLabel duiLabel_CompanyTime;
        /// <summary>
        /// A 1-pixel horizontal rule at y=104. It is visible only when the record has attachments,
        /// and the selection handler recolours it.
        /// </summary>
        private DSkin.DirectUI.DuiPictureBox pic_Line;
        /// <summary>
        /// Invisible at runtime. It holds the record's ID as text.
        /// </summary>
        private DSkin.DirectUI.DuiLabel duiLabel_ID;

        public tempResumesListDetails()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Each field is read through Eval twice, once for the null test and once for the
            // value, and a null value becomes an empty string.
            duiLabel_Position.Text = Eval("Position") == null ? string.Empty : Eval("Position").ToString();
            duiLabel_FullName.Text = Eval("FullName") == null ? string.Empty : Eval("FullName").ToString();
            // Any non-null value other than "男" is shown as "女士". A null value leaves the label
            // empty.
            duiLabel_Sex.Text = Eval("Sex") == null ? string.Empty : Eval("Sex").ToString() == "男" ? "男士" : "女士";
            // "在校/应届" is replaced with a fixed phrase; any other value is treated as a number of
            // years and given the "年经验" suffix.
            duiLabel_Experience.Text = Eval("Experience") == null ? string.Empty : Eval("Experience").ToString() == "在校/应届" ? "毕业于" : Eval("Experience").ToString() + "年经验";
            // When Education is null, an empty string is still passed to GetEducation, so the
            // label always shows whatever that lookup returns.
            duiLabel_Education.Text = Threads.StaticData.GetEducation(Eval("Education") == null ? string.Empty : Eval("Education").ToString());
            // Commas are removed before the area code is looked up.
            duiLabel_City.Text = Threads.StaticData.GetCity(Eval("WorkingArea") == null ? string.Empty : Eval("WorkingArea").ToString().Replace(",",""));

            // The trailing "-" joins the source name to the time label on its right.
            duiLabel_UpdateUser.Text = Common.ResumeSourceManage.GetInstance().GetSourceName(Eval("AddResource")) + "-";

            // The time appears exactly as the bound value's ToString gives it, with no format
            // applied here.
            duiLabel_UpdateTime.Text = Eval("AddTime") == null ? string.Empty : Eval("AddTime").ToString();
            duiLabel_Company.Text = Eval("CurCompany") == null ? string.Empty : Eval("CurCompany").ToString().Replace(",", "");
            // JobEnd is read whenever JobStart is present; a missing JobEnd is treated as empty.
            // Commas are stripped from both. A JobEnd of "在校/应届" is shown as "现在".
            if (Eval("JobStart") != null)
            {
                // Any "至" inside JobStart is changed to "今" so the only "至" left is the joining
                // one. Example: JobStart "2015.03" and JobEnd "2018.07" give "2015.03至2018.07". A
                // null JobEnd goes through Convert.ToString, which yields an empty string, so the
                // text ends with "至".
                duiLabel_CompanyTime.Text = Eval("JobStart").ToString().Replace("至", "今").Replace(",", "") + "至" + (Convert.ToString(Eval("JobEnd")).Replace(",", "") == "在校/应届" ? "现在" : Convert.ToString(Eval("JobEnd")).Replace(",", ""));
            }
            else
            {
                duiLabel_CompanyTime.Text = string.Empty;
            }
            
            // Eval("ID") has no null check, unlike the other fields.
            duiLabel_ID.Text = Eval("ID").ToString();

            // Long positions are cut to 130 pixels with an ellipsis so the attachment icon that
            // follows stays on the card.
            if (duiLabel_Position.Width > 130)
            {
                // AutoSize is turned off before Width is set so the label keeps the fixed 130
                // instead of sizing itself back to its text.
                duiLabel_Position.AutoSize = false;
                duiLabel_Position.Width = 130;
                duiLabel_Position.AutoEllipsis = true;
            }

            // Long company names are cut to 220 pixels so the tenure text placed after them still
            // fits.
            if (duiLabel_Company.Width > 220)
            {
                // The same capping steps as the position label, with a limit of 220.
                duiLabel_Company.AutoSize = false;
                duiLabel_Company.Width = 220;
                duiLabel_Company.AutoEllipsis = true;
            }

            // The layout below depends on Text being set first and on the width caps above,
            // because each element's X is computed from the final width of the element to its
            // left.
            pic_Attachment.Location = new Point(duiLabel_Position.Width + duiLabel_Position.Location.X + 5, pic_Attachment.Location.Y);

            // Name, sex, experience, education and city run in one line, with a 1-pixel divider
            // image between each pair and a 3-pixel gap on each side of it.
            pic_PartingLine1.Location = new Point(duiLabel_FullName.Width + duiLabel_FullName.Location.X + 3, pic_PartingLine1.Location.Y);
            // Each X is the previous element's X plus its width plus 3. Example: a name label at
            // x=20 with width 40 puts the first divider at 63 and the sex label at 67 (63 + 1 +
            // 3).
            duiLabel_Sex.Location = new Point(pic_PartingLine1.Width + pic_PartingLine1.Location.X + 3, duiLabel_Sex.Location.Y);
            pic_PartingLine2.Location = new Point(duiLabel_Sex.Width + duiLabel_Sex.Location.X + 3, pic_PartingLine2.Location.Y);
            duiLabel_Experience.Location = new Point(pic_PartingLine2.Width + pic_PartingLine2.Location.X + 3, duiLabel_Experience.Location.Y);
            pic_PartingLine3.Location = new Point(duiLabel_Experience.Width + duiLabel_Experience.Location.X + 3, pic_PartingLine3.Location.Y);
            duiLabel_Education.Location = new Point(pic_PartingLine3.Width + pic_PartingLine3.Location.X + 3, duiLabel_Education.Location.Y);
            pic_PartingLine4.Location = new Point(duiLabel_Education.Width + duiLabel_Education.Location.X + 3, pic_PartingLine4.Location.Y);
            duiLabel_City.Location = new Point(pic_PartingLine4.Width + pic_PartingLine4.Location.X + 3, duiLabel_City.Location.Y);

            // The company icon is at x=20 and 16 wide, so the company label moves to x=39.
            duiLabel_Company.Location = new Point(pic_Company.Width + pic_Company.Location.X + 3, duiLabel_Company.Location.Y);
            // The tenure label sits 14 pixels after the company name, which is wider than the
            // 3-pixel gaps used elsewhere.
            duiLabel_CompanyTime.Location = new Point(duiLabel_Company.Width + duiLabel_Company.Location.X + 14, duiLabel_CompanyTime.Location.Y);

            // Attachments is a comma-separated list; each entry becomes one disabled pill button,
            // placed left to right on one row at y=115. The card grows from 104 to 150 pixels to
            // make room for the row, and the divider line is shown above it.
            if (Eval("Attachments") != null && Eval("Attachments").ToString().Trim() != string.Empty)
            {
                // The rule at y=104 marks the top edge of the pill row.
                pic_Line.Visible = true;
                this.Height = 150;
                // ai numbers the pills, so their names run button1, button2 and so on.
                int ai = 0;
                // The first pill starts at x=20, in line with the card's other left-aligned
                // content.
                int li = 20;
                // Split keeps empty entries, so "a,,b" produces three pills and the middle one has
                // no text.
                string[] temp = Eval("Attachments").ToString().Split(',');
                foreach (string item in temp)
                {
                    ai++;
                    DSkin.DirectUI.DuiButton btn = new DSkin.DirectUI.DuiButton();
                    btn.AutoSize = true;

                    btn.BackColor = Color.White;
                    btn.BaseColor = Color.White;
                    btn.ButtonBorderColor = Color.FromArgb(229, 229, 229);
                    btn.ButtonBorderWidth = 1;
                    // Same face and pixel size as the card's labels, but bold.
                    btn.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
                    btn.ForeColor = Color.FromArgb(146, 148, 167);
                    btn.HoverColor = System.Drawing.Color.Empty;
                    btn.HoverImage = null;
                    btn.IsPureColor = true;
                    btn.Location = new System.Drawing.Point(li, 115);
                    btn.NormalImage = null;
                    btn.PressColor = System.Drawing.Color.Empty;
                    btn.PressedImage = null;
                    btn.Radius = 10;
                    btn.ShowButtonBorder = true;
                    btn.Name = "button" + ai.ToString();
                    btn.Text = item;
                    // Disabling the pills makes them display-only.
                    btn.Enabled = false;
                    btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    btn.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 10, 0);
                    btn.TextPadding = 1;

                    // Adding the pills to Controls is what lets the hover and selection loops find
                    // them later.
                    this.Controls.Add(btn);
                    // The next pill starts 10 pixels after this one. Width is read after
                    // Controls.Add, so AutoSize has already sized it to its text. Example: pills
                    // of width 60 and 80 start at x=20, x=90, and the next would start at x=180.
                    li = btn.Width + li + 10;
                }
            }
            else
            {
                // With no attachments, the rule is hidden and the card keeps its designer height
                // of 104.
                pic_Line.Visible = false;
                this.Height = 104;
            }
        }

        /// <summary>
        /// Mouse enter, mouse leave and IsSelectedChanged all restyle the card. The hover handlers
        /// do nothing while the card is selected, so the selected colours stay until the selection
        /// changes.
        /// </summary>
        private void tempResumesList_MouseEnter(object sender, MouseEventArgs e)
        {
            // While the card is selected, entering with the mouse changes nothing.
            if (!this.IsSelected)
            {
                //鼠标进入控件
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#ddddd");
                this.BackColor = ColorTranslator.FromHtml("#fafafa");

                // Only the attachment pills are DuiButtons on this card, so this loop touches only
                // them.
                foreach (var item in this.Controls)
                {
                    // The match is on the exact runtime type name, so a subclass of DuiButton
                    // would not be recoloured.
                    if (item.GetType().Name == "DuiButton")
                    {
                        ((DSkin.DirectUI.DuiButton)item).ButtonBorderColor = Color.FromArgb(229, 229, 229);
                    }
                }
            }
        }

        /// <summary>
        /// Like the enter handler, it does nothing while the card is selected.
        /// </summary>
        private void tempResumesList_MouseLeave(object sender, EventArgs e)
        {
            if (!this.IsSelected)
            {
                //鼠标离开控件
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#ddddd");
                // Leaving also resets the divider line's colour, which the enter handler does not
                // touch.
                this.BackColor = Color.White;
                pic_Line.BackColor = ColorTranslator.FromHtml("#ddddd");

                foreach (var item in this.Controls)
                {
                    if (item.GetType().Name == "DuiButton")
                    {
                        ((DSkin.DirectUI.DuiButton)item).ButtonBorderColor = Color.FromArgb(229, 229, 229);
                    }
                }
            }
        }

        /// <summary>
        /// When the card is selected, the border, divider line and pill borders switch to blue
        /// tones. When it is deselected, they return to the same colours the mouse-leave handler
        /// uses.
        /// </summary>
        private void tempResumesList_IsSelectedChanged(object sender, EventArgs e)
        {
            // The unselected branch sets exactly what the mouse-leave handler sets, so deselecting
            // leaves the card as if the mouse had just left.
            if (!this.IsSelected)
            {
                //非选中控件
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#ddddd");
                this.BackColor = Color.White;
                pic_Line.BackColor = ColorTranslator.FromHtml("#ddddd");

                foreach (var item in this.Controls)
                {
                    if (item.GetType().Name == "DuiButton")
                    {
                        ((DSkin.DirectUI.DuiButton)item).ButtonBorderColor = Color.FromArgb(229, 229, 229);
                    }
                }
            }
            else
            {
                //选中控件
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#468afb");
                // The selected branch sets the border and the divider line to the same blue and
                // gives the pill borders a lighter blue.
                this.BackColor = ColorTranslator.FromHtml("#f6faff");
                pic_Line.BackColor = ColorTranslator.FromHtml("#468afb");

                foreach (var item in this.Controls)
                {
                    if (item.GetType().Name == "DuiButton")
                    {
                        ((DSkin.DirectUI.DuiButton)item).ButtonBorderColor = ColorTranslator.FromHtml("#b9d9fd");
                    }
                }
            }
        }

        /// <summary>
        /// The base class disposes the child controls added to Controls, including the pills made
        /// in OnLoad.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every fixed child control with placeholder text, which OnLoad replaces. The
        /// property setup is done between SuspendLayout and ResumeLayout, and the three restyling
        /// handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_Position = new DSkin.DirectUI.DuiLabel();
            this.pic_Attachment = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_FullName = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_Sex = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine2 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_Experience = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine3 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_Education = new DSkin.DirectUI.DuiLabel();
            this.pic_PartingLine4 = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_City = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_UpdateTime = new DSkin.DirectUI.DuiLabel();
            this.pic_Company = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_UpdateUser = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_Company = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_CompanyTime = new DSkin.DirectUI.DuiLabel();
            this.pic_Line = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel_ID = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duiLabel_Position
            // 
            this.duiLabel_Position.AutoEllipsis = true;
            this.duiLabel_Position.AutoSize = true;
            this.duiLabel_Position.Borders.AllWidth = 0;
            this.duiLabel_Position.Borders.BottomWidth = 0;
            this.duiLabel_Position.Borders.LeftWidth = 0;
            this.duiLabel_Position.Borders.RightWidth = 0;
            this.duiLabel_Position.Borders.TopWidth = 0;
            this.duiLabel_Position.DesignModeCanResize = false;
            this.duiLabel_Position.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Position.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiLabel_Position.Location = new System.Drawing.Point(20, 19);
            this.duiLabel_Position.Name = "duiLabel_Position";
            this.duiLabel_Position.Size = new System.Drawing.Size(34, 21);
            this.duiLabel_Position.Text = "Position";
            this.duiLabel_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_Attachment
            // 
            this.pic_Attachment.AutoSize = true;
            this.pic_Attachment.BackgroundImage = Properties.Resources.ic_enclosure_2x;
            this.pic_Attachment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Attachment.DesignModeCanResize = false;
            this.pic_Attachment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Attachment.Images = null;
            this.pic_Attachment.Location = new System.Drawing.Point(20, 19);
            this.pic_Attachment.Name = "pic_Attachment";
            this.pic_Attachment.Size = new System.Drawing.Size(12, 21);
            this.pic_Attachment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel_FullName
            // 
            this.duiLabel_FullName.AutoSize = true;
            this.duiLabel_FullName.Borders.AllWidth = 0;
            this.duiLabel_FullName.Borders.BottomWidth = 0;
            this.duiLabel_FullName.Borders.LeftWidth = 0;
            this.duiLabel_FullName.Borders.RightWidth = 0;
            this.duiLabel_FullName.Borders.TopWidth = 0;
            this.duiLabel_FullName.DesignModeCanResize = false;
            this.duiLabel_FullName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_FullName.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_FullName.Location = new System.Drawing.Point(20, 42);
            this.duiLabel_FullName.Name = "duiLabel_FullName";
            this.duiLabel_FullName.Size = new System.Drawing.Size(34, 21);
            this.duiLabel_FullName.Text = "FullName";
            // 
            // pic_PartingLine1
            // 
            this.pic_PartingLine1.AutoSize = false;
            this.pic_PartingLine1.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine1.Images = null;
            this.pic_PartingLine1.Location = new System.Drawing.Point(20, 42);
            this.pic_PartingLine1.Name = "pic_PartingLine1";
            this.pic_PartingLine1.Size = new System.Drawing.Size(1, 21);
            this.pic_PartingLine1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel_Sex
            // 
            this.duiLabel_Sex.AutoSize = true;
            this.duiLabel_Sex.Borders.AllWidth = 0;
            this.duiLabel_Sex.Borders.BottomWidth = 0;
            this.duiLabel_Sex.Borders.LeftWidth = 0;
            this.duiLabel_Sex.Borders.RightWidth = 0;
            this.duiLabel_Sex.Borders.TopWidth = 0;
            this.duiLabel_Sex.DesignModeCanResize = false;
            this.duiLabel_Sex.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Sex.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_Sex.Location = new System.Drawing.Point(20, 42);
            this.duiLabel_Sex.Name = "duiLabel_Sex";
            this.duiLabel_Sex.Size = new System.Drawing.Size(20, 21);
            this.duiLabel_Sex.Text = "男士";
            // 
            // pic_PartingLine2
            // 
            this.pic_PartingLine2.AutoSize = false;
            this.pic_PartingLine2.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine2.Images = null;
            this.pic_PartingLine2.Location = new System.Drawing.Point(20, 42);
            this.pic_PartingLine2.Name = "pic_PartingLine2";
            this.pic_PartingLine2.Size = new System.Drawing.Size(1, 21);
            this.pic_PartingLine2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel_Experience
            // 
            this.duiLabel_Experience.AutoSize = true;
            this.duiLabel_Experience.Borders.AllWidth = 0;
            this.duiLabel_Experience.Borders.BottomWidth = 0;
            this.duiLabel_Experience.Borders.LeftWidth = 0;
            this.duiLabel_Experience.Borders.RightWidth = 0;
            this.duiLabel_Experience.Borders.TopWidth = 0;
            this.duiLabel_Experience.DesignModeCanResize = false;
            this.duiLabel_Experience.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Experience.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_Experience.Location = new System.Drawing.Point(20, 42);
            this.duiLabel_Experience.Name = "duiLabel_Experience";
            this.duiLabel_Experience.Size = new System.Drawing.Size(34, 21);
            this.duiLabel_Experience.Text = "Experience";
            this.duiLabel_Experience.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_PartingLine3
            // 
            this.pic_PartingLine3.AutoSize = false;
            this.pic_PartingLine3.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine3.Images = null;
            this.pic_PartingLine3.Location = new System.Drawing.Point(20, 42);
            this.pic_PartingLine3.Name = "pic_PartingLine3";
            this.pic_PartingLine3.Size = new System.Drawing.Size(1, 21);
            this.pic_PartingLine3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel_Education
            // 
            this.duiLabel_Education.AutoSize = true;
            this.duiLabel_Education.Borders.AllWidth = 0;
            this.duiLabel_Education.Borders.BottomWidth = 0;
            this.duiLabel_Education.Borders.LeftWidth = 0;
            this.duiLabel_Education.Borders.RightWidth = 0;
            this.duiLabel_Education.Borders.TopWidth = 0;
            this.duiLabel_Education.DesignModeCanResize = false;
            this.duiLabel_Education.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_Education.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_Education.Location = new System.Drawing.Point(20, 42);
            this.duiLabel_Education.Name = "duiLabel_Education";
            this.duiLabel_Education.Size = new System.Drawing.Size(34, 21);
            this.duiLabel_Education.Text = "Education";
            // 
            // pic_PartingLine4
            // 
            this.pic_PartingLine4.AutoSize = false;
            this.pic_PartingLine4.BackgroundImage = Properties.Resources.dividing_line_2x;
            this.pic_PartingLine4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_PartingLine4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_PartingLine4.Images = null;
            this.pic_PartingLine4.Location = new System.Drawing.Point(20, 42);
            this.pic_PartingLine4.Name = "pic_PartingLine4";
            this.pic_PartingLine4.Size = new System.Drawing.Size(1, 21);
            this.pic_PartingLine4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel_City
            // 
            this.duiLabel_City.AutoSize = true;
            this.duiLabel_City.Borders.AllWidth = 0;
            this.duiLabel_City.Borders.BottomWidth = 0;
            this.duiLabel_City.Borders.LeftWidth = 0;
            this.duiLabel_City.Borders.RightWidth = 0;
            this.duiLabel_City.Borders.TopWidth = 0;
            this.duiLabel_City.DesignModeCanResize = false;
            this.duiLabel_City.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_City.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_City.Location = new System.Drawing.Point(20, 42);
            this.duiLabel_City.Name = "duiLabel_City";
            this.duiLabel_City.Size = new System.Drawing.Size(34, 21);
            this.duiLabel_City.Text = "City";
            // 
            // duiLabel_UpdateTime
            // 
            this.duiLabel_UpdateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiLabel_UpdateTime.AutoSize = true;
            this.duiLabel_UpdateTime.Borders.AllWidth = 0;
            this.duiLabel_UpdateTime.Borders.BottomWidth = 0;
            this.duiLabel_UpdateTime.Borders.LeftWidth = 0;
            this.duiLabel_UpdateTime.Borders.RightWidth = 0;
            this.duiLabel_UpdateTime.Borders.TopWidth = 0;
            this.duiLabel_UpdateTime.DesignModeCanResize = false;
            this.duiLabel_UpdateTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateTime.ForeColor = System.Drawing.Color.FromArgb(144, 146, 165);
            this.duiLabel_UpdateTime.Location = new System.Drawing.Point(382, 19);
            this.duiLabel_UpdateTime.Name = "duiLabel_UpdateTime";
            this.duiLabel_UpdateTime.Size = new System.Drawing.Size(87, 21);
            this.duiLabel_UpdateTime.Text = "UpdateTime";
            // 
            // pic_Company
            // 
            this.pic_Company.AutoSize = false;
            this.pic_Company.BackgroundImage = Properties.Resources.ic_company_2x;
            this.pic_Company.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Company.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Company.Images = null;
            this.pic_Company.Location = new System.Drawing.Point(20, 69);
            this.pic_Company.Name = "pic_Company";
            this.pic_Company.Size = new System.Drawing.Size(16, 21);
            this.pic_Company.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel_UpdateUser
            // 
            this.duiLabel_UpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiLabel_UpdateUser.Borders.AllWidth = 0;
            this.duiLabel_UpdateUser.Borders.BottomWidth = 0;
            this.duiLabel_UpdateUser.Borders.LeftWidth = 0;
            this.duiLabel_UpdateUser.Borders.RightWidth = 0;
            this.duiLabel_UpdateUser.Borders.TopWidth = 0;
            this.duiLabel_UpdateUser.DesignModeCanResize = false;
            this.duiLabel_UpdateUser.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_UpdateUser.ForeColor = System.Drawing.Color.FromArgb(144, 146, 165);
            this.duiLabel_UpdateUser.Location = new System.Drawing.Point(282, 19);
            this.duiLabel_UpdateUser.Name = "duiLabel_UpdateUser";
            this.duiLabel_UpdateUser.Size = new System.Drawing.Size(100, 21);
            this.duiLabel_UpdateUser.Text = "UpdateUser";
            this.duiLabel_UpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // duiLabel_Company
            // 
            this.duiLabel_Company.AutoSize = true;
            this.duiLabel_Company.Borders.AllWidth = 0;
            this.duiLabel_Company.Borders.BottomWidth = 0;
            this.duiLabel_Company.Borders.LeftWidth = 0;
            this.duiLabel_Company.Borders.RightWidth = 0;
            this.duiLabel_Company.Borders.TopWidth = 0;
            this.duiLabel_Company.DesignModeCanResize = false;
            this.duiLabel_Company.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_Company.ForeColor = System.Drawing.Color.FromArgb(144, 146, 165);
            this.duiLabel_Company.Location = new System.Drawing.Point(40, 69);
            this.duiLabel_Company.Name = "duiLabel_Company";
            this.duiLabel_Company.Size = new System.Drawing.Size(34, 21);
            this.duiLabel_Company.Text = "Company";
            this.duiLabel_Company.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // duiLabel_CompanyTime
            // 
            this.duiLabel_CompanyTime.AutoSize = true;
            this.duiLabel_CompanyTime.Borders.AllWidth = 0;
            this.duiLabel_CompanyTime.Borders.BottomWidth = 0;
            this.duiLabel_CompanyTime.Borders.LeftWidth = 0;
            this.duiLabel_CompanyTime.Borders.RightWidth = 0;
            this.duiLabel_CompanyTime.Borders.TopWidth = 0;
            this.duiLabel_CompanyTime.DesignModeCanResize = false;
            this.duiLabel_CompanyTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_CompanyTime.ForeColor = System.Drawing.Color.FromArgb(144, 146, 165);
            this.duiLabel_CompanyTime.Location = new System.Drawing.Point(40, 69);
            this.duiLabel_CompanyTime.Name = "duiLabel_CompanyTime";
            this.duiLabel_CompanyTime.Size = new System.Drawing.Size(63, 21);
            this.duiLabel_CompanyTime.Text = "CompanyTime";
            this.duiLabel_CompanyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_Line
            // 
            this.pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Line.AutoSize = false;
            this.pic_Line.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pic_Line.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Line.Images = null;
            this.pic_Line.Location = new System.Drawing.Point(20, 104);
            this.pic_Line.Name = "pic_Line";
            this.pic_Line.Size = new System.Drawing.Size(440, 1);
            this.pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLabel_ID
            // 
            this.duiLabel_ID.AutoSize = true;
            this.duiLabel_ID.DesignModeCanResize = false;
            this.duiLabel_ID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel_ID.ForeColor = System.Drawing.Color.Black;
            this.duiLabel_ID.Location = new System.Drawing.Point(119, 11);
            this.duiLabel_ID.Name = "duiLabel_ID";
            this.duiLabel_ID.Size = new System.Drawing.Size(17, 14);
            this.duiLabel_ID.Text = "ID";
            this.duiLabel_ID.Visible = false;
            // 
            // tempResumesListDetails
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.BackgroundRender.Radius = 10;
            this.BackgroundRender.RenderBorders = true;
            this.Borders.AllWidth = 0;
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.duiLabel_Position);
            this.Controls.Add(this.pic_Attachment);
            this.Controls.Add(this.duiLabel_UpdateUser);
            this.Controls.Add(this.duiLabel_UpdateTime);
            this.Controls.Add(this.duiLabel_FullName);
            this.Controls.Add(this.pic_PartingLine1);
            this.Controls.Add(this.duiLabel_Sex);
            this.Controls.Add(this.pic_PartingLine2);
            this.Controls.Add(this.duiLabel_Experience);
            this.Controls.Add(this.pic_PartingLine3);
            this.Controls.Add(this.duiLabel_Education);
            this.Controls.Add(this.pic_PartingLine4);
            this.Controls.Add(this.duiLabel_City);
            this.Controls.Add(this.pic_Company);
            this.Controls.Add(this.duiLabel_Company);
            this.Controls.Add(this.duiLabel_CompanyTime);
            this.Controls.Add(this.pic_Line);
            this.Controls.Add(this.duiLabel_ID);
            this.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Size = new System.Drawing.Size(480, 104);
            this.Text = "tempResumesListDetails";
            this.IsSelectedChanged += new System.EventHandler(this.tempResumesList_IsSelectedChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempResumesList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempResumesList_MouseLeave);
            this.ResumeLayout();
        }
    }
}
