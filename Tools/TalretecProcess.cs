/// <summary>
/// 字符串隐藏的启动挂钩：各类型的静态构造函数调用它。它不解码任何内容，也不做其他事情。
/// </summary>
public static class TalretecProcess
{
    public static void Startup()
    {
    }
}
