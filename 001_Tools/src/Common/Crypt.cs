using System.Security.Cryptography;

namespace Tools.Common
{
    /// <summary>
    /// Crypt类
    /// </summary>
    public partial class Crypt
    {
        #region 加密明文password，得到加密后的密文password
        /// <summary>
        /// 加密char[]原文，返回加密后的String。
        /// 原文:中国
        /// 调用示例:EncryptPassword("中国",salt, uuid)
        /// </summary>
        /// <param name="source">加密前的密码</param>
        /// <param name="salt">salt值</param>
        /// <param name="uuid">uuid值</param>
        /// <returns>加密后的密码</returns>
        public static string EncryptPassword(string source, string salt, string uuid)
        {
            // The key comes from the salt and the uuid goes to Encrypt separately, so decrypting
            // needs the same salt and uuid.
            return Encrypt(source, GetKey(salt), uuid);
        }
        #endregion
        #region 解密密文password，得到解密后的明文password
        /// <summary>
        /// 解密密文password，得到解密后的明文password。
        /// 原文:中国
        /// 调用示例:DecryptPassword("E59E2F7907922B5C", salt, uuid)
        /// </summary>
        /// <param name="source">解密前的密码</param>
        /// <param name="salt">salt值</param>
        /// <param name="uuid">uuid值</param>
        /// <returns>解密后的密码</returns>
        public static string DecryptPassword(string source, string salt, string uuid)
        {
            // This mirrors EncryptPassword; a different salt or uuid gives a different key or
            // input and will not recover the original.
            return Decrypt(source, GetKey(salt), uuid);
        }
        #endregion

        #region RSA校验签名
        /// <summary>
        /// 使用证书验证签名
        /// </summary>
        /// <param name="source">原串字节</param>
        /// <param name="certPath">证书路径</param>
        /// <param name="signature">签名结果的字节</param>
        /// <param name="message">结果消息</param>
        public static bool RSAVerify(byte[] source, string certPath, byte[] signature, ref string message)
        {
            // On return the result is the verification outcome, and message carries the text
            // explaining it.
            return RSAVerifyImplement(source, certPath, signature, ref message);
        }
        #endregion
    }
}
