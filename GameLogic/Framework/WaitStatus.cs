/*
 * Carries a wait flag, a read-only id and a boolean result as plain fields, with no logic linking
 * them.
 */
namespace GameLogic.Framework
{
    public class WaitStatus
    {
        private bool m_IsWait;
        private int m_id;
        private bool m_Result;

        /// <summary>
        /// Being private, this constructor stops any code outside the class from creating a
        /// WaitStatus with new.
        /// </summary>
        private WaitStatus()
        {
        }

        public bool IsWait
        {
            get { return m_IsWait; }
            set { m_IsWait = value; }
        }
        public int Id
        {
            get { return m_id; }
        }
        public bool Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
