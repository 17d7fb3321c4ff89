using System.IO;
using System.Xml.Serialization;

namespace Tools.Config.Framework
{
    /// <summary>
    /// 配置文件的读取与保存（XmlSerializer）
    /// </summary>
    public class ConfigManagerBase
    {
        /// <summary>
        /// 读取配置文件
        /// </summary>
        public static T Load<T>(string filename) where T : ConfigBase
        {
            using (FileStream stream = File.OpenRead(filename))
            {
                // The root element must be the one XmlSerializer expects for T. Malformed XML or
                // another root throws InvalidOperationException.
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        public static void Save(ConfigBase config, string filename)
        {
            using (FileStream stream = File.Create(filename))
            {
                // Writes with the runtime type, so load the file with that same type.
                new XmlSerializer(config.GetType()).Serialize(stream, config);
            }
        }
    }
}
