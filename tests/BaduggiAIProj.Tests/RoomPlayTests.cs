using System.Collections.Generic;
using System.Linq;
using BaduggiAIProj.Controller;
using BaduggiAIProj.RecvData;
using Xunit;

namespace BaduggiAIProj.Tests
{
    public class RoomPlayTests
    {
        static string Best(params string[] cards)
        {
            return string.Join(" ", CEventChangeCard.BestHand(cards.ToList()).OrderBy(card => card));
        }

        [Fact]
        public void BestHandKeepsTheMostCardsThenTheLowestRanks()
        {
            // A made hand: four suits, four ranks.
            Assert.Equal("C13 D3 H2 S1", Best("S1", "H2", "D3", "C13"));
            // A repeated suit costs a card, and the lower of the two stays.
            Assert.Equal("C4 D3 H2", Best("H9", "H2", "D3", "C4"));
            // Repeated suits and ranks: of the two-card hands the lowest highest rank wins.
            Assert.Equal("H5 S1", Best("S1", "S7", "H5", "H1"));
            // Equal highest ranks: the lower next rank wins.
            Assert.Equal("C3 D2 S6", Best("S6", "D2", "C4", "C3"));
        }

        [Fact]
        public void BettingFollowsTheOpenActionsInOrderAndDiesUnderTheStop()
        {
            GameServer.Reset();
            AIPlayer ai = new AIPlayer("bot01", "", 0, 2, 1) { m_AiLevel = 2, m_roomUUID = "R1", m_UserObject = new userObject { mem_n_money = 1000 } };
            ai.m_RoomFrame = new CRoomFrame(ai);
            RoomControll.RoomDataGroup room = new RoomControll.RoomDataGroup { m_Arry_UserList = new List<array_users> { new array_users { m_target_str_id = "bot01", m_CardList = new List<string> { "S1", "H2", "D3", "C9" } } } };
            room.m_RoomData.m_UUID = "R1";
            room.m_RoomData.m_RoundState = RoundState.MORNIN;
            RoomControll.RoomDataList.Add(room);
            // Morning Play, level 2, a made hand.
            JSONObject chance = ServerConfig.m_AiDataFile.GetField("Betting").GetField("Morning Play")[1].GetField("Highest Hand");
            void Chances(int check, int bbing, int half, int call)
            {
                chance.SetField("Check", check);
                chance.SetField("Bbing", bbing);
                chance.SetField("Half", half);
                chance.SetField("Call", call);
                chance.SetField("Die", 0);
            }
            CEventBetting betting = new CEventBetting();
            betting.Init(ai);

            ai.m_RoomFrame.isBettingStart = true;
            Chances(100, 0, 0, 100);
            Assert.Equal(BettingState.CHECK, betting.GetBetting());
            // Call is not open at the start of a round: nothing is taken, so Die.
            Chances(0, 0, 0, 100);
            Assert.Equal(BettingState.DIE, betting.GetBetting());

            ai.m_RoomFrame.isBettingStart = false;
            ai.m_RoomFrame.betting_money = 500;
            Chances(100, 100, 100, 0);
            Assert.Equal(BettingState.RAISE, betting.GetBetting());
            // No Half once isNotHalf is set, nor when the money does not pass the call.
            ai.isNotHalf = true;
            Chances(0, 0, 100, 100);
            Assert.Equal(BettingState.CALL, betting.GetBetting());
            ai.isNotHalf = false;
            ai.m_RoomFrame.betting_money = 1000;
            Assert.Equal(BettingState.CALL, betting.GetBetting());

            PlayerControll.g_AllStop = true;
            Assert.Equal(BettingState.DIE, betting.GetBetting());
            GameServer.Reset();
        }

        [Fact]
        public void BotsPlayHandsThroughBettingCardChangesAndShowdowns()
        {
            using (new GameServer())
            {
                GameServer.ShortWaits();
                GameServer.StartBots();
                int changes = 0;
                foreach (AIPlayer ai in PlayerControll.m_SocketList.Values)
                    ai.m_SocketManager.On("ntChangeCard", e => changes++);

                // Each hand has one winner, counted by the winner's own ntGameEnd.
                GameServer.WaitFor(() => changes > 0 && PlayerControll.m_SocketList.Values.Sum(ai => ai.m_UserObject.mem_n_win) >= 2);
            }
        }
    }
}
