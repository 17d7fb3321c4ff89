using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using Tools.Common;
using Tools.Config;
using Tools.Config.Framework;
using Tools.Log;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The inputs are fixed values, so every expected number below can be worked out by hand from
    /// the code under test.
    /// </summary>
    public class ToolsTests
    {
        [Fact]
        public void ConfigTalretecSavedAndReadBack()
        {
            DateTime arrive = new DateTime(2014, 5, 1, 8, 30, 0);
            ConfigTalretec config = new ConfigTalretec
            {
                Pk = new Pk { IsPk = true, PkHeroList = new[] { new CfHero { Id = 7, Type = 2, Name = "关羽" } } },
                Action = new Tools.Config.Action { IsFlower = true, FlowerUsers = "a,b", SnackAwardNum = 3 },
                HeroGo = new HeroGo { HeroGoList = new[] { new CfHeroGo { TownGoId = 12, TimeArrive = arrive, HeroList = new[] { new CfHero { Id = 9 } } } } },
            };
            // GetTempFileName creates an empty file, and Save truncates and overwrites it.
            string file = Path.GetTempFileName();
            ConfigManagerBase.Save(config, file);
            ConfigTalretec read = ConfigManagerBase.Load<ConfigTalretec>(file);

            Assert.Equal("关羽", read.Pk.PkHeroList[0].Name);
            Assert.Equal(2, read.Pk.PkHeroList[0].Type);
            Assert.Equal("a,b", read.Action.FlowerUsers);
            Assert.Equal(3, read.Action.SnackAwardNum);
            Assert.Equal(arrive, read.HeroGo.HeroGoList[0].TimeArrive);
            Assert.Equal(9, read.HeroGo.HeroGoList[0].HeroList[0].Id);
            // Buildings was never set, so no element is written for it and it reads back null.
            Assert.Null(read.Buildings);
        }

        [Fact]
        public void LogLinesReachHandlerAndFilesUntilShutdown()
        {
            // A fresh directory per run, so the files hold only lines from this test.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            Log log = new Log(Path.Combine(dir, "error.log"), Path.Combine(dir, "debug.log"));
            List<string> shown = new List<string>();
            Color shownColor = Color.Empty;
            // The handler raises OnShowLog on its own schedule, so the test waits for the first
            // line before changing any flags.
            ManualResetEvent firstShown = new ManualResetEvent(false);
            log.LoggerEventHandler.OnShowLog += (line, color) => { shown.Add(line); shownColor = color; firstShown.Set(); };
            log.IsOutputToFile = true;

            // Logged while IsShowDebugLine is still false, so it must stay out of the debug file.
            log.Trace("hidden debug");
            log.AddLine("first", "Castle", Define.ComponentType.Politic, Define.ErrorType.Error);
            Assert.True(firstShown.WaitOne(5000));
            log.IsShowDebugLine = true;
            Assert.True(log.IsTraceEnabled);
            log.Trace("shown debug");
            log.Shutdown();
            // Added after Shutdown. The sleep gives any late delivery time to show up, and the
            // assertions below expect none.
            log.AddLine("after", Define.ComponentType.User);
            Thread.Sleep(200);

            // Trace lines are not raised through OnShowLog, so only "first" is shown.
            Assert.Single(shown);
            Assert.Contains("Castle: first", shown[0]);
            Assert.Equal(Color.Red, shownColor);
            // The error file holds exactly the shown line.
            Assert.Equal(new[] { shown[0] }, File.ReadAllLines(log.Filename));
            string debug = File.ReadAllText(log.DebugFilename);
            Assert.Contains("shown debug", debug);
            Assert.DoesNotContain("hidden debug", debug);
        }

        [Fact]
        public void PasswordDecryptsOnlyWithItsSalt()
        {
            string secret = Crypt.EncryptPassword("中国", "salt", "uuid");
            // The UTF-8 form of "中国" is 6 bytes, padded to one 8-byte DES block, which prints as
            // 16 hex digits.
            Assert.Matches("^[0-9A-F]{16}$", secret);
            Assert.Equal("中国", Crypt.DecryptPassword(secret, "salt", "uuid"));
            // With another salt the key differs and the padding check fails here, so an exception
            // is expected rather than wrong text.
            Assert.Throws<System.Security.Cryptography.CryptographicException>(() => Crypt.DecryptPassword(secret, "other", "uuid"));
        }

        [Fact]
        public void RsaVerifyChecksTheSignature()
        {
            string cert = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "cert.cer");
            byte[] signature = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "signature.bin"));
            string message = null;
            Assert.True(Crypt.RSAVerify(Encoding.ASCII.GetBytes("signed text"), cert, signature, ref message));

            // Reset so the check below sees the message set by this call.
            message = null;
            // One extra byte changes the SHA1 digest, so the same signature no longer matches.
            Assert.False(Crypt.RSAVerify(Encoding.ASCII.GetBytes("signed text!"), cert, signature, ref message));
            Assert.False(string.IsNullOrEmpty(message));
        }

        [Fact]
        public void AmfIntegersOfOneToFourBytes()
        {
            Assert.Equal(0x7F, AmfOperater.AmfBytes2int(new byte[] { 0x7F }));
            // 0x81 carries 1 with the continue bit set, and 1 << 7 gives 0x80.
            Assert.Equal(0x80, AmfOperater.AmfBytes2int(new byte[] { 0x81, 0x00 }));
            Assert.Equal(0x4000, AmfOperater.AmfBytes2int(new byte[] { 0x81, 0x80, 0x00 }));
            // The fourth byte adds all 8 bits: 0x3F, 0x7F, 0x7F then 0xFF give 0x0FFFFFFF with bit
            // 28 clear, so it stays positive.
            Assert.Equal(0x0FFFFFFF, AmfOperater.AmfBytes2int(new byte[] { 0xBF, 0xFF, 0xFF, 0xFF }));
            // Here bit 28 is set, so sign extension yields -1.
            Assert.Equal(-1, AmfOperater.AmfBytes2int(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }));
            Assert.Equal(5, AmfOperater.AmfBytes2AmfStringInt(new byte[] { 0x06, 0x05 }));
        }

        [Fact]
        public void BytesAndTextInGb2312AndUtf8()
        {
            byte[] gb = ByteOperater.String2Byte("中国", "gb2312");
            Assert.Equal(new byte[] { 0xD6, 0xD0, 0xB9, 0xFA }, gb);
            // Each character takes two bytes in this encoding, so offset 2 starts the second one.
            Assert.Equal("国", ByteOperater.Byte2string(gb, 2));
            byte[] utf8 = ByteOperater.String2Byte("a中");
            // "a" takes one byte in UTF-8 and "中" takes three.
            Assert.Equal(4, utf8.Length);
            Assert.Equal("中", ByteOperater.Byte2string(utf8, 1, 3));
        }

        [Fact]
        public void TimeHelpersOnFixedDates()
        {
            DateTime time = new DateTime(2014, 5, 25, 12, 30, 15);
            // Neither this date nor the epoch has a Kind, so no time-zone offset enters the
            // result.
            Assert.Equal(1401021015, Common.GetSecondTimestamp(time));
            Assert.Equal(1401021015000L, Common.GetTimestamp(time));
            Assert.Equal(time, Common.Timestamp2DateTime(Common.GetSecondTimestamp(time)));
            Assert.Equal(1401021015 / 3600, Common.GetHourTimestamp(time));
            Assert.Equal(new DateTime(2014, 5, 26, 6, 0, 0), Common.GetNextDayHourTime(6, time));
            Assert.Equal(new DateTime(2014, 5, 26), Common.GetNextDayZero(time));
            // 12:30:15 is 3615 s after 11:30 and 1785 s before 13:00.
            Assert.Equal(3615, Common.PositionOfTodayDuration(time, 11, 30));
            Assert.Equal(-1785, Common.PositionOfTodayDuration(time, 13, 0));
        }
    }
}
