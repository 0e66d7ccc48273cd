using System;
using System.Collections.ObjectModel;

namespace DalsaVo.Collects
{
    /// <summary>
    /// 增删元素时调用ChangeAction(true/false, item)的列表
    /// </summary>
    public class ElremexList<T> : Collection<T>
    {
        public Action<bool, T> ChangeAction { get; set; }

        /// <summary>
        /// ChangeAction runs only after the base list has changed, so it sees the new contents.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ChangeAction?.Invoke(true, item);
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            ChangeAction?.Invoke(false, old);
            ChangeAction?.Invoke(true, item);
        }

        protected override void RemoveItem(int index)
        {
            T old = this[index];
            base.RemoveItem(index);
            ChangeAction?.Invoke(false, old);
        }

        protected override void ClearItems()
        {
            // Items are copied first so the callback still gets each removed item after the list
            // is emptied.
            var old = new T[Count];
            CopyTo(old, 0);
            base.ClearItems();
            foreach (var item in old)
                ChangeAction?.Invoke(false, item);
        }
    }
}
