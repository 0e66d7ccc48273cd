/*
 * Names where the pointer is on a control for resizing: none, one of four edges, one of four
 * corners, or a drag of the whole control.
 */
using System.Windows.Forms;

namespace Elremex.UI.CustomModel
{
    /// <summary>
    /// 鼠标在控件上拉伸支持的方向
    /// </summary>
    public enum EnumMousePointPosition
    {
        MouseSizeNone, MouseSizeRight, MouseSizeLeft,
        MouseSizeBottom, MouseSizeTop,
        MouseSizeTopLeft, MouseSizeTopRight,
        MouseSizeBottomLeft, MouseSizeBottomRight,
        MouseDrag
    }
}
