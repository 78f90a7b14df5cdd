using BaduggiAIProj.RecvData;
using Newtonsoft.Json;
using SocketIO;
using System.Collections.Generic;

namespace BaduggiAIProj.Controller
{
    /// <summary>
    /// The rooms the players know of, shared by every player's handlers.
    /// </summary>
    public class RoomControll
    {
        public class RoomDataGroup
        {
            public RoomData m_RoomData = new RoomData();
            /// <summary>The players dealt into the running hand, with their cards.</summary>
            public List<array_users> m_Arry_UserList;
        }

        public static List<RoomDataGroup> RoomDataList = new List<RoomDataGroup>();

        public RoomDataGroup FindRoom(string uuid)
        {
            return RoomDataList.Find(room => room.m_RoomData.m_UUID == uuid);
        }

        /// <summary>
        /// The room whose player list holds that player.
        /// </summary>
        public RoomDataGroup FindRoom(int n_id)
        {
            return RoomDataList.Find(room => room.m_RoomData.m_RoomPlayerDataList.Exists(user => user.n_id == n_id));
        }

        /// <summary>
        /// Adds or updates the room that e names: its uuid is under "uuid" in responseCreateRoom
        /// (isMake) and under "str_uuid" in ntJoinRoom.
        /// </summary>
        public void SendRoom(SocketIOEvent e, bool isMake)
        {
            string uuid = string.Empty;
            e.data.GetField(ref uuid, isMake ? "uuid" : "str_uuid");
            RoomDataGroup room = FindRoom(uuid);
            if (room == null)
            {
                room = new RoomDataGroup();
                room.m_RoomData.m_UUID = uuid;
                RoomDataList.Add(room);
            }

            RoomData data = room.m_RoomData;
            int state = (int)data.m_State;
            e.data.GetField(ref data.m_RoomType, "n_room_type");
            e.data.GetField(ref data.m_RoomName, "str_room_name");
            e.data.GetField(ref data.m_Stakes, "n_stakes");
            e.data.GetField(ref data.m_AdmissionGameMoney, "n_admission_game_money");
            e.data.GetField(ref data.m_RoomMasterName, "str_room_master_name");
            e.data.GetField(ref state, "n_state");
            data.m_State = (eRoomState)state;
            data.m_RoomPlayerDataList = JsonConvert.DeserializeObject<List<RoomPlayerData>>(e.data.GetField("array_room_users").Print());
        }

        /// <summary>
        /// ntStartPlay: keeps who was dealt in and their cards, and puts the players dealt in into
        /// their in-hand state.
        /// </summary>
        public void Recv_Game_Start(SocketIOEvent e)
        {
            string uuid = string.Empty;
            e.data.GetField(ref uuid, "str_room_uuid");
            RoomDataGroup room = FindRoom(uuid);
            if (room == null)
                return;

            List<array_users> users = new List<array_users>();
            JSONObject dealt = e.data.GetField("array_users");
            for (int i = 0; i < dealt.Count; i++)
            {
                array_users user = new array_users { m_CardList = new List<string>() };
                dealt[i].GetField(ref user.m_target_str_id, "str_user_id");
                JSONObject cards = dealt[i].GetField("array_cards");
                for (int j = 0; j < cards.Count; j++)
                    user.m_CardList.Add(cards[j].str);
                users.Add(user);
            }
            room.m_Arry_UserList = users;
            room.m_RoomData.m_RoundState = RoundState.GAMESTART;
            room.m_RoomData.m_State = eRoomState.PLAYING;

            foreach (array_users user in users)
            {
                if (PlayerControll.m_SocketList.TryGetValue(user.m_target_str_id, out AIPlayer ai))
                {
                    ai.isNotHalf = false;
                    ai.m_RoomFrame.m_RoomState = RoomState.GameStart;
                }
            }
        }
    }
}
