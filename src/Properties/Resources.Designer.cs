// Strongly typed access to Properties/Resources.resx (blank placeholder images).
namespace outlook2jira.Properties {
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new global::System.Resources.ResourceManager("outlook2jira.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap bitmap(string name) {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap Trash_16x { get { return bitmap("Trash_16x"); } }
        internal static global::System.Drawing.Bitmap Download_16x { get { return bitmap("Download_16x"); } }
        internal static global::System.Drawing.Bitmap Upload_16x { get { return bitmap("Upload_16x"); } }
        internal static global::System.Drawing.Bitmap Add_16x { get { return bitmap("Add_16x"); } }
        internal static global::System.Drawing.Bitmap Edit_16x { get { return bitmap("Edit_16x"); } }
        internal static global::System.Drawing.Bitmap SettingsOutline_16x { get { return bitmap("SettingsOutline_16x"); } }
        internal static global::System.Drawing.Bitmap Connect_16x { get { return bitmap("Connect_16x"); } }
        internal static global::System.Drawing.Bitmap Close_16x { get { return bitmap("Close_16x"); } }
        internal static global::System.Drawing.Bitmap Save_16x { get { return bitmap("Save_16x"); } }
    }
}
