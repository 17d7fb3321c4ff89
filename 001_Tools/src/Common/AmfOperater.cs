namespace Tools.Common
{
    /// <summary>
    /// Amf3格式封装
    /// </summary>
    public partial class AmfOperater
    {
        #region AmfBytes2int 处理程序
        /// <summary>
        /// 解析AMF字节中的int
        /// </summary>
        public static int AmfBytes2int(byte[] bytes)
        {
            return AmfBytes2int(bytes, 0);
        }

        /// <summary>
        /// Reading starts at offset 1, so the first byte of the array is skipped.
        /// </summary>
        public static int AmfBytes2AmfStringInt(byte[] bytes)
        {
            return AmfBytes2int(bytes, 1);
        }
        #endregion
    }
}
