/*
 * Copies the rows returned by a source query into a target through two CDBConnection objects,
 * logging each step through CNotifier. Callers configure it with SetSource, SetTarget,
 * SetTransactionMethod and SetLogOptions, then call RunTransfer directly or through
 * RunTransferInThread. RunTransfer goes through a fixed order: connect source, connect target, run
 * the pre scripts, count the rows, open the reader and writer, copy row by row, close both, run
 * the post scripts and disconnect. runState, currentRow and rowsCount are written by the running
 * transfer and read through the getters. BreakTransfer only sets a flag that the copy loop checks.
 */
using System;
using System.Threading;


namespace ODBC_Data_Transfer{
	//Data transfer operation class
	public class CDataTransfer {
		//Local attributes /////////////////////////////////////////////////////////////////
		//Source attributes
		private string sourceDNS="";
		private string sourceUser="";
		private string sourcePassword="";
		private string sourceDatabase="";
		/// <summary>
		/// Pre and post scripts run only when they are not blank after Trim. sourceSQL is run
		/// twice, once to count rows and once to open the reader.
		/// </summary>
		private string sourcePreSQL="";
		private string sourceSQL="";
		private string sourcePostSQL="";
		
		//Target attributes
		private string targetDNS="";
		private string targetUser="";
		private string targetPassword="";
		private string targetDatabase="";
		/// <summary>
		/// targetSQL opens the write operation, and each copied row's values are passed to
		/// WriteData.
		/// </summary>
		private string targetPreSQL="";
		private string targetSQL="";
		private string targetPostSQL="";
		
		//Opertion info
		private int currentRow;
		/// <summary>
		/// rowsCount comes from the count query. currentRow is the zero-based index of the row
		/// being copied. The success path resets both to 0, and a failed count resets rowsCount to
		/// 0. Other exits leave the last values in place.
		/// </summary>
		private int rowsCount;
		private bool breakTransferRequest;
		/// <summary>
		/// 0 means no transactions, 1 means one transaction per row, 2 means one per block of
		/// transferBlockSize rows, and 3 means one transaction for the whole copy.
		/// </summary>
		private int transactionMethod;
		/// <summary>
		/// Used only by method 2, where it sets how many rows are committed together.
		/// </summary>
		private int transferBlockSize=100;
		private Thread transferThread;
		
		//MODULES
		//notifier
		CNotifier notifier = new CNotifier();
		
		//Connection for source base
		CDBConnection sourceConnection = new CDBConnection();
		
		//Connection for target base
		CDBConnection targetConnection = new CDBConnection();
		
		/// <summary>
		/// Also serves as the running flag. Any text other than "not running" counts as running,
		/// including "stopping transfer operation".
		/// </summary>
		private string runState = "not running";
		/////////////////////////////////////////////////////////////////////////////////////
		
		//Create data transfer object
		public CDataTransfer() {
			
		}
		
		//Configure log methods
		public void SetLogOptions( bool allowLog, string logFileName ) {
			// Forwards both settings to the notifier, which writes every message of the run.
			notifier.EnableLogging( allowLog );
			notifier.SetLogFileName( logFileName );
		}
		
		//Check transfer state
		public bool IsTransferRun() {
			// Compares the state text exactly, so each exit path of RunTransfer must set "not
			// running" again.
			if( runState != "not running" ) { return true; }
			return false;
		}
		
		//Return run state text
		public string GetRunStateText() {
			return runState;
		}
		
		//Getting opertion info
		public int GetCurrentRowIndex() {
			return currentRow;
		}
		public int GetRowsCount() {
			return rowsCount;
		}
		
		//Configure source settings
		public void SetSource( string DNS, string user, string password, 
		                        string database, string preSQL, string SQL, string postSQL ) {
		                        	
			sourceDNS = DNS;
			sourceUser = user;
			sourcePassword = password;
			sourceDatabase = database;
			sourcePreSQL = preSQL;
			sourceSQL = SQL;
			sourcePostSQL = postSQL;
		}
		
		//Configure target destination
		public void SetTarget( string DNS, string user, string password, 
		                        string database, string preSQL, string SQL, string postSQL ) {
		                        	
			targetDNS = DNS;
			targetUser = user;
			targetPassword = password;
			targetDatabase = database;
			targetPreSQL = preSQL;
			targetSQL = SQL;
			targetPostSQL = postSQL;
		}
	
