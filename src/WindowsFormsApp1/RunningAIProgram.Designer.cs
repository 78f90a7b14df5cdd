namespace WindowsFormsApp1 {
    partial class RunningAIProgram {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.ServerURL_Label = new System.Windows.Forms.Label();
            this.Bot_DataGrid = new System.Windows.Forms.DataGridView();
            this.TotalBotCountLabel = new System.Windows.Forms.Label();
            this.Bot_Stop_Button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Refresh_Button = new System.Windows.Forms.Button();
            this.BotID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BotName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Bot_DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ServerURL_Label
            // 
            this.ServerURL_Label.AutoSize = true;
            this.ServerURL_Label.Location = new System.Drawing.Point(13, 13);
            this.ServerURL_Label.Name = "ServerURL_Label";
            this.ServerURL_Label.Size = new System.Drawing.Size(408, 12);
            this.ServerURL_Label.TabIndex = 0;
            this.ServerURL_Label.Text = "ServerURL : ws://127.0.0.1:18350/socket.io/?EIO=4&transport=websocket";
            // 
            // Bot_DataGrid
            // 
            this.Bot_DataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bot_DataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BotID,
            this.BotName,
            this.Position,
            this.Money});
            this.Bot_DataGrid.Location = new System.Drawing.Point(15, 67);
            this.Bot_DataGrid.Name = "Bot_DataGrid";
            this.Bot_DataGrid.RowTemplate.Height = 23;
            this.Bot_DataGrid.Size = new System.Drawing.Size(448, 353);
            this.Bot_DataGrid.TabIndex = 1;
            // 
            // TotalBotCountLabel
            // 
            this.TotalBotCountLabel.AutoSize = true;
            this.TotalBotCountLabel.Location = new System.Drawing.Point(13, 52);
            this.TotalBotCountLabel.Name = "TotalBotCountLabel";
            this.TotalBotCountLabel.Size = new System.Drawing.Size(116, 12);
            this.TotalBotCountLabel.TabIndex = 2;
            this.TotalBotCountLabel.Text = "TOTAL COUNT : 10";
            // 
            // Bot_Stop_Button
            // 
            this.Bot_Stop_Button.Location = new System.Drawing.Point(675, 389);
            this.Bot_Stop_Button.Name = "Bot_Stop_Button";
            this.Bot_Stop_Button.Size = new System.Drawing.Size(114, 31);
            this.Bot_Stop_Button.TabIndex = 3;
            this.Bot_Stop_Button.Text = "BOT 종료";
            this.Bot_Stop_Button.UseVisualStyleBackColor = true;
            this.Bot_Stop_Button.Click += new System.EventHandler(this.Bot_Stop_Button_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(514, 279);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(275, 38);
            this.label2.TabIndex = 4;
            this.label2.Text = "현재 플레이 중인 봇은 DIE를 하고, 모두 게임 밖으로 나왔을 때 안전하게 종료하는 시스템";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(514, 336);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(275, 39);
            this.label3.TabIndex = 5;
            this.label3.Text = "AI 들이 안전하게 게임에서 나올 때 까지 약간의 시간이 소모될 수 있습니다.";
            // 
            // Refresh_Button
            // 
            this.Refresh_Button.Location = new System.Drawing.Point(370, 38);
            this.Refresh_Button.Name = "Refresh_Button";
            this.Refresh_Button.Size = new System.Drawing.Size(93, 23);
            this.Refresh_Button.TabIndex = 6;
            this.Refresh_Button.Text = "정보 갱신";
            this.Refresh_Button.UseVisualStyleBackColor = true;
            this.Refresh_Button.Click += new System.EventHandler(this.Refresh_Button_Click);
            // 
            // BotID
            // 
            this.BotID.HeaderText = "아이디";
            this.BotID.Name = "BotID";
            // 
            // BotName
            // 
            this.BotName.HeaderText = "닉네임";
            this.BotName.Name = "BotName";
            this.BotName.ReadOnly = true;
            // 
            // Position
            // 
            this.Position.HeaderText = "현재 위치";
            this.Position.Name = "Position";
            this.Position.ReadOnly = true;
            // 
            // Money
            // 
            this.Money.HeaderText = "돈 보유량";
            this.Money.MaxInputLength = 2147483646;
            this.Money.Name = "Money";
            this.Money.ReadOnly = true;
            // 
            // RunningAIProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.Refresh_Button);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Bot_Stop_Button);
            this.Controls.Add(this.TotalBotCountLabel);
            this.Controls.Add(this.Bot_DataGrid);
            this.Controls.Add(this.ServerURL_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "RunningAIProgram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RunningAIProgram";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RunningAIProgram_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.Bot_DataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label ServerURL_Label;
        private System.Windows.Forms.DataGridView Bot_DataGrid;
        private System.Windows.Forms.Label TotalBotCountLabel;
        private System.Windows.Forms.Button Bot_Stop_Button;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Refresh_Button;
        private System.Windows.Forms.DataGridViewTextBoxColumn BotID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BotName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position;
        private System.Windows.Forms.DataGridViewTextBoxColumn Money;
    }
}
