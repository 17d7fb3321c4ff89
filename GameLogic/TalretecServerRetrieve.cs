/*
 * A server request class that passes GameDefine.URL_SERVER to the ServerRetrieve base constructor.
 * Its static constructor runs TalretecProcess.Startup() before the first instance is built.
 */
using GameLogic.Framework;

namespace GameLogic
{
    /// <summary>
    /// 服务类 用于请求服务器数据
    /// </summary>
    public class TalretecServerRetrieve : ServerRetrieve
    {
        public TalretecServerRetrieve()
            : base(GameDefine.URL_SERVER)
        {

        }

        static TalretecServerRetrieve()
        {
            TalretecProcess.Startup();
        }
    }

}
