/*
 * TownRelation is a pair of town ids built only by Load, which reads a text file and returns one
 * pair per data line in file order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GameLogic.Talretec
{
    public class TownRelation
    {
        private int m_TownId1;
        private int m_TownId2;

        private TownRelation()
        {
        }

        public int TownId1
        {
			get { return m_TownId1; }
			set { m_TownId1 = value; }
        }
        public int TownId2
        {
			get { return m_TownId2; }
			set { m_TownId2 = value; }
        }

        /// <summary>
        /// 读取城镇关系文件：每行两个城镇ID（空白分隔），空行及#开头的行跳过
        /// </summary>
        public static List<TownRelation> Load(string filename)
        {
            List<TownRelation> list = new List<TownRelation>();
            foreach (string line in File.ReadAllLines(filename))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#"))
                {
                    continue;
                }
                string[] ids = text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // A line with a single id throws IndexOutOfRangeException and a non-numeric id
                // throws FormatException, either of which ends the load. Tokens after the second
                // are ignored, and duplicate pairs are kept.
                list.Add(new TownRelation { m_TownId1 = int.Parse(ids[0]), m_TownId2 = int.Parse(ids[1]) });
            }
            return list;
        }
    }
}
