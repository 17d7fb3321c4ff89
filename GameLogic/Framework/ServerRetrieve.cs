namespace GameLogic.Framework
{
    /// <summary>
    /// 服务类的基类：保存请求服务器数据的地址
    /// </summary>
    public class ServerRetrieve
    {
        private string _address;

        public ServerRetrieve(string address)
        {
            _address = address;
        }

        public string Address
        {
            get { return _address; }
        }
    }
}
