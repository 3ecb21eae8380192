namespace mivaria
{
    partial class FormHost
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHost));
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.comboBoxAudio = new System.Windows.Forms.ComboBox();
            this.groupBoxRedirect = new System.Windows.Forms.GroupBox();
            this.checkBoxKeyboard = new System.Windows.Forms.CheckBox();
            this.checkBoxPorts = new System.Windows.Forms.CheckBox();
            this.checkBoxSmartcards = new System.Windows.Forms.CheckBox();
            this.checkBoxPrinters = new System.Windows.Forms.CheckBox();
            this.checkBoxDrives = new System.Windows.Forms.CheckBox();
            this.checkBoxClipboard = new System.Windows.Forms.CheckBox();
            this.checkBoxConsole = new System.Windows.Forms.CheckBox();
            this.groupBoxAddress = new System.Windows.Forms.GroupBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.groupBoxPerformance = new System.Windows.Forms.GroupBox();
            this.checkBoxBitmapPersistance = new System.Windows.Forms.CheckBox();
            this.labelColorDepth = new System.Windows.Forms.Label();
            this.comboBoxColorDepth = new System.Windows.Forms.ComboBox();
            this.checkBoxDesktopComposition = new System.Windows.Forms.CheckBox();
            this.checkBoxFontSmoothing = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorShadow = new System.Windows.Forms.CheckBox();
            this.checkBoxThemes = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuAnimations = new System.Windows.Forms.CheckBox();
            this.checkBoxFullWindowDrag = new System.Windows.Forms.CheckBox();
            this.checkBoxWallpaper = new System.Windows.Forms.CheckBox();
            this.buttonSetAsDefault = new System.Windows.Forms.Button();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.tabControlSettings.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.groupBoxOptions.SuspendLayout();
            this.groupBoxRedirect.SuspendLayout();
            this.groupBoxAddress.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.groupBoxPerformance.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "category.ico");
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(362, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(273, 6);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(83, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Controls.Add(this.tabPageBasic);
            this.tabControlSettings.Controls.Add(this.tabPageAdvanced);
            this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSettings.Location = new System.Drawing.Point(3, 3);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(453, 278);
            this.tabControlSettings.TabIndex = 6;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.groupBoxOptions);
            this.tabPageBasic.Controls.Add(this.groupBoxAddress);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(445, 252);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Text = "Basic";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.comboBoxAudio);
            this.groupBoxOptions.Controls.Add(this.groupBoxRedirect);
            this.groupBoxOptions.Controls.Add(this.checkBoxConsole);
            this.groupBoxOptions.Location = new System.Drawing.Point(6, 79);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(430, 164);
            this.groupBoxOptions.TabIndex = 3;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Host options";
            // 
            // comboBoxAudio
            // 
            this.comboBoxAudio.FormattingEnabled = true;
            this.comboBoxAudio.Items.AddRange(new object[] {
            "Play audio on client",
            "Play audio on host",
            "Disable audio"});
            this.comboBoxAudio.Location = new System.Drawing.Point(6, 42);
            this.comboBoxAudio.Name = "comboBoxAudio";
            this.comboBoxAudio.Size = new System.Drawing.Size(236, 21);
            this.comboBoxAudio.TabIndex = 1;
            // 
            // groupBoxRedirect
            // 
            this.groupBoxRedirect.Controls.Add(this.checkBoxKeyboard);
            this.groupBoxRedirect.Controls.Add(this.checkBoxPorts);
            this.groupBoxRedirect.Controls.Add(this.checkBoxSmartcards);
            this.groupBoxRedirect.Controls.Add(this.checkBoxPrinters);
            this.groupBoxRedirect.Controls.Add(this.checkBoxDrives);
            this.groupBoxRedirect.Controls.Add(this.checkBoxClipboard);
            this.groupBoxRedirect.Location = new System.Drawing.Point(6, 69);
            this.groupBoxRedirect.Name = "groupBoxRedirect";
            this.groupBoxRedirect.Size = new System.Drawing.Size(236, 89);
            this.groupBoxRedirect.TabIndex = 2;
            this.groupBoxRedirect.TabStop = false;
            this.groupBoxRedirect.Text = "Redirect";
            // 
            // checkBoxKeyboard
            // 
            this.checkBoxKeyboard.AutoSize = true;
            this.checkBoxKeyboard.Checked = true;
            this.checkBoxKeyboard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxKeyboard.Location = new System.Drawing.Point(109, 65);
            this.checkBoxKeyboard.Name = "checkBoxKeyboard";
            this.checkBoxKeyboard.Size = new System.Drawing.Size(117, 17);
            this.checkBoxKeyboard.TabIndex = 5;
            this.checkBoxKeyboard.Text = "Keyboard shortcuts";
            this.checkBoxKeyboard.UseVisualStyleBackColor = true;
            // 
            // checkBoxPorts
            // 
            this.checkBoxPorts.AutoSize = true;
            this.checkBoxPorts.Location = new System.Drawing.Point(6, 65);
            this.checkBoxPorts.Name = "checkBoxPorts";
            this.checkBoxPorts.Size = new System.Drawing.Size(50, 17);
            this.checkBoxPorts.TabIndex = 4;
            this.checkBoxPorts.Text = "Ports";
            this.checkBoxPorts.UseVisualStyleBackColor = true;
            // 
            // checkBoxSmartcards
            // 
            this.checkBoxSmartcards.AutoSize = true;
            this.checkBoxSmartcards.Location = new System.Drawing.Point(109, 42);
            this.checkBoxSmartcards.Name = "checkBoxSmartcards";
            this.checkBoxSmartcards.Size = new System.Drawing.Size(82, 17);
            this.checkBoxSmartcards.TabIndex = 3;
            this.checkBoxSmartcards.Text = "Smart cards";
            this.checkBoxSmartcards.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrinters
            // 
            this.checkBoxPrinters.AutoSize = true;
            this.checkBoxPrinters.Location = new System.Drawing.Point(6, 42);
            this.checkBoxPrinters.Name = "checkBoxPrinters";
            this.checkBoxPrinters.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPrinters.TabIndex = 2;
            this.checkBoxPrinters.Text = "Printers";
            this.checkBoxPrinters.UseVisualStyleBackColor = true;
            // 
            // checkBoxDrives
            // 
            this.checkBoxDrives.AutoSize = true;
            this.checkBoxDrives.Checked = true;
            this.checkBoxDrives.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDrives.Location = new System.Drawing.Point(109, 19);
            this.checkBoxDrives.Name = "checkBoxDrives";
            this.checkBoxDrives.Size = new System.Drawing.Size(56, 17);
            this.checkBoxDrives.TabIndex = 1;
            this.checkBoxDrives.Text = "Drives";
            this.checkBoxDrives.UseVisualStyleBackColor = true;
            // 
            // checkBoxClipboard
            // 
            this.checkBoxClipboard.AutoSize = true;
            this.checkBoxClipboard.Checked = true;
            this.checkBoxClipboard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClipboard.Location = new System.Drawing.Point(6, 19);
            this.checkBoxClipboard.Name = "checkBoxClipboard";
            this.checkBoxClipboard.Size = new System.Drawing.Size(70, 17);
            this.checkBoxClipboard.TabIndex = 0;
            this.checkBoxClipboard.Text = "Clipboard";
            this.checkBoxClipboard.UseVisualStyleBackColor = true;
            // 
            // checkBoxConsole
            // 
            this.checkBoxConsole.AutoSize = true;
            this.checkBoxConsole.Location = new System.Drawing.Point(6, 19);
            this.checkBoxConsole.Name = "checkBoxConsole";
            this.checkBoxConsole.Size = new System.Drawing.Size(118, 17);
            this.checkBoxConsole.TabIndex = 0;
            this.checkBoxConsole.Text = "Connect to console";
            this.checkBoxConsole.UseVisualStyleBackColor = true;
            // 
            // groupBoxAddress
            // 
            this.groupBoxAddress.Controls.Add(this.textBoxPort);
            this.groupBoxAddress.Controls.Add(this.labelPort);
            this.groupBoxAddress.Controls.Add(this.labelAddress);
            this.groupBoxAddress.Controls.Add(this.textBoxName);
            this.groupBoxAddress.Controls.Add(this.textBoxAddress);
            this.groupBoxAddress.Controls.Add(this.labelName);
            this.groupBoxAddress.Location = new System.Drawing.Point(6, 6);
            this.groupBoxAddress.Name = "groupBoxAddress";
            this.groupBoxAddress.Size = new System.Drawing.Size(430, 67);
            this.groupBoxAddress.TabIndex = 1;
            this.groupBoxAddress.TabStop = false;
            this.groupBoxAddress.Text = "Host information";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(370, 34);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(49, 20);
            this.textBoxPort.TabIndex = 2;
            this.textBoxPort.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(370, 21);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(26, 13);
            this.labelPort.TabIndex = 4;
            this.labelPort.Text = "Port";
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(135, 21);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(45, 13);
            this.labelAddress.TabIndex = 2;
            this.labelAddress.Text = "Address";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(9, 34);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(120, 20);
            this.textBoxName.TabIndex = 0;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(135, 34);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(229, 20);
            this.textBoxAddress.TabIndex = 1;
            this.textBoxAddress.TextChanged += new System.EventHandler(this.textBoxAddress_TextChanged);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(9, 21);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(81, 13);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name (optional)";
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.groupBoxPerformance);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(445, 252);
            this.tabPageAdvanced.TabIndex = 1;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // groupBoxPerformance
            // 
            this.groupBoxPerformance.Controls.Add(this.checkBoxBitmapPersistance);
            this.groupBoxPerformance.Controls.Add(this.labelColorDepth);
            this.groupBoxPerformance.Controls.Add(this.comboBoxColorDepth);
            this.groupBoxPerformance.Controls.Add(this.checkBoxDesktopComposition);
            this.groupBoxPerformance.Controls.Add(this.checkBoxFontSmoothing);
            this.groupBoxPerformance.Controls.Add(this.checkBoxCursorShadow);
            this.groupBoxPerformance.Controls.Add(this.checkBoxThemes);
            this.groupBoxPerformance.Controls.Add(this.checkBoxMenuAnimations);
            this.groupBoxPerformance.Controls.Add(this.checkBoxFullWindowDrag);
            this.groupBoxPerformance.Controls.Add(this.checkBoxWallpaper);
            this.groupBoxPerformance.Location = new System.Drawing.Point(6, 6);
            this.groupBoxPerformance.Name = "groupBoxPerformance";
            this.groupBoxPerformance.Size = new System.Drawing.Size(176, 239);
            this.groupBoxPerformance.TabIndex = 6;
            this.groupBoxPerformance.TabStop = false;
            this.groupBoxPerformance.Text = "Performance settings";
            // 
            // checkBoxBitmapPersistance
            // 
            this.checkBoxBitmapPersistance.AutoSize = true;
            this.checkBoxBitmapPersistance.Location = new System.Drawing.Point(6, 180);
            this.checkBoxBitmapPersistance.Name = "checkBoxBitmapPersistance";
            this.checkBoxBitmapPersistance.Size = new System.Drawing.Size(150, 17);
            this.checkBoxBitmapPersistance.TabIndex = 10;
            this.checkBoxBitmapPersistance.Text = "Enable bitmap persistance";
            this.checkBoxBitmapPersistance.UseVisualStyleBackColor = true;
            // 
            // labelColorDepth
            // 
            this.labelColorDepth.AutoSize = true;
            this.labelColorDepth.Location = new System.Drawing.Point(88, 206);
            this.labelColorDepth.Name = "labelColorDepth";
            this.labelColorDepth.Size = new System.Drawing.Size(61, 13);
            this.labelColorDepth.TabIndex = 9;
            this.labelColorDepth.Text = "Color depth";
            // 
            // comboBoxColorDepth
            // 
            this.comboBoxColorDepth.FormattingEnabled = true;
            this.comboBoxColorDepth.Items.AddRange(new object[] {
            "8 bit",
            "15 bit",
            "16 bit",
            "24 bit",
            "32 bit"});
            this.comboBoxColorDepth.Location = new System.Drawing.Point(6, 203);
            this.comboBoxColorDepth.Name = "comboBoxColorDepth";
            this.comboBoxColorDepth.Size = new System.Drawing.Size(76, 21);
            this.comboBoxColorDepth.TabIndex = 8;
            this.comboBoxColorDepth.Text = "32 bit";
            // 
            // checkBoxDesktopComposition
            // 
            this.checkBoxDesktopComposition.AutoSize = true;
            this.checkBoxDesktopComposition.Location = new System.Drawing.Point(6, 157);
            this.checkBoxDesktopComposition.Name = "checkBoxDesktopComposition";
            this.checkBoxDesktopComposition.Size = new System.Drawing.Size(159, 17);
            this.checkBoxDesktopComposition.TabIndex = 7;
            this.checkBoxDesktopComposition.Text = "Enable desktop composition";
            this.checkBoxDesktopComposition.UseVisualStyleBackColor = true;
            // 
            // checkBoxFontSmoothing
            // 
            this.checkBoxFontSmoothing.AutoSize = true;
            this.checkBoxFontSmoothing.Location = new System.Drawing.Point(6, 134);
            this.checkBoxFontSmoothing.Name = "checkBoxFontSmoothing";
            this.checkBoxFontSmoothing.Size = new System.Drawing.Size(131, 17);
            this.checkBoxFontSmoothing.TabIndex = 6;
            this.checkBoxFontSmoothing.Text = "Enable font smoothing";
            this.checkBoxFontSmoothing.UseVisualStyleBackColor = true;
            // 
            // checkBoxCursorShadow
            // 
            this.checkBoxCursorShadow.AutoSize = true;
            this.checkBoxCursorShadow.Location = new System.Drawing.Point(6, 111);
            this.checkBoxCursorShadow.Name = "checkBoxCursorShadow";
            this.checkBoxCursorShadow.Size = new System.Drawing.Size(133, 17);
            this.checkBoxCursorShadow.TabIndex = 5;
            this.checkBoxCursorShadow.Text = "Disable cursor shadow";
            this.checkBoxCursorShadow.UseVisualStyleBackColor = true;
            // 
            // checkBoxThemes
            // 
            this.checkBoxThemes.AutoSize = true;
            this.checkBoxThemes.Location = new System.Drawing.Point(6, 88);
            this.checkBoxThemes.Name = "checkBoxThemes";
            this.checkBoxThemes.Size = new System.Drawing.Size(98, 17);
            this.checkBoxThemes.TabIndex = 4;
            this.checkBoxThemes.Text = "Disable themes";
            this.checkBoxThemes.UseVisualStyleBackColor = true;
            // 
            // checkBoxMenuAnimations
            // 
            this.checkBoxMenuAnimations.AutoSize = true;
            this.checkBoxMenuAnimations.Location = new System.Drawing.Point(6, 65);
            this.checkBoxMenuAnimations.Name = "checkBoxMenuAnimations";
            this.checkBoxMenuAnimations.Size = new System.Drawing.Size(143, 17);
            this.checkBoxMenuAnimations.TabIndex = 3;
            this.checkBoxMenuAnimations.Text = "Disable menu animations";
            this.checkBoxMenuAnimations.UseVisualStyleBackColor = true;
            // 
            // checkBoxFullWindowDrag
            // 
            this.checkBoxFullWindowDrag.AutoSize = true;
            this.checkBoxFullWindowDrag.Location = new System.Drawing.Point(6, 42);
            this.checkBoxFullWindowDrag.Name = "checkBoxFullWindowDrag";
            this.checkBoxFullWindowDrag.Size = new System.Drawing.Size(140, 17);
            this.checkBoxFullWindowDrag.TabIndex = 2;
            this.checkBoxFullWindowDrag.Text = "Disable full window drag";
            this.checkBoxFullWindowDrag.UseVisualStyleBackColor = true;
            // 
            // checkBoxWallpaper
            // 
            this.checkBoxWallpaper.AutoSize = true;
            this.checkBoxWallpaper.Location = new System.Drawing.Point(6, 19);
            this.checkBoxWallpaper.Name = "checkBoxWallpaper";
            this.checkBoxWallpaper.Size = new System.Drawing.Size(109, 17);
            this.checkBoxWallpaper.TabIndex = 1;
            this.checkBoxWallpaper.Text = "Disable wallpaper";
            this.checkBoxWallpaper.UseVisualStyleBackColor = true;
            // 
            // buttonSetAsDefault
            // 
            this.buttonSetAsDefault.Location = new System.Drawing.Point(4, 6);
            this.buttonSetAsDefault.Name = "buttonSetAsDefault";
            this.buttonSetAsDefault.Size = new System.Drawing.Size(92, 23);
            this.buttonSetAsDefault.TabIndex = 7;
            this.buttonSetAsDefault.Text = "Set as default";
            this.buttonSetAsDefault.UseVisualStyleBackColor = true;
            this.buttonSetAsDefault.Click += new System.EventHandler(this.buttonSetAsDefault_Click);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.panelButtons, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.tabControlSettings, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(459, 328);
            this.tableLayoutPanel.TabIndex = 8;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonSetAsDefault);
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(3, 287);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(453, 38);
            this.panelButtons.TabIndex = 0;
            this.panelButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.panelButtons_Paint);
            // 
            // FormHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 328);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHost";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create host";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHost_FormClosing);
            this.Load += new System.EventHandler(this.FormHost_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormHost_KeyPress);
            this.tabControlSettings.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.groupBoxRedirect.ResumeLayout(false);
            this.groupBoxRedirect.PerformLayout();
            this.groupBoxAddress.ResumeLayout(false);
            this.groupBoxAddress.PerformLayout();
            this.tabPageAdvanced.ResumeLayout(false);
            this.groupBoxPerformance.ResumeLayout(false);
            this.groupBoxPerformance.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.ImageList imageListIcons;
        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabPageBasic;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.ComboBox comboBoxAudio;
        private System.Windows.Forms.GroupBox groupBoxRedirect;
        private System.Windows.Forms.CheckBox checkBoxKeyboard;
        private System.Windows.Forms.CheckBox checkBoxPorts;
        private System.Windows.Forms.CheckBox checkBoxSmartcards;
        private System.Windows.Forms.CheckBox checkBoxPrinters;
        private System.Windows.Forms.CheckBox checkBoxDrives;
        private System.Windows.Forms.CheckBox checkBoxClipboard;
        private System.Windows.Forms.CheckBox checkBoxConsole;
        private System.Windows.Forms.GroupBox groupBoxAddress;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.GroupBox groupBoxPerformance;
        private System.Windows.Forms.CheckBox checkBoxFontSmoothing;
        private System.Windows.Forms.CheckBox checkBoxCursorShadow;
        private System.Windows.Forms.CheckBox checkBoxThemes;
        private System.Windows.Forms.CheckBox checkBoxMenuAnimations;
        private System.Windows.Forms.CheckBox checkBoxFullWindowDrag;
        private System.Windows.Forms.CheckBox checkBoxWallpaper;
        private System.Windows.Forms.Label labelColorDepth;
        private System.Windows.Forms.ComboBox comboBoxColorDepth;
        private System.Windows.Forms.CheckBox checkBoxDesktopComposition;
        private System.Windows.Forms.CheckBox checkBoxBitmapPersistance;
        private System.Windows.Forms.Button buttonSetAsDefault;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel panelButtons;
    }
}
