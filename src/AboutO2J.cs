/*
 * Shows the add-in's name and version.
 */
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace outlook2jira {
    public class AboutO2J : Form {
        private readonly ResourceManager _resMan = new ResourceManager("outlook2jira.WinFormStrings", Assembly.GetExecutingAssembly());

        public AboutO2J() {
            // DialogLayout.Create returns the two-column table; the label is then spanned over
            // both columns, so the text is not squeezed into the auto-sized caption column.
            var table = DialogLayout.Create(this, _resMan.GetString("aboutTitle"), new Size(360, 160));
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            // This percent row takes all the height that is left, which pushes the AutoSize button
            // row that AddButtons appends to the bottom.
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            // aboutText is a format string: {0} receives the assembly name and {1} its version.
            var label = new Label { Text = string.Format(_resMan.GetString("aboutText"), name.Name, name.Version), Dock = DockStyle.Fill };
            table.Controls.Add(label, 0, 0);
            table.SetColumnSpan(label, 2);
            var buttonOk = new Button { Text = _resMan.GetString("ok"), DialogResult = DialogResult.OK };
            DialogLayout.AddButtons(table, buttonOk);
            buttonOk.Click += (sender, e) => Close();
        }
    }
}
