/*
 * Behaves as a plain FlowLayoutPanel; it adds no members.
 */
using System.Windows.Forms;

namespace Elremex.UI
{
    public class ExFlowLayoutPanel : FlowLayoutPanel
    {
    }
}
