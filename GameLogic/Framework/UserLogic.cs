using System;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using Tools;
using Tools.Log;
using Tools.Config.Framework;
using Tools.WebOperater;
using Tools.TCPClient.Framework;

namespace GameLogic.Framework
{
    public partial class UserLogic
    {
        #region 全局成员

        private Log _log;
        public Log Log { get { return _log; } }
        private ConfigGame _configGame;
        private Thread _gameThread = null;
        private Thread _scheduleThread = null;
        /// <summary>
        /// A Permission object is created for every instance, so IsVerified can be read before any
        /// check and returns false.
        /// </summary>
        protected Permission _permission = new Permission();
        protected bool _gameThreadWorking = false;
        private bool _gameScheduleStart = false;
        protected Thread _chatThread = null;
        protected bool _chatThreadWorking = false;
        protected UserMemory _userMemory;
        #endregion


        #region 公共成员
        public GameDefine.GameWorkingStatus GameStatus { get { return _gameStatus; } set { _gameStatus = value; } }
        #endregion


        #region 网络通讯
        private WebClient _webClient = new WebClient();
        public ConfigGame ConfigGame { get { return _configGame; } }
        public UserMemory UserMemory { get { return _userMemory; } }
        public bool IsVerified { get { return _permission.IsVerified; } }

        protected WebClient WebClient { get { return _webClient; } }
        protected TcpConnClient TcpClient { get; set; }
        #endregion

        #region 游戏日程

        /// <summary>
        /// Status starts at None until a run sets it.
        /// </summary>
        protected GameDefine.GameWorkingStatus _gameStatus = GameDefine.GameWorkingStatus.None;
        private List<ScheduleEvent> _gameScheduleEvents = new List<ScheduleEvent>();
        public bool GameScheduleStart { get { return _gameScheduleStart; } set { _gameScheduleStart = value; } }

        protected List<WaitStatus> _waitStatusList = new List<WaitStatus>();

        protected bool _isReverify = true;
        protected bool _isLastRunning = false;
        public bool IsLastRunning { get { return _isLastRunning; } set { _isLastRunning = value; } }

        protected bool _isLogin = false;

        #endregion

        #region 模式窗口
        /// <summary>
        /// The handler returns the entered code and the next action through ref. If several
        /// handlers are attached, each one sees the ref values left by the one before, and the
        /// return value is the last handler's.
        /// </summary>
        public delegate int ShowVerifyImage(Image image, ref string code, ref GameDefine.NextAction nextAction);
        public event ShowVerifyImage OnShowVerifyImage;

        public delegate void ChangeMenuName(GameDefine.ModelWindowMenus modelWindowMenu, string menuName);
        public event ChangeMenuName OnChangeMenuName;

        public delegate void ChangeFormName(string formName);
        public event ChangeFormName OnChangeFormName;

        public delegate void HideMain(bool isShow);
        public event HideMain OnHideMain;

        public delegate void ShowLogin(bool isShow);
        public event ShowLogin OnShowLogin;

        public delegate void UpdateLoginEnabled(bool isEnabled);
        public event UpdateLoginEnabled OnUpdateLoginEnabled;

        public delegate void SaveConfig();
        public event SaveConfig OnSaveConfig;

        public delegate void EnableStart(bool isEnabled);
        public event EnableStart OnEnableStart;

        public delegate void EnableSwitch(bool isEnabled);
        public event EnableSwitch OnEnableSwitch;

        public delegate void LoginOthers();
        public event LoginOthers OnLoginOthers;

        public delegate void ShowGroupActivate(bool isShow, string showMsg);
        public event ShowGroupActivate OnShowGroupActivate;
        public delegate void OpenWeb(String weburl);
        public event OpenWeb OnOpenWeb;
        #endregion


        #region 扩展功能
        /// <summary>
        /// There are two separate locks, so work on user memory and work on the TCP client do not
        /// wait on each other.
        /// </summary>
        private object _userMemoryLocker = new Object();
        private object _tcpClientLocker = new Object();

        private int _exCount1 = 0;
        private int _exCount2 = 0;
        private int _exCount3 = 0;
        private int _exCount4 = 0;
        private int _exCount5 = 0;
        private int _exCount6 = 0;
        private int _exCount7 = 0;

        #endregion

        #region 图片验证

        /// <summary>
        /// The image code counts as needed until something clears this flag. _imageVerifyCode stays
        /// null until a code is entered.
        /// </summary>
        protected bool _isNeetInputImageVerifyCode = true;
        protected string _imageVerifyCode = null;
        protected Image _verifyImage = null;

