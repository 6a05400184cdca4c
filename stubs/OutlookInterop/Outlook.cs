// Stand-in for the Outlook interop assembly (Microsoft.Office.Interop.Outlook), not the real library:
// the types and members that outlook2jira calls. The Outlook stand-in host fills them; the mailbox
// lives in a folder, and a storage item is a file in its folder's directory, so it persists.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook {
    public enum OlDefaultFolders { olFolderInbox = 6 }
    public enum OlStorageIdentifierType { olIdentifyByEntryId, olIdentifyByMessageClass, olIdentifyBySubject }

    public interface _Application {
        Explorer ActiveExplorer();
        NameSpace Session { get; }
    }

    public class Application : _Application {
        private readonly Explorer _explorer;
        private readonly NameSpace _session;

        /// <summary>The mailbox is the folder mailboxDirectory; its inbox is the subfolder Inbox.</summary>
        public Application(string mailboxDirectory) {
            _session = new NameSpace(mailboxDirectory);
            _explorer = new Explorer();
        }

        public Explorer ActiveExplorer() { return _explorer; }
        public NameSpace Session { get { return _session; } }
    }

    public class NameSpace {
        private readonly string _directory;
        internal NameSpace(string directory) { _directory = directory; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folder) {
            return new MAPIFolder(Path.Combine(_directory, "Inbox"));
        }
    }

    public class MAPIFolder {
        public MAPIFolder(string path) { FolderPath = path; }
        public string FolderPath { get; }

        /// <summary>The hidden storage item of the folder with this subject; a new one when none exists.</summary>
        public StorageItem GetStorage(string storeId, OlStorageIdentifierType storageIdentifierType) {
            return new StorageItem(Path.Combine(FolderPath, ".storage", storeId + ".txt"));
        }
    }

    public class StorageItem {
        private readonly string _file;
        internal StorageItem(string file) {
            _file = file;
            Body = File.Exists(file) ? File.ReadAllText(file) : "";
        }

        public string Body { get; set; }

        public void Save() {
            Directory.CreateDirectory(Path.GetDirectoryName(_file));
            File.WriteAllText(_file, Body);
        }
    }

    public class Explorer {
        public Selection Selection { get; } = new Selection();
    }

    /// <summary>The selected items; like Outlook's, the index starts at 1.</summary>
    public class Selection {
        public List<object> Items { get; } = new List<object>();
        public int Count { get { return Items.Count; } }
        public object this[object index] { get { return Items[Convert.ToInt32(index) - 1]; } }
    }

    public class Inspector {
        public Inspector(object currentItem) { CurrentItem = currentItem; }
        public object CurrentItem { get; }
    }

    public class MailItem {
        public string Subject { get; set; }
        public string Body { get; set; }
        public string HTMLBody { get; set; }
        public string SenderName { get; set; }
        public string SenderEmailAddress { get; set; }
        public string To { get; set; }
        public string CC { get; set; }
        public DateTime ReceivedTime { get; set; }
    }
}
