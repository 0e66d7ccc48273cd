/*
 * xUnit tests of the process-wide AppConfig. Most tests point it at a new INI file in a fresh temp
 * folder, change settings, and call init again to see what was stored. They cover defaults, the
 * config and log folders, storage for each section, encrypted secrets, a serial-port probe, and
 * offline and online licence checks. The online checks run against the local refusing server that
 * the static field starts on port 1851.
 */
using System;
using System.IO;
using DalsaVo;
using DalsaVo.Log;
using GALDALIA.Workstaion.Config;
using Xunit;

namespace Tests.ConfigTests
{
    public class WorkstationConfigTests
    {
        /// <summary>
        /// A static field initializer is only sure to have run by the field's first use, so the
        /// online test reads server before calling out.
        /// </summary>
        static readonly System.Net.HttpListener server = RegServer.Program.Start("1851");

        static string newFile()
        {
            // A new GUID folder for each call keeps every test's file apart from the others.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "config.ini");
        }

        [Fact]
        public void LoadsAStoredFile()
        {
            string file = newFile();
            IniFileHelper.WriteString("SIP2", "ip", "10.1.1.1", file);
            IniFileHelper.WriteString("Common", "exitPassword", "999", file);
            AppConfig.Instance.init(file);
            Assert.Equal(file, AppConfig.Instance.configFileName);
            Assert.Equal("10.1.1.1", AppConfig.Instance.mSIP2ConfigModel.sip2Ip);
            Assert.Equal("999", AppConfig.Instance.commonConfig.exitPassword);
            // sip2Port was never written, so 2000 is the default value that init supplies.
            Assert.Equal(2000, AppConfig.Instance.mSIP2ConfigModel.sip2Port);
            Assert.NotNull(AppConfig.Instance.deviceConfig.wirelessHFConfig);
        }

        [Fact]
        public void ConfigFolderBesideTheProgram()
        {
            try
            {
                AppConfig.Instance.configInProgram = true;
                AppConfig.Instance.initConfig("example.ini");
                Assert.Equal(Path.Combine(ApplicationFilePath.excutePath, "config", "example.ini"), AppConfig.Instance.configFileName);
                Assert.Equal(Path.Combine(ApplicationFilePath.excutePath, "Log"), FileLogger.specialFolder);
                AppConfig.Instance.configInProgram = false;
                AppConfig.Instance.initConfig("example.ini");
                Assert.Equal(Path.Combine(ApplicationFilePath.configPath, "example.ini"), AppConfig.Instance.configFileName);
            }
            finally
            {
                // Restores both process-wide settings even when an assertion fails, so later tests
                // use the normal config folder and log folder.
                AppConfig.Instance.configInProgram = false;
                FileLogger.specialFolder = null;
            }
        }

        [Fact]
        public void EverySectionIsStoredAtOnce()
        {
            string file = newFile();
            AppConfig.Instance.init(file);
            var c = AppConfig.Instance;
            c.mSIP2ConfigModel.sip2Ip = "10.0.0.2";
            c.remarkConfig.borrowRemark = "借书";
            c.commonConfig.exitPassword = "4321";
            c.deviceConfig.reRead = true;
            c.deviceConfig.hfConfig.startBlock = 5;
            c.deviceConfig.epcConfig.Power = "27";
            c.deviceConfig.m1Config.comPort = "COM7";
            c.deviceConfig.printConfig.logoPath = "logo.png";
            c.deviceConfig.rmbConfig.waitingSecond = 45;
            c.deviceConfig.comConfig.baudRate = 19200;
            c.deviceConfig.oneCardConfig.uploadAddress = "http://localhost/up";
            c.deviceConfig.accessControllerConfig.port = 6000;
            c.deviceConfig.wirelessHFConfig.ipPort = 7000;
            c.bcDevConfig.devName = "一号机";
            new AccessDoorConfig().ip = "127.0.0.9";
            new AccessDoorConfig("door2").port = 8100;

            // Nothing is saved explicitly between the assignments and this reload, so each setter
            // must have written to the file itself.
            c.init(file);
            Assert.Equal("10.0.0.2", c.mSIP2ConfigModel.sip2Ip);
            Assert.Equal("借书", c.remarkConfig.borrowRemark);
            Assert.Equal("4321", c.commonConfig.exitPassword);
            Assert.True(c.deviceConfig.reRead);
            Assert.Equal(5, c.deviceConfig.hfConfig.startBlock);
            Assert.Equal("27", c.deviceConfig.epcConfig.Power);
            Assert.Equal("COM7", c.deviceConfig.m1Config.comPort);
            Assert.Equal("logo.png", c.deviceConfig.printConfig.logoPath);
            Assert.Equal(45, c.deviceConfig.rmbConfig.waitingSecond);
            Assert.Equal(19200, c.deviceConfig.comConfig.baudRate);
            Assert.Equal("http://localhost/up", c.deviceConfig.oneCardConfig.uploadAddress);
            Assert.Equal(6000, c.deviceConfig.accessControllerConfig.port);
            Assert.Equal(7000, c.deviceConfig.wirelessHFConfig.ipPort);
            Assert.Equal("一号机", c.bcDevConfig.devName);
            Assert.Equal("127.0.0.9", new AccessDoorConfig().ip);
            Assert.Equal(8100, new AccessDoorConfig("door2").port);
            // door3 was never written and reads back the default port 8000.
            Assert.Equal(8000, new AccessDoorConfig("door3").port);
        }

