// Stand-in host for running the program under Mono: Mono's System.Data lacks the embedded
// resource System.Data.Odbc.OdbcMetaData.xml, so every OdbcConnection.GetSchema call fails.
// This host carries its own copy of that resource, hands it over when Mono asks for it, and then
// runs ODBC_Data_Transfer.exe from its own folder with the same arguments.
using System;
using System.IO;
using System.Reflection;

namespace ODBC_Data_Transfer.Stubs
{
    public static class OdbcHost
    {
        public const string MetaDataResourceName = "System.Data.Odbc.OdbcMetaData.xml";

        // Mono raises ResourceResolve for a manifest resource that an assembly does not hold.
        public static void RegisterMetaData()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                e.Name == MetaDataResourceName ? typeof(OdbcHost).Assembly : null;
        }

        [STAThread]
        static int Main(string[] args)
        {
            RegisterMetaData();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ODBC_Data_Transfer.exe");
            return AppDomain.CurrentDomain.ExecuteAssembly(exe, args);
        }
    }
}
