/*
 * Declares an empty public class, ControlExtend, which has no members or behavior.
 */
using System.Windows.Forms;

namespace Elremex.UI.ControlExt
{
    public class ControlExtend
    {
    }
}
