using BaduggiAIProj.Controller;
using SocketIO;
using Xunit;

namespace BaduggiAIProj.Tests
{
    public class LobbyTests
    {
        [Fact]
        public void LobbyTreeDepositsWithdrawsAndCollectsTheReward()
        {
            using (new GameServer())
            {
                JSONObject config = ServerConfig.m_AiDataFile;
                // Rooms are never rolled; coffers always are, the reward not yet.
                config.GetField("Join Room").GetField("Random").SetField("Condition Number", 0);
                config.GetField("Make Room").GetField("Random").SetField("Condition Number", 0);
                config.GetField("Reward").GetField("Random").SetField("Condition Number", 0);
                // Both bounds are 0, so a roll over this range has no room to vary and gives the
                // same result on every pass.
                GameServer.SetRange(config.GetField("Coffers").GetField("deposit").GetField("Random"), 0, 0);
                GameServer.SetRange(config.GetField("Coffers").GetField("withdraw").GetField("Random"), 0, 0);
                GameServer.StartBots();

                // bot02 holds 500000 and more after its key jackpot: it keeps 400000. bot03 holds
                // 15000 of 20000 and takes 5000 of its 80000 coffers.
                userObject rich = PlayerControll.m_SocketList["bot02"].m_UserObject;
                userObject poor = PlayerControll.m_SocketList["bot03"].m_UserObject;
                // WaitFor pumps window messages until all four balances hold or 90 seconds pass,
                // then fails the test.
                GameServer.WaitFor(() => rich.mem_n_money == 400000 && rich.mem_n_coffers > 100000 && poor.mem_n_money == 20000 && poor.mem_n_coffers == 75000);

                // Now the reward: bot03's 5000 is moved into its money.
                foreach (string way in new[] { "deposit", "withdraw" })
                {
                    // A range of up to 100 together with Condition Number 0 stops further coffer
                    // moves, so the check below sees only the reward's change.
                    config.GetField("Coffers").GetField(way).GetField("Random").SetField("Max", 100);
                    config.GetField("Coffers").GetField(way).GetField("Random").SetField("Condition Number", 0);
                }
                GameServer.SetRange(config.GetField("Reward").GetField("Random"), 0, 0);
                // 20000 + 5000 = 25000, with the reward emptied to 0.
                GameServer.WaitFor(() => poor.mem_n_money == 25000 && poor.mem_n_reward == 0);
            }
        }

        [Fact]
        public void JoinRoomWithNoStakeForTheMoneyEndsAtOnce()
        {
            // No server is started: the frame is expected to decide before anything is sent.
            GameServer.Reset();
            // Channel 1 asks for 10000 at least.
            AIPlayer ai = new AIPlayer("bot01", "", 0, 1, 1) { m_MinChannel = 1, m_MaxChannel = 2, m_UserObject = new userObject { mem_n_money = 5000 } };
            CLobbyFrame lobby = new CLobbyFrame(ai);
            lobby.Frame(LobbyState.JoinRoom);
            // A null m_aiEvent means the JoinRoom frame started no event.
            Assert.Null(lobby.m_aiEvent);
        }

        [Fact]
        public void RoomCacheFollowsMadeJoinedAndDeletedRooms()
        {
            GameServer.Reset();
            // Both bots are put in PlayerControll.m_SocketList under the ids the packets below
            // use.
            AIPlayer maker = PlayerControll.m_SocketList["bot01"] = new AIPlayer("bot01", "", 0, 1, 1);
            PlayerControll.m_SocketList["bot02"] = new AIPlayer("bot02", "", 0, 1, 1);
            // Room fields shared by every packet body below, spliced in after the uuid.
            string room = "\"n_room_type\":0,\"str_room_name\":\"어서오세요\",\"n_stakes\":100,\"n_admission_game_money\":10000,\"str_room_master_name\":\"bot01\",\"n_state\":0";
            string user1 = "{\"str_user_id\":\"bot01\",\"n_id\":1001,\"str_nickname\":\"bot01\",\"n_money\":200000,\"n_state\":1,\"n_index\":0}";
            string user2 = "{\"str_user_id\":\"bot02\",\"n_id\":1002,\"str_nickname\":\"bot02\",\"n_money\":500000,\"n_state\":1,\"n_index\":1}";

            // The create reply names the room under "uuid", while the join notices below use
            // "str_uuid".
            maker.RecvPacket(new SocketIOEvent("responseCreateRoom", new JSONObject("{\"mem_nickname\":\"bot01\",\"uuid\":\"R1\"," + room + ",\"array_room_users\":[" + user1 + "]}")));
            Assert.Equal("R1", maker.m_roomUUID);
            Assert.Equal(SceneState.Room, maker.m_SceneState);
            RoomControll.RoomDataGroup cached = Singleton<RoomControll>.Instance.FindRoom("R1");
            Assert.Equal("어서오세요", cached.m_RoomData.m_RoomName);
            Assert.Equal(100, cached.m_RoomData.m_Stakes);

            // A second join for the same uuid updates the cached entry; Single and Same check that
            // no new one is added.
            maker.RecvPacket(new SocketIOEvent("ntJoinRoom", new JSONObject("{\"mem_nickname\":\"bot02\",\"str_uuid\":\"R1\"," + room + ",\"array_room_users\":[" + user1 + "," + user2 + "]}")));
            Assert.Single(RoomControll.RoomDataList);
            // The int overload of FindRoom looks a room up by a player's n_id; 1002 is bot02.
            Assert.Same(cached, Singleton<RoomControll>.Instance.FindRoom(1002));
            // Index 1 of the player list holds bot02, with the money from this packet.
            Assert.Equal(500000, cached.m_RoomData.m_RoomPlayerDataList[1].n_money);

            // A real player joins and bets while the bots have not logged in yet.
            string guest = "{\"str_user_id\":\"guest\",\"n_id\":2001,\"str_nickname\":\"guest\",\"n_money\":50000,\"n_state\":1,\"n_index\":2}";
            maker.RecvPacket(new SocketIOEvent("ntJoinRoom", new JSONObject("{\"mem_nickname\":\"guest\",\"str_uuid\":\"R1\"," + room + ",\"array_room_users\":[" + user1 + "," + user2 + "," + guest + "]}")));
            Assert.Same(cached, Singleton<RoomControll>.Instance.FindRoom(2001));
            // No assertion follows: the bet for a player who is not a bot must be handled without
            // throwing.
            maker.RecvPacket(new SocketIOEvent("ntBetting", new JSONObject("{\"str_room_uuid\":\"R1\",\"n_id\":2001,\"n_betting_type\":3,\"big_user_money\":\"49900\"}")));

            // The delete notice names the room under "mem_str_uuid".
            maker.RecvPacket(new SocketIOEvent("broadCastDeleteRoom", new JSONObject("{\"mem_str_uuid\":\"R1\"}")));
            Assert.Null(Singleton<RoomControll>.Instance.FindRoom("R1"));
            GameServer.Reset();
        }
    }
}
