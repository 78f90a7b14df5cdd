/*
 * Tests the AI condition editor by calling its private handlers and reading its private controls
 * through GameServer.Call and GameServer.Field, against the shared settings in
 * ServerConfig.m_AiDataFile. The first test double-clicks a level node and checks that the text
 * boxes show that level and that later typing writes to that level alone. The second edits room
 * names and time boxes, closes the editor, and reads AiData.json back from disk. Both reset shared
 * state first and last, and the second puts the file's text back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

namespace BaduggiAIProj.Tests
{
    public class AiConditionEditorTests
    {
        /// <summary>
        /// Level is a zero-based index into the round's array, so level 1 is the second entry.
        /// </summary>
        static float LowCheck(string round, int level)
        {
            return ServerConfig.m_AiDataFile.GetField("Betting").GetField(round)[level].GetField("Low hand").GetField("Check").n;
        }

        [Fact]
        public void DoubleClickLoadsTheChosenLevelWithoutOverwritingTheOneBefore()
        {
            GameServer.Reset();
            // 77 can only reach the box if Morning Play level 1 was loaded, so the assertion below
            // tells which level the double-click chose.
            ServerConfig.m_AiDataFile.GetField("Betting").GetField("Morning Play")[1].GetField("Low hand").SetField("Check", 77);
            // Read before the editor opens: if the double-click wrote the boxes back into Game
            // Start level 0, this value would differ afterwards.
            float before = LowCheck("Game Start", 0);
            using (Form_AiCondition editor = new Form_AiCondition())
            {
                // First root, then the child keyed by RoundState.MORNIN's name, then its second
                // child: the same level index 1 set above.
                TreeNode level2 = GameServer.Field<TreeView>(editor, "BettingChipTreeView").Nodes[0].Nodes[RoundState.MORNIN.ToString()].Nodes[1];
                GameServer.Call(editor, "BettingChipTreeView_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(level2, MouseButtons.Left, 2, 0, 0));

                TextBox lowCheck = GameServer.Field<TextBox>(editor, "LowCheckBox");
                Assert.Equal("77", lowCheck.Text);
                Assert.Equal(before, LowCheck("Game Start", 0));

                // No save is called, so the change must go straight into the live settings, as a
                // number.
                lowCheck.Text = "33";
                Assert.Equal(33, LowCheck("Morning Play", 1));
            }
            // Reloads AiData.json so the 77 and 33 written above do not reach later tests.
            GameServer.Reset();
        }

        [Fact]
        public void RoomNamesAndTimesAreEditedAndCloseSavesThemForTheNextStart()
        {
            // The same file GameServer.Reset loads; closing the editor is expected to write it.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AiData.json");
            string shipped = File.ReadAllText(path);
            GameServer.Reset();
            try
            {
                using (Form_AiCondition editor = new Form_AiCondition())
                {
                    TextBox input = GameServer.Field<TextBox>(editor, "RoomNameInputBox");
                    Label log = GameServer.Field<Label>(editor, "RoomNameLog");
                    // Puts the name into the input box, then calls the named click handler with a
                    // null sender.
                    void Click(string handler, string name)
                    {
                        input.Text = name;
                        GameServer.Call(editor, handler, null, EventArgs.Empty);
                    }
                    Click("InsertRoomName_Click", "");
                    Assert.Equal("룸 이름을 입력해주세요.", log.Text);
                    Click("InsertRoomName_Click", "어서오세요");
                    Assert.Equal("이미 같은 이름이 존재합니다.", log.Text);
                    Click("RemoveRoomName_Click", "없는 방");
                    Assert.Equal("해당 이름을 찾을 수 없습니다.", log.Text);
                    // These two succeed; their effect is checked only after the close, in the
                    // saved file.
                    Click("InsertRoomName_Click", "새 방");
                    Click("RemoveRoomName_Click", "아무나 환영 합니다");

                    // The chance boxes take digits only; a time box takes one decimal point.
                    KeyPressEventArgs letter = new KeyPressEventArgs('a');
                    GameServer.Call(editor, "Bot_Input_KeyPress", null, letter);
                    Assert.True(letter.Handled);
                    TextBox bettingMin = GameServer.Field<TextBox>(editor, "Betting_Min");
                    bettingMin.Text = "1.5";
                    KeyPressEventArgs secondPoint = new KeyPressEventArgs('.');
                    // The box is passed as sender; with "1.5" already in it, a second point is
                    // refused.
                    GameServer.Call(editor, "Time_Input_KeyPress", bettingMin, secondPoint);
                    Assert.True(secondPoint.Handled);

                    GameServer.Call(editor, "CloseButtonClick", null, EventArgs.Empty);
                }

                // Read from disk, not from ServerConfig, so only what the close saved is seen.
                JSONObject saved = new JSONObject(File.ReadAllText(path));
                JSONObject names = saved.GetField("Make Room").GetField("Make Room Info").GetField("Random Room Names");
                // The shipped list less the removed name, with the new name added at the end.
                Assert.Equal(new[] { "올인될때까지 한판", "즐거운 게임 한판", "타짜들 모두 모여라", "오늘도 게임 한판", "어서오세요", "새 방" },
                    Enumerable.Range(0, names.Count).Select(i => names[i].str));
                Assert.Equal(1.5f, saved.GetField("Betting").GetField("Betting Random Time").GetField("Min").n);
            }
            finally
            {
                // Restores the shipped text even when an assertion fails.
                File.WriteAllText(path, shipped);
                GameServer.Reset();
            }
        }
    }
}
