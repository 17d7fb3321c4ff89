/*
 * Reads a variable-length AMF3 U29 integer from a byte array, either at a given offset or through
 * the two shorter wrappers that start at offset 0 or offset 1.
 */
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

        public static int AmfBytes2AmfStringInt(byte[] bytes)
        {
            return AmfBytes2int(bytes, 1);
        }

        /// <summary>
        /// 从offset解析AMF3的U29整数：前三个字节各取7位（最高位表示后续），第四个字节取8位，按29位符号扩展
        /// </summary>
        public static int AmfBytes2int(byte[] bytes, int offset)
        {
            int value = 0;
            for (int i = 0; i < 4; i++)
            {
                // Reads only as many bytes as the number needs; if the array ends before a byte
                // with a clear high bit, indexing throws IndexOutOfRangeException.
                byte b = bytes[offset + i];
                if (i == 3)
                {
                    value = (value << 8) | b;
                    break;
                }
                // Each of the first three bytes adds 7 payload bits, and a clear high bit ends the
                // number early; for example, 0x81 0x00 gives (1<<7)|0 = 128.
                value = (value << 7) | (b & 0x7F);
                if ((b & 0x80) == 0)
                {
                    break;
                }
            }
            // Shifting left and then arithmetically right by 3 sign-extends bit 28, so four 0xFF
            // bytes (0x1FFFFFFF) come back as -1.
            return (value << 3) >> 3;
        }
        #endregion
    }
}
