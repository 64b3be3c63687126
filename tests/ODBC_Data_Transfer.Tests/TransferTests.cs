/*
 * Tests CDataTransfer both directly and through the main window and the command line. Transfer
 * builds a transfer with the same calls the run button uses; Series produces numbered order rows
 * from the PostgreSQL source; Count reads row counts from the target. The tests cover how many
 * rows each transaction method keeps when a row fails or a source value can't be read, the SQL
 * edit dialogs, a full run from the window between pre and post SQL, Break during a long copy, the
 * exact log lines, failing pre SQL or select, and runs from the command line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ODBC_Data_Transfer.Tests
{
    public class TransferTests : ProgramTests
    {
        /// <summary>
        /// Each source row must give four values, in the order of the four parameters.
        /// </summary>
        private const string Orders = "INSERT INTO orders (id, customer_id, amount, note) VALUES (?, ?, ?, ?)";

        /// <summary>
        /// Makes rows g = 1 to rows with customer_id 1; for rows = 2 it gives (1, 1, 0.5, 'row 1')
        /// and (2, 1, 1.0, 'row 2'); generate_series and || are PostgreSQL syntax, which fits the
        /// pgsource DSN.
        /// </summary>
        private static string Series(int rows)
        {
            return "SELECT g, 1, g * 0.5, 'row ' || g FROM generate_series(1, " + rows + ") g ORDER BY g";
        }

        private static long Count(string table)
        {
            // Takes the first column of the first row and turns it into a long, whatever numeric
            // type the driver returns for COUNT(*).
            return Convert.ToInt64(Rows(TargetDsn, "SELECT COUNT(*) FROM " + table)[0][0]);
        }

        /// <summary>A transfer set up the way runDTSToolStripButton_Click sets it up.</summary>
        private CDataTransfer Transfer(string select, string insert, bool transactions, int method, int blockSize = 100,
            string sourcePre = "", string targetPre = "", string log = null, string targetPost = "")
        {
            CDataTransfer transfer = new CDataTransfer();
            transfer.SetSource(SourceDsn, Login, Login, "", sourcePre, select, "");
            transfer.SetTarget(TargetDsn, Login, Login, "", targetPre, insert, targetPost);
            transfer.SetTransactionMethod(transactions, method, blockSize);
            // Logging is turned on only when a log path is given; otherwise an empty name is
            // passed.
            transfer.SetLogOptions(log != null, log ?? "");
            return transfer;
        }

        /// <summary>
        /// Order 7 is inserted before the run, so series row 7 fails on the duplicate id. With
        /// blocks of 4: no transactions or method 1 keep rows 1-6, method 2 keeps only the
        /// committed block 1-4 because block 5-8 rolls back, and method 3 rolls back everything.
        /// </summary>
        [Theory]
        [InlineData(false, 0, 6)]
        [InlineData(true, 1, 6)]
        [InlineData(true, 2, 4)]
        [InlineData(true, 3, 0)]
        public void AFailingRowKeepsWhatEachTransactionMethodCommittedBeforeIt(bool transactions, int method, int kept)
        {
            Exec(TargetDsn, "INSERT INTO orders VALUES (7, 9, NULL, 'taken')");

            CDataTransfer transfer = Transfer(Series(10), Orders, transactions, method, 4, targetPost: "INSERT INTO orders VALUES (100, 2, NULL, 'post')");
            transfer.RunTransfer();

            // After a failure the run flag is off again.
            Assert.False(transfer.IsTransferRun());
            Assert.Equal(kept, Count("orders WHERE customer_id = 1"));
            // The target post SQL never runs once a row fails.
            Assert.Equal(0, Count("orders WHERE id = 100"));
        }

        [Fact]
        public void ASourceValueThatCannotBeReadAbortsTheRunLikeAFailingRow()
        {
            string log = Path.Combine(dir, "run.log");
            // The amount 1e40 at g = 8 makes reading fail; method 2 with blocks of 4 keeps rows
            // 1-4, and the log names the row as 7, which counts from zero.
            CDataTransfer transfer = Transfer(Series(10).Replace("g * 0.5", "CASE WHEN g = 8 THEN 1e40 ELSE g * 0.5 END"), Orders, true, 2, 4, log: log);

            transfer.RunTransfer();

            Assert.False(transfer.IsTransferRun());
            Assert.Equal(4, Count("orders"));
            string text = File.ReadAllText(log);
            Assert.Contains("\t[ERROR]Can't read data from source database at row 7 . Transfer operation aborted.", text);
            Assert.DoesNotContain("successfuly ended", text);
        }

        [Fact]
        public void TheSqlDialogsKeepTextOnOkRestoreItOnCancelAndEmptyItOnClear()
        {
            MainWindow window = OpenMainWindow();
            // Each button maps to its dialog field by dropping "Enter" and adding "Dialog", so
            // sourceEnterPreSQL maps to sourcePreSQLDialog.
            foreach (string name in new[] { "sourceEnterPreSQL", "sourceEnterPostSQL", "targetEnterPreSQL", "targetEnterPostSQL" })
            {
                SQLEditDialog editor = Field<SQLEditDialog>(window, name.Replace("Enter", "") + "Dialog");
                // The steps run in order: type text and press OK, type other text and press
                // Cancel, then Clear and OK. The expected text is the typed text, the earlier OK
                // text after Cancel, and empty after Clear.
                foreach (string[] step in new[] { new[] { "SELECT 'é'", "", "SQLEditOkButton" }, new[] { "DROP TABLE x", "", "SQLEditOkCancel" }, new[] { "", "SQLEditClear", "SQLEditOkButton" } })
                {
                    Modal(Field<Button>(window, name).PerformClick, dialog =>
                    {
                        if (step[0] != "") ((SQLEditDialog) dialog).SQLEditCode.Text = step[0];
                        if (step[1] != "") Field<Button>(dialog, step[1]).PerformClick();
                        Field<Button>(dialog, step[2]).PerformClick();
                    });
                    Assert.Equal(step[0] == "DROP TABLE x" ? "SELECT 'é'" : step[0], editor.SQLEditCode.Text);
                }
            }
        }

        [Fact]
        public void RunDataTransferCopiesEveryRowBetweenThePreAndPostSqlAndClosesTheStatusDialog()
        {
            MainWindow window = OpenMainWindow();
            window.options.allowLogFile = false;
            // Before both sides are connected, the run button only shows this one message box.
            Assert.Equal(new[] { "Please connect to source and target database" }, Modal(Field<ToolStripButton>(window, "runDTSToolStripButton").PerformClick));
            Connect(window, "source", SourceDsn);
            Connect(window, "target", TargetDsn);
            Field<RichTextBox>(window, "sourceSelectSQLText").Text = "SELECT id, name, city FROM pre ORDER BY id";
            Field<RichTextBox>(window, "targetInsertSQLText").Text = "INSERT INTO customers (id, name, city) VALUES (?, ?, ?)";
            // The source pre SQL makes a temporary table, the select reads it and the post SQL
            // drops it. A PostgreSQL temporary table is visible only in its own session, so all
            // three must share one source connection.
            Field<SQLEditDialog>(window, "sourcePreSQLDialog").SQLEditCode.Text = "CREATE TEMP TABLE pre AS SELECT * FROM sales.customers";
            Field<SQLEditDialog>(window, "sourcePostSQLDialog").SQLEditCode.Text = "DROP TABLE pre";
            // Row 99 is inserted before the copy and updated after it, so the target must hold it
            // with city 'post'.
            Field<SQLEditDialog>(window, "targetPreSQLDialog").SQLEditCode.Text = "INSERT INTO customers VALUES (99, 'pre', NULL)";
            Field<SQLEditDialog>(window, "targetPostSQLDialog").SQLEditCode.Text = "UPDATE customers SET city = 'post' WHERE id = 99";
            List<Form> dialogs = new List<Form>();

            // No message box may appear; every other modal form is added at each timer tick, so
            // the first one collected must be the status dialog.
            Assert.Empty(Modal(Field<ToolStripButton>(window, "runDTSToolStripButton").PerformClick, dialogs.Add));

            Assert.IsType<TransferStatusDialog>(dialogs.First());
            List<object[]> expected = Rows(SourceDsn, "SELECT id, name, city FROM sales.customers ORDER BY id");
            expected.Add(new object[] { 99, "pre", "post" });
            Assert.Equal(expected, Rows(TargetDsn, "SELECT id, name, city FROM customers ORDER BY id"));
        }

        [Fact]
        public void BreakStopsALongCopyAndRollsBackTheWholeRunTransaction()
        {
            MainWindow window = OpenMainWindow();
            window.options.allowLogFile = false;
            // Method 3 runs the whole copy in one transaction, so breaking it must leave no
            // orders, and the post SQL must not run.
            window.options.transactionMethod = 3;
            Connect(window, "source", SourceDsn);
            Connect(window, "target", TargetDsn);
            Field<RichTextBox>(window, "sourceSelectSQLText").Text = Series(20000);
            Field<RichTextBox>(window, "targetInsertSQLText").Text = Orders;
            Field<SQLEditDialog>(window, "targetPostSQLDialog").SQLEditCode.Text = "INSERT INTO orders VALUES (100, 2, NULL, 'post')";
            List<string> progress = new List<string>();
            bool broken = false;

            Modal(Field<ToolStripButton>(window, "runDTSToolStripButton").PerformClick, dialog =>
            {
                string text = Field<Label>(dialog, "transferRowsStatus").Text;
                progress.Add(text);
                // Break is pressed once, after the transfer has passed row 100, so the copy is
                // stopped partway through the 20000 rows.
                if (!broken && text.StartsWith("Current row ") && ((TransferStatusDialog) dialog).dataTransfer.GetCurrentRowIndex() > 100)
                {
                    broken = true;
                    Field<Button>(dialog, "button1").PerformClick();
                }
            });

            Assert.True(broken);
            Assert.Contains(progress, p => p.StartsWith("Current row ") && p.EndsWith(" of 20000 rows"));
            Assert.Equal(0, Count("orders"));
        }

        [Fact]
        public void TheLogGetsOneLinePerStepWhenLoggingIsOnAndNoFileWhenOff()
        {
            string log = Path.Combine(dir, "run.log");
            // The first run logs to run.log and the second has no log; the target pre SQL empties
            // customers each time, so the count ends at 5, not 10.
            Transfer("SELECT id, name, city FROM sales.customers", "INSERT INTO customers VALUES (?, ?, ?)", true, 1,
                sourcePre: "SELECT 1", targetPre: "DELETE FROM customers", log: log).RunTransfer();
            Transfer("SELECT id, name, city FROM sales.customers", "INSERT INTO customers VALUES (?, ?, ?)", true, 1,
                targetPre: "DELETE FROM customers").RunTransfer();

            string[] lines = File.ReadAllLines(log);
            // Each line starts with a "yyyy.MM.dd HH:mm:ss" stamp (19 characters), a tab and
            // "[NOTICE]" (8), 28 characters in all, which Substring(28) cuts off.
            Assert.All(lines, l => Assert.Matches(@"^\d{4}\.\d\d\.\d\d \d\d:\d\d:\d\d\t\[NOTICE\]", l));
            Assert.Equal(new[] { "Run transfer operation", "Connecting to source databse using DNS \"pgsource\"",
                "Connecting to target databse using DNS \"mariatarget\"", "Begin execute source pre SQL script", "End execute source pre SQL script",
                "Begin execute target pre SQL script", "End execute target pre SQL script", "Begin counting rows in source", "Rows count 5",
                "Begin transfer operation", "Transfer operation successfuly ended" }, lines.Select(l => l.Substring(28)));
            // Only run.log is in dir, so the run without logging wrote no file.
            Assert.Single(Directory.GetFiles(dir));
            Assert.Equal(5, Count("customers"));
        }

        [Fact]
        public void AFailingPreSqlOrSelectAbortsTheRunWithAnErrorLine()
        {
            string log = Path.Combine(dir, "run.log");

            // The first run fails in the source pre SQL; the second fails while counting rows for
            // its select; both append to the same log.
            Transfer("SELECT 1", Orders, true, 3, sourcePre: "UPDATE no_such_table SET x = 1", log: log).RunTransfer();
            CDataTransfer badSelect = Transfer("SELECT * FROM no_such_table", Orders, true, 3, log: log);
            badSelect.RunTransfer();

            string text = File.ReadAllText(log);
            Assert.Contains("\t[ERROR]Can't execute source pre SQL script. Transfer operation aborted.", text);
            Assert.Contains("\t[ERROR]Can't calculate rows count from source database. Transfer operation aborted.", text);
            Assert.False(badSelect.IsTransferRun());
            // The count that failed leaves the row count at 0.
            Assert.Equal(0, badSelect.GetRowsCount());
            Assert.Equal(0, Count("orders"));
        }

        /// <summary>
        /// Writes a cfg file that logs to run.log in dir and holds the given transfer options.
        /// </summary>
        private string Config(string name, string transfer)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, "<ODBCDataTransfer><applicationOptions><useLogFile>true</useLogFile><logFileName>run.log</logFileName>" +
                "</applicationOptions><transferOptions>" + transfer + "</transferOptions></ODBCDataTransfer>");
            return path;
        }

        [Fact]
        public void TheCommandLineRunsTheConfiguredTransferInTheDialogOrHiddenAndExits()
        {
            string transfer = "<sourceDNSAlias>pgsource</sourceDNSAlias><sourceUserName>odt</sourceUserName><sourcePassword>odt</sourcePassword>" +
                "<sourceSelectSQL>SELECT id, name, city FROM sales.customers</sourceSelectSQL><targetDNSAlias>mariatarget</targetDNSAlias>" +
                "<targetUserName>odt</targetUserName><targetPassword>odt</targetPassword><targetPreSQL>DELETE FROM customers</targetPreSQL>" +
                "<targetInsertSQL>INSERT INTO customers VALUES (?, ?, ?)</targetInsertSQL>";
            string config = Config("run.xml", transfer);

            // Both -close and -hide let the process exit once the run is done; the log is appended
            // to, so it ends with two success lines.
            Assert.Equal("exited", Start(60, "-cfg", config, "-run", "-close"));
            Assert.Equal(5, Count("customers"));
            Exec(TargetDsn, "DELETE FROM customers");
            Assert.Equal("exited", Start(60, "-cfg", config, "-run", "-hide"));
            Assert.Equal(5, Count("customers"));
            Assert.Equal(2, File.ReadAllLines(Path.Combine(dir, "run.log")).Count(l => l.EndsWith("Transfer operation successfuly ended")));

            // A cfg file that can't be parsed is logged to preload.log, and the process still
            // exits.
            File.WriteAllText(config, "not xml");
            Assert.Equal("exited", Start(60, "-cfg", config, "-run"));
            Assert.Contains("[ERROR]Config file does't be loaded", File.ReadAllText(Path.Combine(dir, "preload.log")));
        }
    }
}
