/*
 * One scheduled event: when it fires, its type and priority, two untyped arguments and a
 * compensation flag.
 */
using System;

namespace GameLogic.Framework
{
    //事件调度
    public class ScheduleEvent
    {
        public DateTime Time { get; set; }                      //触发时间
        public GameDefine.EVENT_TYPE Type { get; set; }         //事件类型
        /// <summary>
        /// Both parameters are typed as object, so readers must cast them to whatever the event
        /// type expects.
        /// </summary>
        public object Parameter { get; set; }                   //参数1
        public object Parameter2 { get; set; }                  //参数2
        public GameDefine.EVENT_PRIORITY Priority { get; set; }	//优先级
        public bool IsFix { get; set; }//是否被修复过(对一些意外情况进行了补偿)
    }
}
