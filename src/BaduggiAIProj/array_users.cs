using System.Collections.Generic;

namespace BaduggiAIProj.RecvData
{
    /// <summary>
    /// One player dealt into a hand, and the cards it holds.
    /// </summary>
    public class array_users
    {
        public string m_target_str_id;
        public List<string> m_CardList;
    }
}
