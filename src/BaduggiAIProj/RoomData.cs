using Newtonsoft.Json;
using System.Collections.Generic;

namespace BaduggiAIProj
{
    /// <summary>
    /// Snapshot of one room: its settings, seated players, state and betting totals.
    /// </summary>
    public class RoomData
    {
        #region Room Info
        public string m_UUID;                   //방UUID
        public int m_RoomType;                  //룸타입
        public string m_RoomName;               //방제
        public int m_Stakes;                    //판돈
        public int m_AdmissionGameMoney;        //입장가능최소금액
        public string m_RoomMasterName;         //방장이름
        public List<RoomPlayerData> m_RoomPlayerDataList; //룸 유저정보
        
        /// <summary> 현재방상태(0 : 방만들어짐, 1 : 게임준비중(N분전), 2 : 불입가능(N분전), 3 : 진행가능(불입완료후일정시간지나서), 4 : 게임 진행중, 5 : 본게임 종료, 6 : 게임포지큰것이 종료됨) </summary>
        public eRoomState m_State;
        /// <summary>
        /// Stays null until cards are assigned, so readers must check for null.
        /// </summary>
        public Dictionary<int,List<string>> m_CardList = null;
        public long m_GameBettingMoney = 0;
        public bool m_isRealUser = false;
        public RoundState m_RoundState;
        #endregion
        
    }
}
