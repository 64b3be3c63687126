/*
 * Tests the Settings and About dialogs that the main window's menu opens. Modal hands each open
 * modal form to the lambda, which first records what the Settings dialog shows and then changes
 * every field and presses OK. The assertions then compare the recorded values with the defaults
 * and window.options with the new values. A second pass changes two fields and presses Cancel, and
 * the options must keep the values set by OK. The About test keeps the dialog so that its labels
 * and disposal can be checked after it closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace ODBC_Data_Transfer.Tests
{
    public class SettingsTests : ProgramTests
    {
        [Fact]
        public void SettingsShowTheOptionsOkAppliesEveryChangeAndCancelLeavesThem()
        {
            MainWindow window = OpenMainWindow();
            ToolStripMenuItem settings = Field<ToolStripMenuItem>(window, "settingsToolStripMenuItem");
            // Collects the values the dialog shows before anything is changed.
            List<object> shown = new List<object>();

            Modal(settings.PerformClick, dialog =>
            {
                shown.Add(Field<TextBox>(dialog, "settingsRegistryKey").Text);
                shown.Add(Field<NumericUpDown>(dialog, "settingsTransactionMethod").Value);
                shown.Add(Field<NumericUpDown>(dialog, "settingsTransferBlockSize").Value);
                Field<TextBox>(dialog, "settingsRegistryKey").Text = @"SOFTWARE\ODBC";
                Field<CheckBox>(dialog, "settingsUseLogFile").Checked = false;
                Field<TextBox>(dialog, "settingsLogFileName").Text = "other.log";
                // All four bracket boxes get a double quote.
                foreach (string name in new[] { "settingsSourceOpenBracket", "settingsSourceCloseBracket", "settingsTargetOpenBracket", "settingsTargetCloseBracket" })
                {
                    Field<TextBox>(dialog, name).Text = "\"";
                }
                Field<CheckBox>(dialog, "settingsUseTransactions").Checked = false;
                Field<NumericUpDown>(dialog, "settingsTransactionMethod").Value = 3;
                Field<NumericUpDown>(dialog, "settingsTransferBlockSize").Value = 10;
                Field<Button>(dialog, "settingsOkButton").PerformClick();
            });

            COptions options = window.options;
            // NumericUpDown.Value is a decimal, so the shown defaults are compared as 2m and 100m;
            // the registry key must equal a fresh COptions default.
            Assert.Equal(new object[] { new COptions().ODBCListRegistryKey, 2m, 100m }, shown);
            // The option fields compare as int 3 and 10, so OK turns the decimal up-down values
            // into ints.
            Assert.Equal(new object[] { @"SOFTWARE\ODBC", false, "other.log", "\"", "\"", "\"", "\"", false, 3, 10 }, new object[] { options.ODBCListRegistryKey,
                options.allowLogFile, options.logFileName, options.sourceOpenBracket, options.sourceCloseBracket, options.targetOpenBracket,
                options.targetCloseBracket, options.allowUseTransaction, options.transactionMethod, options.transferBlockSize });

            Modal(settings.PerformClick, dialog =>
            {
                Field<TextBox>(dialog, "settingsSourceOpenBracket").Text = "[";
                Field<NumericUpDown>(dialog, "settingsTransactionMethod").Value = 1;
                Field<Button>(dialog, "settingsCancelButton").PerformClick();
            });

            // Cancel leaves the values that the earlier OK applied.
            Assert.Equal("\"", options.sourceOpenBracket);
            Assert.Equal(3, options.transactionMethod);
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersionAndCloses()
        {
            MainWindow window = OpenMainWindow();
            // Kept outside the lambda so that the form can be checked after the dialog has closed.
            Form about = null;

            Modal(Field<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick, dialog =>
            {
                about = dialog;
                Field<Button>(dialog, "aboutOkButton").PerformClick();
            });

            Assert.Equal("ODBC Data Transfer .NET", Field<Label>(about, "aboutProductName").Text);
            Assert.Equal("v 1.0 [beta]", Field<Label>(about, "aboutVersion").Text);
            // Pressing OK closes the About form and also disposes it.
            Assert.True(about.IsDisposed);
        }
    }
}
