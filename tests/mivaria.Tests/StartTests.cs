/*
 * Covers Form1 from launch: the tree built from the configuration file, the prompts when the file
 * is missing, the -debug argument passed through the program's entry point, and the update check.
 * Update checks point either at Serve, a one-shot loopback HTTP server with a fixed XML body, or
 * at a closed port. Their results arrive later as dialogs or log lines, so those tests wait with
 * WaitFor.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace mivaria.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void Start_ShowsGroupsAndHostsUnderHosts()
        {
            WriteConfig(Group("g1", "Servers"), Host("h1", "web", "g1", 3389) + Host("h2", "mail", "", 3389));
            Start();

            // The Quick list root comes first and Hosts second; groups and hosts with an empty
            // parent hang under Hosts.
            Assert.Equal("Quick list", Tree.Nodes[0].Text);
            Assert.Equal("Hosts", Tree.Nodes[1].Text);
            Assert.Equal("Servers", Node("web").Parent.Text);
            Assert.Equal("Hosts", Node("Servers").Parent.Text);
            Assert.Equal("Hosts", Node("mail").Parent.Text);
        }

        [Fact]
        public void Start_WithoutConfigurationFile_CreatesEmptyOne()
        {
            // Both prompts are queued before Start because they appear while the form is being
            // built; Cancel and then Yes makes the program write a new file.
            Expect("File not found", f => Press(f, "Cancel"));
            Expect("Create new configuration file", f => Press(f, "Yes"));
            Start();

            Assert.True(form.Visible);
            XElement root = XDocument.Load(ConfigFile).Root;
            Assert.Equal("mivaria", root.Name.LocalName);
            Assert.Equal("1", (string)root.Attribute("version"));
            Assert.Equal(new[] { "preferences", "groups", "hosts" }, root.Elements().Select(e => e.Name.LocalName));
            // Each of the three sections is written as an empty element.
            Assert.All(root.Elements(), e => Assert.True(e.IsEmpty));
        }

        [Fact]
        public void Start_WithoutConfigurationFile_DecliningClosesWithoutFile()
        {
            Expect("File not found", f => Press(f, "Cancel"));
            Expect("Create new configuration file", f => Press(f, "No"));
            Start();

            // Declining leaves the form disposed and writes no file.
            Assert.True(form.IsDisposed);
            Assert.False(File.Exists(ConfigFile));
        }

        [Fact]
        public void DebugArgument_TitlesWindowAndWritesLog()
        {
            WriteConfig("", "");
            Expect("mivaria [DEBUG]", f => f.Close());
            // The entry point returns only after its window closes, which is why the answer above
            // closes the form it finds by its DEBUG caption.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "-debug" } });

            Assert.Contains("mivaria started", File.ReadAllText(GlobalVariables.debugLogFile));
        }

        [Fact]
        public void CheckForUpdates_OffersNewerRelease()
        {
            WriteConfig("", "");
            Start();
            // releases.xml is read relative to the test run's working folder.
            GlobalVariables.updateServerAddress = Serve(File.ReadAllText("releases.xml"));
            bool offered = false;
            Expect("New update", f => { offered = true; Press(f, "No"); });

            Call("checkForUpdatesToolStripMenuItem_Click");
            WaitFor(() => offered);
        }

        [Fact]
        public void CheckForUpdates_SaysLatestWhenReleaseIsNotNewer()
        {
            WriteConfig("", "");
            Start();
            string version = typeof(Form1).Assembly.GetName().Version.ToString();
            // The release's version equals the running assembly's, so it is not newer and the
            // program must say it is current.
            GlobalVariables.updateServerAddress = Serve("<releases><application name=\"mivaria\" version=\"" + version + "\" url=\"http://project-site.example\" /></releases>");
            string said = null;
            Expect("No new updates", f => { said = MessageText(f); Press(f, "OK"); });

            Call("checkForUpdatesToolStripMenuItem_Click");
            WaitFor(() => said != null);
            Assert.Equal("You already have the latest version of mivaria", said);
        }

        [Fact]
        public void CheckForUpdates_LogsMalformedReleaseVersion()
        {
            WriteConfig("", "");
            Start();
            // Debug mode is switched on after Start so the bad version is logged; the test waits
            // until the log mentions CheckForNewVersionThread.
            GlobalVariables.debugMode = true;
            GlobalVariables.updateServerAddress = Serve("<releases><application name=\"mivaria\" version=\"next\" url=\"http://project-site.example\" /></releases>");

            Call("checkForUpdatesToolStripMenuItem_Click");
            WaitFor(() => File.Exists(GlobalVariables.debugLogFile) && File.ReadAllText(GlobalVariables.debugLogFile).Contains("CheckForNewVersionThread"));
        }

        [Fact]
        public void CheckForUpdates_ReportsUnreachableServer()
        {
            WriteConfig("", "");
            Start();
            // Nothing listens on this port, so the request fails and the program reports it in an
            // error box.
            GlobalVariables.updateServerAddress = "http://127.0.0.1:" + ClosedPort();
            string said = null;
            Expect("A problem occured", f => { said = MessageText(f); Press(f, "OK"); });

            Call("checkForUpdatesToolStripMenuItem_Click");
            WaitFor(() => said != null);
            Assert.Equal("Unable to connect to update server", said);
        }

        /// <summary>
        /// Answers one HTTP request with body, and returns the server's address.
        /// </summary>
        static string Serve(string body)
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            // The request is served on a background thread so the UI thread can keep pumping, and
            // IsBackground keeps the thread from holding the test process open.
            new Thread(() =>
            {
                using (TcpClient client = server.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader request = new StreamReader(stream);
                    // Reads and discards request lines up to the blank line that ends the HTTP
                    // headers.
                    while (request.ReadLine() != string.Empty) { }
                    byte[] content = Encoding.UTF8.GetBytes(body);
                    // Content-Length counts the UTF-8 bytes of the body, not its characters, so
                    // the client reads exactly the body.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/xml\r\nContent-Length: " + content.Length + "\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(content, 0, content.Length);
                }
                // Only one request is answered; the listener stops after it.
                server.Stop();
            }) { IsBackground = true }.Start();
            return "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/";
        }
    }
}
