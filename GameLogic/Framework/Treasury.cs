namespace GameLogic.Framework
{
    public class Treasury 
	{
		/// <summary>
		/// Calls TalretecProcess.Startup once, before the first use of Treasury.
		/// </summary>
		static Treasury() => TalretecProcess.Startup();

        /// <summary>
        /// Until set, Id and Num read 0, and Name and Description read null.
        /// </summary>
        private int _id;
        private string _name;
        private int _num;
        private string _description;
        // 宝物ID
        public int Id { get => _id; set => _id = value; }
        // 宝物名称
        public string Name { get => _name; set => _name = value; }
        // 宝物数量
        public int Num { get => _num; set => _num = value; }
        // 宝物描述
        public string Description { get => _description; set => _description = value; }
    }
}
