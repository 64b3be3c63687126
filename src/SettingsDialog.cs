/*
 * Edits a COptions object through a modal form. On load the controls take their values from
 * options, and only the OK click writes them back, so Cancel or closing the window leaves options
 * as it was. The caller must set options before showing the dialog and read it after an OK result.
 */
using System;
using System.Windows.Forms;

namespace ODBC_Data_Transfer
{
    public partial class SettingsDialog : Form
    {
        public COptions options = new COptions();

        public SettingsDialog()
        {
            InitializeComponent();
        }

        private void SettingsDialog_Load(object sender, EventArgs e)
        {
            // The caller fills options after the constructor, so the controls are set here.
            settingsRegistryKey.Text = options.ODBCListRegistryKey;
            settingsUseLogFile.Checked = options.allowLogFile;
            settingsLogFileName.Text = options.logFileName;
            settingsSourceOpenBracket.Text = options.sourceOpenBracket;
            settingsSourceCloseBracket.Text = options.sourceCloseBracket;
            settingsTargetOpenBracket.Text = options.targetOpenBracket;
            settingsTargetCloseBracket.Text = options.targetCloseBracket;
            settingsUseTransactions.Checked = options.allowUseTransaction;
            // A config file may hold values out of the controls' range, which would throw here.
            settingsTransactionMethod.Value = Math.Min(Math.Max(options.transactionMethod, 1), 3);
            // Only a lower clamp is needed because the control's maximum is int.MaxValue; for
            // example, a stored 0 or -5 is shown as 1.
            settingsTransferBlockSize.Value = Math.Max(options.transferBlockSize, 1);
        }

        private void settingsOkButton_Click(object sender, EventArgs e)
        {
            options.ODBCListRegistryKey = settingsRegistryKey.Text;
            options.allowLogFile = settingsUseLogFile.Checked;
            options.logFileName = settingsLogFileName.Text;
            options.sourceOpenBracket = settingsSourceOpenBracket.Text;
            options.sourceCloseBracket = settingsSourceCloseBracket.Text;
            options.targetOpenBracket = settingsTargetOpenBracket.Text;
            options.targetCloseBracket = settingsTargetCloseBracket.Text;
            options.allowUseTransaction = settingsUseTransactions.Checked;
            // Both spin boxes are bounded within int range, 1 to 3 and 1 to int.MaxValue, so the
            // casts from decimal cannot overflow.
            options.transactionMethod = (int) settingsTransactionMethod.Value;
            options.transferBlockSize = (int) settingsTransferBlockSize.Value;
        }
    }
}
