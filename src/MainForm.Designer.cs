namespace AnyConnect接続
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// グローバルリソースの解放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// インスペクタより弄ると更新できなくなるのでここからもう触らないようにしましょう
        /// </summary>
        private void InitializeComponent()
        {
            this.mzidPwLabel = new System.Windows.Forms.Label();
            this.mzidPwTextBox = new System.Windows.Forms.TextBox();
            this.settingButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mzidPwLabel
            // 
            this.mzidPwLabel.AutoSize = true;
            this.mzidPwLabel.Location = new System.Drawing.Point(16, 23);
            this.mzidPwLabel.Name = "mzidPwLabel";
            this.mzidPwLabel.Size = new System.Drawing.Size(97, 17);
            this.mzidPwLabel.TabIndex = 0;
            this.mzidPwLabel.Text = "VPNパスワード";
            // 
            // mzidPwTextBox
            // 
            this.mzidPwTextBox.Location = new System.Drawing.Point(127, 20);
            this.mzidPwTextBox.Name = "mzidPwTextBox";
            this.mzidPwTextBox.Size = new System.Drawing.Size(200, 24);
            this.mzidPwTextBox.TabIndex = 1;
            this.mzidPwTextBox.UseSystemPasswordChar = true;
            // 
            // settingButton
            // 
            this.settingButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.settingButton.Location = new System.Drawing.Point(207, 60);
            this.settingButton.Margin = new System.Windows.Forms.Padding(4);
            this.settingButton.Name = "settingButton";
            this.settingButton.Size = new System.Drawing.Size(120, 40);
            this.settingButton.TabIndex = 2;
            this.settingButton.Text = "オプション設定";
            this.settingButton.UseVisualStyleBackColor = false;
            this.settingButton.Click += new System.EventHandler(this.settingButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(344, 116);
            this.Controls.Add(this.mzidPwLabel);
            this.Controls.Add(this.mzidPwTextBox);
            this.Controls.Add(this.settingButton);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "AnyConnect接続";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label mzidPwLabel;
        public System.Windows.Forms.TextBox mzidPwTextBox;
        private System.Windows.Forms.Button settingButton;
    }
}
