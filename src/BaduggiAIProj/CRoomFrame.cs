using BaduggiAIProj.Controller;
using System;
using System.Collections.Generic;

namespace BaduggiAIProj
{
    /// <summary>
    /// The room side of a player's decision tree: it runs the betting and card change events
    /// that AIPlayer's handlers set, and leaves the room when the player has waited too long.
    /// </summary>
    public class CRoomFrame
    {
        AIPlayer m_Target;

        public AiEventClass aiEventClass = null;
        public RoomState roomState = RoomState.Wait;
        /// <summary>No one has bet in this round yet: Check and Bbing are open, Call is not.</summary>
        public bool isBettingStart;
        /// <summary>What the player lacks to call.</summary>
        public long betting_money;

        string m_WaitRoom;
        DateTime m_WaitStart;
        DateTime m_AloneStart;
        float m_RoomWaitTime;
        float m_GameWaitTime;
        bool m_isGameOut;

        public CRoomFrame(AIPlayer player)
        {
            m_Target = player;
        }

        /// <summary>
        /// BettingStart and BettingPlaying start a betting event, ChangeCard a card change event.
        /// </summary>
        public RoomState m_RoomState
        {
            get { return roomState; }
            set
            {
                CreateEvent(value);
                roomState = value;
            }
        }

        public void CreateEvent(RoomState value)
        {
            switch (value)
            {
                case RoomState.BettingStart:
                case RoomState.BettingPlaying:
                    aiEventClass = new CEventBetting();
                    break;
                case RoomState.ChangeCard:
                    aiEventClass = new CEventChangeCard();
                    break;
                default:
                    return;
            }
            aiEventClass.Init(m_Target);
        }

        public void SetRoomState(RoomState state, string uuid, string winner)
        {
            roomState = state;
            if (state == RoomState.GameEnd)
            {
                Debug.Log(string.Format("GAME END : {0}, ROOM : {1}, WINNER : {2}", m_Target.m_ID, uuid, winner));
                aiEventClass = null;
                roomState = RoomState.Wait;
                StartWait();
            }
        }

        /// <summary>
        /// Rolls the two waits and starts them again.
        /// </summary>
        void StartWait()
        {
            JSONObject betting = ServerConfig.m_AiDataFile.GetField("Betting");
            m_RoomWaitTime = RandomTime(betting.GetField("Room Wait Time"));
            m_GameWaitTime = RandomTime(betting.GetField("Game Wait Time"));
            m_WaitStart = m_AloneStart = DateTime.Now;
            m_isGameOut = false;
        }

        /// <summary>
        /// Seconds rolled between the node's Min and Max.
        /// </summary>
        public static float RandomTime(JSONObject node)
        {
            return Singleton<cRandom>.Instance.GetRandom(node.GetField("Min").n, node.GetField("Max").n);
        }

        public void Frame()
        {
            if (aiEventClass != null)
            {
                // Done with its action: the player is back between its actions in the hand.
                if (!aiEventClass.Frame())
                {
                    aiEventClass = null;
                    if (roomState != RoomState.Wait)
                        roomState = RoomState.GameStart;
                }
                return;
            }
            if (roomState != RoomState.Wait)
                return;

            if (m_WaitRoom != m_Target.m_roomUUID)
            {
                m_WaitRoom = m_Target.m_roomUUID;
                StartWait();
            }
            if (m_isGameOut)
                return;

            RoomControll.RoomDataGroup room = Singleton<RoomControll>.Instance.FindRoom(m_Target.m_roomUUID);
            if (room == null || room.m_RoomData.m_RoomPlayerDataList.Count > 1)
                m_AloneStart = DateTime.Now;

            if (PlayerControll.g_AllStop
                || (DateTime.Now - m_AloneStart).TotalSeconds > m_RoomWaitTime
                || (DateTime.Now - m_WaitStart).TotalSeconds > m_GameWaitTime)
            {
                m_isGameOut = true;
                m_Target.m_SocketManager.Send("requestGameOut",
                    new KeyValuePair<string, string>("str_account_id", m_Target.m_ID),
                    new KeyValuePair<string, string>("str_room_uuid", m_Target.m_roomUUID));
            }
        }
    }
}
