/*
 * About box whose only OK button closes it with both Enter and Escape.
 */
using System;
using System.Windows.Forms;

namespace ODBC_Data_Transfer
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
        }
    }
}
