using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace mivaria
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            // The same assembly version that VersionUpdater compares with the update server's
            this.labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            this.linkLabelWebsite.Text = GlobalVariables.websiteURL;
        }

        private void linkLabelWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(GlobalVariables.websiteURL);
        }
    }
}
