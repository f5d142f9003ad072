/*
 * Attaches a database's data and log files to a local SQL Server instance once a setup run has
 * finished its base install. The install framework picks up the installer class through its
 * RunInstaller attribute, and OnAfterInstall calls AttachDatabase. AttachDatabase starts the
 * database service if needed, builds file paths from the "targetdir" install parameter and runs
 * sp_attach_db against master. Any failure is written to the event log and returned as false
 * instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;

namespace DbInstaller
{
    [RunInstaller(true)]
    public class DbInstaller : Installer
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private bool AttachDatabase()
        {
            try
            {
                using ServiceController svcDB = new ServiceController("MSSQL$MSDE");
                // The connection below needs a running server; WaitForStatus throws if 60 seconds
                // pass, which lands in the outer catch.
                if (svcDB.Status != ServiceControllerStatus.Running)
                {
                    svcDB.Start();
                    svcDB.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(60));
                }

                string connectionStr = string.Format("data source={0};Database=master;integrated security=sspi;", @"(local)\MSDE");
                string targetdir = "targetdir";
                // With no install context or no targetdir parameter, AppPath is empty and the
                // files resolve relative to the current directory, e.g. "Data\DbMaid_Data.MDF".
                string AppPath = (null != this.Context && this.Context.Parameters.ContainsKey(targetdir)) ?
                    this.Context.Parameters[targetdir] : string.Empty;

                string dataFile = Path.Combine(AppPath, @"Data\DbMaid_Data.MDF");
                string logFile = Path.Combine(AppPath, @"Data\DbMaid_Log.LDF");
                SqlConnection myConnection = new SqlConnection(connectionStr);
                try
                {
                    string Sqlstr =
                        "EXEC sp_attach_db @dbname = N'DbMaid',  @filename1 = @dataFile, @filename2 = @logFile";

                    SqlCommand myCommand = new SqlCommand(Sqlstr, myConnection);
                    // The paths are passed as command parameters rather than joined into the SQL
                    // text.
                    myCommand.Parameters.AddWithValue("@dataFile", dataFile);
                    myCommand.Parameters.AddWithValue("@logFile", logFile);
                    myConnection.Open();
                    myCommand.ExecuteNonQuery();

                    return true;
                }
                finally
                {
                    // Runs on success and on exception, before the outer catch logs the error.
                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("DbInstaller", "附加数据库出现错误，" + ex.Message,
                                            EventLogEntryType.Error);
                return false;
            }

        }
        public DbInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 覆盖安装成功之后的方法
        /// </summary>
        /// <param name="savedState"></param>
        protected override void OnAfterInstall(System.Collections.IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
            try
            {
                // The returned flag is ignored, so a failed attach leaves the installation
                // successful, with only the event log entry.
                AttachDatabase();
            }
            catch
            {
                throw;
            }
        }

        public static void test()
        {
            // Created without an install context, so AppPath is empty here.
            DbInstaller installer = new DbInstaller();
            installer.AttachDatabase();
        }
    }
}
