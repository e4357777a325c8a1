// Stand-in for the DSkin skin library (commercial, not served): a list that reports added and removed items.
using System;
using System.Collections.Generic;

namespace DSkin.Common
{
    public class Collection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public event EventHandler<CollectionEventArgs<T>> ItemAdded;
        public event EventHandler<CollectionEventArgs<T>> ItemRemoved;

        public List<T> InnerList => (List<T>)Items;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in new List<T>(items)) Add(item);
        }

        public T Find(Predicate<T> match) => InnerList.Find(match);
        public List<T> FindAll(Predicate<T> match) => InnerList.FindAll(match);
        public bool Exists(Predicate<T> match) => InnerList.Exists(match);
        public void ForEach(Action<T> action) { foreach (T item in ToArray()) action(item); }
        public T[] ToArray() => InnerList.ToArray();

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void ClearItems()
        {
            T[] old = ToArray();
            base.ClearItems();
            foreach (T item in old) ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(item));
        }
    }

    public class CollectionEventArgs<T> : EventArgs
    {
        public CollectionEventArgs(T item) { Item = item; }
        public T Item { get; }
    }
}
