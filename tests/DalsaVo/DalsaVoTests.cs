/*
 * Tests for the DalsaVo library run each helper on fixed inputs and compare the results: folder
 * paths, start-up registration and shortcuts, hashing and config encryption, device byte and time
 * codecs, enum and colour helpers, INI files, logging, events, collections, serialization and a
 * JSON post. The logger test changes the static FileLogger.specialFolder and clears it in a
 * finally block. The event test goes through the shared EventAggregator.Instance. The HTTP test
 * starts a local listener on a random port and a thread that answers exactly one request while the
 * client call waits for the reply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using DalsaVo;
using DalsaVo.Collects;
using DalsaVo.Events;
using DalsaVo.Log;
using DalsaVo.Network;
using DalsaVo.Serializ;
using Xunit;

namespace Tests.DalsaVoTests
{
    public class FolderTests
    {
        [Fact]
        public void EachFolderIsCreatedOnFirstRead()
        {
            // The folder is deleted first, so reading BackupPath has to recreate it; the asserts
            // show that the getter both returns the combined path and makes the directory exist.
            string folder = Path.Combine(ApplicationFilePath.excutePath, "Backup");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Assert.Equal(folder, ApplicationFilePath.BackupPath);
            Assert.True(Directory.Exists(folder));
            // configPath and defaultSkin are only read here, so their folders must exist as soon
            // as their getters run.
            Assert.True(Directory.Exists(ApplicationFilePath.configPath));
            Assert.True(Directory.Exists(ApplicationFilePath.defaultSkin));
        }
    }

    public class AutoStartTests
    {
        [Fact]
        public void RegistryRunValueIsSetAndRemoved()
        {
            // The Run value is named after the entry assembly, which a test host lacks: the
            // example program makes the calls.
            var start = new System.Diagnostics.ProcessStartInfo("mono", "DalsaVoExample.exe")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            using (var process = System.Diagnostics.Process.Start(start))
            {
                // ReadToEnd comes before WaitForExit so the child can't block on a full output
                // pipe while the test waits for it to exit.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Each line is matched verbatim: after adding, both printed values are True, and
                // after removing, the second one turns False.
                Assert.Contains("start at boot: True True", output);
                Assert.Contains("start at boot removed: True False", output);
            }
        }

        [Fact]
        public void ShortcutFileHoldsTargetAndItsFolder()
        {
            // The folder is a fresh GUID path that doesn't exist yet, so a successful call must
            // have created it before writing app.lnk.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Assert.True(ApplicationInfo.CreateShortcut(dir, "app", "/opt/app/app.exe", "desc"));
            string text = File.ReadAllText(Path.Combine(dir, "app.lnk"));
            Assert.Contains("TargetPath=/opt/app/app.exe", text);
            // WorkingDirectory is expected to be the target's parent folder, /opt/app, taken from
            // the target path.
            Assert.Contains("WorkingDirectory=/opt/app", text);
            Assert.Contains("IconLocation=/opt/app/app.exe", text);
        }

        [Fact]
        public void ShortcutFailureIsReportedAsFalse()
        {
            // GetTempFileName creates a real file, so its path can't serve as a folder; the call
            // must report false rather than throw.
            string file = Path.GetTempFileName();
            Assert.False(ApplicationInfo.CreateShortcut(file, "app", "/opt/app/app.exe"));
        }
    }

    public class EncodeTests
    {
        [Fact]
        public void Md5AndBase64()
        {
            // The expected hash is the well-known MD5 of "abc" in upper-case hex; AQID is the
            // Base64 of bytes 1, 2, 3.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", EncodeAndDecode.createMD5("abc"));
            Assert.Equal("AQID", EncodeAndDecode.uuencode(new byte[] { 1, 2, 3 }));
            Assert.Equal(new byte[] { 1, 2, 3 }, EncodeAndDecode.uudecode("AQID"));
        }

        [Fact]
        public void ConfigValuesRoundTripEncrypted()
        {
            // The input mixes ASCII and Chinese text, so the round trip must keep non-ASCII
            // characters.
            string secret = EncodeAndDecode.ConfigEncrypt("Server=db;密码=x");
            // The result must be valid Base64, and its decoded bytes read as UTF-8 must not
            // contain the plain text.
            Assert.DoesNotContain("Server", Encoding.UTF8.GetString(Convert.FromBase64String(secret)));
            Assert.Equal("Server=db;密码=x", EncodeAndDecode.ConfigDecrypt(secret));
            // Whitespace-only input encrypts to an empty string, and an empty string decrypts to
            // empty.
            Assert.Equal("", EncodeAndDecode.ConfigEncrypt(" "));
            Assert.Equal("", EncodeAndDecode.ConfigDecrypt(""));
        }

        [Fact]
        public void DamagedCipherTextDecryptsToNothing()
        {
            var sc = new SecurityCode();
            // Three arbitrary bytes are damaged input; the test expects an empty result instead of
            // an exception.
            Assert.Empty(sc.Decrypt(new byte[] { 1, 2, 3 }, 0, 3));
        }

        [Fact]
        public void LicenceCodeThatDoesNotDecodeIsEmpty()
        {
            // Empty text, text that isn't Base64 and Base64 of sixteen zero bytes each give an
            // empty string, so callers can check the result without catching exceptions.
            Assert.Equal("", PCSystem.DeTextToString("", "salt", "M1"));
            Assert.Equal("", PCSystem.DeTextToString("not base64!", "salt", "M1"));
            Assert.Equal("", PCSystem.DeTextToString(Convert.ToBase64String(new byte[16]), "salt", "M1"));
            // Machine codes compare without regard to case or a trailing space, and an empty code
            // doesn't match a non-empty one.
            Assert.True(PCSystem.SameMachineCode("abc", "ABC "));
            Assert.False(PCSystem.SameMachineCode("abc", ""));
            // At least one of the two machine fields must be non-empty on the test host.
            Assert.NotEqual("", PCSystem.machine1 + PCSystem.machine3);
        }
    }

    public class DeviceBytesTests
    {
        [Fact]
        public void Crc16UsesOnlyTheGivenRange()
        {
            // 0xA001 is the bit-reversed form of the CRC-16 polynomial 0x8005.
            var frame = new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 };
            Assert.Equal(new byte[] { 0x0A, 0x84 }, CommonHandler.CRC16(frame, 0, 6, 0xA001));
            // The same six bytes sit between two padding bytes from offset 1, and the result must
            // match, so only the given range is used.
            var padded = new byte[] { 0xFF, 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0xEE };
            Assert.Equal(new byte[] { 0x0A, 0x84 }, CommonHandler.CRC16(padded, 1, 6, 0xA001));
        }

        [Fact]
        public void CardIds()
        {
            // Four bytes are read big-endian, so 1, 2, 3, 4 become 0x01020304; all 0xFF bytes give
            // 0 instead of 4294967295.
            Assert.Equal(0x01020304u, CommonHandler.ByteArrayToUIntTo(new byte[] { 1, 2, 3, 4 }, 0));
            Assert.Equal(0u, CommonHandler.ByteArrayToUIntTo(new byte[] { 255, 255, 255, 255 }, 0));
            // Five bytes are read big-endian: 1,0,0,0,2 is 1 × 2^32 + 2 = 4294967298. All 0xFF
            // gives 0, but one zero byte among them gives a real value.
            Assert.Equal(4294967298L, CommonHandler.ByteArrayTo5CardId(new byte[] { 1, 0, 0, 0, 2 }, 0));
            Assert.Equal(0L, CommonHandler.ByteArrayTo5CardId(new byte[] { 255, 255, 255, 255, 255 }, 0));
            Assert.NotEqual(0L, CommonHandler.ByteArrayTo5CardId(new byte[] { 255, 0, 255, 255, 255 }, 0));
            // 0x80 in the second byte adds 2^31 with no sign extension, so 2^32 + 2^31 =
            // 6442450944; 00 FE DC BA 98 gives 0xFEDCBA98 = 4275878552.
            Assert.Equal(6442450944L, CommonHandler.ByteArrayTo5CardId(new byte[] { 1, 0x80, 0, 0, 0 }, 0));
            Assert.Equal(4275878552L, CommonHandler.ByteArrayTo5CardId(new byte[] { 0, 0xFE, 0xDC, 0xBA, 0x98 }, 0));
        }

        [Fact]
        public void BcdAndHexTimes()
        {
            var time = new DateTime(2013, 1, 20, 15, 30, 59);
            var bytes = new byte[6];
            // Each field is written as two BCD digits, with only the year's last two: 2013-01-20
            // 15:30:59 becomes 13 01 20 15 30 59.
            CommonHandler.setDateTime(time, bytes);
            Assert.Equal(new byte[] { 0x13, 0x01, 0x20, 0x15, 0x30, 0x59 }, bytes);
            Assert.Equal(time, CommonHandler.readDateTime(bytes));
            Assert.Equal(time, DateHandler.BCDBytesToTime6(bytes, 0));
            // The seven-byte form puts the century first, so 2013 is 0x20 0x13.
            Assert.Equal(time, DateHandler.BCDBytesToTime7(new byte[] { 0x20, 0x13, 0x01, 0x20, 0x15, 0x30, 0x59 }, 0));
            // DateTimeTolong and longXToDateTime must round-trip the time to the second.
            Assert.Equal(time, CommonHandler.longXToDateTime(CommonHandler.DateTimeTolong(time)));
        }
    }

    public class HelperTests
    {
        enum Sample
        {
            [System.ComponentModel.Description("甲")]
            A,
            B
        }

        [Fact]
        public void ColoursEnumsAndTexts()
        {
            // A colour becomes six upper-case hex digits, RRGGBB, each pair zero-padded: green 8
            // gives 08.
            Assert.Equal("FF0800", DalsaVo.ColorConverter.colorToString(Color.FromArgb(255, 8, 0)));
            // A short string such as "12" comes back as white.
            Assert.Equal(Color.White.ToArgb(), DalsaVo.ColorConverter.stringToColor("12").ToArgb());
            // GetName reads the Description attribute and gives an empty string for a member
            // without one; GetValue goes the other way and throws a plain Exception for an unknown
            // text.
            Assert.Equal("甲", EnumToString.GetName(Sample.A));
            Assert.Equal("", EnumToString.GetName(Sample.B));
            Assert.Equal(Sample.A, EnumToString.GetValue(typeof(Sample), "甲"));
            Assert.Throws<Exception>(() => EnumToString.GetValue(typeof(Sample), "乙"));
            // The list holds both members, including B, which has no description.
            Assert.Equal(2, EnumToString.GetEnumList<Sample>().Count);
            Assert.True(CommonHandler.checkLetterLength("abcd", 3));
            Assert.False(string.IsNullOrEmpty(CommonHandler.getSoftVersion()));
        }
    }

    public class IniAndLogTests
    {
        [Fact]
        public void IniFileKeepsKeysAndReadsDefaults()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "a.ini");
            // Neither the file nor its GUID folder exists yet, so the read returns the given
            // default 7, and the first write has to create both.
            Assert.Equal(7, IniFileHelper.GetInt("common", "x", 7, file));
            IniFileHelper.WriteString("Common", "sip2Code", " 中文 ", file);
            IniFileHelper.WriteInt("Common", "RenewEnable", 1, file);
            IniFileHelper.WriteString("other", "/opt/app/bin", "1", file);
            IniFileHelper.WriteBool("Common", "flag", true, file);
            // Writing SIP2CODE under common replaces the earlier sip2Code under Common instead of
            // adding a second key, as the next read shows, so sections and keys ignore case.
            IniFileHelper.WriteString("common", "SIP2CODE", "新", file);
            Assert.Equal("新", IniFileHelper.GetString("common", "sip2code", "", file));
            // RenewEnable was written as the integer 1 and reads back as true.
            Assert.True(IniFileHelper.GetBool("COMMON", "renewenable", false, file));
            Assert.True(IniFileHelper.GetBool("common", "flag", false, file));
            // A key that contains slashes is stored and read like any other key.
            Assert.Equal(1, IniFileHelper.GetInt("other", "/opt/app/bin", 0, file));
            Assert.Equal("d", IniFileHelper.GetString("none", "x", "d", file));
            // The stored value 新 isn't a number, so GetInt returns the given default 3.
            Assert.Equal(3, IniFileHelper.GetInt("common", "sip2code", 3, file));
            // A 5000-character value must come back whole, and the key written before it must
            // still read correctly.
            string longText = new string('x', 5000);
            IniFileHelper.WriteString("other", "long", longText, file);
            Assert.Equal(longText, IniFileHelper.GetString("other", "long", "", file));
            Assert.Equal("新", IniFileHelper.GetString("common", "sip2code", "", file));
        }

        [Fact]
        public void LoggerWritesToTheSpecialFolderAndNeverThrows()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // specialFolder is static, so it redirects where Logger writes until the finally block
            // clears it.
            FileLogger.specialFolder = folder;
            try
            {
                Logger.Exception("导出", new InvalidOperationException("boom"));
                Logger.Info("hello");
                // Both messages must land in the first file found in the fresh folder.
                string text = File.ReadAllText(Directory.GetFiles(folder)[0]);
                Assert.Contains("导出", text);
                Assert.Contains("boom", text);
                Assert.Contains("hello", text);
                // A folder under /proc can't be created; logging there must not throw, which is
                // the only check this call makes.
                FileLogger.specialFolder = "/proc/none/x";
                Logger.Exception(new Exception("lost"));
            }
            finally
            {
                // Clearing the folder stops later tests from writing into this temporary folder.
                FileLogger.specialFolder = null;
            }
        }
    }

    public class BuildingBlockTests
    {
        class Ping : CompositeEvent<string> { }

        [Fact]
        public void EventsReachSubscribersUntilUnsubscribed()
        {
            var got = new List<string>();
            // GetEvent returns one shared instance per event type, so every call below reaches the
            // same Ping.
            Assert.Same(EventAggregator.Instance.GetEvent<Ping>(), EventAggregator.Instance.GetEvent<Ping>());
            Action<string> handler = got.Add;
            EventAggregator.Instance.GetEvent<Ping>().Subscribe(handler);
            EventAggregator.Instance.GetEvent<Ping>().Publish("a");
            // A fresh got.Add delegate is passed, not handler; delegates with the same target and
            // method compare equal, so the test expects this call to remove the subscription.
            EventAggregator.Instance.GetEvent<Ping>().Unsubscribe(got.Add);
            EventAggregator.Instance.GetEvent<Ping>().Publish("b");
            Assert.Equal(new[] { "a" }, got);
        }

        [Fact]
        public void ElremexListReportsAddsAndRemoves()
        {
            var log = new List<string>();
            var list = new ElremexList<string>();
            // ChangeAction gets true with each added item and false with each removed one.
            list.ChangeAction = (add, item) => log.Add((add ? "+" : "-") + item);
            list.Add("a");
            list.Insert(0, "b");
            list.Remove("a");
            // Clear reports the one item still present, b, as removed.
            list.Clear();
            Assert.Equal(new[] { "+a", "+b", "-a", "-b" }, log);
        }

        [Fact]
        public void BindingCollectionCastsBackToTheList()
        {
            IList<int> data = new List<int> { 1, 2 };
            object source = new BindingCollection<int>(data);
            // The wrapper casts back to IList<int>, and its items match the list it wraps.
            Assert.Equal(data, (IList<int>)source);
        }

        [Fact]
        public void SerializedObjectsComeBackAndBadFilesThrow()
        {
            string file = Path.GetTempFileName();
            // A Font inside a dictionary checks that nested framework types survive the round
            // trip.
            SerializObject.Serialize(file, new Dictionary<string, Font> { { "a", new Font(FontFamily.GenericSansSerif, 9) } });
            Assert.Equal(9, SerializObject.DeSerialize<Dictionary<string, Font>>(file)["a"].Size);
            // Plain text makes the file unreadable, and DeSerialize must throw instead of
            // returning a default.
            File.WriteAllText(file, "bad");
            Assert.ThrowsAny<Exception>(() => SerializObject.DeSerialize<Dictionary<string, Font>>(file));
        }

        [Fact]
        public void PostJsonReturnsTheReplyOrEmpty()
        {
            var listener = new HttpListener();
            // A random port between 20000 and 39999 lowers the chance of clashing with another
            // listener on the host.
            int port = new Random().Next(20000, 40000);
            listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
            listener.Start();
            // The server thread answers exactly one request by echoing its body after "got " and
            // then closing the response.
            var thread = new Thread(() =>
            {
                var ctx = listener.GetContext();
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                var reply = Encoding.UTF8.GetBytes("got " + body);
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });
            thread.Start();
            Assert.Equal("got {\"a\":1}", HttpService.PostJson("{\"a\":1}", string.Format("http://localhost:{0}/x", port), false, 5));
            // Join waits for the handler thread to finish before the listener stops.
            thread.Join();
            listener.Stop();
            // After Stop nothing listens on the port, so the post fails and the test expects an
            // empty string rather than an exception.
            Assert.Equal("", HttpService.PostJson("{}", string.Format("http://localhost:{0}/x", port), false, 2));
        }
    }
}
