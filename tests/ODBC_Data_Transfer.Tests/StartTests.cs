/*
 * Tests the main window right after it opens: its menus, toolbar button, tree images and status
 * text. It also tests that both DSN lists fill from the registry key held in options and refill on
 * each refresh. A config.xml in the test process's current directory is loaded at start and named
 * in the status bar, and File > Quit disposes the window.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ODBC_Data_Transfer.Tests
{
    public class StartTests : ProgramTests
    {
        [Fact]
        public void MainWindowOpensWithIconsMenusToolbarAndStatusBar()
        {
            MainWindow window = OpenMainWindow();

            Assert.True(window.Visible);
            Assert.Equal(new[] { "File", "Tools", "Help" }, Field<MenuStrip>(window, "mainMenuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
            ToolStripButton run = Field<ToolStripButton>(window, "runDTSToolStripButton");
            Assert.Equal("Run Data Transfer", run.Text);
            Assert.NotNull(run.Image);
            Assert.Equal(8, Field<ImageList>(window, "treeViewImageList").Images.Count);
            // "Default" is shown when no config.xml was loaded at start.
            Assert.Equal("Options: Default;", Field<ToolStripStatusLabel>(window, "mainStatusStripLoadOptionsLabel").Text);
        }

        [Fact]
        public void BothDsnListsFillAtStartAndWithEachRefreshButton()
        {
            MainWindow window = OpenMainWindow();

            foreach (string side in new[] { "source", "target" })
            {
                ComboBox list = Field<ComboBox>(window, side + "DNSItem");
                Button refresh = Field<Button>(window, side + "DNSItemRefresh");
                // Both lists hold the two DSNs of the test ODBC set-up, in this order.
                Assert.Equal(new object[] { SourceDsn, TargetDsn }, list.Items.Cast<object>());

                // With a key that doesn't exist, refresh empties the list, which shows that
                // refresh reads options.ODBCListRegistryKey again each time.
                window.options.ODBCListRegistryKey = @"SOFTWARE\ODBC\NO SUCH KEY";
                Click(refresh);
                Assert.Empty(list.Items);

                // Restores the default key from a fresh COptions so that the second refresh
                // refills the list.
                window.options.ODBCListRegistryKey = new COptions().ODBCListRegistryKey;
                Click(refresh);
                Assert.Equal(new object[] { SourceDsn, TargetDsn }, list.Items.Cast<object>());
                // After refilling, the first DSN is the selected text.
                Assert.Equal(SourceDsn, list.Text);
            }
        }

        [Fact]
        public void ConfigXmlInTheWorkingDirectoryIsLoadedAtStart()
        {
            // Written to the test process's current directory, not dir, because OpenMainWindow
            // runs in this process; finally deletes it so that the other tests start with default
            // options.
            File.WriteAllText("config.xml", "<ODBCDataTransfer><applicationOptions><sourceOpenBracket>\"</sourceOpenBracket>" +
                "<transactionMethod>3</transactionMethod></applicationOptions></ODBCDataTransfer>");
            try
            {
                MainWindow window = OpenMainWindow();

                Assert.Equal("\"", window.options.sourceOpenBracket);
                // The close bracket is not in the file, so it keeps its default.
                Assert.Equal("]", window.options.sourceCloseBracket);
                Assert.Equal(3, window.options.transactionMethod);
                Assert.Equal("Options: \"config.xml\";", Field<ToolStripStatusLabel>(window, "mainStatusStripLoadOptionsLabel").Text);
            }
            finally
            {
                File.Delete("config.xml");
            }
        }

        [Fact]
        public void FileQuitClosesTheMainWindow()
        {
            MainWindow window = OpenMainWindow();

            Field<ToolStripMenuItem>(window, "quitToolStripMenuItem").PerformClick();

            Assert.True(window.IsDisposed);
        }
    }
}
