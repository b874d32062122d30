// Stand-in for the design engine's editing dialogs (properties, coordinates, resources, settings, hole edit,
// templates and the hole table): one grid of rows whose columns from editableFrom on can be edited. OK writes the
// edits back into the rows. The engine's own editors and their engineering checks are not rebuilt.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Galmevo.SPTunnels.Forms
{
    public class frmEditValues : XtraForm
    {
        readonly DataGridView _Grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        frmEditValues(string caption, string[] columns, List<string[]> rows, int editableFrom)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(480, 360);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            for (int i = 0; i < columns.Length; i++)
                _Grid.Columns.Add("c" + i, columns[i]);
            foreach (var row in rows)
                _Grid.Rows.Add(row);
            for (int i = 0; i < columns.Length; i++)
                _Grid.Columns[i].ReadOnly = i < editableFrom;
            Controls.Add(_Grid);
            Controls.Add(buttons);
        }

        /// <summary>Shows the rows; on OK writes the edited cells back and returns the current row (0 when none), else -1.</summary>
        public static int Execute(IWin32Window owner, string caption, string[] columns, List<string[]> rows, int editableFrom)
        {
            using (var dlg = new frmEditValues(caption, columns, rows, editableFrom))
            {
                if (dlg.ShowDialog(owner) != DialogResult.OK)
                    return -1;
                dlg._Grid.EndEdit();
                for (int r = 0; r < rows.Count; r++)
                    for (int c = editableFrom; c < columns.Length; c++)
                        rows[r][c] = (dlg._Grid.Rows[r].Cells[c].Value ?? "").ToString();
                return dlg._Grid.CurrentCell != null ? dlg._Grid.CurrentCell.RowIndex : 0;
            }
        }
    }
}
