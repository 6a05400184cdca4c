// Test helper: reaches the forms' private controls and handlers, and answers modal dialogs
// (message boxes included) from a timer so that no test waits for a click.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class FormDriver {
    public static T Field<T>(object form, string name) {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static void Click(object form, string handler) {
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    /// <summary>Texts of the message boxes answered while the returned list is alive.</summary>
    public static List<string> Messages = new List<string>();

    /// <summary>Answers each modal form once: message boxes with the button captioned answer,
    /// other forms through handle. Stop the returned timer when done.</summary>
    public static Timer Answer(string answer = "OK", Action<Form> handle = null) {
        var done = new HashSet<Form>();
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) => {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
                if (!form.Modal || done.Contains(form)) continue;
                done.Add(form);
                if (form.GetType().Name.Contains("MessageBox")) {
                    Messages.Add(form.Text + " " + string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                    var button = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
                    if (button != null) button.PerformClick(); else form.Close();
                } else {
                    handle?.Invoke(form);
                }
            }
        };
        timer.Start();
        return timer;
    }

    public static IEnumerable<Control> All(Control parent) {
        foreach (Control c in parent.Controls) {
            yield return c;
            foreach (var child in All(c)) yield return child;
        }
    }
}
