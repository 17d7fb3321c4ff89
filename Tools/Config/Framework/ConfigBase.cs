/*
 * Empty common base shared by the XML configuration roots in Tools.Config.
 */
namespace Tools.Config.Framework
{
    public class ConfigBase
    {

    }
}
