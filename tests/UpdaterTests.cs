/*
 * Runs the built LorledexEagleAutoUpdater.exe under mono in a fresh temp folder for each test,
 * with a local folder, or in one test a small HttpListener, as the update server. The server side
 * holds UpdateFiles.xml at version 2.0 listing sub/a.txt, whose content is "new". Each test writes
 * the app's own UpdateFiles.xml, runs the program, and checks whether the file arrived and the
 * app's manifest took the new version and a LastUpdateTime. Dispose deletes the whole temp tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Lorledex.Eagle.AutoUpdater;
using Xunit;

namespace Lorledex.Tests
{
    // The updater works in Application.StartupPath, which under the test host is the SDK's folder,
    // so each test runs the built program in a temp folder, with a folder as the update server.
    public class UpdaterTests : IDisposable
    {
        readonly string _root = Path.Combine(Path.GetTempPath(), "updtest" + Guid.NewGuid().ToString("N"));
        readonly string _app, _server;

        public UpdaterTests()
        {
            _app = Directory.CreateDirectory(Path.Combine(_root, "app")).FullName;
            // Creating server/sub also creates server, whose path is kept, and gives sub/a.txt its
            // folder.
            _server = Directory.CreateDirectory(Path.Combine(_root, "server", "sub")).Parent.FullName;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LorledexEagleAutoUpdater.exe"), Path.Combine(_app, "LorledexEagleAutoUpdater.exe"));
            WriteXml(_server, "2.0", _server, "");
            File.WriteAllText(Path.Combine(_server, "sub", "a.txt"), "new");
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        static void WriteXml(string dir, string version, string url, string otherUrl)
        {
            // The manifest has a Url, one OtherUrls entry, a Version and a single file, sub/a.txt;
            // a Url may be a plain folder path.
            File.WriteAllText(Path.Combine(dir, "UpdateFiles.xml"), "<UpdateFiles><Url>" + url + "</Url><OtherUrls><Url>" + otherUrl
                + "</Url></OtherUrls><Version>" + version + "</Version><Files><File Name=\"sub/a.txt\" /></Files></UpdateFiles>");
        }

        // runs the program; kills it if it has not ended within the time given
        bool Run(int milliseconds)
        {
            // The path is quoted so a temp path with spaces stays one argument.
            using (Process updater = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(_app, "LorledexEagleAutoUpdater.exe") + "\"") { UseShellExecute = false }))
            {
                // Returns true only when the program ended within the time given.
                if (updater.WaitForExit(milliseconds))
                {
                    return true;
                }
                updater.Kill();
                return false;
            }
        }

        void AssertUpdated()
        {
            // Allows 30 seconds, then checks the file's content, the app manifest's version, and a
            // LastUpdateTime starting with four digits and a dash.
            Assert.True(Run(30000));
            Assert.Equal("new", File.ReadAllText(Path.Combine(_app, "sub", "a.txt")));
            Assert.Equal("2.0", new XmlFiles(Path.Combine(_app, "UpdateFiles.xml")).Version);
            Assert.Matches("<LastUpdateTime>\\d{4}-", File.ReadAllText(Path.Combine(_app, "UpdateFiles.xml")));
        }

        [Fact]
        public void Update_IsDownloadedAndApplied()
        {
            WriteXml(_app, "1.0", _server, "");
            AssertUpdated();
        }

        [Fact]
        public void FirstUrlFails_OtherUrlsAreTried()
        {
            // The first Url points at port 1 on the loopback, which the test expects to fail, so
            // the update must come from the server folder in OtherUrls.
            WriteXml(_app, "1.0", "http://127.0.0.1:1/", _server);
            AssertUpdated();
        }

        [Fact]
        public void UpToDate_NeedsNoUpdate()
        {
            WriteXml(_app, "2.0", _server, "");
            // the program now waits on its "no update needed" message
            Assert.False(Run(5000));
            // Nothing was fetched: no downloads folder and no sub/a.txt.
            Assert.False(Directory.Exists(Path.Combine(_app, "downloads")));
            Assert.False(File.Exists(Path.Combine(_app, "sub", "a.txt")));
        }

        [Fact]
        public void PartDownloaded_ServerIgnoringTheRange_FileIsWholeOnce()
        {
            using (HttpListener server = new HttpListener())
            {
                // The listener serves exactly two requests on a fixed port and then stops
                // answering.
                server.Prefixes.Add("http://127.0.0.1:18766/");
                server.Start();
                new Thread(delegate()
                {
                    for (int i = 0; i < 2; i++) // UpdateFiles.xml, then sub/a.txt: whole, whatever the Range
                    {
                        HttpListenerContext context = server.GetContext();
                        // The request path is mapped to a file in the server folder and sent
                        // whole.
                        byte[] body = File.ReadAllBytes(Path.Combine(_server, context.Request.Url.AbsolutePath.TrimStart('/')));
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                WriteXml(_server, "2.0", "http://127.0.0.1:18766/", "");
                WriteXml(_app, "1.0", "http://127.0.0.1:18766/", "");
                // an earlier run of this version left "ne" of "new"
                Directory.CreateDirectory(Path.Combine(_app, "downloads", "sub"));
                File.Copy(Path.Combine(_server, "UpdateFiles.xml"), Path.Combine(_app, "downloads", "UpdateFiles.xml"));
                // AssertUpdated reading exactly "new" shows the whole body replaced the partial
                // "ne" rather than being appended to it, which would give "nenew".
                File.WriteAllText(Path.Combine(_app, "downloads", "sub", "a.txt.___"), "ne");
                AssertUpdated();
            }
        }

        [Fact]
        public void SystemLog_EntryGoesUnderTheLoggersSource()
        {
            string logFolder = Path.Combine(_root, "eventlog");
            // Set in this process before Logger runs, so its entry goes to files under the folder;
            // cleared afterwards so later tests log as usual.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + logFolder);
            try
            {
                Assert.True(Logger.ErrorRoutine(true, new Exception("disk full")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
            // the message is no source's name, nor "ErrorSample" a log's
            Assert.Equal(new[] { Path.Combine(logFolder, "Application") }, Directory.GetDirectories(logFolder));
            // Application is the only log folder, and its 1.log holds source ErrorSample followed
            // by the message.
            Assert.Matches("(?s)Source: ErrorSample.*disk full", File.ReadAllText(Path.Combine(logFolder, "Application", "1.log")));
        }
    }
}
