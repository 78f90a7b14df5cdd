using System.Linq;
using System.Windows.Forms;
using BaduggiAIProj.Controller;
using WindowsFormsApp1;
using Xunit;

namespace BaduggiAIProj.Tests
{
    public class StartAndStopTests
    {
        [Fact]
        public void StartedBotsShowInTheMonitorAndTheSafeStopInMidHandRemovesThem()
        {
            using (new GameServer())
            {
                GameServer.ShortWaits();
                Form1 start = GameServer.StartBots();
                Assert.False(start.Enabled);

                RunningAIProgram monitor = RunningAIProgram.instance;
                GameServer.Call(monitor, "Refresh_Button_Click", null, null);
                DataGridViewRow[] rows = GameServer.Field<DataGridView>(monitor, "Bot_DataGrid").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).ToArray();
                // Column 1 holds each bot's nickname.
                Assert.Equal(new[] { "bot01", "bot02", "bot03", "bot04" }, rows.Select(row => (string)row.Cells[1].Value).OrderBy(nick => nick));
                Assert.All(rows, row => Assert.True(long.Parse((string)row.Cells[3].Value) > 0));

                // A room state past Wait means a hand is under way.
                GameServer.WaitFor(() => PlayerControll.m_SocketList.Values.Any(ai => ai.m_RoomFrame?.roomState > RoomState.Wait));
                GameServer.Call(monitor, "Bot_Stop_Button_Click", null, null);

                GameServer.WaitFor(() => monitor.IsDisposed && start.Enabled);
                Assert.Empty(PlayerControll.m_SocketList);
            }
        }
    }
}
