/*
 * Declares KeyPressEvent, a CompositeEvent whose payload is WinForms KeyEventArgs.
 */
using DalsaVo.Events;
using System.Windows.Forms;

namespace Elremex.UI.Event
{
    public class KeyPressEvent
        : CompositeEvent<KeyEventArgs>
    {
    }
}