		//Set transaction method	
		public bool SetTransactionMethod( bool transactionState, int transactionMethod ) {
			// When enabled, a method outside 1..3 returns false and keeps the previous method. For
			// example, (true, 4) changes nothing. When disabled, the method is set to 0 whatever
			// number is passed, and the call returns true.
			if( transactionState == true ){
				if( transactionMethod >= 1 && transactionMethod <= 3 ) {
					this.transactionMethod = transactionMethod;
					return true;
				}else{
					return false;
				}
			}else{
				this.transactionMethod = 0;
			}
			return true;
		}		                   
		
		//Set transaction method	
		public bool SetTransactionMethod( bool transactionState, int transactionMethod, int transferBlockSize ) {
			// A block size of 0 or less returns false and changes nothing. A valid size is stored
			// before the method is checked, so (true, 5, 50) keeps 50 but still returns false.
			if( transferBlockSize > 0 ) {
				this.transferBlockSize = transferBlockSize;
				return SetTransactionMethod(transactionState, transactionMethod);
			}
			return false;
		}
		
		//Start transfer operation in separated thread
		public Thread RunTransferInThread() {
			// The returned thread lets the caller Join it, while progress is read through
			// GetRunStateText, GetCurrentRowIndex and GetRowsCount.
			transferThread = new Thread(new ThreadStart(RunTransfer));
			transferThread.Start();
			
			return transferThread;
		}
		
