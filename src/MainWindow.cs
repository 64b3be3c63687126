/*
 * Main form of an ODBC-to-ODBC copy tool. The left panel picks a source DSN and builds a SELECT,
 * the right panel picks a target DSN and builds a parameterised INSERT, and the middle holds both
 * SQL texts and a preview grid. Each Connect button opens a CDBConnection only long enough to test
 * the fields and optionally load a schema tree, then locks those fields. The button caption
 * ("Connect" or "Disconnect") is the only record of connected state, and the run button and Save
 * XML both read it. A transfer hands the locked field values, the four pre/post SQL texts and the
 * shared options to CDataTransfer, and MainWindow_Load reads back the same element names that Save
 * XML writes.
 */
using System;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security;


namespace ODBC_Data_Transfer {
	/// <summary>
	/// Summary description for MainWindow.
	/// </summary>
	public class MainWindow : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.MenuStrip mainMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStrip mainToolBoxStrip;
		private System.Windows.Forms.ToolStripButton runDTSToolStripButton;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TreeView sourceDNSDatabaseTree;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox sourceDNSPassword;
		private System.Windows.Forms.TextBox sourceDNSUserName;
		private System.Windows.Forms.ComboBox sourceDNSItem;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.StatusStrip mainStatusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripCurrentsStatus;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TreeView targetDNSDatabaseTree;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox targetDNSPassword;
		private System.Windows.Forms.TextBox targetDNSUserName;
		private System.Windows.Forms.ComboBox targetDNSItem;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox previewSourceDataLimit;
		private System.Windows.Forms.DataGridView previewSourceDataGrid;
		private System.Windows.Forms.Button runPreviewSourceData;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RichTextBox targetInsertSQLText;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RichTextBox sourceSelectSQLText;
		private System.Windows.Forms.Button sourceGenerateSelectSQL;
		private System.Windows.Forms.Button sourceLoadDatabaseTree;
		private System.Windows.Forms.Button targetGenerateInsertSQL;
		private System.Windows.Forms.Button targetLoadDatabaseTree;
		private System.Windows.Forms.Button sourceDNSItemRefresh;
		private System.Windows.Forms.Button targetDNSItemRefresh;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox sourceDatabaseName;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox targetDatabaseName;
		private System.Windows.Forms.ImageList treeViewImageList;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.Button genData;
		private System.Windows.Forms.ToolStripStatusLabel mainStatusStripLoadOptionsLabel;
		private System.Windows.Forms.ToolStripStatusLabel mainStatusStripLoadConfigLabel;
		private System.Windows.Forms.CheckBox sourceAllowLoadDatabaseTree;
		private System.Windows.Forms.CheckBox targetAllowLoadDatabaseTree;
		private System.Windows.Forms.Button sourceEnterPostSQL;
		private System.Windows.Forms.Button sourceEnterPreSQL;
		private System.Windows.Forms.Button targetEnterPostSQL;
		private System.Windows.Forms.Button targetEnterPreSQL;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem saveXMLToolStripMenuItem;
		/// <summary>
		/// Shared application settings, covering identifier brackets, transaction use, method and
		/// block size, log file and the DSN registry key. The SQL generators, transfers and Save
		/// XML read them; the settings dialog and LoadFromXml replace them in place.
		/// </summary>
		public COptions options=new COptions();
		/// <summary>
		/// Each pre/post SQL dialog is created once and kept for the window's lifetime, so the text
		/// in its SQLEditCode survives closing the dialog. That text is what transfers, config
		/// loading and Save XML read and write.
		/// </summary>
		private SQLEditDialog sourcePreSQLDialog = new SQLEditDialog();
		private SQLEditDialog sourcePostSQLDialog = new SQLEditDialog();
		private SQLEditDialog targetPreSQLDialog = new SQLEditDialog();
		private SQLEditDialog targetPostSQLDialog = new SQLEditDialog();

		public MainWindow() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Fills the source DSN combo from CDBConnection.GetDSNNames, using the registry key in
		/// options. Any exception just leaves the combo empty, with no message; on success the old
		/// items are replaced and the first one is selected. MainWindow_Load clicks this before a
		/// config file can overwrite the combo's Text.
		/// </summary>
		private void sourceDNSItemRefresh_Click(object sender, System.EventArgs e) {
			object[]	sources=null;
			try {
				sources=CDBConnection.GetDSNNames(options.ODBCListRegistryKey);
			} catch (System.Exception) {
				sourceDNSItem.Items.Clear();
				return;
			}
			sourceDNSItem.Items.Clear();	
			if(sources!=null) {
				sourceDNSItem.Items.AddRange(sources);
				sourceDNSItem.SelectedIndex=0;
			}
		}


