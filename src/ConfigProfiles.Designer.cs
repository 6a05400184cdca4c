namespace outlook2jira
{
    partial class ConfigProfiles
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigProfiles));
            this.dataGridViewProfiles = new System.Windows.Forms.DataGridView();
            this.tabControlProfiles = new System.Windows.Forms.TabControl();
            this.tabPageProfiles = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonTestConnection = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelJiraUrl = new System.Windows.Forms.Label();
            this.labelServerVersion = new System.Windows.Forms.Label();
            this.labelDeploymentType = new System.Windows.Forms.Label();
            this.labelOutlookIntegrationVersion = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelLicenseStatus = new System.Windows.Forms.Label();
            this.labelOutlookIntegrationVersionDyn = new System.Windows.Forms.Label();
            this.labelDeploymentTypeDyn = new System.Windows.Forms.Label();
            this.labelServerVersionDyn = new System.Windows.Forms.Label();
            this.tabPageGlobal = new System.Windows.Forms.TabPage();
            this.groupBoxBrowser = new System.Windows.Forms.GroupBox();
            this.radioButtonRenderWebview2 = new System.Windows.Forms.RadioButton();
            this.labelInternalBrowserRenderMode = new System.Windows.Forms.Label();
            this.radioButtonRenderAutomatic = new System.Windows.Forms.RadioButton();
            this.radioButtonRenderIE11 = new System.Windows.Forms.RadioButton();
            this.radioButtonRenderEdge = new System.Windows.Forms.RadioButton();
            this.groupBoxLogging = new System.Windows.Forms.GroupBox();
            this.checkBoxDebug = new System.Windows.Forms.CheckBox();
            this.buttonShowLogfile = new System.Windows.Forms.Button();
            this.checkBoxLogging = new System.Windows.Forms.CheckBox();
            this.tabPageProxy = new System.Windows.Forms.TabPage();
            this.textBoxProxyPass = new System.Windows.Forms.TextBox();
            this.labelProxyPass = new System.Windows.Forms.Label();
            this.checkBoxProxyAuth = new System.Windows.Forms.CheckBox();
            this.textBoxProxyUser = new System.Windows.Forms.TextBox();
            this.labelProxyUser = new System.Windows.Forms.Label();
            this.groupBoxProxy = new System.Windows.Forms.GroupBox();
            this.checkBoxProxyNoLocal = new System.Windows.Forms.CheckBox();
            this.labelProxyPort = new System.Windows.Forms.Label();
            this.textBoxProxyPort = new System.Windows.Forms.TextBox();
            this.radioButtonProxyNone = new System.Windows.Forms.RadioButton();
            this.labelProxyAddress = new System.Windows.Forms.Label();
            this.radioButtonProxyCustom = new System.Windows.Forms.RadioButton();
            this.textBoxProxyAddress = new System.Windows.Forms.TextBox();
            this.radioButtonProxySystem = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfiles)).BeginInit();
            this.tabControlProfiles.SuspendLayout();
            this.tabPageProfiles.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPageGlobal.SuspendLayout();
            this.groupBoxBrowser.SuspendLayout();
            this.groupBoxLogging.SuspendLayout();
            this.tabPageProxy.SuspendLayout();
            this.groupBoxProxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewProfiles
            // 
            this.dataGridViewProfiles.AllowDrop = true;
            this.dataGridViewProfiles.AllowUserToAddRows = false;
            this.dataGridViewProfiles.AllowUserToDeleteRows = false;
            this.dataGridViewProfiles.AllowUserToOrderColumns = true;
            this.dataGridViewProfiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewProfiles.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewProfiles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridViewProfiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewProfiles.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridViewProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProfiles.ColumnHeadersVisible = false;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewProfiles.DefaultCellStyle = defaultCellStyle;
            resources.ApplyResources(this.dataGridViewProfiles, "dataGridViewProfiles");
            this.dataGridViewProfiles.MultiSelect = false;
            this.dataGridViewProfiles.Name = "dataGridViewProfiles";
            this.dataGridViewProfiles.RowHeadersVisible = false;
            this.dataGridViewProfiles.RowTemplate.Height = 39;
            this.dataGridViewProfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProfiles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewProfiles_CellDoubleClick);
            this.dataGridViewProfiles.SelectionChanged += new System.EventHandler(this.dataGridViewProfiles_SelectionChanged);
            // 
            // tabControlProfiles
            // 
            this.tabControlProfiles.Controls.Add(this.tabPageProfiles);
            this.tabControlProfiles.Controls.Add(this.tabPageGlobal);
            this.tabControlProfiles.Controls.Add(this.tabPageProxy);
            resources.ApplyResources(this.tabControlProfiles, "tabControlProfiles");
            this.tabControlProfiles.Name = "tabControlProfiles";
            this.tabControlProfiles.SelectedIndex = 0;
            this.tabControlProfiles.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlProfiles_Selecting);
            // 
            // tabPageProfiles
            // 
            this.tabPageProfiles.Controls.Add(this.tableLayoutPanel2);
            this.tabPageProfiles.Controls.Add(this.flowLayoutPanel1);
            this.tabPageProfiles.Controls.Add(this.tableLayoutPanel1);
            this.tabPageProfiles.Controls.Add(this.labelOutlookIntegrationVersionDyn);
            this.tabPageProfiles.Controls.Add(this.labelDeploymentTypeDyn);
            this.tabPageProfiles.Controls.Add(this.labelServerVersionDyn);
            this.tabPageProfiles.Controls.Add(this.dataGridViewProfiles);
            resources.ApplyResources(this.tabPageProfiles, "tabPageProfiles");
            this.tabPageProfiles.Name = "tabPageProfiles";
            this.tabPageProfiles.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.buttonDelete, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonDown, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonUp, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonNew, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // buttonDelete
            // 
            this.buttonDelete.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Image = global::outlook2jira.Properties.Resources.Trash_16x;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Image = global::outlook2jira.Properties.Resources.Download_16x;
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Image = global::outlook2jira.Properties.Resources.Upload_16x;
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Image = global::outlook2jira.Properties.Resources.Add_16x;
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.buttonEdit);
            this.flowLayoutPanel1.Controls.Add(this.buttonSettings);
            this.flowLayoutPanel1.Controls.Add(this.buttonTestConnection);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.FlatAppearance.BorderSize = 0;
            this.buttonEdit.Image = global::outlook2jira.Properties.Resources.Edit_16x;
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonSettings
            // 
            resources.ApplyResources(this.buttonSettings, "buttonSettings");
            this.buttonSettings.FlatAppearance.BorderSize = 0;
            this.buttonSettings.Image = global::outlook2jira.Properties.Resources.SettingsOutline_16x;
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonTestConnection
            // 
            resources.ApplyResources(this.buttonTestConnection, "buttonTestConnection");
            this.buttonTestConnection.FlatAppearance.BorderSize = 0;
            this.buttonTestConnection.Image = global::outlook2jira.Properties.Resources.Connect_16x;
            this.buttonTestConnection.Name = "buttonTestConnection";
            this.buttonTestConnection.UseVisualStyleBackColor = true;
            this.buttonTestConnection.Click += new System.EventHandler(this.buttonTestConnection_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelJiraUrl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelServerVersion, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelDeploymentType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelOutlookIntegrationVersion, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelUsername, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelLicenseStatus, 0, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelJiraUrl
            // 
            resources.ApplyResources(this.labelJiraUrl, "labelJiraUrl");
            this.labelJiraUrl.Name = "labelJiraUrl";
            // 
            // labelServerVersion
            // 
            resources.ApplyResources(this.labelServerVersion, "labelServerVersion");
            this.labelServerVersion.Name = "labelServerVersion";
            // 
            // labelDeploymentType
            // 
            resources.ApplyResources(this.labelDeploymentType, "labelDeploymentType");
            this.labelDeploymentType.Name = "labelDeploymentType";
            // 
            // labelOutlookIntegrationVersion
            // 
            resources.ApplyResources(this.labelOutlookIntegrationVersion, "labelOutlookIntegrationVersion");
            this.labelOutlookIntegrationVersion.Name = "labelOutlookIntegrationVersion";
            // 
            // labelUsername
            // 
            resources.ApplyResources(this.labelUsername, "labelUsername");
            this.labelUsername.Name = "labelUsername";
            // 
            // labelLicenseStatus
            // 
            resources.ApplyResources(this.labelLicenseStatus, "labelLicenseStatus");
            this.labelLicenseStatus.Name = "labelLicenseStatus";
            // 
            // labelOutlookIntegrationVersionDyn
            // 
            resources.ApplyResources(this.labelOutlookIntegrationVersionDyn, "labelOutlookIntegrationVersionDyn");
            this.labelOutlookIntegrationVersionDyn.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelOutlookIntegrationVersionDyn.Name = "labelOutlookIntegrationVersionDyn";
            // 
            // labelDeploymentTypeDyn
            // 
            resources.ApplyResources(this.labelDeploymentTypeDyn, "labelDeploymentTypeDyn");
            this.labelDeploymentTypeDyn.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDeploymentTypeDyn.Name = "labelDeploymentTypeDyn";
            // 
            // labelServerVersionDyn
            // 
            resources.ApplyResources(this.labelServerVersionDyn, "labelServerVersionDyn");
            this.labelServerVersionDyn.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelServerVersionDyn.Name = "labelServerVersionDyn";
            // 
            // tabPageGlobal
            // 
            this.tabPageGlobal.Controls.Add(this.groupBoxBrowser);
            this.tabPageGlobal.Controls.Add(this.groupBoxLogging);
            resources.ApplyResources(this.tabPageGlobal, "tabPageGlobal");
            this.tabPageGlobal.Name = "tabPageGlobal";
            this.tabPageGlobal.UseVisualStyleBackColor = true;
            // 
            // groupBoxBrowser
            // 
            this.groupBoxBrowser.Controls.Add(this.radioButtonRenderWebview2);
            this.groupBoxBrowser.Controls.Add(this.labelInternalBrowserRenderMode);
            this.groupBoxBrowser.Controls.Add(this.radioButtonRenderAutomatic);
            this.groupBoxBrowser.Controls.Add(this.radioButtonRenderIE11);
            this.groupBoxBrowser.Controls.Add(this.radioButtonRenderEdge);
            resources.ApplyResources(this.groupBoxBrowser, "groupBoxBrowser");
            this.groupBoxBrowser.Name = "groupBoxBrowser";
            this.groupBoxBrowser.TabStop = false;
            // 
            // radioButtonRenderWebview2
            // 
            resources.ApplyResources(this.radioButtonRenderWebview2, "radioButtonRenderWebview2");
            this.radioButtonRenderWebview2.Name = "radioButtonRenderWebview2";
            this.radioButtonRenderWebview2.TabStop = true;
            this.radioButtonRenderWebview2.UseVisualStyleBackColor = true;
            this.radioButtonRenderWebview2.CheckedChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // labelInternalBrowserRenderMode
            // 
            resources.ApplyResources(this.labelInternalBrowserRenderMode, "labelInternalBrowserRenderMode");
            this.labelInternalBrowserRenderMode.Name = "labelInternalBrowserRenderMode";
            // 
            // radioButtonRenderAutomatic
            // 
            resources.ApplyResources(this.radioButtonRenderAutomatic, "radioButtonRenderAutomatic");
            this.radioButtonRenderAutomatic.Name = "radioButtonRenderAutomatic";
            this.radioButtonRenderAutomatic.TabStop = true;
            this.radioButtonRenderAutomatic.UseVisualStyleBackColor = true;
            this.radioButtonRenderAutomatic.CheckedChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // radioButtonRenderIE11
            // 
            resources.ApplyResources(this.radioButtonRenderIE11, "radioButtonRenderIE11");
            this.radioButtonRenderIE11.Name = "radioButtonRenderIE11";
            this.radioButtonRenderIE11.TabStop = true;
            this.radioButtonRenderIE11.UseVisualStyleBackColor = true;
            this.radioButtonRenderIE11.CheckedChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // radioButtonRenderEdge
            // 
            resources.ApplyResources(this.radioButtonRenderEdge, "radioButtonRenderEdge");
            this.radioButtonRenderEdge.Name = "radioButtonRenderEdge";
            this.radioButtonRenderEdge.TabStop = true;
            this.radioButtonRenderEdge.UseVisualStyleBackColor = true;
            this.radioButtonRenderEdge.CheckedChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // groupBoxLogging
            // 
            this.groupBoxLogging.Controls.Add(this.checkBoxDebug);
            this.groupBoxLogging.Controls.Add(this.buttonShowLogfile);
            this.groupBoxLogging.Controls.Add(this.checkBoxLogging);
            resources.ApplyResources(this.groupBoxLogging, "groupBoxLogging");
            this.groupBoxLogging.Name = "groupBoxLogging";
            this.groupBoxLogging.TabStop = false;
            // 
            // checkBoxDebug
            // 
            resources.ApplyResources(this.checkBoxDebug, "checkBoxDebug");
            this.checkBoxDebug.Name = "checkBoxDebug";
            this.checkBoxDebug.UseVisualStyleBackColor = true;
            this.checkBoxDebug.CheckedChanged += new System.EventHandler(this.checkBoxDebug_CheckedChanged);
            // 
            // buttonShowLogfile
            // 
            resources.ApplyResources(this.buttonShowLogfile, "buttonShowLogfile");
            this.buttonShowLogfile.Name = "buttonShowLogfile";
            this.buttonShowLogfile.UseVisualStyleBackColor = true;
            this.buttonShowLogfile.Click += new System.EventHandler(this.buttonShowLogfile_Click);
            // 
            // checkBoxLogging
            // 
            resources.ApplyResources(this.checkBoxLogging, "checkBoxLogging");
            this.checkBoxLogging.Name = "checkBoxLogging";
            this.checkBoxLogging.UseVisualStyleBackColor = true;
            this.checkBoxLogging.CheckedChanged += new System.EventHandler(this.checkBoxLogging_CheckedChanged);
            // 
            // tabPageProxy
            // 
            this.tabPageProxy.Controls.Add(this.textBoxProxyPass);
            this.tabPageProxy.Controls.Add(this.labelProxyPass);
            this.tabPageProxy.Controls.Add(this.checkBoxProxyAuth);
            this.tabPageProxy.Controls.Add(this.textBoxProxyUser);
            this.tabPageProxy.Controls.Add(this.labelProxyUser);
            this.tabPageProxy.Controls.Add(this.groupBoxProxy);
            resources.ApplyResources(this.tabPageProxy, "tabPageProxy");
            this.tabPageProxy.Name = "tabPageProxy";
            this.tabPageProxy.UseVisualStyleBackColor = true;
            // 
            // textBoxProxyPass
            // 
            resources.ApplyResources(this.textBoxProxyPass, "textBoxProxyPass");
            this.textBoxProxyPass.Name = "textBoxProxyPass";
            this.textBoxProxyPass.UseSystemPasswordChar = true;
            this.textBoxProxyPass.TextChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // labelProxyPass
            // 
            resources.ApplyResources(this.labelProxyPass, "labelProxyPass");
            this.labelProxyPass.Name = "labelProxyPass";
            // 
            // checkBoxProxyAuth
            // 
            resources.ApplyResources(this.checkBoxProxyAuth, "checkBoxProxyAuth");
            this.checkBoxProxyAuth.Name = "checkBoxProxyAuth";
            this.checkBoxProxyAuth.UseVisualStyleBackColor = true;
            this.checkBoxProxyAuth.CheckedChanged += new System.EventHandler(this.checkBoxProxyAuth_CheckedChanged);
            // 
            // textBoxProxyUser
            // 
            resources.ApplyResources(this.textBoxProxyUser, "textBoxProxyUser");
            this.textBoxProxyUser.Name = "textBoxProxyUser";
            this.textBoxProxyUser.TextChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // labelProxyUser
            // 
            resources.ApplyResources(this.labelProxyUser, "labelProxyUser");
            this.labelProxyUser.Name = "labelProxyUser";
            // 
            // groupBoxProxy
            // 
            this.groupBoxProxy.Controls.Add(this.checkBoxProxyNoLocal);
            this.groupBoxProxy.Controls.Add(this.labelProxyPort);
            this.groupBoxProxy.Controls.Add(this.textBoxProxyPort);
            this.groupBoxProxy.Controls.Add(this.radioButtonProxyNone);
            this.groupBoxProxy.Controls.Add(this.labelProxyAddress);
            this.groupBoxProxy.Controls.Add(this.radioButtonProxyCustom);
            this.groupBoxProxy.Controls.Add(this.textBoxProxyAddress);
            this.groupBoxProxy.Controls.Add(this.radioButtonProxySystem);
            resources.ApplyResources(this.groupBoxProxy, "groupBoxProxy");
            this.groupBoxProxy.Name = "groupBoxProxy";
            this.groupBoxProxy.TabStop = false;
            // 
            // checkBoxProxyNoLocal
            // 
            resources.ApplyResources(this.checkBoxProxyNoLocal, "checkBoxProxyNoLocal");
            this.checkBoxProxyNoLocal.Name = "checkBoxProxyNoLocal";
            this.checkBoxProxyNoLocal.UseVisualStyleBackColor = true;
            // 
            // labelProxyPort
            // 
            resources.ApplyResources(this.labelProxyPort, "labelProxyPort");
            this.labelProxyPort.Name = "labelProxyPort";
            // 
            // textBoxProxyPort
            // 
            resources.ApplyResources(this.textBoxProxyPort, "textBoxProxyPort");
            this.textBoxProxyPort.Name = "textBoxProxyPort";
            this.textBoxProxyPort.TextChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // radioButtonProxyNone
            // 
            resources.ApplyResources(this.radioButtonProxyNone, "radioButtonProxyNone");
            this.radioButtonProxyNone.Name = "radioButtonProxyNone";
            this.radioButtonProxyNone.TabStop = true;
            this.radioButtonProxyNone.UseVisualStyleBackColor = true;
            this.radioButtonProxyNone.CheckedChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // labelProxyAddress
            // 
            resources.ApplyResources(this.labelProxyAddress, "labelProxyAddress");
            this.labelProxyAddress.Name = "labelProxyAddress";
            // 
            // radioButtonProxyCustom
            // 
            resources.ApplyResources(this.radioButtonProxyCustom, "radioButtonProxyCustom");
            this.radioButtonProxyCustom.Name = "radioButtonProxyCustom";
            this.radioButtonProxyCustom.TabStop = true;
            this.radioButtonProxyCustom.UseVisualStyleBackColor = true;
            this.radioButtonProxyCustom.CheckedChanged += new System.EventHandler(this.radioButtonProxyCustom_CheckedChanged);
            // 
            // textBoxProxyAddress
            // 
            resources.ApplyResources(this.textBoxProxyAddress, "textBoxProxyAddress");
            this.textBoxProxyAddress.Name = "textBoxProxyAddress";
            this.textBoxProxyAddress.TextChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // radioButtonProxySystem
            // 
            resources.ApplyResources(this.radioButtonProxySystem, "radioButtonProxySystem");
            this.radioButtonProxySystem.Name = "radioButtonProxySystem";
            this.radioButtonProxySystem.TabStop = true;
            this.radioButtonProxySystem.UseVisualStyleBackColor = true;
            this.radioButtonProxySystem.CheckedChanged += new System.EventHandler(this.radioButton_setDirty);
            // 
            // ConfigProfiles
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControlProfiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ConfigProfiles";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigProfiles_FormClosing);
            this.Load += new System.EventHandler(this.ConfigProfiles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProfiles)).EndInit();
            this.tabControlProfiles.ResumeLayout(false);
            this.tabPageProfiles.ResumeLayout(false);
            this.tabPageProfiles.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPageGlobal.ResumeLayout(false);
            this.groupBoxBrowser.ResumeLayout(false);
            this.groupBoxBrowser.PerformLayout();
            this.groupBoxLogging.ResumeLayout(false);
            this.groupBoxLogging.PerformLayout();
            this.tabPageProxy.ResumeLayout(false);
            this.tabPageProxy.PerformLayout();
            this.groupBoxProxy.ResumeLayout(false);
            this.groupBoxProxy.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewProfiles;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.TabControl tabControlProfiles;
        private System.Windows.Forms.TabPage tabPageProfiles;
        private System.Windows.Forms.TabPage tabPageGlobal;
        private System.Windows.Forms.Label labelOutlookIntegrationVersionDyn;
        private System.Windows.Forms.Label labelOutlookIntegrationVersion;
        private System.Windows.Forms.Label labelDeploymentTypeDyn;
        private System.Windows.Forms.Label labelServerVersionDyn;
        private System.Windows.Forms.Label labelDeploymentType;
        private System.Windows.Forms.Label labelServerVersion;
        private System.Windows.Forms.Button buttonTestConnection;
        private System.Windows.Forms.GroupBox groupBoxLogging;
        private System.Windows.Forms.CheckBox checkBoxDebug;
        private System.Windows.Forms.Button buttonShowLogfile;
        private System.Windows.Forms.CheckBox checkBoxLogging;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelJiraUrl;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Label labelLicenseStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TabPage tabPageProxy;
        private System.Windows.Forms.TextBox textBoxProxyPass;
        private System.Windows.Forms.Label labelProxyPass;
        private System.Windows.Forms.CheckBox checkBoxProxyAuth;
        private System.Windows.Forms.TextBox textBoxProxyUser;
        private System.Windows.Forms.Label labelProxyUser;
        private System.Windows.Forms.GroupBox groupBoxProxy;
        private System.Windows.Forms.CheckBox checkBoxProxyNoLocal;
        private System.Windows.Forms.Label labelProxyPort;
        private System.Windows.Forms.TextBox textBoxProxyPort;
        private System.Windows.Forms.RadioButton radioButtonProxyNone;
        private System.Windows.Forms.Label labelProxyAddress;
        private System.Windows.Forms.RadioButton radioButtonProxyCustom;
        private System.Windows.Forms.TextBox textBoxProxyAddress;
        private System.Windows.Forms.RadioButton radioButtonProxySystem;
        private System.Windows.Forms.GroupBox groupBoxBrowser;
        private System.Windows.Forms.RadioButton radioButtonRenderAutomatic;
        private System.Windows.Forms.RadioButton radioButtonRenderIE11;
        private System.Windows.Forms.RadioButton radioButtonRenderEdge;
        private System.Windows.Forms.Label labelInternalBrowserRenderMode;
        private System.Windows.Forms.RadioButton radioButtonRenderWebview2;
    }
}
