using System;
using System.ComponentModel;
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
            try
            {
                Process.Start(GlobalVariables.websiteURL);
            }
            catch (Win32Exception ex)
            {
                // No program here opens web addresses, as under Mono on Linux
                Debug.WriteToLog("linkLabelWebsite_LinkClicked: " + ex.Message);
            }
        }
    }
}
