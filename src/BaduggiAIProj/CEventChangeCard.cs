using BaduggiAIProj.Controller;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaduggiAIProj {
    /// <summary>
    /// The player's turn to change cards: after a random wait it sends one requestChangeCard with
    /// the cards outside its best hand.
    /// </summary>
    public class CEventChangeCard : AiEventClass {
        DateTime m_StartTime;
        float m_WaitTime;

        public override bool Init(AIPlayer aIPlayer) {
            m_aiPlayer = aIPlayer;
            m_isDone = true;
            m_StartTime = DateTime.Now;
            m_WaitTime = CRoomFrame.RandomTime(ServerConfig.m_AiDataFile.GetField("Betting").GetField("Card Change Random Time"));
            return true;
        }

        public override bool Frame() {
            if ((DateTime.Now - m_StartTime).TotalSeconds < m_WaitTime)
                return m_isDone;

            RoomControll.RoomDataGroup room = Singleton<RoomControll>.Instance.FindRoom(m_aiPlayer.m_roomUUID);
            List<string> cards = room.m_Arry_UserList.Find(user => user.m_target_str_id == m_aiPlayer.m_ID).m_CardList;
            List<string> best = BestHand(cards);
            string change = string.Join(",", cards.Where(card => !best.Contains(card)));
            Debug.Log($"ID : {m_aiPlayer.m_ID}, SendPacket : requestChangeCard [{change}]");
            m_aiPlayer.m_SocketManager.Send(
                "requestChangeCard",
                new KeyValuePair<string, string>("str_account_id", m_aiPlayer.m_ID),
                new KeyValuePair<string, string>("str_room_uuid", m_aiPlayer.m_roomUUID),
                new KeyValuePair<string, string>("array_change_cards", change)
            );
            return false;
        }

        /// <summary>
        /// Of the subsets of the cards whose suits are all different and whose ranks are all
        /// different, the best: more cards first, then the lower highest rank, then the lower next.
        /// Four cards is a made hand.
        /// </summary>
        public static List<string> BestHand(List<string> cards) {
            List<string> best = new List<string>();
            for (int mask = 1; mask < 1 << cards.Count; mask++) {
                List<string> hand = cards.Where((card, i) => (mask & 1 << i) != 0).ToList();
                if (hand.Select(card => card[0]).Distinct().Count() < hand.Count || hand.Select(Rank).Distinct().Count() < hand.Count)
                    continue;
                if (IsBetter(hand, best))
                    best = hand;
            }
            return best;
        }

        static int Rank(string card) {
            return int.Parse(card.Substring(1));
        }

        static bool IsBetter(List<string> hand, List<string> best) {
            if (hand.Count != best.Count)
                return hand.Count > best.Count;
            int[] ranks = hand.Select(Rank).OrderByDescending(rank => rank).ToArray();
            int[] bestRanks = best.Select(Rank).OrderByDescending(rank => rank).ToArray();
            for (int i = 0; i < ranks.Length; i++) {
                if (ranks[i] != bestRanks[i])
                    return ranks[i] < bestRanks[i];
            }
            return false;
        }

        public override bool Release() {
            m_aiPlayer = null;
            return true;
        }
    }
}
