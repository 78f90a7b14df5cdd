using System.Configuration;

namespace BaduggiAIProj
{
    public static class GlobalStaticData
    {
        /// <summary>The room type the bots ask for when they make or join a room (setting RoomType).</summary>
        public static int RoomType { get => int.Parse(ConfigurationManager.AppSettings["RoomType"] ?? "0"); }
    }

    /// <summary> 0 : 방만들어짐, 1 : 게임준비중, 2 : 불입가능, 3 : 진행가능, 4 : 게임 진행중, 5 : 본게임 종료, 6 : 게임포지큰것이 종료됨 </summary>
    public enum eRoomState
    {
        MAKE_ROOM = 0,
        READY = 1,
        ANTE = 2,
        PLAYABLE = 3,
        PLAYING = 4,
        GAME_END = 5,
        CLOSE = 6,
    }

    /// <summary> The betting round; the server's n_round_count is cast to it. </summary>
    public enum RoundState
    {
        GAMESTART = 0,
        MORNIN = 1,
        AFTERNOON = 2,
        EVENING = 3,
    }

    /// <summary> 0 : 유저없음, 1 : 유저존재중, 2 : 유저아이들(일정시간입력없음), 3 : 유저가방입력중 </summary>
    public enum UserState
    {
        NONE = 0,
        EXIST = 1,
        IDLE = 2,
        INPUT = 3,
    }

    public enum LobbyState
    {
        None = 0,
        Jackpot_Bell,
        Jackpot_Key,
        Coffers,
        Reward,
        JoinRoom,
        MakeRoom,
    }

    public enum RoomState
    {
        /// <summary>In the room, not in a hand.</summary>
        Wait = 0,
        /// <summary>Dealt in, between its own actions.</summary>
        GameStart,
        BettingStart,
        BettingPlaying,
        ChangeCard,
        GameEnd,
    }

    public enum SceneState
    {
        Lobby = 0,
        Room,
    }

    public enum BettingState
    {
        CHECK = 1,
        BBING = 2,
        CALL = 3,
        RAISE = 4,
        ALLIN = 5,
        DIE = 6,
    }

    public enum eRetCode
    {
        FAIL_LOGIN = -1,
        FAIL_JOIN_ROOM = -6,
    }
}
