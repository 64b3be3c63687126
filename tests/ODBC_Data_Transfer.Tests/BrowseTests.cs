/*
 * Drives MainWindow against live ODBC data sources and checks what the user sees: connecting and
 * disconnecting each side, the database trees, the generated SELECT and INSERT text, and the
 * source preview grid. OpenMainWindow, Connect, Click, Field and the DSN and Login values come
 * from ProgramTests; Field fetches a control by name. Connect and Click hand back the error
 * messages shown to the user, which the tests compare as arrays of strings, empty on success. The
 * last test calls CDBConnection directly to pin down how the preview row limit is read.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ODBC_Data_Transfer.Tests
{
    public class BrowseTests : ProgramTests
    {
        /// <summary>
        /// Child node captions in tree order, so whole levels can be compared with one
        /// Assert.Equal.
        /// </summary>
        private static string[] Texts(TreeNode node)
        {
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Gives each side its own quote character, so generated SQL shows which side's brackets
        /// were used: double quotes for the source, backticks for the target.
        /// </summary>
        private MainWindow OpenWithBrackets()
        {
            MainWindow window = OpenMainWindow();
            // The chained assignment sets the open and the close bracket to the same character.
            window.options.sourceOpenBracket = window.options.sourceCloseBracket = "\"";
            window.options.targetOpenBracket = window.options.targetCloseBracket = "`";
            return window;
        }

        [Fact]
        public void ConnectingTheSourceLocksItsFieldsAndLoadsTheTreeAndDisconnectUnlocksAndClears()
        {
            MainWindow window = OpenWithBrackets();

            Assert.Empty(Connect(window, "source", SourceDsn));

            // This one button both connects and disconnects, and its caption tells which it will
            // do next.
            Button connect = Field<Button>(window, "sourceLoadDatabaseTree");
            Control[] fields = { Field<ComboBox>(window, "sourceDNSItem"), Field<TextBox>(window, "sourceDNSUserName"), Field<TextBox>(window, "sourceDNSPassword"),
                Field<TextBox>(window, "sourceDatabaseName"), Field<Button>(window, "sourceDNSItemRefresh"), Field<CheckBox>(window, "sourceAllowLoadDatabaseTree") };
            TreeView tree = Field<TreeView>(window, "sourceDNSDatabaseTree");
            Assert.Equal("Disconnect", connect.Text);
            Assert.All(fields, f => Assert.False(f.Enabled));
            Assert.True(Field<Button>(window, "sourceGenerateSelectSQL").Enabled);
            Assert.Equal("odt_source", tree.Nodes[0].Text);
            // Nodes are looked up by key, which is the bare name, while Text adds the type, as in
            // "customers (TABLE)".
            TreeNode sales = tree.Nodes[0].Nodes["sales"];
            Assert.Equal(new[] { "Tables", "Views" }, Texts(sales));
            Assert.Equal(new[] { "customers (TABLE)", "orders (TABLE)" }, Texts(sales.Nodes["Tables"]));
            Assert.Equal(new[] { "id (int4)", "name (varchar)", "city (varchar)" }, Texts(sales.Nodes["Tables"].Nodes["customers"]));
            Assert.Equal(new[] { "big_orders (VIEW)" }, Texts(sales.Nodes["Views"]));
            // Running a preview first means the later check that the grid's DataSource is null
            // proves that disconnecting cleared it.
            Field<RichTextBox>(window, "sourceSelectSQLText").Text = "SELECT id FROM sales.customers";
            Click(Field<Button>(window, "runPreviewSourceData"));
            Assert.NotNull(Field<DataGridView>(window, "previewSourceDataGrid").DataSource);

            // A second click on the same button, now captioned "Disconnect", closes the
            // connection.
            Click(connect);

            Assert.Equal("Connect", connect.Text);
            Assert.All(fields, f => Assert.True(f.Enabled));
            Assert.False(Field<Button>(window, "sourceGenerateSelectSQL").Enabled);
            Assert.False(Field<Button>(window, "runPreviewSourceData").Enabled);
            Assert.Empty(tree.Nodes);
            Assert.Null(Field<DataGridView>(window, "previewSourceDataGrid").DataSource);
        }

        [Fact]
        public void ConnectingTheTargetLoadsItsTreeAndDisconnectUnlocksAndClears()
        {
            MainWindow window = OpenWithBrackets();

            Assert.Empty(Connect(window, "target", TargetDsn));

            Button connect = Field<Button>(window, "targetLoadDatabaseTree");
            TreeView tree = Field<TreeView>(window, "targetDNSDatabaseTree");
            Assert.Equal("Disconnect", connect.Text);
            Assert.False(Field<ComboBox>(window, "targetDNSItem").Enabled);
            Assert.True(Field<Button>(window, "targetGenerateInsertSQL").Enabled);
            Assert.Equal("odt_target", tree.Nodes[0].Text);
            // The target's tables and views sit under a node keyed "-=null=-", where the source
            // tree has its schema name "sales".
            TreeNode owner = tree.Nodes[0].Nodes["-=null=-"];
            // Column types appear as the target reports them, in upper case, unlike the source's
            // lower-case "int4" and "varchar".
            Assert.Equal(new[] { "id (INT)", "customer_id (INT)", "amount (DECIMAL)", "note (VARCHAR)" }, Texts(owner.Nodes["Tables"].Nodes["orders"]));
            Assert.Equal(new[] { "id (INT)", "customer_id (INT)", "amount (DECIMAL)" }, Texts(owner.Nodes["Views"].Nodes["big_orders"]));

            Click(connect);

            Assert.Equal("Connect", connect.Text);
            Assert.True(Field<ComboBox>(window, "targetDNSItem").Enabled);
            Assert.False(Field<Button>(window, "targetGenerateInsertSQL").Enabled);
            Assert.Empty(tree.Nodes);
        }

        [Fact]
        public void AnEmptyDsnOrAWrongPasswordShowsTheErrorAndLeavesTheFieldsOpen()
        {
            MainWindow window = OpenWithBrackets();

            // An empty alias is rejected with a fixed message before any connection is tried.
            Assert.Equal(new[] { "Please select DSN alias in the dropdown list" }, Connect(window, "source", ""));
            // The fourth argument is a bad password; Assert.Single both checks that exactly one
            // message appeared and returns it.
            string error = Assert.Single(Connect(window, "target", TargetDsn, "wrong"));

            // The message quotes the alias that failed, so only its start is fixed and the rest is
            // not checked.
            Assert.StartsWith("Can't connect to database using ODBC Alias \"mariatarget\"", error);
            Assert.Equal("Connect", Field<Button>(window, "sourceLoadDatabaseTree").Text);
            Assert.Equal("Connect", Field<Button>(window, "targetLoadDatabaseTree").Text);
            Assert.True(Field<ComboBox>(window, "sourceDNSItem").Enabled);
            Assert.True(Field<TextBox>(window, "targetDNSPassword").Enabled);
        }

        [Fact]
        public void GenerateSelectListsEveryColumnOfThePickedTableColumnOrViewWithTheSourceBrackets()
        {
            MainWindow window = OpenWithBrackets();
            Connect(window, "source", SourceDsn);
            TreeView tree = Field<TreeView>(window, "sourceDNSDatabaseTree");
            TreeNode sales = tree.Nodes[0].Nodes["sales"];
            Button generate = Field<Button>(window, "sourceGenerateSelectSQL");
            RichTextBox sql = Field<RichTextBox>(window, "sourceSelectSQLText");
            // Columns come in table order, tab-indented and comma-separated, and the table is
            // qualified with its schema, each name in the source brackets.
            string customers = "SELECT\n\t\"id\",\n\t\"name\",\n\t\"city\"\nFROM\n\t\"sales\".\"customers\"";

            tree.SelectedNode = sales.Nodes["Tables"].Nodes["customers"];
            Click(generate);
            // Replacing "\r\n" makes the check hold whether the box stores CRLF or LF line ends.
            Assert.Equal(customers, sql.Text.Replace("\r\n", "\n"));

            // Clearing the text first proves the column-node click wrote the SQL anew rather than
            // leaving the earlier result in place.
            sql.Text = "";
            // Picking a column still yields the whole table's SELECT, not just that column.
            tree.SelectedNode = sales.Nodes["Tables"].Nodes["customers"].Nodes["city"];
            Click(generate);
            Assert.Equal(customers, sql.Text.Replace("\r\n", "\n"));

            tree.SelectedNode = sales.Nodes["Views"].Nodes["big_orders"];
            Click(generate);
            Assert.Equal("SELECT\n\t\"id\",\n\t\"customer_id\",\n\t\"amount\"\nFROM\n\t\"sales\".\"big_orders\"", sql.Text.Replace("\r\n", "\n"));

            // A group node such as "Tables" is neither a table nor a column, so generation refuses
            // it.
            tree.SelectedNode = sales.Nodes["Tables"];
            Assert.Equal(new[] { "Please select table or column in source tree" }, Click(generate));
        }

        [Fact]
        public void GenerateInsertHasOneMarkerPerColumnOfThePickedTableColumnOrViewWithTheTargetBrackets()
        {
            MainWindow window = OpenWithBrackets();
            Connect(window, "target", TargetDsn);
            TreeView tree = Field<TreeView>(window, "targetDNSDatabaseTree");
            TreeNode owner = tree.Nodes[0].Nodes["-=null=-"];
            Button generate = Field<Button>(window, "targetGenerateInsertSQL");
            RichTextBox sql = Field<RichTextBox>(window, "targetInsertSQLText");
            // Unlike the SELECT, the target INSERT names the table without an owner prefix and has
            // one "?" marker per column, here four.
            string orders = "INSERT INTO `orders`\n(\t`id`,\n\t`customer_id`,\n\t`amount`,\n\t`note`\n)\nVALUES (?, ?, ?, ?)";

            // Checked before any node is selected, so an empty selection must give the error.
            Assert.Equal(new[] { "Please select table or column in target tree" }, Click(generate));

            tree.SelectedNode = owner.Nodes["Tables"].Nodes["orders"];
            Click(generate);
            Assert.Equal(orders, sql.Text.Replace("\r\n", "\n"));

            sql.Text = "";
            tree.SelectedNode = owner.Nodes["Tables"].Nodes["orders"].Nodes["amount"];
            Click(generate);
            Assert.Equal(orders, sql.Text.Replace("\r\n", "\n"));

            // The view has three columns, so the INSERT lists three names and three markers.
            tree.SelectedNode = owner.Nodes["Views"].Nodes["big_orders"];
            Click(generate);
            Assert.Equal("INSERT INTO `big_orders`\n(\t`id`,\n\t`customer_id`,\n\t`amount`\n)\nVALUES (?, ?, ?)", sql.Text.Replace("\r\n", "\n"));
        }

        [Fact]
        public void PreviewShowsUpToRowsLimitSourceRowsAndRejectsAnEmptyQueryOrALimitThatIsNoNumber()
        {
            MainWindow window = OpenWithBrackets();
            Connect(window, "source", SourceDsn);
            Button preview = Field<Button>(window, "runPreviewSourceData");
            TextBox limit = Field<TextBox>(window, "previewSourceDataLimit");
            DataGridView grid = Field<DataGridView>(window, "previewSourceDataGrid");
            Field<RichTextBox>(window, "sourceSelectSQLText").Text = "SELECT id, name, city FROM sales.customers ORDER BY id";

            // With a limit of 2 only the first two rows of the ordered query reach the grid.
            limit.Text = "2";
            Assert.Empty(Click(preview));
            DataTable rows = (DataTable) grid.DataSource;
            // Grid columns follow the query's column order, not the table's.
            Assert.Equal(new[] { "id", "name", "city" }, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, rows.Rows.Count);
            // Cyrillic values check that non-ASCII text survives the ODBC read unchanged.
            Assert.Equal("Анна Петрова", rows.Rows[0]["name"]);
            // Cell index 2 is city, matching the third column of the query.
            Assert.Equal("Москва", grid.Rows[0].Cells[2].Value);

            // A limit that is not a number gives exactly one error; its wording is not checked.
            limit.Text = "abc";
            Assert.Single(Click(preview));

            // The limit is reset to a valid value so the error can only come from the empty query.
            Field<RichTextBox>(window, "sourceSelectSQLText").Text = "";
            limit.Text = "2";
            Assert.Equal(new[] { "Please enter SQL query into SQL edit window" }, Click(preview));
        }

        [Fact]
        public void PreviewRecordsetReadsNoRowsForZeroUpToAPositiveLimitAndAllForMinusOne()
        {
            // Uses CDBConnection without the window to test the row limit directly.
            CDBConnection connection = new CDBConnection();
            connection.Connect(SourceDsn, Login, Login, "");
            string sql = "SELECT id, amount, note FROM sales.orders ORDER BY id";

            // With no limit argument no rows are read, though the column layout is still returned,
            // as the three columns below show.
            DataTable none = connection.GetSQLPreviewRecordset(sql);
            DataTable some = connection.GetSQLPreviewRecordset(sql, 3);
            DataTable all = connection.GetSQLPreviewRecordset(sql, -1);
            // Disconnecting before the asserts shows the returned tables stay readable after the
            // connection closes.
            connection.Disconnect();

            Assert.Equal(3, none.Columns.Count);
            Assert.Empty(none.Rows);
            Assert.Equal(3, some.Rows.Count);
            Assert.Equal(5, all.Rows.Count);
            // Amount comes back as the string "150.25", not as a number.
            Assert.Equal("150.25", all.Rows[0]["amount"]);
            // A NULL note in the second row arrives as DBNull.Value, not as null or an empty
            // string.
            Assert.Equal(System.DBNull.Value, all.Rows[1]["note"]);
        }
    }
}
