/*
 * Shows a fixed set of resume filter groups as a tree of DSkin list rows and keeps them in sync
 * with an in-memory model of SearchCondition groups. CreateConditionItem builds the model first,
 * then CreateList builds the rows. CreateDuiBase ties each row to one ConditionItem in both
 * directions: a click changes the item, and an item change redraws the row and applies the
 * selection rules across groups. Callers read or replace the selection through
 * List_SearchCondition, and they hear about left-button releases anywhere in the list through
 * SearchConditionChange.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucIcoSearchCondition_new : UserControl
    {
        public event EventHandler SearchConditionChange;
        /// <summary>
        /// Model shared by every row's handlers, by GetSearchCondition and by SetSearchCondition.
        /// Row handlers capture its ConditionItem objects, so the list must not be rebuilt after
        /// CreateList runs.
        /// </summary>
        private List<SearchCondition> list_Condition;
        private System.ComponentModel.IContainer components = null;
        private DSkinListBox listBox_searchType;
        /// <summary>
        /// Reading returns an empty list when "所有简历" is selected or nothing is selected. Otherwise
        /// it returns one new SearchCondition per group that has a selection, holding only the
        /// selected items. Writing goes through SetSearchCondition.
        /// </summary>
        public List<SearchCondition> List_SearchCondition
        {
            get
            {
                var list = new List<SearchCondition>();
                foreach (var item in this.GetSearchCondition())
                {
                    // The group object is new, but the ConditionItem objects in conditionList are
                    // the live model items, not copies.
                    var tmp = new SearchCondition
                    {
                        condition = item.condition,
                        conditionName = item.conditionName,
                        conditionList = item.conditionList.Where(k =>
                        {
                            return k.IsSelect;
                        }).ToList()
                    };
                    list.Add(tmp);
                }
                return list;
            }
            set
            {
                SetSearchCondition(value);
            }
        }
        public ucIcoSearchCondition_new()
        {
            InitializeComponent();

            // The width must be set before CreateList runs, because CreateList and CreateDuiBase
            // size every row and sub-list from this.Width.
            this.Width = 210;
            CreateConditionItem();
            CreateList();

            this.listBox_searchType.InnerDuiControl.MouseUp += listBox_searchType_MouseUp;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// Builds five groups. Every other group has two items with ids 2 and 1, and CreateDuiBase
        /// finds items by that pair of group name and id.
        /// </summary>
        private void CreateConditionItem()
        {
            list_Condition = new List<SearchCondition>();

            // This is the only item that starts selected, so the control opens with "所有简历" in
            // effect and GetSearchCondition returns empty.
            list_Condition.Add(new SearchCondition()
            {
                conditionName = "所有简历",
                conditionList = new List<ConditionItem>()
                {
                    new ConditionItem() {
                        id=1,
                        name="所有简历",
                        IsSelect=true,
                    }
                }
            });
            list_Condition.Add(new SearchCondition()
            {
                conditionName = "已读状态",
                conditionList = new List<ConditionItem>()
                {
                    new ConditionItem() {
                         id=2,
                        name="未读简历",
                        IsSelect=false,
                    },
                    new ConditionItem() {
                         id=1,
                        name="已读简历",
                        IsSelect=false,
                    }
                }
            });
            list_Condition.Add(new SearchCondition()
            {
                conditionName = "联系状态",
                conditionList = new List<ConditionItem>()
                {
                    new ConditionItem() {
                         id=2,
                        name="未联系简历",
                        IsSelect=false,
                    },
                    new ConditionItem() {
                         id=1,
                        name="已联系简历",
                        IsSelect=false,
                    }
                }
            });
            list_Condition.Add(new SearchCondition()
            {
                conditionName = "简历状态",
                conditionList = new List<ConditionItem>()
                {
                    new ConditionItem() {
                         id=2,
                         name="作废简历",
                        IsSelect=false,
                    },
                    new ConditionItem() {
                         id=1,
                        name="应聘者简历",
                        IsSelect=false,
                    }
                }
            });
            list_Condition.Add(new SearchCondition()
            {
                conditionName = "简历地点",
                conditionList = new List<ConditionItem>()
                {
                    new ConditionItem() {
                         id=2,
                        name="所有地点",
                        IsSelect=false,
                    },
                    new ConditionItem() {
                         id=1,
                        name="简历信息地点",
                        IsSelect=false,
                    }
                }
            });
        }
        /// <summary>
        /// Puts the "所有简历" row at the top of the outer list box. Below it sits "list1", a nested
        /// list that holds four two-row sub-lists with divider lines between them.
        /// </summary>
        private void CreateList()
        {
            var item = CreateDuiBase("所有简历", 1, Properties.Resources.ic_selecAll);

            this.listBox_searchType.Items.Add(item);

            // SetSubFolserVisible finds this nested list by its name "list1".
            var list1 = new DuiListBox()
            {
                Name = "list1",
                Width = this.Width,
                SelectionMode = SelectionModes.MultiExtended
            };
            list1.Items.Add(CreateLine());

            // Each sub-list is 65 pixels high, which leaves room for two 32-pixel rows. Selection
            // on it is turned off so that only the rows' own MouseUp handlers change IsSelected.
            var list2 = new DuiListBox()
            {
                Size = new Size(this.Width, 65),
                SelectionMode = SelectionModes.None
            };
            var item1 = CreateDuiBase("已读状态", 2, Properties.Resources.ic_unread);
            list2.Items.Add(item1);
            var item2 = CreateDuiBase("已读状态", 1, Properties.Resources.ic_read);
            list2.Items.Add(item2);
            list1.Items.Add(list2);
            list1.Items.Add(CreateLine());


            var list3 = new DuiListBox()
            {
                Size = new Size(this.Width, 65),
                SelectionMode = SelectionModes.None
            };
            var item3 = CreateDuiBase("联系状态", 2, Properties.Resources.ic_noMobile);
            list3.Items.Add(item3);
            var item4 = CreateDuiBase("联系状态", 1, Properties.Resources.ic_mobile);
            list3.Items.Add(item4);
            list1.Items.Add(list3);
            list1.Items.Add(CreateLine());


            var list4 = new DuiListBox()
            {
                Size = new Size(this.Width, 65),
                SelectionMode = SelectionModes.None
            };
            var item5 = CreateDuiBase("简历状态", 2, Properties.Resources.ic_candidate);
            list4.Items.Add(item5);
            var item6 = CreateDuiBase("简历状态", 1, Properties.Resources.ic_no_candidate);
            list4.Items.Add(item6);
            list1.Items.Add(list4);

            // This line and the list below are named so that SetSubFolserVisible can hide or show
            // them together.
            var line1 = CreateLine();
            line1.Name = "sepline";
            list1.Items.Add(line1);
            var list5 = new DuiListBox()
            {
                Name = "addressListPanel",
                Size = new Size(this.Width, 65),
                SelectionMode = SelectionModes.None
            };
            var item7 = CreateDuiBase("简历地点", 2, Properties.Resources.ic_root_folder);
            list5.Items.Add(item7);
            var item8 = CreateDuiBase("简历地点", 1, Properties.Resources.ic_sub_folder);
            list5.Items.Add(item8);
            list1.Items.Add(list5);



            this.listBox_searchType.Items.Add(list1);


            // The fixed heights add up like this: four sub-lists at 65 each make 260, and four
            // lines of 1 pixel with 3-pixel top and bottom margins make 28, giving 288. The
            // control adds 32 more for the top row, giving 320.
            list1.Height = 208 + 80;
            this.Height = 208 + 80 + 32;
        }

        /// <summary>
        /// Builds one 32-pixel row with an icon, a label and a check mark, bound to the
        /// ConditionItem found by group name and id. The handlers below keep the row's IsSelected
        /// and the item's IsSelect equal, and they apply the rule that either "所有简历" or at most one
        /// item per other group is selected.
        /// </summary>
        private DuiBaseControl CreateDuiBase(string key, int id, System.Drawing.Image icon)
        {
            // Single throws if the group name or id matches no entry or more than one. So each
            // call in CreateList must name an existing group and id pair.
            SearchCondition search_item = this.list_Condition.Single(k =>
            {
                return k.conditionName == key;
            });
            ConditionItem con_item = search_item.conditionList.Single(k =>
            {
                return k.id == id;
            });


            DuiBaseControl dui = new DuiBaseControl();
            dui.Size = new Size(this.Width, 32);
            dui.BackColor = Color.White;
            // The row carries its model item in Tag, and its starting selection comes from that
            // item.
            dui.Tag = con_item;
            dui.IsSelected = con_item.IsSelect;
            DuiPictureBox picture = new DuiPictureBox
            {
                Dock = DockStyle.Left,
                Margin = new Padding(8, 0, 0, 0),
                Location = new Point(8, 0),
                SizeMode = PictureBoxSizeMode.CenterImage,
                Size = new Size(32, 32),
                Image = icon
            };

            DuiLabel lb = new DuiLabel
            {
                AutoSize = false,
                Dock = DockStyle.Fill,
                AutoEllipsis = true,
                Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel),
                ForeColor = Color.FromArgb(85, 85, 85),
                Text = con_item.name,
                Size = new Size(120, 32),
                TextAlign = ContentAlignment.MiddleLeft
            };
            
            DuiPictureBox pic_flag = new DuiPictureBox
            {
                Dock = DockStyle.Right,
                Margin = new Padding(0, 0, 16, 0),
                SizeMode = PictureBoxSizeMode.CenterImage,
                Size = new Size(18, 32),
                Image = Properties.Resources.下拉菜单选中,
                Visible = con_item.IsSelect
            };

            dui.Controls.Add(picture);
            dui.Controls.Add(lb);
            dui.Controls.Add(pic_flag);

            dui.MouseEnter += (object obj, MouseEventArgs ee) =>
            {
                dui.BackColor = ColorTranslator.FromHtml("#f7f8f9");
                lb.ForeColor = ColorTranslator.FromHtml("#FD7B3F");
            };
            dui.MouseLeave += (object obj, EventArgs ee) =>
            {
                dui.BackColor = Color.White;
                lb.ForeColor = Color.FromArgb(85, 85, 85); ;
            };

            // A change in the row's selection is pushed into the model, which in turn fires the
            // PropertyChanged handler below.
            dui.IsSelectedChanged += (object obj, EventArgs ee) =>
            {
                pic_flag.Visible = dui.IsSelected;
                con_item.IsSelect = dui.IsSelected;
            };


            // A left click toggles an ordinary row. The "所有简历" row can only be turned on by a
            // click; it is cleared only when some other item gets selected.
            dui.MouseUp += (object obj, DuiMouseEventArgs ee) =>
            {
                if (ee.Button == MouseButtons.Left)
                {
                    if (search_item.conditionName != "所有简历")
                    {
                        dui.IsSelected = !dui.IsSelected;
                    }
                    else
                    {
                        dui.IsSelected = true;

                    }
                }
            };


            // Runs when the bound item reports an IsSelect change, whether from a click or from
            // SetSearchCondition. It redraws the row and then applies the rules. Changing other
            // items here triggers their own handlers in turn.
            con_item.PropertyChanged += (object obj, PropertyChangedEventArgs ee) =>
             {
                 if (ee.PropertyName == "IsSelect")
                 {
                     dui.IsSelected = con_item.IsSelect;
                     pic_flag.Visible = con_item.IsSelect;
                     if (search_item.conditionName == "所有简历")
                     {
                         if (con_item.IsSelect)
                         {
                             // Selecting "所有简历" clears every item in all the other groups.
                             this.list_Condition.Where(k => { return k.conditionName != "所有简历"; }).ToList().ForEach(k =>
                             {
                                 k.conditionList.ForEach(j =>
                                 {
                                     j.IsSelect = false;
                                 });
                             });
                         }
                     }
                     else
                     {
                         if (con_item.IsSelect)
                         {
                             // Selecting an ordinary item clears its sibling in the same group and
                             // clears "所有简历". For example, choosing "未读简历" (id 2) while "已读简历" (id
                             // 1) is on leaves only id 2 on.
                             search_item.conditionList.ForEach(k =>
                             {
                                 if (k.id != con_item.id)
                                     k.IsSelect = false;
                             });
                             this.list_Condition.Find(k => { return k.conditionName == "所有简历"; }).conditionList.ForEach(k =>
                               {
                                   k.IsSelect = false;
                               });
                         }
                         else
                         {
                             // Deselecting the last ordinary item leaves GetSearchCondition empty,
                             // so "所有简历" is turned back on and the control never ends up with
                             // nothing selected.
                             if (this.GetSearchCondition().Count == 0)
                             {
                                 this.list_Condition.Find(k =>
                                 {
                                     return k.conditionName == "所有简历";
                                 }).conditionList.ForEach(k =>
                                   {
                                       k.IsSelect = true;
                                   });
                             }
                         }
                     }
                 }
             };
            return dui;
        }

        /// <summary>
        /// A 1-pixel divider, 168 wide, with 16-pixel side margins.
        /// </summary>
        private DuiBaseControl CreateLine()
        {

            var line = new DuiBaseControl();
            line.Size = new Size(168, 1);
            line.BackColor = ColorTranslator.FromHtml("#E8E8E8");
            line.Margin = new Padding(16, 3, 16, 3);
            return line;
        }

        /// <summary>
        /// Returns the live model groups that have at least one selected item. It returns an empty
        /// list when "所有简历" is selected, so an empty result means either "所有简历" or no selection.
        /// </summary>
        private List<SearchCondition> GetSearchCondition()
        {
            if (this.list_Condition.Exists(k =>
            {
                return k.conditionName == "所有简历" && k.conditionList.Exists(j => { return j.IsSelect; });
            }))
            {
                return new List<SearchCondition>(10);
            }
            else
            {
                return this.list_Condition.Where(k =>
                {
                    return k.conditionList.Exists(j => { return j.IsSelect; });
                }).ToList();
            }
        }

        /// <summary>
        /// Replaces the whole selection. A null or empty list resets the control to "所有简历".
        /// </summary>
        private void SetSearchCondition(List<SearchCondition> list)
        {
            if (list == null || list.Count == 0)
            {
                this.list_Condition.ForEach(k =>
                {
                    if (k.conditionName == "所有简历")
                    {
                        k.conditionList.ForEach(j => { j.IsSelect = true; });;
                    }
                    else
                    {
                        k.conditionList.ForEach(j => { j.IsSelect = false;});
                    }
                });
            }
            else
            {
                // Clears every item first, so groups missing from the incoming list end up
                // unselected.
                this.list_Condition.ForEach(k =>
                {
                    k.conditionList.ForEach(j => { j.IsSelect = false; });

                });
                // Incoming groups are matched by conditionName and items by id, and only incoming
                // items with IsSelect true count. Unknown names or ids are ignored. Setting an
                // item fires its handler, which clears "所有简历" and enforces one item per group.
                foreach (var item in list)
                {
                    var temp = this.list_Condition.Find(k =>
                    {
                        return k.conditionName == item.conditionName;
                    });
                    if (temp != null)
                    {
                        temp.conditionList.ForEach(k =>
                        {
                            if(item.conditionList.Exists(j=>{
                                return j.id == k.id && j.IsSelect;
                            }))
                            {
                                k.IsSelect = true;
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Hides or shows the "简历地点" sub-list and the line above it. It then lays out the nested
        /// list and the outer list again and shrinks or grows both lists and the control to their
        /// content height. It does nothing if "list1" is missing or is not a DuiListBox.
        /// </summary>
        public void SetSubFolserVisible(bool isVisible)
        {
            var list = this.listBox_searchType.Items.Find(k => { return k.Name == "list1"; });
            if (list != null && list.GetType() == typeof(DuiListBox))
            {
                var duiList = list as DuiListBox;
                duiList.Items.Where(k =>
                {
                    return k.Name == "addressListPanel" || k.Name == "sepline";
                }).ToList().ForEach(k =>
                {
                    k.Visible = isVisible;
                });
                duiList.LayoutContent();
                duiList.Height = duiList.ContentSize.Height;
                this.listBox_searchType.LayoutContent();
                this.listBox_searchType.Height = this.listBox_searchType.ContentSize.Height;
                this.Height = this.listBox_searchType.ContentSize.Height;
            }
        }

        /// <summary>
        /// Fires on every left-button release inside the list, whether or not the selection
        /// changed, and passes the mouse arguments on as the event data.
        /// </summary>
        private void listBox_searchType_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SearchConditionChange != null)
                {
                    this.SearchConditionChange(this, e);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then the base control.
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
        /// The list box fills the control, so the size set in the constructor and in
        /// SetSubFolserVisible also decides the list box's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox_searchType = new DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_searchType)).BeginInit();
            this.SuspendLayout();
            this.listBox_searchType.BackColor = Color.White;
            this.listBox_searchType.Dock = DockStyle.Fill;
            this.listBox_searchType.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            this.listBox_searchType.DuiBackgroundRender.RenderBorders = true;
            this.listBox_searchType.Location = new Point(0, 0);
            this.listBox_searchType.Name = "listBox_searchType";
            this.listBox_searchType.ScrollBarWidth = 12;
            this.listBox_searchType.Size = new Size(150, 150);
            this.listBox_searchType.TabIndex = 1;
            this.listBox_searchType.Text = "";
            this.listBox_searchType.Value = 0D;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listBox_searchType);
            this.Name = "ucIcoSearchCondition_new";
            ((System.ComponentModel.ISupportInitialize)(this.listBox_searchType)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
