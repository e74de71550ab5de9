namespace GP4100S2tool
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelIp = new System.Windows.Forms.Label();
            this.textBoxIp = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.labelMcnNo = new System.Windows.Forms.Label();
            this.textBoxMcnNo = new System.Windows.Forms.TextBox();
            this.labelKey = new System.Windows.Forms.Label();
            this.comboBoxKey = new System.Windows.Forms.ComboBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelIp
            // 
            this.labelIp.AutoSize = true;
            this.labelIp.Location = new System.Drawing.Point(12, 15);
            this.labelIp.Name = "labelIp";
            this.labelIp.Size = new System.Drawing.Size(63, 12);
            this.labelIp.TabIndex = 0;
            this.labelIp.Text = "IPアドレス";
            // 
            // textBoxIp
            // 
            this.textBoxIp.Location = new System.Drawing.Point(90, 12);
            this.textBoxIp.Name = "textBoxIp";
            this.textBoxIp.Size = new System.Drawing.Size(120, 19);
            this.textBoxIp.TabIndex = 1;
            this.textBoxIp.Text = "127.0.0.1";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(12, 41);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(63, 12);
            this.labelPort.TabIndex = 2;
            this.labelPort.Text = "ポート番号";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(90, 38);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(120, 19);
            this.textBoxPort.TabIndex = 3;
            // 
            // labelMcnNo
            // 
            this.labelMcnNo.AutoSize = true;
            this.labelMcnNo.Location = new System.Drawing.Point(12, 67);
            this.labelMcnNo.Name = "labelMcnNo";
            this.labelMcnNo.Size = new System.Drawing.Size(29, 12);
            this.labelMcnNo.TabIndex = 4;
            this.labelMcnNo.Text = "号機";
            // 
            // textBoxMcnNo
            // 
            this.textBoxMcnNo.Location = new System.Drawing.Point(90, 64);
            this.textBoxMcnNo.Name = "textBoxMcnNo";
            this.textBoxMcnNo.Size = new System.Drawing.Size(120, 19);
            this.textBoxMcnNo.TabIndex = 5;
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(12, 93);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(23, 12);
            this.labelKey.TabIndex = 6;
            this.labelKey.Text = "キー";
            // 
            // comboBoxKey
            // 
            this.comboBoxKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKey.FormattingEnabled = true;
            this.comboBoxKey.Location = new System.Drawing.Point(90, 90);
            this.comboBoxKey.Name = "comboBoxKey";
            this.comboBoxKey.Size = new System.Drawing.Size(200, 20);
            this.comboBoxKey.TabIndex = 7;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(300, 88);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 8;
            this.buttonSend.Text = "送信";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 120);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(560, 230);
            this.textBoxLog.TabIndex = 9;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.comboBoxKey);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.textBoxMcnNo);
            this.Controls.Add(this.labelMcnNo);
            this.Controls.Add(this.textBoxPort);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.textBoxIp);
            this.Controls.Add(this.labelIp);
            this.Name = "Form1";
            this.Text = "GP4100S2tool";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelIp;
        private System.Windows.Forms.TextBox textBoxIp;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.Label labelMcnNo;
        private System.Windows.Forms.TextBox textBoxMcnNo;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.ComboBox comboBoxKey;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.TextBox textBoxLog;
    }
}
