/*
 * Runs Mono's installutil on DbInstaller.dll as a child process from the folder the DbInstaller
 * assembly was loaded from. It checks that installutil still exits with code 0 when the database
 * cannot be attached, and that some file under a fresh temp log folder holds an entry from source
 * DbInstaller.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Lorledex.Tests
{
    public class DbInstallerTests
    {
        /// <summary>
        /// Mono's installutil is the host that runs the installer's OnAfterInstall (Mono's Installer.Install does not).
        /// </summary>
        [Fact]
        public void InstallGoesOnWhenTheDatabaseCannotBeAttachedAndLogsTheError()
        {
            string logFolder = Path.Combine(Path.GetTempPath(), "dbinstaller-log-" + Guid.NewGuid().ToString("N"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe DbInstaller.dll");
            start.WorkingDirectory = Path.GetDirectoryName(typeof(DbInstaller.DbInstaller).Assembly.Location);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            // With "local:" and a folder, Mono's EventLog writes its entries as files under that
            // folder, so the test can read them back with no system log.
            start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + logFolder;
            using (Process installutil = Process.Start(start))
            {
                // Reading the redirected output to its end before waiting keeps a full output pipe
                // from stalling the child.
                installutil.StandardOutput.ReadToEnd();
                installutil.WaitForExit();
                Assert.Equal(0, installutil.ExitCode);
            }

            Assert.Contains(Directory.GetFiles(logFolder, "*", SearchOption.AllDirectories), f => File.ReadAllText(f).Contains("Source: DbInstaller"));
        }
    }
}
