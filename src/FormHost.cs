/*
 * Edits one remote host entry: a display name, an address, a port and a set of connection options
 * packed into one integer that is carried as a decimal string. The constructors seed the controls
 * either from a saved default or from an existing tree node, and SetControlStatus decodes the
 * packed integer onto the controls. RdpOptions encodes the controls back into the same bit layout,
 * so the two must be changed together. The textBoxAddress.Tag field is shared by the text
 * handlers: while it is null, typing a name copies it into the address. Closing with OK is blocked
 * until the address and port pass Validator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mivaria
{
    public partial class FormHost : Form
    {
        /// <summary>
        /// Constructor for new-host mode
        /// </summary>
        public FormHost()
        {
            // InitializeComponent creates every control field, so it has to run before any of them
            // are touched.
            InitializeComponent();

            // Set default values
            this.textBoxPort.Text = GlobalVariables.defaultRdpPort.ToString();
            // Index 0 is "Play audio on client" and index 4 is "32 bit". These stay in effect when
            // the stored defaults contain no audio or colour-depth bit.
            this.comboBoxAudio.SelectedIndex = 0;
            this.comboBoxColorDepth.SelectedIndex = 4;
            
            string rdpOptions = string.Empty;
            // SetControlStatus only ever sets boxes to checked. So the three boxes the designer
            // pre-checks are cleared first, letting the saved defaults fully decide them. The
            // other boxes start unchecked from the designer.
            if (IOXml.GetPreferenceFromXml("default_rdp_options", out rdpOptions)) {
                this.checkBoxKeyboard.Checked = false;
                this.checkBoxClipboard.Checked = false;
                this.checkBoxDrives.Checked = false;
                SetControlStatus(rdpOptions);
            }
        }

        /// <summary>
        /// Constructor for edit-existing-host mode
        /// </summary>
        /// <param name="node"></param>
        public FormHost(RdpTreeNode node)
        {
            InitializeComponent();
            // The same dialog is reused for editing, so only the caption differs from new-host
            // mode.
            this.Text = "Edit host";

            this.textBoxName.Text = node.Text;
            this.textBoxAddress.Text = node.RdpAddress;
            this.textBoxPort.Text = node.RdpPort;

            // Every option control is reset here because the decode below can only turn options
            // on. Without the reset, designer defaults such as Clipboard and Drives would survive
            // for hosts that had them off.
            this.comboBoxAudio.SelectedIndex = 0;

            this.checkBoxKeyboard.Checked = false;
            this.checkBoxConsole.Checked = false;
            this.checkBoxClipboard.Checked = false;
            this.checkBoxDrives.Checked = false;
            this.checkBoxPrinters.Checked = false;
            this.checkBoxSmartcards.Checked = false;
            this.checkBoxPorts.Checked = false;

            this.checkBoxWallpaper.Checked = false;
            this.checkBoxFullWindowDrag.Checked = false;
            this.checkBoxMenuAnimations.Checked = false;
            this.checkBoxThemes.Checked = false;
            this.checkBoxCursorShadow.Checked = false;
            this.checkBoxFontSmoothing.Checked = false;
            this.checkBoxDesktopComposition.Checked = false;
            this.checkBoxBitmapPersistance.Checked = false;

            this.comboBoxColorDepth.SelectedIndex = 4;

            SetControlStatus(node.RdpOptions);
        }

        /// <summary>
        /// Parses the decimal string, which throws if it is not an integer, and walks its binary
        /// digits from least significant upward. Bits 0–2 choose audio, 3–9 are redirections and
        /// console, 10–17 are performance flags, and 18–22 choose colour depth; higher bits match
        /// no case. Example: "41" is binary 101001, giving i=0 (audio on client), i=3 (keyboard)
        /// and i=5 (clipboard). If several bits in one combo's group are set, the highest one wins
        /// because it is applied last.
        /// </summary>
        private void SetControlStatus(string options)
        {
            var optionsBinary = Convert.ToString(Int32.Parse(options), 2);

            for (int i = 0; i < optionsBinary.Length; ++i)
            {
                if (optionsBinary[optionsBinary.Length - 1 - i] == '1')
                {
                    switch (i)
                    {
                        case 0:
                            this.comboBoxAudio.SelectedIndex = 0;
                            break;
                        case 1:
                            this.comboBoxAudio.SelectedIndex = 1;
                            break;
                        case 2:
                            this.comboBoxAudio.SelectedIndex = 2;
                            break;
                        case 3:
                            this.checkBoxKeyboard.Checked = true;
                            break;
                        case 4:
                            this.checkBoxConsole.Checked = true;
                            break;
                        case 5:
                            this.checkBoxClipboard.Checked = true;
                            break;
                        case 6:
                            this.checkBoxDrives.Checked = true;
                            break;
                        case 7:
                            this.checkBoxPrinters.Checked = true;
                            break;
                        case 8:
                            this.checkBoxSmartcards.Checked = true;
                            break;
                        case 9:
                            this.checkBoxPorts.Checked = true;
                            break;
                        case 10:
                            this.checkBoxWallpaper.Checked = true;
                            break;
                        case 11:
                            this.checkBoxFullWindowDrag.Checked = true;
                            break;
                        case 12:
                            this.checkBoxMenuAnimations.Checked = true;
                            break;
                        case 13:
                            this.checkBoxThemes.Checked = true;
                            break;
                        case 14:
                            this.checkBoxCursorShadow.Checked = true;
                            break;
                        case 15:
                            this.checkBoxFontSmoothing.Checked = true;
                            break;
                        case 16:
                            this.checkBoxDesktopComposition.Checked = true;
                            break;
                        case 17:
                            this.checkBoxBitmapPersistance.Checked = true;
                            break;
                        case 18:
                            this.comboBoxColorDepth.SelectedIndex = 0;
                            break;
                        case 19:
                            this.comboBoxColorDepth.SelectedIndex = 1;
                            break;
                        case 20:
                            this.comboBoxColorDepth.SelectedIndex = 2;
                            break;
                        case 21:
                            this.comboBoxColorDepth.SelectedIndex = 3;
                            break;
                        case 22:
                            this.comboBoxColorDepth.SelectedIndex = 4;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Falls back to the address when no name was typed, so a host named "" with address
        /// "server01" is returned as "server01".
        /// </summary>
        public string RdpName
        {
            get
            {
                if(textBoxName.Text.Length > 0) {
                    return textBoxName.Text;
                }
                return textBoxAddress.Text;
            }
        }

        public string RdpAddress
        {
            get { return this.textBoxAddress.Text; }
        }

        public string RdpPort
        {
            get { return this.textBoxPort.Text; }
        }

        /// <summary>
        /// Builds the integer that SetControlStatus decodes, using the same bit positions. Exactly
        /// one audio flag (1, 2 or 4) and one colour-depth flag (262144 through 4194304) are always
        /// added. Any other SelectedIndex, including -1 after text is typed into the editable
        /// combo, falls into the last branch. Example: client audio, clipboard, drives and 32 bit
        /// give 1 + 32 + 64 + 4194304 = "4194401".
        /// </summary>
        public string RdpOptions
        {
            get
            {
                int result = 0;

                if (comboBoxAudio.SelectedIndex == 0)
                {
                    result += 1;
                }
                else if (comboBoxAudio.SelectedIndex == 1)
                {
                    result += 2;
                }
                else
                {
                    result += 4;
                }

                result += checkBoxKeyboard.Checked ? 8 : 0;
                result += checkBoxConsole.Checked ? 16 : 0;
                result += checkBoxClipboard.Checked ? 32 : 0;
                result += checkBoxDrives.Checked ? 64 : 0;
                result += checkBoxPrinters.Checked ? 128 : 0;
                result += checkBoxSmartcards.Checked ? 256 : 0;
                result += checkBoxPorts.Checked ? 512 : 0;

                result += checkBoxWallpaper.Checked ? 1024 : 0;
                result += checkBoxFullWindowDrag.Checked ? 2048 : 0;
                result += checkBoxMenuAnimations.Checked ? 4096 : 0;
                result += checkBoxThemes.Checked ? 8192 : 0;
                result += checkBoxCursorShadow.Checked ? 16384 : 0;
                result += checkBoxFontSmoothing.Checked ? 32768 : 0;
                result += checkBoxDesktopComposition.Checked ? 65536 : 0;
                result += checkBoxBitmapPersistance.Checked ? 131072 : 0;

                if (comboBoxColorDepth.SelectedIndex == 0)
                {
                    result += 262144;
                }
                else if (comboBoxColorDepth.SelectedIndex == 1)
                {
                    result += 524288;
                }
                else if (comboBoxColorDepth.SelectedIndex == 2)
                {
                    result += 1048576;
                }
                else if (comboBoxColorDepth.SelectedIndex == 3)
                {
                    result += 2097152;
                }
                else
                {
                    result += 4194304;
                }

                return result.ToString();
            }
        }

        /// <summary>
        /// Focus only takes effect once the form is visible, so the call is queued with BeginInvoke
        /// to run after Load returns. Clearing Tag turns on name-to-address copying in both modes,
        /// including edit mode.
        /// </summary>
        private void FormHost_Load(object sender, EventArgs e)
        {
            // Focus the textbox
            this.textBoxAddress.BeginInvoke(new _methodInvoker(this.textBoxName.Focus));
            // Reset address edit-state
            this.textBoxAddress.Tag = null;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and raises FormClosing, where Cancel
            // skips validation.
            DialogResult = DialogResult.Cancel;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {            
            // Closing goes through FormHost_FormClosing, which may cancel it if the address or
            // port is invalid.
            DialogResult = DialogResult.OK;
        }

        private void FormHost_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is enabled in the designer, so Enter reaches the form from any control
            // and acts like Save. Marking it handled stops the focused control from also
            // processing the key.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Validate input before exit
        /// </summary>
        private void FormHost_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both checks always run, so both bad fields turn red in one attempt, and either one
            // keeps the dialog open.
            if (DialogResult == DialogResult.OK)
            {
                // If the destination address is invalid raise a warning
                if (!Validator.ValidateHostAddress(textBoxAddress.Text))
                {
                    textBoxAddress.BackColor = Color.Red;
                    e.Cancel = true;
                }
                // If the destination port is invalid raise a warning
                if (!Validator.ValidatePortNumber(textBoxPort.Text))
                {
                    textBoxPort.BackColor = Color.Red;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Gives live feedback with the same rule that FormClosing enforces for the port.
        /// </summary>
        private void textBoxPort_TextChanged(object sender, EventArgs e)
        {
            // Set background colour
            if (Validator.ValidatePortNumber(textBoxPort.Text))
            {
                textBoxPort.BackColor = SystemColors.Window;
            }
            else
            {
                textBoxPort.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The address is marked as user-edited only when the change happens while its own box has
        /// focus. Copies made from the name handler happen while the name box has focus, so they do
        /// not set the mark. Emptying the address clears the mark, and the name starts being copied
        /// again.
        /// </summary>
        private void textBoxAddress_TextChanged(object sender, EventArgs e)
        {
            // Set background colour
            if (Validator.ValidateHostAddress(textBoxAddress.Text))
            {
                textBoxAddress.BackColor = SystemColors.Window;
            }
            else
            {
                textBoxAddress.BackColor = Color.Red;
            }
            // Check if the address textbox is focused
            if (textBoxAddress.Focused)
            {
                // Set textbox Tag property as custom to mark it as edited by user
                textBoxAddress.Tag = "custom";
            }

            // Clear textbox Tag property if address is empty
            if (textBoxAddress.Text == String.Empty)
            {
                textBoxAddress.Tag = null;
            }
        }

        /// <summary>
        /// While the address has not been edited by hand, each change to the name overwrites the
        /// address. This fires again through textBoxAddress_TextChanged, which recolours the box.
        /// </summary>
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // Check if the address textbox Tag is not custom
            if (textBoxAddress.Tag == null)
            {
                // Updated the address textbox text to match the name
                textBoxAddress.Text = textBoxName.Text;
            }
        }

        private void buttonSetAsDefault_Click(object sender, EventArgs e)
        {
            // Stores the current packed options under the key that the new-host constructor reads
            // back as its starting state.
            IOXml.SetPreferenceInXml("default_rdp_options", this.RdpOptions);
        }

        /// <summary>
        /// Matches the signature of Control.Focus, which returns bool, so Focus can be passed to
        /// BeginInvoke.
        /// </summary>
        private delegate Boolean _methodInvoker();

        private void panelButtons_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
