/*
 * Static helpers for validation messages, image loading, CRC, XML attributes, bool and int flags,
 * and conversions between DateTime, text, numbers and byte layouts. Several methods come in pairs
 * that share one layout and must change together. dateToString pairs with stringToDate,
 * DateTimeTolong with longXToDateTime, and setDateTime with readDateTime, where six BCD bytes
 * stand for a time and six 0xFF bytes stand for MinValue. The card-number readers decode
 * big-endian byte runs and treat all-0xFF input as 0.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;

namespace DalsaVo
{
    public static class CommonHandler
    {
        /// <summary>
        /// 校验正则表达范围错误信息
        /// </summary>
        public static readonly string RegularLettersError = "仅支持：字母、数字、中文及下划线";

        /// <summary>
        /// 校验字母长度错误信息
        /// </summary>
        public static readonly string LettersLengthEroor = "长度过长";

        /// <summary>
        /// 仅能输入数字
        /// </summary>
        public static readonly string NumericOnlyError = "仅支持数字";

        /// <summary>
        /// 电话号码格式错误信息
        /// </summary>
        public static readonly string TelePhoneFormatEroor = "电话号码格式错误：区号-号码-分机号码";

        /// <summary>
        /// 手机号码格式错误信息
        /// </summary>
        public static readonly string CellPhoneFormatEroor = "手机号码格式错误：仅持13、15、17、18打头的号码";

       


        /// <summary>
        /// 身份证号码错误
        /// </summary>
        public static readonly string PersonIdFormatEroor = "身份证号码错误";

        /// <summary>
        /// Returns null for a blank name or a missing file. Image.FromFile keeps the file locked
        /// until the returned image is disposed.
        /// </summary>
        public static Image getImageFromFile(string fileName)
        {
            if (!string.IsNullOrWhiteSpace(fileName) && System.IO.File.Exists(fileName))
                return Image.FromFile(fileName);
            return null;
        }
        /// <summary>
        /// 通过截断一个文件来获得CRC16码
        /// </summary>
        /// <param name="data">源数组</param>
        /// <param name="start">开始位置</param>
        /// <param name="length">长度</param>
        /// <param name="poly">验证码</param>
        /// <returns></returns>
        public static byte[] CRC16(byte[] data, int start, int length, ushort poly = 0x1)
        {
            // This is a right-shifting CRC that starts at 0xFFFF, XORs each byte into the low bits
            // and XORs poly after every shift that drops a 1 bit. The result is high byte first. A
            // single 0x00 byte with poly 1 ends at 0x00FF, giving {0x00, 0xFF}. A length of zero
            // or less returns {0, 0}. Indexes are not checked, so start + length past the end
            // throws.
            if (length > 0)
            {
                ushort crc = 0xffff;

                for (int i = start; i < (start + length); i++)
                {
                    crc ^= data[i];

                    for (int j = 0; j < 8; j++)
                    {
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ poly) : (ushort)(crc >> 1);
                    }
                }
                byte hi = (byte)((crc & 0xFF00) >> 8);  //高位置
                byte lo = (byte)(crc & 0x00FF);         //低位置

                return new byte[] { hi, lo };
            }
            return new byte[2];
        }

        public static string getAttributeValue(XmlAttribute atr)
        {
            if (atr != null)
            {
                // A missing attribute gives an empty string rather than null, so callers can parse
                // without a null check.
                return atr.Value;
            }
            return string.Empty;
        }

        /// <summary>
        ///  布尔型转换整形
        /// </summary>
        /// <param name="di"></param>
        /// <returns></returns>
        public static int boolToInt(bool di)
        {
            if (di)
                return 1;
            return 0;
        }
        /// <summary>
        /// 整形转换布尔型，大于0 即true,否则就是false
        /// </summary>
        /// <param name="di"></param>
        /// <returns></returns>
        public static bool intToBool(int di)
        {
            // Only positive values are true, so negatives map to false just like 0.
            if (di > 0)
                return true;
            return false;
        }

        /// <summary>
        /// 长度验证
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns>true, 验证不通过</returns>
        public static bool checkLetterLength(string str, int length)
        {
            // Returns true when the text is too long. For example, "abcd" with a length of 3 gives
            // true. Null or empty text never counts as too long.
            if (string.IsNullOrEmpty(str)) return false;
            return str.Length > length;
        }

        /// <summary>
        /// 时间格式转换成输出为20130120
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string dateToString(DateTime data)
        {
            return data.ToString("yyyyMMdd");
        }
        /// <summary>
        /// 时间格式转换成输出为20130120
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DateTime stringToDate(string data)
        {
            // ParseExact throws FormatException unless the text is exactly eight digits forming a
            // valid date.
            return DateTime.ParseExact(data, "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public static string DateTimeToLongString(DateTime data)
        {
            // The yyyyMMddHHmmss digits are read as hexadecimal, so the number's hex spelling
            // reads back as the date. Fourteen hex digits fit in a long. This is the same value
            // DateTimeTolong returns, here as decimal text.
            return (Convert.ToInt64(data.ToString("yyyyMMddHHmmss"), 16)).ToString();
        }

        /// <summary>
        /// 标准的时间指示
        /// </summary>
        public static string standerTime { get { return "yyyy-MM-dd HH:mm:ss"; } }

        public static DateTime longXToDateTime(long data)
        {
            try
            {
                // This reverses DateTimeTolong: ToString("X") restores the 14 digits. Any value
                // that does not spell a valid time returns DateTime.Now instead of throwing.
                return DateTime.ParseExact(data.ToString("X"), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        public static DateTime longToDateTime(long data)
        {
            // This reads the decimal digits of data, so it matches a number whose decimal form is
            // yyyyMMddHHmmss, not the hex-read value from DateTimeTolong.
            return DateTime.ParseExact(data.ToString(), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        public static DateTime longToDateTime(string data)
        {
            return DateTime.ParseExact(data, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        public static DateTime stardTimeToDateTime(string data)
        {
            return DateTime.ParseExact(data, standerTime, CultureInfo.InvariantCulture);
        }

        public static long DateTimeTolong(DateTime data)
        {
            // For example, 2013-01-20 08:30:00 gives the text 20130120083000, parsed as the hex
            // number 0x20130120083000.
            return Convert.ToInt64(data.ToString("yyyyMMddHHmmss"), 16);
        }
        /// <summary>
        /// 获取当前程序集的版本号
        /// </summary>
        /// <returns></returns>
        public static string getSoftVersion()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
        /// <summary>
        /// 字节转换为时间
        /// </summary>
        /// <param name="data"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        public static DateTime readDateTime(byte[] data, int startIndex = 0)
        {
            // Each of the six bytes is printed as two hex digits, so the bytes are BCD. For
            // example, 0x13 becomes "13" and the year 2013. The six 0xFF bytes that setDateTime
            // writes for MinValue produce "FF", fail the parse and come back as MinValue.
            if (data.Length < startIndex + 6) return DateTime.MinValue;
            string temp = string.Format("20{0}-{1}-{2} {3}:{4}:{5}", data[startIndex].ToString("X").PadLeft(2, '0'),
                data[startIndex + 1].ToString("X").PadLeft(2, '0'),
                data[startIndex + 2].ToString("X").PadLeft(2, '0'),
                data[startIndex + 3].ToString("X").PadLeft(2, '0'),
                data[startIndex + 4].ToString("X").PadLeft(2, '0'),
                data[startIndex + 5].ToString("X").PadLeft(2, '0'));
            try
            {
                return DateTime.ParseExact(temp, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }


        /// <summary>
        /// 字节转化为整形数字
        /// </summary>
        /// <param name="data"></param>
        /// <param name="startIndex">字节数组开始位置</param>
        /// <returns></returns>
        public static uint ByteArrayToUIntTo(byte[] data, int startIndex)
        {
            // Big-endian four bytes. An all-0xFF value also reads as 0, so 0 means both no data
            // and blank card.
            if (data == null || data.Length < 4 || startIndex > data.Length - 4) return 0;

            // The bytes are read big-endian: {0x00, 0x00, 0x01, 0x02} gives 258.
            uint result = (uint)((data[startIndex] << 24) + (data[startIndex + 1] << 16) + (data[startIndex + 2] << 8) + (data[startIndex + 3]));
            if (result == uint.MaxValue) return 0;
            return result;

        }
        /// <summary>
        /// 将5个byte数据转成long，用于卡片卡号识别
        /// </summary>
        /// <param name="data"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        public static Int64 ByteArrayTo5CardId(byte[] data, int startIndex)
        {
            if (data == null || data.Length <= 4 || startIndex > data.Length - 5) return 0;
            // This reads a 40-bit big-endian number. Byte 1 is cast to long before <<24 so a value
            // of 0x80 or above does not turn negative as an int. For example, {0x01, 0, 0, 0,
            // 0x05} gives 4294967301.
            long result = (data[startIndex] * (long)(Math.Pow(2, 32))) + ((long)data[startIndex + 1] << 24) + (data[startIndex + 2] << 16) + (data[startIndex + 3] << 8) + (data[startIndex + 4]);
            // All five bytes 0xFF is a blank card and gives 0.
            if (data[startIndex] == 255 && data[startIndex + 1] == 255 && data[startIndex + 2] == 255 && data[startIndex + 3] == 255 && data[startIndex + 4] == 255) return 0;
            return result;
        }
        /// <summary>
        /// 将4个byte数据转成long，用于卡片卡号识别
        /// </summary>
        /// <param name="data"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        public static Int64 ByteArrayTo4CardId(byte[] data, int startIndex)
        {
            // An array of 3 or fewer bytes, or a start too close to the end, returns 0 instead of
            // throwing.
            if (data == null || data.Length <= 3 || startIndex > data.Length - 4) return 0;
            long result = (data[startIndex] * (long)(Math.Pow(2, 32))) + (data[startIndex + 1] << 16) + (data[startIndex + 2] << 8) + (data[startIndex + 3]);
            // All four bytes 0xFF is a blank card and gives 0.
            if (data[startIndex] == 255 && data[startIndex + 1] == 255 && data[startIndex + 2] == 255 && data[startIndex + 3] == 255) return 0;
            return result;
        }

        /// <summary>
        /// 将时间写入对应字节数组中.
        /// </summary>
        /// <param name="time"></param>
        /// <param name="startIndex">开始方法字节数组时的开始位置</param>
        /// <param name="data"></param>
        public static void setDateTime(DateTime time, byte[] data, int startIndex = 0)
        {
            // Each field's decimal digits are parsed as hex to store BCD, so 2013-01-20 becomes
            // 0x13, 0x01, 0x20. This only works for years 2000 to 2099: other years make
            // byte.Parse throw. A buffer too short for six bytes is left untouched.
            if (data.Length < startIndex + 6)
                return;
            if (time != DateTime.MinValue)
            {
                data[startIndex] = byte.Parse((time.Year - 2000).ToString(), NumberStyles.HexNumber);
                data[startIndex + 1] = byte.Parse(time.Month.ToString(), NumberStyles.HexNumber);
                data[startIndex + 2] = byte.Parse(time.Day.ToString(), NumberStyles.HexNumber);
                data[startIndex + 3] = byte.Parse(time.Hour.ToString(), NumberStyles.HexNumber);
                data[startIndex + 4] = byte.Parse(time.Minute.ToString(), NumberStyles.HexNumber);
                data[startIndex + 5] = byte.Parse(time.Second.ToString(), NumberStyles.HexNumber);
            }
            else
            {
                // MinValue is stored as six 0xFF bytes, the marker readDateTime turns back into
                // MinValue.
                data[startIndex] = 255;
                data[startIndex + 1] = 255;
                data[startIndex + 2] = 255;
                data[startIndex + 3] = 255;
                data[startIndex + 4] = 255;
                data[startIndex + 5] = 255;

            }
        }

    }
}
