/*
 * Shows the selected search conditions as a row of removable buttons on a white panel, placed
 * after the 已选条件： label. The list of SearchCondition drives the display: LoadData builds one
 * button per entry, and InitBtnControl places each button at the shared x,y cursor and then moves
 * the cursor on. Each button is named btn plus its list position, and its close button carries the
 * same position in its Tag, so the close handler can find the matching entry and drop it. Removing
 * or clearing takes the buttons off the panel by those names before the list changes.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucSelectCondition : DSkin.Controls.DSkinUserControl
    {
        //已选择的参数
        List<EVLAVAN.HR.Main.Model.SearchCondition> list;
        /// <summary>
        /// Position for the next condition button. The start of 116 sits just past the designer
        /// label, which begins at 10 and is 103 wide and so ends at 113.
        /// </summary>
        int x = 116 , y=14;
        public ucSelectCondition()
        {
            // The list exists before InitializeComponent, so InitData can add to it at any time
            // after construction.
            list = new List<Model.SearchCondition>();

            InitializeComponent();
        }

        /// <summary>
        /// Builds one condition button at the current x,y cursor and names it btn plus index. It
        /// adds a close button inside it whose Tag holds that index, and then advances x past the
        /// new button.
        /// </summary>
        private void InitBtnControl(int index, string tag,string text)
        {
            DSkin.Controls.DSkinButton dSkin_btn = new DSkin.Controls.DSkinButton();
            dSkin_panlSelect.Controls.Add(dSkin_btn);
            dSkin_btn.AdaptImage = true;
            dSkin_btn.BackColor = System.Drawing.Color.White;
            dSkin_btn.BaseColor = System.Drawing.Color.Transparent;
            dSkin_btn.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            dSkin_btn.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            dSkin_btn.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            dSkin_btn.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            dSkin_btn.ButtonBorderColor = System.Drawing.Color.Transparent;
            dSkin_btn.ButtonBorderWidth = 1;
            dSkin_btn.ButtonStyle = DSkin.DirectUI.ButtonStyles.Rectangle;
            dSkin_btn.DialogResult = System.Windows.Forms.DialogResult.None;
            dSkin_btn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dSkin_btn.ForeColor = System.Drawing.Color.FromArgb(153, 155, 172);
            dSkin_btn.HoverColor = System.Drawing.Color.Empty;
            dSkin_btn.HoverImage = null;
            dSkin_btn.IsPureColor = false;
            dSkin_btn.Location = new System.Drawing.Point(x, y);
            dSkin_btn.Name = "btn" + index;
            dSkin_btn.NormalImage = null;
            dSkin_btn.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            dSkin_btn.PressColor = System.Drawing.Color.Empty;
            dSkin_btn.PressedImage = null;
            dSkin_btn.Radius = 0;
            dSkin_btn.ShowButtonBorder = true;
            dSkin_btn.Size = new System.Drawing.Size(75, 26);
            dSkin_btn.TabIndex = index;
            dSkin_btn.Text = text;
            dSkin_btn.Tag = tag;
            dSkin_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            dSkin_btn.TextInnerPadding = new System.Windows.Forms.Padding(5, 2, 10, 2);
            dSkin_btn.TextPadding = 0;
            dSkin_btn.AutoSize = true;
            //删除按钮
            DSkin.DirectUI.DuiButton dui_btnClose = new DSkin.DirectUI.DuiButton();
            // The close button goes into the button's DUIControls, so it is drawn inside the
            // condition button rather than on the panel.
            dSkin_btn.DUIControls.Add(dui_btnClose);
            dui_btnClose.Tag = index;
            dui_btnClose.BaseColor = System.Drawing.Color.Transparent;
            dui_btnClose.ButtonBorderColor = System.Drawing.Color.Transparent;
            dui_btnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dui_btnClose.HoverColor = System.Drawing.Color.Empty;
            dui_btnClose.HoverImage = EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel_2x;
            // Puts the 12-pixel close icon 14 pixels in from the button's right edge, using the
            // button's width at this point.
            dui_btnClose.Location = new System.Drawing.Point(dSkin_btn.Width - 14, 7);
            dui_btnClose.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            dui_btnClose.Name = "dui_btnClose"+ index;
            dui_btnClose.NormalImage = EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor_2x;
            dui_btnClose.PressColor = System.Drawing.Color.Empty;
            dui_btnClose.Size = new System.Drawing.Size(12, 12);
            dui_btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // Leaves a 10-pixel gap before the next button. For example, a 75-wide button at x 116
            // sets x to 201.
            x = dSkin_btn.Location.X + dSkin_btn.Width + 10;

            dui_btnClose.MouseClick += dui_btnClose_MouseClick;
        }


        //关闭按钮，删除条件
        private void dui_btnClose_MouseClick(object sender, DuiMouseEventArgs e)
        {
            DuiButton dui_btnClose = (DuiButton)sender;
            // Tag holds the list position given when the buttons were last built, which LoadData
            // keeps equal to the button's btn number.
            int index= int.Parse(dui_btnClose.Tag.ToString());
            Control control = GetPbControl("btn"+index);
            for(int i=0;i<list.Count;i++)
            {
                // Runs while list.Count still covers every existing name, btn0 to btn(Count-1).
                // Removing the list entry first would leave the last button on the panel.
                dSkin_panlSelect.Controls.Remove(GetPbControl("btn" + i));
            }
            // Removing by position shifts later entries down by one. LoadData then rebuilds and
            // renumbers every remaining button so names and Tags match the list again.
            list.Remove(list[index]);
            LoadData();
        }

        private void LoadData()
        {
            if (list != null&&list.Count>0)
            {
                // Resets the cursor so the rebuilt row starts again after the label. With an empty
                // list nothing is built and the cursor is left as it was.
                x = 116; y = 14;
                //加载条件
                for (int i=0;i< list.Count; i++)
                {
                    // The Tag carries the condition name, and the text joins the item names with
                    // "、". For example, items "推荐给我的" and "我的推荐" give "推荐给我的、我的推荐".
                    InitBtnControl(i, list[i].conditionName, string.Join("、", list[i].conditionList.Select(p => p.name)));
                }
            }
        }
        //初始化
        public void InitData()
        {
            // Adds three fixed sample conditions, each named 职位 with two items, and shows them.
            // Calling it again appends three more.
            List<EVLAVAN.HR.Main.Model.ConditionItem> resumeSearchCondition = new List<Model.ConditionItem>();
            resumeSearchCondition.Add(new Model.ConditionItem() { id = 1, name = "全部职位" });
            resumeSearchCondition.Add(new Model.ConditionItem() { id = 2, name = "近期添加" });
            list.Add(new Model.SearchCondition() { conditionName = "职位", conditionList = resumeSearchCondition });

            List<EVLAVAN.HR.Main.Model.ConditionItem> Condition = new List<Model.ConditionItem>();
            Condition.Add(new Model.ConditionItem() { id = 1, name = "接收投递简历" });
            Condition.Add(new Model.ConditionItem() { id = 2, name = "推荐" });
            list.Add(new Model.SearchCondition() { conditionName = "职位", conditionList = Condition });

            List<EVLAVAN.HR.Main.Model.ConditionItem> ConditionRecommend = new List<Model.ConditionItem>();
            ConditionRecommend.Add(new Model.ConditionItem() { id = 1, name = "推荐给我的" });
            ConditionRecommend.Add(new Model.ConditionItem() { id = 2, name = "我的推荐" });
            list.Add(new Model.SearchCondition() { conditionName = "职位", conditionList = ConditionRecommend });

            LoadData();
        }

       

        /// <summary>
        /// 获取控件
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        private Control GetPbControl(string strName)
        {
            Control cPBtn = GetControl(this.dSkin_panlSelect, strName);
            return cPBtn;
        }

        public static Control GetControl(System.Windows.Forms.Control ct, string name)
        {
            // Searches only the panel's direct children, because searchAllChildren is false. It
            // returns the first control with that name, or null when there is none.
            System.Windows.Forms.Control[] ctArray = ct.Controls.Find(name, false);
            if (ctArray.Length > 0)
                return ctArray[0];
            else
                return null;
        }

        /// <summary>
        /// Click handler for the 清空 label, wired up in the designer.
        /// </summary>
        private void dSkin_LabClear_Click(object sender, EventArgs e)
        {
            // Removes only the buttons whose names run from btn0 to btn(Count-1), then empties
            // the list itself.
            for (int i = 0; i < list.Count; i++)
            {
                dSkin_panlSelect.Controls.Remove(GetPbControl("btn" + i));
            }
            list.Clear();
        }
    }
}
