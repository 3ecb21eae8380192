/*
 * Changes Form1's preferences through the FormOptions dialog and checks each change twice: on the
 * live form, through its private controls, and in the preferences section of the configuration
 * file or after a restart that reads it back. Image writes a real 4×4 PNG into the test folder, so
 * a background path can point at an existing file.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace mivaria.Tests
{
    public class PreferencesTests : ProgramTest
    {
        /// <summary>
        /// Scans every preference element for a matching name attribute and returns its value; null
        /// means the program did not write that preference at all.
        /// </summary>
        string Preference(string name)
        {
            foreach (XElement p in XDocument.Load(ConfigFile).Root.Element("preferences").Elements())
            {
                if ((string)p.Attribute("name") == name)
                    return (string)p.Attribute("value");
            }
            return null;
        }

        string Image()
        {
            string path = Path.Combine(dir, "background.png");
            using (Bitmap bitmap = new Bitmap(4, 4))
                bitmap.Save(path, ImageFormat.Png);
            return path;
        }

        Image Background
        {
            // The background image is checked on the second panel of the inner split container.
            get { return Field<SplitContainer>("splitContainerInner").Panel2.BackgroundImage; }
        }

        [Fact]
        public void MenuWidthAndBackground_ApplyAtOnceAndAfterRestart()
        {
            WriteConfig("", "");
            Start();
            string image = Image();
            Expect("FormOptions", f => { Fill(f, "textBoxMenuWidth", "300"); Fill(f, "textBoxBackgroundImage", image); Press(f, "OK"); });

            Call("preferencesToolStripMenuItem_Click");
            Assert.Equal(300, Field<SplitContainer>("splitContainerMenu").Width);
            Assert.NotNull(Background);

            // Putting the globals back to their defaults before the restart proves the width and
            // image are reloaded from the file, not left over in memory.
            GlobalVariables.menuWidth = 200;
            GlobalVariables.backgroundImagePath = string.Empty;
            Restart();
            Assert.Equal(300, Field<SplitContainer>("splitContainerMenu").Width);
            Assert.NotNull(Background);
        }

        [Fact]
        public void MenuWidth_Under180IsRefused()
        {
            WriteConfig("", "");
            Start();
            Color refused = Color.Empty;
            Expect("FormOptions", f => { Fill(f, "textBoxMenuWidth", "100"); Press(f, "OK"); });
            // A second FormOptions answer catches the dialog as it reopens after refusing 100,
            // captures the width box's colour, and cancels, so the default 200 stays and nothing
            // is saved.
            Expect("FormOptions", f => { refused = f.Controls.Find("textBoxMenuWidth", true)[0].BackColor; Press(f, "Cancel"); });

            Call("preferencesToolStripMenuItem_Click");

            Assert.Equal(Color.Red, refused);
            Assert.Equal(200, GlobalVariables.menuWidth);
            Assert.Null(Preference("menuwidth"));
        }

        [Fact]
        public void ClearingBackgroundImage_RemovesIt()
        {
            // The third argument seeds the preferences section, so the program starts with a
            // background image already set.
            WriteConfig("", "", "<preference name=\"backgroundimage\" value=\"" + Image() + "\" />");
            Start();
            Assert.NotNull(Background);
            Expect("FormOptions", f => { Fill(f, "textBoxBackgroundImage", ""); Press(f, "OK"); });

            Call("preferencesToolStripMenuItem_Click");

            // An empty path both clears the panel and removes the saved preference, rather than
            // storing an empty value.
            Assert.Null(Background);
            Assert.Null(Preference("backgroundimage"));
        }

        [Fact]
        public void RememberWindowState_RestoresBoundsAndOffForgetsThem()
        {
            WriteConfig("", "");
            Start();
            Expect("FormOptions", f => { ((CheckBox)f.Controls.Find("checkBoxRememberWindowState", true)[0]).Checked = true; Press(f, "OK"); });
            Call("preferencesToolStripMenuItem_Click");
            // Normal state is set first so that SetBounds gives the window its own bounds; pumping
            // then processes the resulting messages before Restart closes the form.
            form.WindowState = FormWindowState.Normal;
            form.SetBounds(30, 40, 900, 700);
            Pump(100);

            Restart();
            Assert.Equal(new Rectangle(30, 40, 900, 700), form.Bounds);

            Expect("FormOptions", f => { ((CheckBox)f.Controls.Find("checkBoxRememberWindowState", true)[0]).Checked = false; Press(f, "OK"); });
            Call("preferencesToolStripMenuItem_Click");
            // Turning the option off removes the windowstate preference entirely.
            Assert.Null(Preference("windowstate"));
        }
    }
}
