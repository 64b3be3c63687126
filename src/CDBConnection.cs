/*
 * Wraps one ODBC connection and tracks its use in connectionState, a small state machine. Connect
 * moves it from 0 to 1. BeginReadData, repeated ReadData and GetData, and EndReadData form a read
 * cycle. BeginWriteData, an optional BeginTransaction, repeated WriteData, EndTransaction and
 * EndWriteData form a write cycle. Each cycle ends back at 1. Both cycles and
 * ExecuteWriteSQLDirect keep their command in the shared SQLCommand field, so only one can run at
 * a time. Schema trees, previews and row counts use local objects on the open connection, and
 * driver errors caught here are rethrown as plain Exceptions carrying the driver message.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace ODBC_Data_Transfer
{
    public class CDBConnection
    {
        /// <summary>
        /// 0 not connected, 1 connected and idle, 2 read cycle open, 3 write cycle or direct
        /// statement in progress.
        /// </summary>
        private int connectionState;
        private OdbcConnection connection;
        /// <summary>
        /// Lives from a Begin call to its matching End call, which disposes it;
        /// ExecuteWriteSQLDirect also borrows it for one call.
        /// </summary>
        private OdbcCommand SQLCommand;
        private OdbcDataReader SQLReader;
        /// <summary>
        /// Root label for GetDatabaseTree; set by Connect, cleared by Disconnect.
        /// </summary>
        private string databaseName = "";

        public CDBConnection()
        {
           
        }

        /// <summary>
        /// A null user or password becomes an empty value in the connection string, and an empty
        /// database keeps the DSN's default. State 1 is set only after opening, the optional
        /// database switch and the label all succeed.
        /// </summary>
        public void Connect(string DSN, string user, string password, string database)
        {
            if (DSN == "")
            {
                throw new Exception("Please select DSN alias in the dropdown list");
            }
            
            OdbcConnectionStringBuilder connectionStringBuilder = new OdbcConnectionStringBuilder();
            connectionStringBuilder.Dsn = DSN;
            connectionStringBuilder["UID"] = user ?? "";
            connectionStringBuilder["PWD"] = password ?? "";
            connection = new OdbcConnection(connectionStringBuilder.ConnectionString);
            try
            {
                connection.Open();
            }
            catch (OdbcException ex)
            {
                throw new Exception("Can't connect to database using ODBC Alias \"" + DSN + "\"\r\n\r\nAdditional information:\r\n" + ex.Message);
            }

            // This runs after Open while connectionState is still 0, so Disconnect would not close
            // the connection; a failed ChangeDatabase closes it here.
            try
            {
                if (database != "")
                {
                    connection.ChangeDatabase(database); 
                }
            }
            catch (OdbcException ex)
            {
                connection.Close();
                throw new Exception("Function \"ChangeDatabase()\" does not support in this ODBC driver.\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
  
            // The label falls back from the database name to the data source name, then to
            // "[empty]".
            if (connection.Database != "")
            {
                databaseName = connection.Database;
            }
            else
            {
                databaseName = (connection.DataSource != "" ? connection.DataSource : "[empty]");
            }
            
            connectionState = 1;
        }
        
        /// <summary>
        /// Closes the connection in any state above 0, including an unfinished read or write cycle,
        /// and returns to 0; returns false and does nothing when not connected.
        /// </summary>
        public bool Disconnect()
        {
            if (connectionState > 0)
            {
                connectionState = 0;
                connection.Close();
                connection = null;
                databaseName = "";
                return true;
            }
            
            return false;
        }
        
        public bool Connected()
        {
            // States 2 and 3 also count as connected.
            return (connectionState != 0 ? true : false);
        }
        
        /// <summary>
        /// The root node is databaseName, with one child per schema holding fixed "Tables" and
        /// "Views" children. The three schema queries run in the order Tables, Views, Columns
        /// because a column can only attach to a table or view node already built. Returns null
        /// when not connected.
        /// </summary>
        public TreeNode GetDatabaseTree()
        {
            if (connectionState != 0)
            {
                TreeNode result = new TreeNode(databaseName);
               
                DataTable DBTables = connection.GetSchema("Tables");
                TreeNode ownerNode;
                string ownerName = "";
                
                int rowCount = DBTables.Rows.Count;
                for (int i = 0; i < rowCount; i++)
                {
                    // An empty schema is keyed as "-=null=-" so owner-less objects group under one
                    // node; TreeNodeCollection key lookups ignore case, so schemas differing only
                    // in case share a node.
                    ownerName = (DBTables.Rows[i]["TABLE_SCHEM"].ToString() == "" ? "-=null=-" : DBTables.Rows[i]["TABLE_SCHEM"].ToString());
                   
                    // Schema nodes are created on first sight by either the table or the view
                    // pass, and always with both sub-nodes, so later lookups by key find them.
                    ownerNode = result.Nodes[ownerName];
                    if (ownerNode == null)
                    {
                        result.Nodes.Add(ownerName, ownerName, 1);
                        ownerNode = result.Nodes[ownerName];

                        ownerNode.Nodes.Add("Tables", "Tables", 2);
                        ownerNode.Nodes.Add("Views", "Views", 7);
                    }

                    // Every Tables row lands under "Tables" whatever its TABLE_TYPE, which appears
                    // only in the label: ORDERS of type TABLE shows as "ORDERS (TABLE)" and is
                    // keyed "ORDERS". The last argument is the image index.
                    ownerNode.Nodes["Tables"].Nodes.Add( DBTables.Rows[i]["TABLE_NAME"].ToString(), DBTables.Rows[i]["TABLE_NAME"].ToString() + " (" + DBTables.Rows[i]["TABLE_TYPE"].ToString() + ")", 3);
                }
                
                DBTables.Dispose();
                DBTables = connection.GetSchema("Views");
                
                rowCount = DBTables.Rows.Count;
                for (int i = 0; i < rowCount; i++)
                {
                    ownerName = (DBTables.Rows[i]["TABLE_SCHEM"].ToString() == "" ? "-=null=-" : DBTables.Rows[i]["TABLE_SCHEM"].ToString());
                   
                    ownerNode = result.Nodes[ownerName];
                    if (ownerNode == null)
                    {
                        result.Nodes.Add(ownerName, ownerName, 1);
                        ownerNode = result.Nodes[ownerName];

                        ownerNode.Nodes.Add("Tables", "Tables", 2);
                        ownerNode.Nodes.Add("Views", "Views", 7);
                    }
                    
                    ownerNode.Nodes["Views"].Nodes.Add(DBTables.Rows[i]["TABLE_NAME"].ToString(), DBTables.Rows[i]["TABLE_NAME"].ToString() + " (" + DBTables.Rows[i]["TABLE_TYPE"].ToString() + ")",  4);
                }
                
                DBTables.Dispose();
                DBTables = connection.GetSchema("Columns");
                
                rowCount = DBTables.Rows.Count;
                for (int i = 0; i < rowCount; i++)
                {
                    ownerName = (DBTables.Rows[i]["TABLE_SCHEM"].ToString() == "" ? "-=null=-" : DBTables.Rows[i]["TABLE_SCHEM"].ToString());
                    
                    // Columns whose schema, table or view was not listed earlier have no node and
                    // are dropped.
                    if (result.Nodes[ownerName] != null)
                    {
                        // A column goes under its table in "Tables" when that table is there, else
                        // under its view in "Views".
                        if (result.Nodes[ownerName].Nodes["Tables"].Nodes[DBTables.Rows[i]["TABLE_NAME"].ToString()] != null)
                        {
                            result.Nodes[ownerName].Nodes["Tables"].Nodes[DBTables.Rows[i]["TABLE_NAME"].ToString()].Nodes.Add( DBTables.Rows[i]["COLUMN_NAME"].ToString(), DBTables.Rows[i]["COLUMN_NAME"].ToString() + " (" + DBTables.Rows[i]["TYPE_NAME"].ToString() + ")", 6);
                        }
                        else if (result.Nodes[ownerName].Nodes["Views"] != null)
                        {
                            if (result.Nodes[ownerName].Nodes["Views"].Nodes[DBTables.Rows[i]["TABLE_NAME"].ToString()] != null)
                            {
                                result.Nodes[ownerName].Nodes["Views"].Nodes[DBTables.Rows[i]["TABLE_NAME"].ToString()].Nodes.Add( DBTables.Rows[i]["COLUMN_NAME"].ToString(), DBTables.Rows[i]["COLUMN_NAME"].ToString() + " (" + DBTables.Rows[i]["TYPE_NAME"].ToString() + ")", 6);
                            }
                        }
                    }
                }
                
                DBTables.Dispose();

                return result;
            }
            
            return null;
        }
                
        /// <summary>
        /// Runs SQLText on its own command, leaving SQLCommand and connectionState untouched, and
        /// copies the result into a new DataTable. A rowsLimit of 50 copies at most 50 rows, a
        /// negative limit copies all, and the default 0 copies none, returning only the column
        /// names.
        /// </summary>
        public DataTable GetSQLPreviewRecordset(string SQLText, int rowsLimit = 0)
        {
            OdbcCommand previewSQLCommand;
            try
            {
                previewSQLCommand = connection.CreateCommand();
            }
            catch (OdbcException ex)
            {
                throw new Exception("Can't create command object\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            if (SQLText == "")
            {
                previewSQLCommand.Dispose();
                throw new Exception("Please enter SQL query into SQL edit window");
            }
            previewSQLCommand.CommandText = SQLText;
            
            OdbcDataReader tempReader;
            try
            {
                tempReader = previewSQLCommand.ExecuteReader();
            }
            catch (OdbcException ex)
            {
                previewSQLCommand.Dispose();
                throw new Exception("Can't execute SQL query\r\n\r\nAdditional information:\r\n" + ex.Message);
            }

            DataTable result = new DataTable();
            // Columns are added by name only, so each takes the DataTable default type, string;
            // duplicate column names in the result make Columns.Add throw.
            for (int i = 0; i < tempReader.FieldCount; i++)
            {
                result.Columns.Add(tempReader.GetName(i));
            }
            
            int row = 0;
            // The limit is checked before Read, so no extra row is fetched: rowsLimit 2 on five
            // rows reads two and stops with row = 2.
            while ((row < rowsLimit || rowsLimit < 0) && tempReader.Read())
            {
                object[] objRow = new object[tempReader.FieldCount];
                for (int i = 0; i < tempReader.FieldCount; i++)
                {
                    
                    objRow[i] = tempReader.GetValue(i);
                }
                result.Rows.Add(objRow);
                ++row;
            }
            
            tempReader.Close();
            previewSQLCommand.Dispose();
            
            return result;
        }
  
        /// <summary>
        /// Returns the value names of the given key under HKEY_LOCAL_MACHINE, such as the system
        /// data source names under the default options key. Returns null when the key is missing or
        /// has no values. Needs no connection.
        /// </summary>
        public static object[] GetDSNNames(string registryKey)
        {
            Microsoft.Win32.RegistryKey ODBCRegistry;
            try
            {
                ODBCRegistry = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey);
            }
            catch (Exception ex)
            {
                throw new Exception("Can't open ODBC list registry key\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            if (ODBCRegistry != null)
            {
                int valueCount = ODBCRegistry.ValueCount;
                
                Object[] result = new object[valueCount];
                string[] valueNames = ODBCRegistry.GetValueNames();
                for (int i = 0; i < valueCount; i++)
                {
                    result[i] = valueNames.GetValue(i);
                }
                ODBCRegistry.Close();
                
                return (valueCount > 0 ? result : null);
            }
            
            return null;
        }
        
        /// <summary>
        /// Counts rows by reading the whole result on its own command, so time grows with result
        /// size. Of the states, it rejects only 2, an open read cycle.
        /// </summary>
        public int GetSelectSQLResultCount(string selectSQL)
        {
            if (connectionState == 2)
            {
                throw new Exception("Read connection not opened");
            }
            
            OdbcCommand SQLCommand;
            try
            {
                SQLCommand = connection.CreateCommand();
            }
            catch (OdbcException ex)
            {
                throw new Exception("Can't create SQL command object\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            if (selectSQL == "")
            {
                SQLCommand.Dispose();
                throw new Exception("Select SQL is empty");
            }
            SQLCommand.CommandText = selectSQL;
            
            OdbcDataReader resultSQLReader;
            try
            {
                resultSQLReader = SQLCommand.ExecuteReader();
            }
            catch (OdbcException ex)
            {
                SQLCommand.Dispose();
                throw new Exception("Can't execute count SQL query\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            int rowCount = 0;
            while (resultSQLReader.Read())
            {
                ++rowCount;
            }
            
            resultSQLReader.Close();
            SQLCommand.Dispose();
            return rowCount;
        }
        
        /// <summary>
        /// Needs state 1 and a non-empty query; stores the command and its open reader in the
        /// fields and enters state 2. If execution fails, the command is disposed and state stays
        /// 1, so no EndReadData is needed.
        /// </summary>
        public void BeginReadData(string selectSQL)
        {
            if (connectionState == 0)
            {
                throw new Exception("Connection is not opened");
            }
            if (connectionState != 1)
            {
                throw new Exception("Other " + (connectionState == 2 ? "read" : "write") + " operation in process");
            }
            if (selectSQL == "")
            {
                throw new Exception("Read SQL is empty");
            }
            
            try
            {
                SQLCommand = connection.CreateCommand();
            }
            catch (OdbcException ex)
            {
                throw new Exception("Can't create read command object\r\n\r\nAdditional information:\r\n" + ex.Message);
            }

            SQLCommand.CommandText = selectSQL;
            
            try
            {
                SQLReader = SQLCommand.ExecuteReader();
            }
            catch (OdbcException ex)
            {
                SQLCommand.Dispose();
                throw new Exception("Can't execute read SQL query\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            connectionState = 2;
        }
        
        public bool ReadData()
        {
            if (connectionState != 2)
            {
                throw new Exception("Read operation not started");
            }
            // Advances the shared reader; false means the result is exhausted, and EndReadData is
            // still needed to leave state 2.
            return SQLReader.Read();
        }
        
        public OdbcDataReader GetData()
        {
            if (connectionState != 2)
            {
                throw new Exception("Read operation not started");
            }

            // Returns the live reader, not a copy: it shows the row of the last ReadData and fails
            // once EndReadData has closed it.
            return SQLReader;
        }
        
        public void EndReadData()
        {
            if (connectionState != 2)
            {
                throw new Exception("Read operation not started");
            }
            
            // Closes the reader before disposing its command, then returns to state 1 for the next
            // cycle.
            SQLReader.Close();
            SQLCommand.Dispose();
            connectionState = 1;
        }
        
        /// <summary>
        /// Sets the statement once and holds state 3 until EndWriteData, so each WriteData only
        /// binds new values and executes.
        /// </summary>
        public void BeginWriteData(string DDLSQL)
        {
            if (connectionState == 0)
            {
                throw new Exception("Connection is not open");
            }
            if (connectionState != 1)
            {
                throw new Exception("Other " + (connectionState == 2 ? "read" : "write") + " operation in process");
            }
            if (DDLSQL == "")
            {
                throw new Exception("DDL SQL is empty");
            }
            
            try
            {
                SQLCommand = connection.CreateCommand();
            }
            catch (OdbcException ex)
            {
                throw new Exception("Can't create write command object\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            SQLCommand.CommandText = DDLSQL;
            connectionState = 3;
        }
        
        public void WriteData(object[] data)
        {
            if (connectionState != 3)
            {
                throw new Exception("Write operation not started");
            }

            // Parameters are named @p0, @p1, … in array order; the ODBC provider binds them by
            // position, so data[i] fills the statement's i-th ? marker.
            for (int i = 0; i < data.Length; i++)
            {
                SQLCommand.Parameters.AddWithValue("@p" + i.ToString(), data[i]);
            }

            try
            {
                SQLCommand.ExecuteNonQuery();
            }
            catch (OdbcException ex)
            {
                // Cleared on failure too, so the next call does not append to stale values; state
                // stays 3.
                SQLCommand.Parameters.Clear();
                throw new Exception("Can't execute write SQL statement\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            SQLCommand.Parameters.Clear();        
        }
        
        public void EndWriteData()
        {
            if (connectionState != 3)
            {
                throw new Exception("Write operation not started");
            }
            
            // Does not commit or roll back a transaction started with BeginTransaction;
            // EndTransaction has to come first.
            SQLCommand.Dispose();
            connectionState = 1;            
        }
        
        /// <summary>
        /// Only allowed during a write cycle: attaches a new connection transaction to the shared
        /// command, so the following WriteData calls run inside it.
        /// </summary>
        public void BeginTransaction()
        {
            if (connectionState == 0)
            {
                throw new Exception("Cannot begin transaction.\r\nConnection is not open");
            }
            if (connectionState != 3)
            {
                throw new Exception("Cannot begin transaction.\r\nWrite operation is not started.");
            }
            
            try
            {
                SQLCommand.Transaction = connection.BeginTransaction();
            }
            catch (OdbcException ex)
            {
                throw new Exception("Can't begin transaction\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
        }
         
        /// <summary>
        /// Commits or rolls back the attached transaction but stays in state 3, so EndWriteData is
        /// still needed. Every exception is wrapped, including the one raised when no transaction
        /// was attached.
        /// </summary>
        public void EndTransaction(bool commit)
        {
            if (connectionState == 0)
            {
                throw new Exception("Cannot end transaction.\r\nConnection is not open");
            }
            if (connectionState != 3)
            {
                throw new Exception("Cannot end transaction.\r\nWrite operation is not started.");
            }

            try
            {
                if (commit)
                {
                    SQLCommand.Transaction.Commit();
                }
                else
                {
                    SQLCommand.Transaction.Rollback();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Can't close transaction\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
        }
        
        /// <summary>
        /// Runs one statement without parameters, borrowing SQLCommand and state 3 for the call. On
        /// success or failure it disposes the command and restores state 1, so it needs an idle
        /// connection.
        /// </summary>
        public void ExecuteWriteSQLDirect(string DDLSQL)
        {
            if (connectionState == 0)
            {
                throw new Exception("(direct execute) Connection is not open");
            }
            if (connectionState != 1)
            {
                throw new Exception("(direct execute) Other " + (connectionState == 2 ? "read" : "write") + " operation in process");
            }
            if (DDLSQL == "")
            {
                throw new Exception("(direct execute) DDL SQL is empty");
            }
            
            try
            {
                SQLCommand = connection.CreateCommand();
            }
            catch (OdbcException ex)
            {
                throw new Exception("(direct execute) Can't create command object\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            SQLCommand.CommandText = DDLSQL;
            connectionState = 3;

            try
            {
                SQLCommand.ExecuteNonQuery();
            }
            catch (OdbcException ex)
            {
                SQLCommand.Dispose();
                connectionState = 1;
                throw new Exception("(direct execute) Can't execute SQL statement\r\n\r\nAdditional information:\r\n" + ex.Message);
            }
            
            SQLCommand.Dispose();
            connectionState = 1;
        }
    }
}
