/*
 * Provides MD5 hashing to uppercase hex, Base64 conversion under the names uuencode and uudecode,
 * and encryption of config strings. ConfigEncrypt and ConfigDecrypt mirror each other: text goes
 * to UTF-8, passes through the shared sc instance and comes out as Base64, and ConfigDecrypt
 * reverses each step. Blank input gives an empty string both ways.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace DalsaVo
{
    public static class EncodeAndDecode
    {
        /// <summary>
        /// 创建md5
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string createMD5(string str)
        {
            StringBuilder outsb = new StringBuilder();
            MD5 md5 = MD5.Create();
            // Encoding.Default is the system code page on .NET Framework, so a non-ASCII string
            // can hash differently on machines with other code pages.
            byte[] outpwd = md5.ComputeHash(Encoding.Default.GetBytes(str));
            for (int i = 0; i < outpwd.Length; i++)
            {
                // PadLeft keeps two digits per byte, so 0x0A appends "0A" and the 16-byte hash
                // becomes 32 characters.
                outsb.Append(outpwd[i].ToString("X").PadLeft(2, '0'));
            }
            return outsb.ToString();
        }

        public static string createMD5(byte[] data)
        {
            StringBuilder outsb = new StringBuilder();
            MD5 md5 = MD5.Create();
            byte[] outpwd = md5.ComputeHash(data);
            for (int i = 0; i < outpwd.Length; i++)
            {
                outsb.Append(outpwd[i].ToString("X").PadLeft(2, '0'));
            }
            return outsb.ToString();
        }

        public static string uuencode(byte[] data)
        {
            // Standard Base64 encoding.
            return Convert.ToBase64String(data, 0, data.Length);
        }

        public static byte[] uudecode(string Str)
        {
            return Convert.FromBase64String(Str);
        }

        /// <summary>
        /// A single instance is shared by ConfigEncrypt and ConfigDecrypt.
        /// </summary>
        static SecurityCode sc = new SecurityCode();

        public static string ConfigDecrypt(string input)
        {
            // Blank input returns an empty string. Text that is not valid Base64 makes uudecode
            // throw FormatException.
            if (string.IsNullOrWhiteSpace(input)) return string.Empty;
            var pwd = uudecode(input);
            var outPwd = sc.Decrypt(pwd, 0, pwd.Length);
            return Encoding.UTF8.GetString(outPwd);
        }

        private static byte[] DecryptByDES(byte[] inputBytes, byte[] key, byte[] iv)
        {
            var dp = new DESCryptoServiceProvider();
            dp.Key = key;
            dp.IV = iv;
            using (var MStream = new MemoryStream(inputBytes))
            {
                using (var CStream = new CryptoStream(MStream,
                dp.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    using (var sr = new StreamReader(CStream))
                    {
                        // The decrypted bytes are read as text and then re-encoded as UTF-8, so
                        // the result is text bytes rather than the raw plaintext.
                        var ret = sr.ReadToEnd();
                        return Encoding.UTF8.GetBytes(ret);
                    }
                }
            }
        }

        private static byte[] EncryptByDES(byte[] inputBytes, byte[] key, byte[] IV)
        {
            DES provider = new DESCryptoServiceProvider();
            provider.Key = key;
            provider.IV = IV;

            using (var stream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(stream, provider.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cryptoStream.Write(inputBytes, 0, inputBytes.Length);
                }
                // ToArray runs after the CryptoStream is disposed, which writes the final padded
                // block. Reading the stream earlier would miss that block.
                return stream.ToArray();
            }
        }

        public static string ConfigEncrypt(string input)
        {
            if (string.IsNullOrWhiteSpace(input)) return string.Empty;
            var pwd = Encoding.UTF8.GetBytes(input);
            var outPwd = sc.Encrypt(pwd, 0, pwd.Length);
            return Convert.ToBase64String(outPwd);
        }
    }
}
