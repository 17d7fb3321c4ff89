namespace GameLogic.Talretec
{
    /// <summary>
    /// 邮件（MailInfo的列表项）
    /// </summary>
    public class Mail
    {
    }
}
