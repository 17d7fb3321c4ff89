/*
 * A team invitation: the friend's id and name, the team id and a target.
 */
namespace GameLogic.Talretec
{
	public class TeamInviteInfo
    {
        public int FriendId { get; set; }
        public int TeamId { get; set; }
        public string FriendName { get; set; }
        public int Target { get; set; }
    }
}
