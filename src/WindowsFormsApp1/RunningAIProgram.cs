/*
 * Shows a grid of running bots read from PlayerControll.m_SocketList and drives a stop sequence.
 * The constructor keeps the calling form and settings, publishes itself through the static
 * instance and fills the grid once; refresh clears rows first because ShowData only appends. The
 * stop button sets the shared g_AllStop flag, and WaitPlayer then waits for the socket list to
 * empty before re-enabling the caller and closing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using BaduggiAIProj;
using BaduggiAIProj.Controller;

namespace WindowsFormsApp1 {
    public partial class RunningAIProgram : Form {
        Dictionary<int, int[]> m_BotSetting;

        /// <summary>
        /// Set in the constructor, so the most recently created window replaces any earlier one
        /// here.
        /// </summary>
        public static RunningAIProgram instance;

        Form callForm = null;

        public RunningAIProgram(Dictionary<int, int[]> valuePairs, Form form) {
            callForm = form;
            InitializeComponent();

            m_BotSetting = valuePairs;

            ServerURL_Label.Text = ServerConfig.URL;

            instance = this;

            ShowData();
        }
        private void Bot_Stop_Button_Click(object sender, EventArgs e) {
            // A second click while already stopping only shows a message and starts no second
            // wait.
            if (PlayerControll.g_AllStop) {
                MessageBox.Show("정지 중 입니다.");
                return;
            }

            PlayerControll.g_AllStop = true;
            WaitPlayer();
        }

        /// <summary>
        /// Polls every 500 ms off the UI thread until no sockets remain, then re-enables the
        /// calling form and closes this window; it never times out. Mono does not close a form
        /// while a message box is up (the second click's), so closing is tried until it takes.
        /// </summary>
        public async void WaitPlayer() {
            Task task = new Task(() => {
                while (true) {
                    if (PlayerControll.m_SocketList.Count == 0) break;

                    Thread.Sleep(500);
                }
            });

            task.Start();

            await task;

            callForm.Enabled = true;
            while (!IsDisposed) {
                Close();
                await Task.Delay(500);
            }
        }

        private void RunningAIProgram_Paint(object sender, PaintEventArgs e) {

        }

        public void ShowData() {
            // The count is taken when this runs and is not updated until the next refresh.
            TotalBotCountLabel.Text = string.Format("TOTAL COUNT : {0}", PlayerControll.m_SocketList.Count);

            foreach (KeyValuePair<string, AIPlayer> pair in PlayerControll.m_SocketList) {
                string id = pair.Key;
                // A bot with no user object yet gets a row with blank name and money and a
                // connecting status.
                if (pair.Value.m_UserObject == null) {
                    Bot_DataGrid.Rows.Add(id, "", "서버 접속중", "");
                    continue;
                }

                string nick = pair.Value.m_UserObject.mem_str_nickname;
                // The money value is cast to int before it is shown.
                int money = (int)pair.Value.m_UserObject.mem_n_money;

                string curState = pair.Value.m_SceneState.ToString();

                Bot_DataGrid.Rows.Add(id, nick, curState, money.ToString());
            }
        }

        private void Refresh_Button_Click(object sender, EventArgs e) {
            Bot_DataGrid.Rows.Clear();

            ShowData();
        }
    }
}
