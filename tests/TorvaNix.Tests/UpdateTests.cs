/*
 * Exercises the update dialog and update check against a local HttpListener on a free loopback
 * port. The constructor points the static update URLs at that server and Dispose restores them,
 * and the listener thread records each requested path in asked. Lay sets the version XML the
 * server returns. Check shows the dialog and pumps messages until its background worker completes,
 * collecting message box texts. The last test replays a program start through Program.Main to see
 * the revocation honoured.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TorvaNix.Tests
{
    /// <summary>The update check against an update server on 127.0.0.1 that the test starts, serving the XML the test writes.</summary>
    public class UpdateTests : IDisposable
    {
        private readonly HttpListener server = new HttpListener();
        private readonly string url = SoftUpdate.UpdateUrl;
        private readonly string file = UpdateVer.UpdateFile;
        private const string FilePath = "/FileMC/uploadFile/update/setup-pgetpptv9.1.0.454.txt";
        private string xml;
        private readonly List<string> asked = new List<string>();

        public UpdateTests()
        {
            // Binding to port 0 lets the system pick a free port; it is released right away so
            // HttpListener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // GetContext blocks, so serving runs on a background thread that does not keep the
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
            SoftUpdate.UpdateUrl = "http://127.0.0.1:" + port + "/Do.VersonNumber.xml";
            UpdateVer.UpdateFile = "http://127.0.0.1:" + port + FilePath;
        }

        public void Dispose()
        {
            SoftUpdate.UpdateUrl = url;
            UpdateVer.UpdateFile = file;
            server.Close();
        }

        private void Serve()
        {
            // Closing the listener in Dispose makes GetContext throw; the exception is swallowed
            // so the thread simply exits.
            try
            {
                while (true)
                {
                    HttpListenerContext context = server.GetContext();
                    lock (asked) asked.Add(context.Request.Url.AbsolutePath);
                    // The version path gets the current xml and every other path a fixed body;
                    // only the version and download paths get status 200, the rest 404.
                    byte[] body = System.Text.Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/Do.VersonNumber.xml" ? xml : "the newer version");
                    context.Response.StatusCode = context.Request.Url.AbsolutePath == "/Do.VersonNumber.xml" || context.Request.Url.AbsolutePath == FilePath ? 200 : 404;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }
            catch (Exception) { }
        }

        private void Lay(string version, string invalid)
        {
            // invalid goes verbatim into the Invalid element; the revocation test puts a
            // comma-separated list there.
            xml = "<?xml version=\"1.0\"?><Update><Version>" + version + "</Version><Invalid>" + invalid + "</Invalid></Update>";
        }

        /// <summary>Shows the dialog and waits (closing its message boxes) until its check has ended; returns the boxes' texts.</summary>
        private static List<string> Check(UpdateVer dialog, Action then)
        {
            BackgroundWorker worker = (BackgroundWorker)typeof(UpdateVer).GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            bool done = false;
            worker.RunWorkerCompleted += delegate { done = true; };
            return UI.Run(() =>
            {
                dialog.Show();
                Stopwatch watch = Stopwatch.StartNew();
                // Keeps the UI thread pumping so the worker's completion event and the box-closing
                // timer in UI.Run can run; after 20 seconds the assertion fails.
                while (!done && watch.Elapsed.TotalSeconds < 20) { Application.DoEvents(); Thread.Sleep(10); }
                Assert.True(done);
                then();
            });
        }

        private static void Click(Form dialog, string text)
        {
            dialog.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        [Fact]
        public void NewerVersionIsOfferedAndUpdateDownloadsTheNamedFile()
        {
            Lay("9.0.0.0", "");
            // SoftUpdate.Update saves the file as the exe's name with the file's extension.
            string local = Path.GetFullPath(Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".txt");
            File.Delete(local);
            try
            {
                using (UpdateVer dialog = new UpdateVer())
                {
                    // After the check, Update and then OK are pressed on the dialog; the test
                    // expects the fetched body in the local file and the dialog hidden.
                    List<string> boxes = Check(dialog, () => { Click(dialog, "Update"); Click(dialog, "OK"); });
                    Assert.Contains(boxes, b => b.Contains(BLL.msgUpdate));
                    Assert.Equal("the newer version", File.ReadAllText(local));
                    Assert.Contains(FilePath, asked);
                    Assert.False(dialog.Visible);
                }
            }
            finally { File.Delete(local); }
        }

        [Fact]
        public void SameVersionIsReportedCurrent()
        {
            // The server reports the running version and an Invalid list without BLL.s_MKey, so
            // the dialog says the copy is current and isInvalid stays false.
            Lay(BLL.getVersion(), "OTHER-MACHINE");
            using (UpdateVer dialog = new UpdateVer())
            {
                Assert.Empty(Check(dialog, () => { }));
                Assert.Equal("Your version is up to date now!", dialog.Controls.OfType<RichTextBox>().Single().Text);
                Assert.Contains("/Do.VersonNumber.xml", asked);
            }
            Assert.False(BLL.isInvalid);
        }

        [Fact]
        public void RevokedCopyRefusesItsToolsAtTheNextStart()
        {
            // Listing BLL.s_MKey makes checkUpdate set BLL.isInvalid; the flag is then cleared so
            // that in the second half only what Program.Main reads at start can set it.
            Lay(BLL.getVersion(), "OTHER-MACHINE," + BLL.s_MKey);
            try
            {
                new SoftUpdate().checkUpdate();
                Assert.True(BLL.isInvalid);
                BLL.isInvalid = false;

                // The next start: Program.Main reads the mark; a tile then shows the refusal and opens no tool.
                bool toolOpened = true;
                // Program.Main blocks in its message loop, so this timer waits for the main form
                // and clicks a tool tile. It records whether the tool view opened, then closes the
                // form to let Main return.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                    if (form == null) return;
                    timer.Stop();
                    form.btnPDFToWord_Click(null, null);
                    toolOpened = form.toolView.Visible;
                    form.Close();
                };
                timer.Start();
                List<string> boxes = UI.Run(() => typeof(MainForm).Assembly.GetType("TorvaNix.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
                timer.Dispose();
                Assert.True(BLL.isInvalid);
                Assert.False(toolOpened);
                Assert.Contains(boxes, b => b.Contains(BLL.msgInvalid));
            }
            finally
            {
                BLL.isInvalid = false;
                // Removes the stored isInvalid value under the current user's key so later runs
                // and tests do not start revoked.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(BLL.strRegistry, true))
                    if (key != null) key.DeleteValue("isInvalid", false);
            }
        }
    }
}
