/*
 * Adds a mail as a comment to a Jira issue on the server of profile `_index`: the user names the
 * issue key, the comment is the mail's sender, subject and body.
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
    /// After a failure the dialog stays open with its input, so the user can correct the key and
    /// try again.
    /// </summary>
    public class AddCommentDialog : Form {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly ResourceManager _resMan = new ResourceManager("outlook2jira.WinFormStrings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Position in O2JSettings.Settings.Servers. It is used for the title and for the client
        /// that sends the comment.
        /// </summary>
        private readonly int _index;
        private readonly TextBox textBoxIssueKey = new TextBox();
        private readonly TextBox textBoxComment = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };

        public AddCommentDialog(Outlook.MailItem item, int index) {
            _index = index;
            var table = DialogLayout.Create(this, _resMan.GetString("addCommentTitle") + " - " + O2JSettings.Settings.getProfileName(index), new Size(560, 360));
            DialogLayout.AddRow(table, _resMan.GetString("issueKey"), textBoxIssueKey);
            // Passing true gives the comment box the percent row, so it takes the remaining
            // height.
            DialogLayout.AddRow(table, _resMan.GetString("comment"), textBoxComment, true);
            var buttonAdd = new Button { Text = _resMan.GetString("addComment") };
            var buttonCancel = new Button { Text = _resMan.GetString("cancel") };
            // AddButtons flows right to left, so Cancel, passed first, ends up rightmost and Add
            // sits to its left.
            DialogLayout.AddButtons(table, buttonCancel, buttonAdd);
            buttonAdd.Click += buttonAdd_Click;
            buttonCancel.Click += (sender, e) => Close();

            // The comment is only prefilled. Whatever the box holds when Add is pressed is what
            // gets sent, for example "From: Name <addr>", then "Subject: ...", a blank line and
            // the body.
            textBoxComment.Text = "From: " + item.SenderName + " <" + item.SenderEmailAddress + ">" + Environment.NewLine +
                "Subject: " + item.Subject + Environment.NewLine + Environment.NewLine + item.Body;
        }

        private void buttonAdd_Click(object sender, EventArgs e) {
            // The key is trimmed and upper-cased, so " proj-12 " is sent as "PROJ-12". An empty
            // key is not rejected here; the request is sent and any error goes to the catch below.
            string key = textBoxIssueKey.Text.Trim().ToUpper();
            try {
                // A new client is built on each click, so the URL and credentials are read from
                // the profile as they are at that moment.
                new JiraRestClient("o2j", _index).AddComment(key, textBoxComment.Text);
                // Only the issue key is logged, not the comment text.
                if (O2JSettings.Settings.isLogging()) {
                    _logger.Info("Added comment to {0}", key);
                }
                MessageBox.Show(string.Format(_resMan.GetString("commentAdded"), key), _resMan.GetString("addCommentTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            } catch (Exception ex) {
                // Network and server failures alike end here, and the dialog stays open.
                MessageBox.Show(string.Format(_resMan.GetString("addCommentFailed"), ex.Message), _resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
