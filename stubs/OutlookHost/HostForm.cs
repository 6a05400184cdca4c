// Outlook stand-in host for the outlook2jira add-in: not Outlook, a small WinForms program that shows
// the mails of the stand-in inbox, the add-ins' ribbon, backstage, menus and context menus (HostForm),
// and an opened mail with its inspector ribbon and context menu (ReadingForm).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Outlook;
using OlApplication = Microsoft.Office.Interop.Outlook.Application;

namespace OutlookHost {
    /// <summary>Turns add-in controls into tool strip items.</summary>
    internal static class Items {
        public static void RefreshVisibility(IEnumerable<ADXAddinModule> modules) {
            foreach (var button in modules.SelectMany(m => m.Controls()).OfType<ADXRibbonButton>().ToList()) {
                Host.Safe(button.RaisePropertyChanging);
            }
        }

        /// <summary>A ribbon button, separator or menu as an item; null for anything else or invisible.</summary>
        public static ToolStripItem Ribbon(ADXControl control, Func<object> context, bool inMenu) {
            if (!control.Visible) return null;
            if (control is ADXRibbonMenuSeparator) return new ToolStripSeparator();
            if (control is ADXRibbonButton button) {
                ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem(button.Caption) : new ToolStripButton(button.Caption);
                item.Image = button.GetImage();
                item.Name = button.Id;
                if (!inMenu) item.TextImageRelation = TextImageRelation.ImageAboveText;
                item.Click += (s, e) => Host.Safe(() => button.RaiseClick(context()));
                return item;
            }
            if (control is ADXRibbonMenu menu) {
                ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(menu.Caption) : new ToolStripDropDownButton(menu.Caption);
                item.Image = menu.GetImage();
                item.Name = menu.Id;
                if (!inMenu) item.TextImageRelation = TextImageRelation.ImageAboveText;
                Action fill = () => {
                    item.DropDownItems.Clear();
                    foreach (var child in menu.Controls.ToList()) {
                        var childItem = Ribbon(child, context, true);
                        if (childItem != null) item.DropDownItems.Add(childItem);
                    }
                };
                if (menu.Dynamic) {
                    // A dynamic menu's drop-down gets a placeholder entry here so that it can
                    // open; opening then raises OnCreate and rebuilds the entries from the menu's
                    // Controls.
                    item.DropDownItems.Add(new ToolStripMenuItem("...")); // so that it can open
                    item.DropDownOpening += (s, e) => Host.Safe(() => { menu.RaiseOnCreate(); fill(); });
                } else {
                    fill();
                }
                return item;
            }
            return null;
        }

        public static ToolStripMenuItem CommandBar(ADXCommandBarButton button) {
            var item = new ToolStripMenuItem(button.Caption) { Image = button.GetImage(), Name = button.Id };
            item.Click += (s, e) => Host.Safe(button.RaiseClick);
            return item;
        }

        /// <summary>The tabs' groups' visible controls for the given ribbon as tool strip items.</summary>
        public static List<ToolStripItem> RibbonTabs(IEnumerable<ADXAddinModule> modules, ADXRibbons ribbon, Func<object> context) {
            var items = new List<ToolStripItem>();
            // Only the Ribbons flag decides where a tab appears and IdMso is never read, so a tab
            // meant to extend a built-in Outlook tab shows here as its own captioned section
            // rather than being merged into that tab.
            foreach (var tab in modules.SelectMany(m => m.Controls()).OfType<ADXRibbonTab>().Where(t => t.Visible && (t.Ribbons & ribbon) != 0)) {
                items.Add(new ToolStripLabel(tab.Caption) { Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) });
                foreach (var group in tab.Controls.Where(g => g.Visible)) {
                    items.Add(new ToolStripSeparator());
                    items.AddRange(group.Controls.Select(c => Ribbon(c, context, false)).Where(i => i != null));
                }
            }
            return items;
        }

