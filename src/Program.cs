/*
 * Starts the application by running MainWindow as its main form.
 */
using System;
using System.Windows.Forms;

namespace ODBC_Data_Transfer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
