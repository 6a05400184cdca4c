/*
 * Fixed strings for the deployment choice and deployment type names, plus placeholders used when
 * no app version or licence is available.
 */
namespace outlook2jira {
    public static class Constants {
        public const string COMBOBOX_ITEM_SERVER_DATACENTER = "Server / Data Center";
        public const string COMBOBOX_ITEM_CLOUD = "Cloud";
        public const string DEPLOYMENT_TYPE_SERVER = "Server";
        public const string DEPLOYMENT_TYPE_CLOUD = "Cloud";
        public const string APP_VERSION_NOT_AVAILABLE = "not available";
        public const string LICENSE_INFO_NO_LICENSE = "no licence";
    }
}
