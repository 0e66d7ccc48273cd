using System.Windows.Forms;

namespace Elremex.UI.CustomUI
{
    /// <summary>
    /// Callback that receives the BCRoleItem it is raised for.
    /// </summary>
    public delegate void BCRoleItemCallBack(BCRoleItem item);
}
