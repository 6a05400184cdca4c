/*
 * Tests the connection-settings forms: ConfigProfiles for creating, editing, moving and deleting
 * profiles, and ConfigLogin for refusing incomplete input. Every change is checked by reloading
 * the settings from a mailbox folder through StorageItemHandler. Each test instance uses a new
 * temporary mailbox and clears the shared settings singleton and the captured messages. Dialogs
 * opened by the button handlers are filled in and saved from FormDriver.Answer handlers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Application = Microsoft.Office.Interop.Outlook.Application;
using outlook2jira;
using outlook2jira.Settings;
using Xunit;

public class ProfileTests {
    readonly O2JSettings settings = O2JSettings.Settings;
    readonly string mailbox = Path.Combine(Path.GetTempPath(), "o2j-test-" + Guid.NewGuid());

    public ProfileTests() {
        StorageItemHandler.Instance.initializeProperties(new Application(mailbox));
        settings.Servers.Clear();
        FormDriver.Messages.Clear();
    }

    /// <summary>
    /// Sets the deployment type first and then the text fields; the access-token box is checked
    /// exactly when a token is given, so an empty token means password login.
    /// </summary>
    static void Fill(Form form, string name, string url, string user, string token, bool cloud) {
        FormDriver.Field<ComboBox>(form, "comboBoxDeploymentType").SelectedItem = cloud ? Constants.COMBOBOX_ITEM_CLOUD : Constants.COMBOBOX_ITEM_SERVER_DATACENTER;
        FormDriver.Field<TextBox>(form, "textBoxProfileName").Text = name;
        FormDriver.Field<TextBox>(form, "textBoxJiraUrl").Text = url;
        FormDriver.Field<TextBox>(form, "textBoxUsername").Text = user;
        FormDriver.Field<CheckBox>(form, "checkBoxAccessToken").Checked = token != "";
        FormDriver.Field<TextBox>(form, "textBoxApiToken").Text = token;
    }

    /// <summary>
    /// Empties the in-memory list and reads it back from the same mailbox's storage, so the
    /// returned names show what was actually saved, in stored order.
    /// </summary>
    string[] Reloaded() {
        settings.Servers.Clear();
        StorageItemHandler.Instance.initializeProperties(new Application(mailbox));
        return settings.Servers.ConvertAll(s => s.Name).ToArray();
    }

    [Fact]
    public void NewEditMoveAndDeleteProfilesInConnectionSettingsAreSaved() {
        using (var profiles = new ConfigProfiles()) {
            profiles.Show();
            foreach (var name in new[] { "Server", "Data Center" }) {
                using (FormDriver.Answer(handle: f => {
                    Fill(f, name, "http://localhost:8080/", "alice", name == "Server" ? "" : "pat-alice-1", false);
                    FormDriver.Field<TextBox>(f, "textBoxPassword").Text = "p\u00e4sswort"; // not ASCII
                    FormDriver.Click(f, "buttonSave_Click");
                }))
                    FormDriver.Click(profiles, "buttonNew_Click");
            }
            Assert.Equal(new[] { "Server", "Data Center" }, Reloaded());
            Assert.True(settings.isTokenAuth(1));
            Assert.Equal("pat-alice-1", settings.getJiraApiToken(1));
            // The trailing slash typed in the form is expected to be gone from the stored URL.
            Assert.Equal("http://localhost:8080", settings.getJiraUrl(0));
            Assert.Equal("p\u00e4sswort", settings.getJiraPassword(0));

            var grid = FormDriver.Field<DataGridView>(profiles, "dataGridViewProfiles");
            // Selecting row 1 makes Edit open the "Data Center" profile, which is then replaced by
            // a Cloud profile.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            using (FormDriver.Answer(handle: f => { Fill(f, "Cloud", "https://localhost:8443", "alice@example.com", "api-alice-1", true); FormDriver.Click(f, "buttonSave_Click"); }))
                FormDriver.Click(profiles, "buttonEdit_Click");
            Assert.Equal(new[] { "Server", "Cloud" }, Reloaded());
            Assert.True(settings.isJiraCloud(1));

            grid.CurrentCell = grid.Rows[1].Cells[0];
            // The first Up moves row 1 to row 0; the second, already at the top, must leave it
            // there.
            FormDriver.Click(profiles, "buttonUp_Click");
            FormDriver.Click(profiles, "buttonUp_Click");
            Assert.Equal(0, grid.CurrentRow.Index);
            profiles.Close();
        }
        // The stored order after closing reflects the move.
        Assert.Equal(new[] { "Cloud", "Server" }, Reloaded());

        using (var profiles = new ConfigProfiles()) {
            profiles.Show();
            // Down moves the first profile, Cloud, to row 1, which stays current; answering No
            // keeps both profiles, and Yes deletes Cloud, leaving Server.
            FormDriver.Click(profiles, "buttonDown_Click");
            using (FormDriver.Answer("No")) FormDriver.Click(profiles, "buttonDelete_Click");
            Assert.Equal(2, settings.Servers.Count);
            using (FormDriver.Answer("Yes")) FormDriver.Click(profiles, "buttonDelete_Click");
            profiles.Close();
        }
        Assert.Equal(new[] { "Server" }, Reloaded());
    }

    [Theory]
    [InlineData("", "http://localhost:8080", "", false, "profileNameNeedToBeAdded")]
    [InlineData("Cloud", "http://localhost:8443", "api-alice-1", true, "useHttpsForJiraCloud")]
    [InlineData("Server", "localhost:8080", "", false, "urlNeedsToStartWithHttp")]
    [InlineData("Cloud", "https://localhost:8443", "", true, "apiTokenNeedToBeAdded")]
    public void SaveRefusesIncompleteProfilesWithTheirMessage(string name, string url, string token, bool cloud, string message) {
        // Each row breaks one rule, and the message key names a resource in WinFormStrings, so the
        // test compares against the text the form really shows.
        var expected = new System.Resources.ResourceManager("outlook2jira.WinFormStrings", typeof(ConfigLogin).Assembly).GetString(message);
        using (var login = new ConfigLogin(dataGridViewUpdateCallback: () => { })) {
            login.Show();
            Fill(login, name, url, "alice", token, cloud);
            using (FormDriver.Answer()) FormDriver.Click(login, "buttonSave_Click");
            // A refused save keeps the form open and adds no server.
            Assert.True(login.Visible);
        }
        Assert.Empty(settings.Servers);
        Assert.Contains(FormDriver.Messages, m => m.Contains(expected));
    }
}
