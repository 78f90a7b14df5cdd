namespace WindowsFormsApp1 {
    partial class Form1 {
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
            this.TitleLabel = new System.Windows.Forms.Label();
            this.AiCondition_Button = new System.Windows.Forms.Button();
            this.Bot_Start_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(13, 13);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(117, 12);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "바둑이 AI 봇 관리";
            // 
            // AiCondition_Button
            // 
            this.AiCondition_Button.Location = new System.Drawing.Point(15, 45);
            this.AiCondition_Button.Name = "AiCondition_Button";
            this.AiCondition_Button.Size = new System.Drawing.Size(120, 40);
            this.AiCondition_Button.TabIndex = 1;
            this.AiCondition_Button.Text = "AI 설정";
            this.AiCondition_Button.UseVisualStyleBackColor = true;
            this.AiCondition_Button.Click += new System.EventHandler(this.AiCondition_Button_Click);
            // 
            // Bot_Start_Button
            // 
            this.Bot_Start_Button.Location = new System.Drawing.Point(150, 45);
            this.Bot_Start_Button.Name = "Bot_Start_Button";
            this.Bot_Start_Button.Size = new System.Drawing.Size(120, 40);
            this.Bot_Start_Button.TabIndex = 2;
            this.Bot_Start_Button.Text = "BOT 시작";
            this.Bot_Start_Button.UseVisualStyleBackColor = true;
            this.Bot_Start_Button.Click += new System.EventHandler(this.Bot_Start_Button_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(286, 101);
            this.Controls.Add(this.Bot_Start_Button);
            this.Controls.Add(this.AiCondition_Button);
            this.Controls.Add(this.TitleLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaduggiAI";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Button AiCondition_Button;
        private System.Windows.Forms.Button Bot_Start_Button;
    }
}
