/*
 * Serializable user profile, built either empty or from a server JSON object whose keys map onto
 * the mem_ fields. CEventJackpot and CEventReward later overwrite its money, bell count, key gauge
 * and reward in place.
 */
using Newtonsoft.Json;
using System;

namespace BaduggiAIProj
{
    [Serializable]
    public class userObject
    {
        public string mem_str_user_id;
        public string mem_str_nickname;
        public string mem_str_socket_id;
        public int mem_n_id;
        public int mem_n_level;
        public int mem_n_star_level;
        public int mem_n_sex;
        public int mem_n_win;
        public int mem_n_lose;
        public int mem_n_avata;
        public int mem_n_bell_count;
        public int mem_n_room_type;
        public int mem_n_state;


        public long mem_n_coffers;
        public long mem_n_money;
        public long mem_n_reward;
        public float mem_f_key_gauge;
        public float mem_f_star_gauge;
        public float mem_f_bell_gauge;

        public userObject() { }
        /// <summary>
        /// Each GetField copies one JSON key into its field by reference. The socket ID, room type
        /// and state fields are not read here and keep their defaults.
        /// </summary>
        public userObject(JSONObject data) {

            // The key read here is str_userid, unlike the str_user_id key used in room player data
            // and error replies.
            data.GetField(ref this.mem_str_user_id, "str_userid");
            data.GetField(ref this.mem_str_nickname, "str_nickname");
            data.GetField(ref this.mem_n_id, "n_id");
            data.GetField(ref this.mem_n_level, "n_level");
            data.GetField(ref this.mem_n_star_level, "n_star_level");
            
            data.GetField(ref this.mem_n_sex, "n_sex");
            data.GetField(ref this.mem_n_win, "n_win");
            data.GetField(ref this.mem_n_lose, "n_lose");
            // Coffers, money and reward are read into long fields.
            data.GetField(ref this.mem_n_coffers, "n_coffers");
            data.GetField(ref this.mem_n_money, "n_money");
            data.GetField(ref this.mem_n_reward, "n_reward");

            data.GetField(ref this.mem_n_bell_count, "n_bell_count");
            data.GetField(ref this.mem_n_avata, "n_avata");
            data.GetField(ref this.mem_f_key_gauge, "f_key_gauge");
            data.GetField(ref this.mem_f_star_gauge, "f_star_gauge");
            data.GetField(ref this.mem_f_bell_gauge, "f_bell_gauge");
        }
    }



}
