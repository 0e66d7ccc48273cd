using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace DalsaVo
{
    /// <summary>
    /// 本机标识及注册码解码
    /// </summary>
    public static class PCSystem
    {
        /// <summary>
        /// 计算机名
        /// </summary>
        public static string machine1
        {
            get { return EncodeAndDecode.createMD5(Environment.MachineName); }
        }

        /// <summary>
        /// 第一块非回环网卡的物理地址
        /// </summary>
        public static string machine2
        {
            get
            {
                try
                {
                    var nic = NetworkInterface.GetAllNetworkInterfaces()
                        .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        .Select(n => n.GetPhysicalAddress().ToString())
                        .Where(a => !string.IsNullOrEmpty(a) && a.Trim('0').Length > 0)
                        .OrderBy(a => a).FirstOrDefault();
                    return nic ?? "";
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 系统安装标识，没有时为处理器数量及系统版本
        /// </summary>
        public static string machine3
        {
            get
            {
                try
                {
                    if (File.Exists("/etc/machine-id"))
                        return File.ReadAllText("/etc/machine-id").Trim().ToUpper();
                }
                catch
                {
                }
                return EncodeAndDecode.createMD5(Environment.ProcessorCount + Environment.OSVersion.VersionString);
            }
        }

        /// <summary>
        /// 两个机器码是否属于同一台机器
        /// </summary>
        public static bool SameMachineCode(string stored, string current)
        {
            if (string.IsNullOrWhiteSpace(stored) || string.IsNullOrWhiteSpace(current)) return false;
            return string.Equals(stored.Trim(), current.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 解出注册码中的文本("天数"或"天数_附加信息")，密钥由salt及机器码得出；无法解出时返回空
        /// </summary>
        public static string DeTextToString(string registerCode, string salt, string machineCode)
        {
            if (string.IsNullOrWhiteSpace(registerCode) || string.IsNullOrWhiteSpace(machineCode)) return string.Empty;
            try
            {
                byte[] hash;
                using (var md5 = MD5.Create())
                {
                    hash = md5.ComputeHash(Encoding.UTF8.GetBytes((salt ?? "") + machineCode.Trim()));
                }
                using (var des = new DESCryptoServiceProvider())
                using (var decryptor = des.CreateDecryptor(hash.Take(8).ToArray(), hash.Skip(8).ToArray()))
                {
                    var data = Convert.FromBase64String(registerCode.Trim());
                    var text = Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                    return Regex.IsMatch(text, "^[0-9]+(_.*)?$", RegexOptions.Singleline) ? text : string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
