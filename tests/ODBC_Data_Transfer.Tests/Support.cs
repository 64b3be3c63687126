using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ODBC_Data_Transfer.Stubs;
using Xunit;

// Forms built in parallel crash Mono's Windows Forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ODBC_Data_Transfer.Tests
{
    /// <summary>
    /// Base of every test class: the ODBC metadata handler that the program's host registers, the
    /// DSNs of stubs/odbc.ini on the databases that scripts/start-databases.sh starts, and ways to
    /// drive the program's windows as a user does.
    /// </summary>
    public abstract class ProgramTests : IDisposable
    {
        public const string SourceDsn = "pgsource";
        public const string TargetDsn = "mariatarget";
        public const string Login = "odt";
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "odt-test-" + Guid.NewGuid().ToString("N"));
        private readonly List<Form> forms = new List<Form>();

        static ProgramTests()
        {
            OdbcHost.RegisterMetaData();
        }

        protected ProgramTests()
        {
            Directory.CreateDirectory(dir);
            Exec(TargetDsn, "DELETE FROM orders");
            Exec(TargetDsn, "DELETE FROM customers");
        }

        public virtual void Dispose()
        {
            foreach (Form form in forms)
            {
                form.Dispose();
            }
            Directory.Delete(dir, true);
        }

        private static OdbcConnection Open(string dsn)
        {
            OdbcConnection connection = new OdbcConnection("DSN=" + dsn + ";UID=" + Login + ";PWD=" + Login);
            connection.Open();
            return connection;
        }

        public static void Exec(string dsn, string sql)
        {
            using (OdbcConnection connection = Open(dsn))
            {
                new OdbcCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public static List<object[]> Rows(string dsn, string sql)
        {
            List<object[]> rows = new List<object[]>();
            using (OdbcConnection connection = Open(dsn))
            {
                OdbcDataReader reader = new OdbcCommand(sql, connection).ExecuteReader();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        public static T Field<T>(object owner, string name)
        {
            FieldInfo field = null;
            for (Type type = owner.GetType(); field == null; type = type.BaseType)
            {
                field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            }
            return (T) field.GetValue(owner);
        }

        /// <summary>The main window as Program creates it, shown, so its Load has run.</summary>
        protected MainWindow OpenMainWindow()
        {
            MainWindow window = new MainWindow();
            forms.Add(window);
            window.Show();
            return window;
        }

        /// <summary>Types the connection fields of one side ("source" or "target") and connects it.</summary>
        protected List<string> Connect(MainWindow window, string side, string dsn, string password = Login)
        {
            Field<ComboBox>(window, side + "DNSItem").Text = dsn;
            Field<TextBox>(window, side + "DNSUserName").Text = Login;
            Field<TextBox>(window, side + "DNSPassword").Text = password;
            return Click(Field<Button>(window, side + "LoadDatabaseTree"));
        }

        protected List<string> Click(Button button)
        {
            return Modal(button.PerformClick);
        }

        /// <summary>
        /// Runs act; each message box that it opens is closed and its text returned, and every other
        /// modal form is handed to onDialog at each timer tick while it is open (closed if there is
        /// none).
        /// </summary>
        public static List<string> Modal(Action act, Action<Form> onDialog = null)
        {
            List<string> boxes = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        boxes.Add((string) text.GetValue(form));
                        form.Close();
                    }
                    else if (onDialog != null)
                    {
                        onDialog(form);
                    }
                    else
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return boxes;
        }

        /// <summary>Starts the program the README's way (through the host) and waits for it to end.</summary>
        protected string Start(int timeoutSeconds, params string[] args)
        {
            string host = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OdbcHost.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + host + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")));
            info.WorkingDirectory = dir;
            info.UseShellExecute = false;
            using (Process process = Process.Start(info))
            {
                if (process.WaitForExit(timeoutSeconds * 1000))
                {
                    return "exited";
                }
                process.Kill();
                return "still running";
            }
        }
    }
}
