/*
 * Table of static readonly strings, one field per named page or request target, which other code
 * reads through the class name.
 */
namespace Tools.WebOperater
{
    public class WebDefine7Xiong
    {
        /// <summary>
        /// Because the fields are static readonly, only this class's static initialization can
        /// assign them; after that each value stays fixed for the life of the process, and every
        /// caller sees the same string.
        /// </summary>
        public static readonly string INDEX;
        public static readonly string INDEX_NEW;
        public static readonly string INDEX2;
        public static readonly string AD1;
        public static readonly string AD2;
        public static readonly string LOGIN;
        public static readonly string LOGIN_NEW;
        public static readonly string PINGD;
        public static readonly string PINGD2;
        public static readonly string COLLECT;
        public static readonly string COLLECT2;
        public static readonly string CR;
        public static readonly string VER;
        public static readonly string CHECK;
        public static readonly string LOGININ;
        public static readonly string DYNAMICLOGIN;
        public static readonly string QUERYUSERINFO;
        public static readonly string LOADSVRAPP;
        public static readonly string REALNAMEREGAPP;
        public static readonly string X7LOGINAPP;
        public static readonly string LOADINGSWF;
        public static readonly string DATA;
        public static readonly string RESOURCE;
        public static readonly string CROSSDOMAIN;
        public static readonly string AMF;
        public static readonly string X7SAVESVRAPP;
        public static readonly string X7SELECT;
        public static readonly string GETIMAGE;
    }
}
