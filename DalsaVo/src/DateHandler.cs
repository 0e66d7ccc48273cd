/*
 * Turns date text and BCD-coded byte runs into DateTime or formatted text. Every parse failure
 * returns a fallback instead of throwing: an empty string from the text conversion, and
 * DateTime.Now from the byte readers.
 */
using System;

namespace DalsaVo
{
    public class DateHandler
    {

        public static string getDateFromISO8601(string data)
        {
            try
            {
                // Parsing uses the current culture. An ISO 8601 string such as 2013-01-20T08:30:00
                // is accepted, and a trailing offset or Z yields the time converted to local.
                DateTime outData = DateTime.Parse(data);
                return outData.ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 将bcd格式的byte[] 转换为DateTime
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DateTime BCDBytesToTime7(byte[] data, int index)
        {
            try
            {
                // Seven bytes are read. The first two form a four-digit year, so 0x20, 0x13 gives
                // "2013". Each later byte's hex digits are read as a decimal number, so 0x08 gives
                // 8. A byte with a digit above 9, such as 0x1A, or an index past the end, falls
                // into the catch.
                return DateTime.Parse(string.Format("{0}-{1}-{2} {3}:{4}:{5}",
                    int.Parse(data[index].ToString("X2") + data[index + 1].ToString("X2")),
                    byte.Parse(data[index + 2].ToString("X2")),
                    byte.Parse(data[index + 3].ToString("X2")),
                    byte.Parse(data[index + 4].ToString("X2")),
                    byte.Parse(data[index + 5].ToString("X2")),
                    byte.Parse(data[index + 6].ToString("X2"))
                    ));
            }
            catch
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// 将bcd格式的byte[] 转换为DateTime
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DateTime BCDBytesToTime6(byte[] data, int index)
        {
            try
            {
                // A six-byte variant with a one-byte year, decoded the same way. Any failure
                // returns DateTime.Now.
                return DateTime.ParseExact(string.Format("{0}-{1}-{2} {3}:{4}:{5}",
                    byte.Parse(data[index].ToString("X2")),
                    byte.Parse(data[index + 1].ToString("X2")),
                    byte.Parse(data[index + 2].ToString("X2")),
                    byte.Parse(data[index + 3].ToString("X2")),
                    byte.Parse(data[index + 4].ToString("X2")),
                    byte.Parse(data[index + 5].ToString("X2"))
                    ), "y-M-d H:m:s", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                return DateTime.Now;
            }
        }
    }
}
