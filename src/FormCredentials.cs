/*
 * Collects a user name and a masked password in a fixed dialog and returns both exactly as typed,
 * unchecked.
 */
using System;
using System.Windows.Forms;

namespace mivaria
{
    public partial class FormCredentials : Form
    {
        public FormCredentials()
        {
            InitializeComponent();
        }

        public string GetUsername()
        {
            return this.textBoxUsername.Text;
        }

        public string GetPassword()
        {
            return this.textBoxPassword.Text;
        }
    }
}
