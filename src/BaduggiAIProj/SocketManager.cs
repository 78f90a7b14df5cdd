using SocketIO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace BaduggiAIProj
{
    /// <summary>
    /// One player's Socket.IO connection to the game server. Handlers are kept per event name,
    /// several to a name, and every event received reaches them as a SocketIOEvent.
    /// </summary>
    public class SocketManager
    {
        /// <summary>
        /// Every player's handlers share the room cache and the player list, so events are handled
        /// one at a time across all sockets; whoever takes players out takes this lock too.
        /// </summary>
        internal static readonly object DispatchLock = new object();

        public AIPlayer player;
        private readonly SocketIOClient.SocketIO m_Socket;
        private readonly Dictionary<string, List<Action<SocketIOEvent>>> m_Handlers = new Dictionary<string, List<Action<SocketIOEvent>>>();

        public SocketManager(AIPlayer player)
        {
            this.player = player;
            m_Socket = new SocketIOClient.SocketIO(ServerConfig.URL);
            m_Socket.OnAny(Dispatch);
        }

        /// <summary>
        /// Connects, and runs onConnected once the connection is open.
        /// </summary>
        public void Connect(Action onConnected)
        {
            m_Socket.OnConnected += (sender, e) => onConnected();
            m_Socket.ConnectAsync();
        }

        /// <summary>
        /// For good: a removed player does not reconnect, nor log in again.
        /// </summary>
        public void Disconnect()
        {
            m_Socket.Options.Reconnection = false;
            m_Socket.DisconnectAsync();
        }

        public void Recv(string name, Action<SocketIOEvent> handler)
        {
            On(name, handler);
        }

        public void On(string name, Action<SocketIOEvent> handler)
        {
            lock (m_Handlers)
            {
                if (!m_Handlers.TryGetValue(name, out List<Action<SocketIOEvent>> handlers))
                    m_Handlers.Add(name, handlers = new List<Action<SocketIOEvent>>());
                handlers.Add(handler);
            }
        }

        public void RemoveEvent(string name, Action<SocketIOEvent> handler)
        {
            lock (m_Handlers)
            {
                if (m_Handlers.TryGetValue(name, out List<Action<SocketIOEvent>> handlers))
                    handlers.Remove(handler);
            }
        }

        public void ClearEvent(string name, Action<SocketIOEvent> handler)
        {
            RemoveEvent(name, handler);
        }

        /// <summary>
        /// Emits one JSON object made of the pairs.
        /// </summary>
        public void Send(string name, params KeyValuePair<string, string>[] data)
        {
            m_Socket.EmitAsync(name, data.ToDictionary(pair => pair.Key, pair => pair.Value));
        }

        private void Dispatch(string name, SocketIOClient.SocketIOResponse response)
        {
            SocketIOEvent e = new SocketIOEvent(name, new JSONObject(response.GetValue<JsonElement>(0).GetRawText()));
            Action<SocketIOEvent>[] handlers;
            lock (m_Handlers)
            {
                if (!m_Handlers.TryGetValue(name, out List<Action<SocketIOEvent>> list))
                    return;
                handlers = list.ToArray();
            }
            lock (DispatchLock)
            {
                foreach (Action<SocketIOEvent> handler in handlers)
                {
                    try
                    {
                        handler(e);
                    }
                    catch (Exception ex)
                    {
                        Debug.LogError(string.Format("{0} : {1}", name, ex));
                    }
                }
            }
        }
    }
}
