/*
 * Main window of a remote desktop host manager. On load it takes the configuration file path from
 * the per-user registry, reads preferences, and builds a tree with two fixed roots, "quick" and
 * "hosts". Groups and hosts from the XML file are placed under "hosts", and each host node gets a
 * hidden, docked RdpAx control in the right-hand panel. Clicks, menus and side buttons all go
 * through RdpAxConnect, RdpAxDisconnect and RdpAxReconnect; the controls' connect and disconnect
 * events then update node icons, connectedRdpCount, activeRdpAx and the title. A node's Name is
 * the key that links it to its control and to child Group values, and tree edits are written back
 * through IOXml as they happen.
 */
using System;
using System.CodeDom;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using AxMSTSCLib;
using MSTSCLib;
using mivaria.Properties;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Diagnostics;
using System.Threading;
using System.Linq;


namespace mivaria
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Incremented on every connect event and decremented on the disconnect event of a host
        /// that had connected; the closing prompt uses it to count how many hosts are still
        /// connected.
        /// </summary>
        private int connectedRdpCount = 0;
        /// <summary>
        /// The host control that is currently in front, null until a host is shown. It is set to
        /// null when that host disconnects, and the reconnect, disconnect and title code all check
        /// for null before using it.
        /// </summary>
        private RdpAx activeRdpAx = null;

        /// <summary>
        /// Returns bool so that Control.Focus, which returns bool, can be handed to BeginInvoke.
        /// MethodInvoker returns void and would not match Focus.
        /// </summary>
        private delegate bool _methodInvoker();

        public Form1()
        {
            // Builds the designer controls and wires every handler, including Load, where the real
            // startup happens.
            InitializeComponent();
        }

        /// <summary>
        /// Startup order matters. The two root nodes must exist before InitializeTreeView looks up
        /// "hosts" by key. Preferences are read before the configuration file is checked. The tree
        /// is filled only once a configuration file exists.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = GlobalVariables.debugMode ? "mivaria [DEBUG]" : "mivaria";

            Debug.WriteToLog("mivaria started");

            splitContainerInner.SplitterDistance = GlobalVariables.menuWidth;
            // Every later treeView.Sort() call orders nodes with this sorter.
            treeView.TreeViewNodeSorter = new NodeSorter();

            //Create the quick connect container
            RdpTreeNode quickList = new RdpTreeNode();
            quickList.Text = "Quick list";
            // "quick" is the key that quick connect, the disconnect handler and the host menu's
            // Opening handler use to reach this node. Its type is Default and it gets no context
            // menu, so drag and drop never accepts it as a target.
            quickList.Name = "quick";
            quickList.ImageKey = "category.ico";
            quickList.SelectedImageKey = "category.ico";
            quickList.NodeType = RdpTreeNode.NodeTypes.Default;
            treeView.Nodes.Add(quickList);

            //Create the container for hosts added to the tree
            RdpTreeNode hosts = new RdpTreeNode();
            hosts.Text = "Hosts";
            // "hosts" is the key that loading, create group, create host and drag and drop map to
            // an empty Group value. The expand and collapse handlers skip saving it, because it is
            // not stored in the file.
            hosts.Name = "hosts";
            hosts.ImageKey = "category.ico";
            hosts.SelectedImageKey = "category.ico";
            hosts.ContextMenuStrip = contextMenuStripGroup;
            // As a Group it can take drops and shows the group menu; that menu's Opening handler
            // disables rename and delete for it.
            hosts.NodeType = RdpTreeNode.NodeTypes.Group;
            treeView.Nodes.Add(hosts);

            //If path to config file is saved in registry get it
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Sample Vendor\\mivaria");
            // When the key or value is absent, xmlConfigurationFile keeps whatever GlobalVariables
            // already holds.
            if (rk != null && rk.GetValue("ConfigurationFile") != null)
            {
                GlobalVariables.xmlConfigurationFile = rk.GetValue("ConfigurationFile").ToString();
            }
            if (rk != null)
                rk.Close();

            LoadPreferences();

            //Check if the config file exists
            if (!File.Exists(GlobalVariables.xmlConfigurationFile))
            {
                //Ask for manual location of file, if not found create new file
                if (MessageBox.Show(GlobalVariables.xmlConfigurationFile + " was not found, press OK to locate it", "File not found", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // A file picked here is written under the same registry key, so later starts
                    // find it without asking. CreateSubKey opens the key if it exists and creates
                    // it if not.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        GlobalVariables.xmlConfigurationFile = openFileDialog.FileName;
                        RegistryKey createKey = Registry.CurrentUser.CreateSubKey("Software\\Sample Vendor\\mivaria");
                        createKey.SetValue("ConfigurationFile", GlobalVariables.xmlConfigurationFile);
                        createKey.Close();
                    }
                    else
                    {
                        // Cancelling the file dialog and declining the first prompt both lead to
                        // the same create-or-quit question.
                        ConfigurationFileNotLoaded();
                    }
                }
                else
                {
                    ConfigurationFileNotLoaded();
                }
            }

            // Runs only after the file has been found, picked or created. If the user declined to
            // create one, Close() has already been requested and no file is written.
            if (!File.Exists(GlobalVariables.xmlConfigurationFile))
                return;
            // Reached only when a configuration file is present at the chosen path.
            InitializeTreeView();

            if (GlobalVariables.checkForUpdateAtStart)
            {
                // The start-up check passes true here, while the Help menu check passes false.
                VersionUpdater versionUpdater = new VersionUpdater(true);
                versionUpdater.CheckForNewVersion();
            }
        }

        /// <summary>
        /// Each preference is read with GetPreferenceFromXml, which reports whether the key was
        /// found and returns its text. A missing key leaves the GlobalVariables value untouched.
        /// The values are applied to the window at the end by ReloadPreferences.
        /// </summary>
        private void LoadPreferences()
        {
            //Load menu width
            String strMenuWidth = string.Empty;
            // The text reaches int.Parse only after Validator.ValidateMenuWidth accepts it.
            if (IOXml.GetPreferenceFromXml("menuwidth", out strMenuWidth) && Validator.ValidateMenuWidth(strMenuWidth))
                GlobalVariables.menuWidth = int.Parse(strMenuWidth);

            //Load background image
            String strBackgroundImage = string.Empty;
            // The image is loaded here and then loaded again by ReloadPreferences, which disposes
            // this copy before replacing it.
            if (IOXml.GetPreferenceFromXml("backgroundimage",out strBackgroundImage) && File.Exists(strBackgroundImage))
            {
                splitContainerInner.Panel2.BackgroundImage = System.Drawing.Image.FromFile(strBackgroundImage);
                GlobalVariables.backgroundImagePath = strBackgroundImage;
            }

            //Load check for update at start
            String strCheckForUpdateAtStart = string.Empty;
            if (IOXml.GetPreferenceFromXml("checkforupdates",out strCheckForUpdateAtStart))
            {
                // Only the exact, case-sensitive text "true" turns the option on; any other stored
                // value turns it off.
                if (strCheckForUpdateAtStart == "true")
                    GlobalVariables.checkForUpdateAtStart = true;
                else
                    GlobalVariables.checkForUpdateAtStart = false;
            }

            //Load update server
            String strUpdateServer = string.Empty;
            if (IOXml.GetPreferenceFromXml("updateserver", out strUpdateServer))
            {
                // An empty stored value keeps the update server address that is already set.
                if (strUpdateServer != string.Empty)
                {
                    GlobalVariables.updateServerAddress = strUpdateServer;
                }
            }
            
            //Load check for pin menu at start
            String strPinMenuAtStart = string.Empty;
            if (IOXml.GetPreferenceFromXml("pinmenu", out strPinMenuAtStart))
            {
                if (strPinMenuAtStart == "true")
                    GlobalVariables.pinMenuAtStart = true;
                else
                    GlobalVariables.pinMenuAtStart = false;
            }

            //Check if mivaria should remember window state and entry exists in xml file
            String strWindowState = string.Empty;
            // Any non-empty entry turns rememberWindowState on, so FormClosing writes the state
            // back. The format is state:top:left:width:height. For example,
            // "maximized:10:20:1024:768" gives Maximized, Top 10, Left 20, Width 1024, Height 768.
            if (IOXml.GetPreferenceFromXml("windowstate",out strWindowState) && strWindowState != string.Empty)
            {

                GlobalVariables.rememberWindowState = true;
                string[] pairs = strWindowState.Split(':');
                // Any field count other than five skips the restore, but rememberWindowState stays
                // on.
                if (pairs.Length == 5)
                {
                    this.WindowState = pairs[0] == "maximized" ? FormWindowState.Maximized : FormWindowState.Normal;
                    // Under Mono a window state change here stacks the menu under the host panels;
                    // showing it again puts it back on top.
                    splitContainerMenu.Hide();
                    splitContainerMenu.Show();

                    bool canParse = true;
                    int top = 0; int left = 0; int width = 0; int height = 0;
                    if (!int.TryParse(pairs[1], out top)) canParse = false;
                    if (!int.TryParse(pairs[2], out left)) canParse = false;
                    if (!int.TryParse(pairs[3], out width)) canParse = false;
                    if (!int.TryParse(pairs[4], out height)) canParse = false;
                    // The bounds are applied only if all four numbers parse; one bad field means
                    // none of them is set.
                    if (canParse)
                    {
                        this.Top = top;
                        this.Left = left;
                        this.Width = width;
                        this.Height = height;
                    }
                }
            }
            // Applies the menu width, pin state and background image that were just read.
            ReloadPreferences();
        }

        /// <summary>
        /// Answering Yes asks IOXml to create an empty configuration file at the current path, so
        /// the second File.Exists check in Load passes and the tree loads. Answering No posts Close
        /// instead.
        /// </summary>
        private void ConfigurationFileNotLoaded()
        {
            //Ask to create new file
            if (MessageBox.Show("No configuration file was loaded, do you want to create a new one?",
                "Create new configuration file", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                IOXml.CreateEmptyConfigurationFile(GlobalVariables.xmlConfigurationFile);
            }
            else
            {
                // Under Mono, closing during Load disposes the form before Application.Run shows
                // it, so the close waits for the message loop.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// A loaded node with an empty Group goes directly under "hosts". Otherwise it goes under
        /// the node whose Name equals its Group, searched through the whole subtree. Find sees only
        /// nodes already added, so the loaded list must put each group before the nodes it holds.
        /// </summary>
        private void InitializeTreeView()
        {
            //Load all nodes from configuration file into tree and then setup all child nodes
            List<RdpTreeNode> nodeList = IOXml.LoadRdpTreeNodes(GlobalVariables.xmlConfigurationFile);
            foreach (RdpTreeNode node in nodeList)
            {
                if (node.Group == string.Empty)
                {
                    treeView.Nodes["hosts"].Nodes.Add(node);
                }
                else
                {
                    TreeNode[] searchResults = treeView.Nodes["hosts"].Nodes.Find(node.Group, true);
                    searchResults[0].Nodes.Add(node);
                }
            }

            //Start looking at the bottom
            InitializeTreeViewNodes((RdpTreeNode)treeView.Nodes["hosts"]);

            //Sort treeview
            treeView.Sort();

            //Expand the hosts node since it is buried with groups
            treeView.Nodes["hosts"].Expand();
        }

        /// <summary>
        /// Walks depth-first and handles a node's children before the node itself. Groups get the
        /// group menu and are expanded when their stored ExpandWhenLoaded flag is set. Hosts get an
        /// RdpAx control. Nodes of any other type are left as they are.
        /// </summary>
        private void InitializeTreeViewNodes(RdpTreeNode parentNode)
        {
            foreach (RdpTreeNode node in parentNode.Nodes)
            {
                InitializeTreeViewNodes(node);

                if (node.NodeType == RdpTreeNode.NodeTypes.Group)
                {
                    //Setting the right click menu for all group nodes
                    node.ContextMenuStrip = contextMenuStripGroup;

                    //Expand nodes according to their own ExpandWhenLoaded property
                    if (node.ExpandWhenLoaded)
                    {
                        node.Expand();
                    }
                }
                else if (node.NodeType == RdpTreeNode.NodeTypes.Host)
                {
                    InitializeRdpTreeNode(node);
                }
            }
        }

        /// <summary>
        /// Creates one hidden RdpAx per host and gives it the node's Name, so the event handlers
        /// can find the node from the sender. It copies address, options and port from the node and
        /// subscribes to both events. Panel2 must hold only RdpAx controls, because deleting a
        /// group casts every control in it to RdpAx.
        /// </summary>
        private void InitializeRdpTreeNode(RdpTreeNode node)
        {
            node.ContextMenuStrip = contextMenuStripHost;
            RdpAx rdp = new RdpAx();
            rdp.Name = node.Name;
            rdp.Address = node.RdpAddress;
            rdp.Options = node.RdpOptions;
            rdp.Port = node.RdpPort;
            rdp.OnDisconnected += new AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEventHandler(rdp_OnDisconnected);
            rdp.OnConnected += new EventHandler(rdp_OnConnected);
            rdp.Hide();
            splitContainerInner.Panel2.Controls.Add(rdp);
            rdp.Dock = DockStyle.Fill;
            // The offline icon stays until the control raises its connected event.
            node.ImageKey = "serverOffline.ico";
            node.SelectedImageKey = "serverOffline.ico";

            // This link is how menus and clicks reach a host's control; nodes that never pass
            // through here keep no control.
            node.RDP = rdp;
        }

        /// <summary>
        /// Each connect event adds one to the count and marks the control as connected, which lets
        /// its later disconnect subtract it again. For example, after two hosts connect the closing
        /// prompt reports 2 hosts. The node is found by the control's Name, and its icons switch to
        /// the online set.
        /// </summary>
        private void rdp_OnConnected(object sender, EventArgs e)
        {
            connectedRdpCount++;
            ((RdpAx)sender).HasConnected = true;
            TreeNode[] searchResults = treeView.Nodes.Find(((RdpAx)sender).Name, true);
            searchResults[0].ImageKey = "server.ico";
            searchResults[0].SelectedImageKey = "serverSelected.ico";

            Debug.WriteToLog("Connected to " + searchResults[0].Text);
        }

        /// <summary>
        /// Has two paths. When the control carries the reconnect flag, it waits for the old session
        /// to end and connects again at the current panel size. Otherwise it resets the title if
        /// this host was in front and marks the node offline. A quick-connect host is then removed
        /// completely; a saved host may prompt the user to reconnect.
        /// </summary>
        private void rdp_OnDisconnected(object sender, AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEvent e)
        {
            // Counts down only for a host that had connected, including the disconnect a
            // reconnect starts on purpose. A failed connection never raised a connect event, and
            // the next connect event adds the count back.
            if (((RdpAx)sender).HasConnected)
            {
                ((RdpAx)sender).HasConnected = false;
                connectedRdpCount--;
            }

            // RdpAxReconnect sets this flag just before calling Disconnect; it is cleared here so
            // the next disconnect takes the normal path.
            if (((RdpAx)sender).IsReconnect)
            {
                //Reconnect
                ((RdpAx)sender).IsReconnect = false;
                //Wait for previous session to clean
                while (((RdpAx)sender).IsConnected)
                {
                    // Polls every 500 ms, and DoEvents keeps the window processing messages while
                    // the old session winds down.
                    System.Threading.Thread.Sleep(500);
                    Application.DoEvents();
                }

                ((RdpAx)sender).Width = splitContainerInner.Panel2.Width;
                ((RdpAx)sender).Height = splitContainerInner.Panel2.Height;
                ((RdpAx)sender).DesktopWidth = ((RdpAx)sender).Width;
                ((RdpAx)sender).DesktopHeight = ((RdpAx)sender).Height;
                ((RdpAx)sender).Connect();
                ((RdpAx)sender).Show();
            }
            else
            {
                // With activeRdpAx null, UpdateFormTitle sets the base title whatever name it is
                // given.
                if (this.activeRdpAx == ((RdpAx)sender)) { this.activeRdpAx = null; UpdateFormTitle(""); }

                TreeNode[] searchResults = treeView.Nodes.Find(((RdpAx)sender).Name, true);
                // A deleted host's control has already left the panel, and its disconnect event can
                // arrive after its node is gone.
                if (searchResults.Length == 0)
                    return;
                searchResults[0].ImageKey = "serverOffline.ico";
                searchResults[0].SelectedImageKey = "serverOffline.ico";

                Debug.WriteToLog(searchResults[0].Text + " was disconnected, the reason was " + e.discReason.ToString());

                // Only quick connect sets IsTemporary, so the node removed here always sits under
                // "quick".
                if (((RdpAx)sender).IsTemporary)
                {
                    treeView.Nodes["quick"].Nodes.Remove(searchResults[0]);
                    ((RdpAx)sender).Parent.Controls.Remove(((RdpAx)sender));
                    ((RdpAx)sender).Dispose();
                }
                else
                {
                    //Don't show message for these disconnect reasons
                    int[] dontShowList = { 1, 2, 3 };
                    // Reason codes 1, 2 and 3 end without any prompt; every other code asks
                    // whether to reconnect.
                    if (!dontShowList.Contains(e.discReason))
                    {
                        string showText;
                        // Codes 260 and 516 name the host address in the message; any other code
                        // names the node's display text.
                        switch (e.discReason)
                        {
                            case 260:
                                showText = "Could not find " + ((RdpTreeNode)searchResults[0]).RdpAddress +
                                           ", possible DNS lookup failure";
                                break;
                            case 516:
                                showText = "Could not connect to " + ((RdpTreeNode)searchResults[0]).RdpAddress +
                                           ", possible network issue";
                                break;
                            default:
                                showText = searchResults[0].Text + " was disconnected";
                                break;
                        }

                        if (MessageBox.Show(showText + "\n\nDo you want to reconnect?", "Disconnected", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // This host becomes the one in front before it connects again.
                            this.activeRdpAx = ((RdpAx)sender);
                            ((RdpAx)sender).Connect();
                            this.activeRdpAx.Show();
                        }
                    }
                }
            }

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Only host nodes carry a control, so double-clicking a group or root does nothing, and
        /// neither does double-clicking a host that is already connected.
        /// </summary>
        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //Connect to host if not connected => connect
            if (((RdpTreeNode)e.Node).RDP != null && !((RdpTreeNode)e.Node).RDP.IsConnected)
            {
                RdpAxConnect(((RdpTreeNode)e.Node).RDP);
            }
        }

        /// <summary>
        /// Connects a host and brings it to the front. An empty address stops with an error before
        /// anything changes. Otherwise every panel control is hidden, this one is made active and
        /// shown, and an unconnected control is sized to the panel before Connect. Focus is posted
        /// with BeginInvoke so it runs after the current event finishes.
        /// </summary>
        private void RdpAxConnect(RdpAx rdp)
        {
            //Check for host address
            if (rdp.Address == string.Empty)
            {
                MessageBox.Show("Host address is missing!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Hide all rdps
            foreach (Control ctrl in splitContainerInner.Panel2.Controls)
            {
                ctrl.Hide();
            }

            // While unpinned, the menu is hidden so the host takes the whole view.
            if (!this.toolStripButtonPin.Checked)
                splitContainerMenu.Hide();

            this.activeRdpAx = rdp;
            rdp.Show();

            //Connect if not connected
            if (!rdp.IsConnected)
            {
                this.activeRdpAx.Width = splitContainerInner.Panel2.Width;
                this.activeRdpAx.Height = splitContainerInner.Panel2.Height;
                this.activeRdpAx.DesktopWidth = this.activeRdpAx.Width;
                this.activeRdpAx.DesktopHeight = this.activeRdpAx.Height;
                rdp.Connect();
            }

            UpdateFormTitle(rdp.Name);

            this.activeRdpAx.BeginInvoke(new _methodInvoker(this.activeRdpAx.Focus));
        }

        /// <summary>
        /// Unpinning collapses the inner Panel1, so the host panel takes the full width, and
        /// enables the hide button. Pinning reserves inner Panel1 space matching the menu's tree
        /// area and disables the hide button. With the designer sizes, menu width 200 minus its
        /// 20-pixel strip and 1-pixel splitter leaves Panel2 at 179, so SplitterDistance becomes
        /// 178.
        /// </summary>
        private void toolStripButtonPin_Click(object sender, EventArgs e)
        {
            //Toggle menu visibility behaviour
            if (toolStripButtonPin.Checked)
            {
                toolStripButtonPin.Checked = false;
                splitContainerInner.Panel1Collapsed = true;
                buttonHideMenu.Enabled = true;
                toolStripButtonPin.Image = mivaria.Properties.Resources.pinUp.ToBitmap();
            }
            else
            {
                toolStripButtonPin.Checked = true;
                splitContainerInner.SplitterDistance = splitContainerMenu.Panel2.Width - 1;
                splitContainerInner.Panel1Collapsed = false;
                buttonHideMenu.Enabled = false;
                toolStripButtonPin.Image = mivaria.Properties.Resources.pinDown.ToBitmap();
            }
        }

        /// <summary>
        /// The Back and Front buttons run the same code; one set sits in the outer 20-pixel strip
        /// and the other in the menu's own strip.
        /// </summary>
        private void buttonDisconnectBack_Click(object sender, EventArgs e)
        {
            if (this.activeRdpAx != null)
            {
                RdpAxDisconnect(this.activeRdpAx);
            }
        }

        private void buttonReconnectBack_Click(object sender, EventArgs e)
        {
            if (this.activeRdpAx != null)
            {
                RdpAxReconnect(this.activeRdpAx);
            }
        }

        private void buttonShowMenu_Click(object sender, EventArgs e)
        {
            // Focus goes back to the host in front, so keyboard input keeps going to the session.
            splitContainerMenu.Show();

            if (this.activeRdpAx != null)
            {
                this.activeRdpAx.Focus();
            }
        }

        private void buttonHideMenu_Click_1(object sender, EventArgs e)
        {
            // A pinned menu stays visible; the hide button is also disabled while pinned.
            if (!this.toolStripButtonPin.Checked)
            {
                splitContainerMenu.Hide();
                if (this.activeRdpAx != null)
                {
                    this.activeRdpAx.Focus();
                }
            }
        }

        private void buttonReconnectFront_Click(object sender, EventArgs e)
        {
            if (this.activeRdpAx != null)
            {
                RdpAxReconnect(this.activeRdpAx);
            }
        }

        /// <summary>
        /// Acts only on a connected control. The reconnect flag must be set before Disconnect,
        /// because the disconnected handler reads it to decide whether to connect again. If
        /// Disconnect throws one of the listed COM or ActiveX exceptions, it is logged and nothing
        /// else happens.
        /// </summary>
        private void RdpAxReconnect(RdpAx rdp)
        {
            //Reconnect
            if (rdp != null && rdp.IsConnected)
            {
                try
                {
                    rdp.IsReconnect = true;
                    rdp.Disconnect();
                }
                catch (AxHost.InvalidActiveXStateException ex)
                {
                    Debug.WriteToLog(ex.Message);
                }
                catch (InvalidComObjectException icex)
                {
                    Debug.WriteToLog(icex.Message);
                }
                catch (COMException cex)
                {
                    Debug.WriteToLog(cex.Message);
                }
            }
        }

        /// <summary>
        /// Hides the control and then disconnects it. No reconnect flag is set, so the disconnected
        /// handler takes the normal path. An unconnected control is left alone. Only the two listed
        /// exception types are caught and logged.
        /// </summary>
        private void RdpAxDisconnect(RdpAx rdp)
        {
            if (rdp != null)
            {
                try
                {
                    if (rdp.IsConnected)
                    {
                        rdp.Hide();
                        rdp.Disconnect();
                    }
                }
                catch (AxHost.InvalidActiveXStateException ex)
                {
                    Debug.WriteToLog(ex.Message);
                }
                catch (InvalidComObjectException icex)
                {
                    Debug.WriteToLog(icex.Message);
                }
            }
        }

        private void buttonDisconnectFront_Click(object sender, EventArgs e)
        {
            if (this.activeRdpAx != null)
            {
                RdpAxDisconnect(this.activeRdpAx);
            }
        }

        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Mono opens a node's context menu before NodeMouseClick, so a right click selects its
            // node here already, for the menu's Opening handler.
            TreeNode node = treeView.GetNodeAt(e.X, e.Y);
            if (e.Button == MouseButtons.Right && node != null)
                treeView.SelectedNode = node;
        }

        /// <summary>
        /// A right click only selects the node, so the context menu handlers act on it. A left
        /// click on a host hides every panel control and sets the title from the node's Name. If
        /// the host is not the active one, UpdateFormTitle finds the names differ and shows the
        /// base title. Only a connected host becomes active and is shown.
        /// </summary>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button==MouseButtons.Right)
            {
                treeView.SelectedNode = e.Node;
            }
            else
            {
                //Only apply if this is a host node
                if (((RdpTreeNode)e.Node).RDP != null)
                {
                    //Hide all rdps
                    foreach (Control ctrl in splitContainerInner.Panel2.Controls)
                    {
                        ctrl.Hide();
                    }

                    UpdateFormTitle(e.Node.Name);

                    //Toggle visibility if connected
                    if (((RdpTreeNode)e.Node).RDP.IsConnected)
                    {
                        this.activeRdpAx = ((RdpTreeNode)e.Node).RDP;
                        if (this.activeRdpAx.Visible)
                        {
                            this.activeRdpAx.Hide();
                                //Don't show host's that are displayed, just toggle it
                        }
                        else
                        {
                            this.activeRdpAx.Show();
                        }
                        if (!this.toolStripButtonPin.Checked)
                            splitContainerMenu.Hide();

                        UpdateFormTitle(this.activeRdpAx.Name);

                        this.activeRdpAx.BeginInvoke(new _methodInvoker(this.activeRdpAx.Focus));
                    }
                }
            }
        }

        /// <summary>
        /// The node's expanded state is stored in the file, so InitializeTreeViewNodes can expand
        /// it again on the next start.
        /// </summary>
        private void treeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            ((RdpTreeNode)e.Node).ExpandWhenLoaded = true;
            RdpTreeNode rdpNode = (RdpTreeNode)e.Node;

            //Don't save hosts node cause they are not loaded from file!!
            if (rdpNode.Name != "hosts")
                IOXml.SaveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref rdpNode);
        }

        /// <summary>
        /// Mirrors the expand handler, storing the collapsed state.
        /// </summary>
        private void treeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            ((RdpTreeNode)e.Node).ExpandWhenLoaded = false;
            RdpTreeNode rdpNode = (RdpTreeNode)e.Node;

            //Don't save hosts node cause they are not loaded from file!!
            if (rdpNode.Name != "hosts")
                IOXml.SaveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref rdpNode);
        }

        /// <summary>
        /// Only the display text changes; Name, which child Group values and controls refer to,
        /// stays the same. Empty input leaves the group unchanged.
        /// </summary>
        private void renameGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInputBox inputBox = new FormInputBox("Enter the new name for the group " + treeView.SelectedNode.Text, "Rename group");

            if (inputBox.ShowDialog() == DialogResult.OK)
            {
                if (inputBox.GetUserInput() != "")
                {
                    treeView.SelectedNode.Text = inputBox.GetUserInput();
                    RdpTreeNode rdpNode = (RdpTreeNode)treeView.SelectedNode;
                    IOXml.SaveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref rdpNode);
                    treeView.Sort();
                }
            }
        }

        /// <summary>
        /// A No answer cancels the close while hosts are connected. The window state is written on
        /// every close attempt, in the same top-then-left field order that LoadPreferences parses.
        /// For example, a normal window at Top 100, Left 50, 800x600 is stored as
        /// "normal:100:50:800:600".
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (connectedRdpCount > 0)
            {
                if (MessageBox.Show("You have " + connectedRdpCount + " hosts connected, do you want to quit anyway?", "Quit", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }

            if (GlobalVariables.rememberWindowState)
            {
                string state = this.WindowState == FormWindowState.Maximized ? "maximized" : "normal";
                state = state + ":" + this.Top + ":" + this.Left + ":" + this.Width + ":" + this.Height;
                IOXml.SetPreferenceInXml("windowstate", state);
            }

            Debug.WriteToLog("mivaria exiting");
        }

        /// <summary>
        /// The group menu is attached only to group nodes and the "hosts" root, so the selected
        /// node is the parent. The new group gets a unique GUID as its Name key. Its Group is the
        /// parent's Name, or empty under "hosts", and it is saved to the file before it joins the
        /// tree.
        /// </summary>
        private void createGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInputBox inputBox = new FormInputBox("Enter the name for the new group", "Rename group");

            if (inputBox.ShowDialog() == DialogResult.OK)
            {
                if (inputBox.GetUserInput() != "")
                {
                    //Add node to configfile and treeview
                    RdpTreeNode node = new RdpTreeNode();
                    node.NodeType = RdpTreeNode.NodeTypes.Group;
                    node.Name = GenerateNewGuid();
                    node.Text = inputBox.GetUserInput();
                    node.ImageKey = "category.ico";
                    node.SelectedImageKey = "category.ico";
                    node.ContextMenuStrip = contextMenuStripGroup;
                    string parentGroup = ((RdpTreeNode)treeView.SelectedNode).Name;
                    node.Group = parentGroup != "hosts" ? parentGroup : string.Empty;
                    IOXml.SaveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref node);
                    treeView.SelectedNode.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Draws GUIDs until none matches the Name of any node in the whole tree. Nodes and
        /// controls are found by Name, so duplicates would make lookups return the wrong node.
        /// </summary>
        private string GenerateNewGuid()
        {
            //Check that guid is unique
            //The guid is used to find nodes and must be unique 
            string guid = Guid.NewGuid().ToString();
            bool isUnique = false;

            while(!isUnique)
            {
                TreeNode[] findResult = treeView.Nodes.Find(guid, true);
                if (findResult.Length == 0)
                {
                    isUnique = true;
                }
                else
                {
                    guid = Guid.NewGuid().ToString();
                }
            } 

            return guid;
        }

        private void treeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only left-button drags start, and the node itself is the drag data.
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void treeView_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        /// <summary>
        /// The drop point arrives in screen coordinates and is converted to tree coordinates to
        /// find the target. A drop counts only on a group that is neither the node itself nor
        /// inside the node's subtree. For example, dragging group A onto its child B is refused,
        /// because A.Nodes.Find(B.Name) finds B.
        /// </summary>
        private void treeView_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(RdpTreeNode)))
            {
                Point loc = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                RdpTreeNode target = (RdpTreeNode)((TreeView)sender).GetNodeAt(loc);
                RdpTreeNode node = (RdpTreeNode)e.Data.GetData(typeof(RdpTreeNode));

                //Drag and drop only works for groups, and never onto the node itself or its own subgroups
                if (target != null && target.NodeType == RdpTreeNode.NodeTypes.Group &&
                    target != node && node.Nodes.Find(target.Name, true).Length == 0)
                {
                    // The node leaves its old parent before it is added to the target, and Group
                    // is pointed at the target's Name, or left empty for the root.
                    node.Parent.Nodes.Remove(node);
                    node.Group = target.Name != "hosts" ? target.Name : string.Empty;
                    target.Nodes.Add(node);
                    treeView.Sort();
                    target.Expand();

                    // Only the moved node is saved; its children's Group values still name it, so
                    // they stay valid.
                    IOXml.SaveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref node);//We need to save changes in order to save group memberships
                }

                // Focus is posted so it returns to the tree after the drop completes.
                treeView.BeginInvoke(new _methodInvoker(treeView.Focus));
            }
        }

        /// <summary>
        /// Confirms first. Then it disconnects and removes each panel control whose Name belongs to
        /// any node under the group. The panel's controls are copied to a list first, because
        /// removing from a collection while enumerating it directly would throw.
        /// </summary>
        private void deleteGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to delete " + treeView.SelectedNode.Text + " and all of its content?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RdpTreeNode rdpNode = (RdpTreeNode)treeView.SelectedNode;
                // Connected hosts in the group and its subgroups are disconnected before their
                // nodes are removed, and their controls leave the panel, as Delete host does for
                // one host.
                foreach (RdpAx rdp in splitContainerInner.Panel2.Controls.Cast<RdpAx>().ToList())
                {
                    if (rdpNode.Nodes.Find(rdp.Name, true).Length > 0)
                    {
                        RdpAxDisconnect(rdp);
                        splitContainerInner.Panel2.Controls.Remove(rdp);
                    }
                }
                // The node leaves the tree before its file entry is removed, because leaving the
                // tree collapses an expanded group, and the collapse saves it again.
                treeView.SelectedNode.Remove();
                IOXml.RemoveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref rdpNode);
            }
        }

        private void deleteHostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes only when exactly one node in the tree has the selected Name. Otherwise
            // nothing is removed.
            if (MessageBox.Show("Do you want to delete " + treeView.SelectedNode.Text + "?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                TreeNode[] searchResult = treeView.Nodes.Find(treeView.SelectedNode.Name, true);

                //Don't remove non-unique nodes
                if (searchResult.Length == 1)
                {
                    // A connected host is disconnected before its node is removed, and its control
                    // leaves the panel.
                    if (((RdpTreeNode)treeView.SelectedNode).RDP.IsConnected)
                        RdpAxDisconnect(((RdpTreeNode)treeView.SelectedNode).RDP);
                    splitContainerInner.Panel2.Controls.Remove(((RdpTreeNode)treeView.SelectedNode).RDP);

                    RdpTreeNode rdpNode = (RdpTreeNode) treeView.SelectedNode;
                    IOXml.RemoveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref rdpNode);
                    treeView.SelectedNode.Remove();
                }
            }
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A host that is already connected is left as it is.
            if (!((RdpTreeNode)treeView.SelectedNode).RDP.IsConnected)
            {
                RdpAxConnect(((RdpTreeNode)treeView.SelectedNode).RDP);
            }
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RdpAxDisconnect(((RdpTreeNode)treeView.SelectedNode).RDP);
        }

        private void reconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Has no effect unless the host is connected, because RdpAxReconnect checks
            // IsConnected.
            RdpAxReconnect(((RdpTreeNode)treeView.SelectedNode).RDP);
        }

        /// <summary>
        /// Only direct children that are hosts are connected; hosts inside subgroups are skipped.
        /// Each RdpAxConnect hides the others and takes the front, so the last host connected ends
        /// up shown.
        /// </summary>
        private void connectToAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (RdpTreeNode node in treeView.SelectedNode.Nodes)
            {
                if (node.NodeType == RdpTreeNode.NodeTypes.Host)
                {
                    if (!node.RDP.IsConnected)
                        RdpAxConnect(node.RDP);
                }
            }
        }

        /// <summary>
        /// Like connect all, this affects only hosts that are direct children of the selected
        /// group.
        /// </summary>
        private void disconnectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (RdpTreeNode node in treeView.SelectedNode.Nodes)
            {
                if (node.NodeType == RdpTreeNode.NodeTypes.Host)
                {
                    RdpAxDisconnect(node.RDP);
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Check for updates and give feedback about result
            VersionUpdater versionUpdater = new VersionUpdater(false);
            versionUpdater.CheckForNewVersion();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout about = new FormAbout();
            about.ShowDialog();
        }

        /// <summary>
        /// The group menu is the only menu with this item, so the selected node is a group or the
        /// root. The host is saved before its control is created and before it joins the tree, and
        /// its parent is expanded to show it.
        /// </summary>
        private void createHostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormHost formHost = new FormHost();
            if (formHost.ShowDialog() == DialogResult.OK)
            {
                RdpTreeNode node = new RdpTreeNode();
                node.NodeType = RdpTreeNode.NodeTypes.Host;
                node.Name = GenerateNewGuid();
                node.RdpAddress = formHost.RdpAddress;
                node.RdpPort = formHost.RdpPort;
                node.RdpOptions = formHost.RdpOptions;
                node.Text = formHost.RdpName;
                string parentGroup = ((RdpTreeNode)treeView.SelectedNode).Name;
                node.Group = parentGroup != "hosts" ? parentGroup : string.Empty;
                IOXml.SaveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref node);

                InitializeRdpTreeNode(node);
                treeView.SelectedNode.Nodes.Add(node);
                treeView.SelectedNode.Expand();
                treeView.Sort();
            }
        }

        private void editHostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The host's GUID Name is left unchanged, so its control and lookups stay linked. Each
            // chained assignment updates both the node and its control.
            FormHost formHost = new FormHost((RdpTreeNode)treeView.SelectedNode);
            if (formHost.ShowDialog() == DialogResult.OK)
            {
                ((RdpTreeNode)treeView.SelectedNode).RDP.Address = ((RdpTreeNode)treeView.SelectedNode).RdpAddress = formHost.RdpAddress;
                ((RdpTreeNode)treeView.SelectedNode).RDP.Port = ((RdpTreeNode)treeView.SelectedNode).RdpPort = formHost.RdpPort;
                ((RdpTreeNode)treeView.SelectedNode).RDP.Options = ((RdpTreeNode)treeView.SelectedNode).RdpOptions = formHost.RdpOptions;
                treeView.SelectedNode.Text = formHost.RdpName;
                RdpTreeNode rdpNode = (RdpTreeNode)treeView.SelectedNode;
                IOXml.SaveRdpTreeNode(GlobalVariables.xmlConfigurationFile, ref rdpNode);
                treeView.Sort();
            }
        }

        /// <summary>
        /// Quick-connect hosts are never written to the file. IsTemporary makes the disconnected
        /// handler remove the node and dispose its control once the session ends.
        /// </summary>
        private void quickConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInputBox inputBox = new FormInputBox("Host address", "Quick Connect");

            if (inputBox.ShowDialog() == DialogResult.OK)
            {
                if (Validator.ValidateHostAddress(inputBox.GetUserInput()))
                {
                    //Quick connect has no saved settigns so don't save configuration to xml
                    RdpTreeNode node = new RdpTreeNode();
                    node.NodeType = RdpTreeNode.NodeTypes.Host;
                    node.Name = GenerateNewGuid();
                    node.RdpAddress = inputBox.GetUserInput();
                    node.Text = inputBox.GetUserInput();
                    InitializeRdpTreeNode(node);
                    node.RDP.IsTemporary = true;
                    treeView.Nodes["quick"].Nodes.Add(node);
                    treeView.Nodes["quick"].Expand();
                    treeView.Sort();
                    RdpAxConnect(node.RDP);

                    //Select node
                    treeView.SelectedNode = node;
                }
                else
                {
                    MessageBox.Show("Invalid host address", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Quick-connect hosts are not in the file, so edit and delete are disabled for them. The
        /// selected node is the one the right click just selected.
        /// </summary>
        private void contextMenuStripHost_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (treeView.SelectedNode.Parent.Name == "quick")
            {
                editHostToolStripMenuItem.Enabled = false;
                deleteHostToolStripMenuItem.Enabled = false;
            }
            else
            {
                editHostToolStripMenuItem.Enabled = true;
                deleteHostToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the host's display text only when the given name matches activeRdpAx and that
        /// control is connected. For example, a connected node titled "server1" gives "mivaria
        /// [server1]", or "mivaria [server1@Console]" for a console session. A null active host, a
        /// different name or an unconnected host gives the base title.
        /// </summary>
        private void UpdateFormTitle(string RdpAxName)
        {
            string baseTitle = GlobalVariables.debugMode ? "mivaria [DEBUG]" : "mivaria";

            //If there is no active rdp reset to basic title
            if (this.activeRdpAx == null)
            {
                this.Text = baseTitle;
                return;
            }

            if (this.activeRdpAx.Name == RdpAxName)
            {
                if (this.activeRdpAx.IsConnected)
                {
                    // If no node matches the name, the title keeps its current text.
                    TreeNode[] searchResults = treeView.Nodes.Find(this.activeRdpAx.Name, true);
                    if (searchResults.Length > 0)
                    {
                        if (this.activeRdpAx.IsConsole)
                        {
                            this.Text = baseTitle + " [" + searchResults[0].Text + "@Console]";
                        }
                        else
                        {
                            this.Text = baseTitle + " [" + searchResults[0].Text + "]";
                        }
                    }
                }
                else
                {
                    this.Text = baseTitle;
                    return;
                }
            }
            else
            {
                this.Text = baseTitle;
            }
        }

        private void connectToConsoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((RdpTreeNode)treeView.SelectedNode).RDP.IsConsole = true;
            if (((RdpTreeNode)treeView.SelectedNode).RDP.IsConnected)
            {
                RdpAxReconnect(((RdpTreeNode)treeView.SelectedNode).RDP);
            }
            else
            {
                RdpAxConnect(((RdpTreeNode)treeView.SelectedNode).RDP);
            }
            UpdateFormTitle(treeView.SelectedNode.Name);
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOptions formOptions = new FormOptions();
            formOptions.ShowDialog();
            // Runs after the dialog closes, whatever button was used, so stored values are applied
            // again.
            ReloadPreferences();
        }

        /// <summary>
        /// Applies preferences to the window. The menu width is used only if it is less than the
        /// form width minus 440. For example, a 1024-wide form allows up to 583, so 200 is applied
        /// and 600 is ignored. A pin preference that is off leaves the current pin state alone. An
        /// empty background path clears the image; a path to a missing file keeps the current
        /// image.
        /// </summary>
        private void ReloadPreferences()
        {
            if (GlobalVariables.menuWidth < this.Width - 440)
                splitContainerMenu.Width = GlobalVariables.menuWidth;

            if (GlobalVariables.pinMenuAtStart)
            {
                toolStripButtonPin.Checked = true;
                splitContainerInner.SplitterDistance = splitContainerMenu.Panel2.Width - 1;
                splitContainerInner.Panel1Collapsed = false;
                buttonHideMenu.Enabled = false;
                toolStripButtonPin.Image = mivaria.Properties.Resources.pinDown.ToBitmap();
            }

            if (GlobalVariables.backgroundImagePath != string.Empty)
            {
                if (File.Exists(GlobalVariables.backgroundImagePath))
                {
                    // The image it replaces is released, so its file is not kept locked.
                    if (splitContainerInner.Panel2.BackgroundImage != null)
                        splitContainerInner.Panel2.BackgroundImage.Dispose();
                    splitContainerInner.Panel2.BackgroundImage =
                        System.Drawing.Image.FromFile(GlobalVariables.backgroundImagePath);
                }
            }
            else
            {
                splitContainerInner.Panel2.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Only unconnected hosts that are direct children get the entered user name and password
        /// set on their control before connecting.
        /// </summary>
        private void connectToAllAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormCredentials credentials = new FormCredentials();
            if (credentials.ShowDialog() == DialogResult.OK)
            {
                foreach (RdpTreeNode node in treeView.SelectedNode.Nodes)
                {
                    if (node.NodeType == RdpTreeNode.NodeTypes.Host)
                    {
                        if (!node.RDP.IsConnected)
                        {
                            node.RDP.Show();
                            node.RDP.UserName = credentials.GetUsername();
                            node.RDP.AdvancedSettings8.ClearTextPassword =  credentials.GetPassword();
                            RdpAxConnect(node.RDP);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The root "hosts" node cannot be renamed or deleted; create and connect items stay
        /// enabled for it.
        /// </summary>
        private void contextMenuStripGroup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((RdpTreeNode)treeView.SelectedNode).Name == "hosts")
            {
                deleteGroupToolStripMenuItem.Enabled = false;
                renameGroupToolStripMenuItem.Enabled = false;
            }
            else
            {
                deleteGroupToolStripMenuItem.Enabled = true;
                renameGroupToolStripMenuItem.Enabled = true;
            }
        }
    }
}
