/*
 * Drives one automated card-game player over its own Socket.IO connection. Start creates the
 * socket manager, and Packet registers RecvPacket along with the login and error handlers. Login
 * sends the credentials; the login reply builds the user object and calls Init_Ai, which builds a
 * behaviour tree and hands it to ThreadControll. Every socket hears the same room broadcasts, so
 * each handler either filters on the socket's own user or acts on the pooled player the packet
 * names in the shared PlayerControll.m_SocketList. Room and seat data live in the shared
 * RoomControll.RoomDataList, which several handlers edit.
 */
using AI;
using BaduggiAIProj.Controller;
using BaduggiAIProj.RecvData;
using SocketIO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace BaduggiAIProj
{
    public class AIPlayer
    {
        #region Variables
        /// <summary>
        /// Account id sent at login and with requestJoinRoom; Card_Change_Info compares it with the
        /// packet's next user id.
        /// </summary>
        public string m_ID;
        public string m_Password;
        /// <summary>
        /// Lowest and highest channel index that GetMinimumAmount draws between; the lower one is
        /// also the fallback there and the value Init_Ai passes to ThreadControll.StartThread.
        /// </summary>
        public int m_MinChannel;
        public int m_MaxChannel;
        public int m_RoomType;
        /// <summary>
        /// Null until the login reply reaches CreatePlayer; the handlers that read it return early
        /// while it is null.
        /// </summary>
        public userObject m_UserObject;
        /// <summary>
        /// Uuid of the room this player sits in, set from ntJoinRoom or responseCreateRoom and
        /// emptied when the player leaves or moves.
        /// </summary>
        public string m_roomUUID;
        public int m_AiLevel;
        public SocketManager m_SocketManager;
        /// <summary>
        /// Root of the behaviour tree and the frame that runs it; both are rebuilt by Init_Ai and
        /// nulled by StopAi.
        /// </summary>
        public AI.AiNode m_RootNode;
        public AI.AiFrame m_Frame;
        /// <summary>
        /// Backing field of m_SceneState; Lobby or Room selects which branch of the tree runs.
        /// </summary>
        public SceneState sceneState;
        public CLobbyFrame m_LobbyFrame;
        public CRoomFrame m_RoomFrame;
        /// <summary>
        /// Cleared at login, at game end, and for every seated pooled player at the start of each
        /// round.
        /// </summary>
        public bool isNotHalf;
        private object sceneObject = new object();
        /// <summary>
        /// Cleared whenever this player joins, creates or finishes a room.
        /// </summary>
        public AiEventClass m_aiEvent = null;
        #endregion

        #region RecvPacket
        /// <summary>
        /// 이벤트 별로 메소드 구조화
        /// </summary>
        /// <param name="e">받은 패킷</param>
        public void RecvPacket(SocketIOEvent e)
        {
            Debug.Log(string.Format("Event : {0} \n Data : {1}", e.name, e.data));
            Singleton<LogManager>.Instance.Output("RECV : " + DateTime.Now.ToString("HH:mm:ss") + " :: " + e.name + "  :  " + e.data.Print());
            // Most events are handled on every socket. The three start and betting events below
            // act only when the named user is this socket's own, and they stop if the login reply
            // has not arrived yet.
            switch (e.name)
            {
                case "ntStartPlay":
                    // The first entry of array_users decides which socket forwards the start, so
                    // at most one pooled socket calls Recv_Game_Start.
                    int n_id = (int)e.data.GetField("array_users")[0]["n_id"].n;
                    if (m_SocketManager.player.m_UserObject == null) return;
                    if (m_SocketManager.player.m_UserObject.mem_n_id == n_id) Singleton<RoomControll>.Instance.Recv_Game_Start(e);
                    break;
                case "ntStartBetting":
                    string str_start_bet_user_id = e.data.GetField("str_start_bet_user_id").str;
                    if (m_SocketManager.player.m_UserObject == null) return;
                    if (m_SocketManager.player.m_UserObject.mem_str_user_id == str_start_bet_user_id) First_Betting_User(e);
                    break;
                case "ntNextBettingUserId":
                    string str_next_bet_user_id = string.Empty;
                    e.data.GetField(ref str_next_bet_user_id, "str_next_bet_user_id");
                    if (m_SocketManager.player.m_UserObject == null) return;
                    if (m_SocketManager.player.m_UserObject.mem_str_user_id == str_next_bet_user_id) Next_Betting_User(e);
                    break;
                case "ntStartRound": Round_Start(e); break;
                case "ntChangeCard": Card_Change_Info(e); break;

                case "responseCreateRoom": Make_Room(e); break;

                case "ntJoinRoom": Join_Room(e); break;
                case "ntGameEnd": End_Game(e); break;
                case "renwalData": Renwal_Data(e); break;
                case "ntGameOut": Exit_Room(e); break;
                case "ntMoveRoom": Move_Room(e); break;
                case "ntBetting": Betting_info(e); break;
                case "ai_renewal_user": RealUserData(e); break;
                case "broadCastDeleteRoom": DeleteRoom(e); break;
            }
        }

        /// <summary>
        /// Drops every tracked room whose uuid matches; an unknown uuid removes nothing.
        /// </summary>
        private void DeleteRoom(SocketIOEvent e)
        {
            string room_uuid = string.Empty;
            e.data.GetField(ref room_uuid, "mem_str_uuid");
            RoomControll.RoomDataList.RemoveAll(room => room.m_RoomData.m_UUID == room_uuid);
        }

        /// <summary>
        /// Marks a tracked room as holding a real user; a packet for a room that is not tracked is
        /// ignored.
        /// </summary>
        private void RealUserData(SocketIOEvent e)
        {
            string str_room_uuid = string.Empty;
            e.data.GetField(ref str_room_uuid, "str_room_uuid");
            var room = Singleton<RoomControll>.Instance.FindRoom(str_room_uuid);
            if (room != null)
            {
                room.m_RoomData.m_isRealUser = true;
            }
        }

        /// <summary>
        /// 데이터 정보 갱신.
        /// 유저의 돈변화 (딜러 루비 변화, 얘들 베팅금액)
        /// </summary>
        /// <param name="e"></param>
        private void Betting_info(SocketIOEvent e)
        {
            int n_id = 0; string changeMoney = string.Empty;
            e.data.GetField(ref n_id, "n_id");
            e.data.GetField(ref changeMoney, "big_user_money");
            // Stops at the first automated player with this id, skipping those still logging in.
            // Other users' money changes are not tracked here.
            foreach (var ai in PlayerControll.m_SocketList)
            {
                if (ai.Value.m_UserObject == null) continue;
                if (ai.Value.m_UserObject.mem_n_id == n_id)
                {
                    // The amount arrives as a string and passes through double before the cast to
                    // long, so "1500.0" is stored as 1500 and any fraction is cut off.
                    ai.Value.m_UserObject.mem_n_money = (long)double.Parse(changeMoney);
                    break;
                }
            }
        }

        /// <summary>
        /// Handles a seat move. Only the socket whose own user is n_id acts, and only when
        /// b_is_move_room is set. The matching pooled player returns to the lobby with no room and
        /// asks to join a new room at a freshly drawn stake. Every seat with that n_id is then
        /// removed from the room FindRoom returns.
        /// </summary>
        private void Move_Room(SocketIOEvent e)
        {
            Debug.Log("MOVEROOM : " + e.data.Print());
            int n_id = 0;
            bool b_moveRoom = false;
            bool b_realUser = false;
            e.data.GetField(ref n_id, "n_id");
            e.data.GetField(ref b_moveRoom, "b_is_move_room");
            e.data.GetField(ref b_realUser, "b_is_realUser");
            if (m_SocketManager.player.m_UserObject == null) return;
            if (m_SocketManager.player.m_UserObject.mem_n_id == n_id)
            {
                if (b_moveRoom)
                {
                    foreach (var ai in PlayerControll.m_SocketList)
                    {
                        if (ai.Value.m_UserObject == null) continue;
                        if (ai.Value.m_UserObject.mem_n_id == n_id)
                        {
                            ai.Value.m_roomUUID = string.Empty;
                            ai.Value.m_SceneState = SceneState.Lobby;
                            // Draws the stake for the next room. For example, a player with 20000
                            // who draws channel 2 (threshold 30000) falls back to m_MinChannel; if
                            // that is 0, the stake is 10.
                            int minAmount = ai.Value.GetMinimumAmount();

                            // 찾을 수 없는 경우 -1 반환
                            if (minAmount > 10)
                            {
                                // Only stakes above 10 are requested, so both -1 and the lowest
                                // channel's 10 send nothing. The room type comes from
                                // GlobalStaticData, not from m_RoomType.
                                ai.Value.m_SocketManager.Send("requestJoinRoom",
                                new KeyValuePair<string, string>("str_account_id", ai.Value.m_ID),
                                new KeyValuePair<string, string>("room_type", GlobalStaticData.RoomType.ToString()),
                                new KeyValuePair<string, string>("stakes", minAmount.ToString()),
                                new KeyValuePair<string, string>("room_except", string.Empty));
                            }
                            break;
                        }
                    }

                    RoomControll.RoomDataGroup room = Singleton<RoomControll>.Instance.FindRoom(n_id);
                    if (room != null)
                    {
                        // Clears the real-user flag only when the leaver was a real user.
                        room.m_RoomData.m_RoomPlayerDataList.RemoveAll(user => user.n_id.Equals(n_id));
                        if (b_realUser)
                        {
                            room.m_RoomData.m_isRealUser = false;
                        }
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Handles a user leaving, and only when b_is_game_out is set. A pooled player is matched
        /// by n_id, or by nickname against str_user_id when n_id is negative. Its seat is removed
        /// from its own room, the room is dropped once it is empty, and UserOut returns the player
        /// to the lobby. A final FindRoom pass removes any remaining seats with n_id, whether or
        /// not the leaver was pooled.
        /// </summary>
        private void Exit_Room(SocketIOEvent e)
        {
            int n_id = 0;
            string str_user_id = string.Empty;
            bool b_gameout = false;
            bool b_realUser = false;
            e.data.GetField(ref n_id, "n_id");
            e.data.GetField(ref str_user_id, "str_user_id");
            e.data.GetField(ref b_gameout, "b_is_game_out");
            e.data.GetField(ref b_realUser, "b_is_realUser");

            if (b_gameout)
            {
                foreach (var ai in PlayerControll.m_SocketList)
                {
                    if (ai.Value.m_UserObject == null) continue;
                    // A negative n_id makes the packet identify the leaver by nickname only.
                    if (n_id > -1)
                    {
                        if (ai.Value.m_UserObject.mem_n_id == n_id)
                        {
                            int index = RoomControll.RoomDataList.FindIndex(x => x.m_RoomData.m_UUID == ai.Value.m_roomUUID);
                            if (index != -1)
                            {
                                RoomControll.RoomDataGroup roomDataGroup = RoomControll.RoomDataList[index];
                                int userIndex = roomDataGroup.m_RoomData.m_RoomPlayerDataList.FindIndex(x => x.n_id == n_id);
                                roomDataGroup.m_RoomData.m_RoomPlayerDataList.RemoveAt(userIndex);
                                if (roomDataGroup.m_RoomData.m_RoomPlayerDataList.Count == 0)
                                {
                                    // Once the last seat is gone, the room itself leaves
                                    // RoomDataList.
                                    RoomControll.RoomDataList.RemoveAt(index);
                                }
                            }
                            // UserOut runs even when the player's room was not tracked.
                            UserOut(ai.Value);
                            break;
                        }
                    }
                    else
                    {
                        if (ai.Value.m_UserObject.mem_str_nickname == str_user_id)
                        {
                            int index = RoomControll.RoomDataList.FindIndex(x => x.m_RoomData.m_UUID == ai.Value.m_roomUUID);
                            if (index != -1)
                            {
                                RoomControll.RoomDataGroup roomDataGroup = RoomControll.RoomDataList[index];
                                int userIndex = roomDataGroup.m_RoomData.m_RoomPlayerDataList.FindIndex(x => x.str_nickname == str_user_id);
                                roomDataGroup.m_RoomData.m_RoomPlayerDataList.RemoveAt(userIndex);
                                if (roomDataGroup.m_RoomData.m_RoomPlayerDataList.Count == 0)
                                {
                                    RoomControll.RoomDataList.RemoveAt(index);
                                }
                            }
                            UserOut(ai.Value);
                            break;
                        }
                    }
                }
                RoomControll.RoomDataGroup room = Singleton<RoomControll>.Instance.FindRoom(n_id);
                if (room != null)
                {
                    room.m_RoomData.m_RoomPlayerDataList.RemoveAll(user => user.n_id.Equals(n_id));
                    if (b_realUser)
                    {
                        room.m_RoomData.m_isRealUser = false;
                    }
                }
            }
        }

        /// <summary>
        /// AI 유저 아웃
        /// </summary>
        /// <param name="user">나감 유저</param>
        private void UserOut(AIPlayer user)
        {
            // Resets a pooled player to a fresh lobby state. The room event is cleared on the old
            // frame before StopAi drops it. Init_Ai then builds new frames and starts the new
            // tree, and the scene is set to Lobby last so the new tree takes the lobby branch.
            if (user.m_RoomFrame.aiEventClass != null)
            {
                user.m_RoomFrame.aiEventClass = null;
            }
            user.m_roomUUID = string.Empty;
            user.StopAi();
            user.Init_Ai();
            user.m_SceneState = SceneState.Lobby;
        }

        /// <summary>
        /// Plain property over sceneState; socket handlers set it and the tree's branch conditions
        /// read it.
        /// </summary>
        public SceneState m_SceneState
        {
            get { return sceneState; }
            set
            {
                sceneState = value;
            }
        }
        /// <summary>
        /// 초당 유저의 자금 갱신
        /// </summary>
        /// <param name="e"></param>
        private void Renwal_Data(SocketIOEvent e)
        {
            // Each userList entry carries a user id and money as a string; the amount is parsed
            // through double to long. The copy of that amount in the first room seating that id is
            // updated, and a pooled player with that id gets the same amount. Users not seated in
            // any tracked room are skipped, pooled or not.
            for (int i = 0; i < e.data.GetField("userList").Count; i++)
            {
                JSONObject field = e.data.GetField("userList")[i];
                string str_user_id = string.Empty; string mem_n_money = string.Empty;
                field.GetField(ref str_user_id, "mem_str_user_id");
                field.GetField(ref mem_n_money, "mem_n_money");

                long money = (long)double.Parse(mem_n_money);

                RoomControll.RoomDataGroup room = RoomControll.RoomDataList.Find(x => x.m_RoomData != null && x.m_RoomData.m_RoomPlayerDataList.Find(user => user.str_user_id.Equals(str_user_id)) != null);
                if (room != null)
                {
                    RoomPlayerData player = room.m_RoomData.m_RoomPlayerDataList.Find(x => x.str_user_id.Equals(str_user_id));
                    if (player != null)
                    {
                        player.n_money = money;
                    }
                    if (PlayerControll.m_SocketList.ContainsKey(str_user_id))
                        PlayerControll.m_SocketList[str_user_id].m_UserObject.mem_n_money = money;
                }
            }
        }

        /// <summary>
        /// Called from the login reply; it builds the user object from the reply before Init_Ai, so
        /// the user object exists before the tree first runs.
        /// </summary>
        public void CreatePlayer(JSONObject data)
        {
            isNotHalf = false;
            m_UserObject = new userObject(data);
            Init_Ai();
        }

        /// <summary>
        /// 라운드 종료
        /// </summary>
        /// <param name="e"></param>
        private void End_Game(SocketIOEvent e)
        {
            // Only the socket whose own user finished goes on; every other socket returns after
            // reading str_user_id.
            string str_user_id = e.data.GetField("str_user_id").str;
            if (m_SocketManager.player.m_UserObject == null) return;
            if (m_SocketManager.player.m_UserObject.mem_str_user_id != str_user_id) return;
            string uuid = e.data.GetField("str_room_uuid").str;
            string winner = e.data.GetField("str_win_user_name").str;

            // The player goes back to the Room scene with no event. Its win, lose, money, reward,
            // star level, gauges and bell count are copied from the packet.
            if (PlayerControll.m_SocketList.ContainsKey(str_user_id))
            {
                AIPlayer ai = PlayerControll.m_SocketList[str_user_id];
                ai.m_aiEvent = null;
                ai.m_SceneState = SceneState.Room;

                e.data.GetField(ref ai.m_UserObject.mem_n_win, "n_win");
                e.data.GetField(ref ai.m_UserObject.mem_n_lose, "n_lose");
                string tmpMoney = string.Empty;
                e.data.GetField(ref tmpMoney, "n_money");
                ai.m_UserObject.mem_n_money = (long)double.Parse(tmpMoney);
                string tmpReward = string.Empty;
                // A null n_reward leaves the previous reward in place.
                if (!e.data["n_reward"].IsNull)
                {
                    e.data.GetField(ref tmpReward, "n_reward");
                    ai.m_UserObject.mem_n_reward = (long)double.Parse(tmpReward);
                }
                e.data.GetField(ref ai.m_UserObject.mem_n_star_level, "n_star_level");
                e.data.GetField(ref ai.m_UserObject.mem_f_key_gauge, "f_key_gauge");
                e.data.GetField(ref ai.m_UserObject.mem_f_star_gauge, "f_star_gauge");
                e.data.GetField(ref ai.m_UserObject.mem_f_bell_gauge, "f_bell_gauge");
                e.data.GetField(ref ai.m_UserObject.mem_n_bell_count, "n_bell_count");

                // The betting amount and the half flag are reset for the next game.
                ai.m_RoomFrame.betting_money = 0;
                ai.isNotHalf = false;
                // SetRoomState, with the room uuid and the winner name, runs only on the first
                // change to GameEnd; a repeated packet sets nothing.
                if (ai.m_RoomFrame.roomState != RoomState.GameEnd)
                {
                    ai.m_RoomFrame.roomState = RoomState.GameEnd;
                    ai.m_RoomFrame.SetRoomState(RoomState.GameEnd, uuid, winner);
                }
            }
        }

        /// <summary>
        /// Must run before Login, which sends through the socket manager created here. Handlers are
        /// registered straight after creation, so the login reply already has one.
        /// </summary>
        public void Start()
        {
            m_SocketManager = new SocketManager(this);
            Packet();
        }

        /// <summary>
        /// Sends the credentials with this player's room type; the reply is handled by the callback
        /// from Recv_Login.
        /// </summary>
        public void Login()
        {
            m_SocketManager.Send("requestSocketLogin",
                    new KeyValuePair<string, string>("account_id", m_ID),
                    new KeyValuePair<string, string>("password", m_Password),
                    new KeyValuePair<string, string>("room_type", m_RoomType.ToString()));
        }

        private void Join_Room(SocketIOEvent e)
        {
            string mem_nickname = string.Empty;
            e.data.GetField(ref mem_nickname, "mem_nickname");
            // GetField leaves the empty default when the field is absent. Only a joiner of this
            // pool is looked up: the dictionary lookup throws on an unknown nickname.
            if (e.data.HasField("mem_nickname") && PlayerControll.m_SocketList.ContainsKey(mem_nickname))
            {
                AIPlayer ai = PlayerControll.m_SocketList[mem_nickname];
                // The room uuid is written straight from str_uuid, the lobby state is reset, and
                // the scene moves to Room.
                e.data.GetField(ref ai.m_roomUUID, "str_uuid");
                if (ai.m_LobbyFrame != null)
                    ai.m_LobbyFrame.m_LobbyState = LobbyState.None;
                ai.m_aiEvent = null;
                ai.m_SceneState = SceneState.Room;
            }
            // RoomControll receives every join, pooled or not; Make_Room passes true here instead
            // of false.
            Singleton<RoomControll>.Instance.SendRoom(e, false);
        }

        /// <summary>
        /// Handles the create-room reply. The creator must be pooled, otherwise the packet is
        /// dropped before RoomControll sees it; the new room's uuid comes from the uuid field.
        /// </summary>
        private void Make_Room(SocketIOEvent e)
        {
            string mem_nickname = string.Empty;
            e.data.GetField(ref mem_nickname, "mem_nickname");
            if (!e.data.HasField("mem_nickname"))
                return;
            if (!PlayerControll.m_SocketList.ContainsKey(mem_nickname)) return;
            AIPlayer ai = PlayerControll.m_SocketList[mem_nickname];
            e.data.GetField(ref ai.m_roomUUID, "uuid");
            ai.m_aiEvent = null;
            ai.m_SceneState = SceneState.Room;
            Singleton<RoomControll>.Instance.SendRoom(e, true);
        }

        /// <summary>
        /// Stores the cards the current user drew, then puts the next user's room frame into the
        /// card-change state. Only the next user's own socket does that, so the ntStartBetting that
        /// follows on that socket comes after it.
        /// </summary>
        private void Card_Change_Info(SocketIOEvent e)
        {
            string currentUser = e.data.GetField("currentUser").str;
            string nextUser = e.data.GetField("nextUser").str;
            ChangeData(e, currentUser);
            // The && keeps m_SocketList[nextUser] from being read on any socket whose m_ID is not
            // nextUser.
            if (m_ID == nextUser && PlayerControll.m_SocketList[nextUser].m_RoomFrame.m_RoomState != RoomState.ChangeCard)
                PlayerControll.m_SocketList[nextUser].m_RoomFrame.m_RoomState = RoomState.ChangeCard;
        }

        /// <summary>
        /// Finds the room seating currentUser, falling back to the seat with the packet's n_id.
        /// When array_change_cards is not empty, it copies array_new_Card into that user's card
        /// list by position; for example, two new cards overwrite slots 0 and 1 and leave the rest.
        /// Any exception is caught and the packet is logged as an error.
        /// </summary>
        private void ChangeData(SocketIOEvent e, string currentUser)
        {
            try
            {
                RoomControll.RoomDataGroup room = RoomControll.RoomDataList.Find(x => x.m_RoomData.m_RoomPlayerDataList.Find(user => user.str_user_id.Equals(currentUser)) != null);
                if (room == null)
                {
                    int id = 0;
                    e.data.GetField(ref id, "n_id");
                    room = RoomControll.RoomDataList.Find(x => x.m_RoomData.m_RoomPlayerDataList.Find(user => user.n_id.Equals(id)) != null);
                }
                if (room == null) return;
                // A room without a user array holds no card lists, so nothing is copied.
                if (room.m_Arry_UserList == null) return;
                array_users user = room.m_Arry_UserList.Find(x => x.m_target_str_id.Equals(currentUser));
                if (e.data["array_change_cards"].Count > 0)
                {
                    for (int i = 0; i < e.data["array_new_Card"].Count; i++)
                    {
                        string target_card_id = e.data["array_new_Card"][i].str;
                        user.m_CardList[i] = target_card_id;
                    }
                }
            }
            catch
            {
                Debug.LogError(e.data.Print());
            }
        }

        /// <summary>
        /// Handled only by the socket whose own user starts the round, and only if that user is
        /// pooled. It clears isNotHalf for every pooled player seated in the room and sets the
        /// first send flag on a pending betting event. It then stores n_round_count cast to
        /// RoundState and moves the starter's room frame to ChangeCard.
        /// </summary>
        private void Round_Start(SocketIOEvent e)
        {
            if (m_SocketManager.player.m_UserObject == null) return;
            string str_round_start_user = string.Empty;
            string str_room_uuid = string.Empty;
            int n_round_count = 0;
            e.data.GetField(ref str_round_start_user, "str_round_start_user");
            e.data.GetField(ref n_round_count, "n_round_count");
            e.data.GetField(ref str_room_uuid, "str_room_uuid");
            if (PlayerControll.m_SocketList.ContainsKey(str_round_start_user) && m_SocketManager.player.m_UserObject.mem_str_user_id == str_round_start_user)
            {
                RoomControll.RoomDataGroup dataGroup = Singleton<RoomControll>.Instance.FindRoom(str_room_uuid);
                foreach (array_users user in dataGroup.m_Arry_UserList)
                {
                    if (PlayerControll.m_SocketList.ContainsKey(user.m_target_str_id))
                    {
                        PlayerControll.m_SocketList[user.m_target_str_id].isNotHalf = false;
                    }
                }
                // The as cast gives null when the current event is not a CEventBetting, so the
                // flag is set only on a betting event.
                CEventBetting bet = PlayerControll.m_SocketList[str_round_start_user].m_RoomFrame.aiEventClass as CEventBetting;
                if (bet != null) bet.m_isSend1 = true;
                dataGroup.m_RoomData.m_RoundState = (RoundState)n_round_count;
                if (PlayerControll.m_SocketList[str_round_start_user].m_RoomFrame.m_RoomState != RoomState.ChangeCard)
                    PlayerControll.m_SocketList[str_round_start_user].m_RoomFrame.m_RoomState = RoomState.ChangeCard;
            }
        }

        /// <summary>
        /// Chooses the next bettor's state from this round's betting infos. With no infos, or none
        /// that is CALL, RAISE or ALLIN, the bettor opens with BettingStart. Otherwise it answers
        /// with BettingPlaying, and betting_money is parsed from n_betting_money; for example,
        /// "300" becomes 300.
        /// </summary>
        private void Next_Betting_User(SocketIOEvent e)
        {
            string str_next_bet_user_id = string.Empty;
            e.data.GetField(ref str_next_bet_user_id, "str_next_bet_user_id");
            if (PlayerControll.m_SocketList.ContainsKey(str_next_bet_user_id))
            {
                AIPlayer user = PlayerControll.m_SocketList[str_next_bet_user_id];
                if (e.data.GetField("current_round_betting_infos").Count == 0)
                {
                    user.m_RoomFrame.isBettingStart = true;
                    // The state is assigned only when it differs, so a state already in place is
                    // not set again.
                    if (user.m_RoomFrame.m_RoomState != RoomState.BettingStart)
                        user.m_RoomFrame.m_RoomState = RoomState.BettingStart;
                }
                else
                {
                    bool IsBetting = false;
                    for (int i = 0; i < e.data.GetField("current_round_betting_infos").Count; i++)
                    {
                        // Each entry's number is cast straight to BettingState; one matching entry
                        // is enough, though the loop still reads every entry.
                        BettingState state = (BettingState)e.data.GetField("current_round_betting_infos")[i].n;
                        switch (state)
                        {
                            case BettingState.CALL:
                            case BettingState.RAISE:
                            case BettingState.ALLIN:
                                IsBetting = true;
                                break;
                        }
                    }
                    if (IsBetting)
                    {
                        user.m_RoomFrame.isBettingStart = false;
                        user.m_RoomFrame.betting_money = (long)double.Parse(e.data.GetField("n_betting_money").str);
                        if (user.m_RoomFrame.m_RoomState != RoomState.BettingPlaying)
                            user.m_RoomFrame.m_RoomState = RoomState.BettingPlaying;
                    }
                    else
                    {
                        user.m_RoomFrame.isBettingStart = true;
                        if (user.m_RoomFrame.m_RoomState != RoomState.BettingStart)
                            user.m_RoomFrame.m_RoomState = RoomState.BettingStart;
                    }
                }
                    
            }
            else
            {
                Debug.LogError("유저를 찾을 수 없음 : " + str_next_bet_user_id);
            }

        }

        /// <summary>
        /// Runs on the socket whose user opens betting, and sets the same opening state that an
        /// empty betting round gets in Next_Betting_User.
        /// </summary>
        private void First_Betting_User(SocketIOEvent e)
        {
            string str_start_bet_user_id = e.data.GetField("str_start_bet_user_id").str;
            if (PlayerControll.m_SocketList.ContainsKey(str_start_bet_user_id))
            {
                AIPlayer user = PlayerControll.m_SocketList[str_start_bet_user_id];
                user.m_RoomFrame.isBettingStart = true;
                if (user.m_RoomFrame.m_RoomState != RoomState.BettingStart)
                    user.m_RoomFrame.m_RoomState = RoomState.BettingStart;
            }
            else
            {
                Debug.LogError("유저를 찾을 수 없음 : " + str_start_bet_user_id);
            }
        }
        #endregion
        #region Ai Level
        #region Ai Init 
        /// <summary>
        /// Stake for each channel index; GetMinimumAmount pairs each entry with the money threshold
        /// at the same index.
        /// </summary>
        private int[] Channel = new int[] { 10, 100, 300, 500, 1000, 2000, 3000, 5000 };

        /// <summary>
        /// Stores the credentials and room type only. The user object stays null until login, and
        /// the tree is built later by Init_Ai.
        /// </summary>
        public AIPlayer(string id, string password, int roomType, int level, int channel)
        {
            m_UserObject = null;
            m_ID = id;
            m_Password = password;
            m_RoomType = roomType;
        }

        /// <summary>
        /// Builds the behaviour tree. The root takes the lobby branch when the scene is Lobby and
        /// the room frame when it is Room. The lobby node clears any room event, then either resets
        /// the lobby state when no lobby event is pending or keeps running the current one. Its
        /// chained children each start a lobby action when their condition holds. The finished
        /// frame is marked running and handed to ThreadControll.StartThread with m_MinChannel.
        /// </summary>
        public void Init_Ai()
        {
            m_RootNode = new AiNode(CheckLive); // 최상위
            m_LobbyFrame = new CLobbyFrame(this);
            m_RoomFrame = new CRoomFrame(this);

            AiNode aiLobby = new AiNode(() =>
            {
                if (m_RoomFrame != null)
                {
                    if (m_RoomFrame.aiEventClass != null)
                    {
                        m_RoomFrame.aiEventClass = null;
                    }
                }
                if (m_LobbyFrame != null && m_LobbyFrame.m_aiEvent == null)
                {
                    m_LobbyFrame.lobbyState = LobbyState.None;
                }
                else
                {
                    m_LobbyFrame.Frame(m_LobbyFrame.lobbyState);
                }
            });

            AiNode aiRoom = new AiNode(m_RoomFrame.Frame);
            m_RootNode.AddNext(aiLobby, () => m_SceneState == SceneState.Lobby);
            // Lobby actions are chained in this order: bell jackpot, key jackpot, coffers, reward,
            // join room, make room. Each has its own condition.
            aiLobby.AddNext(new AiNode(() => m_LobbyFrame.Frame(LobbyState.Jackpot_Bell)), IsJackpot_Bell)
                .AddNext(new AiNode(() => m_LobbyFrame.Frame(LobbyState.Jackpot_Key)), IsJackpot_Key)
                .AddNext(new AiNode(() => m_LobbyFrame.Frame(LobbyState.Coffers)), IsCoffers)
                .AddNext(new AiNode(() => m_LobbyFrame.Frame(LobbyState.Reward)), IsReward)
                .AddNext(new AiNode(() => m_LobbyFrame.Frame(LobbyState.JoinRoom)), IsJoinRoom)
                .AddNext(new AiNode(() => m_LobbyFrame.Frame(LobbyState.MakeRoom)), IsMakeRoom);
            m_RootNode.AddNext(aiRoom, () => m_SceneState == SceneState.Room);
            m_Frame = new AiFrame(m_RootNode); // 초기화
            m_Frame.isRun = true;
            Singleton<ThreadControll>.Instance.StartThread(m_MinChannel, m_Frame);
        }
        /// <summary>
        /// Live 검사
        /// </summary>
        public void CheckLive()
        {
        }

        #endregion

        /// <summary>
        /// Registers RecvPacket for each event its switch handles; an event not registered here
        /// never reaches it. Error and login replies get their own handlers.
        /// </summary>
        public void Packet()
        {
            m_SocketManager.Recv("ntStartPlay", RecvPacket);
            m_SocketManager.Recv("ntBetting", RecvPacket);
            m_SocketManager.Recv("ntStartBetting", RecvPacket);
            m_SocketManager.Recv("ntNextBettingUserId", RecvPacket);
            m_SocketManager.Recv("ntStartRound", RecvPacket);
            m_SocketManager.Recv("ntChangeCard", RecvPacket);
            m_SocketManager.Recv("ntGameEnd", RecvPacket);
            m_SocketManager.Recv("responseCreateRoom", RecvPacket);
            m_SocketManager.Recv("ntJoinRoom", RecvPacket);
            m_SocketManager.Recv("ntGameOut", RecvPacket);
            m_SocketManager.Recv("ntMoveRoom", RecvPacket);
            m_SocketManager.Recv("renwalData", RecvPacket);
            m_SocketManager.Recv("ai_renewal_user", RecvPacket);
            m_SocketManager.Recv("broadCastDeleteRoom", RecvPacket);
            Recv_Error();
            Recv_Login();
        }

        private void Recv_Error()
        {
            // FAIL_JOIN_ROOM is only logged. Any other code also opens a modal message box naming
            // the user, which blocks the receiving thread until it is closed.
            m_SocketManager.Recv("responseError", e =>
            {
                int n_ret_code = 0;
                string str_user_id = string.Empty;
                e.data.GetField(ref n_ret_code, "ret_code");
                e.data.GetField(ref str_user_id, "mem_str_user_id");
                eRetCode retCode = (eRetCode)n_ret_code;
                Debug.LogError(string.Format("Socket : responseError : {0}", retCode));
                if (retCode == eRetCode.FAIL_JOIN_ROOM)
                {
                    return;
                }
                MessageBox.Show(string.Format("Error : {0}\n User:{1}", retCode.ToString(), str_user_id));
            });
        }

        private void Recv_Login()
        {
            // The reply is routed by str_userid to the pooled player it names, which may not be
            // this socket's own, and CreatePlayer starts that player's AI. An unknown id shows a
            // message box.
            m_SocketManager.Recv("responseSocketLogin", e =>
            {
                Debug.Log("Socket : responseSocketLogin : " + e.data.Print());
                string user_id = string.Empty;
                e.data.GetField(ref user_id, "str_userid");
                if (PlayerControll.m_SocketList.ContainsKey(user_id))
                {
                    PlayerControll.m_SocketList[user_id].CreatePlayer(e.data);
                }
                else
                {
                    MessageBox.Show("No User" + user_id);
                }
            });
        }

        /// <summary>
        /// Clears the run flag on the current frame and drops the tree and both frames. m_Frame
        /// must be set, so this only follows Init_Ai, and a second call without Init_Ai in between
        /// throws.
        /// </summary>
        public void StopAi()
        {
            m_Frame.isRun = false;

            m_RootNode = null;
            m_LobbyFrame = null;
            m_RoomFrame = null;
            m_Frame = null;
        }
        #endregion
        #region 로비 AI
        /// <summary>
        /// Deposit and withdraw each need their own random draw and money condition from the
        /// Coffers config. Both draws are taken on every call, and the lobby state is checked last.
        /// </summary>
        public bool IsCoffers()
        {
            bool result_deposit = CheckRandom("Coffers", "deposit") && CheckMoney("Coffers", "deposit");
            bool result_withdraw = CheckRandom("Coffers", "withdraw") && CheckMoney("Coffers", "withdraw");
            return m_LobbyFrame.m_LobbyState == LobbyState.None && (result_deposit || result_withdraw);
        }

        public bool IsReward()
        {
            // Needs an idle lobby, a random draw and the money condition from the Reward config.
            return m_LobbyFrame.m_LobbyState == LobbyState.None && CheckRandom("Reward") && CheckMoney("Reward");
        }
        
        public bool IsJackpot_Bell()
        {
            // Any bell count above zero is enough for the bell jackpot.
            return m_LobbyFrame.m_LobbyState == LobbyState.None && m_UserObject.mem_n_bell_count > 0;
        }

        public bool IsJackpot_Key()
        {
            // The key jackpot becomes available once the key gauge reaches 100.
            return m_LobbyFrame.m_LobbyState == LobbyState.None && m_UserObject.mem_f_key_gauge >= 100;
        }

        public bool IsJoinRoom()
        {
            // More than 30 money matches the lowest channel's threshold in GetMinimumAmount.
            return m_LobbyFrame.m_LobbyState == LobbyState.None && m_UserObject.mem_n_money > 30 && CheckRandom("Join Room");
        }

        public bool IsMakeRoom()
        {
            return m_LobbyFrame.m_LobbyState == LobbyState.None && m_UserObject.mem_n_money > 30 && CheckRandom("Make Room");
        }
        #endregion
        #region AI CHECK 함수
        /// <summary>
        /// Walks the AI config down the given keys, for example ("Coffers", "deposit"), then
        /// compares money with Condition Money: at or above it when the flag is true, at or below
        /// it otherwise. With money 500 and Condition Money 1000, the &gt;= form gives false and
        /// the &lt;= form gives true.
        /// </summary>
        public bool CheckMoney(params string[] key)
        {
            bool checkMore;
            JSONObject js = ServerConfig.m_AiDataFile;
            for (int i = 0; i < key.Length; i++)
                js = js.GetField(key[i]);
            if (js.GetField("Condition greater than or equal money").b)
                checkMore = m_UserObject.mem_n_money >= (int)js.GetField("Condition Money").n;
            else
                checkMore = m_UserObject.mem_n_money <= (int)js.GetField("Condition Money").n;
            return checkMore;
        }

        /// <summary>
        /// Reads Min, Max and Condition Number under the keys' Random node; when Min equals Max the
        /// check always passes without a draw, otherwise cRandom decides.
        /// </summary>
        public bool CheckRandom(params string[] key)
        {
            JSONObject js = ServerConfig.m_AiDataFile;
            for (int i = 0; i < key.Length; i++)
                js = js.GetField(key[i]);

            JSONObject randomJs = js.GetField("Random");
            int min = (int)randomJs.GetField("Min").n, max = (int)randomJs.GetField("Max").n, condition = (int)randomJs.GetField("Condition Number").n;
            if (min == max)
                return true;
            else return Singleton<cRandom>.Instance.isRandom(min, max, condition);
        }
        #endregion
        #region AI  Random Channel

        /// <summary>
        /// Draws a channel between m_MinChannel and m_MaxChannel and checks money against that
        /// channel's threshold. If the money falls short, it retries at m_MinChannel and returns -1
        /// when that fails too. For example, money 40000 drawing channel 3 (threshold 50000) falls
        /// back, and with m_MinChannel 1 (threshold 10000) the stake is Channel[1] = 100. The user
        /// level is set to 30 on every call.
        /// </summary>
        public int GetMinimumAmount()
        {
            m_UserObject.mem_n_level = 30;
            int channel = Singleton<cRandom>.Instance.GetRandom(m_MinChannel, m_MaxChannel);
            long money = m_UserObject.mem_n_money;
            int[] minValue = new int[] { 30, 10000, 30000, 50000, 100000, 200000, 300000, 500000 };
            if (money < minValue[channel])
            {
                channel = m_MinChannel;
                if (money < minValue[channel])
                    return -1;
            }
            // Clamp keeps the index inside Channel.
            return Channel[Math.Clamp(channel, 0, Channel.Length - 1)];
        }
        #endregion
    }
}
