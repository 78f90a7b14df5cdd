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

        /// <summary>
        /// Under the socket handlers' lock, so no handler is rebuilding the player's tree meanwhile
        /// and none finds the player afterwards.
        /// </summary>
        private void Remove(string id)
        {
            lock (SocketManager.DispatchLock)
            {
                if (PlayerControll.m_SocketList.TryRemove(id, out AIPlayer player))
                {
                    lock (player.m_Frame)
                        player.StopAi();
                    player.m_SocketManager.Disconnect();
                }
                m_RemoveList.TryRemove(id, out _);
            }
        }
    }
}
