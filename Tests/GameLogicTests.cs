using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using GameLogic;
using GameLogic.Framework;
using GameLogic.Talretec;
using Tools.Config.Framework;
using Xunit;

namespace Tests
{
    public class GameLogicTests
    {
        private sealed class RecordingLogic : QqLogic
        {
            public readonly List<GameDefine.EVENT_TYPE> Filtered = new List<GameDefine.EVENT_TYPE>();
            public readonly List<GameDefine.EVENT_TYPE> Worked = new List<GameDefine.EVENT_TYPE>();

            protected override bool FilterEvent(ScheduleEvent scheduleEvent)
            {
                lock (Filtered) { Filtered.Add(scheduleEvent.Type); }
                // Pk is rejected, so it appears in Filtered but never in Worked.
                return scheduleEvent.Type != GameDefine.EVENT_TYPE.Pk;
            }

            protected override void ScheduleWorking(ScheduleEvent scheduleEvent)
            {
                lock (Worked) { Worked.Add(scheduleEvent.Type); }
            }
        }

        [Fact]
        public void QqLogicRunsTheScheduleInOrderUntilClosed()
        {
            RecordingLogic logic = new RecordingLogic();
            DateTime now = DateTime.Now;
            logic.AddEvent(GameDefine.EVENT_TYPE.Build, now.AddSeconds(-3));
            logic.AddEvent(GameDefine.EVENT_TYPE.Tech, now.AddSeconds(-1), GameDefine.EVENT_PRIORITY.High);
            // High-priority events run first in due-time order: Mission at -2 s before Tech at -1
            // s. Normal ones follow: Share at -6 s, Pk at -4 s, Build at -3 s.
            logic.AddEvent(GameDefine.EVENT_TYPE.Mission, now.AddSeconds(-2), GameDefine.EVENT_PRIORITY.High);
            logic.AddEvent(GameDefine.EVENT_TYPE.Pk, now.AddSeconds(-4));
            // The two Share events added with true are expected to run only once. MailRefresh is
            // an hour away and never reaches the filter.
            logic.AddEvent(GameDefine.EVENT_TYPE.Share, now.AddSeconds(-5), true);
            logic.AddEvent(GameDefine.EVENT_TYPE.Share, now.AddSeconds(-6), true);
            logic.AddEvent(GameDefine.EVENT_TYPE.MailRefresh, now.AddHours(1));

            Assert.Equal(GameDefine.GameWorkingStatus.None, logic.GameStatus);
            logic.Start(new ConfigTalretec());
            WaitFor(() => logic.Filtered.Count == 5);
            Assert.Equal(GameDefine.GameWorkingStatus.Running, logic.GameStatus);
            // CloseThread returns only after the status has become Stopped.
            logic.CloseThread();

            Assert.Equal(GameDefine.GameWorkingStatus.Stopped, logic.GameStatus);
            Assert.Equal(new[] { GameDefine.EVENT_TYPE.Mission, GameDefine.EVENT_TYPE.Tech, GameDefine.EVENT_TYPE.Share, GameDefine.EVENT_TYPE.Build }, logic.Worked.ToArray());
            Assert.Equal(new[] { GameDefine.EVENT_TYPE.Mission, GameDefine.EVENT_TYPE.Tech, GameDefine.EVENT_TYPE.Share, GameDefine.EVENT_TYPE.Pk, GameDefine.EVENT_TYPE.Build }, logic.Filtered.ToArray());
        }

        private sealed class LoginLogic : QqLogic
        {
            private readonly bool _next;
            public string EnterServerToken;

            public LoginLogic(bool next)
            {
                _next = next;
            }

            protected override bool Prepare(ref string netToken, ref bool next)
            {
                netToken = "prepared";
                next = _next;
                return true;
            }

            protected override bool Login(string verifiedToken, ref string netToken)
            {
                return false;
            }

            protected override bool EnterServer(ref string netToken)
            {
                EnterServerToken = netToken;
                return true;
            }
        }

        /// <summary>
        /// Waits up to 150 × 100 ms = 15 s and returns silently on timeout. The caller's assertion
        /// reports the failure.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 150 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void LoginStagesFailOrAreSkippedByPrepare()
        {
            // Prepare sets next to true, so Login runs and fails. The status becomes LoginFailed
            // and EnterServer is never reached.
            LoginLogic failing = new LoginLogic(true);
            failing.Start(new ConfigTalretec());
            WaitFor(() => failing.GameStatus == GameDefine.GameWorkingStatus.LoginFailed);
            Assert.Equal(GameDefine.GameWorkingStatus.LoginFailed, failing.GameStatus);
            Assert.Null(failing.EnterServerToken);

            // With next false, Login is skipped and EnterServer receives the token set by Prepare.
            LoginLogic skipping = new LoginLogic(false);
            skipping.Start(new ConfigTalretec());
            WaitFor(() => skipping.GameStatus == GameDefine.GameWorkingStatus.Running);
            skipping.CloseThread();
            Assert.Equal("prepared", skipping.EnterServerToken);
            Assert.Equal(GameDefine.GameWorkingStatus.Stopped, skipping.GameStatus);
        }

