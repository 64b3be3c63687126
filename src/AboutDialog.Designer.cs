namespace ODBC_Data_Transfer
{
    partial class AboutDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label aboutProductName;
        private System.Windows.Forms.Label aboutVersion;
        private System.Windows.Forms.Button aboutOkButton;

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
            this.aboutProductName = new System.Windows.Forms.Label();
            this.aboutVersion = new System.Windows.Forms.Label();
            this.aboutOkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // aboutProductName
            // 
            this.aboutProductName.AutoSize = true;
            this.aboutProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.aboutProductName.Location = new System.Drawing.Point(12, 15);
            this.aboutProductName.Name = "aboutProductName";
            this.aboutProductName.Size = new System.Drawing.Size(200, 20);
            this.aboutProductName.TabIndex = 0;
            this.aboutProductName.Text = "ODBC Data Transfer .NET";
            // 
            // aboutVersion
            // 
            this.aboutVersion.AutoSize = true;
            this.aboutVersion.Location = new System.Drawing.Point(14, 45);
            this.aboutVersion.Name = "aboutVersion";
            this.aboutVersion.Size = new System.Drawing.Size(70, 13);
            this.aboutVersion.TabIndex = 1;
            this.aboutVersion.Text = "v 1.0 [beta]";
            // 
            // aboutOkButton
            // 
            this.aboutOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.aboutOkButton.Location = new System.Drawing.Point(217, 76);
            this.aboutOkButton.Name = "aboutOkButton";
            this.aboutOkButton.Size = new System.Drawing.Size(75, 23);
            this.aboutOkButton.TabIndex = 2;
            this.aboutOkButton.Text = "Ok";
            this.aboutOkButton.UseVisualStyleBackColor = true;
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.aboutOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.aboutOkButton;
            this.ClientSize = new System.Drawing.Size(304, 111);
            this.Controls.Add(this.aboutOkButton);
            this.Controls.Add(this.aboutVersion);
            this.Controls.Add(this.aboutProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
