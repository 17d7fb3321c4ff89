namespace Tools.Config.Framework
{
    /// <summary>
    /// 游戏配置文件的基类（UserLogic持有的配置）
    /// </summary>
    public class ConfigGame : ConfigBase
    {
    }
}
