/*
 * Lets the user create or edit one server profile and stores it in the shared settings object.
 * With `_index` left at -1, Save appends a new `Server`; otherwise every field is read from and
 * written back to the profile at `_index`. `CustomInitializeComponent` switches the credential
 * fields between cloud, token and password modes, and runs again on every combo or checkbox
 * change. The test button stores `_serverInfo`, which Save then uses for the version and
 * deployment type. Save validates the input, writes, persists, runs the refresh callback and
 * closes.
 */
using AddinExpress.MSO;
using NLog;
using outlook2jira.RemoteClient;
using outlook2jira.Settings;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace outlook2jira {
    public partial class ConfigLogin : Form {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Callback run after saving so the caller can reload its profile list.
        /// </summary>
        private readonly System.Action _updateDatagridView;

        /// <summary>
        /// Reset to null at the start of every test and set only when both remote calls succeed.
        /// Save therefore falls back to the combo selection and an empty version when it is null.
        /// </summary>
        private outlook2jira.RemoteClient.ServerInfo _serverInfo;

        /// <summary>
        /// Static, so every open dialog reads and writes the same settings instance.
        /// </summary>
        private static O2JSettings _userProperties = O2JSettings.Settings;
        private readonly ResourceManager _resMan = new ResourceManager("outlook2jira.WinFormStrings", Assembly.GetExecutingAssembly());
        private bool _debug = _userProperties.isDebug();
        /// <summary>
        /// -1 means a new profile. Any other value is the position passed to every settings getter
        /// and setter.
        /// </summary>
        private readonly int _index = -1;

        public ConfigLogin() {
            InitializeComponent();
            CustomInitializeComponent();
        }

        public ConfigLogin(System.Action dataGridViewUpdateCallback) {
            InitializeComponent();
            comboBoxDeploymentType.DataSource = new string[] {
                Constants.COMBOBOX_ITEM_SERVER_DATACENTER,
                Constants.COMBOBOX_ITEM_CLOUD
            };
            CustomInitializeComponent();
            _updateDatagridView = dataGridViewUpdateCallback;
            // Gray text marks the sample address as a placeholder, which `textBoxJiraUrl_Click`
            // clears on the first click.
            if (string.IsNullOrEmpty(textBoxJiraUrl.Text)) {
                textBoxJiraUrl.ForeColor = Color.Gray;
                textBoxJiraUrl.Text = "https://jira.server.com:8080";
            }
        }

        public ConfigLogin(int index, System.Action dataGridViewUpdateCallback) {
            InitializeComponent();
            _index = index;
            _updateDatagridView = dataGridViewUpdateCallback;
            comboBoxDeploymentType.DataSource = new string[] {
                Constants.COMBOBOX_ITEM_SERVER_DATACENTER,
                Constants.COMBOBOX_ITEM_CLOUD
            };
            // Setting `DataSource` and `SelectedIndex` can raise `SelectedIndexChanged`, which
            // reruns the mode layout and enables Save while the stored values are still loading.
            comboBoxDeploymentType.SelectedIndex = _userProperties.isJiraCloud(_index) ? comboBoxDeploymentType.FindStringExact(Constants.COMBOBOX_ITEM_CLOUD) : comboBoxDeploymentType.FindStringExact(Constants.COMBOBOX_ITEM_SERVER_DATACENTER);
            textBoxProfileName.Text = _userProperties.getProfileName(_index);
            textBoxJiraUrl.Text = _userProperties.getJiraUrl(_index);
            textBoxUsername.Text = _userProperties.getJiraUsername(_index);
            textBoxPassword.Text = _userProperties.getJiraPassword(_index);
            textBoxApiToken.Text = _userProperties.getJiraApiToken(_index);
            // Changing `Checked` here raises `CheckedChanged`, which also enables Save.
            checkBoxAccessToken.Checked = _userProperties.isTokenAuth(_index);

            textBoxJiraUrl.Select(textBoxJiraUrl.TextLength, 0);
            // Attached only after the stored URL is loaded, so loading it neither clears the box
            // nor marks the form changed.
            textBoxJiraUrl.TextChanged += new System.EventHandler(textBoxJiraUrl_TextChanged);
            // Disabled after loading because the events raised above have already enabled it. It
            // turns back on only when the user changes something.
            buttonSave.Enabled = false;
            // Runs last so the field states match the loaded hosting type and token flag.
            CustomInitializeComponent();
        }

        /// <summary>
        /// In Cloud mode the login label reads as an e-mail address, the password is hidden and
        /// token auth is forced on and locked. Setting `Checked` there re-enters this method once
        /// through `CheckedChanged`, with the same result. Otherwise the checkbox chooses between
        /// login plus password and token only.
        /// </summary>
        private void CustomInitializeComponent() {
            if (comboBoxDeploymentType.SelectedValue != null && comboBoxDeploymentType.SelectedValue.ToString().Equals(Constants.COMBOBOX_ITEM_CLOUD)) {
                labelUsername.Enabled = true;
                textBoxUsername.Enabled = true;
                labelUsername.Text = _resMan.GetString("emailAddress");

                labelPassword.Visible = false;
                textBoxPassword.Visible = false;

                checkBoxAccessToken.Enabled = false;
                checkBoxAccessToken.Checked = true;
                labelApiToken.Enabled = true;
                textBoxApiToken.Enabled = true;
            } else {
                labelUsername.Text = _resMan.GetString("username");
                checkBoxAccessToken.Enabled = true;

                labelPassword.Visible = true;
                textBoxPassword.Visible = true;

                if (checkBoxAccessToken.Checked) {
                    labelUsername.Enabled = false;
                    textBoxUsername.Enabled = false;
                    labelPassword.Enabled = false;
                    textBoxPassword.Enabled = false;
                    labelApiToken.Enabled = true;
                    textBoxApiToken.Enabled = true;
                } else {
                    labelUsername.Enabled = true;
                    textBoxUsername.Enabled = true;
                    labelPassword.Enabled = true;
                    textBoxPassword.Enabled = true;
                    labelApiToken.Enabled = false;
                    textBoxApiToken.Enabled = false;
                }
            }
        }

        #region Events
        // Clicking 'Test connection'-button -> try to login
        private void button_testConnection_Click(object sender, EventArgs e) {
            // Cleared first so a failed test leaves no server info from an earlier attempt for
            // Save to use.
            _serverInfo = null;
            JiraUser jiraUser = null;
            try {
                IJiraRemoteClient mRestClient = new JiraRestClient(true, textBoxJiraUrl.Text.Trim());
                string token;
                bool isTokenAuth = false;
                // `isTokenAuth` is true only for a personal access token with Server/Data Center selected.
                // Cloud with a token and password login both pass false.
                if (checkBoxAccessToken.Checked) {
                    token = textBoxApiToken.Text.Trim();
                    if (comboBoxDeploymentType.SelectedValue.ToString().Equals(Constants.COMBOBOX_ITEM_SERVER_DATACENTER)) {
                        isTokenAuth = true;
                    }
                } else {
                    token = textBoxPassword.Text.Trim();
                }
                // The user lookup runs first. If it throws, `GetServerInfo` is skipped,
                // `_serverInfo` stays null and only the failure box appears.
                jiraUser = mRestClient.GetMyself(textBoxUsername.Text.Trim(), token, textBoxJiraUrl.Text.Trim(), isTokenAuth);
                _serverInfo = mRestClient.GetServerInfo(textBoxUsername.Text.Trim(), token, textBoxJiraUrl.Text.Trim(), isTokenAuth);
                // Reached only when both calls succeed, so a passing test always enables Save.
                buttonSave.Enabled = true;
            } catch (Exception ex) {
                MessageBox.Show(
                    String.Format(_resMan.GetString("loginFailed"), textBoxUsername.Text.Trim(), ex.Message),
                    _resMan.GetString("error"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            // A non-null `_serverInfo` implies `GetMyself` returned, so `jiraUser` is set for the
            // message.
            if (_serverInfo != null) {
                MessageBox.Show(
                    String.Format(_resMan.GetString("loginSuccessful"), jiraUser.DisplayName, jiraUser.EmailAddress),
                    _resMan.GetString("testConnection"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        // Clicking 'Save'-button -> Save data and exit
        private void buttonSave_Click(object sender, EventArgs e) {
            string jiraUrl = textBoxJiraUrl.Text.Trim();
            if (jiraUrl != "" && jiraUrl.EndsWith("/")) {
                jiraUrl = jiraUrl.Remove(jiraUrl.Length - 1, 1);  //remove the '/' from the end of the url (to avoid '//' in links)
            }
            if (string.IsNullOrEmpty(textBoxProfileName.Text.Trim())) {
                MessageBox.Show(
                    _resMan.GetString("profileNameNeedToBeAdded"),
                    _resMan.GetString("error"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            if (comboBoxDeploymentType.SelectedValue.ToString().Equals(Constants.COMBOBOX_ITEM_CLOUD) && !string.IsNullOrEmpty(textBoxJiraUrl.Text.Trim()) && !textBoxJiraUrl.Text.Trim().ToLower().StartsWith("https")) {
                MessageBox.Show(
                    _resMan.GetString("useHttpsForJiraCloud"),
                    _resMan.GetString("error"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            if (!string.IsNullOrEmpty(textBoxJiraUrl.Text.Trim()) && !textBoxJiraUrl.Text.Trim().ToLower().StartsWith("http")) {
                MessageBox.Show(
                    _resMan.GetString("urlNeedsToStartWithHttp"),
                    _resMan.GetString("error"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // A token is required only for Cloud. Server token mode is not checked here.
            if (comboBoxDeploymentType.SelectedValue.ToString().Equals(Constants.COMBOBOX_ITEM_CLOUD) && string.IsNullOrEmpty(textBoxApiToken.Text.Trim())) {
                MessageBox.Show(
                    _resMan.GetString("apiTokenNeedToBeAdded"),
                    _resMan.GetString("error"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            string jiraVersion = "";
            string jiraDeploymentType = Constants.DEPLOYMENT_TYPE_SERVER;
            if (_serverInfo != null) {
                jiraVersion = _serverInfo.Version;
                // Any reported deployment type containing "cloud", in any case, maps to the cloud
                // constant. Anything else counts as server.
                jiraDeploymentType = _serverInfo.DeploymentType.ToLower().Contains("cloud") ? Constants.DEPLOYMENT_TYPE_CLOUD : Constants.DEPLOYMENT_TYPE_SERVER;
            } else {
                jiraDeploymentType = comboBoxDeploymentType.SelectedValue.ToString().Equals(Constants.COMBOBOX_ITEM_CLOUD) ? Constants.DEPLOYMENT_TYPE_CLOUD : Constants.DEPLOYMENT_TYPE_SERVER;
            }
            if (_index == -1) {
                // A new profile stores login and password protected as the settings' setters store
                // them. The token is stored only when token auth is on and is otherwise empty.
                string username = O2JSettings.protect(textBoxUsername.Text.Trim());
                string password = O2JSettings.protect(textBoxPassword.Text.Trim());
                string apiToken = string.Empty;
                if (checkBoxAccessToken.Checked) {
                    apiToken = O2JSettings.protect(textBoxApiToken.Text.Trim());
                }
                Server server = new Server {
                    Name = textBoxProfileName.Text,
                    Url = jiraUrl,
                    Credentials = new Credentials {
                        Username = username,
                        Password = password,
                        ApiToken = apiToken
                    },
                    IsJiraCloud = comboBoxDeploymentType.SelectedValue.ToString().Equals(Constants.COMBOBOX_ITEM_CLOUD),
                    IsTokenAuth = checkBoxAccessToken.Checked,
                    JiraVersion = jiraVersion,
                    DeploymentType = jiraDeploymentType
                };
                _userProperties.Servers.Add(server);
            } else {
                _userProperties.setProfileName(textBoxProfileName.Text, _index);
                _userProperties.setJiraUrl(jiraUrl, _index);
                // Cloud clears the password. Server token mode clears login and password. Password
                // mode keeps whatever token text is present.
                if (comboBoxDeploymentType.SelectedValue.ToString().Equals(Constants.COMBOBOX_ITEM_CLOUD)) {
                    _userProperties.setJiraUsername(textBoxUsername.Text.Trim(), _index);
                    _userProperties.setJiraPassword(string.Empty, _index);
                    _userProperties.setJiraApiToken(textBoxApiToken.Text.Trim(), _index);
                } else {
                    if (!checkBoxAccessToken.Checked) {
                        _userProperties.setJiraUsername(textBoxUsername.Text.Trim(), _index);
                        _userProperties.setJiraPassword(textBoxPassword.Text.Trim(), _index);
                        _userProperties.setJiraApiToken(textBoxApiToken.Text.Trim(), _index);
                    } else {
                        _userProperties.setJiraUsername(string.Empty, _index);
                        _userProperties.setJiraPassword(string.Empty, _index);
                        _userProperties.setJiraApiToken(textBoxApiToken.Text.Trim(), _index);
                    }
                }
                _userProperties.setJiraCloud(comboBoxDeploymentType.SelectedValue.ToString().Equals(Constants.COMBOBOX_ITEM_CLOUD), _index);
                _userProperties.setJiraVersion(jiraVersion, _index);
                _userProperties.setJiraDeploymentType(jiraDeploymentType, _index);
                _userProperties.setTokenAuth(checkBoxAccessToken.Checked, _index);
            }

            // Persists the settings for both the add and the edit branch.
            _userProperties.Save();
            _updateDatagridView?.Invoke();
            closeWindow();
        }

        // Enable buttonSave if any data was changed
        private void inputControls_TextChanged(object sender, EventArgs e) {
            // Any edit re-enables Save, including edits made after a failed test.
            buttonSave.Enabled = true;
        }

        // Exit this window
        private void buttonCancel_Click(object sender, EventArgs e) {
            closeWindow();
        }

        // Close this window
        private void closeWindow() {
            Close();
        }

        // Clicking on the textBox to edit it
        private void textBoxJiraUrl_Click(object sender, EventArgs e) {
            // The gray color alone marks the placeholder, so only the first click clears it.
            if (textBoxJiraUrl.ForeColor == Color.Gray) {
                textBoxJiraUrl.Clear();
                textBoxJiraUrl.ForeColor = Color.Black;
            }
        }

        #endregion

        private void textBoxJiraUrl_TextChanged(object sender, EventArgs e) {
            // A text change while the placeholder is gray clears the box, then marks the form
            // changed.
            textBoxJiraUrl_Click(sender, e);
            inputControls_TextChanged(sender, e);
        }

        /// <summary>
        /// The field states are rebuilt first, then Save is enabled.
        /// </summary>
        private void checkBoxAccessToken_CheckedChanged(object sender, EventArgs e) {
            CustomInitializeComponent();
            inputControls_TextChanged(sender, e);
        }

        /// <summary>
        /// The hosting type changes which fields apply, so the layout is rebuilt before marking the
        /// form changed.
        /// </summary>
        private void comboBoxDeploymentType_SelectedIndexChanged(object sender, EventArgs e) {
            CustomInitializeComponent();
            inputControls_TextChanged(sender, e);
        }
    }
}
