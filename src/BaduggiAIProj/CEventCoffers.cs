/*
 * Init registers the responseConnectCoffer handler and sends one requestConnectCoffer. Frame then
 * keeps the event going until RecvPacket stops it or five seconds pass. RecvPacket copies the
 * server's money and coffers onto the player and removes its own handler.
 */
using SocketIO;
using System;
using System.Collections.Generic;

namespace BaduggiAIProj {
    /// <summary>
    /// Moves money between the player's money and its coffers: it deposits what the money holds
    /// above the deposit setting's Condition Money, or else withdraws what it lacks of the
    /// withdraw setting's.
    /// </summary>
    public class CEventCoffers : AiEventClass {
        DateTime StartTime;

        /// <summary>
        /// The five-second limit in Frame counts from construction, not from Init.
        /// </summary>
        public CEventCoffers() {
            StartTime = System.DateTime.Now;
        }

        public override bool Init(AIPlayer aIPlayer) {
            m_aiPlayer = aIPlayer;
            m_isDone = true;
            m_aiPlayer.m_SocketManager.Recv("responseConnectCoffer", RecvPacket);

            JSONObject coffers = ServerConfig.m_AiDataFile.GetField("Coffers");
            long money = m_aiPlayer.m_UserObject.mem_n_money;
            bool deposit = m_aiPlayer.CheckMoney("Coffers", "deposit");
            // For example, with a deposit Condition Money of 1000 and money of 1500, 500 is
            // deposited; with a withdraw Condition Money of 1000 and money of 300, 700 is
            // withdrawn.
            long amount = deposit
                ? money - (long)coffers.GetField("deposit").GetField("Condition Money").n
                : (long)coffers.GetField("withdraw").GetField("Condition Money").n - money;

            Debug.Log($"ID : {aIPlayer.m_ID}, SendPacket : requestConnectCoffer");
            // n_type is 0 for a deposit and 1 for a withdrawal.
            m_aiPlayer.m_SocketManager.Send(
                "requestConnectCoffer",
                new KeyValuePair<string, string>("str_account_id", aIPlayer.m_ID),
                new KeyValuePair<string, string>("n_type", deposit ? "0" : "1"),
                new KeyValuePair<string, string>("n_money", amount.ToString())
            );
            return true;
        }

        public override bool Frame() {
            // Without a response, the event ends anyway after five seconds.
            if ((System.DateTime.Now - StartTime).TotalSeconds > 5) {
                m_isDone = false;
            }
            return m_isDone;
        }

        public override bool Release() {
            m_aiPlayer = null;
            return true;
        }

        public override void RecvPacket(SocketIOEvent e) {
            base.RecvPacket(e);

            string money = string.Empty;
            string coffers = string.Empty;
            e.data.GetField(ref money, "n_money");
            e.data.GetField(ref coffers, "n_coffers");

            // The server's figures replace the local ones.
            m_aiPlayer.m_UserObject.mem_n_money = long.Parse(money);
            m_aiPlayer.m_UserObject.mem_n_coffers = long.Parse(coffers);
            // Removed before Stop so that a later responseConnectCoffer no longer reaches this
            // finished event.
            m_aiPlayer.m_SocketManager.ClearEvent("responseConnectCoffer", RecvPacket);
            Stop();
        }
    }
}
