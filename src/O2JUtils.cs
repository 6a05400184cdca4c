/*
 * Helpers shared by the add-in's jobs: reordering profiles, finding the mail a command runs on,
 * and forwarding a mail to the JEMH mail handler of a profile's server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using MimeKit;
using NLog;
using outlook2jira.RemoteClient;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace outlook2jira {
    public static class O2JUtils {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private static readonly ResourceManager _resMan = new ResourceManager("outlook2jira.WinFormStrings", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Swaps two entries in place. An index outside the list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void SwapListValues<T>(List<T> list, int indexA, int indexB) {
            T value = list[indexA];
            list[indexA] = list[indexB];
            list[indexB] = value;
        }

        /// <summary>The first selected mail of an explorer, or the mail open in an inspector; else null.</summary>
        public static Outlook.MailItem GetMailItemFromContext(object context) {
            if (context is Outlook.Explorer explorer) {
                // Outlook collections are 1-based, so Selection[1] is the first selected item. If
                // that item is not a mail, the as cast gives null.
                return explorer.Selection.Count > 0 ? explorer.Selection[1] as Outlook.MailItem : null;
            }
            // A null context, or one that is neither an explorer nor an inspector, ends in null
            // through the as casts.
            return (context as Outlook.Inspector)?.CurrentItem as Outlook.MailItem;
        }

        /// <summary>The mail item's fields as a MIME message.</summary>
        public static byte[] ToMime(Outlook.MailItem item) {
            var message = new MimeMessage();
            // A null sender name or address becomes an empty string, so MailboxAddress never
            // receives null.
            message.From.Add(new MailboxAddress(item.SenderName ?? "", item.SenderEmailAddress ?? ""));
            // Recipients are parsed only when present. Text that InternetAddressList cannot parse
            // throws ParseException out of this method.
            if (!string.IsNullOrEmpty(item.To)) {
                message.To.AddRange(InternetAddressList.Parse(item.To));
            }
            message.Subject = item.Subject ?? "";
            // ReceivedTime is a DateTime and is implicitly converted to the DateTimeOffset the
            // Date header takes.
            message.Date = item.ReceivedTime;
            // With both bodies set, BodyBuilder produces a multipart/alternative part. With
            // HTMLBody null, only the plain-text part is built.
            var body = new BodyBuilder { TextBody = item.Body ?? "", HtmlBody = item.HTMLBody };
            message.Body = body.ToMessageBody();
            using (var stream = new MemoryStream()) {
                message.WriteTo(stream);
                return stream.ToArray();
            }
        }

        public static void forwardMailToJEMH(Outlook.MailItem item, string profileId, int index) {
            try {
                // ToMime runs inside the try, so a mail that cannot be converted is reported the
                // same way as a failed request.
                string answer = new JiraRestClient("o2j", index).ForwardMailToJemh(profileId, ToMime(item));
                if (Settings.O2JSettings.Settings.isLogging()) {
                    _logger.Info("Forwarded mail '{0}' to JEMH profile {1}: {2}", item.Subject, profileId, answer);
                }
                // The server's reply text is shown as it was returned.
                MessageBox.Show(string.Format(_resMan.GetString("forwardedToJemh"), answer), "JEMH", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                MessageBox.Show(string.Format(_resMan.GetString("forwardToJemhFailed"), ex.Message), _resMan.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
