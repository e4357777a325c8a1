// Stand-in for the DSkin skin library: the Dui children of an element or host; each is a child control of its owner.
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiControlCollection : DSkin.Common.Collection<DuiBaseControl>
    {
        readonly Control owner;

        internal DuiControlCollection(Control owner) { this.owner = owner; }

        /// <summary>The element with this Name, or null.</summary>
        public DuiBaseControl this[string name] => Find(c => c.Name == name);

        protected override void InsertItem(int index, DuiBaseControl item)
        {
            if (item == null || Contains(item)) return;
            item.OwnerCollection?.Remove(item);
            base.InsertItem(index, item);
            item.OwnerCollection = this;
            // Dui elements sit under the owner's other child controls (DSkin paints them with the owner's
            // background), in their own order: painted and docked in order, so the last is the topmost.
            if (owner is DSkin.Controls.DSkinFlowLayoutPanel flow) { flow.AddElement(item); return; }
            owner.Controls.Add(item);
            owner.Controls.SetChildIndex(item, owner.Controls.Count - 1 - index);
        }

        protected override void SetItem(int index, DuiBaseControl item)
        {
            RemoveAt(index);
            Insert(index, item);
        }

        protected override void RemoveItem(int index)
        {
            DuiBaseControl item = this[index];
            item.OwnerCollection = null;
            if (owner is DSkin.Controls.DSkinFlowLayoutPanel flow) flow.RemoveElement(item);
            else owner.Controls.Remove(item);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            owner.SuspendLayout();
            while (Count > 0) RemoveAt(Count - 1);
            owner.ResumeLayout();
        }
    }
}
