using System;
using System.Drawing;
using System.Windows.Forms;

namespace mivaria
{
    public partial class FormOptions : Form
    {
        /// <summary>
        /// Opens with the values in use now. Only OK writes them, to the configuration file and to
        /// GlobalVariables; Form1 then applies them with ReloadPreferences.
        /// </summary>
        public FormOptions()
        {
            InitializeComponent();

            this.textBoxMenuWidth.Text = GlobalVariables.menuWidth.ToString();
            this.textBoxBackgroundImage.Text = GlobalVariables.backgroundImagePath;
            this.checkBoxCheckForUpdates.Checked = GlobalVariables.checkForUpdateAtStart;
            this.textBoxUpdateServer.Text = GlobalVariables.updateServerAddress;
            this.checkBoxPinMenu.Checked = GlobalVariables.pinMenuAtStart;
            this.checkBoxRememberWindowState.Checked = GlobalVariables.rememberWindowState;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxBackgroundImage.Text = openFileDialog.FileName;
            }
        }

        private void textBoxMenuWidth_TextChanged(object sender, EventArgs e)
        {
            // Set background colour
            if (Validator.ValidateMenuWidth(textBoxMenuWidth.Text))
            {
                textBoxMenuWidth.BackColor = SystemColors.Window;
            }
            else
            {
                textBoxMenuWidth.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Validate and save before exit
        /// </summary>
        private void FormOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel and the window close box change nothing
            if (DialogResult != DialogResult.OK)
                return;

            // A bad menu width, marked red as it is typed, keeps the dialog open with its values
            // intact
            if (!Validator.ValidateMenuWidth(textBoxMenuWidth.Text))
            {
                e.Cancel = true;
                return;
            }

            GlobalVariables.menuWidth = int.Parse(textBoxMenuWidth.Text);
            IOXml.SetPreferenceInXml("menuwidth", textBoxMenuWidth.Text);

            // An empty path removes the background image
            GlobalVariables.backgroundImagePath = textBoxBackgroundImage.Text;
            if (textBoxBackgroundImage.Text == string.Empty)
                IOXml.RemovePreferenceInXml("backgroundimage");
            else
                IOXml.SetPreferenceInXml("backgroundimage", textBoxBackgroundImage.Text);

            GlobalVariables.checkForUpdateAtStart = checkBoxCheckForUpdates.Checked;
            IOXml.SetPreferenceInXml("checkforupdates", checkBoxCheckForUpdates.Checked ? "true" : "false");

            GlobalVariables.updateServerAddress = textBoxUpdateServer.Text;
            IOXml.SetPreferenceInXml("updateserver", textBoxUpdateServer.Text);

            GlobalVariables.pinMenuAtStart = checkBoxPinMenu.Checked;
            IOXml.SetPreferenceInXml("pinmenu", checkBoxPinMenu.Checked ? "true" : "false");

            // Form1 writes the window state when it closes while this is on; turning it off
            // forgets the stored state
            GlobalVariables.rememberWindowState = checkBoxRememberWindowState.Checked;
            if (!checkBoxRememberWindowState.Checked)
                IOXml.RemovePreferenceInXml("windowstate");
        }
    }
}
