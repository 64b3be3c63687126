namespace ODBC_Data_Transfer
{
    partial class TransferStatusDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ProgressBar transferStatusProgress;
        private System.Windows.Forms.Label transferRowsStatus;
        private System.Windows.Forms.Label transferStatusMessage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer statusTimer;
        private System.Windows.Forms.Button button1;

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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.transferStatusProgress = new System.Windows.Forms.ProgressBar();
            this.transferRowsStatus = new System.Windows.Forms.Label();
            this.transferStatusMessage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.transferStatusProgress);
            this.groupBox1.Controls.Add(this.transferRowsStatus);
            this.groupBox1.Controls.Add(this.transferStatusMessage);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 87);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Transfer State";
            // 
            // transferStatusProgress
            // 
            this.transferStatusProgress.Location = new System.Drawing.Point(6, 54);
            this.transferStatusProgress.Maximum = 1;
            this.transferStatusProgress.Name = "transferStatusProgress";
            this.transferStatusProgress.Size = new System.Drawing.Size(628, 23);
            this.transferStatusProgress.Step = 1;
            this.transferStatusProgress.TabIndex = 3;
            // 
            // transferRowsStatus
            // 
            this.transferRowsStatus.AutoSize = true;
            this.transferRowsStatus.Location = new System.Drawing.Point(6, 38);
            this.transferRowsStatus.Name = "transferRowsStatus";
            this.transferRowsStatus.Size = new System.Drawing.Size(35, 13);
            this.transferRowsStatus.TabIndex = 2;
            this.transferRowsStatus.Text = "label3";
            // 
            // transferStatusMessage
            // 
            this.transferStatusMessage.AutoSize = true;
            this.transferStatusMessage.Location = new System.Drawing.Point(93, 20);
            this.transferStatusMessage.Name = "transferStatusMessage";
            this.transferStatusMessage.Size = new System.Drawing.Size(35, 13);
            this.transferStatusMessage.TabIndex = 1;
            this.transferStatusMessage.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Transfer Status:";
            // 
            // statusTimer
            // 
            this.statusTimer.Tick += new System.EventHandler(this.statusTimer_Tick);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(577, 105);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Break";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // TransferStatusDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 137);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "TransferStatusDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer Status";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TransferStatusDialog_FormClosing);
            this.Load += new System.EventHandler(this.TransferStatusDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