		/// <summary>
		/// Toggles on the button caption. When it reads "Disconnect", the fields are unlocked, the
		/// tree and preview grid are cleared, and generation and preview are disabled. Otherwise it
		/// connects with the current fields to prove they work, optionally loads the tree,
		/// disconnects again and locks the fields, so later previews and transfers reconnect with
		/// exactly these values.
		/// </summary>
		private void sourceLoadDatabaseTree_Click(object sender, System.EventArgs e) {
			if(sourceLoadDatabaseTree.Text=="Disconnect") {
				sourceLoadDatabaseTree.Text="Connect";
				sourceDNSItem.Enabled=true;
				sourceDNSUserName.Enabled=true;
				sourceDNSPassword.Enabled=true;
				sourceDNSItemRefresh.Enabled=true;
				sourceDatabaseName.Enabled=true;
				sourceGenerateSelectSQL.Enabled=false;
				runPreviewSourceData.Enabled=false;
				sourceDNSDatabaseTree.Nodes.Clear();
				previewSourceDataGrid.DataSource=null;
				sourceAllowLoadDatabaseTree.Enabled=true;
				return;
			}
			
			/* Connect to dns */
			CDBConnection	sourceDNSConnection=new CDBConnection();
			// A failed connect returns before any control changes, leaving the side in its
			// unconnected state.
			try {
				sourceDNSConnection.Connect(sourceDNSItem.Text,sourceDNSUserName.Text,sourceDNSPassword.Text,sourceDatabaseName.Text);
			} catch (System.Exception err) {
				MessageBox.Show(err.Message,"Source ODBC connection problem",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// With Load Tree unchecked the connect still succeeds but the tree stays empty, so
			// Generate Select SQL can only show its selection warning and the SQL must be typed by
			// hand.
			if(sourceAllowLoadDatabaseTree.Checked) {
				try {
					sourceDNSDatabaseTree.Nodes.Add(sourceDNSConnection.GetDatabaseTree());
				} catch (System.Exception err) {
					// A tree failure closes the connection and aborts, so the caption stays
					// "Connect" and nothing is locked.
					sourceDNSConnection.Disconnect();
					MessageBox.Show(err.Message,"Source ODBC connection problem",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			sourceDNSConnection.Disconnect();
			// The checkbox is locked with the fields because it only takes effect at connect time.
			sourceAllowLoadDatabaseTree.Enabled=false;
			sourceLoadDatabaseTree.Text="Disconnect";
			sourceDNSItem.Enabled=false;
			sourceDNSUserName.Enabled=false;
			sourceDNSPassword.Enabled=false;
			sourceDNSItemRefresh.Enabled=false;
			sourceDatabaseName.Enabled=false;
			sourceGenerateSelectSQL.Enabled=true;
			runPreviewSourceData.Enabled=true;
		}


		/// <summary>
		/// Builds a SELECT from the source tree selection, read by depth. A level-3 node is a table
		/// whose children are its columns, and a level-4 node is one of those columns; any other
		/// level, or no selection, only shows a warning. Names come from each node's Name, wrapped
		/// in options.sourceOpenBracket and sourceCloseBracket.
		/// </summary>
		private void sourceGenerateSelectSQL_Click(object sender, System.EventArgs e) {
			if(sourceDNSDatabaseTree.SelectedNode==null) {
				MessageBox.Show("Please select table or column in source tree","Tree selection error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			switch(sourceDNSDatabaseTree.SelectedNode.Level) {
				case 3:
					/* Select ALL */
					sourceSelectSQLText.Text="SELECT\r\n";
					int i;
					// Example with brackets "[" and "]", a table node "Orders" holding columns
					// "Id" and "Name", and a level-1 ancestor "dbo". The text becomes SELECT, tab
					// [Id] with a comma, tab [Name], then FROM and tab [dbo].[Orders], with lines
					// joined by CRLF.
					for(i=0;i<sourceDNSDatabaseTree.SelectedNode.Nodes.Count;i++) {
						sourceSelectSQLText.Text=sourceSelectSQLText.Text+"\t"+options.sourceOpenBracket+sourceDNSDatabaseTree.SelectedNode.Nodes[i].Name+options.sourceCloseBracket;
						// Every column but the last gets a comma, so the list has no trailing
						// separator.
						if(i+1!=sourceDNSDatabaseTree.SelectedNode.Nodes.Count) {
							sourceSelectSQLText.Text+=",\r\n";
						} else {
							sourceSelectSQLText.Text+="\r\n";
						}
					}
					// A table node with no column children falls back to SELECT *.
					if(sourceDNSDatabaseTree.SelectedNode.Nodes.Count==0) {
						sourceSelectSQLText.Text+="\t*\r\n";
					}
					// The table's level-1 ancestor supplies the qualifier. When its Name is
					// "-=null=-", the qualifier and dot are dropped, giving just [Orders]. The
					// open bracket is written before the conditional, so both forms start with
					// exactly one.
					sourceSelectSQLText.Text=sourceSelectSQLText.Text+"FROM\r\n\t"+options.sourceOpenBracket+((sourceDNSDatabaseTree.SelectedNode.Parent.Parent.Name=="-=null=-")?"":sourceDNSDatabaseTree.SelectedNode.Parent.Parent.Name+options.sourceCloseBracket+"."+options.sourceOpenBracket)+sourceDNSDatabaseTree.SelectedNode.Name+options.sourceCloseBracket;
					break;
				// Picking a column still lists every column of its parent table, the selected one
				// included. The parent table and its level-1 ancestor form the FROM clause, so the
				// result matches clicking the table itself.
				case 4:
					/* Select single column */
					sourceSelectSQLText.Text="SELECT\r\n";
					for(i=0;i<sourceDNSDatabaseTree.SelectedNode.Parent.Nodes.Count;i++) {
						sourceSelectSQLText.Text=sourceSelectSQLText.Text+"\t"+options.sourceOpenBracket+sourceDNSDatabaseTree.SelectedNode.Parent.Nodes[i].Name+options.sourceCloseBracket;
						if(i+1!=sourceDNSDatabaseTree.SelectedNode.Parent.Nodes.Count) {
							sourceSelectSQLText.Text+=",\r\n";
						} else {
							sourceSelectSQLText.Text+="\r\n";
						}
					}
					sourceSelectSQLText.Text=sourceSelectSQLText.Text+"FROM\r\n\t"+options.sourceOpenBracket+((sourceDNSDatabaseTree.SelectedNode.Parent.Parent.Parent.Name=="-=null=-")?"":sourceDNSDatabaseTree.SelectedNode.Parent.Parent.Parent.Name+options.sourceCloseBracket+"."+options.sourceOpenBracket)+sourceDNSDatabaseTree.SelectedNode.Parent.Name+options.sourceCloseBracket;
					break;
				default:
					MessageBox.Show("Please select table or column in source tree","Tree selection error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					break;
			}
		}


		/// <summary>
		/// Opens a fresh source connection from the locked fields, runs the SQL box text with the
		/// row limit and binds the returned recordset to the grid. A non-numeric limit makes
		/// Convert.ToInt32 throw inside the second try, so it shows as a Preview error. The
		/// connection is closed whether the preview succeeds or fails.
		/// </summary>
		private void runPreviewSourceData_Click(object sender, System.EventArgs e) {
			CDBConnection	sourceDNSConnection=new CDBConnection();
			try {
				sourceDNSConnection.Connect(sourceDNSItem.Text,sourceDNSUserName.Text,sourceDNSPassword.Text,sourceDatabaseName.Text);
			} catch (System.Exception err) {
				MessageBox.Show(err.Message,"Source ODBC connection problem",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			try {
				previewSourceDataGrid.DataSource=sourceDNSConnection.GetSQLPreviewRecordset(sourceSelectSQLText.Text,Convert.ToInt32(previewSourceDataLimit.Text));
			} catch (System.Exception err) {
				MessageBox.Show(err.Message,"Preview error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			sourceDNSConnection.Disconnect();
		}


		/// <summary>
		/// Same as the source refresh but for the target combo; both read the same registry key, so
		/// both lists get the same names.
		/// </summary>
		private void targetDNSItemRefresh_Click(object sender, System.EventArgs e) {
			object[]	targets=null;
			try {
				targets=CDBConnection.GetDSNNames(options.ODBCListRegistryKey);
			} catch (System.Exception) {
				targetDNSItem.Items.Clear();
				return;
			}
			targetDNSItem.Items.Clear();
			if(targets!=null) {
				targetDNSItem.Items.AddRange(targets);
				targetDNSItem.SelectedIndex=0;
			}
		}


		/// <summary>
		/// Mirror of the source connect toggle. The target side has no preview grid or preview
		/// button to reset, only Generate Insert SQL.
		/// </summary>
		private void targetLoadDatabaseTree_Click(object sender, System.EventArgs e) {
			if(targetLoadDatabaseTree.Text=="Disconnect") {
				targetLoadDatabaseTree.Text="Connect";
				targetDNSItem.Enabled=true;
				targetDNSUserName.Enabled=true;
				targetDNSPassword.Enabled=true;
				targetDNSItemRefresh.Enabled=true;
				targetDatabaseName.Enabled=true;
				targetGenerateInsertSQL.Enabled=false;
				targetDNSDatabaseTree.Nodes.Clear();
				targetAllowLoadDatabaseTree.Enabled=true;
				return;
			}
			
			/* Connect to dns */
			CDBConnection	targetDNSConnection=new CDBConnection();
			try {
				targetDNSConnection.Connect(targetDNSItem.Text,targetDNSUserName.Text,targetDNSPassword.Text,targetDatabaseName.Text);
			} catch (System.Exception err) {
				MessageBox.Show(err.Message,"Target ODBC connection problem",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			if(targetAllowLoadDatabaseTree.Checked) {
				try {
					targetDNSDatabaseTree.Nodes.Add(targetDNSConnection.GetDatabaseTree());
				} catch (System.Exception err) {
					targetDNSConnection.Disconnect();
					MessageBox.Show(err.Message,"Target ODBC connection problem",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
			}
			targetAllowLoadDatabaseTree.Enabled=false;
			targetDNSConnection.Disconnect();
			targetLoadDatabaseTree.Text="Disconnect";
			targetDNSItem.Enabled=false;
			targetDNSUserName.Enabled=false;
			targetDNSPassword.Enabled=false;
			targetDNSItemRefresh.Enabled=false;
			targetDatabaseName.Enabled=false;
			targetGenerateInsertSQL.Enabled=true;
		}


		/// <summary>
		/// Builds a parameterised INSERT using the same depth rules as the source generator.
		/// Identifiers are wrapped in the target brackets, and one ? placeholder is written per
		/// column. The source SELECT's columns must therefore line up with these placeholders by
		/// position.
		/// </summary>
		private void targetGenerateInsertSQL_Click(object sender, System.EventArgs e) {
			if(targetDNSDatabaseTree.SelectedNode==null) {
				MessageBox.Show("Please select table or column in target tree","Tree selection error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			switch(targetDNSDatabaseTree.SelectedNode.Level) {
				// Example with brackets "[" and "]", table "Orders" under level-1 node "dbo", with
				// columns "Id" and "Name". The text is INSERT INTO [dbo].[Orders], then "("
				// directly followed by tab [Id] with a comma and tab [Name], then ")" and VALUES
				// (?, ?). A level-1 name of "-=null=-" gives INSERT INTO [Orders].
				case 3:
					/* Select ALL */
					targetInsertSQLText.Text="INSERT INTO "+options.targetOpenBracket+((targetDNSDatabaseTree.SelectedNode.Parent.Parent.Name=="-=null=-")?"":targetDNSDatabaseTree.SelectedNode.Parent.Parent.Name+options.targetCloseBracket+"."+options.targetOpenBracket)+targetDNSDatabaseTree.SelectedNode.Name+options.targetCloseBracket+"\r\n";
					targetInsertSQLText.Text+="(";
					int i;
					for(i=0;i<targetDNSDatabaseTree.SelectedNode.Nodes.Count;i++) {
						targetInsertSQLText.Text=targetInsertSQLText.Text+"\t"+options.targetOpenBracket+targetDNSDatabaseTree.SelectedNode.Nodes[i].Name+options.targetCloseBracket;
						if(i+1!=targetDNSDatabaseTree.SelectedNode.Nodes.Count) {
							targetInsertSQLText.Text+=",\r\n";
						} else {
							targetInsertSQLText.Text+="\r\n";
						}
					}
					targetInsertSQLText.Text+=")\r\nVALUES (";
					// The placeholder loop runs over the same child count as the column loop, so
					// the number of ? marks equals the number of listed columns.
					for(i=0;i<targetDNSDatabaseTree.SelectedNode.Nodes.Count;i++) {
						targetInsertSQLText.Text+="?";
						if(i+1!=targetDNSDatabaseTree.SelectedNode.Nodes.Count) {
							targetInsertSQLText.Text+=", ";
						}
					}
					targetInsertSQLText.Text+=")";
					break;
				// As on the source side, a selected column expands to all columns of its parent
				// table, qualified by that table's level-1 ancestor.
				case 4:
					/* Select single column */
					targetInsertSQLText.Text="INSERT INTO "+options.targetOpenBracket+((targetDNSDatabaseTree.SelectedNode.Parent.Parent.Parent.Name=="-=null=-")?"":targetDNSDatabaseTree.SelectedNode.Parent.Parent.Parent.Name+options.targetCloseBracket+"."+options.targetOpenBracket)+targetDNSDatabaseTree.SelectedNode.Parent.Name+options.targetCloseBracket+"\r\n";
					targetInsertSQLText.Text+="(";
					for(i=0;i<targetDNSDatabaseTree.SelectedNode.Parent.Nodes.Count;i++) {
						targetInsertSQLText.Text=targetInsertSQLText.Text+"\t"+options.targetOpenBracket+targetDNSDatabaseTree.SelectedNode.Parent.Nodes[i].Name+options.targetCloseBracket;
						if(i+1!=targetDNSDatabaseTree.SelectedNode.Parent.Nodes.Count) {
							targetInsertSQLText.Text+=",\r\n";
						} else {
							targetInsertSQLText.Text+="\r\n";
						}
					}
					targetInsertSQLText.Text+=")\r\nVALUES (";
					for(i=0;i<targetDNSDatabaseTree.SelectedNode.Parent.Nodes.Count;i++) {
						targetInsertSQLText.Text+="?";
						if(i+1!=targetDNSDatabaseTree.SelectedNode.Parent.Nodes.Count) {
							targetInsertSQLText.Text+=", ";
						}
					}
					targetInsertSQLText.Text+=")";
					break;
				default:
					MessageBox.Show("Please select table or column in target tree","Tree selection error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					break;
			}
		}


		private void sourceSelectSQLText_TextChanged(object sender, System.EventArgs e) {
		
		}


		private void quitToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// Form.ActiveForm is null where no window manager marks the window active (Mono under
			// Xvfb), so the main window closes itself.
			Close();
		}


		/// <summary>
		/// The dialog edits a copy: the current options are copied in first and copied back only on
		/// OK, so Cancel leaves the shared options untouched.
		/// </summary>
		private void settingsToolStripMenuItem_Click(object sender, System.EventArgs e) {
			SettingsDialog	sd=new SettingsDialog();
			sd.options.SetOptions(options);
			if(sd.ShowDialog()==DialogResult.OK) {
				options.SetOptions(sd.options);
			}
		}


		/// <summary>
		/// Runs only when both captions read "Disconnect", meaning both sides were tested and
		/// locked. The transfer receives field values and SQL texts, not an open connection, and
		/// TransferStatusDialog is shown modally. MainWindow_Load repeats this setup sequence for
		/// -run.
		/// </summary>
		private void runDTSToolStripButton_Click(object sender, System.EventArgs e) {
			if(sourceLoadDatabaseTree.Text=="Disconnect" && targetLoadDatabaseTree.Text=="Disconnect") {
				TransferStatusDialog	tsd=new TransferStatusDialog();
				tsd.dataTransfer.SetSource(sourceDNSItem.Text,sourceDNSUserName.Text,sourceDNSPassword.Text,sourceDatabaseName.Text,
					sourcePreSQLDialog.SQLEditCode.Text,sourceSelectSQLText.Text,sourcePostSQLDialog.SQLEditCode.Text);
				tsd.dataTransfer.SetTarget(targetDNSItem.Text,targetDNSUserName.Text,targetDNSPassword.Text,targetDatabaseName.Text,
					targetPreSQLDialog.SQLEditCode.Text,targetInsertSQLText.Text,targetPostSQLDialog.SQLEditCode.Text);
				// Transaction use, method, block size and log settings are taken from the shared
				// options at the moment of the click.
				tsd.dataTransfer.SetTransactionMethod(options.allowUseTransaction,options.transactionMethod,options.transferBlockSize);
				tsd.dataTransfer.SetLogOptions(options.allowLogFile,options.logFileName);
				tsd.ShowDialog();
			} else {
				MessageBox.Show("Please connect to source and target database","Run connection error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}


		/// <summary>
		/// Opens an OdbcConnection directly rather than through CDBConnection and inserts 100000
		/// generated rows using the INSERT text. The button is created with Visible set to false.
		/// </summary>
		private void genData_Click(object sender, System.EventArgs e) {
			OdbcConnection MyODBCConnection=new OdbcConnection("DSN="+targetDNSItem.Text+";UID="+sourceDNSUserName.Text+";PWD="+sourceDNSPassword.Text+";");
			OdbcCommand MyODBCCommand;
			try {
				MyODBCConnection.Open();
			} catch (OdbcException err) {
				 MessageBox.Show("Can't connect to database using ODBC Alias \""+targetDNSItem.Text+"\"\r\n\r\nAdditional information:\r\n"+err.Message,"ODBC connection problem",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// A ChangeDatabase failure is reported as information only, and the rows then go into
			// the driver's default database.
			try {
			if(sourceDatabaseName.Text!="")
				MyODBCConnection.ChangeDatabase(sourceDatabaseName.Text);
			} catch (OdbcException err) {
				 MessageBox.Show("Function \"ChangeDatabase()\" does not support in this ODBC driver.\r\nUsing default database.\r\n\r\nAdditional information:\r\n"+err.Message,"ODBC functional problem",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			try {
				MyODBCCommand=MyODBCConnection.CreateCommand();
			} catch (OdbcException err) {
				MessageBox.Show("Can't create command object\r\n\r\nAdditional information:\r\n"+err.Message,"ODBC execution problem",MessageBoxButtons.OK,MessageBoxIcon.Error);
				MyODBCConnection.Close();
				return;
			}
			// An empty INSERT text closes the connection and stops before any row is sent.
			if(targetInsertSQLText.Text=="") {
				MessageBox.Show("Please enter target SQL query into SQL edit window","ODBC execution problem",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				MyODBCConnection.Close();
				return;
			}
			MyODBCCommand.CommandText=targetInsertSQLText.Text;
			// Seeded with the current millisecond, a value from 0 to 999.
			Random rnd=new Random(DateTime.Now.Millisecond);
			for(int i=0;i<100000;i++) {
				// Parameters are cleared and re-added for every row. ODBC binds them by position
				// to the ? marks, so their order, not their names, decides which column receives
				// which value.
				MyODBCCommand.Parameters.Clear();
				MyODBCCommand.Parameters.AddWithValue("@p0",i);
				MyODBCCommand.Parameters.AddWithValue("@p1",i*17);
				MyODBCCommand.Parameters.AddWithValue("@p2","Text "+i.ToString());
				// Example for i=5: the values are 5, 85 and "Text 5", plus 12.34 if
				// rnd.Next(10000) returns 1234. The last value always lies between 0.00 and 99.99.
				MyODBCCommand.Parameters.AddWithValue("@p3",Convert.ToDecimal(rnd.Next(10000))/100);
				try {
					MyODBCCommand.ExecuteNonQuery();
				} catch (OdbcException err) {
					 // The first failing insert shows its error and ends the loop; rows already
					 // inserted stay, since no transaction is opened here.
					 MessageBox.Show("Can't execute insert statement\r\n\r\nAdditional information:\r\n"+err.Message,"ODBC execution problem",MessageBoxButtons.OK,MessageBoxIcon.Error);
					 break;
				}
			}
			MyODBCConnection.Close();
		}


		/// <summary>
		/// ShowDialog does not dispose a modal form when it closes, so the dialog is disposed
		/// explicitly.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e) {
			AboutDialog	ad=new AboutDialog();
			ad.ShowDialog();
			ad.Dispose();
		}


		/// <summary>
		/// Startup sequence. Errors before options are loaded go to preload.log through notifier.
		/// postloadNotifier gets logging switched on and a file name only after options are read.
		/// The DSN lists are refreshed first so that config values written to the combos' Text
		/// afterwards are not overwritten.
		/// </summary>
		private void MainWindow_Load(object sender, System.EventArgs e) {
			/* Preload log */
			CNotifier	notifier=new CNotifier();
			notifier.EnableLogging(true);
			notifier.SetLogFileName("preload.log");
			CNotifier	postloadNotifier=new CNotifier();

			/* Refresh source and target ODBC System DNS sources */
			sourceDNSItemRefresh.PerformClick();
			targetDNSItemRefresh.PerformClick();

			// Default options file, resolved relative to the working directory.
			string	configFileName="config.xml";
			/* Try to load config from defsult path and parse cmd arguments */
			CCmdArguments	cla=new CCmdArguments();
			// With -cfg naming an existing file, that file supplies the transfer settings, and
			// also the options when it has an applicationOptions section. A -cfg path that does
			// not exist skips all loading, including the default file.
			if(cla.ArgExists("-cfg")) {
				if(File.Exists(cla.GetArgument("-cfg"))) {
					/* Loading */
					CXmlConfig	cfg=new CXmlConfig();
					try {
						cfg.Load(cla.GetArgument("-cfg"));
					} catch (System.Exception err) {
						// Any config load failure is logged and ends startup; with -run the
						// application also exits.
						notifier.WriteMessage("Config file does't be loaded \""+err.Message+"\"","ERROR");
						if(cla.ArgExists("-run")) {
							Application.Exit();
						}
						return;
					}
					if(cfg.ParamExists("applicationOptions")) {
						try {
							options.LoadFromXml(cla.GetArgument("-cfg"));
						} catch (System.Exception err) {
							notifier.WriteMessage("Config file does't be loaded \""+err.Message+"\"","ERROR");
							if(cla.ArgExists("-run")) {
								Application.Exit();
							}
							return;
						}
						postloadNotifier.EnableLogging(options.allowLogFile);
						postloadNotifier.SetLogFileName(options.logFileName);
						mainStatusStripLoadOptionsLabel.Text="Options: \""+cla.GetArgument("-cfg")+"\";";
					} else {
						/* Try to load default config file */
						if(File.Exists(configFileName)) {
							// A config without applicationOptions still takes its options from
							// config.xml when that file exists.
							try {
								options.LoadFromXml(configFileName);
							} catch (System.Exception err) {
								notifier.WriteMessage("Config file does't be loaded \""+err.Message+"\"","ERROR");
								if(cla.ArgExists("-run")) {
									Application.Exit();
								}
								return;
							}
							postloadNotifier.EnableLogging(options.allowLogFile);
							postloadNotifier.SetLogFileName(options.logFileName);
							mainStatusStripLoadOptionsLabel.Text="Options: \""+configFileName+"\";";
						}
					}
					// The fields and the four SQL dialogs are filled before any run or
					// autoconnect, because both read their values from these controls.
					if(cfg.ParamExists("transferOptions")) {
						sourceDNSItem.Text=cfg.GetParamValue("sourceDNSAlias");
						sourceDNSUserName.Text=cfg.GetParamValue("sourceUserName");
						sourceDNSPassword.Text=cfg.GetParamValue("sourcePassword");
						sourceDatabaseName.Text=cfg.GetParamValue("sourceDatabaseName");
						sourcePreSQLDialog.SQLEditCode.Text=cfg.GetParamValue("sourcePreSQL");
						sourceSelectSQLText.Text=cfg.GetParamValue("sourceSelectSQL");
						sourcePostSQLDialog.SQLEditCode.Text=cfg.GetParamValue("sourcePostSQL");
						try {
							// A value that Convert.ToBoolean cannot parse is logged, and the
							// checkbox keeps its designer default of checked.
							sourceAllowLoadDatabaseTree.Checked=Convert.ToBoolean(cfg.GetParamValue("sourceAllowDBLoadTree"));
						} catch (System.Exception err) {
							notifier.WriteMessage("Config file does't be fully loaded (parameter \"sourceAllowDBLoadTree\") \""+err.Message+"\"","ERROR");
						}
						targetDNSItem.Text=cfg.GetParamValue("targetDNSAlias");
						targetDNSUserName.Text=cfg.GetParamValue("targetUserName");
						targetDNSPassword.Text=cfg.GetParamValue("targetPassword");
						targetDatabaseName.Text=cfg.GetParamValue("targetDatabaseName");
						targetPreSQLDialog.SQLEditCode.Text=cfg.GetParamValue("targetPreSQL");
						targetInsertSQLText.Text=cfg.GetParamValue("targetInsertSQL");
						targetPostSQLDialog.SQLEditCode.Text=cfg.GetParamValue("targetPostSQL");
						try {
							targetAllowLoadDatabaseTree.Checked=Convert.ToBoolean(cfg.GetParamValue("targetAllowDBLoadTree"));
						} catch (System.Exception err) {
							notifier.WriteMessage("Config file does't be fully loaded (parameter \"targetAllowDBLoadTree\") \""+err.Message+"\"","ERROR");
						}
						// The Config label shows the -cfg path, while the Options label shows
						// config.xml if the options came from the fallback.
						mainStatusStripLoadConfigLabel.Text="Config: \""+cla.GetArgument("-cfg")+"\";";
						if(cla.ArgExists("-run")) {
							// With -hide the transfer runs synchronously inside Load with no
							// status dialog, and the application exits once it returns.
							// Setting ShowInTaskbar here would recreate the window, and Mono then raises
							// Load again, which ran the transfer twice; hiding the window is enough.
							if(cla.ArgExists("-hide")) {
								Visible=false;
								CDataTransfer	dataTransfer=new CDataTransfer();
								dataTransfer.SetSource(sourceDNSItem.Text,sourceDNSUserName.Text,sourceDNSPassword.Text,sourceDatabaseName.Text,
									sourcePreSQLDialog.SQLEditCode.Text,sourceSelectSQLText.Text,sourcePostSQLDialog.SQLEditCode.Text);
								dataTransfer.SetTarget(targetDNSItem.Text,targetDNSUserName.Text,targetDNSPassword.Text,targetDatabaseName.Text,
									targetPreSQLDialog.SQLEditCode.Text,targetInsertSQLText.Text,targetPostSQLDialog.SQLEditCode.Text);
								dataTransfer.SetTransactionMethod(options.allowUseTransaction,options.transactionMethod,options.transferBlockSize);
								dataTransfer.SetLogOptions(options.allowLogFile,options.logFileName);
								dataTransfer.RunTransfer();
								Application.Exit();
								return;
							} else {
								// Without -hide the window stays up behind a modal
								// TransferStatusDialog. Only -close exits afterwards; otherwise
								// the user carries on in the loaded window.
								TransferStatusDialog	tsd=new TransferStatusDialog();
								tsd.dataTransfer.SetSource(sourceDNSItem.Text,sourceDNSUserName.Text,sourceDNSPassword.Text,sourceDatabaseName.Text,
									sourcePreSQLDialog.SQLEditCode.Text,sourceSelectSQLText.Text,sourcePostSQLDialog.SQLEditCode.Text);
								tsd.dataTransfer.SetTarget(targetDNSItem.Text,targetDNSUserName.Text,targetDNSPassword.Text,targetDatabaseName.Text,
									targetPreSQLDialog.SQLEditCode.Text,targetInsertSQLText.Text,targetPostSQLDialog.SQLEditCode.Text);
								tsd.dataTransfer.SetTransactionMethod(options.allowUseTransaction,options.transactionMethod,options.transferBlockSize);
								tsd.dataTransfer.SetLogOptions(options.allowLogFile,options.logFileName);
								tsd.ShowDialog();
								if(cla.ArgExists("-close")) {
									Application.Exit();
									return;
								}
							}
						} else {
							// Without -run, sourceAutoconnect and targetAutoconnect simulate
							// Connect clicks using the fields filled above. A failed connect shows
							// its own message box, and a bad flag value is only logged.
							try {
								if(Convert.ToBoolean(cfg.GetParamValue("sourceAutoconnect")))
									sourceLoadDatabaseTree.PerformClick();
							} catch (System.Exception err) {
								notifier.WriteMessage("Config file does't be fully loaded (parameter \"sourceAutoconnect\") \""+err.Message+"\"","ERROR");
							}
							try {
								if(Convert.ToBoolean(cfg.GetParamValue("targetAutoconnect")))
									targetLoadDatabaseTree.PerformClick();
							} catch (System.Exception err) {
								notifier.WriteMessage("Config file does't be fully loaded (parameter \"targetAutoconnect\") \""+err.Message+"\"","ERROR");
							}
						}
					} else {
						// A config with no transferOptions section logs through postloadNotifier,
						// whose logging is set up only when options were loaded above.
						postloadNotifier.WriteMessage("Transfer section doesn't exists in config file","ERROR");
						return;
					}
				}
			} else {
				/* Try to load default config file */
				if(File.Exists(configFileName)) {
					// Without -cfg only config.xml options are loaded; the transfer fields stay
					// empty and the Config label keeps its default.
					try {
						options.LoadFromXml(configFileName);
					} catch (System.Exception err) {
						notifier.WriteMessage("Config file does't be loaded \""+err.Message+"\"","ERROR");
						return;
					}
					postloadNotifier.EnableLogging(options.allowLogFile);
					postloadNotifier.SetLogFileName(options.logFileName);
					mainStatusStripLoadOptionsLabel.Text="Options: \""+configFileName+"\";";
				}
			}
		}


		/// <summary>
		/// The dialog result is ignored; later code reads SQLEditCode.Text directly.
		/// </summary>
		private void sourceEnterPreSQL_Click(object sender, System.EventArgs e) {
			sourcePreSQLDialog.ShowDialog();
		}


		private void sourceEnterPostSQL_Click(object sender, System.EventArgs e) {
			sourcePostSQLDialog.ShowDialog();
		}


		private void targetEnterPreSQL_Click(object sender, System.EventArgs e) {
			targetPreSQLDialog.ShowDialog();
		}


		private void targetEnterPostSQL_Click(object sender, System.EventArgs e) {
			targetPostSQLDialog.ShowDialog();
		}


		/// <summary>
		/// Serialises the current session to XML, using the element names MainWindow_Load reads
		/// back: applicationOptions for the shared options, and transferOptions holding
		/// sourceOptions and targetOptions. Any dialog result other than Cancel writes the file,
		/// and the false argument makes StreamWriter overwrite an existing file instead of
		/// appending.
		/// </summary>
		private void saveXMLToolStripMenuItem_Click(object sender, System.EventArgs e) {
			/* Setup save file dialog filters */
			SaveFileDialog	saveFile=new SaveFileDialog();
			saveFile.Filter="ODBC DTS Config (*.xml)|*.xml";
			if(saveFile.ShowDialog()!=DialogResult.Cancel) {
				/* Try open file for writing */
				TextWriter	textStream=new StreamWriter(saveFile.FileName,false);
				if(textStream==null) {
					throw new System.Exception("Can't write to file \""+saveFile.FileName+"\"");
				}
				string	cfgString="";
				// StreamWriter writes UTF-8 by default, so the declaration names UTF-8.
				cfgString+="<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n";
				cfgString+="<ODBCDataTransfer>\r\n";
				cfgString+="\t<version>1.0</version>\r\n";
					cfgString+="\t<applicationOptions>\r\n";
					// SecurityElement.Escape turns &, <, >, quote and apostrophe into entities, so
					// SQL text such as a < b survives the round trip. Booleans are written as
					// literal true/false, which Convert.ToBoolean accepts on load.
					cfgString+="\t\t<ODBCListRegistryKey>"+SecurityElement.Escape(options.ODBCListRegistryKey)+"</ODBCListRegistryKey>\r\n";
					cfgString+="\t\t<useLogFile>"+(options.allowLogFile?"true":"false")+"</useLogFile>\r\n";
					cfgString+="\t\t<logFileName>"+SecurityElement.Escape(options.logFileName)+"</logFileName>\r\n";
					cfgString+="\t\t<sourceOpenBracket>"+SecurityElement.Escape(options.sourceOpenBracket)+"</sourceOpenBracket>\r\n";
					cfgString+="\t\t<sourceCloseBracket>"+SecurityElement.Escape(options.sourceCloseBracket)+"</sourceCloseBracket>\r\n";
					cfgString+="\t\t<targetOpenBracket>"+SecurityElement.Escape(options.targetOpenBracket)+"</targetOpenBracket>\r\n";
					cfgString+="\t\t<targetCloseBracket>"+SecurityElement.Escape(options.targetCloseBracket)+"</targetCloseBracket>\r\n";
					cfgString+="\t\t<useTransactions>"+(options.allowUseTransaction?"true":"false")+"</useTransactions>\r\n";
					cfgString+="\t\t<transactionMethod>"+SecurityElement.Escape(options.transactionMethod.ToString())+"</transactionMethod>\r\n";
					cfgString+="\t\t<transactionBlockSize>"+SecurityElement.Escape(options.transferBlockSize.ToString())+"</transactionBlockSize>\r\n";
				cfgString+="\t</applicationOptions>\r\n";
				cfgString+="\t<transferOptions>\r\n";
				cfgString+="\t\t<sourceOptions>\r\n";
				cfgString+="\t\t\t<sourceDNSAlias>"+SecurityElement.Escape(sourceDNSItem.Text)+"</sourceDNSAlias>\r\n";
				cfgString+="\t\t\t<sourceUserName>"+SecurityElement.Escape(sourceDNSUserName.Text)+"</sourceUserName>\r\n";
				cfgString+="\t\t\t<sourcePassword>"+SecurityElement.Escape(sourceDNSPassword.Text)+"</sourcePassword>\r\n";
				cfgString+="\t\t\t<sourceDatabaseName>"+SecurityElement.Escape(sourceDatabaseName.Text)+"</sourceDatabaseName>\r\n";
				// Autoconnect is saved as whether this side is connected now. A session saved
				// while connected reconnects when loaded with -cfg and without -run.
				cfgString+="\t\t\t<sourceAutoconnect>"+(sourceLoadDatabaseTree.Text=="Disconnect"?"true":"false")+"</sourceAutoconnect>\r\n";
				cfgString+="\t\t\t<sourceAllowDBLoadTree>"+(sourceAllowLoadDatabaseTree.Checked?"true":"false")+"</sourceAllowDBLoadTree>\r\n";
				cfgString+="\t\t\t<sourcePreSQL>"+SecurityElement.Escape(sourcePreSQLDialog.SQLEditCode.Text)+"</sourcePreSQL>\r\n";
				cfgString+="\t\t\t<sourceSelectSQL>"+SecurityElement.Escape(sourceSelectSQLText.Text)+"</sourceSelectSQL>\r\n";
				cfgString+="\t\t\t<sourcePostSQL>"+SecurityElement.Escape(sourcePostSQLDialog.SQLEditCode.Text)+"</sourcePostSQL>\r\n";
				cfgString+="\t\t</sourceOptions>\r\n";
				cfgString+="\t\t<targetOptions>\r\n";
				cfgString+="\t\t\t<targetDNSAlias>"+SecurityElement.Escape(targetDNSItem.Text)+"</targetDNSAlias>\r\n";
				cfgString+="\t\t\t<targetUserName>"+SecurityElement.Escape(targetDNSUserName.Text)+"</targetUserName>\r\n";
				cfgString+="\t\t\t<targetPassword>"+SecurityElement.Escape(targetDNSPassword.Text)+"</targetPassword>\r\n";
				cfgString+="\t\t\t<targetDatabaseName>"+SecurityElement.Escape(targetDatabaseName.Text)+"</targetDatabaseName>\r\n";
				cfgString+="\t\t\t<targetAutoconnect>"+(targetLoadDatabaseTree.Text=="Disconnect"?"true":"false")+"</targetAutoconnect>\r\n";
				cfgString+="\t\t\t<targetAllowDBLoadTree>"+(targetAllowLoadDatabaseTree.Checked?"true":"false")+"</targetAllowDBLoadTree>\r\n";
				cfgString+="\t\t\t<targetPreSQL>"+SecurityElement.Escape(targetPreSQLDialog.SQLEditCode.Text)+"</targetPreSQL>\r\n";
				cfgString+="\t\t\t<targetInsertSQL>"+SecurityElement.Escape(targetInsertSQLText.Text)+"</targetInsertSQL>\r\n";
				cfgString+="\t\t\t<targetPostSQL>"+SecurityElement.Escape(targetPostSQLDialog.SQLEditCode.Text)+"</targetPostSQL>\r\n";
				cfgString+="\t\t</targetOptions>\r\n";
				cfgString+="\t</transferOptions>\r\n";
				cfgString+="</ODBCDataTransfer>";
				// The whole document is built in memory and written in one call; Close flushes it
				// to disk.
				textStream.Write(cfgString);
				textStream.Close();
				textStream.Dispose();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// disposing is true only for an explicit Dispose call; only then is the components
			// container released, along with the image list it owns.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.sourceEnterPostSQL = new System.Windows.Forms.Button();
			this.sourceEnterPreSQL = new System.Windows.Forms.Button();
			this.sourceAllowLoadDatabaseTree = new System.Windows.Forms.CheckBox();
			this.sourceGenerateSelectSQL = new System.Windows.Forms.Button();
			this.sourceLoadDatabaseTree = new System.Windows.Forms.Button();
			this.sourceDNSDatabaseTree = new System.Windows.Forms.TreeView();
			this.treeViewImageList = new System.Windows.Forms.ImageList(this.components);
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.sourceDatabaseName = new System.Windows.Forms.TextBox();
			this.sourceDNSItemRefresh = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.sourceDNSPassword = new System.Windows.Forms.TextBox();
			this.sourceDNSUserName = new System.Windows.Forms.TextBox();
			this.sourceDNSItem = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.targetEnterPostSQL = new System.Windows.Forms.Button();
			this.targetEnterPreSQL = new System.Windows.Forms.Button();
			this.targetAllowLoadDatabaseTree = new System.Windows.Forms.CheckBox();
			this.targetGenerateInsertSQL = new System.Windows.Forms.Button();
			this.targetLoadDatabaseTree = new System.Windows.Forms.Button();
			this.targetDNSDatabaseTree = new System.Windows.Forms.TreeView();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.targetDatabaseName = new System.Windows.Forms.TextBox();
			this.targetDNSItemRefresh = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.targetDNSPassword = new System.Windows.Forms.TextBox();
			this.targetDNSUserName = new System.Windows.Forms.TextBox();
			this.targetDNSItem = new System.Windows.Forms.ComboBox();
			this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainToolBoxStrip = new System.Windows.Forms.ToolStrip();
			this.runDTSToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.genData = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.previewSourceDataLimit = new System.Windows.Forms.TextBox();
			this.previewSourceDataGrid = new System.Windows.Forms.DataGridView();
			this.runPreviewSourceData = new System.Windows.Forms.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.targetInsertSQLText = new System.Windows.Forms.RichTextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.sourceSelectSQLText = new System.Windows.Forms.RichTextBox();
			this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripCurrentsStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.mainStatusStripLoadOptionsLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.mainStatusStripLoadConfigLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.mainMenuStrip.SuspendLayout();
			this.mainToolBoxStrip.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.previewSourceDataGrid)).BeginInit();
			this.groupBox9.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.mainStatusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox5);
			this.groupBox1.Controls.Add(this.groupBox4);
			this.groupBox1.Location = new System.Drawing.Point(12, 53);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(257, 543);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ODBC Source";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.sourceEnterPostSQL);
			this.groupBox5.Controls.Add(this.sourceEnterPreSQL);
			this.groupBox5.Controls.Add(this.sourceAllowLoadDatabaseTree);
			this.groupBox5.Controls.Add(this.sourceGenerateSelectSQL);
			this.groupBox5.Controls.Add(this.sourceLoadDatabaseTree);
			this.groupBox5.Controls.Add(this.sourceDNSDatabaseTree);
			this.groupBox5.Location = new System.Drawing.Point(7, 152);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(244, 385);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Database Tree";
			// 
			// sourceEnterPostSQL
			// 
			this.sourceEnterPostSQL.Location = new System.Drawing.Point(163, 43);
			this.sourceEnterPostSQL.Name = "sourceEnterPostSQL";
			this.sourceEnterPostSQL.Size = new System.Drawing.Size(75, 23);
			this.sourceEnterPostSQL.TabIndex = 5;
			this.sourceEnterPostSQL.Text = "PostSQL ...";
			this.sourceEnterPostSQL.UseVisualStyleBackColor = true;
			this.sourceEnterPostSQL.Click += new System.EventHandler(this.sourceEnterPostSQL_Click);
			// 
			// sourceEnterPreSQL
			// 
			this.sourceEnterPreSQL.Location = new System.Drawing.Point(88, 43);
			this.sourceEnterPreSQL.Name = "sourceEnterPreSQL";
			this.sourceEnterPreSQL.Size = new System.Drawing.Size(69, 23);
			this.sourceEnterPreSQL.TabIndex = 4;
			this.sourceEnterPreSQL.Text = "PreSQL ...";
			this.sourceEnterPreSQL.UseVisualStyleBackColor = true;
			this.sourceEnterPreSQL.Click += new System.EventHandler(this.sourceEnterPreSQL_Click);
			// 
			// sourceAllowLoadDatabaseTree
			// 
			this.sourceAllowLoadDatabaseTree.AutoSize = true;
			this.sourceAllowLoadDatabaseTree.Checked = true;
			this.sourceAllowLoadDatabaseTree.CheckState = System.Windows.Forms.CheckState.Checked;
			this.sourceAllowLoadDatabaseTree.Location = new System.Drawing.Point(10, 49);
			this.sourceAllowLoadDatabaseTree.Name = "sourceAllowLoadDatabaseTree";
			this.sourceAllowLoadDatabaseTree.Size = new System.Drawing.Size(75, 17);
			this.sourceAllowLoadDatabaseTree.TabIndex = 3;
			this.sourceAllowLoadDatabaseTree.Text = "Load Tree";
			this.sourceAllowLoadDatabaseTree.UseVisualStyleBackColor = true;
			// 
			// sourceGenerateSelectSQL
			// 
			this.sourceGenerateSelectSQL.Enabled = false;
			this.sourceGenerateSelectSQL.Location = new System.Drawing.Point(88, 19);
			this.sourceGenerateSelectSQL.Name = "sourceGenerateSelectSQL";
			this.sourceGenerateSelectSQL.Size = new System.Drawing.Size(150, 23);
			this.sourceGenerateSelectSQL.TabIndex = 2;
			this.sourceGenerateSelectSQL.Text = "Generate Select SQL >>";
			this.sourceGenerateSelectSQL.UseVisualStyleBackColor = true;
			this.sourceGenerateSelectSQL.Click += new System.EventHandler(this.sourceGenerateSelectSQL_Click);
			// 
			// sourceLoadDatabaseTree
			// 
			this.sourceLoadDatabaseTree.Location = new System.Drawing.Point(6, 19);
			this.sourceLoadDatabaseTree.Name = "sourceLoadDatabaseTree";
			this.sourceLoadDatabaseTree.Size = new System.Drawing.Size(75, 23);
			this.sourceLoadDatabaseTree.TabIndex = 1;
			this.sourceLoadDatabaseTree.Text = "Connect";
			this.sourceLoadDatabaseTree.UseVisualStyleBackColor = true;
			this.sourceLoadDatabaseTree.Click += new System.EventHandler(this.sourceLoadDatabaseTree_Click);
			// 
			// sourceDNSDatabaseTree
			// 
			this.sourceDNSDatabaseTree.ImageIndex = 0;
			this.sourceDNSDatabaseTree.ImageList = this.treeViewImageList;
			this.sourceDNSDatabaseTree.Location = new System.Drawing.Point(6, 72);
			this.sourceDNSDatabaseTree.Name = "sourceDNSDatabaseTree";
			this.sourceDNSDatabaseTree.SelectedImageIndex = 5;
			this.sourceDNSDatabaseTree.Size = new System.Drawing.Size(232, 307);
			this.sourceDNSDatabaseTree.TabIndex = 0;
			// 
			// treeViewImageList
			// 
			this.treeViewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeViewImageList.ImageStream")));
			this.treeViewImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.treeViewImageList.Images.SetKeyName(0, "database");
			this.treeViewImageList.Images.SetKeyName(1, "schema");
			this.treeViewImageList.Images.SetKeyName(2, "tables");
			this.treeViewImageList.Images.SetKeyName(3, "table");
			this.treeViewImageList.Images.SetKeyName(4, "view");
			this.treeViewImageList.Images.SetKeyName(5, "rightArrow");
			this.treeViewImageList.Images.SetKeyName(6, "tableColumn");
			this.treeViewImageList.Images.SetKeyName(7, "views.png");
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.sourceDatabaseName);
			this.groupBox4.Controls.Add(this.sourceDNSItemRefresh);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.sourceDNSPassword);
			this.groupBox4.Controls.Add(this.sourceDNSUserName);
			this.groupBox4.Controls.Add(this.sourceDNSItem);
			this.groupBox4.Location = new System.Drawing.Point(7, 21);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(244, 127);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Connection Properties";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 104);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Database";
			// 
			// sourceDatabaseName
			// 
			this.sourceDatabaseName.Location = new System.Drawing.Point(68, 101);
			this.sourceDatabaseName.Name = "sourceDatabaseName";
			this.sourceDatabaseName.Size = new System.Drawing.Size(170, 20);
			this.sourceDatabaseName.TabIndex = 6;
			// 
			// sourceDNSItemRefresh
			// 
			this.sourceDNSItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("sourceDNSItemRefresh.Image")));
			this.sourceDNSItemRefresh.Location = new System.Drawing.Point(216, 17);
			this.sourceDNSItemRefresh.Name = "sourceDNSItemRefresh";
			this.sourceDNSItemRefresh.Size = new System.Drawing.Size(21, 23);
			this.sourceDNSItemRefresh.TabIndex = 7;
			this.sourceDNSItemRefresh.UseVisualStyleBackColor = true;
			this.sourceDNSItemRefresh.Click += new System.EventHandler(this.sourceDNSItemRefresh_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Password";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "User";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "DNS Alias";
			// 
			// sourceDNSPassword
			// 
			this.sourceDNSPassword.Location = new System.Drawing.Point(68, 74);
			this.sourceDNSPassword.Name = "sourceDNSPassword";
			this.sourceDNSPassword.PasswordChar = '*';
			this.sourceDNSPassword.Size = new System.Drawing.Size(170, 20);
			this.sourceDNSPassword.TabIndex = 2;
			// 
			// sourceDNSUserName
			// 
			this.sourceDNSUserName.Location = new System.Drawing.Point(68, 47);
			this.sourceDNSUserName.Name = "sourceDNSUserName";
			this.sourceDNSUserName.Size = new System.Drawing.Size(170, 20);
			this.sourceDNSUserName.TabIndex = 1;
			// 
			// sourceDNSItem
			// 
			this.sourceDNSItem.FormattingEnabled = true;
			this.sourceDNSItem.Location = new System.Drawing.Point(68, 19);
			this.sourceDNSItem.Name = "sourceDNSItem";
			this.sourceDNSItem.Size = new System.Drawing.Size(142, 21);
			this.sourceDNSItem.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox6);
			this.groupBox2.Controls.Add(this.groupBox7);
			this.groupBox2.Location = new System.Drawing.Point(754, 53);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(257, 543);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ODBC Target";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.targetEnterPostSQL);
			this.groupBox6.Controls.Add(this.targetEnterPreSQL);
			this.groupBox6.Controls.Add(this.targetAllowLoadDatabaseTree);
			this.groupBox6.Controls.Add(this.targetGenerateInsertSQL);
			this.groupBox6.Controls.Add(this.targetLoadDatabaseTree);
			this.groupBox6.Controls.Add(this.targetDNSDatabaseTree);
			this.groupBox6.Location = new System.Drawing.Point(7, 152);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(244, 385);
			this.groupBox6.TabIndex = 3;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Database Tree";
			// 
			// targetEnterPostSQL
			// 
			this.targetEnterPostSQL.Location = new System.Drawing.Point(163, 43);
			this.targetEnterPostSQL.Name = "targetEnterPostSQL";
			this.targetEnterPostSQL.Size = new System.Drawing.Size(75, 23);
			this.targetEnterPostSQL.TabIndex = 7;
			this.targetEnterPostSQL.Text = "PostSQL ...";
			this.targetEnterPostSQL.UseVisualStyleBackColor = true;
			this.targetEnterPostSQL.Click += new System.EventHandler(this.targetEnterPostSQL_Click);
			// 
			// targetEnterPreSQL
			// 
			this.targetEnterPreSQL.Location = new System.Drawing.Point(88, 43);
			this.targetEnterPreSQL.Name = "targetEnterPreSQL";
			this.targetEnterPreSQL.Size = new System.Drawing.Size(69, 23);
			this.targetEnterPreSQL.TabIndex = 6;
			this.targetEnterPreSQL.Text = "PreSQL ...";
			this.targetEnterPreSQL.UseVisualStyleBackColor = true;
			this.targetEnterPreSQL.Click += new System.EventHandler(this.targetEnterPreSQL_Click);
			// 
			// targetAllowLoadDatabaseTree
			// 
			this.targetAllowLoadDatabaseTree.AutoSize = true;
			this.targetAllowLoadDatabaseTree.Checked = true;
			this.targetAllowLoadDatabaseTree.CheckState = System.Windows.Forms.CheckState.Checked;
			this.targetAllowLoadDatabaseTree.Location = new System.Drawing.Point(10, 49);
			this.targetAllowLoadDatabaseTree.Name = "targetAllowLoadDatabaseTree";
			this.targetAllowLoadDatabaseTree.Size = new System.Drawing.Size(75, 17);
			this.targetAllowLoadDatabaseTree.TabIndex = 3;
			this.targetAllowLoadDatabaseTree.Text = "Load Tree";
			this.targetAllowLoadDatabaseTree.UseVisualStyleBackColor = true;
			// 
			// targetGenerateInsertSQL
			// 
			this.targetGenerateInsertSQL.Enabled = false;
			this.targetGenerateInsertSQL.Location = new System.Drawing.Point(6, 19);
			this.targetGenerateInsertSQL.Name = "targetGenerateInsertSQL";
			this.targetGenerateInsertSQL.Size = new System.Drawing.Size(150, 23);
			this.targetGenerateInsertSQL.TabIndex = 2;
			this.targetGenerateInsertSQL.Text = "<< Generate Insert SQL";
			this.targetGenerateInsertSQL.UseVisualStyleBackColor = true;
			this.targetGenerateInsertSQL.Click += new System.EventHandler(this.targetGenerateInsertSQL_Click);
			// 
			// targetLoadDatabaseTree
			// 
			this.targetLoadDatabaseTree.Location = new System.Drawing.Point(163, 19);
			this.targetLoadDatabaseTree.Name = "targetLoadDatabaseTree";
			this.targetLoadDatabaseTree.Size = new System.Drawing.Size(75, 23);
			this.targetLoadDatabaseTree.TabIndex = 1;
			this.targetLoadDatabaseTree.Text = "Connect";
			this.targetLoadDatabaseTree.UseVisualStyleBackColor = true;
			this.targetLoadDatabaseTree.Click += new System.EventHandler(this.targetLoadDatabaseTree_Click);
			// 
			// targetDNSDatabaseTree
			// 
			this.targetDNSDatabaseTree.ImageIndex = 0;
			this.targetDNSDatabaseTree.ImageList = this.treeViewImageList;
			this.targetDNSDatabaseTree.Location = new System.Drawing.Point(6, 72);
			this.targetDNSDatabaseTree.Name = "targetDNSDatabaseTree";
			this.targetDNSDatabaseTree.SelectedImageIndex = 5;
			this.targetDNSDatabaseTree.Size = new System.Drawing.Size(232, 307);
			this.targetDNSDatabaseTree.TabIndex = 0;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label9);
			this.groupBox7.Controls.Add(this.targetDatabaseName);
			this.groupBox7.Controls.Add(this.targetDNSItemRefresh);
			this.groupBox7.Controls.Add(this.label4);
			this.groupBox7.Controls.Add(this.label5);
			this.groupBox7.Controls.Add(this.label6);
			this.groupBox7.Controls.Add(this.targetDNSPassword);
			this.groupBox7.Controls.Add(this.targetDNSUserName);
			this.groupBox7.Controls.Add(this.targetDNSItem);
			this.groupBox7.Location = new System.Drawing.Point(7, 21);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(244, 127);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Connection Properties";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(7, 104);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 13);
			this.label9.TabIndex = 9;
			this.label9.Text = "Database";
			// 
			// targetDatabaseName
			// 
			this.targetDatabaseName.Location = new System.Drawing.Point(68, 101);
			this.targetDatabaseName.Name = "targetDatabaseName";
			this.targetDatabaseName.Size = new System.Drawing.Size(170, 20);
			this.targetDatabaseName.TabIndex = 3;
			// 
			// targetDNSItemRefresh
			// 
			this.targetDNSItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("targetDNSItemRefresh.Image")));
			this.targetDNSItemRefresh.Location = new System.Drawing.Point(217, 17);
			this.targetDNSItemRefresh.Name = "targetDNSItemRefresh";
			this.targetDNSItemRefresh.Size = new System.Drawing.Size(21, 23);
			this.targetDNSItemRefresh.TabIndex = 4;
			this.targetDNSItemRefresh.UseVisualStyleBackColor = true;
			this.targetDNSItemRefresh.Click += new System.EventHandler(this.targetDNSItemRefresh_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Password";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 53);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "User";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 13);
			this.label6.TabIndex = 3;
			this.label6.Text = "DNS Alias";
			// 
			// targetDNSPassword
			// 
			this.targetDNSPassword.Location = new System.Drawing.Point(68, 74);
			this.targetDNSPassword.Name = "targetDNSPassword";
			this.targetDNSPassword.PasswordChar = '*';
			this.targetDNSPassword.Size = new System.Drawing.Size(170, 20);
			this.targetDNSPassword.TabIndex = 2;
			// 
			// targetDNSUserName
			// 
			this.targetDNSUserName.Location = new System.Drawing.Point(68, 47);
			this.targetDNSUserName.Name = "targetDNSUserName";
			this.targetDNSUserName.Size = new System.Drawing.Size(170, 20);
			this.targetDNSUserName.TabIndex = 1;
			// 
			// targetDNSItem
			// 
			this.targetDNSItem.FormattingEnabled = true;
			this.targetDNSItem.Location = new System.Drawing.Point(68, 20);
			this.targetDNSItem.Name = "targetDNSItem";
			this.targetDNSItem.Size = new System.Drawing.Size(143, 21);
			this.targetDNSItem.TabIndex = 0;
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.Size = new System.Drawing.Size(1023, 24);
			this.mainMenuStrip.TabIndex = 2;
			this.mainMenuStrip.Text = "mainMenuStrip";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveXMLToolStripMenuItem,
            this.toolStripSeparator1,
            this.quitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// saveXMLToolStripMenuItem
			// 
			this.saveXMLToolStripMenuItem.Name = "saveXMLToolStripMenuItem";
			this.saveXMLToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.saveXMLToolStripMenuItem.Text = "Save XML ..";
			this.saveXMLToolStripMenuItem.Click += new System.EventHandler(this.saveXMLToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
			// 
			// quitToolStripMenuItem
			// 
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			this.quitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.quitToolStripMenuItem.Text = "Quit";
			this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.settingsToolStripMenuItem.Text = "Settings ...";
			this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// mainToolBoxStrip
			// 
			this.mainToolBoxStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runDTSToolStripButton});
			this.mainToolBoxStrip.Location = new System.Drawing.Point(0, 24);
			this.mainToolBoxStrip.Name = "mainToolBoxStrip";
			this.mainToolBoxStrip.Size = new System.Drawing.Size(1023, 25);
			this.mainToolBoxStrip.TabIndex = 3;
			this.mainToolBoxStrip.Text = "toolStrip1";
			// 
			// runDTSToolStripButton
			// 
			this.runDTSToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.runDTSToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("runDTSToolStripButton.Image")));
			this.runDTSToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.runDTSToolStripButton.Name = "runDTSToolStripButton";
			this.runDTSToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.runDTSToolStripButton.Text = "Run Data Transfer";
			this.runDTSToolStripButton.Click += new System.EventHandler(this.runDTSToolStripButton_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.groupBox10);
			this.groupBox3.Controls.Add(this.groupBox9);
			this.groupBox3.Controls.Add(this.groupBox8);
			this.groupBox3.Location = new System.Drawing.Point(275, 53);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(473, 543);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Data Mapping Details";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.genData);
			this.groupBox10.Controls.Add(this.label7);
			this.groupBox10.Controls.Add(this.previewSourceDataLimit);
			this.groupBox10.Controls.Add(this.previewSourceDataGrid);
			this.groupBox10.Controls.Add(this.runPreviewSourceData);
			this.groupBox10.Location = new System.Drawing.Point(7, 243);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(460, 294);
			this.groupBox10.TabIndex = 3;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Source Data Preview";
			// 
			// genData
			// 
			this.genData.Location = new System.Drawing.Point(108, 19);
			this.genData.Name = "genData";
			this.genData.Size = new System.Drawing.Size(75, 23);
			this.genData.TabIndex = 4;
			this.genData.Text = "Gen Data";
			this.genData.UseVisualStyleBackColor = true;
			this.genData.Visible = false;
			this.genData.Click += new System.EventHandler(this.genData_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(345, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Rows Limit";
			// 
			// previewSourceDataLimit
			// 
			this.previewSourceDataLimit.Location = new System.Drawing.Point(409, 19);
			this.previewSourceDataLimit.Name = "previewSourceDataLimit";
			this.previewSourceDataLimit.Size = new System.Drawing.Size(45, 20);
			this.previewSourceDataLimit.TabIndex = 2;
			this.previewSourceDataLimit.Text = "100";
			this.previewSourceDataLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// previewSourceDataGrid
			// 
			this.previewSourceDataGrid.AllowUserToAddRows = false;
			this.previewSourceDataGrid.AllowUserToDeleteRows = false;
			this.previewSourceDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.previewSourceDataGrid.Location = new System.Drawing.Point(6, 48);
			this.previewSourceDataGrid.Name = "previewSourceDataGrid";
			this.previewSourceDataGrid.ReadOnly = true;
			this.previewSourceDataGrid.Size = new System.Drawing.Size(448, 240);
			this.previewSourceDataGrid.TabIndex = 1;
			// 
			// runPreviewSourceData
			// 
			this.runPreviewSourceData.Enabled = false;
			this.runPreviewSourceData.Location = new System.Drawing.Point(6, 19);
			this.runPreviewSourceData.Name = "runPreviewSourceData";
			this.runPreviewSourceData.Size = new System.Drawing.Size(96, 23);
			this.runPreviewSourceData.TabIndex = 0;
			this.runPreviewSourceData.Text = "Preview";
			this.runPreviewSourceData.UseVisualStyleBackColor = true;
			this.runPreviewSourceData.Click += new System.EventHandler(this.runPreviewSourceData_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.targetInsertSQLText);
			this.groupBox9.Location = new System.Drawing.Point(7, 134);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(460, 103);
			this.groupBox9.TabIndex = 2;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Target Data Insert SQL";
			// 
			// targetInsertSQLText
			// 
			this.targetInsertSQLText.Location = new System.Drawing.Point(6, 18);
			this.targetInsertSQLText.Name = "targetInsertSQLText";
			this.targetInsertSQLText.Size = new System.Drawing.Size(448, 76);
			this.targetInsertSQLText.TabIndex = 0;
			this.targetInsertSQLText.Text = "";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.sourceSelectSQLText);
			this.groupBox8.Location = new System.Drawing.Point(6, 21);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(461, 106);
			this.groupBox8.TabIndex = 1;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Source Data Select SQL";
			// 
			// sourceSelectSQLText
			// 
			this.sourceSelectSQLText.Location = new System.Drawing.Point(6, 19);
			this.sourceSelectSQLText.Name = "sourceSelectSQLText";
			this.sourceSelectSQLText.Size = new System.Drawing.Size(449, 81);
			this.sourceSelectSQLText.TabIndex = 0;
			this.sourceSelectSQLText.Text = "";
			this.sourceSelectSQLText.TextChanged += new System.EventHandler(this.sourceSelectSQLText_TextChanged);
			// 
			// mainStatusStrip
			// 
			this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCurrentsStatus,
            this.mainStatusStripLoadOptionsLabel,
            this.mainStatusStripLoadConfigLabel});
			this.mainStatusStrip.Location = new System.Drawing.Point(0, 599);
			this.mainStatusStrip.Name = "mainStatusStrip";
			this.mainStatusStrip.Size = new System.Drawing.Size(1023, 22);
			this.mainStatusStrip.TabIndex = 5;
			this.mainStatusStrip.Text = "statusStrip1";
			// 
			// toolStripCurrentsStatus
			// 
			this.toolStripCurrentsStatus.Name = "toolStripCurrentsStatus";
			this.toolStripCurrentsStatus.Size = new System.Drawing.Size(0, 17);
			// 
			// mainStatusStripLoadOptionsLabel
			// 
			this.mainStatusStripLoadOptionsLabel.Name = "mainStatusStripLoadOptionsLabel";
			this.mainStatusStripLoadOptionsLabel.Size = new System.Drawing.Size(96, 17);
			this.mainStatusStripLoadOptionsLabel.Text = "Options: Default;";
			// 
			// mainStatusStripLoadConfigLabel
			// 
			this.mainStatusStripLoadConfigLabel.Name = "mainStatusStripLoadConfigLabel";
			this.mainStatusStripLoadConfigLabel.Size = new System.Drawing.Size(90, 17);
			this.mainStatusStripLoadConfigLabel.Text = "Config: Default;";
			// 
			// MainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1023, 621);
			this.Controls.Add(this.mainStatusStrip);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.mainToolBoxStrip);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.mainMenuStrip);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MainMenuStrip = this.mainMenuStrip;
			this.MaximizeBox = false;
			this.Name = "MainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ODBC Data Transfer .NET v 1.0 [beta]";
			this.Load += new System.EventHandler(this.MainWindow_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.mainMenuStrip.ResumeLayout(false);
			this.mainMenuStrip.PerformLayout();
			this.mainToolBoxStrip.ResumeLayout(false);
			this.mainToolBoxStrip.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.previewSourceDataGrid)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.mainStatusStrip.ResumeLayout(false);
			this.mainStatusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
