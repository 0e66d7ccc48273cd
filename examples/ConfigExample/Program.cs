/*
 * Loads AppConfig from an INI file in a temp subfolder and prints a few settings. It then assigns
 * values in several sections, calls init on the same file again and prints them, and finally runs
 * an offline licence check with the stored code and an online registration.
 */
using System;
using System.IO;
using GALDALIA.Workstaion.Config;

// GALDALIA.Workstaion.Config example: load a config file, change and reload settings of several
// sections, then ask the registration server (argument 1, default the stand-in on localhost:1851).
class Program
{
    static void Main(string[] args)
    {
        string file = Path.Combine(Path.GetTempPath(), "config-example", "config.ini");
        var config = AppConfig.Instance;
        config.init(file);
        Console.WriteLine("loaded {0}: sip2 {1}:{2}, exit password {3}", file, config.mSIP2ConfigModel.sip2Ip, config.mSIP2ConfigModel.sip2Port, config.commonConfig.exitPassword);

        config.mSIP2ConfigModel.sip2Ip = "127.0.0.1";
        config.remarkConfig.borrowRemark = "借书备注";
        config.deviceConfig.hfConfig.startBlock = 4;
        config.bcDevConfig.devName = "自助机1";
        config.ConnectionString = "Server=localhost;Database=lib";
        // A fresh AccessDoorConfig is used to set alarmTimes, and another fresh one reads it after
        // the reload.
        new AccessDoorConfig().alarmTimes = 3;

        config.init(file);
        Console.WriteLine("reloaded: sip2 {0}, remark {1}, hf start block {2}, device {3}, db {4}, door alarms {5}",
            config.mSIP2ConfigModel.sip2Ip, config.remarkConfig.borrowRemark, config.deviceConfig.hfConfig.startBlock,
            config.bcDevConfig.devName, config.ConnectionString, new AccessDoorConfig().alarmTimes);

        var common = config.commonConfig;
        common.onlineRegUrl = args.Length > 0 ? args[0] : "http://localhost:1851";
        Console.WriteLine("licence check: {0}", common.checkRegister("example", "M1", common.regitsterCode));
        string res = common.doOnlineReg(new RegModel { machineCode = "M1", programName = "example" });
        // An empty reply is printed as success; any other text is the reason given.
        Console.WriteLine("online registration: {0}", string.IsNullOrEmpty(res) ? "registered" : res);
    }
}
