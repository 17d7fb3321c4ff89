/*
 * A building inside a castle: status, type, current and target level, owning castle number, an end
 * time and a priority.
 */
using System;
using GameLogic.Framework;

namespace GameLogic.Talretec
{
	public class Building
    {
        public int No { get; set; }
        public TalretecDefine.BuildingStatus Status { get; set; }
        public int Type { get; set; }
        public int Level { get; set; }//当前等级
        public int CastleNo { get; set; }
        public DateTime EndTime { get; set; }
        public int Priority { get; set; }
        public int TargetLevel { get; set; }
    }
}
