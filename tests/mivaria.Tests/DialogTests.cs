/*
 * Drives Form1's group and About handlers with scripted dialog answers. The results are checked in
 * two ways: in the tree that is rebuilt from the saved configuration file after a restart, or in
 * the texts the dialog showed while it was open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mivaria.Tests
{
    public class DialogTests : ProgramTest
    {
        [Fact]
        public void CreateGroup_SavesNamedGroupAndIgnoresEmptyName()
        {
            WriteConfig("", "");
            Start();
            Select("Hosts");
            // Answers are queued before the handlers run and are matched in queue order, so this
            // FormInputBox answer goes to the first box opened, which creates the named group.
            Expect("FormInputBox", f => { Fill(f, "textBoxInput", "Servers"); Press(f, "OK"); });
            Call("createGroupToolStripMenuItem_Click");
            Expect("FormInputBox", f => Press(f, "OK"));
            Call("createGroupToolStripMenuItem_Click");

            Restart();
            // Only the named group comes back after the reload, so pressing OK on an empty name
            // saved nothing.
            Assert.Equal(new[] { "Servers" }, Tree.Nodes["hosts"].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void RenameGroup_SavesNewName()
        {
            WriteConfig(Group("g1", "Old"), "");
            Start();
            Select("Old");
            Expect("FormInputBox", f => { Fill(f, "textBoxInput", "New"); Press(f, "OK"); });

            Call("renameGroupToolStripMenuItem_Click");

            Restart();
            Assert.Equal("Hosts", Node("New").Parent.Text);
            Assert.False(Exists("Old"));
        }

        [Fact]
        public void About_ShowsVersionAndWebsite()
        {
            WriteConfig("", "");
            Start();
            string[] texts = null;
            // The texts are collected inside the answer, while the dialog and its nested controls
            // still exist.
            Expect("FormAbout", f => { texts = Controls(f).Select(c => c.Text).ToArray(); Press(f, "OK"); });

            Call("aboutToolStripMenuItem_Click");

            Assert.Contains("Version " + typeof(Form1).Assembly.GetName().Version, texts);
            Assert.Contains(GlobalVariables.websiteURL, texts);
        }
    }
}
