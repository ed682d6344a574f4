namespace Networking
{
    partial class Networking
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Networking));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblComputerName = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblExternalIP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblInternalIP = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.stuffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openNetworkAndSharingCentreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualReloadFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPublicFirewallStatus = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDefaultGateway = new System.Windows.Forms.Label();
            this.lbAdapterInfo = new System.Windows.Forms.ListBox();
            this.cmsAdapterSettings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tlsEnableDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.viewARPTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtGatewayAddrSet = new System.Windows.Forms.TextBox();
            this.txtSubnetMaskSet = new System.Windows.Forms.TextBox();
            this.txtIPAddressSet = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.cbDHCPEnabled = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnExtendForm = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnDNSSet = new System.Windows.Forms.Button();
            this.btnDNSDefault = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlsVersionNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsCpuUsage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsRamUsage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlsUpTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtDNSAddrs = new System.Windows.Forms.TextBox();
            this.lblPrivateFirewallStatus = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.cmsAdapterSettings.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.cmsNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Computer Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "User Name:";
            // 
            // lblComputerName
            // 
            this.lblComputerName.AutoSize = true;
            this.lblComputerName.Location = new System.Drawing.Point(126, 33);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Size = new System.Drawing.Size(0, 14);
            this.lblComputerName.TabIndex = 2;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(126, 47);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(0, 14);
            this.lblUserName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "External IP:";
            // 
            // lblExternalIP
            // 
            this.lblExternalIP.AutoSize = true;
            this.lblExternalIP.Location = new System.Drawing.Point(126, 61);
            this.lblExternalIP.Name = "lblExternalIP";
            this.lblExternalIP.Size = new System.Drawing.Size(0, 14);
            this.lblExternalIP.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(237, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "Internal IP:";
            // 
            // lblInternalIP
            // 
            this.lblInternalIP.AutoSize = true;
            this.lblInternalIP.Location = new System.Drawing.Point(329, 47);
            this.lblInternalIP.Name = "lblInternalIP";
            this.lblInternalIP.Size = new System.Drawing.Size(0, 14);
            this.lblInternalIP.TabIndex = 7;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stuffToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(631, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // stuffToolStripMenuItem
            // 
            this.stuffToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openNetworkAndSharingCentreToolStripMenuItem,
            this.manualReloadFormToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.stuffToolStripMenuItem.Name = "stuffToolStripMenuItem";
            this.stuffToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.stuffToolStripMenuItem.Text = "&File";
            // 
            // openNetworkAndSharingCentreToolStripMenuItem
            // 
            this.openNetworkAndSharingCentreToolStripMenuItem.Name = "openNetworkAndSharingCentreToolStripMenuItem";
            this.openNetworkAndSharingCentreToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.openNetworkAndSharingCentreToolStripMenuItem.Text = "Open Network and Sharing Center";
            this.openNetworkAndSharingCentreToolStripMenuItem.Click += new System.EventHandler(this.openNetworkAndSharingCentreToolStripMenuItem_Click);
            // 
            // manualReloadFormToolStripMenuItem
            // 
            this.manualReloadFormToolStripMenuItem.Name = "manualReloadFormToolStripMenuItem";
            this.manualReloadFormToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.manualReloadFormToolStripMenuItem.Text = "Manual Reload Form";
            this.manualReloadFormToolStripMenuItem.Click += new System.EventHandler(this.manualReloadFormToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.closeToolStripMenuItem.Text = "Quit";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeLogToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.aboutToolStripMenuItem.Text = "&Help";
            // 
            // changeLogToolStripMenuItem
            // 
            this.changeLogToolStripMenuItem.Name = "changeLogToolStripMenuItem";
            this.changeLogToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.changeLogToolStripMenuItem.Text = "Change Log";
            this.changeLogToolStripMenuItem.Click += new System.EventHandler(this.changeLogToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // automaticToolStripMenuItem
            // 
            this.automaticToolStripMenuItem.Name = "automaticToolStripMenuItem";
            this.automaticToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.automaticToolStripMenuItem.Text = "Automatic";
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Public Firewall Status:";
            // 
            // lblPublicFirewallStatus
            // 
            this.lblPublicFirewallStatus.AutoSize = true;
            this.lblPublicFirewallStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPublicFirewallStatus.Location = new System.Drawing.Point(126, 75);
            this.lblPublicFirewallStatus.Name = "lblPublicFirewallStatus";
            this.lblPublicFirewallStatus.Size = new System.Drawing.Size(0, 14);
            this.lblPublicFirewallStatus.TabIndex = 10;
            this.lblPublicFirewallStatus.Click += new System.EventHandler(this.lblFirewallStatus_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Subnet Mask:";
            // 
            // lblSubnetMask
            // 
            this.lblSubnetMask.AutoSize = true;
            this.lblSubnetMask.Location = new System.Drawing.Point(329, 61);
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.Size = new System.Drawing.Size(0, 14);
            this.lblSubnetMask.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "Default Gateway:";
            // 
            // lblDefaultGateway
            // 
            this.lblDefaultGateway.AutoSize = true;
            this.lblDefaultGateway.Location = new System.Drawing.Point(329, 75);
            this.lblDefaultGateway.Name = "lblDefaultGateway";
            this.lblDefaultGateway.Size = new System.Drawing.Size(0, 14);
            this.lblDefaultGateway.TabIndex = 14;
            // 
            // lbAdapterInfo
            // 
            this.lbAdapterInfo.ContextMenuStrip = this.cmsAdapterSettings;
            this.lbAdapterInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAdapterInfo.FormattingEnabled = true;
            this.lbAdapterInfo.ItemHeight = 14;
            this.lbAdapterInfo.Location = new System.Drawing.Point(15, 108);
            this.lbAdapterInfo.Name = "lbAdapterInfo";
            this.lbAdapterInfo.Size = new System.Drawing.Size(462, 116);
            this.lbAdapterInfo.TabIndex = 0;
            this.lbAdapterInfo.SelectedIndexChanged += new System.EventHandler(this.lbAdapterInfo_SelectedIndexChanged);
            // 
            // cmsAdapterSettings
            // 
            this.cmsAdapterSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsEnableDisable,
            this.viewARPTableToolStripMenuItem});
            this.cmsAdapterSettings.Name = "cmsAdapterSettings";
            this.cmsAdapterSettings.Size = new System.Drawing.Size(157, 70);
            this.cmsAdapterSettings.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAdapterSettings_Opening);
            // 
            // tlsEnableDisable
            // 
            this.tlsEnableDisable.Name = "tlsEnableDisable";
            this.tlsEnableDisable.Size = new System.Drawing.Size(156, 22);
            this.tlsEnableDisable.Text = "E/D";
            this.tlsEnableDisable.Click += new System.EventHandler(this.tlsEnableDisable_Click);
            // 
            // viewARPTableToolStripMenuItem
            // 
            this.viewARPTableToolStripMenuItem.Name = "viewARPTableToolStripMenuItem";
            this.viewARPTableToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.viewARPTableToolStripMenuItem.Text = "View ARP Table";
            this.viewARPTableToolStripMenuItem.Click += new System.EventHandler(this.viewARPTableToolStripMenuItem_Click);
            // 
            // txtGatewayAddrSet
            // 
            this.txtGatewayAddrSet.AllowDrop = true;
            this.txtGatewayAddrSet.Enabled = false;
            this.txtGatewayAddrSet.Location = new System.Drawing.Point(483, 160);
            this.txtGatewayAddrSet.MaxLength = 15;
            this.txtGatewayAddrSet.Name = "txtGatewayAddrSet";
            this.txtGatewayAddrSet.Size = new System.Drawing.Size(137, 20);
            this.txtGatewayAddrSet.TabIndex = 4;
            // 
            // txtSubnetMaskSet
            // 
            this.txtSubnetMaskSet.AllowDrop = true;
            this.txtSubnetMaskSet.Enabled = false;
            this.txtSubnetMaskSet.Location = new System.Drawing.Point(483, 134);
            this.txtSubnetMaskSet.Name = "txtSubnetMaskSet";
            this.txtSubnetMaskSet.Size = new System.Drawing.Size(137, 20);
            this.txtSubnetMaskSet.TabIndex = 3;
            // 
            // txtIPAddressSet
            // 
            this.txtIPAddressSet.AllowDrop = true;
            this.txtIPAddressSet.Enabled = false;
            this.txtIPAddressSet.Location = new System.Drawing.Point(484, 108);
            this.txtIPAddressSet.Name = "txtIPAddressSet";
            this.txtIPAddressSet.Size = new System.Drawing.Size(137, 20);
            this.txtIPAddressSet.TabIndex = 2;
            // 
            // btnSet
            // 
            this.btnSet.Enabled = false;
            this.btnSet.Location = new System.Drawing.Point(484, 196);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(55, 28);
            this.btnSet.TabIndex = 5;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // cbDHCPEnabled
            // 
            this.cbDHCPEnabled.DropDownHeight = 40;
            this.cbDHCPEnabled.DropDownWidth = 20;
            this.cbDHCPEnabled.Enabled = false;
            this.cbDHCPEnabled.FormattingEnabled = true;
            this.cbDHCPEnabled.IntegralHeight = false;
            this.cbDHCPEnabled.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cbDHCPEnabled.Location = new System.Drawing.Point(560, 33);
            this.cbDHCPEnabled.MaxDropDownItems = 2;
            this.cbDHCPEnabled.MaxLength = 3;
            this.cbDHCPEnabled.Name = "cbDHCPEnabled";
            this.cbDHCPEnabled.Size = new System.Drawing.Size(60, 22);
            this.cbDHCPEnabled.TabIndex = 1;
            this.cbDHCPEnabled.SelectedIndexChanged += new System.EventHandler(this.cbDHCPEnabled_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(472, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 14);
            this.label8.TabIndex = 21;
            this.label8.Text = "DHCP Enabled: ";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnExtendForm
            // 
            this.btnExtendForm.Location = new System.Drawing.Point(585, 196);
            this.btnExtendForm.Name = "btnExtendForm";
            this.btnExtendForm.Size = new System.Drawing.Size(36, 26);
            this.btnExtendForm.TabIndex = 6;
            this.btnExtendForm.Text = "▼";
            this.btnExtendForm.UseVisualStyleBackColor = true;
            this.btnExtendForm.Click += new System.EventHandler(this.btnExtendForm_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(198, 243);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 14);
            this.label9.TabIndex = 20;
            this.label9.Text = "DNS";
            // 
            // btnDNSSet
            // 
            this.btnDNSSet.Location = new System.Drawing.Point(78, 260);
            this.btnDNSSet.Name = "btnDNSSet";
            this.btnDNSSet.Size = new System.Drawing.Size(59, 23);
            this.btnDNSSet.TabIndex = 7;
            this.btnDNSSet.Text = "Set";
            this.btnDNSSet.UseVisualStyleBackColor = true;
            this.btnDNSSet.Click += new System.EventHandler(this.btnDNSSet_Click);
            // 
            // btnDNSDefault
            // 
            this.btnDNSDefault.Location = new System.Drawing.Point(78, 289);
            this.btnDNSDefault.Name = "btnDNSDefault";
            this.btnDNSDefault.Size = new System.Drawing.Size(59, 23);
            this.btnDNSDefault.TabIndex = 8;
            this.btnDNSDefault.Text = "Default";
            this.btnDNSDefault.UseVisualStyleBackColor = true;
            this.btnDNSDefault.Click += new System.EventHandler(this.btnDNSDefault_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsVersionNum,
            this.tlsCpuUsage,
            this.tlsRamUsage,
            this.tlsUpTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(631, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tlsVersionNum
            // 
            this.tlsVersionNum.Name = "tlsVersionNum";
            this.tlsVersionNum.Size = new System.Drawing.Size(154, 17);
            this.tlsVersionNum.Spring = true;
            this.tlsVersionNum.Text = "Version: ";
            this.tlsVersionNum.ToolTipText = "Current Application Version";
            // 
            // tlsCpuUsage
            // 
            this.tlsCpuUsage.Name = "tlsCpuUsage";
            this.tlsCpuUsage.Size = new System.Drawing.Size(154, 17);
            this.tlsCpuUsage.Spring = true;
            this.tlsCpuUsage.Text = "CPU: ";
            this.tlsCpuUsage.ToolTipText = "Total CPU Usage";
            // 
            // tlsRamUsage
            // 
            this.tlsRamUsage.Name = "tlsRamUsage";
            this.tlsRamUsage.Size = new System.Drawing.Size(154, 17);
            this.tlsRamUsage.Spring = true;
            this.tlsRamUsage.Text = "RAM: ";
            this.tlsRamUsage.ToolTipText = "RAM Usage";
            // 
            // tlsUpTime
            // 
            this.tlsUpTime.Name = "tlsUpTime";
            this.tlsUpTime.Size = new System.Drawing.Size(154, 17);
            this.tlsUpTime.Spring = true;
            this.tlsUpTime.Text = "Up Time:";
            this.tlsUpTime.ToolTipText = "System Up time";
            // 
            // txtDNSAddrs
            // 
            this.txtDNSAddrs.AllowDrop = true;
            this.txtDNSAddrs.Location = new System.Drawing.Point(143, 260);
            this.txtDNSAddrs.Multiline = true;
            this.txtDNSAddrs.Name = "txtDNSAddrs";
            this.txtDNSAddrs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDNSAddrs.Size = new System.Drawing.Size(133, 52);
            this.txtDNSAddrs.TabIndex = 9;
            // 
            // lblPrivateFirewallStatus
            // 
            this.lblPrivateFirewallStatus.AutoSize = true;
            this.lblPrivateFirewallStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrivateFirewallStatus.Location = new System.Drawing.Point(126, 90);
            this.lblPrivateFirewallStatus.Name = "lblPrivateFirewallStatus";
            this.lblPrivateFirewallStatus.Size = new System.Drawing.Size(0, 14);
            this.lblPrivateFirewallStatus.TabIndex = 36;
            this.lblPrivateFirewallStatus.Click += new System.EventHandler(this.lblPrivateFirewallStatus_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 91);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 14);
            this.label11.TabIndex = 35;
            this.label11.Text = "Private Firewall Status:";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.cmsNotify;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Networking";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // cmsNotify
            // 
            this.cmsNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideToolStripMenuItem,
            this.tsmiQuit});
            this.cmsNotify.Name = "cmsNotify";
            this.cmsNotify.Size = new System.Drawing.Size(100, 48);
            this.cmsNotify.Opening += new System.ComponentModel.CancelEventHandler(this.cmsNotify_Opening);
            // 
            // hideToolStripMenuItem
            // 
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.hideToolStripMenuItem.Text = "Hide";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // tsmiQuit
            // 
            this.tsmiQuit.Name = "tsmiQuit";
            this.tsmiQuit.Size = new System.Drawing.Size(99, 22);
            this.tsmiQuit.Text = "Quit";
            this.tsmiQuit.Click += new System.EventHandler(this.tsmiQuit_Click);
            // 
            // Networking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 361);
            this.Controls.Add(this.lblPrivateFirewallStatus);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtDNSAddrs);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnDNSDefault);
            this.Controls.Add(this.btnDNSSet);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnExtendForm);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbDHCPEnabled);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.txtIPAddressSet);
            this.Controls.Add(this.txtSubnetMaskSet);
            this.Controls.Add(this.txtGatewayAddrSet);
            this.Controls.Add(this.lbAdapterInfo);
            this.Controls.Add(this.lblDefaultGateway);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblSubnetMask);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblPublicFirewallStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblInternalIP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblExternalIP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblComputerName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Networking";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Selnedor\'s Networking Program";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Networking_FormClosing);
            this.Load += new System.EventHandler(this.soltetra_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.cmsAdapterSettings.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cmsNotify.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblComputerName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblExternalIP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblInternalIP;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stuffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPublicFirewallStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblDefaultGateway;
        private System.Windows.Forms.ToolStripMenuItem manualReloadFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem automaticToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        private System.Windows.Forms.ListBox lbAdapterInfo;
        private System.Windows.Forms.TextBox txtGatewayAddrSet;
        private System.Windows.Forms.TextBox txtSubnetMaskSet;
        private System.Windows.Forms.TextBox txtIPAddressSet;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.ComboBox cbDHCPEnabled;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnExtendForm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnDNSSet;
        private System.Windows.Forms.Button btnDNSDefault;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tlsVersionNum;
        private System.Windows.Forms.ToolStripMenuItem openNetworkAndSharingCentreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeLogToolStripMenuItem;
        private System.Windows.Forms.TextBox txtDNSAddrs;
        private System.Windows.Forms.Label lblPrivateFirewallStatus;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip cmsNotify;
        private System.Windows.Forms.ToolStripMenuItem tsmiQuit;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tlsCpuUsage;
        private System.Windows.Forms.ToolStripStatusLabel tlsRamUsage;
        private System.Windows.Forms.ToolStripStatusLabel tlsUpTime;
        private System.Windows.Forms.ContextMenuStrip cmsAdapterSettings;
        private System.Windows.Forms.ToolStripMenuItem tlsEnableDisable;
        private System.Windows.Forms.ToolStripMenuItem viewARPTableToolStripMenuItem;
    }
}
