/*
 * Lobby event that asks the server for a jackpot payout and copies the reply into the player's
 * user object. Init subscribes RecvPacket to responseGetJackpot, then sends requestGetJackpot with
 * the jackpot type and the player's ID. RecvPacket updates the key gauge, bell count and money,
 * unsubscribes itself and calls Stop. Frame returns false once more than five seconds have passed
 * since construction, whether or not a reply came.
 */
using SocketIO;
using System;
using System.Collections.Generic;

namespace BaduggiAIProj {

    /*
        
        잭팟 종류 :)
            대박 벨 잭팟
            대박 열쇠 잭팟

     */
    public class CEventJackpot : AiEventClass
    {
        /// <summary>
        /// CLobbyFrame passes 0 for the bell jackpot and 1 for the key jackpot, and the value is
        /// sent as n_type.
        /// </summary>
        public int m_JackpotType = 0;

        DateTime StartTime;
        public CEventJackpot(int _type) {
            StartTime = System.DateTime.Now;
            m_JackpotType = _type;
        }

        public override bool Init(AIPlayer aIPlayer) {
            m_aiPlayer = aIPlayer;
            m_isDone = true;
            m_aiPlayer.m_SocketManager.Recv("responseGetJackpot", RecvPacket);

            Debug.Log($"ID : {aIPlayer.m_ID}, SendPacket : requestGetJackpot");
            m_aiPlayer.m_SocketManager.Send(
                "requestGetJackpot",
                new KeyValuePair<string, string>("n_type", m_JackpotType.ToString()),
                new KeyValuePair<string, string>("str_nick_name", aIPlayer.m_ID)

            );
            return true;
        }

        public override bool Frame() {
            // StartTime is set in the constructor rather than in Init, so the five seconds count
            // from when the event was created.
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

            string big_money = string.Empty;
            string type = string.Empty;
            string take_money = string.Empty;
            int bell = 0;

            e.data.GetField(ref m_aiPlayer.m_UserObject.mem_f_key_gauge, "f_key_gauge");
            e.data.GetField(ref big_money, "big_money");
            e.data.GetField(ref type, "n_type");
            e.data.GetField(ref take_money, "n_take_money");
            e.data.GetField(ref bell, "n_bell_count");

            m_aiPlayer.m_UserObject.mem_n_bell_count = bell;
            // long.Parse throws if big_money is missing or not numeric, because the string then
            // stays empty.
            m_aiPlayer.m_UserObject.mem_n_money = long.Parse(big_money);
            m_aiPlayer.m_SocketManager.ClearEvent("responseGetJackpot", RecvPacket);
            Stop();
        }

    }
}
