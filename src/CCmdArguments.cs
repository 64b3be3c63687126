using System;

namespace ODBC_Data_Transfer{
	/// <summary>
	/// Wraps the process command line; element 0 is the program path, so name lookups skip it. A
	/// switch's value is the argument right after it, and a missing one comes back as an empty
	/// string, never null.
	/// </summary>
	public class CCmdArguments {
		private string[] args;
		
		//Create command args manager
		public CCmdArguments(){
			args = Environment.GetCommandLineArgs();
		}

		//Check for arg exists
		public bool ArgExists( string argName ) {
			for(int a = 1; a<args.Length; a++) {
				if (args[a]==argName) { 
					return true;
				}
			}

			return false;			
		}

		//Get argument by number
		public string GetArgument( int argNo ) {
			// Out-of-range numbers, negative included, give an empty string instead of throwing.
			if (argNo>=args.Length || argNo<0) { return ""; }
			return args[argNo];
		}

		//Get argument value
		public string GetArgument( string argName ) {
			for(int a = 1; a<args.Length; a++) {
				if (args[a]==argName) { 
					// A switch given last has no value after it, so this returns an empty string.
					return GetArgument(a+1);
				}
			}
			return "";
		}
	}
}
