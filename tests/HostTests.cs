// Jobs run as a user runs them: the add-in registered with and started in the Outlook stand-in
// host, its controls clicked on a mail, against the Jira stand-in started on free ports.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Application = Microsoft.Office.Interop.Outlook.Application;
using outlook2jira;
using outlook2jira.Settings;
using OutlookHost;
using Xunit;

/// <summary>
/// Class fixture that xUnit creates once for all HostTests and disposes after the last one: it runs
/// jira_stub.py under python3 on a free loopback port, exposes the base URL, offers an
/// authenticated GET for checking what the add-in stored, and kills the process at the end.
/// </summary>
public sealed class JiraStandIn : IDisposable {
    readonly Process process;
    public string Url { get; }

    /// <summary>
    /// Walks up from the test assembly's base directory one parent at a time until a directory
    /// containing outlook2jira.slnx is found; the stub, build and helper paths in these tests are
    /// all resolved from there.
    /// </summary>
    public static string Root {
        get {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "outlook2jira.slnx"))) root = Path.GetDirectoryName(root);
            return root;
        }
    }

    public JiraStandIn() {
        // Binding to port 0 lets the operating system choose a free port; the listener is stopped
        // at once so the Python process can bind that same port itself.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string stub = Path.Combine(Root, "stubs", "jira");
        // Paths are quoted so a Root with spaces still reaches python3 as single arguments;
        // standard output is redirected so the readiness line below can be read.
        process = Process.Start(new ProcessStartInfo("python3", $"\"{stub}/jira_stub.py\" --http {port} --data \"{stub}/data.json\"") {
            UseShellExecute = false, RedirectStandardOutput = true });
        // Blocks until the process prints its first line, so no test sends a request before the
        // server is listening.
        process.StandardOutput.ReadLine(); // "ready"
        Url = "http://localhost:" + port;
    }

    /// <summary>
    /// Sends HTTP Basic authentication, whose header value is the Base64 of "user:password" in
    /// UTF-8, and returns the response body as a string; tests search that text for fields the
    /// add-in wrote.
    /// </summary>
    public string Get(string path) {
        using (var web = new WebClient()) {
            web.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("alice:alice-pw"));
            return web.DownloadString(Url + path);
        }
    }

    public void Dispose() { process.Kill(); }
}

/// <summary>
/// xUnit creates a new instance for every test, so the constructor builds a fresh temporary home,
/// mailbox and host window each time while the Jira process is shared. Settings come from the
/// O2JSettings.Settings singleton, so each test clears or resets the parts it depends on;
/// FormDriver turns off parallel runs, and this shared state needs that.
/// </summary>
public class HostTests : IClassFixture<JiraStandIn>, IDisposable {
    readonly JiraStandIn jira;
    readonly O2JSettings settings = O2JSettings.Settings;
    /// <summary>
    /// The GUID gives every test its own home directory, so mails, storage and opened.txt from
    /// earlier tests are never seen.
    /// </summary>
    readonly string home = Path.Combine(Path.GetTempPath(), "o2j-host-" + Guid.NewGuid());
    readonly HostForm host;
    readonly Application app;

    public HostTests(JiraStandIn jira) {
        this.jira = jira;
        // Set before any host object exists, so everything that reads OUTLOOK_STANDIN_HOME during
        // this test sees this test's home.
        Environment.SetEnvironmentVariable("OUTLOOK_STANDIN_HOME", home);
        string inbox = Path.Combine(home, "Mailbox", "Inbox");
        Directory.CreateDirectory(inbox);
        // Each file is named by the subject's first character, giving P.eml and R.eml; the tests
        // treat mail 0 as the printer mail and mail 1 as the reply whose subject carries the key
        // SUP-1.
        foreach (var subject in new[] { "Printer is broken", "Re: SUP-1 status" })
            File.WriteAllText(Path.Combine(inbox, subject[0] + ".eml"), $"From: Carol <carol@example.com>\nTo: s@example.com\nSubject: {subject}\n\n{subject} - please look.\n");
        // Registration must come before LoadAddins below, which loads the add-ins for the host
        // window.
        Host.Register(typeof(Outlook2Jira).Assembly.Location, false);
        // The singleton still holds servers added by earlier tests, so the list is emptied before
        // each test adds its own profiles.
        settings.Servers.Clear();
        app = new Application(Path.Combine(home, "Mailbox"));
        host = new HostForm(app, Host.LoadAddins(app, 16), 16, Host.ReadMails(inbox));
        host.Show();
        // Messages is static and the assertions read its last entry, so texts captured while
        // building the host or in earlier tests are dropped.
        FormDriver.Messages.Clear();
    }

