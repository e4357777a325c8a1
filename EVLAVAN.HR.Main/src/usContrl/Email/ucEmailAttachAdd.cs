/*
 * Lets the user pick up to three attachment files, copies them into a per-user folder under the
 * application's parent directory, and lists them in a skinned list box that ends with an add
 * button. The button's click handler checks the count, the extension and the combined size, copies
 * the files, records each one as an e_email_attch with a relative path, and rebinds the list. Load
 * replaces the attachment list with an empty one and wires up removal, so callers should set
 * List_attach and call BindAttachList after the control has loaded. In preview mode no add button
 * is created or shown.
 */
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Template.EmailTemp;
using EVLAVAN.HR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using System.IO;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.usContrl.Email
{
    public class ucEmailAttachAdd : BaseUserContrl
    {
        public ucEmailAttachAdd()
        {
            InitializeComponent();
            this._isPreview = false;
            // The id is fixed for the life of the control. GetNewAttachId hands out this same
            // value.
            new_attach_id = Guid.NewGuid().ToString();
        }
        List<e_email_attch> _list_attach;
        /// <summary>
        /// 附件列表
        /// </summary>
        public List<e_email_attch> List_attach { get => _list_attach; set => _list_attach = value; }
        bool _isPreview;
        /// <summary>
        /// 是否预览
        /// </summary>
        [Category("自定义")]
        [DefaultValue(false)]
        [Description("是否预览")]
        public bool IsPreview { get => _isPreview; set => _isPreview = value; }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucEmailAttachAdd_Load(object sender, EventArgs e)
        {
            // In the designer, return before building the list and the button, since they depend
            // on runtime state.
            if (DesignMode)
            {
                return;
            }
            ScrollbarManage.SetScrollBar(listBox_Attach);
            // This replaces any list assigned through List_attach before Load.
            _list_attach = new List<e_email_attch>();
            if (!_isPreview)
            {
                btn_AddAttach = CreateAddAttachBtn();
            }
            // Item templates raise a "RemoveAttch" task carrying their e_email_attch as Data and
            // themselves as Source. Both are removed so the data list and the visible items stay
            // in step.
            listBox_Attach.AcceptTask += (obj, ee) =>
            {
                if (ee.TaskName == "RemoveAttch")
                {
                    _list_attach.Remove((e_email_attch)ee.Data);
                    listBox_Attach.Items.Remove(ee.Source);
                    listBox_Attach.LayoutContent();
                }
            };
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        public void BindAttachList()
        {
            // The preview flag travels on the list box Tag.
            listBox_Attach.Tag = _isPreview;
            if (_list_attach != null)
            {
                listBox_Attach.Template = typeof(tempEmailAttach);
                // When the list is null, the else branch only clears the items, so no template is
                // bound.
                listBox_Attach.DataSource = _list_attach;
                listBox_Attach.DataBind();
            }
            else
            {
                listBox_Attach.Items.Clear();
            }
            // The button is appended after the bound items, so it always sits last. In preview
            // mode btn_AddAttach was never created, which is why this step is guarded.
            if (!_isPreview)
            {
                listBox_Attach.Items.Add(btn_AddAttach);
            }
            listBox_Attach.LayoutContent();
        }
        /// <summary>
        /// 获取新增附件的ID
        /// </summary>
        /// <returns></returns>
        public string GetNewAttachId()
        {
            // Returns the per-control id only once at least one attachment exists. Otherwise it
            // returns an empty string.
            if (_list_attach != null && _list_attach.Count > 0)
            {
                return new_attach_id;
            }
            return string.Empty;
        }
        /// <summary>
        /// 创建添加附件按钮
        /// </summary>
        /// <returns></returns>
        private SmDuiButton CreateAddAttachBtn()
        {
            SmDuiButton btn = new SmDuiButton();
            btn.Text = "+ 添加";
            btn.Size = new System.Drawing.Size(70, 26);
            btn.Margin = new Padding(10, 10, 0, 0);
            btn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn.BaseColor = System.Drawing.Color.White;
            btn.BackColor = System.Drawing.Color.Transparent;
            btn.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn.ButtonBorderWidth = 1;
            btn.ShowButtonBorder = true;
            btn.IsDrawText = false;
            btn.IsPureColor = true;
            btn.Radius = 8;
            btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn.RoundStyle = DSkin.Common.RoundStyle.All;
            btn.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn.HoverIsShowButtonBorder = true;
            btn.HoverTextColor = System.Drawing.Color.White;
            btn.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn.PressedTextColor = System.Drawing.Color.White;
            btn.ButtonBorderPen = null;
            btn.ButtonBorderPenHov = null;
            btn.IsAutoCreatButtonBorderPenNor = false;
            btn.ForeColorDis = System.Drawing.Color.FromArgb(187, 187, 187);
            btn.BaseColorDis = System.Drawing.Color.FromArgb(248, 249, 251);
            btn.ButtonBorderColorDis = System.Drawing.Color.FromArgb(217, 217, 217);
            btn.MouseClick += BtnAddAttach_MouseClick;
            return btn;
        }
        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAddAttach_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (_list_attach == null)
            {
                _list_attach = new List<e_email_attch>();
            }
            // The first limit check runs before the dialog opens. The second one counts the new
            // selection too: with 2 files attached and 2 picked, 2 + 2 = 4 > 3, so the whole
            // selection is rejected.
            if (_list_attach.Count >= 3)
            {
                ShowWarn("最多添加三个附件");
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "支持格式：*.jpg、*.jpeg、*.png、*.gif、*.doc、*.docx、*.xlsx、*.xls、*.pdf|*.jpg;*.jpeg;*.png;*.gif;*.doc;*.docx;*.xlsx;*.xls;*.pdf";
            openFileDialog.Multiselect = true;
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                if (_list_attach.Count + openFileDialog.FileNames.Length > 3)
                {
                    ShowWarn("最多添加三个附件");
                    openFileDialog.Dispose();
                    return;
                }
                // A single .exe in the selection aborts the whole add, and nothing is copied.
                foreach (string itm in openFileDialog.FileNames)
                {
                    if (File.Exists(itm))
                    {
                        FileInfo info = new FileInfo(itm);
                        if (info.Extension == ".exe")
                        {
                            ShowWarn("exe格式的文件不支持");
                            openFileDialog.Dispose();
                            return;
                        }
                    }
                }
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // BaseDirectory usually ends with a separator, so GetParent returns the base
                // folder itself and .Parent goes one level up. For example, "...\app\bin\" gives
                // "...\app".
                string current_path = Directory.GetParent(dir).Parent.FullName;
                List<string> fileList = new List<string>();
                // Entries with no file_path become null. File.Exists(null) is false, so
                // GetAttachsLength skips them.
                fileList.AddRange(_list_attach.Select(k => k.file_path == null ? null : Path.Combine(current_path, k.file_path)).ToList());
                fileList.AddRange(openFileDialog.FileNames.ToList());
                // The limit covers the files already attached plus the new picks, 5 * 1024 * 1024
                // = 5,242,880 bytes. Stored file_path values are relative, so they are resolved
                // against the same folder the copies are written under.
                if (GetAttachsLength(fileList) > 5 * 1024 * 1024)
                {
                    ShowWarn("上传的附件总大小不能超过5MB");
                    openFileDialog.Dispose();
                    return;
                }
                foreach (string file in openFileDialog.FileNames)
                {
                    // Files go to Data\Email\Attach\<user id> under current_path. The folder is
                    // created on first use.
                    string dest_dir = Path.Combine(current_path, "Data", "Email", "Attach", UserToken.UserId.ToString());
                    if (!Directory.Exists(dest_dir))
                    {
                        Directory.CreateDirectory(dest_dir);
                    }
                    if (File.Exists(file))
                    {
                        FileInfo info = new FileInfo(file);
                        e_email_attch ea = new e_email_attch();
                        // Each copy is stored under a fresh GUID with no extension, so two picks
                        // with the same name cannot collide in File.Copy, which does not
                        // overwrite. The original name is kept in file_name.
                        string attach_id = Guid.NewGuid().ToString();
                        ea.file_name = info.Name;
                        // Only the relative path is stored. Readers must resolve it against
                        // current_path, as the size check above does.
                        ea.file_path = Path.Combine("Data", "Email", "Attach", UserToken.UserId.ToString(), attach_id);
                        File.Copy(file, Path.Combine(dest_dir, attach_id));
                        _list_attach.Add(ea);
                    }
                }
                // Rebinding redraws the list with the new entries and moves the add button back to
                // the end.
                BindAttachList();
            }
            openFileDialog.Dispose();
        }
        /// <summary>
        /// 获取上传的附件总大小
        /// </summary>
        /// <param name="attchs"></param>
        /// <returns></returns>
        private long GetAttachsLength(List<string> attchs)
        {
            long length = 0;
            foreach (string f in attchs)
            {
                if (System.IO.File.Exists(f))
                {
                    System.IO.FileInfo info = new System.IO.FileInfo(f);
                    length += info.Length;
                }
            }
            return length;
        }

        private void InitializeComponent()
        {
            this.listBox_Attach = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Attach)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox_Attach
            // 
            this.listBox_Attach.BackColor = System.Drawing.Color.Transparent;
            this.listBox_Attach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Attach.EnabledFloat = true;
            this.listBox_Attach.Location = new System.Drawing.Point(0, 0);
            this.listBox_Attach.Name = "listBox_Attach";
            this.listBox_Attach.ScrollBarWidth = 12;
            this.listBox_Attach.Size = new System.Drawing.Size(150, 150);
            this.listBox_Attach.TabIndex = 96;
            this.listBox_Attach.Text = "listBox_Attach";
            this.listBox_Attach.Ulmul = true;
            this.listBox_Attach.Value = 0D;
            // 
            // ucEmailAttachAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBox_Attach);
            this.Name = "ucEmailAttachAdd";
            this.Load += new System.EventHandler(this.ucEmailAttachAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Attach)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The add button is created in code and is not placed in components, so it is disposed
            // here explicitly and the field is cleared.
            if (disposing && btn_AddAttach != null)
            {
                btn_AddAttach.Dispose();
                btn_AddAttach = null;
            }
            base.Dispose(disposing);
        }
        SmDuiButton btn_AddAttach;
        /// <summary>
        /// Set once in the constructor and returned by GetNewAttachId.
        /// </summary>
        private string new_attach_id;
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinListBox listBox_Attach;
    }
}
