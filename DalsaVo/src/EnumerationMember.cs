/*
 * Pairs an enum value, boxed as object, with its description text. EnumToString.GetEnumList fills
 * it.
 */
using System.ComponentModel;

namespace DalsaVo
{
    public class EnumerationMember
    {
        public string Description { get; set; }

        public object Value { get; set; }
    }
}