        #endregion

        #region 构造函数

        static UserLogic()
        {
        }

        public UserLogic()
        {
            // The log comes from a shared factory instance. The IsTraceEnabled check skips the
            // trace call when tracing is off.
            _log = LogFactory.LogGame;
            if (_log.IsTraceEnabled)
            {
                _log.Trace("LogGame实例化");
            }
        }

        #endregion

        #region 游戏线程

        /// <summary>
        /// 以配置启动游戏线程
        /// </summary>
        public void Start(ConfigGame configGame)
        {
            _configGame = configGame;
            _gameThreadWorking = true;
            _gameThread = new Thread(GameThread);
            _gameThread.IsBackground = true;
            _gameThread.Start();
        }

        /// <summary>
        /// 登录（GameRun、GameRun2），然后按日程处理到期事件，直至CloseThread
        /// </summary>
        private void GameWorking()
        {
            SetGameStatus(GameDefine.GameWorkingStatus.Logining);
            if (!GameRun() || !GameRun2())
            {
                SetGameStatus(GameDefine.GameWorkingStatus.LoginFailed);
                return;
            }
            SetGameStatus(GameDefine.GameWorkingStatus.LoginSuccess);
            SetGameStatus(GameDefine.GameWorkingStatus.Running);
            while (_gameThreadWorking)
            {
                ScheduleEvent scheduleEvent = _gameScheduleStart ? TakeDueEvent() : null;
                if (scheduleEvent != null && FilterEvent(scheduleEvent))
                {
                    ScheduleWorking(scheduleEvent);
                }
                Thread.Sleep(GameDefine.DELAY_EVENT);
            }
            SetGameStatus(GameDefine.GameWorkingStatus.Stopped);
        }

        private void SetGameStatus(GameDefine.GameWorkingStatus status)
        {
            _gameStatus = status;
            _log.AddLine("游戏状态：" + GameDefine.GAME_STATUS_NAME[(int)status], Define.ComponentType.User);
        }

        /// <summary>
        /// 登录各阶段，netToken依次传递；Prepare置next为false时跳过登录网站的阶段
        /// </summary>
        private bool GameRunLogin()
        {
            string netToken = null;
            bool next = true;
            if (!Prepare(ref netToken, ref next))
            {
                return false;
            }
            if (next && !(LoginBefore(ref netToken) && VerifyImage(ref netToken) && Login(_imageVerifyCode, ref netToken) && LoginAfter(ref netToken)))
            {
                return false;
            }
            return EnterServer(ref netToken) && EnterGame(ref netToken) && GetInitData(ref netToken);
        }

        /// <summary>
        /// 登录之后：开始聊天与日程
        /// </summary>
        private bool GameRunLoginAfter()
        {
            _isLogin = true;
            StartChat();
            _gameScheduleStart = true;
            return true;
        }

        /// <summary>
        /// Thread entry point; all the work is in GameWorking, so this body stays a single call.
        /// </summary>
        private void GameThread()
        {
            GameWorking();
        }

        /// <summary>
        /// GameRun covers the login stages, and GameRun2 the stages after login.
        /// </summary>
        protected bool GameRun()
        {
            return GameRunLogin();
        }
        protected bool GameRun2()
        {
            return GameRunLoginAfter();
        }

        /// <summary>
        /// Every login stage defaults to success, so a subclass only overrides the stages its site
        /// needs. The other stages pass through as true.
        /// </summary>
        protected virtual bool Prepare(ref string netToken, ref bool next)
        {
            return true;
        }
        protected virtual bool LoginBefore(ref string netToken)
        {
            return true;
        }
        protected virtual bool VerifyImage(ref string netToken)
        {
            return true;
        }
        /// <summary>
        /// verifiedToken is passed by value, so this stage cannot change it. Only netToken carries
        /// results on to the next stage.
        /// </summary>
        protected virtual bool Login(string verifiedToken, ref string netToken)
        {
            return true;
        }
        protected virtual bool LoginAfter(ref string netToken)
        {
            return true;
        }

        protected virtual bool EnterServer(ref string netToken)
        {
            return true;
        }
        protected virtual bool EnterGame(ref string netToken)
        {
            return true;
        }
        protected virtual bool GetInitData(ref string netToken)
        {
            return true;
        }
        #endregion

        #region 聊天
        protected virtual void StartChat() { }
        #endregion

        #region 日程管理
        /// <summary>
        /// The parameterless form always passes true to the overload.
        /// </summary>
        public void CloseThread()
        {
            CloseThread(true);
        }

        public void CloseChatThread()
        {
            CloseChatThread(true);
        }

