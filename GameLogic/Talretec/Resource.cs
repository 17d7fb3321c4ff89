/*
 * Holds a player's wood, food and iron amounts, with an increase value and the time that increase
 * ends for each resource. Everything is a plain field, and the only logic is the static
 * constructor that runs TalretecProcess.Startup. Money and army have an increase and an end time
 * here but no amount field.
 */
using System;

using GameLogic.Framework;


namespace GameLogic.Talretec
{
    public class Resource 
	{
		/// <summary>
		/// Calls TalretecProcess.Startup once, before the first use of Resource.
		/// </summary>
		static Resource() => TalretecProcess.Startup();

        private int _wood;
        private int _food;
        private int _iron;
        private int _woodIncrease;
        private int _foodIncrease;
        private int _ironIncrease;
        private int _moneyIncrease;
        private int _armyIncrease;
        /// <summary>
        /// End times start as default(DateTime), which is DateTime.MinValue, until a caller sets
        /// them. This type never compares them with the current time and never clears the matching
        /// increase.
        /// </summary>
        private DateTime _woodIncreaseEndTime;
        private DateTime _foodIncreaseEndTime;
        private DateTime _ironIncreaseEndTime;
        private DateTime _moneyIncreaseEndTime;
        private DateTime _armyIncreaseEndTime;
        public int Wood { get => _wood; set => _wood = value; }
        public int Food { get => _food; set => _food = value; }
        public int Iron { get => _iron; set => _iron = value; }
        /// <summary>
        /// Each increase pairs by name with one end-time field below.
        /// </summary>
        public int WoodIncrease { get => _woodIncrease; set => _woodIncrease = value; }
        public int FoodIncrease { get => _foodIncrease; set => _foodIncrease = value; }
        public int IronIncrease { get => _ironIncrease; set => _ironIncrease = value; }
        public int MoneyIncrease { get => _moneyIncrease; set => _moneyIncrease = value; }
        public int ArmyIncrease { get => _armyIncrease; set => _armyIncrease = value; }
        public DateTime WoodIncreaseEndTime { get => _woodIncreaseEndTime; set => _woodIncreaseEndTime = value; }
        public DateTime FoodIncreaseEndTime { get => _foodIncreaseEndTime; set => _foodIncreaseEndTime = value; }
        public DateTime IronIncreaseEndTime { get => _ironIncreaseEndTime; set => _ironIncreaseEndTime = value; }
        public DateTime MoneyIncreaseEndTime { get => _moneyIncreaseEndTime; set => _moneyIncreaseEndTime = value; }
        public DateTime ArmyIncreaseEndTime { get => _armyIncreaseEndTime; set => _armyIncreaseEndTime = value; }
    }
}
