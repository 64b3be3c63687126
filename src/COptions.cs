/*
 * Holds the program's settings as public fields with built-in defaults, copies them all from
 * another instance, and overrides them from an XML file. LoadFromXml asks CXmlConfig for each
 * parameter and keeps the current value when the element is missing, empty or literally "default".
 * Typed values are converted, and conversion failures are rethrown with the parameter name. Fields
 * are updated one by one, so an error part way through leaves earlier ones already changed.
 */
using System;
using System.Windows.Forms;

namespace ODBC_Data_Transfer
{
    public class COptions
    {
        
        /// <summary>
        /// A relative registry path; GetDSNNames opens such a path under HKEY_LOCAL_MACHINE.
        /// </summary>
        public string ODBCListRegistryKey = @"SOFTWARE\ODBC\ODBC.INI\ODBC DATA SOURCES";
        public bool allowLogFile = true;
        public string logFileName = "transfer.log";
        public string sourceOpenBracket = "[";
        public string sourceCloseBracket = "]";
        public string targetOpenBracket = "[";
        public string targetCloseBracket = "]";
        public bool allowUseTransaction = true;
        public int transactionMethod = 2;
        public int transferBlockSize = 100;

        public COptions()
        {

        }

        /// <summary>
        /// Copies all ten fields one by one from options; a null argument throws before any field
        /// changes.
        /// </summary>
        public void SetOptions(COptions options)
        {
            ODBCListRegistryKey = options.ODBCListRegistryKey;
            allowLogFile = options.allowLogFile;
            logFileName = options.logFileName;
            sourceOpenBracket = options.sourceOpenBracket;
            sourceCloseBracket = options.sourceCloseBracket;
            targetOpenBracket = options.targetOpenBracket;
            targetCloseBracket = options.targetCloseBracket;
            allowUseTransaction = options.allowUseTransaction;
            transactionMethod = options.transactionMethod;
            transferBlockSize = options.transferBlockSize;
        }
        
        public void LoadFromXml(string xmlFileName)
        {
            CXmlConfig config = new CXmlConfig();

            // A load failure of any kind is replaced by a message naming the file, dropping the
            // parser's reason.
            try
            {
                config.Load(xmlFileName);
            }
            catch (Exception)
            {
                throw new Exception("Can't load xml file \"" + xmlFileName + "\"");
            }
            
            // GetParamParsedValue maps a missing or empty element to "default", so an element
            // whose text is the word default also keeps the built-in value; the raw value is then
            // read again with GetParamValue.
            if (config.GetParamParsedValue("ODBCListRegistryKey") != "default")
            {
                ODBCListRegistryKey = config.GetParamValue("ODBCListRegistryKey");
            }
            try
            {
                if (config.GetParamParsedValue("useLogFile") != "default")
                {
                    // Convert.ToBoolean accepts "true" or "false" in any case, with surrounding
                    // spaces allowed; any other text throws FormatException, reported here with
                    // the parameter name.
                    allowLogFile = Convert.ToBoolean(config.GetParamValue("useLogFile"));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Can't load parameter 'useLogFile'. " + ex.Message);
            }
            
            if (config.GetParamParsedValue("logFileName") != "default")
            {
                logFileName = config.GetParamValue("logFileName");
            }
            
            try
            {
                if (config.GetParamParsedValue("useTransactions") != "default")
                {
                    allowUseTransaction = Convert.ToBoolean(config.GetParamValue("useTransactions"));
                }
            }
            catch (Exception ex)
            {
                 throw new Exception("Can't load parameter 'useTransactions'. " + ex.Message);
            }
            
            try
            {
                // The bracket strings take the element text as it is, so a bracket may be several
                // characters or a single one.
                if (config.GetParamParsedValue("sourceOpenBracket") != "default")
                {
                    sourceOpenBracket = config.GetParamValue("sourceOpenBracket");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Can't load parameter 'sourceOpenBracket'. " + ex.Message);
            }
            
            try
            {
                if (config.GetParamParsedValue("sourceCloseBracket") != "default")
                {
                    sourceCloseBracket = config.GetParamValue("sourceCloseBracket");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Can't load parameter 'sourceCloseBracket'. " + ex.Message);
            }
            
            try
            {
                if (config.GetParamParsedValue("targetOpenBracket") != "default")
                {
                    targetOpenBracket = config.GetParamValue("targetOpenBracket");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Can't load parameter 'targetOpenBracket'. " + ex.Message);
            }

            try
            {
                if (config.GetParamParsedValue("targetCloseBracket") != "default")
                {
                    targetCloseBracket = config.GetParamValue("targetCloseBracket");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Can't load parameter 'targetCloseBracket'. " + ex.Message);
            }
            
            try
            {
                if (config.GetParamParsedValue("transactionMethod") != "default")
                {
                    // Integer settings go through Convert.ToInt32: non-numeric text throws
                    // FormatException and values outside the int range throw OverflowException,
                    // both reported with the parameter name.
                    transactionMethod = Convert.ToInt32(config.GetParamValue("transactionMethod"));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Can't load parameter 'transactionMethod'. " + ex.Message);
            }
            
            try
            {
                // The XML element is named transactionBlockSize but fills transferBlockSize.
                if (config.GetParamParsedValue("transactionBlockSize") != "default")
                {
                    transferBlockSize = Convert.ToInt32(config.GetParamValue("transactionBlockSize"));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Can't load parameter 'transactionBlockSize'. " + ex.Message);
            }
        }
    }

}
