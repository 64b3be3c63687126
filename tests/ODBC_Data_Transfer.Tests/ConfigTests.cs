/*
 * Checks that the whole set-up survives being saved to XML and run back from the command line, and
 * what happens when a cfg file has no transfer section. The first test fills the main window
 * through reflection and saves it with the Save XML menu item and the file dialog. It then checks
 * some XML elements and runs the saved file in a separate process, comparing the target rows with
 * the source rows plus the row written by the target pre SQL. The second test checks that a cfg
 * file without transfer options logs an error, copies nothing and leaves the process running.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ODBC_Data_Transfer.Tests
{
    public class ConfigTests : ProgramTests
    {
        [Fact]
        public void SaveXmlWritesTheWholeSetUpAndTheCommandLineLoadsItBackUnchanged()
        {
            MainWindow window = OpenMainWindow();
            // These option fields are set directly before saving so their values end up in the
            // XML; the bracket value holds XML special characters to show they are escaped and
            // read back.
            window.options.logFileName = "saved.log";
            window.options.transactionMethod = 3;
            window.options.targetOpenBracket = "<&>";
            // Unchecked here so the XML must hold false under targetAllowDBLoadTree.
            Field<CheckBox>(window, "targetAllowLoadDatabaseTree").Checked = false;
            Connect(window, "source", SourceDsn);
            Connect(window, "target", TargetDsn);
            // The select text holds '<>' and '&', which must survive being written to XML and
            // loaded back.
            Field<RichTextBox>(window, "sourceSelectSQLText").Text = "SELECT id, name, city FROM sales.customers\nWHERE name <> 'x & y'";
            Field<RichTextBox>(window, "targetInsertSQLText").Text = "INSERT INTO customers VALUES (?, ?, ?)";
            // The target pre SQL adds row 100, with non-ASCII text and the escaped bracket string,
            // so that row must be in the target after the command-line run.
            Field<SQLEditDialog>(window, "targetPreSQLDialog").SQLEditCode.Text = "INSERT INTO customers VALUES (100, 'Привет', '<&>')";
            string saved = Path.Combine(dir, "saved.xml");

            // The modal form that appears is the save dialog's form; its owner field reaches the
            // FileDialog, whose file name box is filled and whose save button is pressed.
            Modal(Field<ToolStripMenuItem>(window, "saveXMLToolStripMenuItem").PerformClick, dialog =>
            {
                FileDialog files = Field<FileDialog>(dialog, "owner");
                Field<ComboBox>(files, "fileNameComboBox").Text = saved;
                Field<Button>(files, "openSaveButton").PerformClick();
            });

            XmlDocument xml = new XmlDocument();
            xml.Load(saved);
            Assert.Equal("<&>", xml.SelectSingleNode("//targetOpenBracket").InnerText);
            Assert.Equal("true", xml.SelectSingleNode("//targetAutoconnect").InnerText);
            Assert.Equal("false", xml.SelectSingleNode("//targetAllowDBLoadTree").InnerText);
            // "exited" means the process ended by itself within 60 seconds; Start runs it in dir,
            // so relative file names in the config resolve there.
            Assert.Equal("exited", Start(60, "-cfg", saved, "-run", "-hide"));
            List<object[]> expected = Rows(SourceDsn, "SELECT id, name, city FROM sales.customers ORDER BY id");
            expected.Add(new object[] { 100, "Привет", "<&>" });
            Assert.Equal(expected, Rows(TargetDsn, "SELECT id, name, city FROM customers ORDER BY id"));
            // The log name was only set in options before saving, so finding saved.log in dir
            // shows the application options round-tripped too.
            Assert.Contains("Transfer operation successfuly ended", File.ReadAllText(Path.Combine(dir, "saved.log")));
        }

        [Fact]
        public void ACfgFileWithoutTransferOptionsTakesOptionsFromConfigXmlAndRunsNothing()
        {
            // config.xml sits in the child's working directory, so its log name applies even
            // though the cfg file gives none.
            File.WriteAllText(Path.Combine(dir, "config.xml"), "<ODBCDataTransfer><applicationOptions><logFileName>default.log</logFileName></applicationOptions></ODBCDataTransfer>");
            string config = Path.Combine(dir, "empty.xml");
            File.WriteAllText(config, "<ODBCDataTransfer><version>1.0</version></ODBCDataTransfer>");

            // "still running" means Start killed the process after 10 seconds: even with -close it
            // does not exit when nothing was run.
            Assert.Equal("still running", Start(10, "-cfg", config, "-run", "-close"));

            Assert.Contains("[ERROR]Transfer section doesn't exists in config file", File.ReadAllText(Path.Combine(dir, "default.log")));
            Assert.Empty(Rows(TargetDsn, "SELECT id FROM customers"));
        }
    }
}
