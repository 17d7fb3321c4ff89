/*
 * Converts between strings and byte arrays through a named Encoding, and every overload ends in
 * the last two methods. Defaults differ by overload: String2Byte and Byte2string with an explicit
 * ptr and length use UTF-8, while the shorter Byte2string overloads that take no type fall back to
 * gb2312 and read from ptr (or 0) to the end of the array.
 */
using System.Security.Cryptography;
using System.Text;

namespace Tools.Common
{
    /// <summary>
    /// 字符类
    /// </summary>
    public partial class ByteOperater
    {
        public static string Byte2string(byte[] bytes, int ptr, int length)
        {
            return Byte2string(bytes, "UTF-8", ptr, length);
        }

        public static string Byte2string(byte[] bytes, string type, int ptr)
        {
            // Length runs to the end of the array, so a 10-byte array with ptr 4 decodes 6 bytes.
            return Byte2string(bytes, type, ptr, bytes.Length - ptr);
        }

        public static string Byte2string(byte[] bytes, int ptr)
        {
            return Byte2string(bytes, "gb2312", ptr);
        }

        public static string Byte2string(byte[] bytes, string type)
        {
            return Byte2string(bytes, type, 0);
        }

        public static string Byte2string(byte[] bytes)
        {
            return Byte2string(bytes, "gb2312");
        }

        public static byte[] String2Byte(string str)
        {
            return String2Byte(str, "UTF-8");
        }

        public static string Byte2string(byte[] bytes, string type, int ptr, int length)
        {
            // Encoding.GetEncoding throws ArgumentException for a name it does not know.
            return Encoding.GetEncoding(type).GetString(bytes, ptr, length);
        }

        public static byte[] String2Byte(string str, string type)
        {
            return Encoding.GetEncoding(type).GetBytes(str);
        }
    }
}
