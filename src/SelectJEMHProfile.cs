/*
 * Lets the user choose one of the server's JEMH profiles for a mail and forwards the mail there.
 * `_jemhProfiles` stays null when the list cannot be read and is empty when the server has none;
 * in both cases a message has been shown and the caller does not show the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using outlook2jira.RemoteClient;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace outlook2jira {
    public class SelectJEMHProfile : Form {
        private readonly ResourceManager _resMan = new ResourceManager("outlook2jira.WinFormStrings", Assembly.GetExecutingAssembly());
        public List<JemhProfile> _jemhProfiles;
        private readonly ListBox listBoxProfiles = new ListBox();

        public SelectJEMHProfile(Outlook.MailItem item, int index) {
            var table = DialogLayout.Create(this, _resMan.GetString("selectJemhProfileTitle"), new Size(400, 260));
            DialogLayout.AddRow(table, _resMan.GetString("jemhProfile"), listBoxProfiles, true);
            var buttonForward = new Button { Text = _resMan.GetString("forward") };
            var buttonCancel = new Button { Text = _resMan.GetString("cancel") };
            DialogLayout.AddButtons(table, buttonCancel, buttonForward);
            buttonCancel.Click += (sender, e) => Close();
            buttonForward.Click += (sender, e) => {
                O2JUtils.forwardMailToJEMH(item, ((JemhProfile)listBoxProfiles.SelectedItem).Id, index);
                Close();
            };

            try {
                _jemhProfiles = new JiraRestClient("o2j", index).GetJemhProfiles();
            } catch (Exception ex) {
                MessageBox.Show(string.Format(_resMan.GetString("jemhProfilesFailed"), ex.Message), _resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_jemhProfiles.Count == 0) {
                MessageBox.Show(_resMan.GetString("noJemhProfiles"), "JEMH", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            listBoxProfiles.DataSource = _jemhProfiles;
        }
    }
}
