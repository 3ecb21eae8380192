using System;
using System.Windows.Forms;

namespace mivaria
{
    public partial class FormInputBox : Form
    {
        /// <summary>
        /// Asks for one line of text. The caller checks what was typed, the dialog does not.
        /// </summary>
        public FormInputBox(string prompt, string title)
        {
            InitializeComponent();
            this.Text = title;
            this.labelPrompt.Text = prompt;
        }

        public string GetUserInput()
        {
            return this.textBoxInput.Text;
        }
    }
}
