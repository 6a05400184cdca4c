/*
 * Edits the add-in's shared settings object through three tabs: a profile list with a detail
 * panel, logging and render options, and proxy settings. Every profile action reads the current
 * grid row index and passes it to the settings getters, to a child dialog or to a remote client,
 * so the grid's rows must stay in the same order as the Servers list they are built from. Most
 * edits only set isSettingDirty. The tab-switch and form-closing handlers first validate the proxy
 * fields and then, if the flag is set, copy the control state into the settings and save. The
 * logging and debug checkboxes are the exception and save as soon as they change.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;
using outlook2jira.RemoteClient;
using outlook2jira.Settings;
using outlook2jira.Properties;
using License = outlook2jira.RemoteClient.License;

namespace outlook2jira
{
    public partial class ConfigProfiles : Form
    {
        /// <summary>
        /// Row index to reselect after the grid is rebuilt; the up and down buttons move it along
        /// with the profile that was shifted.
        /// </summary>
        int lastSelectedProfile = 0;
        /// <summary>
        /// Set by deletes, reorders, fetched version or licence changes and any proxy or render
        /// edit; SaveSettings clears it.
        /// </summary>
        bool isSettingDirty = false; // force saving of settings in some situations

        /// <summary>
        /// The shared static settings instance, so this is the same object as the
        /// O2JSettings.Settings used directly further down.
        /// </summary>
        O2JSettings _userProperties = O2JSettings.Settings;
        private readonly ResourceManager _resMan = new ResourceManager("outlook2jira.WinFormStrings", System.Reflection.Assembly.GetExecutingAssembly());
        public ConfigProfiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is filled first because PopulateServerInfo reads its selection; the global and
        /// proxy settings come last so their closing dirty-flag reset also covers events raised
        /// while filling the grid.
        /// </summary>
        private void ConfigProfiles_Load(object sender, EventArgs e)
        {
            PopulateDataGridView();
            PopulateServerInfo();
            PopulateGlobalAndProxySettings();
        }

        /// <summary>
        /// Also handed to the login and advanced dialogs as a callback, so they can rebuild this
        /// list after they change a profile.
        /// </summary>
        private void PopulateDataGridView()
        {
            // trigger refresh of Datagridview profile list
            dataGridViewProfiles.DataSource = null;
            // Clearing DataSource first forces a full rebind; the anonymous type with only Name
            // gives the grid a single column, in Servers order.
            dataGridViewProfiles.DataSource = O2JSettings.Settings.Servers.Select(s => new { Name = s.Name }).ToList();

            // Restores the remembered row only if it still exists; for example, if
            // lastSelectedProfile is 2 and only two profiles remain, the grid keeps its default
            // selection.
            if (dataGridViewProfiles.Rows.Count > lastSelectedProfile)
            {
                dataGridViewProfiles.CurrentCell = dataGridViewProfiles.Rows[lastSelectedProfile].Cells[0];
            }
        }

        /// <summary>
        /// Rebuilds the two-column detail panel for the current row: the caption labels go back
        /// into column 0 and new value labels go into column 2.
        /// </summary>
        private void PopulateServerInfo()
        {
            // Clearing removes the value labels of the previously selected profile; the captions
            // are cleared too and must be re-added in their fixed row order.
            tableLayoutPanel1.Controls.Clear();

            tableLayoutPanel1.Controls.Add(labelJiraUrl, 0, 0);
            tableLayoutPanel1.Controls.Add(labelUsername, 0, 1);
            tableLayoutPanel1.Controls.Add(labelDeploymentType, 0, 2);
            tableLayoutPanel1.Controls.Add(labelServerVersion, 0, 3);
            tableLayoutPanel1.Controls.Add(labelOutlookIntegrationVersion, 0, 4);
            tableLayoutPanel1.Controls.Add(labelLicenseStatus, 0, 5);

            // The count check covers a grid that holds more rows than the Servers list, as can
            // happen while the list is changing; in that case only the captions are shown.
            if (dataGridViewProfiles.SelectedRows.Count > 0 &&
                _userProperties.Servers.Count > dataGridViewProfiles.CurrentRow.Index)
            {
                tableLayoutPanel1.Controls.Add(new Label {Text = _userProperties.getJiraUrl(dataGridViewProfiles.CurrentRow.Index), AutoSize = true}, 2, 0);
                // A server profile that uses a personal token shows a placeholder instead of a
                // username; cloud profiles always show the username.
                if (!_userProperties.isJiraCloud(dataGridViewProfiles.CurrentRow.Index) &&
                    _userProperties.isTokenAuth(dataGridViewProfiles.CurrentRow.Index))
                {
                    tableLayoutPanel1.Controls.Add(new Label
                        {Text = @"<Personal Access Token>", AutoSize = true}, 2, 1);

                } else
                {
                    tableLayoutPanel1.Controls.Add(new Label
                            {Text = _userProperties.getJiraUsername(dataGridViewProfiles.CurrentRow.Index), AutoSize = true}, 2, 1); 
                }

                tableLayoutPanel1.Controls.Add(new Label
                    {Text = _userProperties.getJiraDeploymentType(dataGridViewProfiles.CurrentRow.Index), AutoSize = true}, 2, 2);
                tableLayoutPanel1.Controls.Add(new Label
                        {Text = _userProperties.getJiraVersion(dataGridViewProfiles.CurrentRow.Index), AutoSize = true}, 2, 3);
                tableLayoutPanel1.Controls.Add(new Label
                    {Text = _userProperties.getOutlookIntegrationAppVersion(dataGridViewProfiles.CurrentRow.Index), AutoSize = true}, 2, 4);
                tableLayoutPanel1.Controls.Add(new Label
                    {Text = _userProperties.getLicenseInfo(dataGridViewProfiles.CurrentRow.Index), AutoSize = true}, 2, 5);
            }


        }

        /// <summary>
        /// Copies the stored global and proxy values into the controls. Setting them fires the
        /// CheckedChanged and TextChanged handlers, which set the dirty flag, and the logging
        /// handlers, which save.
        /// </summary>
        private void PopulateGlobalAndProxySettings()
        {
            checkBoxLogging.Checked = _userProperties.isLogging();
            checkBoxDebug.Checked = _userProperties.isDebug();

            radioButtonRenderAutomatic.Checked = _userProperties.isRenderAutomatic();
            radioButtonRenderEdge.Checked = _userProperties.isRenderEdge();
            radioButtonRenderIE11.Checked = _userProperties.isRenderIE11();
            radioButtonRenderWebview2.Checked = _userProperties.isRenderWebView2();

            radioButtonProxyNone.Checked = _userProperties.isNoProxy();
            radioButtonProxySystem.Checked = _userProperties.isSystemProxy();
            // Custom has no stored flag of its own: it is selected exactly when neither no proxy
            // nor system proxy is stored.
            if (!_userProperties.isNoProxy() && !_userProperties.isSystemProxy())
            {
                radioButtonProxyCustom.Checked = true;
            } else
            {
                radioButtonProxyCustom.Checked = false;
            }

            textBoxProxyAddress.Text = _userProperties.getProxyAddress();
            textBoxProxyPort.Text = _userProperties.getProxyPort();

            checkBoxProxyNoLocal.Checked = _userProperties.isProxyNoLocal();

            checkBoxProxyAuth.Checked = _userProperties.isProxyAuth();
            textBoxProxyUser.Text = _userProperties.getProxyUsername();
            textBoxProxyPass.Text = _userProperties.getProxyPassword();

            // Runs after all the values are set, because the enabled state depends on both the
            // proxy mode and the auth checkbox.
            enableDisableProxyAuthControls();
            enableDisableProxyCustomControls();

            isSettingDirty = false; // as we read the settings we set it not dirty. otherwise after using Login creation the config menu is saved 
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            var configNewLogin = new ConfigLogin(dataGridViewUpdateCallback: PopulateDataGridView);
            configNewLogin.ShowDialog();
        }

        /// <summary>
        /// Also reached by a double-click on a cell, so the guard below protects that path as well.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (dataGridViewProfiles.SelectedRows == null || dataGridViewProfiles.SelectedRows.Count == 0)
            {
                // there are situations on some mashines in which this event is fired by design,
                // but there is nothing selected therefor return to avoid nullptr
                return;
            }
            var configEditLogin = new ConfigLogin(index: dataGridViewProfiles.CurrentRow.Index,dataGridViewUpdateCallback: PopulateDataGridView);
            configEditLogin.ShowDialog();
        }

        /// <summary>
        /// Removes the profile from the shared list in memory only; the removal is saved later by
        /// SaveSettings when the user switches tabs or closes the form.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridViewProfiles.SelectedRows.Count == 0) return;
            var index = dataGridViewProfiles.CurrentRow.Index;

            string confirmQuery = string.Format(_resMan.GetString("deleteProfile"), _userProperties.getProfileName(index));
            var result = MessageBox.Show(confirmQuery, _resMan.GetString("deleteProfileLabel"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if(result == DialogResult.Yes)
            {
                // remove profile
                _userProperties.Servers.RemoveAt(index);

                isSettingDirty = true;

                // refresh display
                PopulateDataGridView();

            } else
            {
                return;
            }
        }

        /// <summary>
        /// The IsDisposed check skips ShowDialog when the advanced dialog has already been disposed
        /// while it was being constructed.
        /// </summary>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            if (dataGridViewProfiles.SelectedRows.Count == 0) return;
            var configAdvanced = new ConfigAdvanced(index: dataGridViewProfiles.CurrentRow.Index,
                dataGridViewUpdateCallback: PopulateDataGridView);
            if (!configAdvanced.IsDisposed)
            {
                configAdvanced.ShowDialog();
            }
        }

        /// <summary>
        /// GetLicenseInfo runs even when the connection test failed; it catches its own errors and
        /// then records the not-available values.
        /// </summary>
        private void buttonTestConnection_Click(object sender, EventArgs e)
        {
            if (dataGridViewProfiles.SelectedRows.Count == 0) return;
            TestConnection();
            GetLicenseInfo();
        }

        /// <summary>
        /// Expects a selected row, which its only caller ensures. It asks the server for the
        /// licence and app version, stores them in the profile, and marks the settings dirty only
        /// when a value actually changed.
        /// </summary>
        private void GetLicenseInfo()
        {
            var profile = dataGridViewProfiles.CurrentRow.Index;
            
            try
            {
                IJiraRemoteClient client;
                // A cloud deployment type selects a different first argument for the client
                // constructor; an empty or other type uses the default one.
                if (!String.IsNullOrEmpty(_userProperties.getJiraDeploymentType(profile)) &&
                    _userProperties.getJiraDeploymentType(profile).Equals(Constants.DEPLOYMENT_TYPE_CLOUD))
                {
                    client = new JiraRestClient("o2j_cloud", profile);
                } else
                {
                    client = new JiraRestClient("o2j", profile);
                }
                
                License info = client.GetLicenseInfo();

                // Comparing first avoids needless saves: if the server returns the same version
                // and licence as stored, nothing is written and the panel is not rebuilt.
                if (!_userProperties.getOutlookIntegrationAppVersion(profile).Equals(info.Version) ||
                    !_userProperties.getLicenseInfo(profile).Equals(info.Info))
                {
                    _userProperties.setOutlookIntegrationAppVersion(info.Version, profile);
                    _userProperties.setLicenseInfo(info.Info, profile);

                    isSettingDirty = true;

                    PopulateServerInfo();
                }
            }
            catch (Exception)
            {
                // in case of error we just wont show the version
                if (!_userProperties.getOutlookIntegrationAppVersion(profile).Equals(Constants.APP_VERSION_NOT_AVAILABLE) ||
                    !_userProperties.getLicenseInfo(profile).Equals(Constants.LICENSE_INFO_NO_LICENSE))
                {
                    _userProperties.setOutlookIntegrationAppVersion(Constants.APP_VERSION_NOT_AVAILABLE, profile);
                    _userProperties.setLicenseInfo(Constants.LICENSE_INFO_NO_LICENSE, profile);

                    isSettingDirty = true;

                    PopulateServerInfo();
                }
            }
        }

        /// <summary>
        /// Sends two authenticated requests, one for the current user and one for server info; on
        /// success it stores a changed server version and shows the user's name and email.
        /// </summary>
        private void TestConnection()
        {
            if (dataGridViewProfiles.SelectedRows.Count == 0) return;

            JiraUser user = null;
            ServerInfo info = null;

            var profile = dataGridViewProfiles.CurrentRow.Index;
            bool isTokenAuth = false;

            try
            {
                IJiraRemoteClient client = new JiraRestClient(true, _userProperties.getJiraUrl(profile));
                string password;
                // Chooses the credential: a cloud profile uses its API token with isTokenAuth
                // false, a server profile with token auth uses the token with isTokenAuth true,
                // and any other profile uses the stored password with isTokenAuth false.
                if (_userProperties.isJiraCloud(profile) || _userProperties.isTokenAuth(profile))
                {
                    password = _userProperties.getJiraApiToken(profile);
                    if (!_userProperties.isJiraCloud(profile))
                    {
                        isTokenAuth = true;
                    }
                }
                else
                {
                    password = _userProperties.getJiraPassword(profile);
                }

                user = client.GetMyself(_userProperties.getJiraUsername(profile), password, _userProperties.getJiraUrl(profile), isTokenAuth);
                info = client.GetServerInfo(_userProperties.getJiraUsername(profile), password, _userProperties.getJiraUrl(profile), isTokenAuth);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(_resMan.GetString("loginFailed"), _userProperties.getJiraUsername(profile), ex.Message), _resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // When info is set, user is also set, because GetMyself runs first and an exception
            // from it skips GetServerInfo.
            if (info != null)
            {
                string successMessage = string.Format(_resMan.GetString("loginSuccessful"), user.DisplayName, user.EmailAddress);
                // we got a server info response, the issue is the JIRA version, if it is different stored then save it
                if (!_userProperties.getJiraVersion(profile).Equals(info.Version)) 
                {
                    _userProperties.setJiraVersion(info.Version, profile);
                    isSettingDirty = true;
                    PopulateServerInfo(); // update for version labels
                }

                MessageBox.Show(successMessage, _resMan.GetString("testConnection"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reports separately whether there is no file target in the logging configuration or the
        /// resolved file does not exist.
        /// </summary>
        private void buttonShowLogfile_Click(object sender, EventArgs e)
        {
            var logfile = getLogFile();
            if(logfile != null)
            {
                // Single quotes are removed only for the existence check; the unchanged string is
                // what gets shown and passed to notepad.exe.
                if(File.Exists(Regex.Replace(logfile, "'", "")))
                {
                    MessageBox.Show(logfile);
                    Process.Start("notepad.exe", logfile);
                }
                else
                {
                    MessageBox.Show(_resMan.GetString("showLogNoLogFileFound") + " " + logfile, "Logging", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } else
            {
                MessageBox.Show(_resMan.GetString("showLogNoConfigFound"), "Logging", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns null when there is no logging configuration or no file target named logfile;
        /// otherwise it expands the target's file name layout into a path.
        /// </summary>
        private string getLogFile()
        {
            string logFile = null;

            LoggingConfiguration config = LogManager.Configuration;
            if (config != null)
            {
                var target = config.FindTargetByName("logfile") as FileTarget;
                if (target != null)
                {
                    logFile = SimpleLayout.Evaluate(target.FileName.ToString());
                }
            }

            return logFile;
        }

        /// <summary>
        /// Saves right away, without going through the dirty flag, so this also happens when the
        /// form loads and sets the checkbox.
        /// </summary>
        private void checkBoxLogging_CheckedChanged(object sender, EventArgs e)
        {
            _userProperties.setLogging(checkBoxLogging.Checked);
            _userProperties.Save();
        }

        private void checkBoxDebug_CheckedChanged(object sender, EventArgs e)
        {
            _userProperties.setDebug(checkBoxDebug.Checked);
            _userProperties.Save();
        }

        /// <summary>
        /// Keeps the detail panel in step with the selected profile, including selection changes
        /// caused by rebinding the grid.
        /// </summary>
        private void dataGridViewProfiles_SelectionChanged(object sender, EventArgs e)
        {
            PopulateServerInfo();
        }

        private void dataGridViewProfiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            buttonEdit_Click(sender,e);
        }

        /// <summary>
        /// Swaps the selected profile with the one above it and keeps it selected. For example,
        /// index 2 of 4 swaps entries 1 and 2, and then row 1 is reselected.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewProfiles.SelectedRows.Count == 0) return;
            var list = O2JSettings.Settings.Servers;
            int index = dataGridViewProfiles.CurrentRow.Index;
            // The first row cannot move up, and a single profile has nothing to swap with.
            if (list.Count > 1 && index > 0)
            {
                O2JUtils.SwapListValues(list, index - 1, index);
                lastSelectedProfile = index - 1; // keep track of the position of the selected 
                isSettingDirty = true;
                PopulateDataGridView();
            }
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (dataGridViewProfiles.SelectedRows.Count == 0) return; // this avoids an error message in some situations
            var list = O2JSettings.Settings.Servers;
            int index = dataGridViewProfiles.CurrentRow.Index;
            // The last row cannot move down; with 4 profiles, index 3 fails the check index < 3.
            if (list.Count > 1 && index < list.Count - 1)
            {
                O2JUtils.SwapListValues(list, index, index + 1);
                lastSelectedProfile = index + 1; // keep track of the position of the selected 
                isSettingDirty = true;
                PopulateDataGridView();
            }
        }

        private void checkBoxProxyAuth_CheckedChanged(object sender, EventArgs e)
        {
            enableDisableProxyAuthControls();
            isSettingDirty = true;
        }

        /// <summary>
        /// Proxy authentication is unavailable with no proxy. The username and password fields are
        /// usable only when auth is ticked and a proxy, system or custom, is in use; the checkbox
        /// keeps its Checked state while disabled.
        /// </summary>
        private void enableDisableProxyAuthControls()
        {
            if (radioButtonProxyNone.Checked)
            {
                checkBoxProxyAuth.Enabled = false;
            }
            else
            {
                checkBoxProxyAuth.Enabled = true;
            }
            if(checkBoxProxyAuth.Checked && !radioButtonProxyNone.Checked)
            {
                textBoxProxyUser.Enabled = true;
                textBoxProxyPass.Enabled = true;
                labelProxyUser.Enabled = true;
                labelProxyPass.Enabled = true;
            } else 
            {
                textBoxProxyUser.Enabled = false;
                textBoxProxyPass.Enabled = false;
                labelProxyUser.Enabled = false;
                labelProxyPass.Enabled = false;
            }
        }

        /// <summary>
        /// Custom gets its own handler so the address, port and no-local fields follow it; it still
        /// goes through the shared dirty handler.
        /// </summary>
        private void radioButtonProxyCustom_CheckedChanged(object sender, EventArgs e)
        {
            enableDisableProxyCustomControls();
            radioButton_setDirty(sender, e);
        }


        private void enableDisableProxyCustomControls ()
        {
            if (radioButtonProxyCustom.Checked)
            {
                textBoxProxyAddress.Enabled = true;
                textBoxProxyPort.Enabled = true;
                labelProxyAddress.Enabled = true;
                labelProxyPort.Enabled = true;
                checkBoxProxyNoLocal.Enabled = true;
            } else
            {
                textBoxProxyAddress.Enabled = false;
                textBoxProxyPort.Enabled = false;
                labelProxyAddress.Enabled = false;
                labelProxyPort.Enabled = false;
                checkBoxProxyNoLocal.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by the render and proxy radio buttons and the proxy text boxes; it re-evaluates
        /// the auth controls because switching to or from no proxy changes them.
        /// </summary>
        private void radioButton_setDirty(object sender, EventArgs e)
        {
            enableDisableProxyAuthControls();
            isSettingDirty = true;
        }

        /// <summary>
        /// Invalid custom proxy input cancels the tab change, so the user stays on the page with
        /// the error; otherwise any pending changes are saved before the tab switches.
        /// </summary>
        private void tabControlProfiles_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!isProxySettingOk())
            {
                e.Cancel = true;
                return;
            }

            if (isSettingDirty)
            {
                SaveSettings();
            }
        }

        /// <summary>
        /// Checks only custom mode. Address and port must both be blank or both be filled, and a
        /// filled port must parse as an integer from 1 to 65535; for example, port "8080" passes,
        /// while "abc", "0" or an address without a port show an error.
        /// </summary>
        private bool isProxySettingOk()
        {
            if (radioButtonProxyCustom.Checked)
            {
                if(
                    string.IsNullOrEmpty(textBoxProxyAddress.Text.Trim()) && !string.IsNullOrEmpty(textBoxProxyPort.Text.Trim()) ||
                    !string.IsNullOrEmpty(textBoxProxyAddress.Text.Trim()) && string.IsNullOrEmpty(textBoxProxyPort.Text.Trim()))
                {
                    MessageBox.Show(_resMan.GetString("proxyPortOrAddressMissing"), "Proxy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!string.IsNullOrEmpty(textBoxProxyPort.Text.Trim()))
                {
                    if (
                        !Int32.TryParse(textBoxProxyPort.Text.Trim(), out int port) ||
                        port <= 0 || port > 65535)
                    {
                        MessageBox.Show(_resMan.GetString("proxyPortHasToBeANumber"), "Proxy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Writes every proxy field whatever the mode, so the address and credentials are kept even
        /// when the proxy is set to none or system; text values are trimmed.
        /// </summary>
        private void setProxySettings()
        {
            _userProperties.setNoProxy(radioButtonProxyNone.Checked);
            _userProperties.setSystemProxy(radioButtonProxySystem.Checked);
            _userProperties.setProxyAddress(textBoxProxyAddress.Text.Trim());
            _userProperties.setProxyPort(textBoxProxyPort.Text.Trim());
            _userProperties.setProxyNoLocal(checkBoxProxyNoLocal.Checked);
            _userProperties.setProxyAuth(checkBoxProxyAuth.Checked);
            _userProperties.setProxyUsername(textBoxProxyUser.Text.Trim());
            _userProperties.setProxyPassword(textBoxProxyPass.Text.Trim());
        }

        /// <summary>
        /// The four radio buttons share one group box, so at most one of these flags is written as
        /// true.
        /// </summary>
        private void setRenderModeSettings()
        {
            _userProperties.setRenderAutomatic(radioButtonRenderAutomatic.Checked);
            _userProperties.setRenderEdge(radioButtonRenderEdge.Checked);
            _userProperties.setRenderIE11(radioButtonRenderIE11.Checked);
            _userProperties.setRenderWebView2(radioButtonRenderWebview2.Checked);
        }

        /// <summary>
        /// Like the tab switch, invalid custom proxy input keeps the form open.
        /// </summary>
        private void ConfigProfiles_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!isProxySettingOk())
            {
                e.Cancel = true;
                return;
            }

            if (isSettingDirty)
            {
                SaveSettings();
            }
        }

        /// <summary>
        /// Deletes, reorders and fetched versions only set the dirty flag, so they reach Save
        /// through this method; the flag is cleared only after the save call has returned.
        /// </summary>
        private void SaveSettings()
        {
            setProxySettings();
            setRenderModeSettings();
            _userProperties.Save();
            isSettingDirty = false;
        }
    }
}
