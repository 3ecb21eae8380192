/*
 * A WinForms timer polls Application.OpenForms whenever messages are pumped and hands each visible
 * dialog to the first queued answer whose key matches its caption or name. Form1's private
 * handlers and fields are reached by reflection. GlobalVariables is static and shared, so each
 * test resets it in the constructor, and parallel test runs are switched off for the whole
 * assembly. Dispose closes the form, stops the listeners, deletes the folder and then asserts that
 * no unexpected dialog appeared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using mivaria;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mivaria.Tests
{
    /// <summary>
    /// Starts Form1 on a configuration file in a temporary folder, calls its own handlers, and
    /// answers the dialogs they open. A dialog that no test expected is dismissed and fails the
    /// test.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        /// <summary>
        /// A hyphen-free GUID gives each test instance its own folder; xUnit builds a new instance
        /// per test, so every test starts with no configuration file.
        /// </summary>
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "mivaria-" + Guid.NewGuid().ToString("N"));
        protected Form1 form;
        protected TcpListener listener;
        /// <summary>
        /// Queued answers keyed by caption or form name; Watch_Tick removes the entry it uses, so
        /// two Expects with one key answer two successive dialogs in queue order.
        /// </summary>
        readonly List<KeyValuePair<string, Action<Form>>> expected = new List<KeyValuePair<string, Action<Form>>>();
        /// <summary>
        /// Forms already answered, so a dialog still visible on a later tick is not cancelled or
        /// recorded as unexpected.
        /// </summary>
        readonly HashSet<Form> handled = new HashSet<Form>();
        readonly List<string> unexpected = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, and only while messages are processed: by Pump,
        /// WaitFor, or the message loop of a modal dialog that a handler is showing.
        /// </summary>
        System.Windows.Forms.Timer watcher;

        protected ProgramTest()
        {
            Directory.CreateDirectory(dir);
            // Every global a test may change is reset here, before any test code runs.
            GlobalVariables.xmlConfigurationFile = ConfigFile;
            GlobalVariables.debugLogFile = Path.Combine(dir, "mivaria.log");
            GlobalVariables.debugMode = false;
            GlobalVariables.checkForUpdateAtStart = false;
            GlobalVariables.pinMenuAtStart = false;
            GlobalVariables.rememberWindowState = false;
            GlobalVariables.backgroundImagePath = string.Empty;
            GlobalVariables.menuWidth = 200;
            GlobalVariables.updateServerAddress = "http://project-site.example";
            GlobalVariables.defaultRdpPort = 3389;
        }

        protected string ConfigFile
        {
            get { return Path.Combine(dir, "mivaria.xml"); }
        }

        protected void WriteConfig(string groups, string hosts, string preferences = "")
        {
            // Arguments are raw XML fragments pasted in as they are, so names with quotes or angle
            // brackets would break the file.
            File.WriteAllText(ConfigFile, "<mivaria version=\"1\"><preferences>" + preferences + "</preferences><groups>"
                + groups + "</groups><hosts>" + hosts + "</hosts></mivaria>");
        }

        protected static string Group(string guid, string name, string parent = "")
        {
            // An empty parent places the group directly under the Hosts node.
            return "<group guid=\"" + guid + "\" parent=\"" + parent + "\" name=\"" + name + "\" expand=\"true\" />";
        }

        protected static string Host(string guid, string name, string group, int port, string address = "localhost")
        {
            // An empty group places the host directly under Hosts; every host gets the same
            // options value.
            return "<host guid=\"" + guid + "\" group=\"" + group + "\" name=\"" + name + "\" address=\"" + address
                + "\" port=\"" + port + "\" options=\"105\" />";
        }

        protected Form1 Start()
        {
            // The timer starts before the form is built, because dialogs such as the missing-file
            // prompts appear while it is being constructed.
            Watch();
            form = new Form1();
            form.Show();
            // 200 ms of pumping lets the form finish loading before the test acts on it.
            Pump(200);
            return form;
        }

        protected Form1 Restart()
        {
            Close();
            return Start();
        }

        void Close()
        {
            // Sessions left open by a test would make the closing prompt ask first.
            typeof(Form1).GetField("connectedRdpCount", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 0);
            form.Close();
            form.Dispose();
            form = null;
        }

        /// <summary>
        /// Answers the next dialog whose caption or form name is key.
        /// </summary>
        protected void Expect(string key, Action<Form> answer)
        {
            expected.Add(new KeyValuePair<string, Action<Form>>(key, answer));
            // Starts polling if Start has not done so, so an answer queued before Start is ready
            // for dialogs shown during construction.
            Watch();
        }

        void Watch()
        {
            if (watcher != null)
                return;
            watcher = new System.Windows.Forms.Timer();
            watcher.Interval = 50;
            watcher.Tick += Watch_Tick;
            watcher.Start();
        }

        void Watch_Tick(object sender, EventArgs e)
        {
            // The open forms are copied to a list, because answering a dialog can close it and
            // change the collection during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible)
                    continue;
                // Caption and name are both tried; for example, Expect("FormOptions") matches by
                // form name, and Expect("Quit") matches a message box by caption.
                int i = expected.FindIndex(x => x.Key == f.Text || x.Key == f.Name);
                Action<Form> answer;
                if (i >= 0)
                {
                    answer = expected[i].Value;
                    expected.RemoveAt(i);
                }
                else if (!(f is Form1) && !handled.Contains(f))
                {
                    unexpected.Add(f.Text);
                    // Setting DialogResult closes a modal dialog, so the blocked handler returns
                    // and the test goes on to fail in Dispose.
                    answer = x => x.DialogResult = DialogResult.Cancel;
                }
                else
                    continue;
                handled.Add(f);
                // A form owned by another thread is answered on that thread through BeginInvoke;
                // any other form is answered at once inside the tick.
                if (f.InvokeRequired)
                    f.BeginInvoke(answer, f);
                else
                    answer(f);
            }
        }

        protected static void Pump(int milliseconds)
        {
            // Processes messages, including the timer ticks that answer dialogs, for the given
            // time, sleeping 10 ms between passes; Pump(200) makes about 20 passes.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static void WaitFor(Func<bool> condition)
        {
            // Polls for up to 15 seconds, then checks the condition once more, so a timeout fails
            // with "timed out".
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition(), "timed out");
        }

        protected void Call(string handler, object sender = null, EventArgs e = null)
        {
            // The handler must be a private instance method of Form1 taking sender and EventArgs;
            // a null e becomes EventArgs.Empty, and a misspelled name leaves GetMethod null so the
            // call throws.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { sender, e ?? EventArgs.Empty });
            // The short pump lets messages the handler posted be processed before the test
            // asserts.
            Pump(50);
        }

        protected T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected TreeView Tree
        {
            get { return Field<TreeView>("treeView"); }
        }

        protected RdpTreeNode Node(string text)
        {
            // Searches the whole tree depth-first; First throws when no node has the text, and
            // with duplicate texts the first in tree order wins.
            return All(Tree.Nodes).First(n => n.Text == text);
        }

        protected bool Exists(string text)
        {
            return All(Tree.Nodes).Any(n => n.Text == text);
        }

        static IEnumerable<RdpTreeNode> All(TreeNodeCollection nodes)
        {
            // The cast in foreach requires every node, the root nodes included, to be an
            // RdpTreeNode.
            foreach (RdpTreeNode node in nodes)
            {
                yield return node;
                foreach (RdpTreeNode child in All(node.Nodes))
                    yield return child;
            }
        }

        protected RdpTreeNode Select(string text)
        {
            Tree.SelectedNode = Node(text);
            return (RdpTreeNode)Tree.SelectedNode;
        }

        protected void DoubleClick(RdpTreeNode node)
        {
            // Builds the event the tree raises for a left double-click (two clicks at 0,0) and
            // sends it through Call, so it gets the same pump.
            Call("treeView_NodeMouseDoubleClick", Tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
        }

        protected static void Fill(Form dialog, string box, string text)
        {
            // Searches nested controls by name; index 0 throws if no control has that name.
            dialog.Controls.Find(box, true)[0].Text = text;
        }

        protected static void Press(Form dialog, string text)
        {
            // PerformClick runs the button's own click handling, so the dialog's checks and
            // DialogResult apply as they would for a user.
            Controls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        protected static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                    yield return child;
            }
        }

        /// <summary>
        /// The text of a message box, which Mono paints instead of holding it in a control.
        /// </summary>
        protected static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>
        /// A TCP listener on this machine, which the Remote Desktop stand-in takes for a server.
        /// </summary>
        protected int Listen()
        {
            // Port 0 lets the system choose a free port; the listener stays open until Dispose, so
            // incoming connections stay pending for assertions.
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        protected static int ClosedPort()
        {
            // Binds a free port and releases it at once, which gives a port with nothing listening
            // on it.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            return port;
        }

        public void Dispose()
        {
            // The form is closed before its folder is deleted, and the unexpected-dialog assertion
            // runs last, so all cleanup is already done if it fails.
            if (form != null)
                Close();
            if (watcher != null)
                watcher.Dispose();
            if (listener != null)
                listener.Stop();
            Directory.Delete(dir, true);
            Assert.Empty(unexpected);
        }
    }
}
