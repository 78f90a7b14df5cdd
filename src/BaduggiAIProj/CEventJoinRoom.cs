/*
 * Lobby event that asks the server to seat the player in a room at the player's minimum stake and
 * then waits for an answer. Init reads the wait time from the Join Room config, sends
 * requestJoinRoom, and then subscribes Recv to ntJoinRoom and responseError. Recv flags a matching
 * reply and unsubscribes. Frame returns true while the event should keep running. It returns false
 * once the wait time has passed since sending and a reply was flagged, or at once when no stake
 * was available.
 */
using Newtonsoft.Json;
using SocketIO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BaduggiAIProj {
    public class CEventJoinRoom : AiEventClass {

        DateTime SendTime;
        int roomMoney = -1;

        public bool m_ReSend = false;
        public float rejoinTimer = 0;

        public CEventJoinRoom() {
            this.m_ReSend = false;
            this.rejoinTimer = 0;
            this.roomMoney = -1;
            this.m_isDone = true;
            this.isRecvOK = false;
        }

        public bool isRecvOK = false;
        public override bool Init(AIPlayer aIPlayer) {
            // Number of seconds Frame waits after sending before the event is allowed to finish.
            ServerConfig.m_AiDataFile.GetField("Join Room").GetField(ref rejoinTimer, "FAIL_JOIN_ROOM To RejoinTimer");
            m_aiPlayer = aIPlayer;
            Debug.Log($"ID : {aIPlayer.m_ID}, SendPacket : requestJoinRoom");
            SendTime = DateTime.Now;
            roomMoney = m_aiPlayer.GetMinimumAmount();
            // A value of -1 from GetMinimumAmount means there is no stake to join at, so nothing
            // is sent and no handlers are registered. Frame then returns false on its first call,
            // and CLobbyFrame drops the event.
            if (roomMoney == -1) {
                m_isDone = false;
                return true;
            }
            SendJoin();
            m_aiPlayer.m_SocketManager.On("ntJoinRoom", Recv);
            m_aiPlayer.m_SocketManager.On("responseError", Recv);
            return true;
        }

        /// <summary>
        /// A join counts as answered by an ntJoinRoom carrying this player's nickname, or by a
        /// responseError of FAIL_JOIN_ROOM for this player's ID; other players' events are ignored.
        /// </summary>
        public void Recv(SocketIOEvent e) {
            if(e.name == "responseError") {
                int ret_code = 0;
                string str_user_id = string.Empty;
                e.data.GetField(ref ret_code, "ret_code");
                e.data.GetField(ref str_user_id, "str_user_id");
                if (str_user_id == m_aiPlayer.m_ID) {
                    if ((eRetCode)ret_code == eRetCode.FAIL_JOIN_ROOM) {
                        isRecvOK = true;
                    }
                }

            }else if(e.name == "ntJoinRoom") {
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

        public override bool Frame() {
            if (roomMoney == -1) return false;

            { 
                // Example: with rejoinTimer 3 and a reply at 1 s, the first Frame after 3 s ends
                // the event. With no matching reply, Frame keeps returning true.
                if((System.DateTime.Now - SendTime).TotalSeconds > rejoinTimer) {
                    if(isRecvOK)
                    m_isDone = false;
                }
            }

            return m_isDone;
        }

        public void SendJoin() {
            // Queries the stake again into a local variable that hides the field, and skips
            // sending when it is -1.
            int roomMoney = m_aiPlayer.GetMinimumAmount();
            if (roomMoney == -1) {
                return;
            }   
            m_aiPlayer.m_SocketManager.Send(
                "requestJoinRoom",
                new KeyValuePair<string, string>("str_account_id", m_aiPlayer.m_ID),
                new KeyValuePair<string, string>("room_type", GlobalStaticData.RoomType.ToString()),
                new KeyValuePair<string, string>("stakes", roomMoney.ToString()),
                new KeyValuePair<string, string>("room_except", "")
            );
        }

        public override bool Release() {
            m_aiPlayer = null;
            return true;
        }
    }

}
