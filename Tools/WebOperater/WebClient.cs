/*
 * HTTP helper that sends one request per call, driven by properties. The caller sets Url, the
 * method, the input and the output options, calls GetOutput, and then reads the result from the
 * output property that matches OutputContentType. Each call builds a new HttpWebRequest, does not
 * follow redirects (it exposes the Location header instead), reads the whole body into memory and
 * closes the response before decoding. With IsAddCookie on, Cookies gathers response cookies
 * across calls on the same instance. Subclasses hook in after each call through GetCustomerOutput.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Drawing;
using Tools.WebOperater.Framework;

namespace Tools.WebOperater
{
    public class WebClient
    {
        #region 枚举
        public enum InputType
        {
            Common,
            Byte
        }
        public enum Method
        {
            GET,
            POST
        }
        public enum OutputType
        {
            Common,
            Byte,
            Image
        }
        public enum OutputEncoder
        {
            GB2312,
            UTF8
        }
        #endregion

        #region 成员
        private string _url;

        /// <summary>
        /// Enum fields start at their first member, so until they are set the request uses GET,
        /// Common input, Common output and GB2312.
        /// </summary>
        private Method _method;
        private InputType _inputType;
        private string _inputStr;
        private byte[] _inputBytes;

        private bool _isAddCookie;
        private string _referer;

        private OutputType _outputType;
        private OutputEncoder _outputEncoder;
        private string _outputStr;
        private byte[] _outputBytes;
        private Image _outputImg;

        private string _redirectUrl;

        private CookieCollection _cookies;
        private HttpWebRequest _req;
        private HttpWebResponse _resp;

        private int _timeout;
        #endregion

        /// <summary>
        /// When IsAddCookie is on, these cookies are seeded into each request's container and
        /// extended with each response's cookies; setting them before the first call carries
        /// cookies in from elsewhere.
        /// </summary>
        public CookieCollection Cookies
        {
            set { _cookies = value; }
            get { return _cookies; }
        }

        #region 向外属性
        /// <summary>
        /// 设置Url
        /// </summary>
        public string Url
        {
            set { _url = value; }
            get { return _url; }
        }

        /// <summary>
        /// 设置发送类型
        /// </summary>
        public InputType InputPostType
        {
            set { _inputType = value; }
        }

        /// <summary>
        /// 设置发送阐述
        /// </summary>
        public string InputPostString
        {
            set { _inputStr = value; }
            get { return _inputStr; }
        }

        public byte[] InputPostBytes
        {
            set { _inputBytes = value; }
        }

        /// <summary>
        /// 设置发送模式
        /// </summary>
        public Method InputMethod
        {
            set { _method = value; }
        }

        /// <summary>
        /// 设置输出格式
        /// </summary>
        public OutputType OutputContentType
        {
            set { _outputType = value; }
        }

        /// <summary>
        /// 设置是否自动产生Cookie
        /// </summary>
        public bool IsAddCookie
        {
            set { _isAddCookie = value; }
        }

        /// <summary>
        /// 设置Referer
        /// </summary>
        public string Referer
        {
            set { _referer = value; }
        }

        /// <summary>
        /// 设置输出编码器
        /// </summary>
        public OutputEncoder OutputContentEncoder
        {
            set { _outputEncoder = value; }
        }

        /// <summary>
        /// 输出内容
        /// </summary>
        public string OutputContent
        {
            get { return _outputStr; }
        }

        /// <summary>
        /// 输出报文
        /// </summary>
        public byte[] OutputContentBytes
        {
            get { return _outputBytes; }
        }

        /// <summary>
        /// 输出图像
        /// </summary>
        public Image OutputImage
        {
            get { return _outputImg; }
        }

        /// <summary>
        /// 返回跳转
        /// </summary>
        public string RedirectUrl
        {
            get { return _redirectUrl; }
        }

        /// <summary>
        /// 返回头部
        /// </summary>
        public WebHeaderCollection Headers
        {
            // Reads the last response; before the first GetOutput, _resp is null and this throws
            // NullReferenceException.
            get { return _resp.Headers; }
        }
        #endregion

        #region 请求
        /// <summary>
        /// 按属性发送请求，填充输出（OutputContent、OutputContentBytes或OutputImage，RedirectUrl、Headers），然后调用GetCustomerOutput
        /// </summary>
        public void GetOutput()
        {
            // ServicePointManager is process-wide, so this callback applies to every
            // HttpWebRequest in the application, not just this instance.
            ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
            // One encoding serves both directions: it encodes a string POST body and decodes a
            // Common response.
            Encoding encoding = Encoding.GetEncoding(_outputEncoder == OutputEncoder.GB2312 ? "gb2312" : "utf-8");
            _req = (HttpWebRequest)WebRequest.Create(_url);
            _req.Method = _method.ToString();
            // Redirect statuses come back as the response instead of being followed, which lets
            // RedirectUrl be read from Location.
            _req.AllowAutoRedirect = false;
            if (!string.IsNullOrEmpty(WebConfiger.HTTP_ACCEPT))
            {
                _req.Accept = WebConfiger.HTTP_ACCEPT;
            }
            if (!string.IsNullOrEmpty(WebConfiger.HTTP_USER_AGENT))
            {
                _req.UserAgent = WebConfiger.HTTP_USER_AGENT;
            }
            if (!string.IsNullOrEmpty(_referer))
            {
                _req.Referer = _referer;
            }
            if (_isAddCookie)
            {
                // A fresh container keeps cookies scoped to this call. HttpWebResponse.Cookies is
                // filled only when the request has a container, which is why collecting cookies
                // below is also gated on IsAddCookie.
                _req.CookieContainer = new CookieContainer();
                if (_cookies != null)
                {
                    _req.CookieContainer.Add(_req.RequestUri, _cookies);
                }
            }
            if (_method == Method.POST)
            {
                // Byte input sends InputPostBytes as it is. Otherwise InputPostString is encoded
                // with the output encoding, and a null string makes GetBytes throw
                // ArgumentNullException.
                byte[] body = _inputType == InputType.Byte ? _inputBytes : encoding.GetBytes(_inputStr);
                // Byte bodies get the AMF content type and strings get the common one; the header
                // is left unset when the chosen value is empty.
                string contentType = _inputType == InputType.Byte ? WebConfiger.HTTP_CONTENT_TYPE_AMF : WebConfiger.HTTP_CONTENT_TYPE_COMMON;
                if (!string.IsNullOrEmpty(contentType))
                {
                    _req.ContentType = contentType;
                }
                // ContentLength must be set before GetRequestStream and must match the number of
                // bytes written.
                _req.ContentLength = body.Length;
                using (Stream stream = _req.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }

            // Statuses that GetResponse treats as errors throw WebException before any output
            // field is touched, so those fields keep their values from the previous call.
            _resp = (HttpWebResponse)_req.GetResponse();
            if (_isAddCookie)
            {
                if (_cookies == null)
                {
                    _cookies = new CookieCollection();
                }
                _cookies.Add(_resp.Cookies);
            }
            // Null when the response has no Location header.
            _redirectUrl = _resp.Headers["Location"];
            // Buffering into memory lets the response close before decoding. The MemoryStream is
            // left open because Image.FromStream needs its stream for as long as the image lives.
            MemoryStream content = new MemoryStream();
            using (Stream stream = _resp.GetResponseStream())
            {
                stream.CopyTo(content);
            }
            _resp.Close();
            // Only the field for the chosen OutputType is updated; the other two keep whatever
            // earlier calls left in them.
            switch (_outputType)
            {
                case OutputType.Common:
                    _outputStr = encoding.GetString(content.ToArray());
                    break;
                case OutputType.Byte:
                    _outputBytes = content.ToArray();
                    break;
                case OutputType.Image:
                    // CopyTo left the position at the end, so rewinding lets Image.FromStream read
                    // from the start; an unrecognised image format throws ArgumentException.
                    content.Position = 0;
                    _outputImg = Image.FromStream(content);
                    break;
            }
            // Called last, after every output field and RedirectUrl has been set.
            GetCustomerOutput();
        }
        #endregion

        #region 回调处理程序
        /// <summary>
        /// 获取指定回调GetOutput
        /// 如想使用者自行设定CustomerInputCallback，可使用自行命名程序，并将权限设定为public：
        /// 
        /// protected virtual void GetCustomerOutput(){....}
        /// 
        /// </summary>
        protected virtual void GetCustomerOutput()
        {

        }
        #endregion

        /// <summary>
        /// Accepts a server certificate only when the platform reported no SSL policy errors, which
        /// gives the same outcome as default validation.
        /// </summary>
        private static bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
        System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        { return errors == System.Net.Security.SslPolicyErrors.None; }
    }
}
