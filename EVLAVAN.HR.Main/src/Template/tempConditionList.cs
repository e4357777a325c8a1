/*
 * Shows one group of search-condition tags as a list item: OnLoad reads the caption, group key and
 * items through Eval, creates one named label per item in rows from X 88, Y 8, and preselects
 * items flagged IsSelect. Clicking a label selects it, records it in sclist and adds a close icon;
 * once that icon is clicked, the next click on a selected label deselects it and removes it from
 * sclist, and each change goes to SendTask. SizeChange re-lays the labels when the width changes
 * and shows the 更多/收起 toggle only when labels spill past the first row. A multi-select mode adds
 * Sure and Cancel buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Template
{
    /// <summary>
    /// List item template for one condition group; its state lives partly in fields and partly in
    /// the colours, visibility, names and TabIndex of the child controls it creates at run time,
    /// which the handlers find again by name.
    /// </summary>
    public class tempConditionList : DSkinListItemTemplate
    {
        /// <summary>
        /// Entries are matched by conditionName in SelectItem and in the Sure handler, and the
        /// whole list is passed to SendTask after every change, so it can hold this group's choices
        /// alongside any other entries placed in it.
        /// </summary>
        public List<SearchCondition> sclist = new List<SearchCondition>();//保存所有选择的条件

        /// <summary>
        /// Only OnLoad assigns this field; the Sure and Cancel handlers and SizeChange iterate it,
        /// whereas dSkin_Lab_Click and CalculationItem read the list from Eval again.
        /// </summary>
        List<ConditionItem> conditionItemList = new List<ConditionItem>();
        /// <summary>
        /// Group key taken from Eval in OnLoad; the close-icon handler rebuilds label names from
        /// it, so it has to be set before any close icon is clicked.
        /// </summary>
        string conditionName = string.Empty;
        string condition = string.Empty;

        /// <summary>
        /// x and y are the layout cursor carried between InitdSkin_LabCondition calls: x is where
        /// the next label starts and y the top of the current row, beginning at 88 and 8 with rows
        /// 25 pixels apart. SizeChange works with its own local copies and does not move these.
        /// </summary>
        int x = 88, y = 8,x_more=88,n=1;//控件位置
        /// <summary>
        /// One flag for the whole template, not one per label: the close icon sets it, and the next
        /// click on a selected label reads it to allow deselection and then clears it.
        /// </summary>
        bool isClose = false;//防止移除状态下，文字点击的定义

        private System.ComponentModel.IContainer components = null;
        private DuiLabel duiLabel_source;
        private DuiPictureBox duipb_line;

        /// <summary>
        /// Builds only the designer controls; the condition labels are created later in OnLoad from
        /// the bound values.
        /// </summary>
        public tempConditionList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds labels straight from the arguments without storing them in the fields, so the
        /// close-icon lookup and the Sure, Cancel and SizeChange loops see only what OnLoad later
        /// assigns.
        /// </summary>
        public tempConditionList(string conditionName, List<ConditionItem> conditionItemList)
        {
            InitializeComponent();
            ReloadItems(conditionName, conditionItemList);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //加载确定和取消
            InitBtnSureAndCancleData(0, 0, "dSkin_btnSure", "dSkin_btnCancel");

            base.OnLoad(e);

            //条件标识
            condition = Eval("condition").ToString();

            conditionName = Eval("conditionName").ToString();

            //条件文字
            duiLabel_source.Text = Eval("condition").ToString();

            // The bound value must be a List<ConditionItem> (any other type throws
            // InvalidCastException on this cast); a null or empty list hides the whole item.
            conditionItemList = (List<ConditionItem>)Eval("conditionItemList");
            if (conditionItemList != null && conditionItemList.Count > 0)
            {
                this.Visible = true;
                // Groups pm and isValidHistory get no 更多/收起 toggle, so SizeChange finds no
                // dSkin_LabMoreAndUp for them and shows every label.
                if (Eval("conditionName").ToString() != "pm" && Eval("conditionName").ToString() != "isValidHistory")
                {
                    InitLabMoreAndUp("更多");
                }
                // Labels are created in list order, so index i, the label name conditionName+i and
                // the label's TabIndex all refer to the same item; for example item 2 of a group
                // named edu becomes label edu2 with TabIndex 2.
                for (int i = 0; i < conditionItemList.Count; i++)
                {
                    InitdSkin_LabCondition(Eval("conditionName").ToString(), i, conditionItemList[i].id.ToString(), conditionItemList[i].name);
                    // Preselection goes through the name-based SelectItem overload, which applies
                    // the same colour, sclist and close-icon steps as a click; a freshly created
                    // label takes the selecting branch.
                    if (conditionItemList[i].IsSelect)
                        SelectItem(Eval("conditionName").ToString() + i, conditionItemList[i]);
                }
            }
            else
            {
                this.Visible = false;
            }
            // Once every label exists, this lays them out by width (when Width exceeds 488), which
            // also settles their visibility and whether the toggle shows.
            SizeChange();
        }

        /// <summary>
        /// 加载标签
        /// </summary>
        private void ReloadItems(string conditionName, List<ConditionItem> conditionItemList)
        {
            // Labels share the x and y cursor fields, so a call after other labels have been added
            // continues from where they ended instead of starting a new row.
            if (conditionItemList != null && conditionItemList.Count > 0)
            {
                for (int i = 0; i < conditionItemList.Count; i++)
                {
                    InitdSkin_LabCondition(conditionName, i, conditionItemList[i].id.ToString(), conditionItemList[i].name);
                }
            }
            SizeChange();
        }

        /// <summary>
        /// Name-based counterpart of dSkin_LabCondition_Click, used for preselection in OnLoad; the
        /// name must be one produced by InitdSkin_LabCondition, that is conditionName followed by
        /// the item index.
        /// </summary>
        private void SelectItem(string name, ConditionItem item)
        {
            DuiLabel label = GetPbControl(name) as DuiLabel;
            if (!label.Enabled)
            {
                return;
            }
            // A selected label with #0099FF text ignores the call unless isClose is set; in every
            // other selected case the ForeColor swaps between #0099FF and #FF6600, IsSelected is
            // cleared, and the item leaves sclist only when isClose was set.
            if (label.IsSelected)
            {
                if (!isClose)
                {
                    if (label.ForeColor == ColorTranslator.FromHtml("#0099FF"))
                    {
                        return;
                    }
                }

                if (label.ForeColor == ColorTranslator.FromHtml("#0099FF"))
                {

                    label.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    label.BackColor = ColorTranslator.FromHtml("#0099FF");
                }
                else if (label.ForeColor == ColorTranslator.FromHtml("#FF6600"))
                {

                    label.ForeColor = ColorTranslator.FromHtml("#0099FF");
                    label.BackColor = ColorTranslator.FromHtml("#0099FF");
                }
                label.IsSelected = false;

                if (isClose)
                {
                    // type 1 removes the item with this tag from the group's entry in sclist.
                    SelectItem(label.Tag.ToString(), label.Text, label.TabIndex, 1);
                }
                isClose = false;
            }
            else
            {

                // Selecting: #0099FF text marks the label as chosen, which is also the colour the
                // Sure handler collects; type 2 records the item, and a close icon is attached at
                // the label's right edge.
                label.ForeColor = ColorTranslator.FromHtml("#0099FF");
                label.BackColor = ColorTranslator.FromHtml("#0099FF");
                label.IsSelected = true;
                SelectItem(label.Tag.ToString(), label.Text, label.TabIndex, 2);
                SelectClose(label);
            }
        }
        /// <summary>
        /// “更多”/“收起”
        /// </summary>
        /// <param name="text">“更多”/“收起”</param>
        private void InitLabMoreAndUp(string text)
        {
            // The label is named dSkin_LabMoreAndUp and its icon dui_pb; the click, hover and
            // layout code all find them by those names, and both controls share the same handlers,
            // so hovering or clicking either one acts on the pair.
            DuiLabel dSkin_LabMoreAndUp = new DuiLabel();
            this.Controls.Add(dSkin_LabMoreAndUp);
            dSkin_LabMoreAndUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dSkin_LabMoreAndUp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkin_LabMoreAndUp.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
            dSkin_LabMoreAndUp.Name = "dSkin_LabMoreAndUp";
            dSkin_LabMoreAndUp.TabIndex = 10;
            dSkin_LabMoreAndUp.Text = text;
            dSkin_LabMoreAndUp.AutoSize = true;
            // Placed 41 pixels left of the dotted line's right end: with the designer line at X 20
            // and width 480 the label starts at 459, and the icon follows at 459 plus the label
            // width minus 1. Both anchor top-right, so they keep that offset as the width changes.
            int x_label = GetPbControl("duipb_line").Location.X + GetPbControl("duipb_line").Width - 41;
            dSkin_LabMoreAndUp.Location = new System.Drawing.Point(x_label, 7);
            dSkin_LabMoreAndUp.MouseClick += dSkin_Lab_Click;
            dSkin_LabMoreAndUp.Cursor = Cursors.Hand;
            dSkin_LabMoreAndUp.MouseEnter += dSkin_Lab_MouseEnter;
            dSkin_LabMoreAndUp.MouseLeave += dSkin_Lab_MouseLeave;

            //图标
            DuiPictureBox dui_pb = new DuiPictureBox();
            dui_pb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dui_pb.AutoSize = false;
            dui_pb.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            dui_pb.BackgroundImageLayout = ImageLayout.Center;
            dui_pb.Images = null;
            dui_pb.Location = new System.Drawing.Point(x_label + dSkin_LabMoreAndUp.Width - 1, 7);
            dui_pb.Name = "dui_pb";
            dui_pb.Size = new System.Drawing.Size(16, 16);
            dui_pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Controls.Add(dui_pb);
            dui_pb.MouseClick += dSkin_Lab_Click;
            dui_pb.Cursor = Cursors.Hand;
            dui_pb.MouseEnter += dSkin_Lab_MouseEnter;
            dui_pb.MouseLeave += dSkin_Lab_MouseLeave;
        }

        private void dSkin_Lab_Click(object sender, DuiMouseEventArgs e)
        {
            // Toggles between 更多, where only first-row labels show and the item is 33 pixels high,
            // and 收起, where every label shows and the height follows the last label.
            List<ConditionItem> conditionItemList = (List<ConditionItem>)Eval("conditionItemList");
            if (conditionItemList != null && conditionItemList.Count > 0)
            {
                if (GetPbControl("dSkin_LabMoreAndUp").Text == "更多")
                {
                    GetPbControl("dSkin_LabMoreAndUp").Text = "收起";
                    for (int i = 0; i < conditionItemList.Count; i++)
                    {
                        GetPbControl(Eval("conditionName").ToString() + i).Visible = true;
                    }

                    int p_y = 0;
                    int t_y = 0;
                    // p_y is the bottom of the last label and t_y that plus the Sure button height
                    // and 16; CalculationItem also makes the last label visible. For example a
                    // last label at Y 58 and 18 high gives height 88 while the toggle is visible,
                    // with the line moved to Y 86.
                    CalculationItem(out p_y, out t_y);
                    this.Height = GetPbControl("dSkin_LabMoreAndUp").Visible ? p_y + 12 : t_y;
                    GetPbControl("duipb_line").Location = new System.Drawing.Point(20, p_y + 10);


                    GetPbControl("dSkin_LabMoreAndUp").ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
                    GetPbControl("dui_pb").BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_collected_2x;
                }
                else
                {
                    GetPbControl("dSkin_LabMoreAndUp").Text = "更多";

                    for (int i = 0; i < conditionItemList.Count; i++)
                    {
                        // Collapsing keeps only labels whose Y is at most 10, which with rows at
                        // 8, 33, 58 and so on is exactly the first row.
                        int y = GetPbControl(Eval("conditionName").ToString() + i).Location.Y;
                        GetPbControl(Eval("conditionName").ToString() + i).Visible = y > 10 ? false : true;
                    }
                    // A height of 33 with the line at Y 32 is the designer's collapsed size; the
                    // Cancel handler restores the same pair.
                    this.Height = 33;
                    GetPbControl("duipb_line").Location = new System.Drawing.Point(20, 32);
                    GetPbControl("dSkin_LabMoreAndUp").ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
                    GetPbControl("dui_pb").BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_stop_2x;
                }
            }
        }
        /// <summary>
        /// Hover gives the toggle text the accent colour and picks the icon by the current text;
        /// MouseLeave switches back to grey and to the non-hover icons.
        /// </summary>
        private void dSkin_Lab_MouseEnter(object sender, MouseEventArgs e)
        {
            DuiBaseControl label = GetPbControl("dSkin_LabMoreAndUp");

            label.ForeColor = System.Drawing.ColorTranslator.FromHtml("#0099FF");
            if (label.Text == "更多")
            {
                GetPbControl("dui_pb").BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            }
            else
            {
                GetPbControl("dui_pb").BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_collected_2x;
            }
        }

        private void dSkin_Lab_MouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl label = GetPbControl("dSkin_LabMoreAndUp");
            label.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
            if (label.Text == "更多")
            {
                GetPbControl("dui_pb").BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_spreads_nor_2x;
            }
            else
            {
                label.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
                GetPbControl("dui_pb").BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_collected_nor_2x;
            }
        }


        /// <summary>
        /// Creates the 多选 button under the given name, 60 by 26 and right-aligned to the dotted
        /// line: with the line ending at 500 it sits at X 440, Y 3. Its click enters multi-select
        /// mode.
        /// </summary>
        private void InitBtnData(string name)
        {
            DuiButton dui_btnMultiple = new DuiButton();

            this.Controls.Add(dui_btnMultiple);
            dui_btnMultiple.AdaptImage = true;
            dui_btnMultiple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dui_btnMultiple.BackColor = System.Drawing.Color.White;
            dui_btnMultiple.BaseColor = System.Drawing.Color.Transparent;
            dui_btnMultiple.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dui_btnMultiple.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dui_btnMultiple.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dui_btnMultiple.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dui_btnMultiple.ButtonBorderColor = System.Drawing.Color.Gray;
            dui_btnMultiple.ButtonBorderWidth = 1;
            dui_btnMultiple.ButtonStyle = DSkin.DirectUI.ButtonStyles.Special;
            dui_btnMultiple.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dui_btnMultiple.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(155)))), ((int)(((byte)(172)))));
            dui_btnMultiple.HoverColor = System.Drawing.ColorTranslator.FromHtml("#B6B6B6");
            dui_btnMultiple.HoverImage = null;
            dui_btnMultiple.IsPureColor = false;
            dui_btnMultiple.Cursor = Cursors.Hand;
            dui_btnMultiple.Name = name;
            dui_btnMultiple.NormalImage = null;
            dui_btnMultiple.PressColor = System.Drawing.Color.Empty;
            dui_btnMultiple.PressedImage = null;
            dui_btnMultiple.Radius = 0;
            dui_btnMultiple.ShowButtonBorder = true;
            dui_btnMultiple.Size = new Size(60, 26);
            dui_btnMultiple.TabIndex = 10;
            dui_btnMultiple.Text = "多选";

            int x_dui_btnMultiple = GetPbControl("duipb_line").Location.X + GetPbControl("duipb_line").Width - dui_btnMultiple.Width;
            dui_btnMultiple.Location = new System.Drawing.Point(x_dui_btnMultiple, 3);
            dui_btnMultiple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dui_btnMultiple.TextPadding = 0;
            dui_btnMultiple.MouseClick += dSkin_btnMultiple_Click;
        }

        /// <summary>
        /// 多选按钮
        /// </summary>
        private void dSkin_btnMultiple_Click(object sender, DuiMouseEventArgs e)
        {
            // Entering multi-select: the item grows to fit every label plus the buttons, gets a
            // light background with 1-pixel top and bottom borders, and swaps the 多选 button and
            // dotted line for Sure and Cancel.
            DuiButton dSkin_btnMultiple = (DuiButton)sender;

            int itemheight = 0;
            int gotalheight = 0;
            // Needs dSkin_btnSure to exist, since CalculationItem reads its height; OnLoad creates
            // it before anything else.
            CalculationItem(out itemheight, out gotalheight);
            this.Height = gotalheight;
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#FAFAFA");

            Borders.TopWidth = 1;
            Borders.TopColor = System.Drawing.ColorTranslator.FromHtml("#C9C9C9");
            Borders.BottomWidth = 1;
            Borders.BottomColor = System.Drawing.ColorTranslator.FromHtml("#C9C9C9");
            Borders.LeftWidth = 0;
            Borders.LeftColor = System.Drawing.ColorTranslator.FromHtml("#C9C9C9");
            Borders.RightWidth = 0;
            Borders.RightColor = System.Drawing.ColorTranslator.FromHtml("#C9C9C9");

            dSkin_btnMultiple.Visible = false;
            GetPbControl("duipb_line").Visible = false;
            GetPbControl("dSkin_btnSure").Visible = true;
            // Sure and Cancel are 60 wide and straddle the centre, 8 pixels below the last label:
            // at Width 520 they start at 220 and 300, leaving a 20-pixel gap between them.
            GetPbControl("dSkin_btnSure").Location = new System.Drawing.Point(this.Width / 2 - 40, itemheight + 8);
            GetPbControl("dSkin_btnCancel").Visible = true;
            GetPbControl("dSkin_btnCancel").Location = new System.Drawing.Point(this.Width / 2 + 40, itemheight + 8);
        }


        /// <summary>
        /// Measures from the last label only, since labels are laid out in order and the last one
        /// sits on the lowest row. Example: a last label at Y 58 and 18 high gives itemHeight 76
        /// and, with the 26-pixel Sure button, totalHeight 118; a null or empty list gives
        /// itemHeight 0 and totalHeight 42.
        /// </summary>
        private void CalculationItem(out int itemHeight, out int totalHeight)
        {
            totalHeight = 0;
            itemHeight = 0;
            List<ConditionItem> conditionItemList = (List<ConditionItem>)Eval("conditionItemList");
            if (conditionItemList != null && conditionItemList.Count > 0)
            {
                int index = conditionItemList.Count - 1;
                // The last label is made visible here, so an expanded item never ends on a hidden
                // row.
                GetPbControl(Eval("conditionName").ToString() + index).Visible = true;

                itemHeight = GetPbControl(Eval("conditionName").ToString() + index).Location.Y;

                itemHeight = itemHeight + GetPbControl(Eval("conditionName").ToString() + index).Height;
            }
            totalHeight = itemHeight + GetPbControl("dSkin_btnSure").Height + 16;
        }

        /// <summary>
        /// 获取控件
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        private DuiBaseControl GetPbControl(string strName, DuiControlCollection dc = null)
        {
            //遍历选中该控件
            string cname = strName;
            // Searches the given collection, or the template's own Controls when none is given;
            // close icons live inside their label's Controls, so finding them needs that label's
            // collection.
            if (dc != null)
            {
                return GetControl(dc, cname);
            }
            return GetControl(this.Controls, cname);
        }
        /// <summary>
        /// 根据窗体名controlName在容器中查找控件
        /// </summary>
        /// <returns></returns>
        public DuiBaseControl GetControl(DuiControlCollection ct, string name)
        {
            // Yields a control whose Name equals name, or null when there is none; MoreOrUpVisible
            // and the label hover handlers depend on that null.
            DuiBaseControl duiBaseControl = ct.Find(c => c.Name == name);
            if (duiBaseControl != null)
            {
                return duiBaseControl;
            }

            return null;
        }

        /// <summary>
        /// 初始化“确定”“取消”按钮
        /// </summary>
        private void InitBtnSureAndCancleData(int x, int y, string sureName = "btnSure", string cancleName = "btnCancle")
        {
            //确定
            DuiButton dSkin_btnSure = new DuiButton();
            // Both buttons start hidden and are shown only by the 多选 handler; the names passed in
            // must be dSkin_btnSure and dSkin_btnCancel, the ones every other method looks up,
            // because the default names would not be found. Cancel starts 40 pixels right of Sure
            // until the multi-select handler repositions both.
            this.Controls.Add(dSkin_btnSure);
            dSkin_btnSure.AdaptImage = true;
            dSkin_btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dSkin_btnSure.BackColor = System.Drawing.ColorTranslator.FromHtml("#0099FF");
            dSkin_btnSure.BaseColor = System.Drawing.Color.Transparent;
            dSkin_btnSure.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dSkin_btnSure.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dSkin_btnSure.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dSkin_btnSure.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dSkin_btnSure.ButtonBorderColor = System.Drawing.Color.Gray;
            dSkin_btnSure.ButtonBorderWidth = 1;
            dSkin_btnSure.ButtonStyle = DSkin.DirectUI.ButtonStyles.Normal;
            dSkin_btnSure.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkin_btnSure.ForeColor = System.Drawing.ColorTranslator.FromHtml("#0099FF");
            dSkin_btnSure.HoverColor = System.Drawing.Color.Empty;
            dSkin_btnSure.HoverImage = null;
            dSkin_btnSure.IsPureColor = false;
            dSkin_btnSure.Location = new System.Drawing.Point(x, y);
            dSkin_btnSure.Name = sureName;
            dSkin_btnSure.NormalImage = null;
            dSkin_btnSure.PressColor = System.Drawing.Color.Empty;
            dSkin_btnSure.PressedImage = null;
            dSkin_btnSure.Radius = 0;
            dSkin_btnSure.ShowButtonBorder = true;
            dSkin_btnSure.Size = new System.Drawing.Size(60, 26);
            dSkin_btnSure.TabIndex = 10;
            dSkin_btnSure.Text = "确定";
            dSkin_btnSure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dSkin_btnSure.TextPadding = 0;
            dSkin_btnSure.Visible = false;
            dSkin_btnSure.MouseClick += dSkin_btnSure_Click;

            //取消
            DuiButton dSkin_btnCancel = new DuiButton();
            this.Controls.Add(dSkin_btnCancel);
            dSkin_btnCancel.AdaptImage = true;
            dSkin_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dSkin_btnCancel.BackColor = System.Drawing.Color.White;
            dSkin_btnCancel.BaseColor = System.Drawing.Color.Transparent;
            dSkin_btnCancel.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dSkin_btnCancel.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dSkin_btnCancel.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dSkin_btnCancel.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            dSkin_btnCancel.ButtonBorderColor = System.Drawing.Color.Gray;
            dSkin_btnCancel.ButtonBorderWidth = 1;
            dSkin_btnCancel.ButtonStyle = DSkin.DirectUI.ButtonStyles.Special;
            dSkin_btnCancel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkin_btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(155)))), ((int)(((byte)(172)))));
            dSkin_btnCancel.HoverColor = System.Drawing.Color.Empty;
            dSkin_btnCancel.HoverImage = null;
            dSkin_btnCancel.IsPureColor = false;
            dSkin_btnCancel.Location = new System.Drawing.Point(x + 40, y);
            dSkin_btnCancel.Name = cancleName;
            dSkin_btnCancel.NormalImage = null;
            dSkin_btnCancel.PressColor = System.Drawing.Color.Empty;
            dSkin_btnCancel.PressedImage = null;
            dSkin_btnCancel.Radius = 0;
            dSkin_btnCancel.ShowButtonBorder = true;
            dSkin_btnCancel.Size = new System.Drawing.Size(60, 26);
            dSkin_btnCancel.TabIndex = 10;
            dSkin_btnCancel.Text = "取消";
            dSkin_btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dSkin_btnCancel.TextPadding = 0;
            dSkin_btnCancel.Visible = false;
            dSkin_btnCancel.MouseClick += dSkin_btnCancel_Click;

        }

        /// <summary>
        /// Rebuilds this group's selection from the labels rather than from sclist: every label
        /// whose ForeColor is #0099FF counts, and its Tag must parse as an int or int.Parse throws
        /// FormatException.
        /// </summary>
        private void dSkin_btnSure_Click(object sender, DuiMouseEventArgs e)
        {
            SearchCondition search = new SearchCondition();
            search.conditionList = new List<ConditionItem>();
            List<string> list = new List<string>();
            for (int i = 0; i < conditionItemList.Count; i++)
            {
                DuiBaseControl labelCategory = GetPbControl(Eval("conditionName").ToString() + i);
                if (labelCategory.ForeColor == ColorTranslator.FromHtml("#0099FF"))
                {
                    list.Add(labelCategory.Tag.ToString());
                    ConditionItem item = new ConditionItem();
                    item.id = int.Parse(labelCategory.Tag.ToString());
                    item.name = labelCategory.Text;
                    item.index = labelCategory.TabIndex;
                    search.conditionList.Add(item);
                }
            }


            // Any earlier entry found by the lookup is dropped before the fresh one is added.
            if (sclist != null && sclist.Count > 0)
            {
                SearchCondition sc = sclist.Where(p => (object)p.conditionName == Eval("conditionName")).FirstOrDefault();
                if (sc != null)
                {
                    sclist.Remove(sc);
                }
            }
            search.conditionName = Eval("conditionName").ToString();
            search.condition = Eval("condition").ToString();
            sclist.Add(search);
            SendTask(Eval("conditionName").ToString(), sclist);
            // Leaves multi-select with a null sender so that Cancel keeps the chosen labels'
            // colours; see the sender check inside that handler.
            dSkin_btnCancel_Click(null, null);
        }


        private void dSkin_btnCancel_Click(object sender, DuiMouseEventArgs e)
        {

            // Resets the toggle text to 更多, the height to 33, the background to white, both
            // borders to zero width, shows the dotted line and hides both buttons.
            GetPbControl("dSkin_LabMoreAndUp").Text = "更多";
            this.Height = 33;
            this.BackColor = System.Drawing.Color.White;
            Borders.TopWidth = 0;
            Borders.BottomWidth = 0;


            GetPbControl("duipb_line").Visible = true;
            GetPbControl("dSkin_btnSure").Visible = false;
            GetPbControl("dSkin_btnCancel").Visible = false;

            for (int i = 0; i < conditionItemList.Count; i++)
            {
                DuiBaseControl labelCategory = GetPbControl(Eval("conditionName").ToString() + i);
                int y = labelCategory.Location.Y;
                labelCategory.Visible = y > 5 ? false : true;
                // Only a real click resets label colours to #333333, which also means the Sure
                // handler would no longer count those labels.
                if (sender != null)//因为有调用两次
                    labelCategory.ForeColor = ColorTranslator.FromHtml("#333333");

            }

            this.Height = 33;
            GetPbControl("duipb_line").Location = new System.Drawing.Point(20, 32);
            GetPbControl("dSkin_LabMoreAndUp").ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(155)))), ((int)(((byte)(172)))));
            GetPbControl("dui_pb").BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_stop_2x;
        }



        /// <summary>
        /// 初始化条件标签
        /// </summary>
        private void InitdSkin_LabCondition(string name, int index, string tag, string text)
        {
            // The hide test reads y before this label's own wrap check, so it follows the row the
            // previous label ended on; SizeChange sets visibility again afterwards when Width
            // exceeds 488.
            DuiLabel label = new DuiLabel();
            this.Controls.Add(label);
            if (y > 8)
            {
                label.Visible = false;
            }
            label.EffectColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            label.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
            label.Name = name + index;
            label.TabIndex = index;
            label.Tag = tag;
            label.Text = text;
            label.Cursor = Cursors.Hand;
            // The 16-pixel right inner padding lies under the close icon that SelectClose places
            // at the label width minus 18.
            label.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 16, 0);

            label.AutoSize = true;
            // Wraps when the label would not fit before a 74-pixel reserve at the right: at Width
            // 520 and x 400 only 46 pixels remain, so a 60-wide label moves to X 88 on the next
            // row, Y 8 + 25 = 33.
            if ((this.Width - (x + 52 + 22)) < label.Width)
            {
                n++;
                x = 88;
                y += 25;
            }

            label.Location = new System.Drawing.Point(x, y);
            // The next label starts 10 pixels after this one's right edge.
            x = label.Location.X + label.Width + 10;
            x_more = x;
            label.MouseClick += dSkin_LabCondition_Click;
            // The hover handler named MouseUp is wired to MouseMove, so it runs on every pointer
            // movement over the label.
            label.MouseMove += dSkin_LabCondition_MouseUp;
            label.MouseLeave += dSkin_LabCondition_MouseLeave;

        }


        /// <summary>
        /// Adds the close icon as a child of the label at its right edge, named close_ plus the
        /// label's TabIndex and carrying the same Tag and TabIndex, so the hover handlers and the
        /// icon's click can tie it back to its label. Each selection adds a new icon.
        /// </summary>
        private void SelectClose(DuiLabel dSkin_LabCondition)
        {
            DuiPictureBox dui_pbJianHaoImg = new DuiPictureBox();
            dSkin_LabCondition.Controls.Add(dui_pbJianHaoImg);

            dui_pbJianHaoImg.AutoSize = false;
            dui_pbJianHaoImg.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.close_touming;
            dui_pbJianHaoImg.Location = new System.Drawing.Point(dSkin_LabCondition.Width - 18, 0);
            dui_pbJianHaoImg.Name = "close_" + dSkin_LabCondition.TabIndex;
            dui_pbJianHaoImg.TabIndex = dSkin_LabCondition.TabIndex;
            dui_pbJianHaoImg.Tag = dSkin_LabCondition.Tag;
            dui_pbJianHaoImg.Size = new System.Drawing.Size(18, 20);
            dui_pbJianHaoImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            dui_pbJianHaoImg.MouseClick += duiPbJianHaoImg_MouseClick;
            dui_pbJianHaoImg.Cursor = Cursors.Hand;
        }
        private void duiPbJianHaoImg_MouseClick(object sender, DuiMouseEventArgs e)
        {
            DuiPictureBox close = (DuiPictureBox)sender;
            // The lookup uses the icon's own TabIndex, copied from its label. The label is therefore
            // resolved by name from that value, and the icon's Tag is not used.
            DuiBaseControl label = GetPbControl(conditionName + close.TabIndex);
            // The click only removes the icon and arms isClose; the item stays in sclist until a
            // selected label is clicked again.
            label.Controls.Remove(close);
            isClose = true;
        }

        /// <summary>
        /// Same state machine as the name-based SelectItem, driven by the clicked label: an
        /// unselected label is selected and recorded, while a selected one with #0099FF text
        /// ignores clicks until a close icon has set isClose.
        /// </summary>
        private void dSkin_LabCondition_Click(object sender, DuiMouseEventArgs e)
        {
            DuiLabel dSkin_LabCondition = (DuiLabel)sender;
            if (!dSkin_LabCondition.Enabled)
            {
                return;
            }
            if (dSkin_LabCondition.IsSelected)
            {
                if (!isClose)
                {
                    if (dSkin_LabCondition.ForeColor == System.Drawing.ColorTranslator.FromHtml("#0099FF"))
                    {
                        return;
                    }
                }
                // ForeColor swaps between #0099FF and #FF6600 while BackColor stays #0099FF in
                // both branches; the label is then marked unselected, and only when isClose was
                // set is the item removed from sclist.
                if (dSkin_LabCondition.ForeColor == System.Drawing.ColorTranslator.FromHtml("#0099FF"))
                {

                    dSkin_LabCondition.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    dSkin_LabCondition.BackColor = System.Drawing.ColorTranslator.FromHtml("#0099FF");
                }
                else if (dSkin_LabCondition.ForeColor == System.Drawing.ColorTranslator.FromHtml("#FF6600"))
                {

                    dSkin_LabCondition.ForeColor = ColorTranslator.FromHtml("#0099FF");
                    dSkin_LabCondition.BackColor = System.Drawing.ColorTranslator.FromHtml("#0099FF");
                }
                dSkin_LabCondition.IsSelected = false;
                if (isClose)
                {
                    SelectItem(dSkin_LabCondition.Tag.ToString(), dSkin_LabCondition.Text, dSkin_LabCondition.TabIndex, 1);
                }
                isClose = false;
            }
            else
            {

                dSkin_LabCondition.ForeColor = ColorTranslator.FromHtml("#0099FF");
                dSkin_LabCondition.BackColor = System.Drawing.ColorTranslator.FromHtml("#0099FF");
                dSkin_LabCondition.IsSelected = true;
                SelectItem(dSkin_LabCondition.Tag.ToString(), dSkin_LabCondition.Text, dSkin_LabCondition.TabIndex, 2);
                SelectClose(dSkin_LabCondition);
            }
        }
        /// <summary>
        /// type 1 removes the item whose id equals int.Parse(tag) from this group's entry and drops
        /// the entry once its list is empty; any other type adds a new ConditionItem. SendTask
        /// receives the whole list in both cases, even when nothing was found to change.
        /// </summary>
        private void SelectItem(string tag, string text, int index, int type)
        {
            if (type == 1)//移除
            {
                if (sclist != null && sclist.Count > 0)
                {
                    SearchCondition sc = sclist.Where(p => p.conditionName == Eval("conditionName").ToString()).FirstOrDefault();
                    if (sc != null)
                    {
                        ConditionItem item = sc.conditionList.Where(p => p.id == int.Parse(tag)).FirstOrDefault();
                        if (item != null)
                        {
                            sc.conditionList.Remove(item);
                        }
                        if (sc.conditionList.Count == 0)
                        {
                            sclist.Remove(sc);
                        }
                    }
                }
            }
            else
            {
                List<string> tag_list = new List<string>();
                tag_list.Add(tag);
                ConditionItem item = new ConditionItem();
                item.id = int.Parse(tag);
                item.name = text;
                item.index = index;

                //保存选择数据
                if (sclist != null && sclist.Count > 0)
                {
                    // When sclist already has entries, the item is appended to this group's entry
                    // if the lookup finds one; only an empty sclist gets a new SearchCondition
                    // carrying this group's name and caption.
                    SearchCondition sc = sclist.Where(p => p.conditionName == Eval("conditionName").ToString()).FirstOrDefault();
                    if (sc != null)
                    {
                        sc.conditionList.Add(item);
                    }
                }
                else
                {
                    SearchCondition sc = new SearchCondition();
                    sc.conditionList = new List<ConditionItem>();
                    sc.conditionList.Add(item);
                    sc.conditionName = Eval("conditionName").ToString();
                    sc.condition = Eval("condition").ToString();

                    sclist.Add(sc);
                }
            }
            SendTask(Eval("conditionName").ToString(), sclist);
        }
        private void dSkin_LabCondition_MouseUp(object sender, DuiMouseEventArgs e)
        {
            // Unselected labels turn #0099FF while the pointer moves over them, and MouseLeave
            // puts them back to #333333; for selected labels only the close icon changes, to the
            // darker image.
            DuiLabel dSkin_LabCondition = (DuiLabel)sender;
            if (dSkin_LabCondition.IsSelected == false)
            {
                dSkin_LabCondition.ForeColor = ColorTranslator.FromHtml("#0099FF");
                return;
            }
            dSkin_LabCondition.IsSelected = true;
            // A selected label may have no close icon after its icon was clicked, so a missing
            // icon is skipped.
            DuiPictureBox close = (DuiPictureBox)GetPbControl("close_" + dSkin_LabCondition.TabIndex, dSkin_LabCondition.Controls);
            if (close != null)
                close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.close_shense;

        }

        private void dSkin_LabCondition_MouseLeave(object sender, EventArgs e)
        {
            // Mirror of the hover handler: unselected labels return to #333333, and selected ones
            // get the transparent close image back.
            DuiLabel dSkin_LabCondition = (DuiLabel)sender;
            if (dSkin_LabCondition.IsSelected == false)
            {
                dSkin_LabCondition.ForeColor = ColorTranslator.FromHtml("#333333");
                return;
            }
            dSkin_LabCondition.IsSelected = true;
            DuiPictureBox close = (DuiPictureBox)GetPbControl("close_" + dSkin_LabCondition.TabIndex, dSkin_LabCondition.Controls);
            if (close != null)
                close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.close_touming;

        }

        /// <summary>
        /// Hooked to SizeChanged in InitializeComponent, so every resize re-runs the layout.
        /// </summary>
        private void tempConditionList_SizeChanged(object sender, EventArgs e)
        {
            SizeChange();
        }

        /// <summary>
        /// Re-lays every label from X 88, Y 8 using local cursors, with the same 74-pixel reserve
        /// and 25-pixel rows as InitdSkin_LabCondition, so a width change can move labels between
        /// rows. At Width 488 or less it does nothing and the previous layout stays.
        /// </summary>
        public void SizeChange()
        {
            if (this.Width > 488)
            {
                int x = 88, y = 8;
                if (conditionItemList != null && conditionItemList.Count > 0)
                {
                    for (int i = 0; i < conditionItemList.Count; i++)
                    {
                        DuiBaseControl label = GetPbControl(Eval("conditionName").ToString() + i);
                        if ((this.Width - (x + 52 + 22)) < label.Width)
                        {
                            n++;
                            x = 88;
                            y += 25;
                        }
                        // While the toggle reads 更多, labels below the first row are placed but
                        // hidden; with 收起, or in groups without a toggle, every label is shown.
                        if (GetPbControl("dSkin_LabMoreAndUp") != null)
                        {
                            if (GetPbControl("dSkin_LabMoreAndUp").Text == "更多")
                            {
                                if (y > 8)
                                {
                                    label.Visible = false;
                                    label.Location = new System.Drawing.Point(x, y);
                                }
                                else
                                {
                                    label.Visible = true;
                                    label.Location = new System.Drawing.Point(x, y);
                                }
                            }
                            else
                            {
                                label.Visible = true;
                                label.Location = new System.Drawing.Point(x, y);

                            }
                        }
                        else
                        {
                            label.Visible = true;
                            label.Location = new System.Drawing.Point(x, y);

                        }

                        x = label.Location.X + label.Width + 10;
                    }

                    // The toggle and its icon appear only when the last label lands below the
                    // first row, that is when there is something to expand; MoreOrUpVisible skips
                    // names it cannot find, so groups without a toggle pass through.
                    int index = conditionItemList.Count - 1;
                    DuiBaseControl lastT = GetPbControl(Eval("conditionName").ToString() + index);
                    if (lastT != null)
                    {
                        if (lastT.Location.Y > 8)
                        {
                            MoreOrUpVisible("dSkin_LabMoreAndUp", true);
                            MoreOrUpVisible("dui_pb", true);
                        }
                        else
                        {
                            MoreOrUpVisible("dSkin_LabMoreAndUp", false);
                            MoreOrUpVisible("dui_pb", false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changes visibility only when the named control exists among the template's own controls.
        /// </summary>
        private void MoreOrUpVisible(string name, bool bl)
        {
            if (GetPbControl(name) != null)
            {
                GetPbControl(name).Visible = bl;
            }
        }

        /// <summary>
        /// Designer disposal pattern: the components container is disposed before the base class
        /// when disposing.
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
        /// Designer layout: the group caption at 4,8 in a right-aligned 66-pixel box, ending left
        /// of the label rows at X 88; the 480-wide dotted line at 20,32; and a 520 by 33 template
        /// whose SizeChanged event drives SizeChange.
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_source = new DSkin.DirectUI.DuiLabel();
            this.duipb_line = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // duiLabel_source
            // 
            this.duiLabel_source.Borders.AllWidth = 0;
            this.duiLabel_source.Borders.BottomWidth = 0;
            this.duiLabel_source.Borders.LeftWidth = 0;
            this.duiLabel_source.Borders.RightWidth = 0;
            this.duiLabel_source.Borders.TopWidth = 0;
            this.duiLabel_source.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel_source.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.duiLabel_source.Location = new System.Drawing.Point(4, 8);
            this.duiLabel_source.Name = "duiLabel_source";
            this.duiLabel_source.Size = new System.Drawing.Size(66, 18);
            this.duiLabel_source.SudokuPartitionWidth = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.duiLabel_source.Text = "条件";
            this.duiLabel_source.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // duipb_line
            // 
            this.duipb_line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.duipb_line.AutoSize = false;
            this.duipb_line.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_dotted_line_2x;
            this.duipb_line.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duipb_line.Images = new System.Drawing.Image[] { null };
            this.duipb_line.Location = new System.Drawing.Point(20, 32);
            this.duipb_line.Name = "duipb_line";
            this.duipb_line.Size = new System.Drawing.Size(480, 1);
            this.duipb_line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duipb_line.TabIndex = 46;
            this.duipb_line.Text = "duipb_line";
            // 
            // tempConditionList
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Controls.Add(this.duiLabel_source);
            this.Controls.Add(this.duipb_line);
            this.Size = new System.Drawing.Size(520, 33);
            this.Text = "tempConditionList";
            this.SizeChanged += new System.EventHandler(this.tempConditionList_SizeChanged);
            this.ResumeLayout();
        }
    }
}
