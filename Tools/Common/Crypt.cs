/*
 * Handles password encryption and signature checking. EncryptPassword and DecryptPassword derive
 * an 8-byte DES key from the MD5 of the salt and derive the IV the same way from the uuid, so both
 * sides must pass the same salt and uuid for a round trip. Ciphertext travels as an uppercase hex
 * string. RSAVerify loads a certificate file and checks a SHA1 RSA signature, reporting the
 * outcome both as the return value and through the ref message.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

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
            return Encrypt(source, GetKey(salt), uuid);
        }
        #endregion
        #region 解密密文password，得到解密后的明文password
        /// <summary>
        /// 解密密文password，得到解密后的明文password。
        /// 原文:中国
        /// 调用示例:DecryptPassword("E5301B116FD0C86F", salt, uuid)
        /// </summary>
        /// <param name="source">解密前的密码</param>
        /// <param name="salt">salt值</param>
        /// <param name="uuid">uuid值</param>
        /// <returns>解密后的密码</returns>
        public static string DecryptPassword(string source, string salt, string uuid)
        {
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
            return RSAVerifyImplement(source, certPath, signature, ref message);
        }
        #endregion

        #region DES加解密
        /// <summary>
        /// 由salt得到DES密钥（salt的MD5前8字节）；IV由uuid同样得到
        /// </summary>
        public static byte[] GetKey(string salt)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] key = new byte[8];
                // MD5 yields 16 bytes and only the first 8 are kept, because DES takes a 64-bit
                // key; its IV is also 64 bits, which is why the same method serves for the uuid.
                Array.Copy(md5.ComputeHash(Encoding.UTF8.GetBytes(salt)), key, 8);
                return key;
            }
        }

        /// <summary>
        /// DES-CBC加密UTF-8原文，IV由uuid得到，返回大写十六进制密文
        /// </summary>
        public static string Encrypt(string source, byte[] key, string uuid)
        {
            // DESCryptoServiceProvider defaults to CBC mode with PKCS7 padding, so the output is a
            // whole number of 8-byte blocks; for example, 6 UTF-8 bytes pad to one block, which is
            // 16 hex characters.
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform encryptor = des.CreateEncryptor(key, GetKey(uuid)))
            {
                byte[] input = Encoding.UTF8.GetBytes(source);
                // BitConverter.ToString gives uppercase pairs joined by dashes, such as "AB-0F";
                // removing the dashes leaves the compact form that Decrypt parses.
                return BitConverter.ToString(encryptor.TransformFinalBlock(input, 0, input.Length)).Replace("-", "");
            }
        }

        /// <summary>
        /// Encrypt的逆运算
        /// </summary>
        public static string Decrypt(string source, byte[] key, string uuid)
        {
            // Each byte takes two hex characters, so an odd trailing character is dropped by the
            // integer division, and a non-hex pair makes Convert.ToByte throw FormatException.
            byte[] input = new byte[source.Length / 2];
            for (int i = 0; i < input.Length; i++)
            {
                input[i] = Convert.ToByte(source.Substring(i * 2, 2), 16);
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(key, GetKey(uuid)))
            {
                // A wrong key, wrong IV or truncated input usually fails the padding check and
                // throws CryptographicException; otherwise the plaintext bytes are read as UTF-8.
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(input, 0, input.Length));
            }
        }
        #endregion

        #region RSA校验签名实现
        /// <summary>
        /// 用证书文件中的RSA公钥校验签名（SHA1），message为结果或错误信息
        /// </summary>
        public static bool RSAVerifyImplement(byte[] source, string certPath, byte[] signature, ref string message)
        {
            try
            {
                X509Certificate2 cert = new X509Certificate2(certPath);
                // The cast expects the certificate's key object to be an RSACryptoServiceProvider;
                // any other key type throws InvalidCastException, which the catch turns into
                // false.
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)cert.PublicKey.Key;
                bool result = rsa.VerifyData(source, "SHA1", signature);
                message = result ? "签名校验成功" : "签名校验失败";
                return result;
            }
            catch (Exception ex)
            {
                // Every failure ends here with false and the exception text in message, whether it
                // is a missing file, an unreadable certificate or a bad cast.
                message = ex.Message;
                return false;
            }
        }
        #endregion
    }
}
