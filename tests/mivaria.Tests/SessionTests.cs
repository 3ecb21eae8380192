/*
 * Exercises connecting, reconnecting, disconnecting and quitting through Form1's tree and menu
 * handlers. Hosts point either at a loopback listener from Listen or at a port from ClosedPort
 * with nothing behind it. Success is read from the node's image key and from its RDP control,
 * whose settings record what the program set. Failures appear as Disconnected message boxes, which
 * the tests answer with No.
 */
using System.Windows.Forms;
using Xunit;

namespace mivaria.Tests
{
    /// <summary>
    /// Sessions go through the Remote Desktop stand-in, which takes a local TCP listener for a
    /// server.
    /// </summary>
    public class SessionTests : ProgramTest
    {
        /// <summary>
        /// Writes a group Servers holding host web, starts the form, and returns web's node already
        /// selected.
        /// </summary>
        RdpTreeNode StartWithHost(int port, string address = "localhost")
        {
            WriteConfig(Group("g1", "Servers"), Host("h1", "web", "g1", port, address));
            Start();
            return Select("web");
        }

        static void WaitConnected(RdpTreeNode node)
        {
            // The node's icon turns to server.ico once its session is connected.
            WaitFor(() => node.ImageKey == "server.ico");
        }

        [Fact]
        public void DoubleClick_ConnectsHostAndShowsItsSettings()
        {
            RdpTreeNode node = StartWithHost(Listen());

            DoubleClick(node);
            WaitConnected(node);

            Assert.Equal("mivaria [web]", form.Text);
            Assert.True(node.RDP.Visible);
            // A pending connection on the listener shows that the session really opened TCP to it.
            Assert.True(listener.Pending());
            // options 105: drives, clipboard, keyboard and audio on the client
            Assert.True(node.RDP.AdvancedSettings8.RedirectDrives);
            Assert.False(node.RDP.AdvancedSettings8.RedirectPrinters);
        }

        [Fact]
        public void Disconnect_FromMenu_EndsSessionWithoutPrompt()
        {
            RdpTreeNode node = StartWithHost(Listen());
            DoubleClick(node);
            WaitConnected(node);

            Call("disconnectToolStripMenuItem_Click");

            Assert.False(node.RDP.IsConnected);
            Assert.Equal("serverOffline.ico", node.ImageKey);
            Assert.Equal("mivaria", form.Text);
        }

        [Fact]
        public void Reconnect_FromFrontButton_OpensNewSession()
        {
            RdpTreeNode node = StartWithHost(Listen());
            DoubleClick(node);
            WaitConnected(node);
            // Accepting takes the first connection off the queue, so Pending later proves the
            // reconnect opened a second one.
            listener.AcceptTcpClient();

            Call("buttonReconnectFront_Click");

            WaitFor(() => listener.Pending() && node.RDP.Connected == 1);
            Assert.Equal("mivaria [web]", form.Text);
        }

        [Fact]
        public void Reconnect_FromMenu_WorksOnHostNotInFront()
        {
            int port = Listen();
            // Both hosts share the listener's port and sit directly under Hosts.
            WriteConfig("", Host("h1", "web", "", port) + Host("h2", "mail", "", port));
            Start();
            DoubleClick(Node("web"));
            WaitConnected(Node("web"));
            DoubleClick(Node("mail"));
            WaitConnected(Node("mail"));
            // Connecting mail after web leaves web out of the front; disconnecting mail and then
            // selecting web tests reconnect on such a host.
            Select("mail");
            Call("disconnectToolStripMenuItem_Click");

            Select("web");
            Call("reconnectToolStripMenuItem_Click");

            WaitFor(() => Node("web").RDP.Connected == 1);
        }

        [Fact]
        public void ConnectToConsole_TitlesWindowWithConsole()
        {
            RdpTreeNode node = StartWithHost(Listen());

            // The host is only selected, not double-clicked, so this handler opens the connection
            // itself.
            Call("connectToConsoleToolStripMenuItem_Click");
            WaitConnected(node);

            Assert.Equal("mivaria [web@Console]", form.Text);
            Assert.True(node.RDP.AdvancedSettings8.ConnectToServerConsole);
        }

        [Fact]
        public void Closing_WithSessionOpen_AsksFirst()
        {
            RdpTreeNode node = StartWithHost(Listen());
            DoubleClick(node);
            WaitConnected(node);
            string said = null;
            // Pressing No must cancel the close, so the form is still visible afterwards.
            Expect("Quit", f => { said = MessageText(f); Press(f, "No"); });

            form.Close();

            Assert.Equal("You have 1 hosts connected, do you want to quit anyway?", said);
            Assert.True(form.Visible);
        }

