namespace ODBC_Data_Transfer
{
    partial class SettingsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox settingsRegistryKey;
        private System.Windows.Forms.CheckBox settingsUseLogFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox settingsLogFileName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox settingsSourceOpenBracket;
        private System.Windows.Forms.TextBox settingsSourceCloseBracket;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox settingsTargetOpenBracket;
        private System.Windows.Forms.TextBox settingsTargetCloseBracket;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox settingsUseTransactions;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown settingsTransactionMethod;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown settingsTransferBlockSize;
        private System.Windows.Forms.Button settingsOkButton;
        private System.Windows.Forms.Button settingsCancelButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.settingsRegistryKey = new System.Windows.Forms.TextBox();
            this.settingsUseLogFile = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.settingsLogFileName = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.settingsSourceOpenBracket = new System.Windows.Forms.TextBox();
            this.settingsSourceCloseBracket = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.settingsTargetOpenBracket = new System.Windows.Forms.TextBox();
            this.settingsTargetCloseBracket = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.settingsUseTransactions = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.settingsTransactionMethod = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.settingsTransferBlockSize = new System.Windows.Forms.NumericUpDown();
            this.settingsOkButton = new System.Windows.Forms.Button();
            this.settingsCancelButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTransactionMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTransferBlockSize)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.settingsRegistryKey);
            this.groupBox1.Controls.Add(this.settingsUseLogFile);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.settingsLogFileName);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ODBC list registry key";
            // 
            // settingsRegistryKey
            // 
            this.settingsRegistryKey.Location = new System.Drawing.Point(142, 19);
            this.settingsRegistryKey.Name = "settingsRegistryKey";
            this.settingsRegistryKey.Size = new System.Drawing.Size(312, 20);
            this.settingsRegistryKey.TabIndex = 1;
            // 
            // settingsUseLogFile
            // 
            this.settingsUseLogFile.AutoSize = true;
            this.settingsUseLogFile.Location = new System.Drawing.Point(9, 47);
            this.settingsUseLogFile.Name = "settingsUseLogFile";
            this.settingsUseLogFile.Size = new System.Drawing.Size(127, 17);
            this.settingsUseLogFile.TabIndex = 2;
            this.settingsUseLogFile.Text = "Use log file";
            this.settingsUseLogFile.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Log file name";
            // 
            // settingsLogFileName
            // 
            this.settingsLogFileName.Location = new System.Drawing.Point(142, 71);
            this.settingsLogFileName.Name = "settingsLogFileName";
            this.settingsLogFileName.Size = new System.Drawing.Size(312, 20);
            this.settingsLogFileName.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.settingsSourceOpenBracket);
            this.groupBox2.Controls.Add(this.settingsSourceCloseBracket);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.settingsTargetOpenBracket);
            this.groupBox2.Controls.Add(this.settingsTargetCloseBracket);
            this.groupBox2.Location = new System.Drawing.Point(12, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 76);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Brackets";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Source open / close";
            // 
            // settingsSourceOpenBracket
            // 
            this.settingsSourceOpenBracket.Location = new System.Drawing.Point(142, 19);
            this.settingsSourceOpenBracket.Name = "settingsSourceOpenBracket";
            this.settingsSourceOpenBracket.Size = new System.Drawing.Size(40, 20);
            this.settingsSourceOpenBracket.TabIndex = 1;
            // 
            // settingsSourceCloseBracket
            // 
            this.settingsSourceCloseBracket.Location = new System.Drawing.Point(188, 19);
            this.settingsSourceCloseBracket.Name = "settingsSourceCloseBracket";
            this.settingsSourceCloseBracket.Size = new System.Drawing.Size(40, 20);
            this.settingsSourceCloseBracket.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Target open / close";
            // 
            // settingsTargetOpenBracket
            // 
            this.settingsTargetOpenBracket.Location = new System.Drawing.Point(142, 45);
            this.settingsTargetOpenBracket.Name = "settingsTargetOpenBracket";
            this.settingsTargetOpenBracket.Size = new System.Drawing.Size(40, 20);
            this.settingsTargetOpenBracket.TabIndex = 4;
            // 
            // settingsTargetCloseBracket
            // 
            this.settingsTargetCloseBracket.Location = new System.Drawing.Point(188, 45);
            this.settingsTargetCloseBracket.Name = "settingsTargetCloseBracket";
            this.settingsTargetCloseBracket.Size = new System.Drawing.Size(40, 20);
            this.settingsTargetCloseBracket.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.settingsUseTransactions);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.settingsTransactionMethod);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.settingsTransferBlockSize);
            this.groupBox3.Location = new System.Drawing.Point(12, 200);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Transactions";
            // 
            // settingsUseTransactions
            // 
            this.settingsUseTransactions.AutoSize = true;
            this.settingsUseTransactions.Location = new System.Drawing.Point(9, 21);
            this.settingsUseTransactions.Name = "settingsUseTransactions";
            this.settingsUseTransactions.Size = new System.Drawing.Size(127, 17);
            this.settingsUseTransactions.TabIndex = 0;
            this.settingsUseTransactions.Text = "Use transactions";
            this.settingsUseTransactions.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Method (1 per row, 2 per block, 3 whole run)";
            // 
            // settingsTransactionMethod
            // 
            this.settingsTransactionMethod.Location = new System.Drawing.Point(334, 45);
            this.settingsTransactionMethod.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.settingsTransactionMethod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.settingsTransactionMethod.Name = "settingsTransactionMethod";
            this.settingsTransactionMethod.Size = new System.Drawing.Size(120, 20);
            this.settingsTransactionMethod.TabIndex = 2;
            this.settingsTransactionMethod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(280, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Transfer block size (rows)";
            // 
            // settingsTransferBlockSize
            // 
            this.settingsTransferBlockSize.Location = new System.Drawing.Point(334, 71);
            this.settingsTransferBlockSize.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.settingsTransferBlockSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.settingsTransferBlockSize.Name = "settingsTransferBlockSize";
            this.settingsTransferBlockSize.Size = new System.Drawing.Size(120, 20);
            this.settingsTransferBlockSize.TabIndex = 4;
            this.settingsTransferBlockSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // settingsOkButton
            // 
            this.settingsOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.settingsOkButton.Location = new System.Drawing.Point(316, 306);
            this.settingsOkButton.Name = "settingsOkButton";
            this.settingsOkButton.Size = new System.Drawing.Size(75, 23);
            this.settingsOkButton.TabIndex = 3;
            this.settingsOkButton.Text = "Ok";
            this.settingsOkButton.UseVisualStyleBackColor = true;
            this.settingsOkButton.Click += new System.EventHandler(this.settingsOkButton_Click);
            // 
            // settingsCancelButton
            // 
            this.settingsCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.settingsCancelButton.Location = new System.Drawing.Point(397, 306);
            this.settingsCancelButton.Name = "settingsCancelButton";
            this.settingsCancelButton.Size = new System.Drawing.Size(75, 23);
            this.settingsCancelButton.TabIndex = 4;
            this.settingsCancelButton.Text = "Cancel";
            this.settingsCancelButton.UseVisualStyleBackColor = true;
            // 
            // SettingsDialog
            // 
            this.AcceptButton = this.settingsOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.settingsCancelButton;
            this.ClientSize = new System.Drawing.Size(484, 341);
            this.Controls.Add(this.settingsCancelButton);
            this.Controls.Add(this.settingsOkButton);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SettingsDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTransactionMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTransferBlockSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
