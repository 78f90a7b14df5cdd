using System.Collections.Concurrent;

namespace BaduggiAIProj.Controller
{
    public class PlayerControll
    {
        /// <summary>
        /// The running players by account id, read and changed from every socket and AI thread.
        /// </summary>
        public static ConcurrentDictionary<string, AIPlayer> m_SocketList = new ConcurrentDictionary<string, AIPlayer>();

        /// <summary>
        /// Set by the monitor's stop button: the players die, leave their rooms and are removed.
        /// </summary>
        public static volatile bool g_AllStop = false;

        /// <summary>
        /// Stops and disconnects every player and empties the list.
        /// </summary>
        public void Clear()
        {
            lock (SocketManager.DispatchLock)
            {
                foreach (AIPlayer player in m_SocketList.Values)
                {
                    if (player.m_Frame != null)
                        player.StopAi();
                    player.m_SocketManager?.Disconnect();
                }
                m_SocketList.Clear();
            }
        }
    }
}
