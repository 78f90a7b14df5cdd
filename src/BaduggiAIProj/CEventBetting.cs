using BaduggiAIProj.Controller;
using System;
using System.Collections.Generic;

namespace BaduggiAIProj {
    /// <summary>
    /// The player's turn to bet: after a random wait it sends one requestBetting, chosen by the
    /// chances set in the editor.
    /// </summary>
    public class CEventBetting : AiEventClass {
        /// <summary>The Betting keys of the rounds, in RoundState order.</summary>
        static readonly string[] RoundKeys = { "Game Start", "Morning Play", "Afternoon Play", "Evening Play" };

        DateTime m_StartTime;
        float m_WaitTime;

        public override bool Init(AIPlayer aIPlayer) {
            m_aiPlayer = aIPlayer;
            m_isDone = true;
            m_StartTime = DateTime.Now;
            m_WaitTime = CRoomFrame.RandomTime(ServerConfig.m_AiDataFile.GetField("Betting").GetField("Betting Random Time"));
            return true;
        }

        public override bool Frame() {
            if ((DateTime.Now - m_StartTime).TotalSeconds < m_WaitTime)
                return m_isDone;

            // m_isSend1 is set when the round has moved on while waiting.
            if (!m_isSend1) {
                m_isSend1 = true;
                RoomControll.RoomDataGroup room = Singleton<RoomControll>.Instance.FindRoom(m_aiPlayer.m_roomUUID);
                BettingState betting = GetBetting();
                Debug.Log($"ID : {m_aiPlayer.m_ID}, SendPacket : requestBetting {betting}");
                m_aiPlayer.m_SocketManager.Send(
                    "requestBetting",
                    new KeyValuePair<string, string>("str_account_id", m_aiPlayer.m_ID),
                    new KeyValuePair<string, string>("str_room_uuid", m_aiPlayer.m_roomUUID),
                    new KeyValuePair<string, string>("n_betting_type", ((int)betting).ToString())
                );
                // Half only in the first lap of round 0.
                if (room.m_RoomData.m_RoundState == RoundState.GAMESTART)
                    m_aiPlayer.isNotHalf = true;
            }
            return false;
        }

        /// <summary>
        /// Tries Check, Bbing, Half, Call and Die in that order, each where the rules allow it: the
        /// first whose running sum of chances passes a roll in [0, 100) is taken, and Die when none
        /// does. Under the safe stop it is always Die.
        /// </summary>
        public BettingState GetBetting() {
            if (PlayerControll.g_AllStop)
                return BettingState.DIE;

            CRoomFrame frame = m_aiPlayer.m_RoomFrame;
            RoomControll.RoomDataGroup room = Singleton<RoomControll>.Instance.FindRoom(m_aiPlayer.m_roomUUID);
            List<string> cards = room.m_Arry_UserList.Find(user => user.m_target_str_id == m_aiPlayer.m_ID).m_CardList;
            JSONObject chance = ServerConfig.m_AiDataFile.GetField("Betting")
                .GetField(RoundKeys[(int)room.m_RoomData.m_RoundState])[Math.Clamp(m_aiPlayer.m_AiLevel - 1, 0, 4)]
                .GetField(CEventChangeCard.BestHand(cards).Count == 4 ? "Highest Hand" : "Low hand");

            var choices = new (string key, BettingState state, bool isOpen)[] {
                ("Check", BettingState.CHECK, frame.isBettingStart),
                ("Bbing", BettingState.BBING, frame.isBettingStart),
                ("Half", BettingState.RAISE, m_aiPlayer.m_UserObject.mem_n_money > frame.betting_money && !m_aiPlayer.isNotHalf),
                ("Call", BettingState.CALL, !frame.isBettingStart),
                ("Die", BettingState.DIE, true),
            };
            int roll = Singleton<cRandom>.Instance.GetRandom(0, 100);
            int sum = 0;
            foreach (var choice in choices) {
                if (!choice.isOpen)
                    continue;
                sum += (int)chance.GetField(choice.key).n;
                if (sum > roll)
                    return choice.state;
            }
            return BettingState.DIE;
        }

        public override bool Release() {
            m_aiPlayer = null;
            return true;
        }
    }
}
