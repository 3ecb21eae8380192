/*
 * These tests drive the main form's host tree through the ProgramTest harness. Each test writes a
 * config file of groups and hosts, starts the program and calls private event handlers by name.
 * Most then restart the program, so the rebuilt tree shows what was actually saved to the file.
 * Dialogs are answered by callbacks set up before the menu click that opens them.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace mivaria.Tests
{
    public class TreeTests : ProgramTest
    {
        /// <summary>
        /// Simulates dragging the node labelled text onto the node labelled onto, with Move as both
        /// the allowed and the chosen effect.
        /// </summary>
        void Drop(string text, string onto)
        {
            Rectangle target = Node(onto).Bounds;
            // DragEventArgs takes screen coordinates, so the client point is converted first. The
            // 2-pixel offset puts it inside the target's bounds rather than on its edge.
            Point screen = Tree.PointToScreen(new Point(target.X + 2, target.Y + 2));
            Call("treeView_DragDrop", Tree, new DragEventArgs(new DataObject(Node(text)), 0, screen.X, screen.Y,
                DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>
        /// Reads the file from disk, so it counts persisted children rather than tree nodes. If the
        /// element is missing, Element returns null and the call throws.
        /// </summary>
        int Saved(string element)
        {
            return XDocument.Load(ConfigFile).Root.Element(element).Elements().Count();
        }

        [Fact]
        public void DropOnHosts_KeepsHostAndGroupAtTopAfterRestart()
        {
            // Inner sits inside Servers and holds the host deep, so moving Inner must carry deep
            // along.
            WriteConfig(Group("g1", "Servers") + Group("g2", "Inner", "g1"),
                Host("h1", "web", "g1", 3389) + Host("h2", "deep", "g2", 3389));
            Start();

            Drop("web", "Hosts");
            Drop("Inner", "Hosts");

            // Restarting proves that both moves were written to the file, not just applied to the
            // live tree.
            Restart();
            Assert.Equal("Hosts", Node("web").Parent.Text);
            Assert.Equal("Hosts", Node("Inner").Parent.Text);
            Assert.Equal("Inner", Node("deep").Parent.Text);
        }

        [Fact]
        public void DropGroup_OnItselfOrItsSubgroup_LeavesItInPlace()
        {
            WriteConfig(Group("g1", "Servers") + Group("g2", "Inner", "g1"), Host("h1", "deep", "g2", 3389));
            Start();

            // Dropping a group on itself or on its own descendant must change nothing; the asserts
            // expect the original nesting after restart.
            Drop("Servers", "Servers");
            Drop("Servers", "Inner");

            Restart();
            Assert.Equal("Hosts", Node("Servers").Parent.Text);
            Assert.Equal("Servers", Node("Inner").Parent.Text);
            Assert.Equal("Inner", Node("deep").Parent.Text);
        }

        [Fact]
        public void RightClick_SelectsHostBeforeItsMenuOpens()
        {
            WriteConfig("", Host("h1", "web", "", 3389));
            Start();
            // Selecting the root first means the later assert can only pass if the right-click
            // itself moved the selection to web.
            Select("Hosts");
            Rectangle bounds = Node("web").Bounds;

            // Mono raises these in this order, before NodeMouseClick
            Call("treeView_MouseDown", Tree, new MouseEventArgs(MouseButtons.Right, 1, bounds.X + 2, bounds.Y + 2, 0));
            Call("contextMenuStripHost_Opening", null, new System.ComponentModel.CancelEventArgs());

            Assert.Equal("web", Tree.SelectedNode.Text);
            // The edit item is enabled only when the opening handler sees a host selected.
            Assert.True(Field<ToolStripMenuItem>("editHostToolStripMenuItem").Enabled);
        }

        [Fact]
        public void CreateHost_SavesItInSelectedGroup()
        {
            WriteConfig(Group("g1", "Servers"), "");
            Start();
            Select("Servers");
            // The dialog callback fills in the name and port, then saves.
            Expect("FormHost", f => { Fill(f, "textBoxName", "db"); Fill(f, "textBoxPort", "3390"); Press(f, "Save"); });

            Call("createHostToolStripMenuItem_Click");

            Restart();
            Assert.Equal("Servers", Node("db").Parent.Text);
            Assert.Equal("db", Node("db").RdpAddress);
            Assert.Equal("3390", Node("db").RDP.Port);
        }

        [Fact]
        public void CreateHost_WithBadPortStaysOpen()
        {
            WriteConfig("", "");
            Start();
            Select("Hosts");
            Color refused = Color.Empty;
            // 70000 is above the largest TCP port, 65535, so Save is refused and the same dialog
            // gets the second callback.
            Expect("FormHost", f => { Fill(f, "textBoxName", "db"); Fill(f, "textBoxPort", "70000"); Press(f, "Save"); });
            // Records the port box colour that marks the refusal, then cancels.
            Expect("FormHost", f => { refused = f.Controls.Find("textBoxPort", true)[0].BackColor; Press(f, "Cancel"); });

            Call("createHostToolStripMenuItem_Click");

            Assert.Equal(Color.Red, refused);
            // Cancelling after a refused save leaves no host in the file.
            Assert.Equal(0, Saved("hosts"));
        }

        [Fact]
        public void EditHost_SavesNewSettings()
        {
            WriteConfig("", Host("h1", "web", "", 3389));
            Start();
            Select("web");
            Expect("FormHost", f => { Fill(f, "textBoxName", "www"); Fill(f, "textBoxPort", "3391"); Press(f, "Save"); });

            Call("editHostToolStripMenuItem_Click");
            // Before restart, the live connection object already holds the new port.
            Assert.Equal("3391", Node("www").RDP.Port);

            Restart();
            Assert.Equal("3391", Node("www").RdpPort);
            // Renaming replaces the entry instead of adding a second one.
            Assert.False(Exists("web"));
        }

        [Fact]
        public void DeleteHost_DisconnectsAndRemovesIt()
        {
            // The host's port comes from Listen(), so the connection attempt has something to
            // reach.
            WriteConfig("", Host("h1", "web", "", Listen()));
            Start();
            RdpTreeNode node = Select("web");
            Call("connectToolStripMenuItem_Click");
            // The server icon is used as the sign that the connection is up before deletion is
            // tried.
            WaitFor(() => node.ImageKey == "server.ico");
            Expect("Confirm delete", f => Press(f, "Yes"));

            Call("deleteHostToolStripMenuItem_Click");

            Assert.False(node.RDP.IsConnected);
            Assert.Null(node.RDP.Parent);
            Assert.False(Exists("web"));
            Assert.Equal(0, Saved("hosts"));
        }

        [Fact]
        public void DeleteGroup_RemovesSubgroupsAndTheirHostsAndDisconnectsThem()
        {
            // Deleting Servers removes Servers, Inner and Second and the hosts web, db and deep.
            // Only group Other and host mail remain, hence the counts of 1 and 1 below.
            WriteConfig(Group("g1", "Servers") + Group("g2", "Inner", "g1") + Group("g4", "Second", "g1") + Group("g3", "Other"),
                Host("h1", "web", "g1", 3389) + Host("h4", "db", "g1", 3389) + Host("h2", "deep", "g2", Listen())
                + Host("h3", "mail", "g3", 3389));
            Start();
            RdpTreeNode deep = Select("deep");
            Call("connectToolStripMenuItem_Click");
            WaitFor(() => deep.ImageKey == "server.ico");
            Select("Servers");
            Expect("Confirm delete", f => Press(f, "Yes"));

            Call("deleteGroupToolStripMenuItem_Click");

            Assert.False(deep.RDP.IsConnected);
            Assert.Null(deep.RDP.Parent);
            // The window title falls back to the bare program name once the connected host is
            // gone.
            Assert.Equal("mivaria", form.Text);
            Restart();
            Assert.False(Exists("Inner"));
            Assert.False(Exists("deep"));
            Assert.Equal(1, Saved("groups"));
            Assert.Equal(1, Saved("hosts"));
        }

        [Fact]
        public void CollapsedGroup_StaysCollapsedAfterRestart()
        {
            WriteConfig(Group("g1", "Servers"), Host("h1", "web", "g1", 3389));
            Start();
            // Groups load expanded by default, so the collapsed state below must come from the
            // file.
            Assert.True(Node("Servers").IsExpanded);

            Node("Servers").Collapse();

            Restart();
            Assert.False(Node("Servers").IsExpanded);
        }

        [Fact]
        public void Pin_KeepsMenuOpenUntilUnpinned()
        {
            WriteConfig("", "");
            Start();
            SplitContainer inner = Field<SplitContainer>("splitContainerInner");

            // The first click pins the menu panel open; the second unpins it and the panel
            // collapses again.
            Call("toolStripButtonPin_Click");
            Assert.False(inner.Panel1Collapsed);

            Call("toolStripButtonPin_Click");
            Assert.True(inner.Panel1Collapsed);
        }

        [Fact]
        public void OldNestedFile_IsUpgradedOnStart()
        {
            // This is the older layout: hosts nested inside a group element and no version
            // attribute.
            File.WriteAllText(ConfigFile, "<mivaria><preferences /><hosts><group name=\"Servers\">"
                + "<host name=\"web\" address=\"web\" /></group></hosts></mivaria>");
            Start();

            Assert.Equal("Servers", Node("web").Parent.Text);
            // Loading rewrites the file to the flat layout and stamps version 1.
            Assert.Equal("1", (string)XDocument.Load(ConfigFile).Root.Attribute("version"));
        }

        [Fact]
        public void NewerFileVersion_IsNotLoadedOrChanged()
        {
            // A version higher than the program handles must be skipped, not downgraded.
            string newer = "<mivaria version=\"2\"><preferences /><groups /><hosts>" + Host("h1", "web", "", 3389) + "</hosts></mivaria>";
            File.WriteAllText(ConfigFile, newer);
            Start();

            Assert.False(Exists("web"));
            // Both sides go through XDocument, so only a change in content fails this, not a
            // change in formatting.
            Assert.Equal(XDocument.Parse(newer).ToString(), XDocument.Load(ConfigFile).ToString());
        }
    }
}
