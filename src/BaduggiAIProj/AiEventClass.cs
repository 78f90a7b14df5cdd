/*
 * Base for the player's AI events. Subclasses supply Init, Frame and Release, and Dispose calls
 * Release. isInit turns true once a player is attached.
 */
using SocketIO;
using System;

namespace BaduggiAIProj
{
    public abstract class AiEventClass : IDisposable
    {
        protected AIPlayer m_aiPlayer;
        protected bool m_isDone = true;
        public bool m_isSend1 = false;
        public bool m_isSend2 = false;
        public bool isInit { get => m_aiPlayer != null; }
        public AiEventClass()
        {
            SetSendBool(false);
        }
        public abstract bool Init(AIPlayer aIPlayer);

        public abstract bool Frame();

        public abstract bool Release();

        public virtual void RecvPacket(SocketIOEvent e)
        {
            Debug.Log(string.Format("RECV PACKET : {0}\n PACKET DATA : {1}", e.name, e.data.Print()));
        }

        /// <summary>
        /// Sets both send flags together; the constructor starts them false.
        /// </summary>
        public void SetSendBool(bool value)
        {
            m_isSend1 = m_isSend2 = value;
        }

        public void Stop()
        { m_isDone = false; }

        public void Dispose()
        {
            Release();
        }
    }
}