        [Fact]
        public void StringTokenizeTables()
        {
            Assert.Equal("官城", TalretecDefine.CASTLE_TYPE[0]);
            Assert.Equal("官钱铺", TalretecDefine.CASTLE_TYPE[1]);
            // Index 0 is null, so status values are used directly as indexes.
            Assert.Equal(new[] { null, "正常", "建筑中" }, TalretecDefine.BUILDING_STATUS);
            Assert.Equal("常规官城=1", TalretecDefine.CREATE_CASTLE_TYPE[0]);
            Assert.Equal("玉泉", TalretecDefine.DUPLICATE_SOUTH_LEVEL_BROADCAST[37016]);
            // Only ";" splits here. "=" stays inside "b=c".
            Assert.Equal(new[] { "a", "b=c" }, TalretecDefine.StringTokenize("a;b=c", ";", ":"));
            Assert.Equal("重新登录", GameDefine.GAME_STATUS_NAME[(int)GameDefine.GameWorkingStatus.Relogining]);
        }

        [Fact]
        public void HeroPropertySumsItsParts()
        {
            HeroProperty property = new HeroProperty { AttackOriginal = 100, AttackIncrease = 20, AttackStar = 3, AttackDanIncrease = 4, AgilityOriginal = 50, LeadOriginal = 80, LeadIncrease = 15 };
            // Attack is 100 + 20 + 3 + 4 = 127. Lead is 80 + 15 = 95. Agility has only its
            // original part.
            Assert.Equal(127, property.Attack);
            Assert.Equal(50, property.Agility);
            Assert.Equal(95, property.Lead);
        }

        [Fact]
        public void UrlsAndUnits()
        {
            Assert.EndsWith("common/jump.php?open_id=o&app_signature=s", TalretecDefine.UrlJumpGame("o", "s"));
            Assert.EndsWith("common/tencent_shuoshuo.php?shuosh_id=9", TalretecDefine.UrlShare("9"));
            Assert.Equal(284, TalretecDefine.GetArmyGoUseFood(3, 150, 2));
            Assert.Equal(294, TalretecDefine.GetGroupResourceGiveWoodUnit(3));
            Assert.Equal(147, TalretecDefine.GetGroupResourceGiveFoodUnit(3));
            Assert.Equal(294, TalretecDefine.GetGroupResourceGiveIronUnit(3));
        }

        [Fact]
        public void TownRelationsReadFromARelationFile()
        {
            string file = Path.GetTempFileName();
            // The "#" line and the blank line are skipped. Fields may be separated by a space or a
            // tab and may carry surrounding spaces.
            File.WriteAllLines(file, new[] { "# 城镇关系", "", "1001 1002", " 2001\t2002 " });
            List<TownRelation> relations = TownRelation.Load(file);
            Assert.Equal(2, relations.Count);
            Assert.Equal(1002, relations[0].TownId2);
            Assert.Equal(2001, relations[1].TownId1);
            // Loading a file returns its relations without filling TalretecDefine.TownRelations.
            Assert.Empty(TalretecDefine.TownRelations);
        }

        [Fact]
        public void UserMemoryTimeAndShareFlags()
        {
            TalretecUserMemory memory = new TalretecUserMemory { TimeDiffSeconds = -3600, GameSeconds = 200000 };
            // TimeDiffSeconds of -3600 moves 12:30 to 11:30. A second count of 4600 becomes 4600 -
            // 3600 = 1000 s after the epoch, which is 00:16:40.
            Assert.Equal(new DateTime(2014, 5, 25, 11, 30, 0), memory.GetLocalDateTime(new DateTime(2014, 5, 25, 12, 30, 0)));
            Assert.Equal(new DateTime(1970, 1, 1, 0, 16, 40), memory.GetLocalDateTime(4600));
            // 200000 s holds two whole 86400 s days.
            Assert.Equal(2, memory.GameDay);

            // Share index n tests bit n - 1. A mask of 5 (binary 101) enables shares 1 and 3 but
            // not 2, and 1 << 30 marks award 31.
            ShareInfo share = new ShareInfo { ShareEnableVector = 5, ShareAwardVector = 1 << 30 };
            Assert.True(share.IsShareEnabled(1));
            Assert.False(share.IsShareEnabled(2));
            Assert.True(share.IsShareEnabled(3));
            Assert.True(share.IsShareAwardGet(31));
            Assert.False(share.IsShareFinished(1));
        }

        [Fact]
        public void StaticMemoryDefaultsAndServerAddress()
        {
            Assert.Equal("http://2130706433", StaticMemory.UrlWeb);
            Assert.Equal(StaticMemory.UrlWeb, StaticMemory.UrlWeb2);
            Assert.Equal("http://2130706433/war3/help_s", StaticMemory.UrlHelp2);
            Assert.Equal("", StaticMemory.UrlSell4);
            Assert.Empty(StaticMemory.GroupLeadTable);
            Assert.Equal("GameLogic", StaticMemory.ApplicationInfo.Name);
            Assert.Equal(new Version(1, 0, 0, 0), StaticMemory.ApplicationInfo.Version);
            Assert.Equal("游戏引擎、游戏表与游戏状态", StaticMemory.ApplicationInfo.Description);

            Assert.Equal("127.0.0.1:6112", new TalretecServerRetrieve().Address);
        }
    }
}
