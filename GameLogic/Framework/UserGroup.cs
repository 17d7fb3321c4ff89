/*
 * Group data: id, name, level with experience and its limit, leader name, and member count with
 * its limit.
 */
namespace GameLogic.Framework
{
    //军团
    public class UserGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public int Exp { get; set; }
        public int ExpLimit { get; set; }
        public string LeadName { get; set; }
        public int PeopleNum { get; set; }
        public int PeopleNumLimit { get; set; }
    }
}
