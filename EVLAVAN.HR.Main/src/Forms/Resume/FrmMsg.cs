using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 带图标的确认提示框
    /// </summary>
    public class FrmMsg : FrmMessageBox
    {
        public FrmMsg(string msg, MessageBoxIcon icon, MessageBoxButtons buttons, string btnSure, string btnCancle)
            : base(msg, buttons, "提示", btnCancle, btnSure, icon)
        {
            lb_selectMsg.Visible = false;
            cmb_selectJobSubclasss.Visible = false;
            cmb_selectJobSubclasss.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Controls.Add(lb_selectMsg);
            this.Controls.Add(cmb_selectJobSubclasss);
        }

        /// <summary>
        /// 选择提示
        /// </summary>
        private Label lb_selectMsg = new Label { AutoSize = false, Size = new System.Drawing.Size(300, 34) };

        /// <summary>
        /// 求职类型下拉框（调用方设为可见并填充）
        /// </summary>
        public ValueComboBox cmb_selectJobSubclasss = new ValueComboBox { Size = new System.Drawing.Size(300, 24) };

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string TitleText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 下拉框上方的选择提示
        /// </summary>
        public string SelectMsg
        {
            get { return lb_selectMsg.Text; }
            set { lb_selectMsg.Text = value; }
        }

        /// <summary>
        /// 显示下拉框时，窗体加高，提示与下拉框放在按钮上方
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (cmb_selectJobSubclasss.Visible)
            {
                int top = this.ClientSize.Height - 40;
                this.Height += 70;
                lb_selectMsg.Location = new System.Drawing.Point(20, top);
                lb_selectMsg.Visible = !string.IsNullOrEmpty(lb_selectMsg.Text);
                cmb_selectJobSubclasss.Location = new System.Drawing.Point(20, top + 36);
            }
        }

        /// <summary>
        /// 不绑定数据源的下拉框：SelectedValue 取选中项 ValueMember 属性的值，没有该属性的项（如固定文字项）为 0
        /// </summary>
        public class ValueComboBox : ComboBox
        {
            public new object SelectedValue
            {
                get
                {
                    object item = this.SelectedItem;
                    System.ComponentModel.PropertyDescriptor p = item == null || string.IsNullOrEmpty(this.ValueMember) ? null : System.ComponentModel.TypeDescriptor.GetProperties(item).Find(this.ValueMember, true);
                    return p == null ? 0 : p.GetValue(item);
                }
            }
        }
    }
}