        [Fact]
        public void SecretsAreStoredEncrypted()
        {
            string file = newFile();
            AppConfig.Instance.init(file);
            AppConfig.Instance.ConnectionString = "Server=db;Password=secret";
            AppConfig.Instance.mSIP2ConfigModel.endString = "\r\n";
            AppConfig.Instance.commonConfig.registeDate = new DateTime(2026, 12, 1, 15, 0, 0);
            AppConfig.Instance.commonConfig.onlineRegId = 42;
            // Reads the raw file to check that neither the password nor the date appears in plain
            // form.
            string text = File.ReadAllText(file);
            Assert.DoesNotContain("secret", text);
            Assert.DoesNotContain("20261201", text);

            AppConfig.Instance.init(file);
            Assert.Equal("Server=db;Password=secret", AppConfig.Instance.ConnectionString);
            Assert.Equal("\r\n", AppConfig.Instance.mSIP2ConfigModel.endString);
            // Only the date survives: 15:00 on that day comes back as midnight.
            Assert.Equal(new DateTime(2026, 12, 1), AppConfig.Instance.commonConfig.registeDate);
            Assert.Equal(42, AppConfig.Instance.commonConfig.onlineRegId);
        }

        [Fact]
        public void SerialPortTestFailsForAMissingPort()
        {
            AppConfig.Instance.init(newFile());
            AppConfig.Instance.deviceConfig.comConfig.comPort = "/dev/ttyNONE9";
            // A port that does not exist makes testing return false rather than throw.
            Assert.False(AppConfig.Instance.deviceConfig.comConfig.testing());
        }

        [Fact]
        public void OfflineLicenceCheckRefusesWhatItCannotDecode()
        {
            AppConfig.Instance.init(newFile());
            var common = AppConfig.Instance.commonConfig;
            Assert.Equal("注册码及机器码不可为空", common.register("salt", "M1", ""));
            Assert.Equal("错误的注册码", common.register("salt", "M1", "QUJDREVGR0g="));
            // Before any registration date is stored, this code gets "please register first"; once
            // registeDate is set, the same code is reported as a wrong registration code.
            Assert.Equal("请先注册", common.checkRegister("salt", "M1", "QUJDREVGR0g="));
            string extra;
            Assert.Equal("请先注册", common.checkRegister("salt", "M1", "QUJDREVGR0g=", out extra));
            common.registeDate = DateTime.Now;
            Assert.Equal("错误的注册码", common.checkRegister("salt", "M1", "QUJDREVGR0g="));
            Assert.Equal("错误的注册码", common.checkRegister("salt", "M1", "QUJDREVGR0g=", out extra));
            Assert.False(common.onlineAlreadyReged("salt", "M1"));

            // Made-up codes stay refused, even with a registration date in the future.
            common.registeDate = DateTime.Now.AddDays(30);
            // A fixed seed makes the 4000 random 16-byte codes the same on every run; an empty
            // reply would mean a code was accepted.
            var random = new Random(7);
            for (int i = 0; i < 4000; i++)
            {
                var code = new byte[16];
                random.NextBytes(code);
                Assert.NotEqual("", common.checkRegister("salt", "M1", Convert.ToBase64String(code)));
            }
        }

        [Fact]
        public void OnlineLicenceCallsAreRefusedByTheServer()
        {
            Assert.True(server.IsListening);
            AppConfig.Instance.init(newFile());
            var common = AppConfig.Instance.commonConfig;
            common.onlineRegUrl = "http://localhost:1851";
            // These three calls return the message from the server's fail reply.
            Assert.Equal("注册服务器拒绝了请求", common.doOnlineReg(new RegModel { machineCode = "M1" }));
            Assert.Equal("注册服务器拒绝了请求", common.doImportReg(new RegModel { machineCode = "M1" }));
            Assert.Equal("注册服务器拒绝了请求", common.doExport());
            // A reply with state 0 gives null from getRegInfo and false from updateRegInfo, and no
            // registration is recorded.
            Assert.Null(common.getRegInfo());
            Assert.False(common.updateRegInfo(new RegModel()));
            Assert.False(common.onlineReged);
            Assert.Equal("", common.regitsterCode);
        }

        [Fact]
        public void OnlineLicenceCallsWithoutAServer()
        {
            AppConfig.Instance.init(newFile());
            // Nothing listens on port 1, so the calls return the connection-failure message
            // instead of throwing.
            AppConfig.Instance.commonConfig.onlineRegUrl = "http://localhost:1";
            Assert.Equal("与注册服务器连接失败", AppConfig.Instance.commonConfig.doOnlineReg(new RegModel()));
            Assert.Equal("与注册服务器连接失败", AppConfig.Instance.commonConfig.doExport());
        }
    }
}
