/*
 * Advanced settings of one profile: whether mails can be forwarded to the server's JEMH mail
 * handler, and the JEMH profile they go to without asking. When the server's JEMH profiles cannot
 * be read the dialog says so and disposes itself, so the caller does not show it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using outlook2jira.RemoteClient;
using outlook2jira.Settings;

namespace outlook2jira {
    /// <summary>
    /// Values reach the shared settings only when Save is pressed; Cancel leaves them untouched.
    /// </summary>
    public class ConfigAdvanced : Form {
        private readonly ResourceManager _resMan = new ResourceManager("outlook2jira.WinFormStrings", Assembly.GetExecutingAssembly());
        private readonly O2JSettings _userProperties = O2JSettings.Settings;
        private readonly int _index;
        /// <summary>
        /// Runs after a successful save, before the form closes, so the owner can refresh what it
        /// shows for this profile.
        /// </summary>
        private readonly Action _dataGridViewUpdateCallback;
        private readonly CheckBox checkBoxJemhActivated = new CheckBox();
        private readonly ComboBox comboBoxJemhProfile = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public ConfigAdvanced(int index, Action dataGridViewUpdateCallback) {
            _index = index;
            _dataGridViewUpdateCallback = dataGridViewUpdateCallback;
            var table = DialogLayout.Create(this, _resMan.GetString("advancedTitle") + " - " + _userProperties.getProfileName(index), new Size(440, 150));
            checkBoxJemhActivated.Text = _resMan.GetString("jemhActivated");
            DialogLayout.AddRow(table, "JEMH", checkBoxJemhActivated);
            DialogLayout.AddRow(table, _resMan.GetString("jemhDefaultProfile"), comboBoxJemhProfile);
            var buttonSave = new Button { Text = _resMan.GetString("save") };
            var buttonCancel = new Button { Text = _resMan.GetString("cancel") };
            DialogLayout.AddButtons(table, buttonCancel, buttonSave);
            buttonSave.Click += buttonSave_Click;
            buttonCancel.Click += (sender, e) => Close();

            // The profiles are loaded in the constructor, so building the dialog already makes a
            // network request.
            List<JemhProfile> profiles;
            try {
                profiles = new JiraRestClient("o2j", index).GetJemhProfiles();
            } catch (Exception ex) {
                MessageBox.Show(string.Format(_resMan.GetString("jemhProfilesFailed"), ex.Message), _resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here leaves the checkbox and combo box unfilled, so a disposed dialog
                // carries no loaded values.
                Dispose();
                return;
            }
            // An entry with an empty Id is put first and stands for no default profile. Saving it
            // stores the empty string.
            profiles.Insert(0, new JemhProfile { Id = "", Name = _resMan.GetString("noDefaultJemhProfile") });
            // The combo box shows each entry through JemhProfile.ToString, which is its Name.
            comboBoxJemhProfile.DataSource = profiles;
            checkBoxJemhActivated.Checked = _userProperties.isJemhActivated(index);
            // The stored Id picks the matching profile. A stored empty Id matches the inserted
            // first entry. An Id that no longer exists on the server falls back to profiles[0],
            // which is no default.
            comboBoxJemhProfile.SelectedItem = profiles.FirstOrDefault(p => p.Id == _userProperties.getJEMHDefaultProfileId(index)) ?? profiles[0];
        }

        private void buttonSave_Click(object sender, EventArgs e) {
            // Both values are written to the shared settings object. Save then persists that whole
            // object, including any changes other forms have made to it.
            _userProperties.setJemhActivated(checkBoxJemhActivated.Checked, _index);
            _userProperties.setJEMHDefaultProfileId(((JemhProfile)comboBoxJemhProfile.SelectedItem).Id, _index);
            _userProperties.Save();
            _dataGridViewUpdateCallback();
            Close();
        }
    }
}
