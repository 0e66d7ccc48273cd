/*
 * Converts between a Color and six-digit RRGGBB hex text, ignoring alpha. stringToColor always
 * yields an opaque colour.
 */
using System;
using System.Drawing;
using System.Text;

namespace DalsaVo
{
    public class ColorConverter
    {
        public static Color stringToColor(string value)
        {
            // Null, blank or any length other than 6 gives White. Non-hex characters of the right
            // length make Convert.ToInt32 throw. For example, "FF8000" yields R 255, G 128, B 0.
            if (string.IsNullOrWhiteSpace(value) || (value.Length != 6))
                return Color.White;
            int red = Convert.ToInt32("0x" + value.Substring(0, 2), 16);
            int green = Convert.ToInt32("0x" + value.Substring(2, 2), 16);
            int blue = Convert.ToInt32("0x" + value.Substring(4, 2), 16);
            return Color.FromArgb(red, green, blue);
        }

        public static string colorToString(Color color)
        {
            StringBuilder distColor = new StringBuilder();
            // PadLeft keeps two digits per channel, so 0x0A becomes "0A" and red gives "FF0000".
            string red = color.R.ToString("X").PadLeft(2, '0');
            string green = color.G.ToString("X").PadLeft(2, '0');
            string blue = color.B.ToString("X").PadLeft(2, '0');
            distColor.Append(red).Append(green).Append(blue);
            return distColor.ToString();
        }
    }
}
