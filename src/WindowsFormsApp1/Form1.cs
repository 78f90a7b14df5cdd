using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using BaduggiAIProj;
using BaduggiAIProj.Controller;
using Newtonsoft.Json;

namespace WindowsFormsApp1 {
    /// <summary>
    /// The start window: opens the AI condition editor, and starts one bot for each account in
    /// AiList.json beside the program.
    /// </summary>
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();
        }

        private void AiCondition_Button_Click(object sender, EventArgs e) {
            using (Form_AiCondition form = new Form_AiCondition()) {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Each bot is listed before it connects, so its login reply finds it; it logs in once its
        /// socket is connected. The monitor gets each account's channels and level by mem_id.
        /// </summary>
        private void Bot_Start_Button_Click(object sender, EventArgs e) {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AiList.json");
            List<AI_JsonDataClass> accounts = JsonConvert.DeserializeObject<List<AI_JsonDataClass>>(File.ReadAllText(path));
            if (accounts == null || accounts.Count == 0) {
                MessageBox.Show("AiList.json 에 등록된 계정이 없습니다.");
                return;
            }

            string password = ConfigurationManager.AppSettings["AiPassword"];
            Dictionary<int, int[]> botSetting = new Dictionary<int, int[]>();
            foreach (AI_JsonDataClass account in accounts) {
                AIPlayer ai = new AIPlayer(account.account_id, password, account.room_type, account.mem_ai_level, account.mem_channel_min);
                ai.m_MinChannel = account.mem_channel_min;
                ai.m_MaxChannel = account.mem_channel_max;
                ai.m_AiLevel = account.mem_ai_level;
                PlayerControll.m_SocketList[account.account_id] = ai;
                ai.Start();
                ai.m_SocketManager.Connect(ai.Login);
                botSetting[account.mem_id] = new int[] { account.mem_channel_min, account.mem_channel_max, account.mem_ai_level };
            }

            PlayerControll.g_AllStop = false;
            Enabled = false;
            new RunningAIProgram(botSetting, this).Show();
        }
    }
}
