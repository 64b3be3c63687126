/*
 * Loads an XML file and answers lookups by element name, returning the text of the first element
 * with that name anywhere in the document, or "" or "default" when none exists.
 */
using System;
using System.Xml;

namespace ODBC_Data_Transfer
{
    public class CXmlConfig
    {
        private XmlDocument xmlConfig;
        private bool cfgLoaded;

        public CXmlConfig()
        {
           
        }
        
        public void Load(string filename)
        {
            xmlConfig = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            xmlConfig.XmlResolver = null;
            try
            {
                xmlConfig.Load(filename);
            }
            catch (Exception ex)
            {
                throw new Exception("Can't parse XML file. Reason: \"" + ex.Message + "\"");
            }
            
            // Set only after a successful parse; before that, lookups report no parameter.
            cfgLoaded = true;
        }
        
        public bool ParamExists(string paramName)
        {
            if (cfgLoaded)
            {
                if (xmlConfig.GetElementsByTagName(paramName).Count != 0)
                {
                    return true;
                }
                return false;
            }
            
            return false;
        }
        
        public string GetParamValue(string paramName)
        {
            return (ParamExists(paramName) == true ? xmlConfig.GetElementsByTagName(paramName)[0].InnerText : "");
        }
        
        public string GetParamParsedValue(string paramName)
        {
            string result = GetParamValue(paramName);
            // Empty text and a missing element both become "default".
            return (result != "" ? result : "default");
        }
    }

}
