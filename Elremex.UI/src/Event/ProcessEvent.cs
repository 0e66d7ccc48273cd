/*
 * Declares ProcessEvent, a CompositeEvent whose payload is a plain string.
 */
using DalsaVo.Events;

namespace Elremex.UI.Event
{
    public class ProcessEvent
        : CompositeEvent<string>
    {
    }
}