		//Do transfer operation
		public void RunTransfer() {
			// Each failure before the copy logs an ERROR, disconnects the connections opened so
			// far, resets runState and returns.
			runState = "connecting to databases";
			
			notifier.WriteMessage("Run transfer operation", "NOTICE");
			notifier.WriteMessage("Connecting to source databse using DNS \"" + sourceDNS + "\"", "NOTICE");
			
			//Connect to source database
			try{
				// Only the source is open at this point, so a failure here has nothing to
				// disconnect.
				sourceConnection.Connect( sourceDNS, sourceUser, sourcePassword, sourceDatabase );
			}catch(Exception e){
				notifier.WriteMessage("Can't connect to source database. Transfer operation aborted." 
				                       + "\r\n" + e.Message, "ERROR");
				runState = "not running";
				return;
			}
			
			notifier.WriteMessage("Connecting to target databse using DNS \"" + targetDNS + "\"", "NOTICE");
			
			//Connect to target database
			try{
				targetConnection.Connect( targetDNS, targetUser, targetPassword, targetDatabase );
			}catch(Exception e){
				notifier.WriteMessage("Can't connect to target database. Transfer operation aborted." 
				                       + "\r\n" + e.Message, "ERROR");
				sourceConnection.Disconnect();
				runState = "not running";
				return;
			}
			
			//Execute source pre SQL script
			if(sourcePreSQL.Trim()!=""){
				notifier.WriteMessage("Begin execute source pre SQL script", "NOTICE");
				
				runState = "executing source pre SQL script";
				try{
					sourceConnection.ExecuteWriteSQLDirect(sourcePreSQL);
				}catch(Exception e){
					notifier.WriteMessage("Can't execute source pre SQL script. Transfer operation aborted." 
				                       + "\r\n" + e.Message, "ERROR");
				    sourceConnection.Disconnect();
				    targetConnection.Disconnect();
				    
				    runState = "not running";
				    
				    return;
				}
				
				notifier.WriteMessage("End execute source pre SQL script", "NOTICE");
			}
			
			//Execute target pre SQL script
			if(targetPreSQL.Trim()!=""){
				notifier.WriteMessage("Begin execute target pre SQL script", "NOTICE");
				
				runState = "executing target pre SQL script";
				try{
					targetConnection.ExecuteWriteSQLDirect(targetPreSQL);
				}catch(Exception e){
					notifier.WriteMessage("Can't execute target pre SQL script. Transfer operation aborted." 
				                       + "\r\n" + e.Message, "ERROR");
				    sourceConnection.Disconnect();
				    targetConnection.Disconnect();
				    
				    runState = "not running";
				    
				    return;
				}
				
				notifier.WriteMessage("End execute target pre SQL script", "NOTICE");
			}
			
			//Calculate source rows count
			runState = "counting source rows";
			
			notifier.WriteMessage("Begin counting rows in source", "NOTICE");
			try{
				// The count is only for progress reporting. The copy loop ends when ReadData
				// returns false, not when it reaches this number.
				rowsCount = sourceConnection.GetSelectSQLResultCount(sourceSQL);
			}catch(Exception e){
				notifier.WriteMessage("Can't calculate rows count from source database. Transfer operation aborted.\r\n" 
				                       + e.Message, "ERROR");
				sourceConnection.Disconnect();
				targetConnection.Disconnect();
				rowsCount = 0;
				
				runState = "not running";
				
				return;
			}
			notifier.WriteMessage("Rows count " + rowsCount, "NOTICE");
			
			//BEGIN TRANSFER ///////////////////////////////////////////////////////////////////
			runState = "executing transfer operation";
			
			notifier.WriteMessage("Begin transfer operation", "NOTICE");
			//Start reading process
			try{
				// The reader is opened after the count query has finished on the same source
				// connection.
				sourceConnection.BeginReadData(sourceSQL);
			}catch(Exception e){
				notifier.WriteMessage("Can't open read operation from source database. Transfer operation aborted.\r\n" 
				                       + e.Message, "ERROR");
		
				sourceConnection.Disconnect();
				targetConnection.Disconnect();
				
				runState = "not running";
				
				return;
			}
			
			//Start writing process
			try{
				targetConnection.BeginWriteData(targetSQL);
			}catch(Exception e){
				notifier.WriteMessage("Can't start write operation into target database. Transfer operation aborted.\r\n"
				                       + e.Message, "ERROR");
				sourceConnection.Disconnect();
				targetConnection.Disconnect();
				
				runState = "not running";
				
				return;
			}
			
			//Begin transaction (all)
			if(transactionMethod==3){
				try{
					targetConnection.BeginTransaction();
				}catch(Exception e){
					notifier.WriteMessage("Can't start transaction. Transfer operation continue.\r\n" + e.Message,
					                       "WARNING");
				}
			}
			
			//Copy all
			bool transferError = false;
			// Counts rows inside the current method 2 block, from 1 to transferBlockSize. A value
			// of 1 means the next row starts a new transaction.
			int currentBlock = 1;
			// The field count is read once from the open reader. cellsArray is reused and
			// overwritten for every row.
			int fieldsCount = sourceConnection.GetData().FieldCount;
			object[] cellsArray = new object[fieldsCount];
			int rowIndex = 0;
			try{
				while(sourceConnection.ReadData()){
					//Breaking transfer operation on request
					if(breakTransferRequest){
						runState = "stopping transfer operation";
					
						notifier.WriteMessage("Transfer operation stopped by user request at row " + currentRow, "WARNING");
						breakTransferRequest = false;
						transferError = true;
						break;
					}

					//Begin new block
					if(transactionMethod==2 && currentBlock==1){
						try{
							targetConnection.BeginTransaction();
						}catch(Exception e){
							notifier.WriteMessage("Can't start transaction. Transfer operation continue.\r\n" + e.Message,
					                       "WARNING");
						}
					}
				
					//Begin new transaction (foreach)
					if(transactionMethod==1){
						try{
							targetConnection.BeginTransaction();
						}catch(Exception e){
							notifier.WriteMessage("Can't start transaction. Transfer operation continue.\r\n" + e.Message,
					                       "WARNING");
						}
					}
				
					//Getting current row values
					currentRow = rowIndex;
					for(int a=0; a<fieldsCount; a++){
						cellsArray[a] = sourceConnection.GetData().GetValue(a);
					}
				
					//Write data
					try{
						// For methods 1 and 2, a failed write rolls back the open transaction and
						// resets currentBlock to 1, so the partial block check after the loop does
						// nothing. For method 3, the rollback happens after the loop.
						targetConnection.WriteData(cellsArray);
					}catch(Exception e){
						notifier.WriteMessage("Can't write data into target database at row " + currentRow
						                      + " . Transfer operation aborted.\r\n" + e.Message,
					                       "WARNING");
				                       
						if(transactionMethod==1 || transactionMethod==2){
							try{
								targetConnection.EndTransaction(false);
							}catch(Exception e2){
								notifier.WriteMessage("Can't close transaction.\r\n" + e2.Message,
					                       "WARNING");
							}
							currentBlock = 1;
						}

						transferError = true;
						break;
					}
				
					//End block (submit)
					if(transactionMethod==2){
						// With a block size of 100 and 250 rows, rows 100 and 200 commit and reset
						// the counter. The last 50 rows leave currentBlock at 51, and they are
						// handled after the loop.
						if(currentBlock==transferBlockSize){
							try{
								targetConnection.EndTransaction(true);
							}catch(Exception e){
								notifier.WriteMessage("Can't close transaction.\r\n" + e.Message,
					                       "WARNING");
							}

							//Create new block
							currentBlock = 1;
						}else{
							currentBlock++;
						}
					}
				
					//End transaction (submit)
					if(transactionMethod==1){
						try{
							targetConnection.EndTransaction(true);
						}catch(Exception e){
							notifier.WriteMessage("Can't close transaction.\r\n" + e.Message,
				                       "WARNING");
						}
					}

					rowIndex++;
				}
			}catch(Exception e){
				// Reading a row or a value failed, e.g. a value .NET cannot hold or a dropped connection;
				// the run ends below as after a failed write.
				notifier.WriteMessage("Can't read data from source database at row " + rowIndex
				                      + " . Transfer operation aborted.\r\n" + e.Message, "ERROR");
				transferError = true;
			}
			
			//End block (submit)
			if(transactionMethod==2 && currentBlock!=1){
				try{
						targetConnection.EndTransaction( !transferError );
				}catch(Exception e){
					notifier.WriteMessage("Can't close transaction.\r\n" + e.Message,
				           "WARNING");
				}
			}
			
			//End transaction (submit/rollback) if error occurred
			if(transactionMethod==3){
				// The whole copy is committed only if no row failed and no break was requested.
				// Otherwise every written row is rolled back.
				try{
						targetConnection.EndTransaction( !transferError );
				}catch(Exception e){
					notifier.WriteMessage("Can't close transaction.\r\n" + e.Message,
				           "WARNING");
				}
			}
			
			//Close read and write data operations
			targetConnection.EndWriteData();
			sourceConnection.EndReadData();
			
			// A failed row or a user break ends the run here: no post SQL runs and the run is not
			// reported as successful.
			if(transferError){
				sourceConnection.Disconnect();
				targetConnection.Disconnect();
				
				runState = "not running";
				
				return;
			}
			
			///////////////////////////////////////////////////////////////////// END TRANSFER
			
			//Execute source post SQL script
			if(sourcePostSQL.Trim()!=""){
				notifier.WriteMessage("Begin execute source post SQL script", "NOTICE");
				
				runState = "executing source post SQL script";
				try{
					sourceConnection.ExecuteWriteSQLDirect(sourcePostSQL);
				}catch(Exception e){
					notifier.WriteMessage("Can't execute source post SQL script. Transfer operation aborted." 
				                       + "\r\n" + e.Message, "ERROR");
				    sourceConnection.Disconnect();
				    targetConnection.Disconnect();
				    
				    runState = "not running";
				    
				    return;
				}
				
				notifier.WriteMessage("End execute source post SQL script", "NOTICE");
			}
			
			//Execute target post SQL script
			if(targetPostSQL.Trim()!=""){
				notifier.WriteMessage("Begin execute target post SQL script", "NOTICE");
				
				runState = "executing target post SQL script";
				try{
					targetConnection.ExecuteWriteSQLDirect(targetPostSQL);
				}catch(Exception e){
					notifier.WriteMessage("Can't execute target post SQL script. Transfer operation aborted." 
				                       + "\r\n" + e.Message, "ERROR");
				    sourceConnection.Disconnect();
				    targetConnection.Disconnect();
				    
				    runState = "not running";
				    
				    return;
				}
				
				notifier.WriteMessage("End execute source target SQL script", "NOTICE");
			}
			
			//Closing connections
			sourceConnection.Disconnect();
			targetConnection.Disconnect();
			
			// The counters are reset only when the whole run succeeds.
			currentRow = 0;
			rowsCount = 0;
			
			runState = "not running";
			notifier.WriteMessage("Transfer operation successfuly ended", "NOTICE");
		}
		
		//Brekaing transfer operation
		public void BreakTransfer() {
			// Takes effect at the next row the copy loop reads. If it is set before a run, or
			// during a run with no rows, the flag stays set and stops the next copy at its first
			// row.
			breakTransferRequest = true;
		}
	}
}
