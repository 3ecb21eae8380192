namespace mivaria
{
    partial class FormOptions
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
            this.labelMenuWidth = new System.Windows.Forms.Label();
            this.textBoxMenuWidth = new System.Windows.Forms.TextBox();
            this.labelBackgroundImage = new System.Windows.Forms.Label();
            this.textBoxBackgroundImage = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelUpdateServer = new System.Windows.Forms.Label();
            this.textBoxUpdateServer = new System.Windows.Forms.TextBox();
            this.checkBoxCheckForUpdates = new System.Windows.Forms.CheckBox();
            this.checkBoxPinMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxRememberWindowState = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelMenuWidth
            // 
            this.labelMenuWidth.AutoSize = true;
            this.labelMenuWidth.Location = new System.Drawing.Point(12, 15);
            this.labelMenuWidth.Name = "labelMenuWidth";
            this.labelMenuWidth.Size = new System.Drawing.Size(62, 13);
            this.labelMenuWidth.TabIndex = 0;
            this.labelMenuWidth.Text = "Menu width";
            // 
            // textBoxMenuWidth
            // 
            this.textBoxMenuWidth.Location = new System.Drawing.Point(115, 12);
            this.textBoxMenuWidth.Name = "textBoxMenuWidth";
            this.textBoxMenuWidth.Size = new System.Drawing.Size(60, 20);
            this.textBoxMenuWidth.TabIndex = 1;
            this.textBoxMenuWidth.TextChanged += new System.EventHandler(this.textBoxMenuWidth_TextChanged);
            // 
            // labelBackgroundImage
            // 
            this.labelBackgroundImage.AutoSize = true;
            this.labelBackgroundImage.Location = new System.Drawing.Point(12, 42);
            this.labelBackgroundImage.Name = "labelBackgroundImage";
            this.labelBackgroundImage.Size = new System.Drawing.Size(94, 13);
            this.labelBackgroundImage.TabIndex = 2;
            this.labelBackgroundImage.Text = "Background image";
            // 
            // textBoxBackgroundImage
            // 
            this.textBoxBackgroundImage.Location = new System.Drawing.Point(115, 39);
            this.textBoxBackgroundImage.Name = "textBoxBackgroundImage";
            this.textBoxBackgroundImage.Size = new System.Drawing.Size(220, 20);
            this.textBoxBackgroundImage.TabIndex = 3;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(341, 37);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(31, 23);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelUpdateServer
            // 
            this.labelUpdateServer.AutoSize = true;
            this.labelUpdateServer.Location = new System.Drawing.Point(12, 69);
            this.labelUpdateServer.Name = "labelUpdateServer";
            this.labelUpdateServer.Size = new System.Drawing.Size(75, 13);
            this.labelUpdateServer.TabIndex = 5;
            this.labelUpdateServer.Text = "Update server";
            // 
            // textBoxUpdateServer
            // 
            this.textBoxUpdateServer.Location = new System.Drawing.Point(115, 66);
            this.textBoxUpdateServer.Name = "textBoxUpdateServer";
            this.textBoxUpdateServer.Size = new System.Drawing.Size(257, 20);
            this.textBoxUpdateServer.TabIndex = 6;
            // 
            // checkBoxCheckForUpdates
            // 
            this.checkBoxCheckForUpdates.AutoSize = true;
            this.checkBoxCheckForUpdates.Location = new System.Drawing.Point(15, 96);
            this.checkBoxCheckForUpdates.Name = "checkBoxCheckForUpdates";
            this.checkBoxCheckForUpdates.Size = new System.Drawing.Size(150, 17);
            this.checkBoxCheckForUpdates.TabIndex = 7;
            this.checkBoxCheckForUpdates.Text = "Check for updates at start";
            this.checkBoxCheckForUpdates.UseVisualStyleBackColor = true;
            // 
            // checkBoxPinMenu
            // 
            this.checkBoxPinMenu.AutoSize = true;
            this.checkBoxPinMenu.Location = new System.Drawing.Point(15, 119);
            this.checkBoxPinMenu.Name = "checkBoxPinMenu";
            this.checkBoxPinMenu.Size = new System.Drawing.Size(109, 17);
            this.checkBoxPinMenu.TabIndex = 8;
            this.checkBoxPinMenu.Text = "Pin menu at start";
            this.checkBoxPinMenu.UseVisualStyleBackColor = true;
            // 
            // checkBoxRememberWindowState
            // 
            this.checkBoxRememberWindowState.AutoSize = true;
            this.checkBoxRememberWindowState.Location = new System.Drawing.Point(15, 142);
            this.checkBoxRememberWindowState.Name = "checkBoxRememberWindowState";
            this.checkBoxRememberWindowState.Size = new System.Drawing.Size(141, 17);
            this.checkBoxRememberWindowState.TabIndex = 9;
            this.checkBoxRememberWindowState.Text = "Remember window state";
            this.checkBoxRememberWindowState.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(216, 175);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 175);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*";
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 210);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxRememberWindowState);
            this.Controls.Add(this.checkBoxPinMenu);
            this.Controls.Add(this.checkBoxCheckForUpdates);
            this.Controls.Add(this.textBoxUpdateServer);
            this.Controls.Add(this.labelUpdateServer);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxBackgroundImage);
            this.Controls.Add(this.labelBackgroundImage);
            this.Controls.Add(this.textBoxMenuWidth);
            this.Controls.Add(this.labelMenuWidth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOptions_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelMenuWidth;
        private System.Windows.Forms.TextBox textBoxMenuWidth;
        private System.Windows.Forms.Label labelBackgroundImage;
        private System.Windows.Forms.TextBox textBoxBackgroundImage;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelUpdateServer;
        private System.Windows.Forms.TextBox textBoxUpdateServer;
        private System.Windows.Forms.CheckBox checkBoxCheckForUpdates;
        private System.Windows.Forms.CheckBox checkBoxPinMenu;
        private System.Windows.Forms.CheckBox checkBoxRememberWindowState;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
