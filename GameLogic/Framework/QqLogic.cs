using Tools;
using Tools.Log;
using Tools.Config.Framework;

namespace GameLogic.Framework
{
    public partial class QqLogic : UserLogic
    {
        private string _loginUsername;
        private string _loginPassword;
        private string _loginSig;
        private string _loginVerifyCode;
        private string _loginSalt;
        private string _loginCookie;
        private string _loginUrl;
        private string _serverId;
        private string _serverName;
        private string _serverUrl;
        private string _gameKey;
        private string _gameToken;
        private string _gameCookie;
        private bool _isWebsiteLogin;
        private string _clientSeed;
        private string _serverSeed;

        /// <summary>
        /// This is a getter-only auto-property, so it can only be assigned in a constructor or an
        /// initializer.
        /// </summary>
        public string UrlEnterGame { get; }

        /// <summary>
        /// This override does no work and always reports success.
        /// </summary>
        protected override bool GetInitData(ref string netToken)
        {
            return true;
        }

        #region 网站密码
        /// <summary>
        /// This stays null until login code assigns it.
        /// </summary>
        protected string _skey = null;
        private bool _isLastSendSkey = false;

        private string _websiteUserid = null;
        protected string _talretecLogin = null;

        #endregion
    }
}