    public void Dispose() {
        // Closes every open form, dialogs included, so Open<T>() and the OpenForms checks in the
        // next test find only that test's forms.
        foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList()) form.Close();
        // under Mono the first message box after a form closes is skipped unless the closing is pumped first
        for (int i = 0; i < 5; i++) { System.Threading.Thread.Sleep(20); System.Windows.Forms.Application.DoEvents(); }
    }

    /// <summary>
    /// Appends a profile pointing at the shared Jira URL and sets the username and password on the
    /// index it just took (Count - 1); a wrong password provokes login failures, and jemh marks the
    /// profile for the JEMH menu entries.
    /// </summary>
    void AddServer(string name, string password = "alice-pw", bool jemh = false) {
        settings.Servers.Add(new Server { Name = name, Url = jira.Url, IsJemhActivated = jemh });
        int i = settings.Servers.Count - 1;
        settings.setJiraUsername("alice", i);
        settings.setJiraPassword(password, i);
    }

    /// <summary>
    /// Compares only what a user can pick: separators are dropped and only the captions are kept.
    /// </summary>
    string[] Visible(ToolStripItemCollection items) {
        return items.Cast<ToolStripItem>().Where(i => !(i is ToolStripSeparator)).Select(i => i.Text).ToArray();
    }

    /// <summary>
    /// Clears any earlier selection so exactly one mail is selected, then refreshes the controls so
    /// the ribbon reflects that mail before the button is clicked; First throws if no ribbon item
    /// has that caption.
    /// </summary>
    void Click(int mail, string caption) {
        host.MailList.SelectedItems.Clear();
        host.MailList.Items[mail].Selected = true;
        host.RefreshControls();
        host.RibbonItems.First(i => i.Text == caption).PerformClick();
    }

    /// <summary>The buttons of the backstage view: File, its tabs, their items.</summary>
    ToolStripItem[] BackstageItems() {
        // Two levels deep: each top menu's drop-down items, then the drop-down items of those that
        // are themselves menu items.
        return host.MainMenu.Items.Cast<ToolStripMenuItem>().SelectMany(f => f.DropDownItems.Cast<ToolStripItem>())
            .OfType<ToolStripMenuItem>().SelectMany(t => t.DropDownItems.Cast<ToolStripItem>()).ToArray();
    }

    /// <summary>
    /// The most recently opened form of type T; Last throws if none is open.
    /// </summary>
    static T Open<T>() where T : Form { return System.Windows.Forms.Application.OpenForms.OfType<T>().Last(); }

    /// <summary>
    /// The first word of the latest message box text that starts with the project key and a dash,
    /// for example "SUP-2" for project "SUP".
    /// </summary>
    static string IssueKeyInLastMessage(string project) {
        return FormDriver.Messages.Last().Split(' ').First(w => w.StartsWith(project + "-"));
    }

    /// <summary>The modal dialog (not a message box) that click showed, closed right away; null if none.</summary>
    static Form DialogShownBy(Action click) {
        // Any modal form that is not a message box is recorded and closed, while message boxes
        // still get OK, so their text reaches Messages; leaving the using block disposes the
        // timer.
        Form shown = null;
        using (FormDriver.Answer(handle: f => { shown = f; f.Close(); })) click();
        return shown;
    }

    [Fact]
    public void StartShowsTheControlsAndTheVisibilityRulesFollowTheProfiles() {
        // Both entry points are present before any server is configured.
        Assert.Contains("Create issue", host.RibbonItems.Select(i => i.Text));
        Assert.Contains("Connection settings", BackstageItems().Select(i => i.Text));
        AddServer("One");
        // One server gives two flat entries; "Forward to JEMH" only appears once a profile has
        // JEMH activated.
        Assert.Equal(new[] { "Create Jira issue", "Add as Jira comment" }, Visible(host.BuildContextMenu().Items));
        AddServer("Two", jemh: true);
        Assert.Equal(new[] { "Create Jira issue", "Add as Jira comment", "Forward to JEMH" }, Visible(host.BuildContextMenu().Items));
        AddServer("Three", jemh: true);
        // With three servers every entry becomes a submenu of server names, and the JEMH submenu
        // lists only the two JEMH-activated profiles.
        var menu = host.BuildContextMenu().Items.OfType<ToolStripMenuItem>().ToArray();
        Assert.Equal(3, menu.Length);
        Assert.All(menu, m => Assert.True(m.HasDropDownItems));
        menu[0].ShowDropDown();
        Assert.Equal(new[] { "One", "Two", "Three" }, Visible(menu[0].DropDownItems));
        menu[2].ShowDropDown();
        Assert.Equal(new[] { "Two", "Three" }, Visible(menu[2].DropDownItems));
    }

    [Fact]
    public void UnregisterAndRegisterThroughTheHostProgramChangeTheAddinList() {
        // the host and the add-in each in their own build folder, as the start script runs them
        string addin = Path.Combine(JiraStandIn.Root, "src", "bin", "Debug", "net48", "outlook2jira.dll");
        // Unregisters and then registers, each in a separate mono run of OutlookHost.exe that must
        // exit with 0. Afterwards RegisteredLines must be empty, or hold one tab-separated line of
        // the add-in path and type name. Ending with a registration leaves the add-in registered.
        foreach (var (command, listed) in new[] { ("--unregister", false), ("--register", true) }) {
            var run = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(JiraStandIn.Root, "stubs", "OutlookHost", "bin", "Debug", "net48", "OutlookHost.exe")}\" {command} \"{addin}\"") { UseShellExecute = false });
            run.WaitForExit();
            Assert.Equal(0, run.ExitCode);
            Assert.Equal(listed ? new[] { addin + "\t" + typeof(Outlook2Jira).FullName } : new string[0], AddinExpress.MSO.ADXAddinModule.RegisteredLines());
        }
    }

    [Fact]
    public void AboutFromTheBackstageViewShowsNameAndVersion() {
        BackstageItems().First(i => i.Enabled && i.Text == "About").PerformClick(); // the group's caption "About" is a disabled label
        // Joins the text of every control in the About form, however deeply nested, so name and
        // version can sit in any label.
        string text = string.Join(" ", FormDriver.All(Open<AboutO2J>()).Select(c => c.Text));
        Assert.Contains("outlook2jira", text);
        Assert.Contains(typeof(Outlook2Jira).Assembly.GetName().Version.ToString(), text);
    }

    [Fact]
    public void ClickWithIncompleteSettingsOpensConnectionSettings() {
        // A profile with only a name has no URL or credentials, so clicking a ribbon button is
        // expected to open the connection settings and not the create dialog.
        settings.Servers.Add(new Server { Name = "Empty" });
        Click(0, "Create issue");
        Assert.NotEmpty(System.Windows.Forms.Application.OpenForms.OfType<ConfigProfiles>());
        Assert.Empty(System.Windows.Forms.Application.OpenForms.OfType<CreateIssueDialog>());
    }

    [Fact]
    public void MailBecomesAnIssueAndAnEmptySummaryIsRefused() {
        AddServer("Server");
        Click(0, "Create issue");
        var create = Open<CreateIssueDialog>();
        var summary = FormDriver.Field<TextBox>(create, "textBoxSummary");
        Assert.Equal("Printer is broken", summary.Text);
        // An empty summary must be refused with a message box; the same dialog is then reused, so
        // the refusal must leave it open.
        summary.Text = "";
        using (FormDriver.Answer()) FormDriver.Click(create, "buttonCreate_Click");
        Assert.Contains("Please enter a summary.", FormDriver.Messages.Last());
        summary.Text = "Printer is broken";
        using (FormDriver.Answer()) FormDriver.Click(create, "buttonCreate_Click");
        // The new key is read from the confirmation message, then the issue is fetched from Jira
        // to check the stored summary.
        string key = IssueKeyInLastMessage("SUP");
        Assert.Contains("\"summary\": \"Printer is broken\"", jira.Get("/rest/api/2/issue/" + key));
    }

    [Fact]
    public void MailBecomesACommentOfAnIssueAndAnUnknownKeyFails() {
        AddServer("Server");
        // The issue is created directly through the REST client for profile index 0, the server
        // just added, so the test has a key that surely exists.
        string key = new outlook2jira.RemoteClient.JiraRestClient("o2j", 0).CreateIssue("SUP", "1", "Existing", "");
        Click(1, "Add comment");
        var comment = Open<AddCommentDialog>();
        // SUP-999 is expected not to exist in the server data, so adding fails first; the real key
        // then gets mail 1's body as a comment.
        FormDriver.Field<TextBox>(comment, "textBoxIssueKey").Text = "SUP-999";
        using (FormDriver.Answer()) FormDriver.Click(comment, "buttonAdd_Click");
        Assert.Contains("Issue does not exist", FormDriver.Messages.Last());
        FormDriver.Field<TextBox>(comment, "textBoxIssueKey").Text = key;
        using (FormDriver.Answer()) FormDriver.Click(comment, "buttonAdd_Click");
        Assert.Contains("Re: SUP-1 status - please look.", jira.Get("/rest/api/2/issue/" + key));
    }

    [Fact]
    public void TestConnectionStoresServerInfoAndTheRefusedLicenceAndFailsForAWrongPassword() {
        AddServer("Server");
        AddServer("Wrong", "nope");
        var profiles = new ConfigProfiles();
        profiles.Show();
        var grid = FormDriver.Field<DataGridView>(profiles, "dataGridViewProfiles");
        // With no row chosen the test runs on row 0 and stores the server version, app version and
        // licence state for settings index 0.
        using (FormDriver.Answer()) FormDriver.Click(profiles, "buttonTestConnection_Click");
        Assert.Contains("Alice Example", FormDriver.Messages.Last());
        Assert.Equal("9.12.2", settings.getJiraVersion(0));
        Assert.Equal(Constants.APP_VERSION_NOT_AVAILABLE, settings.getOutlookIntegrationAppVersion(0));
        Assert.Equal(Constants.LICENSE_INFO_NO_LICENSE, settings.getLicenseInfo(0));
        // Moving the current cell to row 1 makes the next test use the wrong-password profile.
        grid.CurrentCell = grid.Rows[1].Cells[0];
        using (FormDriver.Answer()) FormDriver.Click(profiles, "buttonTestConnection_Click");
        Assert.Contains("Login of 'alice' failed", FormDriver.Messages.Last());
    }

    [Fact]
    public void RequestsGoThroughTheCustomProxy() {
        AddServer("Server");
        // The .invalid top-level domain is reserved and never resolves, so a request can only get
        // an answer by going through the proxy.
        settings.Servers[0].Url = "http://jira.invalid";
        settings.NoProxy = false; settings.SystemProxy = false; settings.ProxyAddress = "127.0.0.1";
        try {
            settings.ProxyPort = jira.Url.Split(':').Last(); // the stand-in answers the proxied request itself
            // "No such resource" comes from the Jira process answering the proxied request, which
            // proves the proxy was used; with port 9 the request fails some other way.
            Assert.Contains("No such resource", Assert.ThrowsAny<Exception>(() => new outlook2jira.RemoteClient.JiraRestClient("o2j", 0).GetProjects()).Message);
            settings.ProxyPort = "9";
            Assert.DoesNotContain("No such resource", Assert.ThrowsAny<Exception>(() => new outlook2jira.RemoteClient.JiraRestClient("o2j", 0).GetProjects()).Message);
        } finally {
            // NoProxy is restored even when an assertion fails, so later tests on the shared
            // settings connect directly.
            settings.NoProxy = true;
        }
    }

    [Fact]
    public void ForwardToTheDefaultJemhProfileMakesAnIssueAndAKeyInTheSubjectMakesAComment() {
        AddServer("Server", jemh: true);
        // With a default JEMH profile set, forwarding does not ask which profile to use.
        settings.setJEMHDefaultProfileId("1", 0);
        new outlook2jira.RemoteClient.JiraRestClient("o2j", 0).CreateIssue("SUP", "1", "Existing", ""); // SUP-1 exists from here on
        // Mail 0 has no key in its subject and becomes an issue; mail 1's subject names SUP-1,
        // created above, so it becomes a comment on that issue.
        using (FormDriver.Answer()) Click(0, "Forward to JEMH");
        string key = IssueKeyInLastMessage("SUP");
        Assert.Contains("\"summary\": \"Printer is broken\"", jira.Get("/rest/api/2/issue/" + key));
        using (FormDriver.Answer()) Click(1, "Forward to JEMH");
        Assert.Contains("Comment added to SUP-1", FormDriver.Messages.Last());
    }

    [Fact]
    public void ForwardWithoutDefaultAsksForTheJemhProfileAndAnUnreadableListShowsNoDialog() {
        AddServer("Server", jemh: true);
        using (FormDriver.Answer(handle: f => {
            // Index 1 picks the second profile in the list; the created issue is expected in
            // project DEV.
            FormDriver.Field<ListBox>(f, "listBoxProfiles").SelectedIndex = 1;
            // clicked after the tick, so that the timer answers the result's message box
            f.BeginInvoke((Action)FormDriver.All(f).OfType<Button>().First(b => b.Text == "Forward").PerformClick);
        })) Click(0, "Forward to JEMH");
        string key = IssueKeyInLastMessage("DEV");
        Assert.Contains("\"summary\": \"Printer is broken\"", jira.Get("/rest/api/2/issue/" + key));
        // A wrong password makes the profile list unreadable: a message box is expected, and
        // DialogShownBy confirms that no selection dialog opened.
        settings.setJiraPassword("nope", 0);
        Form shown = DialogShownBy(() => Click(0, "Forward to JEMH"));
        Assert.Contains("The JEMH profiles could not be read", FormDriver.Messages.Last());
        Assert.Null(shown);
    }

    [Fact]
    public void AdvancedSettingsKeepJemhActivationAndTheDefaultProfileAndAnUnreadableListShowsNoDialog() {
        AddServer("Server");
        AddServer("Wrong", "nope");
        var profiles = new ConfigProfiles();
        profiles.Show();
        // In the advanced settings dialog this activates JEMH, picks combo entry 2 and saves.
        using (FormDriver.Answer(handle: f => {
            FormDriver.Field<CheckBox>(f, "checkBoxJemhActivated").Checked = true;
            FormDriver.Field<ComboBox>(f, "comboBoxJemhProfile").SelectedIndex = 2;
            FormDriver.Click(f, "buttonSave_Click");
        })) FormDriver.Click(profiles, "buttonSettings_Click");
        // Clearing the list and reloading from mailbox storage proves both values were saved, not
        // just kept in memory.
        settings.Servers.Clear();
        StorageItemHandler.Instance.initializeProperties(app);
        Assert.True(settings.isJemhActivated(0));
        Assert.Equal("2", settings.getJEMHDefaultProfileId(0));
        var grid = FormDriver.Field<DataGridView>(profiles, "dataGridViewProfiles");
        // Row 1 is the wrong-password profile, so reading its JEMH profiles fails.
        grid.CurrentCell = grid.Rows[1].Cells[0];
        Form shown = DialogShownBy(() => FormDriver.Click(profiles, "buttonSettings_Click"));
        Assert.Contains("The JEMH profiles could not be read", FormDriver.Messages.Last());
        Assert.Null(shown);
    }

    [Fact]
    public void LoggingWritesTheLogFileThatShowLogFileOpensAndWithoutAFileSaysSo() {
        // Puts stubs/bin first on PATH, so the program started to show the log file is looked up
        // there before anywhere else.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(JiraStandIn.Root, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        AddServer("Server", jemh: true);
        settings.setJEMHDefaultProfileId("1", 0);
        settings.setLogging(true);
        using (FormDriver.Answer()) Click(0, "Forward to JEMH");
        var profiles = new ConfigProfiles();
        profiles.Show();
        using (FormDriver.Answer()) FormDriver.Click(profiles, "buttonShowLogfile_Click");
        // The log path is taken from the message as the word ending in .log.
        string logfile = FormDriver.Messages.Last().Split(' ').First(w => w.EndsWith(".log"));
        Assert.Contains("Forwarded mail 'Printer is broken'", File.ReadAllText(logfile));
        string opened = Path.Combine(home, "opened.txt"); // written by the notepad.exe stand-in, which runs on its own
        // Polls up to 50 times at 100 ms, about five seconds, because the opener writes opened.txt
        // from its own process.
        for (int i = 0; i < 50 && !File.Exists(opened); i++) System.Threading.Thread.Sleep(100);
        Assert.Contains("notepad.exe " + logfile, File.ReadAllText(opened));
        // With the file deleted and logging off, another forward must not create it again, and
        // showing the log must report that no file exists.
        File.Delete(logfile);
        settings.setLogging(false);
        using (FormDriver.Answer()) Click(0, "Forward to JEMH");
        Assert.False(File.Exists(logfile));
        using (FormDriver.Answer()) FormDriver.Click(profiles, "buttonShowLogfile_Click");
        Assert.Contains("No log file found", FormDriver.Messages.Last());
    }
}
