using AI;
using BaduggiAIProj.Controller;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace BaduggiAIProj
{
    /// <summary>
    /// Removes the players that the safe stop has let go.
    /// </summary>
    public class MainFrame
    {
        private readonly ConcurrentDictionary<string, bool> m_RemoveList = new ConcurrentDictionary<string, bool>();

        /// <summary>
        /// Called from the player's own tick, on every tick while stopping. The player is removed
        /// once, on another thread, when that tick has ended.
        /// </summary>
        public void AddRemove(string id)
        {
            if (m_RemoveList.TryAdd(id, true))
                Task.Run(() => Remove(id));
        }

        private void Remove(string id)
        {
            if (PlayerControll.m_SocketList.TryGetValue(id, out AIPlayer player))
            {
                AiFrame frame = player.m_Frame;
                lock (frame)
                    player.StopAi();
                player.m_SocketManager.Disconnect();
                PlayerControll.m_SocketList.TryRemove(id, out _);
            }
            m_RemoveList.TryRemove(id, out _);
        }
    }
}
