/*
 * Lobby event that creates a room at the player's minimum stake and waits until the server seats
 * the player or rejects the join. Init loads the Make Room config and picks a random room name. It
 * subscribes Recv to ntJoinRoom and responseError before sending requestCreateRoom. Recv flags a
 * matching reply and unsubscribes. Frame ends the event only after five seconds have passed since
 * Init and a reply has been flagged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SocketIO;
using Newtonsoft.Json;

namespace BaduggiAIProj {
    public class CEventMakeRoom : AiEventClass {
        JSONObject room_info;
        DateTime m_StartTime;
        public bool isRecvOK = false;
        public override bool Init(AIPlayer aIPlayer) {
            // The flag is reset on every Init so that Frame's check starts from false.
            isRecvOK = false;

            // Must run before GetRandomRoomName, which reads room_info.
            Init_Info();
            m_aiPlayer = aIPlayer;
            m_isDone = true;
            m_StartTime = DateTime.Now;
            int roomMoney = m_aiPlayer.GetMinimumAmount();

            // With no stake available nothing is sent. Frame's condition cannot hold, so it
            // returns m_isDone, which is false, and the event ends on its first tick.
            if (roomMoney == -1) {
                m_isDone = false;
                return true;
            }
            // The entry minimum is 30 for stakes up to 10 and 100 times the stake above that. A
            // stake of 10 gives 30, 11 gives 1100, and 50 gives 5000.
            int adminMoney = roomMoney <= 10 ? 30 : roomMoney * 100; // n * 100 or 30
            string roomName = GetRandomRoomName();
            m_aiPlayer.m_SocketManager.On("ntJoinRoom", Recv);
            m_aiPlayer.m_SocketManager.On("responseError", Recv);
            m_aiPlayer.m_SocketManager.Send(
                "requestCreateRoom",
                new KeyValuePair<string, string>("str_account_id", m_aiPlayer.m_ID),
                new KeyValuePair<string, string>("room_type", GlobalStaticData.RoomType.ToString()),
                new KeyValuePair<string, string>("name", roomName),
                new KeyValuePair<string, string>("stakes", roomMoney.ToString()),
                new KeyValuePair<string, string>("admission_game_money", adminMoney.ToString())
            );
            return true;
        }

        /// <summary>
        /// Counts as answered on an ntJoinRoom for this player's nickname or a responseError of
        /// FAIL_JOIN_ROOM for its ID.
        /// </summary>
        public void Recv(SocketIOEvent e) {
            if (e.name == "responseError") {
                int ret_code = 0;
                string str_user_id = string.Empty;
                e.data.GetField(ref ret_code, "ret_code");
                e.data.GetField(ref str_user_id, "str_user_id");
                if (str_user_id == m_aiPlayer.m_ID) {
                    if ((eRetCode)ret_code == eRetCode.FAIL_JOIN_ROOM) {
                        isRecvOK = true;
                    }
                }
            }
            else if (e.name == "ntJoinRoom") {
                if (e.data.HasField("mem_nickname")) {
                    if (e.data.GetField("mem_nickname").str == m_aiPlayer.m_ID)
                    {
                        isRecvOK = true;
                    }
                }
            }

            if (isRecvOK) {
                m_aiPlayer.m_SocketManager.RemoveEvent("ntJoinRoom", Recv);
                m_aiPlayer.m_SocketManager.RemoveEvent("responseError", Recv);
            }
        }

        public void Init_Info() {
            room_info = ServerConfig.m_AiDataFile.GetField("Make Room").GetField("Make Room Info");
        }

        public string GetRandomRoomName() {
            // An index is drawn by cRandom over 0 to the length of the Random Room Names list, and
            // that entry's string becomes the room name.
            int i = Singleton<cRandom>.Instance.GetRandom(0, room_info.GetField("Random Room Names").Count);
            return room_info.GetField("Random Room Names")[i].str;
        }

        public override bool Frame() {
            if ((System.DateTime.Now - m_StartTime).TotalSeconds > 5 && isRecvOK) {
                m_isDone = false;
            }
            return m_isDone;
        }

        public override bool Release() {
            m_aiPlayer = null;
            return true;
        }
    }


}
