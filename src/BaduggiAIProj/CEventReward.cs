/*
 * Lobby event that claims the player's reward. Init subscribes RecvPacket to responseUseReward and
 * sends requestUseReward. RecvPacket writes the returned reward and money into the user object,
 * unsubscribes and calls Stop.
 */
using SocketIO;

namespace BaduggiAIProj {
    public class CEventReward : AiEventClass {
        public override bool Init(AIPlayer aIPlayer) {
            m_aiPlayer = aIPlayer;
            m_isDone = true;
            m_aiPlayer.m_SocketManager.Recv("responseUseReward", RecvPacket);

            Debug.Log($"ID : {aIPlayer.m_ID}, SendPacket : requestUseReward");
            m_aiPlayer.m_SocketManager.Send("requestUseReward");
            return true;
        }

        public override bool Frame() {
            // Frame always returns false, so CLobbyFrame drops the event on its first tick, and
            // the reply still arrives through RecvPacket. Writing the lobbyState field directly
            // bypasses the m_LobbyState setter.
            if(!m_isDone)
            m_aiPlayer.m_LobbyFrame.lobbyState = LobbyState.None;
            return false;
        }

        public override bool Release() {
            m_aiPlayer = null;
            return true;
        }

        public override void RecvPacket(SocketIOEvent e) {
            base.RecvPacket(e);

            string mem_reward = string.Empty;
            string mem_money = string.Empty;
            e.data.GetField(ref mem_reward, "mem_reward");
            e.data.GetField(ref mem_money, "mem_money");

            // long.Parse throws if either field is missing, because the strings then stay empty.
            m_aiPlayer.m_UserObject.mem_n_reward = long.Parse(mem_reward);
            m_aiPlayer.m_UserObject.mem_n_money = long.Parse(mem_money);
            Debug.Log($"{m_aiPlayer.m_ID} 가 리워드 {mem_reward}금액을 획득 => 현재금액 : {mem_money}");
            m_aiPlayer.m_SocketManager.ClearEvent("responseUseReward", RecvPacket);
            Stop();
        }

    }
}
