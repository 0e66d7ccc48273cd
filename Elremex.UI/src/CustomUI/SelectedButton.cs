using System.Windows.Forms;

namespace Elremex.UI.CustomUI
{
    /// <summary>
    /// setSelected改变时，当前的index和值
    /// </summary>
    /// <param name="index"></param>
    /// <param name="selected"></param>
    public delegate void SelectChangedDeleteGate(int index, bool selected);
}
