/*
 * One troop entry in a castle's army list: type, name, current count, priority and target count.
 */
using System;


//军队
namespace GameLogic.Talretec
{
    public class Army
    {
       
        public int Type { get; set; }
        public string Name { get; set; }
        public int Num { get; set; }
        public int Priority { get; set; }
        public int TargetNum { get; set; }
    }
}
