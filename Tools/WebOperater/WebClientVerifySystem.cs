/*
 * WebClient subclass that exposes two read-only verify strings. Their backing fields are private
 * here, so only this class's code can set them, and all request handling is inherited.
 */
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Tools.WebOperater
{
    public class WebClientVerifySystem : WebClient
    {
        private string _verifyHeaderContent;
        private string _verifyHeader2Content;

        /// <summary>
        /// 方案1模式下的verify内容
        /// </summary>
        public string VerifyHeaderContent
        {
            get { return _verifyHeaderContent; }
        }
        /// <summary>
        /// 方案2模式下的verify内容
        /// </summary>
        public string VerifyHeader2Content
        {
            get { return _verifyHeader2Content; }
        }
    }
}
