/*
 * The add-in's settings: the Jira connection profiles plus the logging, render and proxy options.
 * One shared instance (Settings) is read and written by every form; StorageItemHandler fills it
 * from the mailbox's storage item and Save writes it back there. Login, password, token and the
 * proxy password are kept as Base64 of TextUtils.Protect; the getters and setters take plain text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace outlook2jira.Settings {
    /// <summary>
    /// These values are kept in protected Base64 form, and an empty string means not set.
    /// </summary>
    public class Credentials {
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string ApiToken { get; set; } = "";
    }

    /// <summary>
    /// One connection profile. The index taken by the accessors below is its position in Servers.
    /// </summary>
    public class Server {
        public string Name { get; set; } = "";
        public string Url { get; set; } = "";
        public Credentials Credentials { get; set; } = new Credentials();
        public bool IsJiraCloud { get; set; }
        public bool IsTokenAuth { get; set; }
        public string JiraVersion { get; set; } = "";
        public string DeploymentType { get; set; } = "";
        public string OutlookIntegrationAppVersion { get; set; } = "";
        public string LicenseInfo { get; set; } = "";
        public bool IsJemhActivated { get; set; }
        public string JemhDefaultProfileId { get; set; } = "";
    }

    public class O2JSettings {
        /// <summary>
        /// Created once. Load fills this same instance, so references that forms and clients hold
        /// stay current.
        /// </summary>
        public static O2JSettings Settings { get; } = new O2JSettings();

        public List<Server> Servers { get; set; } = new List<Server>();
        public bool Logging { get; set; }
        public bool Debug { get; set; }
        /// <summary>
        /// On a fresh object, automatic rendering and the system proxy are on until Load replaces
        /// the values.
        /// </summary>
        public bool RenderAutomatic { get; set; } = true;
        public bool RenderEdge { get; set; }
        public bool RenderIE11 { get; set; }
        public bool RenderWebView2 { get; set; }
        public bool NoProxy { get; set; }
        public bool SystemProxy { get; set; } = true;
        public string ProxyAddress { get; set; } = "";
        public string ProxyPort { get; set; } = "";
        public bool ProxyNoLocal { get; set; }
        public bool ProxyAuth { get; set; }
        public string ProxyUsername { get; set; } = "";
        public string ProxyPassword { get; set; } = "";

        /// <summary>Writes the settings to the mailbox's storage item.</summary>
        public void Save() {
            // Serializes every public instance property, Servers included. Credentials are written
            // in their protected form.
            StorageItemHandler.Instance.saveProperties(JsonConvert.SerializeObject(this));
        }

        /// <summary>Replaces every value with the ones in json, keeping this instance.</summary>
        public void Load(string json) {
            // Replace makes Servers a new list built from the JSON instead of appending to the old
            // one. Properties absent from json keep their current values.
            JsonConvert.PopulateObject(json, this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
        }

        /// <summary>
        /// null is treated as the empty string before protecting.
        /// </summary>
        internal static string protect(string text) {
            return Convert.ToBase64String(TextUtils.Protect(Encoding.UTF8.GetBytes(text ?? "")));
        }

        /// <summary>
        /// An empty stored value returns "" without calling Unprotect. Text that is not valid
        /// Base64 makes FromBase64String throw FormatException.
        /// </summary>
        private static string unprotect(string stored) {
            return string.IsNullOrEmpty(stored) ? "" : Encoding.UTF8.GetString(TextUtils.Unprotect(Convert.FromBase64String(stored)));
        }

        /// <summary>
        /// Every per-profile accessor indexes Servers directly; an index outside 0 to Servers.Count
        /// - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        public string getProfileName(int index) { return Servers[index].Name; }
        public void setProfileName(string value, int index) { Servers[index].Name = value; }
        public string getJiraUrl(int index) { return Servers[index].Url; }
        public void setJiraUrl(string value, int index) { Servers[index].Url = value; }
        public string getJiraUsername(int index) { return unprotect(Servers[index].Credentials.Username); }
        public void setJiraUsername(string value, int index) { Servers[index].Credentials.Username = protect(value); }
        public string getJiraPassword(int index) { return unprotect(Servers[index].Credentials.Password); }
        public void setJiraPassword(string value, int index) { Servers[index].Credentials.Password = protect(value); }
        /// <summary>
        /// This field holds the Cloud API token or the Server/Data Center personal token, depending
        /// on the profile's flags.
        /// </summary>
        public string getJiraApiToken(int index) { return unprotect(Servers[index].Credentials.ApiToken); }
        public void setJiraApiToken(string value, int index) { Servers[index].Credentials.ApiToken = protect(value); }
        public bool isJiraCloud(int index) { return Servers[index].IsJiraCloud; }
        public void setJiraCloud(bool value, int index) { Servers[index].IsJiraCloud = value; }
        public bool isTokenAuth(int index) { return Servers[index].IsTokenAuth; }
        public void setTokenAuth(bool value, int index) { Servers[index].IsTokenAuth = value; }
        public string getJiraVersion(int index) { return Servers[index].JiraVersion; }
        public void setJiraVersion(string value, int index) { Servers[index].JiraVersion = value; }
        public string getJiraDeploymentType(int index) { return Servers[index].DeploymentType; }
        public void setJiraDeploymentType(string value, int index) { Servers[index].DeploymentType = value; }
        public string getOutlookIntegrationAppVersion(int index) { return Servers[index].OutlookIntegrationAppVersion; }
        public void setOutlookIntegrationAppVersion(string value, int index) { Servers[index].OutlookIntegrationAppVersion = value; }
        public string getLicenseInfo(int index) { return Servers[index].LicenseInfo; }
        public void setLicenseInfo(string value, int index) { Servers[index].LicenseInfo = value; }
        public bool isJemhActivated(int index) { return Servers[index].IsJemhActivated; }
        public void setJemhActivated(bool value, int index) { Servers[index].IsJemhActivated = value; }
        public string getJEMHDefaultProfileId(int index) { return Servers[index].JemhDefaultProfileId; }
        public void setJEMHDefaultProfileId(string value, int index) { Servers[index].JemhDefaultProfileId = value; }

        /// <summary>
        /// Global options follow; they apply to every profile.
        /// </summary>
        public bool isLogging() { return Logging; }
        public void setLogging(bool value) { Logging = value; }
        public bool isDebug() { return Debug; }
        public void setDebug(bool value) { Debug = value; }
        public bool isRenderAutomatic() { return RenderAutomatic; }
        public void setRenderAutomatic(bool value) { RenderAutomatic = value; }
        public bool isRenderEdge() { return RenderEdge; }
        public void setRenderEdge(bool value) { RenderEdge = value; }
        public bool isRenderIE11() { return RenderIE11; }
        public void setRenderIE11(bool value) { RenderIE11 = value; }
        public bool isRenderWebView2() { return RenderWebView2; }
        public void setRenderWebView2(bool value) { RenderWebView2 = value; }
        public bool isNoProxy() { return NoProxy; }
        public void setNoProxy(bool value) { NoProxy = value; }
        public bool isSystemProxy() { return SystemProxy; }
        public void setSystemProxy(bool value) { SystemProxy = value; }
        public string getProxyAddress() { return ProxyAddress; }
        public void setProxyAddress(string value) { ProxyAddress = value; }
        public string getProxyPort() { return ProxyPort; }
        public void setProxyPort(string value) { ProxyPort = value; }
        public bool isProxyNoLocal() { return ProxyNoLocal; }
        public void setProxyNoLocal(bool value) { ProxyNoLocal = value; }
        public bool isProxyAuth() { return ProxyAuth; }
        public void setProxyAuth(bool value) { ProxyAuth = value; }
        public string getProxyUsername() { return ProxyUsername; }
        public void setProxyUsername(string value) { ProxyUsername = value; }
        /// <summary>
        /// Among the global options only the proxy password is protected; the proxy username is
        /// stored as plain text.
        /// </summary>
        public string getProxyPassword() { return unprotect(ProxyPassword); }
        public void setProxyPassword(string value) { ProxyPassword = protect(value); }
    }
}
