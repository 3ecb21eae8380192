namespace mivaria
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.contextMenuStripGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.connectToAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToAllAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.renameGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.createHostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelMenuButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonShowMenu = new System.Windows.Forms.Button();
            this.buttonReconnectBack = new System.Windows.Forms.Button();
            this.buttonDisconnectBack = new System.Windows.Forms.Button();
            this.tableLayoutPanelMenu = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButtonFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.quickConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonPin = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButtonTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButtonHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.treeView = new System.Windows.Forms.TreeView();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainerOuter = new System.Windows.Forms.SplitContainer();
            this.splitContainerInner = new System.Windows.Forms.SplitContainer();
            this.splitContainerMenu = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelMenuButtonsFront = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDisconnectFront = new System.Windows.Forms.Button();
            this.buttonReconnectFront = new System.Windows.Forms.Button();
            this.buttonHideMenu = new System.Windows.Forms.Button();
            this.contextMenuStripHost = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.connectToConsoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.editHostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteHostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStripGroup.SuspendLayout();
            this.tableLayoutPanelMenuButtons.SuspendLayout();
            this.tableLayoutPanelMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.splitContainerOuter.Panel1.SuspendLayout();
            this.splitContainerOuter.Panel2.SuspendLayout();
            this.splitContainerOuter.SuspendLayout();
            this.splitContainerInner.SuspendLayout();
            this.splitContainerMenu.Panel1.SuspendLayout();
            this.splitContainerMenu.Panel2.SuspendLayout();
            this.splitContainerMenu.SuspendLayout();
            this.tableLayoutPanelMenuButtonsFront.SuspendLayout();
            this.contextMenuStripHost.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripGroup
            // 
            this.contextMenuStripGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToAllToolStripMenuItem,
            this.connectToAllAsToolStripMenuItem,
            this.disconnectAllToolStripMenuItem,
            this.toolStripSeparator2,
            this.renameGroupToolStripMenuItem,
            this.createGroupToolStripMenuItem,
            this.deleteGroupToolStripMenuItem,
            this.toolStripSeparator3,
            this.createHostToolStripMenuItem});
            this.contextMenuStripGroup.Name = "contextMenuStripGroup";
            this.contextMenuStripGroup.Size = new System.Drawing.Size(163, 192);
            this.contextMenuStripGroup.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripGroup_Opening);
            // 
            // connectToAllToolStripMenuItem
            // 
            this.connectToAllToolStripMenuItem.Name = "connectToAllToolStripMenuItem";
            this.connectToAllToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.connectToAllToolStripMenuItem.Text = "Connect to all";
            this.connectToAllToolStripMenuItem.Click += new System.EventHandler(this.connectToAllToolStripMenuItem_Click);
            // 
            // connectToAllAsToolStripMenuItem
            // 
            this.connectToAllAsToolStripMenuItem.Name = "connectToAllAsToolStripMenuItem";
            this.connectToAllAsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.connectToAllAsToolStripMenuItem.Text = "Connect to all as";
            this.connectToAllAsToolStripMenuItem.Click += new System.EventHandler(this.connectToAllAsToolStripMenuItem_Click);
            // 
            // disconnectAllToolStripMenuItem
            // 
            this.disconnectAllToolStripMenuItem.Name = "disconnectAllToolStripMenuItem";
            this.disconnectAllToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.disconnectAllToolStripMenuItem.Text = "Disconnect all";
            this.disconnectAllToolStripMenuItem.Click += new System.EventHandler(this.disconnectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // renameGroupToolStripMenuItem
            // 
            this.renameGroupToolStripMenuItem.Name = "renameGroupToolStripMenuItem";
            this.renameGroupToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.renameGroupToolStripMenuItem.Text = "Rename";
            this.renameGroupToolStripMenuItem.Click += new System.EventHandler(this.renameGroupToolStripMenuItem_Click);
            // 
            // createGroupToolStripMenuItem
            // 
            this.createGroupToolStripMenuItem.Name = "createGroupToolStripMenuItem";
            this.createGroupToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.createGroupToolStripMenuItem.Text = "Create group";
            this.createGroupToolStripMenuItem.Click += new System.EventHandler(this.createGroupToolStripMenuItem_Click);
            // 
            // deleteGroupToolStripMenuItem
            // 
            this.deleteGroupToolStripMenuItem.Name = "deleteGroupToolStripMenuItem";
            this.deleteGroupToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.deleteGroupToolStripMenuItem.Text = "Delete group";
            this.deleteGroupToolStripMenuItem.Click += new System.EventHandler(this.deleteGroupToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(159, 6);
            // 
            // createHostToolStripMenuItem
            // 
            this.createHostToolStripMenuItem.Name = "createHostToolStripMenuItem";
            this.createHostToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.createHostToolStripMenuItem.Text = "Create host";
            this.createHostToolStripMenuItem.Click += new System.EventHandler(this.createHostToolStripMenuItem_Click);
            // 
            // tableLayoutPanelMenuButtons
            // 
            this.tableLayoutPanelMenuButtons.ColumnCount = 1;
            this.tableLayoutPanelMenuButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMenuButtons.Controls.Add(this.buttonShowMenu, 0, 2);
            this.tableLayoutPanelMenuButtons.Controls.Add(this.buttonReconnectBack, 0, 1);
            this.tableLayoutPanelMenuButtons.Controls.Add(this.buttonDisconnectBack, 0, 0);
            this.tableLayoutPanelMenuButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMenuButtons.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMenuButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMenuButtons.Name = "tableLayoutPanelMenuButtons";
            this.tableLayoutPanelMenuButtons.RowCount = 3;
            this.tableLayoutPanelMenuButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMenuButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMenuButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMenuButtons.Size = new System.Drawing.Size(20, 373);
            this.tableLayoutPanelMenuButtons.TabIndex = 0;
            // 
            // buttonShowMenu
            // 
            this.buttonShowMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonShowMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowMenu.Image = ((System.Drawing.Image)(resources.GetObject("buttonShowMenu.Image")));
            this.buttonShowMenu.Location = new System.Drawing.Point(0, 40);
            this.buttonShowMenu.Margin = new System.Windows.Forms.Padding(0);
            this.buttonShowMenu.Name = "buttonShowMenu";
            this.buttonShowMenu.Size = new System.Drawing.Size(20, 333);
            this.buttonShowMenu.TabIndex = 8;
            this.buttonShowMenu.UseVisualStyleBackColor = true;
            this.buttonShowMenu.Click += new System.EventHandler(this.buttonShowMenu_Click);
            // 
            // buttonReconnectBack
            // 
            this.buttonReconnectBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonReconnectBack.Image = ((System.Drawing.Image)(resources.GetObject("buttonReconnectBack.Image")));
            this.buttonReconnectBack.Location = new System.Drawing.Point(0, 20);
            this.buttonReconnectBack.Margin = new System.Windows.Forms.Padding(0);
            this.buttonReconnectBack.Name = "buttonReconnectBack";
            this.buttonReconnectBack.Size = new System.Drawing.Size(20, 20);
            this.buttonReconnectBack.TabIndex = 3;
            this.buttonReconnectBack.UseVisualStyleBackColor = true;
            this.buttonReconnectBack.Click += new System.EventHandler(this.buttonReconnectBack_Click);
            // 
            // buttonDisconnectBack
            // 
            this.buttonDisconnectBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDisconnectBack.Image = ((System.Drawing.Image)(resources.GetObject("buttonDisconnectBack.Image")));
            this.buttonDisconnectBack.Location = new System.Drawing.Point(0, 0);
            this.buttonDisconnectBack.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDisconnectBack.Name = "buttonDisconnectBack";
            this.buttonDisconnectBack.Size = new System.Drawing.Size(20, 20);
            this.buttonDisconnectBack.TabIndex = 4;
            this.buttonDisconnectBack.UseVisualStyleBackColor = true;
            this.buttonDisconnectBack.Click += new System.EventHandler(this.buttonDisconnectBack_Click);
            // 
            // tableLayoutPanelMenu
            // 
            this.tableLayoutPanelMenu.ColumnCount = 1;
            this.tableLayoutPanelMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMenu.Controls.Add(this.toolStrip, 0, 0);
            this.tableLayoutPanelMenu.Controls.Add(this.statusStrip, 0, 2);
            this.tableLayoutPanelMenu.Controls.Add(this.treeView, 0, 1);
            this.tableLayoutPanelMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMenu.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMenu.Name = "tableLayoutPanelMenu";
            this.tableLayoutPanelMenu.RowCount = 3;
            this.tableLayoutPanelMenu.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMenu.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMenu.Size = new System.Drawing.Size(179, 373);
            this.tableLayoutPanelMenu.TabIndex = 0;
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonFile,
            this.toolStripButtonPin,
            this.toolStripDropDownButtonTools,
            this.toolStripDropDownButtonHelp});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(176, 25);
            this.toolStrip.Stretch = true;
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip";
            // 
            // toolStripDropDownButtonFile
            // 
            this.toolStripDropDownButtonFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickConnectToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.toolStripDropDownButtonFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonFile.Image")));
            this.toolStripDropDownButtonFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonFile.Name = "toolStripDropDownButtonFile";
            this.toolStripDropDownButtonFile.Size = new System.Drawing.Size(38, 22);
            this.toolStripDropDownButtonFile.Text = "File";
            // 
            // quickConnectToolStripMenuItem
            // 
            this.quickConnectToolStripMenuItem.Name = "quickConnectToolStripMenuItem";
            this.quickConnectToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.quickConnectToolStripMenuItem.Text = "Quick connect";
            this.quickConnectToolStripMenuItem.Click += new System.EventHandler(this.quickConnectToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripButtonPin
            // 
            this.toolStripButtonPin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonPin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPin.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPin.Image")));
            this.toolStripButtonPin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPin.Name = "toolStripButtonPin";
            this.toolStripButtonPin.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPin.Text = "Pin/Unpin menu";
            this.toolStripButtonPin.Click += new System.EventHandler(this.toolStripButtonPin_Click);
            // 
            // toolStripDropDownButtonTools
            // 
            this.toolStripDropDownButtonTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preferencesToolStripMenuItem});
            this.toolStripDropDownButtonTools.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonTools.Image")));
            this.toolStripDropDownButtonTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonTools.Name = "toolStripDropDownButtonTools";
            this.toolStripDropDownButtonTools.Size = new System.Drawing.Size(49, 22);
            this.toolStripDropDownButtonTools.Text = "Tools";
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // toolStripDropDownButtonHelp
            // 
            this.toolStripDropDownButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.toolStripDropDownButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonHelp.Image")));
            this.toolStripDropDownButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonHelp.Name = "toolStripDropDownButtonHelp";
            this.toolStripDropDownButtonHelp.Size = new System.Drawing.Size(45, 22);
            this.toolStripDropDownButtonHelp.Text = "Help";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 351);
            this.statusStrip.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(176, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // treeView
            // 
            this.treeView.AllowDrop = true;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageListIcons;
            this.treeView.Indent = 15;
            this.treeView.Location = new System.Drawing.Point(0, 25);
            this.treeView.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageKey = "serverSelected.ico";
            this.treeView.Size = new System.Drawing.Size(176, 326);
            this.treeView.TabIndex = 0;
            this.treeView.TabStop = false;
            this.treeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCollapse);
            this.treeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterExpand);
            this.treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
            this.treeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "category.ico");
            this.imageListIcons.Images.SetKeyName(1, "active.ico");
            this.imageListIcons.Images.SetKeyName(2, "selected.ico");
            this.imageListIcons.Images.SetKeyName(3, "server.ico");
            this.imageListIcons.Images.SetKeyName(4, "serverOffline.ico");
            this.imageListIcons.Images.SetKeyName(5, "serverSelected.ico");
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // splitContainerOuter
            // 
            this.splitContainerOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerOuter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerOuter.IsSplitterFixed = true;
            this.splitContainerOuter.Location = new System.Drawing.Point(0, 0);
            this.splitContainerOuter.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerOuter.Name = "splitContainerOuter";
            // 
            // splitContainerOuter.Panel1
            // 
            this.splitContainerOuter.Panel1.Controls.Add(this.tableLayoutPanelMenuButtons);
            this.splitContainerOuter.Panel1MinSize = 20;
            // 
            // splitContainerOuter.Panel2
            // 
            this.splitContainerOuter.Panel2.Controls.Add(this.splitContainerInner);
            this.splitContainerOuter.Size = new System.Drawing.Size(801, 373);
            this.splitContainerOuter.SplitterDistance = 20;
            this.splitContainerOuter.SplitterWidth = 1;
            this.splitContainerOuter.TabIndex = 2;
            // 
            // splitContainerInner
            // 
            this.splitContainerInner.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerInner.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerInner.IsSplitterFixed = true;
            this.splitContainerInner.Location = new System.Drawing.Point(0, 0);
            this.splitContainerInner.Name = "splitContainerInner";
            // 
            // splitContainerInner.Panel1
            // 
            this.splitContainerInner.Panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainerInner.Panel1Collapsed = true;
            this.splitContainerInner.Panel1MinSize = 0;
            // 
            // splitContainerInner.Panel2
            // 
            this.splitContainerInner.Panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainerInner.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainerInner.Size = new System.Drawing.Size(780, 373);
            this.splitContainerInner.SplitterDistance = 180;
            this.splitContainerInner.SplitterWidth = 1;
            this.splitContainerInner.TabIndex = 0;
            // 
            // splitContainerMenu
            // 
            this.splitContainerMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitContainerMenu.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMenu.IsSplitterFixed = true;
            this.splitContainerMenu.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMenu.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerMenu.Name = "splitContainerMenu";
            // 
            // splitContainerMenu.Panel1
            // 
            this.splitContainerMenu.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerMenu.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitContainerMenu.Panel1.Controls.Add(this.tableLayoutPanelMenuButtonsFront);
            this.splitContainerMenu.Panel1MinSize = 20;
            // 
            // splitContainerMenu.Panel2
            // 
            this.splitContainerMenu.Panel2.Controls.Add(this.tableLayoutPanelMenu);
            this.splitContainerMenu.Size = new System.Drawing.Size(200, 373);
            this.splitContainerMenu.SplitterDistance = 20;
            this.splitContainerMenu.SplitterWidth = 1;
            this.splitContainerMenu.TabIndex = 0;
            // 
            // tableLayoutPanelMenuButtonsFront
            // 
            this.tableLayoutPanelMenuButtonsFront.ColumnCount = 1;
            this.tableLayoutPanelMenuButtonsFront.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMenuButtonsFront.Controls.Add(this.buttonDisconnectFront, 0, 0);
            this.tableLayoutPanelMenuButtonsFront.Controls.Add(this.buttonReconnectFront, 0, 1);
            this.tableLayoutPanelMenuButtonsFront.Controls.Add(this.buttonHideMenu, 0, 2);
            this.tableLayoutPanelMenuButtonsFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMenuButtonsFront.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMenuButtonsFront.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMenuButtonsFront.Name = "tableLayoutPanelMenuButtonsFront";
            this.tableLayoutPanelMenuButtonsFront.RowCount = 3;
            this.tableLayoutPanelMenuButtonsFront.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMenuButtonsFront.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMenuButtonsFront.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMenuButtonsFront.Size = new System.Drawing.Size(20, 373);
            this.tableLayoutPanelMenuButtonsFront.TabIndex = 0;
            // 
            // buttonDisconnectFront
            // 
            this.buttonDisconnectFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDisconnectFront.Image = ((System.Drawing.Image)(resources.GetObject("buttonDisconnectFront.Image")));
            this.buttonDisconnectFront.Location = new System.Drawing.Point(0, 0);
            this.buttonDisconnectFront.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDisconnectFront.Name = "buttonDisconnectFront";
            this.buttonDisconnectFront.Size = new System.Drawing.Size(20, 20);
            this.buttonDisconnectFront.TabIndex = 5;
            this.buttonDisconnectFront.UseVisualStyleBackColor = true;
            this.buttonDisconnectFront.Click += new System.EventHandler(this.buttonDisconnectFront_Click);
            // 
            // buttonReconnectFront
            // 
            this.buttonReconnectFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonReconnectFront.Image = ((System.Drawing.Image)(resources.GetObject("buttonReconnectFront.Image")));
            this.buttonReconnectFront.Location = new System.Drawing.Point(0, 20);
            this.buttonReconnectFront.Margin = new System.Windows.Forms.Padding(0);
            this.buttonReconnectFront.Name = "buttonReconnectFront";
            this.buttonReconnectFront.Size = new System.Drawing.Size(20, 20);
            this.buttonReconnectFront.TabIndex = 6;
            this.buttonReconnectFront.UseVisualStyleBackColor = true;
            this.buttonReconnectFront.Click += new System.EventHandler(this.buttonReconnectFront_Click);
            // 
            // buttonHideMenu
            // 
            this.buttonHideMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonHideMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonHideMenu.Image = ((System.Drawing.Image)(resources.GetObject("buttonHideMenu.Image")));
            this.buttonHideMenu.Location = new System.Drawing.Point(0, 40);
            this.buttonHideMenu.Margin = new System.Windows.Forms.Padding(0);
            this.buttonHideMenu.Name = "buttonHideMenu";
            this.buttonHideMenu.Size = new System.Drawing.Size(20, 333);
            this.buttonHideMenu.TabIndex = 7;
            this.buttonHideMenu.UseVisualStyleBackColor = true;
            this.buttonHideMenu.Click += new System.EventHandler(this.buttonHideMenu_Click_1);
            // 
            // contextMenuStripHost
            // 
            this.contextMenuStripHost.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.reconnectToolStripMenuItem,
            this.toolStripSeparator4,
            this.connectToConsoleToolStripMenuItem,
            this.toolStripSeparator1,
            this.editHostToolStripMenuItem,
            this.deleteHostToolStripMenuItem});
            this.contextMenuStripHost.Name = "contextMenuStripHost";
            this.contextMenuStripHost.Size = new System.Drawing.Size(178, 148);
            this.contextMenuStripHost.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripHost_Opening);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.disconnectToolStripMenuItem.Text = "Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // reconnectToolStripMenuItem
            // 
            this.reconnectToolStripMenuItem.Name = "reconnectToolStripMenuItem";
            this.reconnectToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.reconnectToolStripMenuItem.Text = "Reconnect";
            this.reconnectToolStripMenuItem.Click += new System.EventHandler(this.reconnectToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(174, 6);
            // 
            // connectToConsoleToolStripMenuItem
            // 
            this.connectToConsoleToolStripMenuItem.Name = "connectToConsoleToolStripMenuItem";
            this.connectToConsoleToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.connectToConsoleToolStripMenuItem.Text = "Connect to console";
            this.connectToConsoleToolStripMenuItem.Click += new System.EventHandler(this.connectToConsoleToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // editHostToolStripMenuItem
            // 
            this.editHostToolStripMenuItem.Name = "editHostToolStripMenuItem";
            this.editHostToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.editHostToolStripMenuItem.Text = "Edit host";
            this.editHostToolStripMenuItem.Click += new System.EventHandler(this.editHostToolStripMenuItem_Click);
            // 
            // deleteHostToolStripMenuItem
            // 
            this.deleteHostToolStripMenuItem.Name = "deleteHostToolStripMenuItem";
            this.deleteHostToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.deleteHostToolStripMenuItem.Text = "Delete host";
            this.deleteHostToolStripMenuItem.Click += new System.EventHandler(this.deleteHostToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(801, 373);
            this.Controls.Add(this.splitContainerMenu);
            this.Controls.Add(this.splitContainerOuter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "mivaria";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStripGroup.ResumeLayout(false);
            this.tableLayoutPanelMenuButtons.ResumeLayout(false);
            this.tableLayoutPanelMenu.ResumeLayout(false);
            this.tableLayoutPanelMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.splitContainerOuter.Panel1.ResumeLayout(false);
            this.splitContainerOuter.Panel2.ResumeLayout(false);
            this.splitContainerOuter.ResumeLayout(false);
            this.splitContainerInner.ResumeLayout(false);
            this.splitContainerMenu.Panel1.ResumeLayout(false);
            this.splitContainerMenu.Panel2.ResumeLayout(false);
            this.splitContainerMenu.ResumeLayout(false);
            this.tableLayoutPanelMenuButtonsFront.ResumeLayout(false);
            this.contextMenuStripHost.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonFile;
        private System.Windows.Forms.ToolStripMenuItem quickConnectToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ImageList imageListIcons;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripButton toolStripButtonPin;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonTools;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMenuButtons;
        private System.Windows.Forms.Button buttonReconnectBack;
        private System.Windows.Forms.Button buttonDisconnectBack;
        private System.Windows.Forms.SplitContainer splitContainerOuter;
        private System.Windows.Forms.SplitContainer splitContainerInner;
        private System.Windows.Forms.SplitContainer splitContainerMenu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMenuButtonsFront;
        private System.Windows.Forms.Button buttonDisconnectFront;
        private System.Windows.Forms.Button buttonReconnectFront;
        private System.Windows.Forms.Button buttonHideMenu;
        private System.Windows.Forms.Button buttonShowMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGroup;
        private System.Windows.Forms.ToolStripMenuItem connectToAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameGroupToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripHost;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem deleteHostToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonHelp;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem createHostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editHostToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem connectToConsoleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToAllAsToolStripMenuItem;
    }
}
