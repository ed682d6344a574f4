namespace Networking
{
    partial class Settings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox cbAutoUpdate;

        private System.Windows.Forms.CheckBox cbMinimize;
        private System.Windows.Forms.CheckBox cbClose;
        private System.Windows.Forms.Button btnCheckForUpdates;
        private System.Windows.Forms.CheckBox cbTrayIcon;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.cbAutoUpdate = new System.Windows.Forms.CheckBox();
            this.cbMinimize = new System.Windows.Forms.CheckBox();
            this.cbClose = new System.Windows.Forms.CheckBox();
            this.btnCheckForUpdates = new System.Windows.Forms.Button();
            this.cbTrayIcon = new System.Windows.Forms.CheckBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // cbAutoUpdate
            // 
            this.cbAutoUpdate.AutoSize = true;
            this.cbAutoUpdate.Location = new System.Drawing.Point(12, 12);
            this.cbAutoUpdate.Name = "cbAutoUpdate";
            this.cbAutoUpdate.Size = new System.Drawing.Size(183, 18);
            this.cbAutoUpdate.TabIndex = 0;
            this.cbAutoUpdate.Text = "Automatically Check For Updates";
            this.cbAutoUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbAutoUpdate.UseVisualStyleBackColor = true;
            this.cbAutoUpdate.CheckedChanged += new System.EventHandler(this.cbAutoUpdate_CheckedChanged);
            // 
            // cbMinimize
            // 
            this.cbMinimize.AutoSize = true;
            this.cbMinimize.Location = new System.Drawing.Point(12, 60);
            this.cbMinimize.Name = "cbMinimize";
            this.cbMinimize.Size = new System.Drawing.Size(112, 18);
            this.cbMinimize.TabIndex = 1;
            this.cbMinimize.Text = "Minimize To Tray";
            this.cbMinimize.UseVisualStyleBackColor = true;
            this.cbMinimize.CheckedChanged += new System.EventHandler(this.cbMinimize_CheckedChanged);
            // 
            // cbClose
            // 
            this.cbClose.AutoSize = true;
            this.cbClose.Location = new System.Drawing.Point(12, 85);
            this.cbClose.Name = "cbClose";
            this.cbClose.Size = new System.Drawing.Size(93, 18);
            this.cbClose.TabIndex = 2;
            this.cbClose.Text = "Close To Tray";
            this.cbClose.UseVisualStyleBackColor = true;
            this.cbClose.CheckedChanged += new System.EventHandler(this.cbClose_CheckedChanged);
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates.Location = new System.Drawing.Point(201, 9);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.Size = new System.Drawing.Size(84, 23);
            this.btnCheckForUpdates.TabIndex = 3;
            this.btnCheckForUpdates.Text = "Check Now";
            this.btnCheckForUpdates.UseVisualStyleBackColor = true;
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // cbTrayIcon
            // 
            this.cbTrayIcon.AutoSize = true;
            this.cbTrayIcon.Location = new System.Drawing.Point(12, 36);
            this.cbTrayIcon.Name = "cbTrayIcon";
            this.cbTrayIcon.Size = new System.Drawing.Size(136, 18);
            this.cbTrayIcon.TabIndex = 4;
            this.cbTrayIcon.Text = "Always Show Tray Icon";
            this.cbTrayIcon.UseVisualStyleBackColor = true;
            this.cbTrayIcon.CheckedChanged += new System.EventHandler(this.cbTrayIcon_CheckedChanged);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "Networking";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(292, 115);
            this.Controls.Add(this.cbTrayIcon);
            this.Controls.Add(this.btnCheckForUpdates);
            this.Controls.Add(this.cbClose);
            this.Controls.Add(this.cbMinimize);
            this.Controls.Add(this.cbAutoUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
