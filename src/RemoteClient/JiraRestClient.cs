/*
 * Talks to the Jira REST API of one server. With (bool, url) the credentials come with each call;
 * with (appName, profile) url and credentials are read from that settings profile, and appName
 * names the add-in's app on the server whose licence is asked for. Password logins and Cloud
 * e-mail + API token use Basic authentication, Server/Data Center personal tokens a Bearer header.
 * Every request goes through the stored proxy settings. A failed request throws with the
 * server's reason.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using outlook2jira.Settings;
using RestSharp;
using RestSharp.Authenticators;

namespace outlook2jira.RemoteClient {
    /// <summary>
    /// GetMyself and GetServerInfo take URL and credentials as arguments, so a connection can be
    /// checked before it is stored in a profile.
    /// </summary>
    public interface IJiraRemoteClient {
        JiraUser GetMyself(string username, string password, string url, bool isTokenAuth);
        ServerInfo GetServerInfo(string username, string password, string url, bool isTokenAuth);
        License GetLicenseInfo();
        List<Project> GetProjects();
        string CreateIssue(string projectKey, string issueTypeId, string summary, string description);
        void AddComment(string issueKey, string body);
        List<JemhProfile> GetJemhProfiles();
        string ForwardMailToJemh(string profileId, byte[] mime);
    }

    /// <summary>
    /// Newtonsoft fills these objects matching property names without regard to case; fields
    /// missing from the JSON stay null.
    /// </summary>
    public class JiraUser {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
    }

    public class ServerInfo {
        public string Version { get; set; }
        public string DeploymentType { get; set; }
    }

    public class License {
        public string Version { get; set; }
        public string Info { get; set; }
    }

    public class IssueType {
        public string Id { get; set; }
        public string Name { get; set; }
        public override string ToString() { return Name; }
    }

    /// <summary>
    /// IssueTypes starts as an empty list, so a project whose JSON omits issueTypes still gives the
    /// issue-type box a list rather than null.
    /// </summary>
    public class Project {
        public string Key { get; set; }
        public string Name { get; set; }
        public List<IssueType> IssueTypes { get; set; } = new List<IssueType>();
        /// <summary>
        /// The combo box shows this text, for example "PROJ - Project name".
        /// </summary>
        public override string ToString() { return Key + " - " + Name; }
    }

    public class JemhProfile {
        public string Id { get; set; }
        public string Name { get; set; }
        public override string ToString() { return Name; }
    }

    public class JiraRestClient : IJiraRemoteClient {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly O2JSettings _userProperties = O2JSettings.Settings;
        private readonly string _url;
        private readonly string _appName;
        /// <summary>
        /// Stays null with the (bool, url) constructor; only the calls that bring their own
        /// credentials use that form.
        /// </summary>
        private readonly IAuthenticator _authenticator;

        /// <summary>
        /// Keeps only the URL. Calls made through this instance pass their URL and credentials
        /// themselves.
        /// </summary>
        public JiraRestClient(bool withCredentials, string url) {
            _url = url;
        }

        /// <summary>
        /// Cloud is checked before token auth. A profile flagged as both logs in with username and
        /// API token over Basic.
        /// </summary>
        public JiraRestClient(string appName, int profile) {
            _appName = appName;
            _url = _userProperties.getJiraUrl(profile);
            if (_userProperties.isJiraCloud(profile)) {
                _authenticator = authenticator(_userProperties.getJiraUsername(profile), _userProperties.getJiraApiToken(profile), false);
            } else if (_userProperties.isTokenAuth(profile)) {
                // A personal token needs no username; JwtAuthenticator sends it as "Authorization:
                // Bearer <token>".
                _authenticator = authenticator(null, _userProperties.getJiraApiToken(profile), true);
            } else {
                _authenticator = authenticator(_userProperties.getJiraUsername(profile), _userProperties.getJiraPassword(profile), false);
            }
        }

        /// <summary>
        /// When isTokenAuth is true, password carries the token.
        /// </summary>
        private static IAuthenticator authenticator(string username, string password, bool isTokenAuth) {
            if (isTokenAuth) {
                return new JwtAuthenticator(password);
            }
            return new HttpBasicAuthenticator(username, password);
        }

        public JiraUser GetMyself(string username, string password, string url, bool isTokenAuth) {
            // Uses the url argument, not the profile's URL, so an unsaved connection can be
            // tested.
            return execute<JiraUser>(url, authenticator(username, password, isTokenAuth), new RestRequest("rest/api/2/myself", Method.GET));
        }

        public ServerInfo GetServerInfo(string username, string password, string url, bool isTokenAuth) {
            return execute<ServerInfo>(url, authenticator(username, password, isTokenAuth), new RestRequest("rest/api/2/serverInfo", Method.GET));
        }

        public License GetLicenseInfo() {
            // The app name forms part of the path: "o2j" gives rest/o2j/1.0/license.
            return execute<License>(new RestRequest("rest/" + _appName + "/1.0/license", Method.GET));
        }

        public List<Project> GetProjects() {
            // expand=issueTypes returns each project's issue types in the same response, and
            // CreateIssueDialog builds its second list from them.
            return execute<List<Project>>(new RestRequest("rest/api/2/project?expand=issueTypes", Method.GET));
        }

        public string CreateIssue(string projectKey, string issueTypeId, string summary, string description) {
            var request = new RestRequest("rest/api/2/issue", Method.POST);
            // The anonymous objects serialize to
            // {"fields":{"project":{"key":..},"issuetype":{"id":..},"summary":..,"description":..}}.
            // Null values are written as JSON null.
            request.AddParameter("application/json", JsonConvert.SerializeObject(new {
                fields = new {
                    project = new { key = projectKey },
                    issuetype = new { id = issueTypeId },
                    summary,
                    description
                }
            }), ParameterType.RequestBody);
            // The new issue's key is read from the response body.
            return execute<JObject>(request).Value<string>("key");
        }

        public void AddComment(string issueKey, string body) {
            var request = new RestRequest("rest/api/2/issue/" + issueKey + "/comment", Method.POST);
            request.AddParameter("application/json", JsonConvert.SerializeObject(new { body }), ParameterType.RequestBody);
            // The body is parsed but not returned. A failed status has already thrown inside
            // execute.
            execute<JObject>(request);
        }

        public List<JemhProfile> GetJemhProfiles() {
            return execute<List<JemhProfile>>(new RestRequest("rest/jemh/1.0/profiles", Method.GET));
        }

        public string ForwardMailToJemh(string profileId, byte[] mime) {
            var request = new RestRequest("rest/jemh/1.0/profiles/" + profileId + "/mail", Method.POST);
            // The MIME bytes are the raw request body, sent with content type message/rfc822.
            request.AddParameter("message/rfc822", mime, ParameterType.RequestBody);
            // The server's "message" field is returned for display.
            return execute<JObject>(request).Value<string>("message");
        }

        /// <summary>
        /// Profile-bound calls use the URL and authenticator fixed in the constructor.
        /// </summary>
        private T execute<T>(RestRequest request) {
            return execute<T>(_url, _authenticator, request);
        }

        private T execute<T>(string url, IAuthenticator auth, RestRequest request) {
            // A new RestClient for each request means the proxy settings are read as they stand at
            // call time.
            var client = new RestClient(url) { Authenticator = auth, Proxy = proxy() };
            IRestResponse response = client.Execute(request);
            // Debug output needs both Logging and Debug on, and it includes the full response
            // body.
            if (_userProperties.isLogging() && _userProperties.isDebug()) {
                _logger.Debug("{0} {1} -> {2} {3}", request.Method, client.BuildUri(request), (int)response.StatusCode, response.Content);
            }
            // ErrorException covers transport failures where no usable response arrived. The
            // original exception is kept as InnerException.
            if (response.ErrorException != null) {
                throw new Exception(response.ErrorMessage, response.ErrorException);
            }
            // Non-2xx statuses end here, with the server's own wording when errorText can find it.
            if (!response.IsSuccessful) {
                throw new Exception(errorText(response));
            }
            // The body is deserialized by Newtonsoft, so T can be a model class, a List or a
            // JObject.
            return JsonConvert.DeserializeObject<T>(response.Content);
        }

        /// <summary>The server's own error messages, else the status line.</summary>
        private static string errorText(IRestResponse response) {
            try {
                var json = JObject.Parse(response.Content);
                // Jira sends errors as errorMessages:[...] and errors:{field:message}. ["Issue
                // does not exist"] together with {summary:"required"} gives "Issue does not exist
                // required".
                var messages = json["errorMessages"]?.Values<string>() ?? Enumerable.Empty<string>();
                var errors = (json["errors"] as JObject)?.Properties().Select(p => p.Value.ToString()) ?? Enumerable.Empty<string>();
                string text = string.Join(" ", messages.Concat(errors));
                if (text.Length > 0) {
                    return text;
                }
            } catch (JsonException) { }
            // For example "404 Not Found".
            return (int)response.StatusCode + " " + response.StatusDescription;
        }

        /// <summary>The proxy the settings ask for: none, the system's, or a custom address and port.</summary>
        private IWebProxy proxy() {
            IWebProxy proxy;
            // NoProxy is checked first, so it overrides SystemProxy when both are set. An empty
            // WebProxy sends requests directly.
            if (_userProperties.isNoProxy()) {
                return new WebProxy();
            } else if (_userProperties.isSystemProxy()) {
                proxy = WebRequest.GetSystemWebProxy();
            } else if (string.IsNullOrEmpty(_userProperties.getProxyAddress())) {
                return new WebProxy();
            } else {
                // ProxyPort must be numeric. An empty or non-numeric port makes int.Parse throw
                // FormatException out of execute before any request is sent.
                proxy = new WebProxy(_userProperties.getProxyAddress(), int.Parse(_userProperties.getProxyPort())) {
                    BypassProxyOnLocal = _userProperties.isProxyNoLocal()
                };
            }
            // Only the system and custom proxies reach this point; the direct cases have already
            // returned.
            if (_userProperties.isProxyAuth()) {
                proxy.Credentials = new NetworkCredential(_userProperties.getProxyUsername(), _userProperties.getProxyPassword());
            }
            return proxy;
        }
    }
}
