/*
 * Shows the progress of a transfer run on a separate thread. Loading starts the transfer and a
 * timer. Each tick polls the state text and row counts, and the form closes itself once the
 * transfer has stopped. A close while the transfer runs, such as from the Break button, asks it to
 * stop instead.
 */
using System;
using System.Windows.Forms;

namespace ODBC_Data_Transfer
{
    public partial class TransferStatusDialog : Form
    {
        public CDataTransfer dataTransfer;

        public TransferStatusDialog()
        {
            dataTransfer = new CDataTransfer();
            InitializeComponent();
        }

        private void TransferStatusDialog_Load(object sender, EventArgs e)
        {
            dataTransfer.RunTransferInThread();
            statusTimer.Enabled = true;
        }

        private void statusTimer_Tick(object sender, EventArgs e)
        {
            if (dataTransfer.IsTransferRun())
            {
                transferStatusMessage.Text = dataTransfer.GetRunStateText();
                transferRowsStatus.Text = "Current row " + dataTransfer.GetCurrentRowIndex().ToString() +
                                          " of " + dataTransfer.GetRowsCount().ToString() + " rows";
                // A count of 0 falls back to 1, so 0 rows gives the range 0 to 1. Maximum is set
                // before Value because a Value above Maximum is rejected.
                transferStatusProgress.Maximum = dataTransfer.GetRowsCount() == 0 ? 1 : dataTransfer.GetRowsCount();
                transferStatusProgress.Value = dataTransfer.GetCurrentRowIndex();
            }
            else
            {
                statusTimer.Enabled = false;
                Close();
            }
        }

        private void TransferStatusDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataTransfer.IsTransferRun())
            {
                dataTransfer.BreakTransfer();
                // Keeps the dialog open until a later tick finds the run ended and calls Close,
                // which this check then lets through.
                e.Cancel = true;
            }
        }
    }
}