        /// <summary>
        /// 停止游戏线程（及聊天线程），isWait为true时等待线程结束
        /// </summary>
        public void CloseThread(bool isWait)
        {
            _gameThreadWorking = false;
            CloseChatThread(isWait);
            if (isWait && _gameThread != null)
            {
                _gameThread.Join();
            }
        }

        public void CloseChatThread(bool isWait)
        {
            _chatThreadWorking = false;
            if (isWait && _chatThread != null)
            {
                _chatThread.Join();
            }
        }

        /// <summary>
        /// onceTime为true时，已有同类事件在队列中则不再加入
        /// </summary>
        public void AddEvent(GameDefine.EVENT_TYPE eventType, DateTime eventTime, object eventValue1, object eventValue2, GameDefine.EVENT_PRIORITY eventPriority, bool onceTime)
        {
            lock (_gameScheduleEvents)
            {
                if (onceTime && _gameScheduleEvents.Exists(e => e.Type == eventType))
                {
                    return;
                }
                _gameScheduleEvents.Add(new ScheduleEvent { Type = eventType, Time = eventTime, Parameter = eventValue1, Parameter2 = eventValue2, Priority = eventPriority });
            }
        }

        /// <summary>
        /// 取出到期的事件：High优先，同优先级时间早的优先
        /// </summary>
        private ScheduleEvent TakeDueEvent()
        {
            lock (_gameScheduleEvents)
            {
                DateTime now = DateTime.Now;
                ScheduleEvent due = null;
                foreach (ScheduleEvent scheduleEvent in _gameScheduleEvents)
                {
                    if (scheduleEvent.Time <= now && (due == null || scheduleEvent.Priority > due.Priority
                        || (scheduleEvent.Priority == due.Priority && scheduleEvent.Time < due.Time)))
                    {
                        due = scheduleEvent;
                    }
                }
                _gameScheduleEvents.Remove(due);
                return due;
            }
        }
        /// <summary>
        /// Every shorter overload ends up here. The defaults are: values null, priority Low,
        /// onceTime false. For example, AddEvent(type) becomes AddEvent(type, DateTime.Now, null,
        /// null, Low, false).
        /// </summary>
        public void AddEvent(GameDefine.EVENT_TYPE eventType, DateTime eventTime, object eventValue1, object eventValue2, GameDefine.EVENT_PRIORITY eventPriority)
        {
            AddEvent(eventType, eventTime, eventValue1, eventValue2, eventPriority, false);
        }

        public void AddEvent(GameDefine.EVENT_TYPE eventType, DateTime eventTime, object eventValue1, GameDefine.EVENT_PRIORITY eventPriority)
        {
            AddEvent(eventType, eventTime, eventValue1, null, eventPriority);
        }
        public void AddEvent(GameDefine.EVENT_TYPE eventType, DateTime eventTime, object eventValue1)
        {
            AddEvent(eventType, eventTime, eventValue1, GameDefine.EVENT_PRIORITY.Low);
        }
        public void AddEvent(GameDefine.EVENT_TYPE eventType, DateTime eventTime, object eventValue1, object eventValue2)
        {
            AddEvent(eventType, eventTime, eventValue1, eventValue2, GameDefine.EVENT_PRIORITY.Low);
        }
        public void AddEvent(GameDefine.EVENT_TYPE eventType, DateTime eventTime, GameDefine.EVENT_PRIORITY eventPriority)
        {
            AddEvent(eventType, eventTime, null, eventPriority);
        }
        public void AddEvent(GameDefine.EVENT_TYPE eventType, DateTime eventTime)
        {
            AddEvent(eventType, eventTime, GameDefine.EVENT_PRIORITY.Low);
        }
        public void AddEvent(GameDefine.EVENT_TYPE eventType)
        {
            AddEvent(eventType, DateTime.Now);
        }
        /// <summary>
        /// This is the only overload that can set onceTime true; all the others pass false.
        /// </summary>
        public void AddEvent(GameDefine.EVENT_TYPE eventType, DateTime eventTime, bool onceTime)
        {
            AddEvent(eventType, eventTime, null, null, GameDefine.EVENT_PRIORITY.Low, onceTime);
        }
        #endregion

        #region 可重写
        protected virtual void ConfigSave() { }
        /// <summary>
        /// By default every event is accepted; subclasses return false to drop one.
        /// </summary>
        protected virtual bool FilterEvent(ScheduleEvent scheduleEvent)
        {
            return true;
        }
        protected virtual void ScheduleWorking(ScheduleEvent scheduleEvent) { }

        #endregion

    }
}
