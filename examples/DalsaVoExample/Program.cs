/*
 * Exercises DalsaVo helpers in turn. It writes and reads an INI file in the temp folder,
 * round-trips a string through config encryption, hashes with MD5, computes a CRC-16 and reads a
 * BCD time from fixed bytes, logs one line, and switches start-at-boot on and then off.
 */
using System;
using System.IO;
using DalsaVo;

// DalsaVo example: folders, INI settings, config encryption, device bytes and logging.
class Program
{
    static void Main()
    {
        string ini = Path.Combine(ApplicationFilePath.tempPath, "example.ini");
        IniFileHelper.WriteString("Common", "homeUrl", "http://localhost/首页", ini);
        IniFileHelper.WriteInt("Common", "count", 3, ini);
        // The reads use different letter case for section and key than the writes did.
        Console.WriteLine("ini: {0} {1}", IniFileHelper.GetString("common", "HOMEURL", "", ini), IniFileHelper.GetInt("common", "count", 0, ini));

        string secret = EncodeAndDecode.ConfigEncrypt("Server=db;Password=x");
        Console.WriteLine("encrypted: {0} -> {1}", secret, EncodeAndDecode.ConfigDecrypt(secret));
        Console.WriteLine("md5(abc): {0}", EncodeAndDecode.createMD5("abc"));

        byte[] crc = CommonHandler.CRC16(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 }, 0, 6, 0xA001);
        Console.WriteLine("crc16: {0:X2}{1:X2}", crc[0], crc[1]);
        Console.WriteLine("bcd time: {0:yyyy-MM-dd HH:mm:ss}", DateHandler.BCDBytesToTime6(new byte[] { 0x13, 0x01, 0x20, 0x15, 0x30, 0x00 }, 0));

        Logger.Info("example ran");
        Console.WriteLine("log folder: {0}", ApplicationFilePath.logFilePath);
        // Each call prints its result, then the value of isSeted after it.
        Console.WriteLine("start at boot: {0} {1}", ApplicationInfo.SetAutoStartReg(true), ApplicationInfo.isSeted);
        Console.WriteLine("start at boot removed: {0} {1}", ApplicationInfo.SetAutoStartReg(false), ApplicationInfo.isSeted);
    }
}
