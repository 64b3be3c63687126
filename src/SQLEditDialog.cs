/*
 * Lets the user edit SQL text and undo everything on Cancel: the text in the editor when the
 * dialog is shown is saved, and a Cancel close puts it back.
 */
using System;
using System.Windows.Forms;

namespace ODBC_Data_Transfer
{
    public partial class SQLEditDialog : Form
    {
        private string oldSQLCode = "";

        public SQLEditDialog()
        {
            InitializeComponent();
        }

        private void SQLEditClear_Click(object sender, EventArgs e)
        {
            SQLEditCode.Clear();
        }

        private void SQLEditDialog_Shown(object sender, EventArgs e)
        {
            // Snapshot is taken on Shown, so it holds whatever text was loaded before display.
            oldSQLCode = SQLEditCode.Text;
        }

        private void SQLEditDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel covers edits and Clear alike.
            if (this.DialogResult == DialogResult.Cancel)
                SQLEditCode.Text = oldSQLCode;
        }
    }
}
