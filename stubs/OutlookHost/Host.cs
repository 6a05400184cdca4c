// Outlook stand-in host for the outlook2jira add-in: not Outlook, a small WinForms program that
// registers add-ins as regasm does, loads the registered ones, reads the *.eml mails of a mailbox
// folder, and shows the add-ins' ribbons, menus and context menus so their events can be raised.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Outlook;
using OlApplication = Microsoft.Office.Interop.Outlook.Application;

namespace OutlookHost {
    public static class Host {
        public static string HomeDirectory {
            get {
                string home = Environment.GetEnvironmentVariable("OUTLOOK_STANDIN_HOME");
                return string.IsNullOrEmpty(home)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".outlook-standin")
                    : home;
            }
        }

        /// <summary>Calls the [ComRegisterFunction] (or [ComUnregisterFunction]) methods of the assembly, as regasm does.</summary>
        public static void Register(string assemblyPath, bool unregister) {
            var assembly = Assembly.LoadFrom(Path.GetFullPath(assemblyPath));
            Type attribute = unregister ? typeof(ComUnregisterFunctionAttribute) : typeof(ComRegisterFunctionAttribute);
            Type[] types;
            try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (var type in types) {
                foreach (var method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy)) {
                    if (method.IsDefined(attribute, false)) {
                        method.Invoke(null, new object[] { type });
                    }
                }
            }
        }

        /// <summary>Creates and connects every registered add-in module.</summary>
        public static List<ADXAddinModule> LoadAddins(OlApplication app, int version) {
            var modules = new List<ADXAddinModule>();
            foreach (var line in ADXAddinModule.RegisteredLines()) {
                var parts = line.Split('\t');
                if (parts.Length < 2) continue;
                // as Outlook does, the add-in's own folder resolves its dependencies
                string dir = Path.GetDirectoryName(parts[0]);
                AppDomain.CurrentDomain.AssemblyResolve += (s, e) => {
                    string file = Path.Combine(dir, new AssemblyName(e.Name).Name + ".dll");
                    return File.Exists(file) ? Assembly.LoadFrom(file) : null;
                };
                var type = Assembly.LoadFrom(parts[0]).GetType(parts[1], true);
                var module = (ADXAddinModule)Activator.CreateInstance(type);
                module.Connect(app, version);
                modules.Add(module);
            }
            return modules;
        }

        /// <summary>Every *.eml of the inbox directory as a MailItem.</summary>
        public static List<MailItem> ReadMails(string inboxDir) {
            var mails = new List<MailItem>();
            if (!Directory.Exists(inboxDir)) return mails;
            foreach (var file in Directory.GetFiles(inboxDir, "*.eml").OrderBy(f => f)) {
                var message = MimeKit.MimeMessage.Load(file);
                var from = message.From.Mailboxes.FirstOrDefault();
                mails.Add(new MailItem {
                    Subject = message.Subject,
                    Body = message.TextBody ?? message.HtmlBody,
                    HTMLBody = message.HtmlBody,
                    SenderName = from?.Name,
                    SenderEmailAddress = from?.Address,
                    To = message.To.ToString(),
                    CC = message.Cc.ToString(),
                    ReceivedTime = message.Date.LocalDateTime,
                });
            }
            return mails;
        }

        /// <summary>Runs a click handler: absorbs the ReleaseComObject failure on stand-in items, shows other errors.</summary>
        public static void Safe(Action action) {
            try { action(); } catch (System.Exception e) { Report(e); }
        }

        public static void Report(System.Exception e) {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            if ((e.StackTrace ?? "").Contains("ReleaseComObject")) return;
            MessageBox.Show(e.ToString(), "Outlook stand-in");
        }

        [STAThread]
        public static int Main(string[] args) {
            bool register = args.Length >= 2 && (args[0] == "--register" || args[0] == "--unregister");
            // as Add-in Express does, the add-ins run (and register) in an AppDomain based in the add-in's folder, where its NLog.config and dependencies lie
            string addinDir = register ? Path.GetDirectoryName(Path.GetFullPath(args[1]))
                : ADXAddinModule.RegisteredLines().Select(l => Path.GetDirectoryName(l.Split('\t')[0])).FirstOrDefault();
            if (addinDir != null && AppDomain.CurrentDomain.IsDefaultAppDomain()) {
                var setup = new AppDomainSetup { ApplicationBase = addinDir, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
                return AppDomain.CreateDomain("Add-ins", null, setup).ExecuteAssembly(Assembly.GetExecutingAssembly().Location, args);
            }
            if (register) {
                Register(args[1], args[0] == "--unregister");
                return 0;
            }
            int version = 16;
            int i = Array.IndexOf(args, "--version");
            if (i >= 0 && i + 1 < args.Length) version = int.Parse(args[i + 1]);
            string mailboxDir = Path.Combine(HomeDirectory, "Mailbox");
            string inboxDir = Path.Combine(mailboxDir, "Inbox");
            Directory.CreateDirectory(inboxDir);
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.ThreadException += (s, e) => Report(e.Exception);
            var app = new OlApplication(mailboxDir);
            var modules = LoadAddins(app, version);
            System.Windows.Forms.Application.Run(new HostForm(app, modules, version, ReadMails(inboxDir)));
            return 0;
        }
    }
}
