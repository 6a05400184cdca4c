using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using outlook2jira.Settings;

namespace outlook2jira {
    partial class ConfigLogin : Form {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_testConnection;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelJiraUrl;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxJiraUrl;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelApiToken;
        private System.Windows.Forms.TextBox textBoxApiToken;
        private System.Windows.Forms.TextBox textBoxProfileName;
        private System.Windows.Forms.Label labelProfileName;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox checkBoxAccessToken;
        private Label labelDeploymentType;
        private ComboBox comboBoxDeploymentType;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigLogin));
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelJiraUrl = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxJiraUrl = new System.Windows.Forms.TextBox();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelUsername = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelApiToken = new System.Windows.Forms.Label();
            this.textBoxApiToken = new System.Windows.Forms.TextBox();
            this.textBoxProfileName = new System.Windows.Forms.TextBox();
            this.labelProfileName = new System.Windows.Forms.Label();
            this.button_testConnection = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.comboBoxDeploymentType = new System.Windows.Forms.ComboBox();
            this.labelDeploymentType = new System.Windows.Forms.Label();
            this.checkBoxAccessToken = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // labelJiraUrl
            // 
            resources.ApplyResources(this.labelJiraUrl, "labelJiraUrl");
            this.labelJiraUrl.Name = "labelJiraUrl";
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxJiraUrl
            // 
            resources.ApplyResources(this.textBoxJiraUrl, "textBoxJiraUrl");
            this.textBoxJiraUrl.Name = "textBoxJiraUrl";
            this.textBoxJiraUrl.Click += new System.EventHandler(this.textBoxJiraUrl_Click);
            // 
            // textBoxUsername
            // 
            resources.ApplyResources(this.textBoxUsername, "textBoxUsername");
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.TextChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // labelUsername
            // 
            resources.ApplyResources(this.labelUsername, "labelUsername");
            this.labelUsername.Name = "labelUsername";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.Image = global::outlook2jira.Properties.Resources.Close_16x;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.Image = global::outlook2jira.Properties.Resources.Save_16x;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelApiToken
            // 
            resources.ApplyResources(this.labelApiToken, "labelApiToken");
            this.labelApiToken.Name = "labelApiToken";
            // 
            // textBoxApiToken
            // 
            resources.ApplyResources(this.textBoxApiToken, "textBoxApiToken");
            this.textBoxApiToken.Name = "textBoxApiToken";
            this.textBoxApiToken.UseSystemPasswordChar = true;
            this.textBoxApiToken.TextChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // textBoxProfileName
            // 
            resources.ApplyResources(this.textBoxProfileName, "textBoxProfileName");
            this.textBoxProfileName.Name = "textBoxProfileName";
            this.textBoxProfileName.TextChanged += new System.EventHandler(this.inputControls_TextChanged);
            // 
            // labelProfileName
            // 
            resources.ApplyResources(this.labelProfileName, "labelProfileName");
            this.labelProfileName.Name = "labelProfileName";
            // 
            // button_testConnection
            // 
            resources.ApplyResources(this.button_testConnection, "button_testConnection");
            this.button_testConnection.FlatAppearance.BorderSize = 0;
            this.button_testConnection.Image = global::outlook2jira.Properties.Resources.Connect_16x;
            this.button_testConnection.Name = "button_testConnection";
            this.button_testConnection.UseVisualStyleBackColor = true;
            this.button_testConnection.Click += new System.EventHandler(this.button_testConnection_Click);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel1.Controls.Add(this.buttonSave);
            this.flowLayoutPanel1.Controls.Add(this.button_testConnection);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // comboBoxDeploymentType
            // 
            resources.ApplyResources(this.comboBoxDeploymentType, "comboBoxDeploymentType");
            this.comboBoxDeploymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeploymentType.FormattingEnabled = true;
            this.comboBoxDeploymentType.Name = "comboBoxDeploymentType";
            this.comboBoxDeploymentType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeploymentType_SelectedIndexChanged);
            // 
            // labelDeploymentType
            // 
            resources.ApplyResources(this.labelDeploymentType, "labelDeploymentType");
            this.labelDeploymentType.Name = "labelDeploymentType";
            // 
            // checkBoxAccessToken
            // 
            resources.ApplyResources(this.checkBoxAccessToken, "checkBoxAccessToken");
            this.checkBoxAccessToken.Name = "checkBoxAccessToken";
            this.checkBoxAccessToken.UseVisualStyleBackColor = true;
            this.checkBoxAccessToken.CheckedChanged += new System.EventHandler(this.checkBoxAccessToken_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelProfileName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxApiToken, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxAccessToken, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBoxUsername, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPassword, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelUsername, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxDeploymentType, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelDeploymentType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxProfileName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelJiraUrl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxJiraUrl, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelPassword, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelApiToken, 0, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ConfigLogin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ConfigLogin";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
