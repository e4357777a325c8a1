/*
 * Renders a grid cell that shows small avatars for a bound list of PositionHead entries and, on
 * hover, a popup listing all of them. OnLoad reads the cell's value through its column's
 * DataPropertyName and adds up to three overlapping 20×20 pictures, plus an ellipsis label when
 * there are more. The stored list is bound into a read-only head drop-down list the first time the
 * pointer enters; that list is wrapped in a UserControl and hosted in a Popup. Hovering for 300 ms
 * shows the popup and leaving closes it. Dispose releases the popup, wrapper and list that the
 * hover path created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    public class Interview_images : DSkin.Controls.DSkinGirdListCellTemplate
    {
        /// <summary>
        /// Set only in OnLoad; OnMouseEnter does nothing while it is null or empty, so a cell
        /// without heads never builds a popup.
        /// </summary>
        List<PositionHead> _list_head;
        private Popup popup;
        ucSelectHeadDropDownList ucSelectTemplDropDownList_My;
        UserControl ucCtrl;
        private System.ComponentModel.IContainer components = null;
        public Interview_images()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // The cell's position within its row selects the matching column, whose
                // DataPropertyName names the bound property to read.
                var index = base.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == base.DSkinGridListCell);
                var list = base.Eval(base.DSkinGridList.Columns[index].DataPropertyName);//绑定 获取列表
                if (list != null)
                {
                    _list_head = list as List<PositionHead>;
                    // Pictures are placed 10 px apart but are 20 px wide, so each one overlaps the
                    // previous by half.
                    int position = 0;
                    for (int i = 0; i < _list_head.Count; i++)
                    {
                        var itmePictrue = GetPictrueBox(_list_head[i], position);
                        this.Controls.Add(itmePictrue);
                        // The picture is added before this check, so indexes 0, 1 and 2 are shown:
                        // at most three pictures, at x = 0, 10 and 20.
                        if (i >= 2)
                        {
                            break;
                        }
                        position += 10;
                    }
                    // With exactly three heads no label is drawn. With four or more, position is
                    // still 20 after the break, so the "..." label lands at x = 40, just right of
                    // the third picture.
                    if (_list_head.Count > 3)
                    {
                        var duiLabel = GetDuiLabel(position + 20);
                        this.Controls.Add(duiLabel);
                    }
                }
                
            }
            catch (Exception ep)
            {
                // Any exception while loading is logged and swallowed, and the cell keeps whatever
                // controls were already added.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("Interview_images_OnLoad" + ep.ToString());

            }
        }
        private DSkin.DirectUI.DuiPictureBox GetPictrueBox(PositionHead item,int x)
        { 
            var itemPictrueBox = new DSkin.DirectUI.DuiPictureBox();
            itemPictrueBox.Size = new Size(20, 20);
           
            itemPictrueBox.Image = item.img;
            itemPictrueBox.SizeMode = PictureBoxSizeMode.StretchImage;
            itemPictrueBox.ToolTip = item.nickname;
            // Centred vertically in the cell; with the designer height of 18 this gives y = -1.
            itemPictrueBox.Location = new Point(x, (Height - 20) / 2);
            itemPictrueBox.BackgroundRender.Radius = 20;
            itemPictrueBox.BackgroundRender.BorderWidth = 0;
            itemPictrueBox.BackgroundRender.RenderBorders = true;
            itemPictrueBox.Virtualization = true;
            return itemPictrueBox;
        }
        private DSkin.DirectUI.DuiLabel GetDuiLabel(int x)
        { 
            var duiLabel = new DSkin.DirectUI.DuiLabel();
            duiLabel.AutoSize = false;
            duiLabel.Size = new Size(20, 20);
            duiLabel.Location = new Point(x, (Height - 20) / 2);
            duiLabel.ForeColor = Color.FromArgb(51, 51, 51);
            duiLabel.Font = new Font("Microsoft YaHei UI", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            duiLabel.Text = "...";
            duiLabel.Virtualization = true;
            return duiLabel;
        }
        /// <summary>
        /// The drop-down, wrapper and popup are each built once, from the list as it was on the
        /// first hover; later hovers reuse them.
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            if (_list_head != null && _list_head.Count > 0)
            {
                if (this.ucSelectTemplDropDownList_My == null)
                { 
                    this.ucSelectTemplDropDownList_My = new ucSelectHeadDropDownList();
                    this.ucSelectTemplDropDownList_My.IsReonly = true;
                    this.ucSelectTemplDropDownList_My.BindData(_list_head);
                    // Each head gets a 42 px row, e.g. five heads give a 210 px list.
                    this.ucSelectTemplDropDownList_My.Height = _list_head.Count * 42;
                }
                if (ucCtrl == null)
                {
                    this.ucCtrl = new UserControl();
                    this.ucCtrl.BorderStyle = BorderStyle.None;
                    // The wrapper takes the list's size so the popup fits it exactly.
                    this.ucCtrl.Size = this.ucSelectTemplDropDownList_My.Size;
                    this.ucCtrl.Controls.Add(this.ucSelectTemplDropDownList_My);

                }
                if (this.popup == null)
                {
                    this.popup = new Popup(ucCtrl);
                    this.popup.AutoClose = true;
                    this.popup.Closing += (obj, ee) =>
                    {
                        // Closing is refused while the popup holds mouse capture, so auto-close
                        // does not dismiss it in the middle of a drag or click inside it.
                        ee.Cancel = popup.Capture;
                    };
                }
          
                // Showing is delayed 300 ms and skipped if the pointer has left the cell by then,
                // so passing over the cell does not flash the popup.
                e.Sleep(300, () =>
                {
                    if (base.IsMouseEnter)
                    {
                        popup.Show(this, false);
                    }
                })
                    ;
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (this.popup != null)
            {
                this.popup.Close();
            }
        }
        /// <summary>
        /// Each hover-created object is disposed only if it was built, and its field is nulled.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing && this.popup != null)
            {
                this.popup.Dispose();
                this.popup = null;
            }
            if (disposing && ucCtrl != null)
            {
                ucCtrl.Dispose();
                ucCtrl = null;
            }
            if (disposing && this.ucSelectTemplDropDownList_My != null)
            {
                this.ucSelectTemplDropDownList_My.Dispose();
                this.ucSelectTemplDropDownList_My = null;
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            // 
            // Interview_images
            // 
            this.CanFocus = true;
            this.Size = new System.Drawing.Size(90, 18);
        }
    }
}
