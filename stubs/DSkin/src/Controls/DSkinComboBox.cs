// Stand-in for the DSkin skin library: a combo box made of a DSkin button and a drop-down list of Dui items.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinComboBox : DSkinButton
    {
        readonly ComboCore core;
        int selectedIndex = -1;

        public DSkinComboBox()
        {
            core = new ComboCore(this, () => SelectedIndex = Items.IndexOf(core.List.SelectedItem));
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public DSkinToolStripDropDown ToolStripDropDown => core.DropDown;
        public DSkinListBox InnerListBox => core.List;
        public DuiControlCollection Items => core.List.Items;
        public DuiBaseControl SelectedDuiControl => selectedIndex >= 0 && selectedIndex < Items.Count ? Items[selectedIndex] : null;
        public bool AutoDrawSelecedItem { get; set; } = true;
        public bool ShowArrow { get; set; } = true;
        public bool AutoClose { get => core.DropDown.AutoClose; set => core.DropDown.AutoClose = value; }
        public Color ItemHoverBackColor { get; set; }
        public int PaddingLeft { get; set; }
        public int MaxLenght { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value >= Items.Count) value = -1;
                if (selectedIndex == value) return;
                selectedIndex = value;
                core.List.SelectedItem = SelectedDuiControl;
                if (AutoDrawSelecedItem && SelectedDuiControl != null) Text = SelectedDuiControl.Text;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Items from text, one label a line (callers also join with "$||$").</summary>
        public string StringToItems
        {
            set
            {
                Items.Clear();
                foreach (string s in (value ?? "").Split(new[] { "\r\n", "\n", "$||$" }, StringSplitOptions.None))
                    Items.Add(new DuiLabel { AutoSize = false, Text = s, Size = new Size(Width, Height), TextAlign = ContentAlignment.MiddleLeft });
            }
        }

        public event EventHandler SelectedIndexChanged;

        /// <summary>Selects the item whose Tag is the id.</summary>
        public void SetSelectById(int id) => SelectedIndex = Items.IndexOf(Items.Find(i => i.Tag != null && i.Tag.ToString() == id.ToString()));

        public void CloseDropDown() => core.DropDown.Close();

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            core.Show();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowArrow) ComboCore.PaintArrow(e.Graphics, ClientRectangle, ForeColor);
        }
    }
}
