using System;

namespace DalsaVo.Attributes
{
    /// <summary>
    /// 表格列说明
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DataSourceAttribute : Attribute
    {
        /// <summary>
        /// Columns are shown unless show is set to false; every other setting starts at zero, false
        /// or null.
        /// </summary>
        public DataSourceAttribute()
        {
            show = true;
        }

        public string disPlayName { get; set; }
        public string name { get; set; }
        public int index { get; set; }
        public bool IsKey { get; set; }
        public int width { get; set; }
        public bool show { get; set; }
        public bool canSearch { get; set; }
    }
}
