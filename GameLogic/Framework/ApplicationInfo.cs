using System;

namespace GameLogic.Framework
{
    //
    // 应用程序信息
    //
    public class ApplicationInfo
    {
        /// <summary>
        /// Same startup hook as the GameLogic.Talretec classes. Version and the strings are null
        /// until assigned, so readers must check before using them.
        /// </summary>
        static ApplicationInfo()
        {
            TalretecProcess.Startup();
        }

        //
        // 名称
        //
        public string Name 
        { 
            get; 
            set; 
        }

        //
        // 版本
        //
        public Version Version 
        { 
            get; 
            set; 
        }

        //
        // 版权信息
        //
        public string CopyRight
        {
            get;
            set;
        }

        //
        // 公司信息
        //
        public string Company
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
    }
}
