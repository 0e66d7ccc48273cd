using System.Windows.Forms;

namespace Elremex.UI.CustomUI
{
    /// <summary>
    /// Callback that receives the BCStoreItem it is raised for.
    /// </summary>
    public delegate void BCStoreItemCallBack(BCStoreItem item);
}
