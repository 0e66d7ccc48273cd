/*
 * Serializable table layout settings: the number of rows per page and, keyed by string, each
 * column's display position and width. An exception type is also defined here; it only passes its
 * message and inner exception on to Exception.
 */
using System;
using System.Collections.Generic;

namespace Elremex.UI
{
    /// <summary>
    /// 表格的列顺序、列宽及每页条数
    /// </summary>
    [Serializable]
    public class OrderModel
    {
        public int itemCountPerPage { get; set; }
        public Dictionary<string, ColumnModel> orderList { get; set; }
    }

    [Serializable]
    public class ColumnModel
    {
        public int disPlayIndex { get; set; }
        public int width { get; set; }
    }

    /// <summary>
    /// 不退出程序的异常
    /// </summary>
    public class AlandExceptionNotExit : Exception
    {
        public AlandExceptionNotExit(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
