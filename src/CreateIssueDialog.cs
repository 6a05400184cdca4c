/*
 * Creates a Jira issue from a mail on the server of profile `_index`: lists the server's projects
 * and their issue types, takes the summary from the subject and the description from the sender
 * and body, and shows the new issue's key.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using NLog;
using outlook2jira.RemoteClient;
using outlook2jira.Settings;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace outlook2jira {
    /// <summary>
    /// Projects arrive with their issue types, so changing the project needs no further request.
    /// </summary>
    public class CreateIssueDialog : Form {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly ResourceManager _resMan = new ResourceManager("outlook2jira.WinFormStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// One client serves both loading and creating. It keeps the profile's URL and credentials
        /// from when the dialog opened.
        /// </summary>
        private readonly IJiraRemoteClient _client;
        private readonly ComboBox comboBoxProject = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox comboBoxIssueType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox textBoxSummary = new TextBox();
        private readonly TextBox textBoxDescription = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly Button buttonCreate = new Button();

        public CreateIssueDialog(Outlook.MailItem item, int index) {
            var table = DialogLayout.Create(this, _resMan.GetString("createIssueTitle") + " - " + O2JSettings.Settings.getProfileName(index), new Size(560, 400));
            DialogLayout.AddRow(table, _resMan.GetString("project"), comboBoxProject);
            DialogLayout.AddRow(table, _resMan.GetString("issueType"), comboBoxIssueType);
            DialogLayout.AddRow(table, _resMan.GetString("summary"), textBoxSummary);
            DialogLayout.AddRow(table, _resMan.GetString("description"), textBoxDescription, true);
            buttonCreate.Text = _resMan.GetString("create");
            var buttonCancel = new Button { Text = _resMan.GetString("cancel") };
            DialogLayout.AddButtons(table, buttonCancel, buttonCreate);
            buttonCreate.Click += buttonCreate_Click;
            buttonCancel.Click += (sender, e) => Close();
            // Each Project carries its own issue types, and selecting a project swaps the list.
            // With no project selected the source becomes null and the box empties.
            comboBoxProject.SelectedIndexChanged += (sender, e) =>
                comboBoxIssueType.DataSource = (comboBoxProject.SelectedItem as Project)?.IssueTypes;

            // The summary starts as the subject. Unlike the add-comment text, the description
            // omits the subject line.
            textBoxSummary.Text = item.Subject;
            textBoxDescription.Text = "From: " + item.SenderName + " <" + item.SenderEmailAddress + ">" + Environment.NewLine + Environment.NewLine + item.Body;

            _client = new JiraRestClient("o2j", index);
            try {
                // Binding the list changes the selected project, and the handler above then fills
                // the issue types.
                comboBoxProject.DataSource = _client.GetProjects();
            } catch (Exception ex) {
                // The dialog still opens with empty lists. Create would then send a null project
                // key and a null issue type id, and the server's error would be shown.
                MessageBox.Show(string.Format(_resMan.GetString("loadProjectsFailed"), ex.Message), _resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonCreate_Click(object sender, EventArgs e) {
            // Only a blank summary is caught here, and whitespace alone counts as blank. Any other
            // field is left for the server to reject.
            if (string.IsNullOrEmpty(textBoxSummary.Text.Trim())) {
                MessageBox.Show(_resMan.GetString("summaryNeedToBeAdded"), _resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try {
                // The as casts with ?. turn a missing selection into null instead of throwing. The
                // summary is sent trimmed, the description as typed.
                string key = _client.CreateIssue((comboBoxProject.SelectedItem as Project)?.Key, (comboBoxIssueType.SelectedItem as IssueType)?.Id,
                    textBoxSummary.Text.Trim(), textBoxDescription.Text);
                if (O2JSettings.Settings.isLogging()) {
                    _logger.Info("Created issue {0}", key);
                }
                // The message shows the key the server returned, for example PROJ-123.
                MessageBox.Show(string.Format(_resMan.GetString("issueCreated"), key), _resMan.GetString("createIssueTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            } catch (Exception ex) {
                // The dialog stays open so the inputs can be changed and Create pressed again.
                MessageBox.Show(string.Format(_resMan.GetString("createIssueFailed"), ex.Message), _resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
