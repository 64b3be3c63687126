namespace ODBC_Data_Transfer
{
    partial class SQLEditDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RichTextBox SQLEditCode;
        private System.Windows.Forms.Button SQLEditOkButton;
        private System.Windows.Forms.Button SQLEditOkCancel;
        private System.Windows.Forms.Button SQLEditClear;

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
            this.SQLEditCode = new System.Windows.Forms.RichTextBox();
            this.SQLEditOkButton = new System.Windows.Forms.Button();
            this.SQLEditOkCancel = new System.Windows.Forms.Button();
            this.SQLEditClear = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SQLEditCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(653, 416);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SQL Code";
            // 
            // SQLEditCode
            // 
            this.SQLEditCode.Location = new System.Drawing.Point(6, 19);
            this.SQLEditCode.Name = "SQLEditCode";
            this.SQLEditCode.Size = new System.Drawing.Size(641, 391);
            this.SQLEditCode.TabIndex = 0;
            this.SQLEditCode.Text = "";
            // 
            // SQLEditOkButton
            // 
            this.SQLEditOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SQLEditOkButton.Location = new System.Drawing.Point(509, 434);
            this.SQLEditOkButton.Name = "SQLEditOkButton";
            this.SQLEditOkButton.Size = new System.Drawing.Size(75, 23);
            this.SQLEditOkButton.TabIndex = 1;
            this.SQLEditOkButton.Text = "Ok";
            this.SQLEditOkButton.UseVisualStyleBackColor = true;
            // 
            // SQLEditOkCancel
            // 
            this.SQLEditOkCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SQLEditOkCancel.Location = new System.Drawing.Point(590, 434);
            this.SQLEditOkCancel.Name = "SQLEditOkCancel";
            this.SQLEditOkCancel.Size = new System.Drawing.Size(75, 23);
            this.SQLEditOkCancel.TabIndex = 2;
            this.SQLEditOkCancel.Text = "Cancel";
            this.SQLEditOkCancel.UseVisualStyleBackColor = true;
            // 
            // SQLEditClear
            // 
            this.SQLEditClear.Location = new System.Drawing.Point(12, 434);
            this.SQLEditClear.Name = "SQLEditClear";
            this.SQLEditClear.Size = new System.Drawing.Size(75, 23);
            this.SQLEditClear.TabIndex = 3;
            this.SQLEditClear.Text = "Clear";
            this.SQLEditClear.UseVisualStyleBackColor = true;
            this.SQLEditClear.Click += new System.EventHandler(this.SQLEditClear_Click);
            // 
            // SQLEditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 469);
            this.Controls.Add(this.SQLEditClear);
            this.Controls.Add(this.SQLEditOkCancel);
            this.Controls.Add(this.SQLEditOkButton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SQLEditDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SQL Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SQLEditDialog_FormClosing);
            this.Shown += new System.EventHandler(this.SQLEditDialog_Shown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
