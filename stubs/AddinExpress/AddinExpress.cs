// Stand-in for the Add-in Express framework (AddinExpress.MSO), not the real library: it holds the
// members that outlook2jira uses, and lets the Outlook stand-in host (stubs/OutlookHost) list the
// controls of a module's container and raise their events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AddinExpress.MSO {
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);
    public delegate void ADXClick_EventHandler(object sender);
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);
    public delegate void ADXRibbonOnClick_EventHandler(object sender, IRibbonControl control);
    public delegate void ADXRibbonPropertyChanging_EventHandler(object sender, ADXRibbonPropertyChangingEventArgs e);
    public delegate void ADXRibbonCreateMenu_EventHandler(object sender, ADXRibbonCreateMenuEventArgs e);

    [Flags]
    public enum ADXRibbons { msrOutlookMailRead = 0x2, msrOutlookMailCompose = 0x4, msrOutlookExplorer = 0x1000000 }
    public enum ADXOfficeHostApp { ohaOutlook = 4 }
    public enum ADXRibbonXControlSize { Regular, Large }
    public enum ADXMsoButtonStyle { msoButtonAutomatic, msoButtonIcon, msoButtonCaption, msoButtonIconAndCaption }

    /// <summary>The control that was clicked; Context is the explorer or inspector it was clicked in.</summary>
    public interface IRibbonControl {
        object Context { get; }
    }

    internal class RibbonControl : IRibbonControl {
        public object Context { get; set; }
    }

    public class ADXRibbonPropertyChangingEventArgs : EventArgs { }

    public class ADXRibbonCreateMenuEventArgs : EventArgs {
        private readonly ADXRibbonMenu _menu;
        internal ADXRibbonCreateMenuEventArgs(ADXRibbonMenu menu) { _menu = menu; }
        public void Clear() { _menu.Controls.Clear(); }
        public void AddControl(ADXControl control) { _menu.Controls.Add(control); }
    }

    /// <summary>Common part of every ribbon, backstage and command bar item of the stand-in.</summary>
    public abstract class ADXControl : Component {
        protected ADXControl() { }
        protected ADXControl(IContainer container) { container.Add(this); }
        public string Id { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int Image { get; set; } = -1;
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public List<ADXControl> Controls { get; } = new List<ADXControl>();

        /// <summary>The image the host shows for this item, or null.</summary>
        public Image GetImage() {
            return ImageList != null && Image >= 0 && Image < ImageList.Images.Count ? ImageList.Images[Image] : null;
        }
    }

    public class ADXRibbonTab : ADXControl {
        public ADXRibbonTab(IContainer container) : base(container) { }
        public string IdMso { get; set; }
    }

    public class ADXRibbonGroup : ADXControl {
        public ADXRibbonGroup(IContainer container) : base(container) { }
        public bool AutoScale { get; set; }
    }

    public class ADXRibbonButton : ADXControl {
        public ADXRibbonButton() { }
        public ADXRibbonButton(IContainer container) : base(container) { }
        public int Tag { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
        public event ADXRibbonOnAction_EventHandler OnClick;
        public event ADXRibbonPropertyChanging_EventHandler PropertyChanging;

        /// <summary>Raised by the host when the button is clicked in the given explorer or inspector.</summary>
        public void RaiseClick(object context) {
            OnClick?.Invoke(this, new RibbonControl { Context = context }, false);
        }

        /// <summary>Raised by the host before it shows the button.</summary>
        public void RaisePropertyChanging() {
            PropertyChanging?.Invoke(this, new ADXRibbonPropertyChangingEventArgs());
        }
    }

    public class ADXRibbonMenu : ADXControl {
        public ADXRibbonMenu(IContainer container) : base(container) { }
        public bool Dynamic { get; set; }
        public event ADXRibbonCreateMenu_EventHandler OnCreate;

        /// <summary>Raised by the host when a dynamic menu opens; the handler fills Controls.</summary>
        public void RaiseOnCreate() {
            OnCreate?.Invoke(this, new ADXRibbonCreateMenuEventArgs(this));
        }
    }

    public class ADXRibbonMenuSeparator : ADXControl {
        public ADXRibbonMenuSeparator(IContainer container) : base(container) { }
    }

    public class ADXRibbonContextMenu : ADXControl {
        public ADXRibbonContextMenu(IContainer container) : base(container) { }
        public List<string> ContextMenuNames { get; } = new List<string>();
    }

    public class ADXBackstageView : ADXControl {
        public ADXBackstageView(IContainer container) : base(container) { }
    }

    public class ADXBackstageTab : ADXControl {
        public ADXBackstageTab(IContainer container) : base(container) { }
        public string InsertBeforeIdMso { get; set; }
        public List<ADXControl> FirstColumn { get; } = new List<ADXControl>();
    }

    public class ADXBackstageGroup : ADXControl {
        public ADXBackstageGroup(IContainer container) : base(container) { }
        public List<ADXControl> TopItems { get; } = new List<ADXControl>();
        public List<ADXControl> PrimaryItem { get; } = new List<ADXControl>();
    }

    public class ADXBackstageRegularButton : ADXControl {
        public ADXBackstageRegularButton(IContainer container) : base(container) { }
        public event ADXRibbonOnClick_EventHandler OnClick;

        public void RaiseClick(object context) {
            OnClick?.Invoke(this, new RibbonControl { Context = context });
        }
    }

    public class ADXBackstageLabelControl : ADXControl {
        public ADXBackstageLabelControl(IContainer container) : base(container) { }
    }

    /// <summary>Common part of the command bars (Outlook 2007 menus) of the stand-in.</summary>
    public abstract class ADXCommandBar : ADXControl {
        protected ADXCommandBar(IContainer container) : base(container) { }
        public string CommandBarName { get; set; }
        public string CommandBarTag { get; set; }
        public bool Temporary { get; set; }
        public int UpdateCounter { get; set; }
        public bool UseForRibbon { get; set; }
    }

    public class ADXContextMenu : ADXCommandBar {
        public ADXContextMenu(IContainer container) : base(container) { }
        public ADXOfficeHostApp SupportedApp { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
    }

    public class ADXOlExplorerMainMenu : ADXCommandBar {
        public ADXOlExplorerMainMenu(IContainer container) : base(container) { }
    }

    public class ADXCommandBarPopup : ADXControl {
        public ADXCommandBarPopup(IContainer container) : base(container) { }
        public string ControlTag { get; set; }
        public short BeforeID { get; set; }
        public bool Temporary { get; set; }
        public int UpdateCounter { get; set; }
    }

    public class ADXCommandBarButton : ADXControl {
        public ADXCommandBarButton(IContainer container) : base(container) { }
        public string ControlTag { get; set; }
        public ADXMsoButtonStyle Style { get; set; }
        public bool Temporary { get; set; }
        public int UpdateCounter { get; set; }
        public event ADXClick_EventHandler Click;

        public void RaiseClick() {
            Click?.Invoke(this);
        }
    }

    /// <summary>
    /// The add-in module. The host creates it, hands it the application with Connect and shows the
    /// controls found in GetContainer().
    /// </summary>
    public class ADXAddinModule : Component {
        public ADXAddinModule() { CurrentInstance = this; }

        public static ADXAddinModule CurrentInstance { get; private set; }
        public object HostApplication { get; private set; }
        public int HostMajorVersion { get; private set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public event ADXEvents_EventHandler AddinInitialize;

        public virtual IContainer GetContainer() { return null; }

        /// <summary>Removes the module's controls from the host.</summary>
        public virtual void UninstallControls() {
            // Here uninstalling only disposes the components found in the module's container,
            // whereas the real Add-in Express removes the add-in's command bar controls from the
            // Office application.
            foreach (var control in Controls().ToList()) {
                control.Dispose();
            }
        }

        /// <summary>Every control the module put in its container.</summary>
        public IEnumerable<ADXControl> Controls() {
            var container = GetContainer();
            return container == null ? Enumerable.Empty<ADXControl>() : container.Components.OfType<ADXControl>();
        }

        /// <summary>Called by the host at start: hands the application over and raises AddinInitialize.</summary>
        public void Connect(object application, int hostMajorVersion) {
            HostApplication = application;
            HostMajorVersion = hostMajorVersion;
            CurrentInstance = this;
            AddinInitialize?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The host's add-in list: one "assembly path TAB type name" line per add-in.</summary>
        public static string AddinListFile {
            get {
                string home = Environment.GetEnvironmentVariable("OUTLOOK_STANDIN_HOME");
                if (string.IsNullOrEmpty(home)) {
                    home = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".outlook-standin");
                }
                return Path.Combine(home, "addins.txt");
            }
        }

        /// <summary>
        /// Records the module as one line of the add-in list file, first dropping any line that
        /// ends in the same type name so that registering twice leaves one line; the real Add-in
        /// Express writes the add-in's registration to the Windows registry instead of a text file.
        /// </summary>
        public static void ADXRegister(Type t) {
            var lines = RegisteredLines().Where(l => !l.EndsWith("\t" + t.FullName)).ToList();
            lines.Add(t.Assembly.Location + "\t" + t.FullName);
            Directory.CreateDirectory(Path.GetDirectoryName(AddinListFile));
            File.WriteAllLines(AddinListFile, lines);
        }

        public static void ADXUnregister(Type t) {
            // Rewrites the list file without this type's line, then creates a module only to call
            // UninstallControls on it; real unregistration removes the add-in's registry keys
            // instead of editing a file.
            File.WriteAllLines(AddinListFile, RegisteredLines().Where(l => !l.EndsWith("\t" + t.FullName)));
            using (var module = (ADXAddinModule)Activator.CreateInstance(t)) {
                module.UninstallControls();
            }
        }

        public static string[] RegisteredLines() {
            return File.Exists(AddinListFile) ? File.ReadAllLines(AddinListFile) : new string[0];
        }
    }
}
