/*
 * Saves a profile and the render choice to mailbox storage, clears and changes them in memory,
 * then reloads them through a new Application over the same folder and checks they come back.
 */
using System;
using System.IO;
using Microsoft.Office.Interop.Outlook;
using outlook2jira;
using outlook2jira.Settings;
using Xunit;

public class SettingsTests {
    [Fact]
    public void ProfileAndRenderChoiceSurviveReloadFromTheMailbox() {
        var mailbox = Path.Combine(Path.GetTempPath(), "o2j-test-" + Guid.NewGuid());
        var settings = O2JSettings.Settings;
        StorageItemHandler.Instance.initializeProperties(new Application(mailbox));
        settings.Servers.Clear();
        settings.Servers.Add(new Server());
        settings.setProfileName("Support", 0);
        settings.setJiraPassword("alice-pw", 0);
        settings.setTokenAuth(true, 0);
        settings.RenderAutomatic = false;
        settings.RenderWebView2 = true;
        settings.Save();

        settings.Servers.Clear();
        settings.RenderWebView2 = false;
        StorageItemHandler.Instance.initializeProperties(new Application(mailbox));

        Assert.Equal("Support", settings.getProfileName(0));
        Assert.Equal("alice-pw", settings.getJiraPassword(0));
        // The getter returns the plain password, while the Credentials object keeps it in another
        // form.
        Assert.NotEqual("alice-pw", settings.Servers[0].Credentials.Password);
        Assert.True(settings.isTokenAuth(0));
        Assert.True(settings.RenderWebView2);
    }
}
