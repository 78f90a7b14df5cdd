/*
 * Serializable record of one seated room player: user ID, numeric ID, nickname, avatar, levels,
 * star gauge, long money, a UserState and an index.
 */
using Newtonsoft.Json;
using System;

namespace BaduggiAIProj
{
    [Serializable]
    public class RoomPlayerData
    {
        public string str_user_id;
        public int n_id;
        public string str_nickname;
        public int n_avata;
        public int n_level;
        public int n_star_level;
        public float f_star_gauge;
        public long n_money;
        /// <summary> 0 : 유저없음, 1 : 유저존재중, 2 : 유저아이들(일정시간입력없음), 3 : 유저가방입력중 </summary>
        public UserState n_state;

        public int n_index;
    }
}
