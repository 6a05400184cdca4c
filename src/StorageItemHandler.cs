/*
 * Keeps the add-in's settings in a hidden storage item of the Outlook inbox, so they travel with
 * the mailbox. initializeProperties loads them into O2JSettings.Settings; saveProperties writes
 * them back.
 */
using Microsoft.Office.Interop.Outlook;

namespace outlook2jira {
    public class StorageItemHandler {
        private const string STORAGE_SUBJECT = "outlook2jira settings";

        public static StorageItemHandler Instance { get; } = new StorageItemHandler();

        private StorageItem _storageItem;

        public void initializeProperties(_Application outlookApp) {
            _storageItem = outlookApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox)
                .GetStorage(STORAGE_SUBJECT, OlStorageIdentifierType.olIdentifyBySubject);
            if (!string.IsNullOrEmpty(_storageItem.Body)) {
                Settings.O2JSettings.Settings.Load(_storageItem.Body);
            }
        }

        public void saveProperties(string json) {
            if (_storageItem != null) {
                _storageItem.Body = json;
                _storageItem.Save();
            }
        }
    }
}
