using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Xml;

namespace mivaria
{
	
	// This class is strictly an internal helper class for the application
	// to connect to the update server and determine if we have the latest
	// version of the application
	
	internal class VersionUpdater
	{
		/// <summary>
		/// When true, the messages for "no new version" and "server unreachable" are left out. Only
		/// a newer version is reported.
		/// </summary>
		private bool alertOnlyForNewVersion;
		
		public VersionUpdater( bool _alertOnlyForNewVersion )
		{
			alertOnlyForNewVersion = _alertOnlyForNewVersion;
		}
		
		/// <summary>
		/// Runs the check on its own thread so the UI does not wait on the network. Message boxes
		/// are therefore shown from that worker thread.
		/// </summary>
		public void CheckForNewVersion()
		{
			// what to do after the update server is being connected to
			Thread workerThread = new Thread(new ThreadStart(CheckForNewVersionThread));
			workerThread.Start();
			
		}
		
		private void CheckForNewVersionThread()
		{
			try
			{
				if(GlobalVariables.updateServerAddress == string.Empty)
				{
					MessageBox.Show("No update server set in mivaria.xml", "MivaRia");
					return;
				}
				
				// open the xml file
				// A trailing slash is trimmed first, so "x/" and "x" both give ".../releases.xml".
				XmlTextReader reader = new XmlTextReader(GlobalVariables.updateServerAddress.TrimEnd('/') + "/releases.xml");
				// The DTD of the downloaded file is skipped and not processed.
				reader.DtdProcessing = DtdProcessing.Ignore;
				reader.MoveToContent();
				
				Version newVersion = null;
				string releaseUrl = "";
				
				while(reader.Read())
				{
					if(reader.NodeType == XmlNodeType.Element)
					{
						if(reader.Name == "application")
						{
							reader.MoveToAttribute("name");
							// Only the first "application" entry named "mivaria" is used, and later
							// ones are ignored.
							if(reader.Value == "mivaria")
							{
								reader.MoveToAttribute("version");
								newVersion = new Version( reader.Value );
								reader.MoveToAttribute("url");
								releaseUrl = reader.Value;
								break;
							}
						}
					}
				}
				reader.Close();
				
				Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
				
				// When no matching entry is found, newVersion stays null. Any version compares
				// greater than null, so this is reported as already up to date.
				if(appVersion.CompareTo(newVersion) < 0)
				{
					// we have a new version
					DialogResult res = MessageBox.Show(
						"There is a new version of mivaria available, do you want to update ?",
						"New update",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question
					);
					if (res == DialogResult.Yes) {
						Uri releaseUri;
						// Only an absolute http or https address is opened, so the release file
						// cannot launch a local program or another scheme through the shell.
						if (Uri.TryCreate(releaseUrl, UriKind.Absolute, out releaseUri) &&
						    (releaseUri.Scheme == Uri.UriSchemeHttp || releaseUri.Scheme == Uri.UriSchemeHttps))
						{
							Process.Start(releaseUri.AbsoluteUri);
						}
						else
						{
							Debug.WriteToLog("CheckForNewVersionThread: release url is not a web address: " + releaseUrl);
						}
					}
				}
				else if(alertOnlyForNewVersion == false)
				{
					MessageBox.Show(
						"You already have the latest version of mivaria",
						"No new updates",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information
					);
				}
				
			}
			catch(FileNotFoundException ex)
			{
				Debug.WriteToLog("CheckForNewVersionThread: " + ex.Message);
			}
			catch(WebException ex)
			{
				Debug.WriteToLog("CheckForNewVersionThread: " + ex.Message);
				if(alertOnlyForNewVersion == false)
				{
					MessageBox.Show(
						"Unable to connect to update server",
						"A problem occured",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning
					);
				}
			}
			catch(XmlException ex)
			{
				Debug.WriteToLog("CheckForNewVersionThread: " + ex.Message);
			}
			// A missing or malformed version in the release file
			catch(FormatException ex)
			{
				Debug.WriteToLog("CheckForNewVersionThread: " + ex.Message);
			}
			catch(ArgumentException ex)
			{
				Debug.WriteToLog("CheckForNewVersionThread: " + ex.Message);
			}
			catch(OverflowException ex)
			{
				Debug.WriteToLog("CheckForNewVersionThread: " + ex.Message);
			}
		}
	}
}
