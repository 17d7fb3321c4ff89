namespace GameLogic.Framework
{
	public class QqDefine : GameDefine
	{
        /// <summary>
        /// These static readonly arrays can only be assigned in a static initializer or static
        /// constructor.
        /// </summary>
        public static readonly string[] QQ_GAME_CODE_DEFINE;

        //登录模式定义
        public static readonly string[] LOGIN_MODE;
        public static readonly string[] LOGIN_MODE_NAME;
        public static readonly int[] LOGIN_MODE_TYPE;
        public static readonly int LOGIN_MODE_DEFAULT;

        //网址定义
        public static readonly string URL_PORTAL;
        public static readonly string URL_DIRECTORY;
        public static readonly string DISPATCH_HOST;
	}
}