        [Fact]
        public void Closing_AfterFailedConnection_CountsOnlyConnectedHosts()
        {
            // The closed-port host fails first; the quit prompt must still say 1, so the failed
            // attempt is not counted as connected.
            WriteConfig("", Host("h1", "closed", "", ClosedPort()) + Host("h2", "web", "", Listen()));
            Start();
            bool failed = false;
            Expect("Disconnected", f => { failed = true; Press(f, "No"); });
            DoubleClick(Node("closed"));
            WaitFor(() => failed);
            DoubleClick(Node("web"));
            WaitConnected(Node("web"));
            string said = null;
            Expect("Quit", f => { said = MessageText(f); Press(f, "No"); });

            form.Close();

            Assert.Equal("You have 1 hosts connected, do you want to quit anyway?", said);
        }

        [Theory]
        [InlineData("localhost", "Could not connect to localhost, possible network issue")]
        [InlineData("no-such-host.invalid", "Could not find no-such-host.invalid, possible DNS lookup failure")]
        public void Connect_Failing_OffersReconnect(string address, string reason)
        {
            // localhost on a closed port is refused, while a .invalid name cannot resolve; each
            // case yields its own reason text.
            RdpTreeNode node = StartWithHost(ClosedPort(), address);
            string said = null;
            Expect("Disconnected", f => { said = MessageText(f); Press(f, "No"); });

            DoubleClick(node);

            WaitFor(() => said != null);
            // The prompt is the reason, a blank line, and the reconnect question.
            Assert.Equal(reason + "\n\nDo you want to reconnect?", said);
            Assert.False(node.RDP.IsConnected);
        }

        [Fact]
        public void QuickConnect_ListsHostUntilDisconnect()
        {
            // Quick connect takes only an address, so the listener's port is supplied as the
            // default RDP port.
            GlobalVariables.defaultRdpPort = Listen();
            WriteConfig("", "");
            Start();
            Expect("Quick Connect", f => { Fill(f, "textBoxInput", "localhost"); Press(f, "OK"); });

            Call("quickConnectToolStripMenuItem_Click");
            RdpTreeNode node = Node("localhost");
            // Quick-connected hosts go under the quick root; on disconnect both the node and its
            // RDP control's place in the form are removed.
            Assert.Equal("Quick list", node.Parent.Text);
            WaitConnected(node);

            Call("disconnectToolStripMenuItem_Click");
            Assert.Empty(Tree.Nodes["quick"].Nodes);
            Assert.Null(node.RDP.Parent);
        }

        [Fact]
        public void QuickConnect_RefusesBadAddress()
        {
            WriteConfig("", "");
            Start();
            string said = null;
            // The address contains a space, so an Error box must follow and no node is added.
            Expect("Quick Connect", f => { Fill(f, "textBoxInput", "no spaces"); Press(f, "OK"); });
            Expect("Error", f => { said = MessageText(f); Press(f, "OK"); });

            Call("quickConnectToolStripMenuItem_Click");

            Assert.Equal("Invalid host address", said);
            Assert.Empty(Tree.Nodes["quick"].Nodes);
        }

        [Fact]
        public void ConnectToAll_ConnectsDirectHostsAndDisconnectAllEndsThem()
        {
            int port = Listen();
            // deep is inside the subgroup Inner, so connecting all on Servers reaches only web and
            // mail, the hosts directly in it.
            WriteConfig(Group("g1", "Servers") + Group("g2", "Inner", "g1"),
                Host("h1", "web", "g1", port) + Host("h2", "mail", "g1", port) + Host("h3", "deep", "g2", port));
            Start();
            Select("Servers");

            Call("connectToAllToolStripMenuItem_Click");
            WaitConnected(Node("web"));
            WaitConnected(Node("mail"));
            Assert.False(Node("deep").RDP.IsConnected);

            Call("disconnectAllToolStripMenuItem_Click");
            Assert.False(Node("web").RDP.IsConnected);
            Assert.False(Node("mail").RDP.IsConnected);
        }

        [Fact]
        public void ConnectToAllAs_GivesCredentialsToEveryHost()
        {
            int port = Listen();
            WriteConfig(Group("g1", "Servers"), Host("h1", "web", "g1", port) + Host("h2", "mail", "g1", port));
            Start();
            Select("Servers");
            // A single credentials dialog supplies the user name and password for both hosts.
            Expect("FormCredentials", f => { Fill(f, "textBoxUsername", "alice"); Fill(f, "textBoxPassword", "secret"); Press(f, "OK"); });

            Call("connectToAllAsToolStripMenuItem_Click");

            foreach (string name in new[] { "web", "mail" })
            {
                WaitConnected(Node(name));
                Assert.Equal("alice", Node(name).RDP.UserName);
                Assert.Equal("secret", Node(name).RDP.AdvancedSettings8.ClearTextPassword);
            }
        }
    }
}