        /// <summary>The visible controls of the ribbon context menus with this name.</summary>
        public static List<ToolStripItem> RibbonContextMenus(IEnumerable<ADXAddinModule> modules, string name, Func<object> context) {
            return modules.SelectMany(m => m.Controls()).OfType<ADXRibbonContextMenu>()
                .Where(c => c.Visible && c.ContextMenuNames.Contains(name))
                .SelectMany(c => c.Controls).Select(c => Ribbon(c, context, true)).Where(i => i != null).ToList();
        }
    }

    public class HostForm : Form {
        private readonly OlApplication _app;
        private readonly List<ADXAddinModule> _modules;
        private readonly int _version;
        private readonly ToolStrip _ribbon = new ToolStrip { ImageScalingSize = new Size(32, 32) };

        public MenuStrip MainMenu { get; } = new MenuStrip();
        public ListView MailList { get; } = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill, HideSelection = false };
        public IEnumerable<ToolStripItem> RibbonItems { get { return _ribbon.Items.Cast<ToolStripItem>(); } }

        public HostForm(OlApplication app, List<ADXAddinModule> modules, int version, List<MailItem> mails) {
            _app = app; _modules = modules; _version = version;
            Text = "Outlook stand-in";
            Size = new Size(900, 600);
            MailList.Columns.Add("Subject", 450);
            MailList.Columns.Add("From", 220);
            MailList.Columns.Add("Received", 180);
            foreach (var mail in mails) {
                MailList.Items.Add(new ListViewItem(new[] { mail.Subject ?? "", mail.SenderName ?? mail.SenderEmailAddress ?? "", mail.ReceivedTime.ToString("g") }) { Tag = mail });
            }
            MailList.SelectedIndexChanged += (s, e) => {
                var items = _app.ActiveExplorer().Selection.Items;
                items.Clear();
                items.AddRange(MailList.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag));
            };
            MailList.DoubleClick += (s, e) => {
                if (MailList.SelectedItems.Count > 0) new ReadingForm((MailItem)MailList.SelectedItems[0].Tag, _modules, _version).Show(this);
            };
            MailList.ContextMenuStrip = new ContextMenuStrip();
            MailList.ContextMenuStrip.Opening += (s, e) => { BuildContextMenu(); e.Cancel = MailList.ContextMenuStrip.Items.Count == 0; };
            Controls.Add(MailList);
            Controls.Add(_ribbon);
            Controls.Add(MainMenu);
            MainMenuStrip = MainMenu;
            Load += (s, e) => RefreshControls();
            Activated += (s, e) => RefreshControls();
        }

        private object Explorer() { return _app.ActiveExplorer(); }
        private IEnumerable<ADXControl> All() { return _modules.SelectMany(m => m.Controls()); }

        /// <summary>Rebuilds the menu, the backstage and the ribbon from the add-ins' controls.</summary>
        public void RefreshControls() {
            Items.RefreshVisibility(_modules);
            MainMenu.Items.Clear();
            // Backstage is drawn as a File menu: each visible tab becomes a submenu, group
            // captions and TopItems become disabled entries, and only the regular buttons in
            // PrimaryItem can be clicked, whereas Outlook shows these as a full-window backstage
            // page.
            if (_version >= 14) {
                var file = new ToolStripMenuItem("File");
                foreach (var tab in All().OfType<ADXBackstageView>().SelectMany(v => v.Controls).OfType<ADXBackstageTab>().Where(t => t.Visible)) {
                    var tabItem = new ToolStripMenuItem(tab.Caption) { Name = tab.Id };
                    foreach (var group in tab.FirstColumn.OfType<ADXBackstageGroup>().Where(g => g.Visible)) {
                        tabItem.DropDownItems.Add(new ToolStripMenuItem(group.Caption) { Enabled = false });
                        foreach (var label in group.TopItems.Where(c => c.Visible)) {
                            tabItem.DropDownItems.Add(new ToolStripMenuItem(label.Caption) { Enabled = false });
                        }
                        foreach (var button in group.PrimaryItem.OfType<ADXBackstageRegularButton>().Where(b => b.Visible)) {
                            var item = new ToolStripMenuItem(button.Caption) { Image = button.GetImage(), Name = button.Id };
                            item.Click += (s, e) => Host.Safe(() => button.RaiseClick(Explorer()));
                            tabItem.DropDownItems.Add(item);
                        }
                        tabItem.DropDownItems.Add(new ToolStripSeparator());
                    }
                    file.DropDownItems.Add(tabItem);
                }
                MainMenu.Items.Add(file);
            }
            foreach (var bar in All().OfType<ADXOlExplorerMainMenu>().Where(b => b.Visible && (_version < 14 || b.UseForRibbon))) {
                foreach (var popup in bar.Controls.OfType<ADXCommandBarPopup>().Where(p => p.Visible)) {
                    var menu = new ToolStripMenuItem(popup.Caption) { Name = popup.Id };
                    menu.DropDownItems.AddRange(popup.Controls.OfType<ADXCommandBarButton>().Where(b => b.Visible).Select(Items.CommandBar).ToArray());
                    MainMenu.Items.Add(menu);
                }
            }
            _ribbon.Items.Clear();
            _ribbon.Visible = _version >= 14;
            if (_version >= 14) _ribbon.Items.AddRange(Items.RibbonTabs(_modules, ADXRibbons.msrOutlookExplorer, Explorer).ToArray());
        }

        /// <summary>Builds the mail list's context menu for the current selection and returns it.</summary>
        public ContextMenuStrip BuildContextMenu() {
            Items.RefreshVisibility(_modules);
            var strip = MailList.ContextMenuStrip;
            strip.Items.Clear();
            if (_version >= 14) {
                // Only this one context menu name is offered, whatever is selected; Outlook uses a
                // different menu, ContextMenuMultipleItems, when several items are selected.
                strip.Items.AddRange(Items.RibbonContextMenus(_modules, "Outlook.Explorer.ContextMenuMailItem", Explorer).ToArray());
            } else {
                strip.Items.AddRange(All().OfType<ADXContextMenu>().Where(c => c.Visible).SelectMany(c => c.Controls)
                    .OfType<ADXCommandBarButton>().Where(b => b.Visible).Select(Items.CommandBar).ToArray());
            }
            return strip;
        }
    }

    /// <summary>An opened mail: the stand-in inspector.</summary>
    public class ReadingForm : Form {
        public Inspector Inspector { get; }
        public ToolStrip Ribbon { get; } = new ToolStrip { ImageScalingSize = new Size(32, 32) };
        public TextBox BodyBox { get; } = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public ReadingForm(MailItem item, List<ADXAddinModule> modules, int version) {
            Inspector = new Inspector(item);
            Text = item.Subject ?? "(no subject)";
            Size = new Size(800, 550);
            BodyBox.Text = (item.Body ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            var header = new Label {
                Dock = DockStyle.Top, Height = 40,
                Text = "From: " + item.SenderName + " <" + item.SenderEmailAddress + ">\r\nSubject: " + item.Subject,
            };
            Func<object> context = () => Inspector;
            Items.RefreshVisibility(modules);
            // The inspector ribbon appears here only for version 14 and up, whereas Outlook 2007
            // (version 12) already showed a ribbon in its inspectors.
            Ribbon.Visible = version >= 14;
            if (version >= 14) Ribbon.Items.AddRange(Items.RibbonTabs(modules, ADXRibbons.msrOutlookMailRead, context).ToArray());
            BodyBox.ContextMenuStrip = new ContextMenuStrip();
            BodyBox.ContextMenuStrip.Opening += (s, e) => {
                Items.RefreshVisibility(modules);
                BodyBox.ContextMenuStrip.Items.Clear();
                BodyBox.ContextMenuStrip.Items.AddRange(Items.RibbonContextMenus(modules, "Outlook.Mail.Read.ContextMenuReadOnlyMailText", context).ToArray());
                e.Cancel = BodyBox.ContextMenuStrip.Items.Count == 0;
            };
            Controls.Add(BodyBox);
            Controls.Add(header);
            Controls.Add(Ribbon);
        }
    }
}
