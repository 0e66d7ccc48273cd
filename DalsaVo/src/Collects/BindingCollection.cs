using System.Collections.Generic;
using System.ComponentModel;

namespace DalsaVo.Collects
{
    /// <summary>
    /// 可绑定到表格的列表
    /// </summary>
    public class BindingCollection<T> : BindingList<T>
    {
        /// <summary>
        /// BindingList wraps the given list rather than copying it, so changes reach that list.
        /// </summary>
        public BindingCollection(IList<T> list)
            : base(list)
        {
        }
    }
}
