/*
 * Lays out the add-in's plain dialogs: a two-column table of captions and fields, with a row of
 * buttons at the bottom.
 */
using System.Drawing;
using System.Windows.Forms;

namespace outlook2jira {
    internal static class DialogLayout {
        /// <summary>
        /// Gives the form a fixed, non-maximizable frame and returns a table docked over the whole
        /// client area. Callers add rows to it from top to bottom.
        /// </summary>
        public static TableLayoutPanel Create(Form form, string title, Size clientSize) {
            form.Text = title;
            form.ClientSize = clientSize;
            form.BackColor = SystemColors.Window;
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.MaximizeBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            // Column 0 fits its widest caption; column 1 takes all the remaining width.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            form.Controls.Add(table);
            return table;
        }

        public static T AddRow<T>(TableLayoutPanel table, string caption, T control, bool fill = false) where T : Control {
            // A fill row is a 100-percent row that shares the leftover height. With one such row
            // it gets all of it; two such rows would split it equally.
            table.RowStyles.Add(fill ? new RowStyle(SizeType.Percent, 100) : new RowStyle(SizeType.AutoSize));
            // The row index comes from RowStyles.Count, so each row's style has to be added before
            // its controls, as AboutO2J also does by hand.
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Margin = new Padding(3, 6, 3, 3) }, 0, table.RowStyles.Count - 1);
            control.Dock = DockStyle.Fill;
            table.Controls.Add(control, 1, table.RowStyles.Count - 1);
            return control;
        }

        public static void AddButtons(TableLayoutPanel table, params Button[] buttons) {
            // A right-to-left flow puts the first button rightmost, and AutoSize makes the row as
            // tall as the buttons.
            var flow = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            foreach (var button in buttons) {
                button.AutoSize = true;
                flow.Controls.Add(button);
            }
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(flow, 0, table.RowStyles.Count - 1);
            // Spanning both columns lets the buttons reach the dialog's right edge.
            table.SetColumnSpan(flow, 2);
        }
    }
}
