/*
 * Edits the bot settings in the shared JSON tree: a list of random room names, per-round and
 * per-level action weights for high and low hands, and min/max random time ranges. Three menu
 * items set m_CurrentType, and ShowUI shows or hides overlapping group boxes to switch panels.
 * Each text box's TextChanged handler maps the sending box to a pair of JSON keys and writes the
 * parsed value into aiDataNode. The room list rewrites its JSON array after every add or remove. A
 * tree double-click stores the selected round and level before filling the boxes, because
 * SetBettingData reads those two fields on every later edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaduggiAIProj;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Editor for the bot configuration held in ServerConfig.m_AiDataFile. Edits go straight into
    /// that shared JSON tree as the user types, and the tree is written out only by SaveAiData
    /// when the close button is pressed.
    /// </summary>
    public class Form_AiCondition: Form
    {
        /// <summary>
        /// Which panel the menu has selected. ShowUI switches on it, and the room-name buttons act
        /// only while it is RoomNameList.
        /// </summary>
        private enum GroupType
        {
            RoomNameList =  0,
            ChipBetting = 1,
            RandomTime = 2,
        }

        /// <summary>
        /// Set by the three menu handlers and by the constructor, which starts it at RoomNameList.
        /// </summary>
        GroupType m_CurrentType;

        /// <summary>
        /// Stays null until the constructor assigns ServerConfig.m_AiDataFile after
        /// InitializeComponent. Every read and write in the form goes through this one reference,
        /// so edits land in the shared tree itself rather than a separate copy held by the form.
        /// </summary>
        JSONObject aiDataNode = null;
        /// <summary>
        /// Each menu handler only records the chosen panel and lets ShowUI apply the visibility.
        /// </summary>
        private void RoomNameListButton_Click(object sender, EventArgs e)
        {
            m_CurrentType = GroupType.RoomNameList;
            ShowUI();

        }

        private void BettingButtonClick(object sender, EventArgs e)
        {
            m_CurrentType = GroupType.ChipBetting;
            ShowUI();
        }

        private void RandomTimeButtonClick(object sender, EventArgs e)
        {
            m_CurrentType = GroupType.RandomTime;
            ShowUI();
        }

        /// <summary>
        /// ChipGroup and RoomGroup share the location (12, 42), and ChipGroup is added to Controls
        /// first, so it sits in front. Hiding ChipGroup reveals the room list underneath.
        /// RandomTimeGroup lives inside ChipGroup at (0, 0) with the same size, so the time panel
        /// also needs ChipGroup visible.
        /// </summary>
        private void ShowUI()
        {
            switch (m_CurrentType)
            {
                case GroupType.RandomTime:
                    ChipGroup.Visible = true;
                    RandomTimeGroup.Visible = true;
                    break;
                case GroupType.ChipBetting:
                    ChipGroup.Visible = true;
                    RandomTimeGroup.Visible = false;
                    SelectNodeGroup.Visible = false;
                    // Hiding the edit group and collapsing the tree means a level must be
                    // double-clicked again before its weights appear.
                    BettingChipTreeView.CollapseAll();
                    break;
                case GroupType.RoomNameList:
                    ChipGroup.Visible = false;
                    break;

            }
        }
        private void InsertRoomName_Click(object sender, EventArgs e)
        {
            // Both checks below report through RoomNameLog and change nothing when the input is
            // empty or already listed.
            if (m_CurrentType == GroupType.RoomNameList)
            {
                if (string.IsNullOrEmpty(RoomNameInputBox.Text))
                {
                    RoomNameLog.Text = "룸 이름을 입력해주세요.";
                    return;
                }
                else if (RoomNamelistBox.Items.Contains(RoomNameInputBox.Text))
                {
                    // Items.Contains compares with ordinal string equality, so names that differ
                    // only in case or spacing are treated as distinct and both accepted.
                    RoomNameLog.Text = "이미 같은 이름이 존재합니다.";
                    return;
                }
                else
                {
                    RoomNamelistBox.Items.Add(RoomNameInputBox.Text);
                    // The list box is the source of truth. SetRoomData rebuilds the JSON array
                    // from it so both keep the same order.
                    SetRoomData();
                }
            }
        }

        private void RemoveRoomName_Click(object sender, EventArgs e)
        {
            if (m_CurrentType == GroupType.RoomNameList)
            {
                if (string.IsNullOrEmpty(RoomNameInputBox.Text))
                {
                    RoomNameLog.Text = "룸 이름을 입력해주세요.";
                    return;
                }
                else if (RoomNamelistBox.Items.Contains(RoomNameInputBox.Text))
                {
                    // Remove drops the first item equal to the typed text, then the array is
                    // rewritten from the list box.
                    RoomNamelistBox.Items.Remove(RoomNameInputBox.Text);
                    SetRoomData();
                }
                else
                {
                    RoomNameLog.Text = "해당 이름을 찾을 수 없습니다.";
                    return;
                }
            }
        }

        private void SetRoomData()
        {
            // The existing array node is emptied and refilled in place, so the change is visible
            // through aiDataNode without replacing any field.
            JSONObject roomNames = aiDataNode.GetField("Make Room").GetField("Make Room Info").GetField("Random Room Names");

            // Once the list is cleared, roomNames.Count is 0, so the loop bound below equals the
            // list box count.
            roomNames.list.Clear();

            for (int i = 0; i < System.Math.Max(RoomNamelistBox.Items.Count, roomNames.Count); i++)
            {
                if (i >= RoomNamelistBox.Items.Count)
                {
                    continue;
                }

                // The quotes make the JSONObject constructor parse the text as a JSON string: the
                // name abc becomes the source "abc", not a bare token.
                roomNames.list.Add(new JSONObject("\"" + RoomNamelistBox.Items[i] + "\""));
            }
        }

        /// <summary>
        /// Builds a root "Betting" node with four round nodes. Each round node's Name is the
        /// RoundState identifier and its Text is the Korean label, and each has children "Level 1"
        /// to "Level 5". The double-click handler later recovers the round from the parent's Name
        /// and the level from the last character of the child's Text.
        /// </summary>
        public void Chip_Init()
        {
            // Created with the text-only constructor, so its Name is empty; the double-click
            // handler relies on that to ignore round nodes.
            TreeNode betting_Node = new TreeNode("Betting");
            // 베팅 타이밍
            betting_Node.Nodes.Add(RoundState.GAMESTART.ToString(), "게임 시작");
            betting_Node.Nodes.Add(RoundState.MORNIN.ToString(), "낮 베팅");
            betting_Node.Nodes.Add(RoundState.AFTERNOON.ToString(), "점심 베팅");
            betting_Node.Nodes.Add(RoundState.EVENING.ToString(), "밤 베팅");

            for (int i = 0; i < betting_Node.Nodes.Count; i++)
            {
                // Five levels, numbered 1 to 5. Only the last character of the text is parsed
                // back, so level numbers must stay single digits for the mapping to hold.
                for (int j = 1; j < 6; j++)
                {
                    betting_Node.Nodes[i].Nodes.Add(new TreeNode(String.Format("Level {0}", j)));
                }
            }

            BettingChipTreeView.Nodes.Add(betting_Node);
        }

        /// <summary>
        /// The round and zero-based level whose weights the ten boxes currently edit. They are
        /// written only by the double-click handler and read by SetBettingData.
        /// </summary>
        private RoundState m_SelectBettingRound;
        private int m_SelectBettingLevel;
        private void BettingChipTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The root has no parent, and a round node's parent is the root, whose Name is empty.
            // So only Level nodes get past these two returns.
            if (e.Node.Parent == null)
                return;
            if (String.IsNullOrEmpty(e.Node.Parent.Name))
                return;

            // Example: double-clicking "Level 4" under the MORNIN node parses the parent's Name to
            // RoundState.MORNIN and the character '4' to 4, which becomes index 3.
            if (Enum.TryParse<RoundState>(e.Node.Parent.Name, out RoundState round)&& int.TryParse(e.Node.Text.Last().ToString(), out int level))
            {
                // Lv1 : 1 to Idx : 0
                level -= 1;

                SelectNodeGroup.Visible = true;
                SelectNodeGroup.Text = String.Format("{0} : {1}", e.Node.Parent.Text, e.Node.Text);

                // SetBettingData repeats this same round-to-key mapping, so both places must name
                // the same JSON keys.
                string roundKey = string.Empty;
                switch (round)
                {
                    case RoundState.GAMESTART:
                        roundKey = "Game Start";
                        break;
                    case RoundState.MORNIN:
                        roundKey = "Morning Play";
                        break;
                    case RoundState.AFTERNOON:
                        roundKey = "Afternoon Play";
                        break;
                    case RoundState.EVENING:
                        roundKey = "Evening Play";
                        break;
                }

                // Each round key holds an array indexed by the zero-based level, so Level 5 reads
                // element 4 and the array needs at least five entries.
                JSONObject chipnode = aiDataNode.GetField("Betting").GetField(roundKey)[level];

                // The selection is stored first: setting Text here raises TextChanged on each box,
                // which runs Input_TextChanged and SetBettingData into the selected level.
                m_SelectBettingRound = round;
                m_SelectBettingLevel = level;

                // Setting Text to the value a box already shows raises no TextChanged, so only
                // boxes whose text actually changes write back into the tree.
                HeightCheckBox.Text = chipnode.GetField("Highest Hand").GetField("Check").n.ToString();
                HeightBbingBox.Text = chipnode.GetField("Highest Hand").GetField("Bbing").n.ToString();
                HeightCallBox.Text = chipnode.GetField("Highest Hand").GetField("Call").n.ToString();
                HeightHalfBox.Text = chipnode.GetField("Highest Hand").GetField("Half").n.ToString();
                HeightDieBox.Text = chipnode.GetField("Highest Hand").GetField("Die").n.ToString();

                LowCheckBox.Text = chipnode.GetField("Low hand").GetField("Check").n.ToString();
                LowBbingBox.Text = chipnode.GetField("Low hand").GetField("Bbing").n.ToString();
                LowCallBox.Text = chipnode.GetField("Low hand").GetField("Call").n.ToString();
                LowHalfBox.Text = chipnode.GetField("Low hand").GetField("Half").n.ToString();
                LowDieBox.Text = chipnode.GetField("Low hand").GetField("Die").n.ToString();
            }


        }

        /// <summary>
        /// All ten weight boxes share this handler. The sender is matched against each box to pick
        /// the hand key ("Highest Hand" or "Low hand") and the action key.
        /// </summary>
        private void Input_TextChanged(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;


            string handKey = string.Empty;
            string actionKey = string.Empty;
            TextBox textBox = sender as TextBox;

            if (textBox.GetHashCode().Equals(HeightCheckBox.GetHashCode()))
            {
                handKey = "Highest Hand";
                actionKey = "Check";
            }
            else if (textBox.GetHashCode().Equals(HeightBbingBox.GetHashCode()))
            {
                handKey = "Highest Hand";
                actionKey = "Bbing";
            }
            else if (textBox.GetHashCode().Equals(HeightCallBox.GetHashCode()))
            {
                handKey = "Highest Hand";
                actionKey = "Call";
            }
            else if (textBox.GetHashCode().Equals(HeightHalfBox.GetHashCode()))
            {
                handKey = "Highest Hand";
                actionKey = "Half";
            }
            else if (textBox.GetHashCode().Equals(HeightDieBox.GetHashCode()))
            {
                handKey = "Highest Hand";
                actionKey = "Die";
            }
            else if (textBox.GetHashCode().Equals(LowCheckBox.GetHashCode()))
            {
                handKey = "Low hand";
                actionKey = "Check";
            }
            else if (textBox.GetHashCode().Equals(LowBbingBox.GetHashCode()))
            {
                handKey = "Low hand";
                actionKey = "Bbing";
            }
            else if (textBox.GetHashCode().Equals(LowCallBox.GetHashCode()))
            {
                handKey = "Low hand";
                actionKey = "Call";
            }
            else if (textBox.GetHashCode().Equals(LowHalfBox.GetHashCode()))
            {
                handKey = "Low hand";
                actionKey = "Half";
            }
            else if (textBox.GetHashCode().Equals(LowDieBox.GetHashCode()))
            {
                handKey = "Low hand";
                actionKey = "Die";
            }
            else
            {
                MessageBox.Show(String.Format("{0} 을 찾을 수 없습니다.", textBox.Name));
            }
            // Text that does not parse, such as a box just cleared, writes nothing, and the tree
            // keeps its last value. Example: typing 45 into LowCallBox calls SetBettingData("Low
            // hand", "Call", 45).
            if (int.TryParse(textBox.Text, out int value))
                SetBettingData(handKey, actionKey, value);
        }

        /// <summary>
        /// When OnlyInput_ToInt returns false, setting Handled drops the keystroke before it
        /// reaches the box. Pasted text does not pass through KeyPress, which is why
        /// Input_TextChanged still checks the text with TryParse.
        /// </summary>
        private void Bot_Input_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!ConsoleKeyInput.OnlyInput_ToInt(e))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Writes one weight at Betting, then the selected round key, then the selected level
        /// element, then the hand node, replacing the action field with the new integer.
        /// </summary>
        private void SetBettingData(string handKey, string actionKey, int data)
        {
            string roundKey = string.Empty;
            switch (m_SelectBettingRound)
            {
                case RoundState.GAMESTART:
                    roundKey = "Game Start";
                    break;
                case RoundState.MORNIN:
                    roundKey = "Morning Play";
                    break;
                case RoundState.AFTERNOON:
                    roundKey = "Afternoon Play";
                    break;
                case RoundState.EVENING:
                    roundKey = "Evening Play";
                    break;
                // A round outside the four known values shows a message and leaves the tree
                // untouched.
                default:
                    MessageBox.Show("설정이 잘못되었습니다.");
                    return;
            }
            aiDataNode.GetField("Betting").GetField(roundKey)[m_SelectBettingLevel].GetField(handKey).SetField(actionKey, data);
        }

        /// <summary>
        /// All four time ranges sit under the "Betting" node as objects with Min and Max fields.
        /// The boxes are filled pair by pair in the same key order that Input_TimeChanged maps
        /// back.
        /// </summary>
        public void InitTime()
        {
            Betting_Min.Text = aiDataNode.GetField("Betting").GetField("Betting Random Time").GetField("Min").n.ToString();
            Betting_Max.Text = aiDataNode.GetField("Betting").GetField("Betting Random Time").GetField("Max").n.ToString();

            Card_Min.Text = aiDataNode.GetField("Betting").GetField("Card Change Random Time").GetField("Min").n.ToString();
            Card_Max.Text = aiDataNode.GetField("Betting").GetField("Card Change Random Time").GetField("Max").n.ToString();

            RoomWait_Min.Text = aiDataNode.GetField("Betting").GetField("Room Wait Time").GetField("Min").n.ToString();
            RoomWait_Max.Text = aiDataNode.GetField("Betting").GetField("Room Wait Time").GetField("Max").n.ToString();

            GameWait_Min.Text = aiDataNode.GetField("Betting").GetField("Game Wait Time").GetField("Min").n.ToString();
            GameWait_Max.Text = aiDataNode.GetField("Betting").GetField("Game Wait Time").GetField("Max").n.ToString();
        }

        /// <summary>
        /// Filters keystrokes for the eight time boxes the same way Bot_Input_KeyPress does for the
        /// weight boxes, but through the decimal check, so fractional times can be typed.
        /// </summary>
        private void Time_Input_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!ConsoleKeyInput.OnlyInput_ToDecimal(sender, e))
            {
                e.Handled = true;
            }

            
        }

        /// <summary>
        /// Shared by the eight time boxes. Unlike the weight handler, an unknown sender returns
        /// before any write.
        /// </summary>
        private void Input_TimeChanged(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;

            TextBox textBox = sender as TextBox;
            string timeKey = string.Empty;
            string boundKey = string.Empty;

            if (textBox.GetHashCode().Equals(Betting_Min.GetHashCode()))
            {
                timeKey = "Betting Random Time";
                boundKey = "Min";
            }
            else if (textBox.GetHashCode().Equals(Betting_Max.GetHashCode()))
            {
                timeKey = "Betting Random Time";
                boundKey = "Max";
            }
            else if (textBox.GetHashCode().Equals(Card_Min.GetHashCode()))
            {
                timeKey = "Card Change Random Time";
                boundKey = "Min";
            }
            else if (textBox.GetHashCode().Equals(Card_Max.GetHashCode()))
            {
                timeKey = "Card Change Random Time";
                boundKey = "Max";
            }
            else if (textBox.GetHashCode().Equals(RoomWait_Min.GetHashCode()))
            {
                timeKey = "Room Wait Time";
                boundKey = "Min";
            }
            else if (textBox.GetHashCode().Equals(RoomWait_Max.GetHashCode()))
            {
                timeKey = "Room Wait Time";
                boundKey = "Max";
            }
            else if (textBox.GetHashCode().Equals(GameWait_Min.GetHashCode()))
            {
                timeKey = "Game Wait Time";
                boundKey = "Min";
            }
            else if (textBox.GetHashCode().Equals(GameWait_Max.GetHashCode()))
            {
                timeKey = "Game Wait Time";
                boundKey = "Max";
            }
            else
            {
                MessageBox.Show("Text Box 가 잘못되었습니다.");
                return;
            }

            // float.TryParse follows the current culture's decimal separator. Example: 1.5 typed
            // into Card_Max calls SetTimeData("Card Change Random Time", "Max", 1.5).
            if (float.TryParse(textBox.Text, out float value))
                SetTimeData(timeKey, boundKey ,value);
        }

        private void SetTimeData(string timeKey, string boundKey , float data)
        {
            // SetField replaces the bound inside the named range; the other bound of the pair is
            // left as it was.
            aiDataNode.GetField("Betting").GetField(timeKey).SetField(boundKey, data);
        }
        /// <summary>
        /// Passes the whole tree held in aiDataNode to ServerConfig.SaveData. Being public, it can
        /// also be called from outside the form.
        /// </summary>
        public void SaveAiData()
        {
            ServerConfig.SaveData(aiDataNode);
        }

        private void CloseButtonClick(object sender, EventArgs e)
        {
            // The form is borderless and has no title-bar close box, so this button saves before
            // it closes.
            SaveAiData();
            Close();
        }
        /// <summary>
        /// Order matters here. aiDataNode must be set before the room names, the tree and the times
        /// are read from it. Items.Clear drops the sample names the designer puts into the list
        /// box, so only the names from the configuration appear.
        /// </summary>
        public Form_AiCondition()
        {
            InitializeComponent();

            RoomNamelistBox.Items.Clear();
                aiDataNode = ServerConfig.m_AiDataFile;

            JSONObject roomname = aiDataNode.GetField("Make Room").GetField("Make Room Info").GetField("Random Room Names");
            for (int i = 0; i < roomname.Count; i++)
            {
                // Each element is read through .str, and SetRoomData later writes the names back
                // in this list's order.
                RoomNamelistBox.Items.Add(roomname[i].str);
            }

            // The tree is built before ShowUI runs, so the Betting panel already has its nodes
            // when it is first shown.
            Chip_Init();

            m_CurrentType = GroupType.RoomNameList;
            // Starting on RoomNameList hides ChipGroup and leaves the room list in front.
            ShowUI();

            // InitTime runs last, after InitializeComponent has wired the TextChanged handlers, so
            // loading the boxes also rewrites the same values into aiDataNode.
            InitTime();
        }

        #region UI 선언 
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem RoomNameListButton;
        private System.Windows.Forms.ToolStripMenuItem bettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RandomTime;
        private System.Windows.Forms.GroupBox RoomGroup;
        private System.Windows.Forms.ListBox RoomNamelistBox;
        private System.Windows.Forms.Button RemoveRoomName;
        private System.Windows.Forms.Button InsertRoomName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox RoomNameInputBox;
        private System.Windows.Forms.Label RoomNameLog;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.GroupBox ChipGroup;
        private System.Windows.Forms.TreeView BettingChipTreeView;
        private System.Windows.Forms.GroupBox SelectNodeGroup;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox HeightDieBox;
        private System.Windows.Forms.TextBox HeightCallBox;
        private System.Windows.Forms.TextBox HeightHalfBox;
        private System.Windows.Forms.TextBox HeightBbingBox;
        private System.Windows.Forms.TextBox HeightCheckBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox LowDieBox;
        private System.Windows.Forms.TextBox LowCallBox;
        private System.Windows.Forms.TextBox LowHalfBox;
        private System.Windows.Forms.TextBox LowBbingBox;
        private System.Windows.Forms.TextBox LowCheckBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox RandomTimeGroup;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox GameWait_Max;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox GameWait_Min;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox RoomWait_Max;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox RoomWait_Min;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Card_Max;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox Card_Min;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox Betting_Max;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox Betting_Min;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal also releases the child controls held in Controls.
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.RoomNameListButton = new System.Windows.Forms.ToolStripMenuItem();
            this.bettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RandomTime = new System.Windows.Forms.ToolStripMenuItem();
            this.RoomGroup = new System.Windows.Forms.GroupBox();
            this.ChipGroup = new System.Windows.Forms.GroupBox();
            this.SelectNodeGroup = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.HeightDieBox = new System.Windows.Forms.TextBox();
            this.HeightCallBox = new System.Windows.Forms.TextBox();
            this.HeightHalfBox = new System.Windows.Forms.TextBox();
            this.HeightBbingBox = new System.Windows.Forms.TextBox();
            this.HeightCheckBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LowDieBox = new System.Windows.Forms.TextBox();
            this.LowCallBox = new System.Windows.Forms.TextBox();
            this.LowHalfBox = new System.Windows.Forms.TextBox();
            this.LowBbingBox = new System.Windows.Forms.TextBox();
            this.LowCheckBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BettingChipTreeView = new System.Windows.Forms.TreeView();
            this.CloseButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.RoomNameInputBox = new System.Windows.Forms.TextBox();
            this.RoomNameLog = new System.Windows.Forms.Label();
            this.RemoveRoomName = new System.Windows.Forms.Button();
            this.InsertRoomName = new System.Windows.Forms.Button();
            this.RoomNamelistBox = new System.Windows.Forms.ListBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label17 = new System.Windows.Forms.Label();
            this.RandomTimeGroup = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Betting_Min = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.Betting_Max = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Card_Max = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.Card_Min = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.RoomWait_Max = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.RoomWait_Min = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.GameWait_Max = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.GameWait_Min = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.RoomGroup.SuspendLayout();
            this.ChipGroup.SuspendLayout();
            this.SelectNodeGroup.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.RandomTimeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RoomNameListButton,
            this.bettingToolStripMenuItem,
            this.RandomTime});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // RoomNameListButton
            // 
            this.RoomNameListButton.Name = "RoomNameListButton";
            this.RoomNameListButton.Size = new System.Drawing.Size(101, 20);
            this.RoomNameListButton.Text = "RoomNameList";
            this.RoomNameListButton.Click += new System.EventHandler(this.RoomNameListButton_Click);
            // 
            // bettingToolStripMenuItem
            // 
            this.bettingToolStripMenuItem.Name = "bettingToolStripMenuItem";
            this.bettingToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.bettingToolStripMenuItem.Text = "Chip Betting";
            this.bettingToolStripMenuItem.Click += new System.EventHandler(this.BettingButtonClick);
            // 
            // RandomTime
            // 
            this.RandomTime.Name = "RandomTime";
            this.RandomTime.Size = new System.Drawing.Size(90, 20);
            this.RandomTime.Text = "RandomTime";
            this.RandomTime.Click += new System.EventHandler(this.RandomTimeButtonClick);
            // 
            // RoomGroup
            // 
            this.RoomGroup.Controls.Add(this.label2);
            this.RoomGroup.Controls.Add(this.RoomNameInputBox);
            this.RoomGroup.Controls.Add(this.RoomNameLog);
            this.RoomGroup.Controls.Add(this.RemoveRoomName);
            this.RoomGroup.Controls.Add(this.InsertRoomName);
            this.RoomGroup.Controls.Add(this.RoomNamelistBox);
            this.RoomGroup.Location = new System.Drawing.Point(12, 42);
            this.RoomGroup.Name = "RoomGroup";
            this.RoomGroup.Size = new System.Drawing.Size(751, 367);
            this.RoomGroup.TabIndex = 1;
            this.RoomGroup.TabStop = false;
            this.RoomGroup.Text = "방 이름";
            // 
            // ChipGroup
            // 
            this.ChipGroup.AccessibleDescription = " ";
            this.ChipGroup.Controls.Add(this.RandomTimeGroup);
            this.ChipGroup.Controls.Add(this.SelectNodeGroup);
            this.ChipGroup.Controls.Add(this.BettingChipTreeView);
            this.ChipGroup.Location = new System.Drawing.Point(12, 42);
            this.ChipGroup.Name = "ChipGroup";
            this.ChipGroup.Size = new System.Drawing.Size(751, 380);
            this.ChipGroup.TabIndex = 7;
            this.ChipGroup.TabStop = false;
            this.ChipGroup.Text = "베팅 칩 확률";
            // 
            // SelectNodeGroup
            // 
            this.SelectNodeGroup.Controls.Add(this.label17);
            this.SelectNodeGroup.Controls.Add(this.panel2);
            this.SelectNodeGroup.Controls.Add(this.label16);
            this.SelectNodeGroup.Controls.Add(this.label15);
            this.SelectNodeGroup.Controls.Add(this.label14);
            this.SelectNodeGroup.Controls.Add(this.panel1);
            this.SelectNodeGroup.Controls.Add(this.label3);
            this.SelectNodeGroup.Controls.Add(this.label1);
            this.SelectNodeGroup.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.SelectNodeGroup.Location = new System.Drawing.Point(261, 21);
            this.SelectNodeGroup.Name = "SelectNodeGroup";
            this.SelectNodeGroup.Size = new System.Drawing.Size(474, 353);
            this.SelectNodeGroup.TabIndex = 2;
            this.SelectNodeGroup.TabStop = false;
            this.SelectNodeGroup.Text = "게임 시작 : Level 1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.HeightDieBox);
            this.panel2.Controls.Add(this.HeightCallBox);
            this.panel2.Controls.Add(this.HeightHalfBox);
            this.panel2.Controls.Add(this.HeightBbingBox);
            this.panel2.Controls.Add(this.HeightCheckBox);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Location = new System.Drawing.Point(269, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(178, 200);
            this.panel2.TabIndex = 12;
            // 
            // HeightDieBox
            // 
            this.HeightDieBox.Location = new System.Drawing.Point(64, 166);
            this.HeightDieBox.Name = "HeightDieBox";
            this.HeightDieBox.Size = new System.Drawing.Size(100, 26);
            this.HeightDieBox.TabIndex = 11;
            this.HeightDieBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.HeightDieBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // HeightCallBox
            // 
            this.HeightCallBox.Location = new System.Drawing.Point(64, 126);
            this.HeightCallBox.Name = "HeightCallBox";
            this.HeightCallBox.Size = new System.Drawing.Size(100, 26);
            this.HeightCallBox.TabIndex = 10;
            this.HeightCallBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.HeightCallBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // HeightHalfBox
            // 
            this.HeightHalfBox.Location = new System.Drawing.Point(64, 86);
            this.HeightHalfBox.Name = "HeightHalfBox";
            this.HeightHalfBox.Size = new System.Drawing.Size(100, 26);
            this.HeightHalfBox.TabIndex = 9;
            this.HeightHalfBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.HeightHalfBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // HeightBbingBox
            // 
            this.HeightBbingBox.Location = new System.Drawing.Point(64, 46);
            this.HeightBbingBox.Name = "HeightBbingBox";
            this.HeightBbingBox.Size = new System.Drawing.Size(100, 26);
            this.HeightBbingBox.TabIndex = 8;
            this.HeightBbingBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.HeightBbingBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // HeightCheckBox
            // 
            this.HeightCheckBox.Location = new System.Drawing.Point(64, 6);
            this.HeightCheckBox.Name = "HeightCheckBox";
            this.HeightCheckBox.Size = new System.Drawing.Size(100, 26);
            this.HeightCheckBox.TabIndex = 7;
            this.HeightCheckBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.HeightCheckBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("굴림", 9F);
            this.label9.Location = new System.Drawing.Point(12, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "다이";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("굴림", 9F);
            this.label10.Location = new System.Drawing.Point(12, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "콜";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("굴림", 9F);
            this.label11.Location = new System.Drawing.Point(12, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "하프";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("굴림", 9F);
            this.label12.Location = new System.Drawing.Point(12, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "삥";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("굴림", 9F);
            this.label13.Location = new System.Drawing.Point(12, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "체크";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("굴림", 9F);
            this.label16.ForeColor = System.Drawing.Color.DarkRed;
            this.label16.Location = new System.Drawing.Point(29, 288);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(217, 12);
            this.label16.TabIndex = 7;
            this.label16.Text = "콜 : 이전 베팅이 있을 때만 가능합니다.";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("굴림", 9F);
            this.label15.ForeColor = System.Drawing.Color.DarkRed;
            this.label15.Location = new System.Drawing.Point(29, 270);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(353, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "하프 : 올인이 아닐 때, (0라운드 한정 : 첫 바퀴때만) 가능합니다.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("굴림", 9F);
            this.label14.ForeColor = System.Drawing.Color.DarkRed;
            this.label14.Location = new System.Drawing.Point(29, 252);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(266, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "체크 and 삥 : 라운드 첫 시작시에만 가능합니다.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LowDieBox);
            this.panel1.Controls.Add(this.LowCallBox);
            this.panel1.Controls.Add(this.LowHalfBox);
            this.panel1.Controls.Add(this.LowBbingBox);
            this.panel1.Controls.Add(this.LowCheckBox);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(31, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(178, 200);
            this.panel1.TabIndex = 3;
            // 
            // LowDieBox
            // 
            this.LowDieBox.Location = new System.Drawing.Point(64, 166);
            this.LowDieBox.Name = "LowDieBox";
            this.LowDieBox.Size = new System.Drawing.Size(100, 26);
            this.LowDieBox.TabIndex = 11;
            this.LowDieBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.LowDieBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // LowCallBox
            // 
            this.LowCallBox.Location = new System.Drawing.Point(64, 126);
            this.LowCallBox.Name = "LowCallBox";
            this.LowCallBox.Size = new System.Drawing.Size(100, 26);
            this.LowCallBox.TabIndex = 10;
            this.LowCallBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.LowCallBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // LowHalfBox
            // 
            this.LowHalfBox.Location = new System.Drawing.Point(64, 86);
            this.LowHalfBox.Name = "LowHalfBox";
            this.LowHalfBox.Size = new System.Drawing.Size(100, 26);
            this.LowHalfBox.TabIndex = 9;
            this.LowHalfBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.LowHalfBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // LowBbingBox
            // 
            this.LowBbingBox.Location = new System.Drawing.Point(64, 46);
            this.LowBbingBox.Name = "LowBbingBox";
            this.LowBbingBox.Size = new System.Drawing.Size(100, 26);
            this.LowBbingBox.TabIndex = 8;
            this.LowBbingBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.LowBbingBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // LowCheckBox
            // 
            this.LowCheckBox.Location = new System.Drawing.Point(64, 6);
            this.LowCheckBox.Name = "LowCheckBox";
            this.LowCheckBox.Size = new System.Drawing.Size(100, 26);
            this.LowCheckBox.TabIndex = 7;
            this.LowCheckBox.TextChanged += new System.EventHandler(this.Input_TextChanged);
            this.LowCheckBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bot_Input_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("굴림", 9F);
            this.label8.Location = new System.Drawing.Point(12, 173);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "다이";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("굴림", 9F);
            this.label7.Location = new System.Drawing.Point(12, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "콜";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Location = new System.Drawing.Point(12, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "하프";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Location = new System.Drawing.Point(12, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "삥";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Location = new System.Drawing.Point(12, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "체크";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(266, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "내 족보가 높을 때(Height)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(28, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "내 족보가 낮을 때 (Low)";
            // 
            // BettingChipTreeView
            // 
            this.BettingChipTreeView.Location = new System.Drawing.Point(7, 21);
            this.BettingChipTreeView.Name = "BettingChipTreeView";
            this.BettingChipTreeView.Size = new System.Drawing.Size(212, 353);
            this.BettingChipTreeView.TabIndex = 0;
            this.BettingChipTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.BettingChipTreeView_NodeMouseDoubleClick);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(688, 428);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 6;
            this.CloseButton.Text = "닫기";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 12F);
            this.label2.Location = new System.Drawing.Point(392, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "방 이름을 입력하세요";
            // 
            // RoomNameInputBox
            // 
            this.RoomNameInputBox.Location = new System.Drawing.Point(221, 171);
            this.RoomNameInputBox.Name = "RoomNameInputBox";
            this.RoomNameInputBox.Size = new System.Drawing.Size(505, 21);
            this.RoomNameInputBox.TabIndex = 4;
            // 
            // RoomNameLog
            // 
            this.RoomNameLog.AutoSize = true;
            this.RoomNameLog.Location = new System.Drawing.Point(219, 305);
            this.RoomNameLog.Name = "RoomNameLog";
            this.RoomNameLog.Size = new System.Drawing.Size(0, 12);
            this.RoomNameLog.TabIndex = 3;
            // 
            // RemoveRoomName
            // 
            this.RemoveRoomName.Location = new System.Drawing.Point(519, 238);
            this.RemoveRoomName.Name = "RemoveRoomName";
            this.RemoveRoomName.Size = new System.Drawing.Size(207, 29);
            this.RemoveRoomName.TabIndex = 2;
            this.RemoveRoomName.Text = "방 이름 삭제";
            this.RemoveRoomName.UseVisualStyleBackColor = true;
            this.RemoveRoomName.Click += new System.EventHandler(this.RemoveRoomName_Click);
            // 
            // InsertRoomName
            // 
            this.InsertRoomName.Location = new System.Drawing.Point(221, 238);
            this.InsertRoomName.Name = "InsertRoomName";
            this.InsertRoomName.Size = new System.Drawing.Size(207, 29);
            this.InsertRoomName.TabIndex = 1;
            this.InsertRoomName.Text = "방 이름 추가";
            this.InsertRoomName.UseVisualStyleBackColor = true;
            this.InsertRoomName.Click += new System.EventHandler(this.InsertRoomName_Click);
            // 
            // RoomNamelistBox
            // 
            this.RoomNamelistBox.FormattingEnabled = true;
            this.RoomNamelistBox.ItemHeight = 12;
            this.RoomNamelistBox.Items.AddRange(new object[] {
            "올인될때까지 한판",
            "즐거운 게임 한판",
            "타짜들 모두 모여라",
            "아무나 환영 합니다",
            "오늘도 게임 한판",
            "어서오세요"});
            this.RoomNamelistBox.Location = new System.Drawing.Point(6, 20);
            this.RoomNamelistBox.Name = "RoomNamelistBox";
            this.RoomNamelistBox.Size = new System.Drawing.Size(187, 328);
            this.RoomNamelistBox.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("굴림", 9F);
            this.label17.ForeColor = System.Drawing.Color.DarkRed;
            this.label17.Location = new System.Drawing.Point(29, 306);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(418, 44);
            this.label17.TabIndex = 13;
            this.label17.Text = "[ 체크-삥-하프-콜-다이 ] 순으로 계산되며, 모든 합계가 100%가 안되어서, 결정된 행동이 없을 때는 Die를 합니다. 모든 합계가 100을 초과할 때는 앞에서 결정됩니다.";
            // 
            // RandomTimeGroup
            // 
            this.RandomTimeGroup.Controls.Add(this.label31);
            this.RandomTimeGroup.Controls.Add(this.label30);
            this.RandomTimeGroup.Controls.Add(this.label28);
            this.RandomTimeGroup.Controls.Add(this.GameWait_Max);
            this.RandomTimeGroup.Controls.Add(this.label29);
            this.RandomTimeGroup.Controls.Add(this.GameWait_Min);
            this.RandomTimeGroup.Controls.Add(this.label26);
            this.RandomTimeGroup.Controls.Add(this.RoomWait_Max);
            this.RandomTimeGroup.Controls.Add(this.label27);
            this.RandomTimeGroup.Controls.Add(this.RoomWait_Min);
            this.RandomTimeGroup.Controls.Add(this.label24);
            this.RandomTimeGroup.Controls.Add(this.Card_Max);
            this.RandomTimeGroup.Controls.Add(this.label25);
            this.RandomTimeGroup.Controls.Add(this.Card_Min);
            this.RandomTimeGroup.Controls.Add(this.label23);
            this.RandomTimeGroup.Controls.Add(this.Betting_Max);
            this.RandomTimeGroup.Controls.Add(this.label22);
            this.RandomTimeGroup.Controls.Add(this.Betting_Min);
            this.RandomTimeGroup.Controls.Add(this.label21);
            this.RandomTimeGroup.Controls.Add(this.label20);
            this.RandomTimeGroup.Controls.Add(this.label19);
            this.RandomTimeGroup.Controls.Add(this.label18);
            this.RandomTimeGroup.Font = new System.Drawing.Font("굴림", 9F);
            this.RandomTimeGroup.Location = new System.Drawing.Point(0, 0);
            this.RandomTimeGroup.Name = "RandomTimeGroup";
            this.RandomTimeGroup.Size = new System.Drawing.Size(751, 380);
            this.RandomTimeGroup.TabIndex = 8;
            this.RandomTimeGroup.TabStop = false;
            this.RandomTimeGroup.Text = "랜덤 시간값 조정";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "랜덤 베팅 시간";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(357, 30);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(113, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "랜덤 카드 교체 시간";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 120);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(407, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "방에 혼자있을 때 유저를 기다리는 최대 시간 (시간 오버시 방을 나갑니다.)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 210);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(517, 12);
            this.label21.TabIndex = 3;
            this.label21.Text = "방 입장 후 게임을 플레이 하지 않을 때 (관전) 방에 대기하는 시간 (시간 오버시 방을 나갑니다)";
            // 
            // Betting_Min
            // 
            this.Betting_Min.Location = new System.Drawing.Point(41, 60);
            this.Betting_Min.Name = "Betting_Min";
            this.Betting_Min.Size = new System.Drawing.Size(80, 21);
            this.Betting_Min.TabIndex = 4;
            this.Betting_Min.TextChanged += new System.EventHandler(this.Input_TimeChanged);
            this.Betting_Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Time_Input_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("휴먼매직체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label22.ForeColor = System.Drawing.Color.Lime;
            this.label22.Location = new System.Drawing.Point(9, 63);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 12);
            this.label22.TabIndex = 8;
            this.label22.Text = "Min";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("휴먼매직체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(132, 63);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 10;
            this.label23.Text = "Max";
            // 
            // Betting_Max
            // 
            this.Betting_Max.Location = new System.Drawing.Point(164, 60);
            this.Betting_Max.Name = "Betting_Max";
            this.Betting_Max.Size = new System.Drawing.Size(80, 21);
            this.Betting_Max.TabIndex = 9;
            this.Betting_Max.TextChanged += new System.EventHandler(this.Input_TimeChanged);
            this.Betting_Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Time_Input_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("휴먼매직체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(476, 62);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 14;
            this.label24.Text = "Max";
            // 
            // Card_Max
            // 
            this.Card_Max.Location = new System.Drawing.Point(508, 59);
            this.Card_Max.Name = "Card_Max";
            this.Card_Max.Size = new System.Drawing.Size(80, 21);
            this.Card_Max.TabIndex = 13;
            this.Card_Max.TextChanged += new System.EventHandler(this.Input_TimeChanged);
            this.Card_Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Time_Input_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("휴먼매직체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label25.ForeColor = System.Drawing.Color.Lime;
            this.label25.Location = new System.Drawing.Point(353, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(25, 12);
            this.label25.TabIndex = 12;
            this.label25.Text = "Min";
            // 
            // Card_Min
            // 
            this.Card_Min.Location = new System.Drawing.Point(385, 59);
            this.Card_Min.Name = "Card_Min";
            this.Card_Min.Size = new System.Drawing.Size(80, 21);
            this.Card_Min.TabIndex = 11;
            this.Card_Min.TextChanged += new System.EventHandler(this.Input_TimeChanged);
            this.Card_Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Time_Input_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("휴먼매직체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(132, 159);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 18;
            this.label26.Text = "Max";
            // 
            // RoomWait_Max
            // 
            this.RoomWait_Max.Location = new System.Drawing.Point(164, 156);
            this.RoomWait_Max.Name = "RoomWait_Max";
            this.RoomWait_Max.Size = new System.Drawing.Size(80, 21);
            this.RoomWait_Max.TabIndex = 17;
            this.RoomWait_Max.TextChanged += new System.EventHandler(this.Input_TimeChanged);
            this.RoomWait_Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Time_Input_KeyPress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("휴먼매직체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label27.ForeColor = System.Drawing.Color.Lime;
            this.label27.Location = new System.Drawing.Point(9, 159);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(25, 12);
            this.label27.TabIndex = 16;
            this.label27.Text = "Min";
            // 
            // RoomWait_Min
            // 
            this.RoomWait_Min.Location = new System.Drawing.Point(41, 156);
            this.RoomWait_Min.Name = "RoomWait_Min";
            this.RoomWait_Min.Size = new System.Drawing.Size(80, 21);
            this.RoomWait_Min.TabIndex = 15;
            this.RoomWait_Min.TextChanged += new System.EventHandler(this.Input_TimeChanged);
            this.RoomWait_Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Time_Input_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("휴먼매직체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(132, 246);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 22;
            this.label28.Text = "Max";
            // 
            // GameWait_Max
            // 
            this.GameWait_Max.Location = new System.Drawing.Point(164, 243);
            this.GameWait_Max.Name = "GameWait_Max";
            this.GameWait_Max.Size = new System.Drawing.Size(80, 21);
            this.GameWait_Max.TabIndex = 21;
            this.GameWait_Max.TextChanged += new System.EventHandler(this.Input_TimeChanged);
            this.GameWait_Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Time_Input_KeyPress);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("휴먼매직체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label29.ForeColor = System.Drawing.Color.Lime;
            this.label29.Location = new System.Drawing.Point(9, 246);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(25, 12);
            this.label29.TabIndex = 20;
            this.label29.Text = "Min";
            // 
            // GameWait_Min
            // 
            this.GameWait_Min.Location = new System.Drawing.Point(41, 243);
            this.GameWait_Min.Name = "GameWait_Min";
            this.GameWait_Min.Size = new System.Drawing.Size(80, 21);
            this.GameWait_Min.TabIndex = 19;
            this.GameWait_Min.TextChanged += new System.EventHandler(this.Input_TimeChanged);
            this.GameWait_Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Time_Input_KeyPress);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(9, 297);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(379, 12);
            this.label30.TabIndex = 23;
            this.label30.Text = "min 값과 max값이 같을 경우 랜덤값이 아닌, 고정값으로 들어갑니다.";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(9, 321);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(223, 12);
            this.label31.TabIndex = 24;
            this.label31.Text = "max 값은 min 값보다 작을 수 없습니다.";
            // 
            // Form_AiCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 473);
            this.Controls.Add(this.ChipGroup);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.RoomGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_AiCondition";
            this.Text = "Form_AiCondition";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.RoomGroup.ResumeLayout(false);
            this.RoomGroup.PerformLayout();
            this.ChipGroup.ResumeLayout(false);
            this.SelectNodeGroup.ResumeLayout(false);
            this.SelectNodeGroup.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.RandomTimeGroup.ResumeLayout(false);
            this.RandomTimeGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
