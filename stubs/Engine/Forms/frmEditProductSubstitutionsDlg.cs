// Stand-in for the design engine's product substitution editor: one row per product the holes use and the list lacks,
// where the user picks a substitute from the pick list (blank = unresolved); OK writes the choices into the result.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Forms
{
    public class frmEditProductSubstitutionsDlg : Form
    {
        readonly DataGridView _Grid = new DataGridView
        {
            Name = "gridSubstitutions", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        readonly ProductSubstitutionResult _Result;

        public frmEditProductSubstitutionsDlg(List<string> pickLists, ProductSubstitutionResult result)
        {
            _Result = result;
            Text = "Product substitutions";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 320);
            var items = new List<string> { "" };
            items.AddRange(pickLists ?? new List<string>());
            items.AddRange(result.Where(s => s.Resolved && !items.Contains(s.Substitute)).Select(s => s.Substitute));
            var product = new DataGridViewTextBoxColumn { Name = "colProduct", HeaderText = "Product", ReadOnly = true };
            var substitute = new DataGridViewComboBoxColumn { Name = "colSubstitute", HeaderText = "Substitute" };
            substitute.Items.AddRange(items.Distinct().Cast<object>().ToArray());
            _Grid.Columns.Add(product);
            _Grid.Columns.Add(substitute);
            foreach (var s in result)
                _Grid.Rows.Add(s.Product, s.Substitute ?? "");
            var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_Grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Sets the substitute shown for row i (as the user would pick it).</summary>
        public void SetSubstitute(int row, string substitute)
        {
            _Grid.Rows[row].Cells[1].Value = substitute ?? "";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            _Grid.EndEdit();
            if (DialogResult == DialogResult.OK)
                for (int i = 0; i < _Result.Count; i++)
                {
                    string v = _Grid.Rows[i].Cells[1].Value as string;
                    _Result[i].Substitute = string.IsNullOrEmpty(v) ? null : v;
                }
            base.OnFormClosing(e);
        }

        public static bool Execute(IWin32Window owner, List<string> pickLists, SPTProject project, ProductSubstitutionResult result)
        {
            using (var f = new frmEditProductSubstitutionsDlg(pickLists, result))
                return f.ShowDialog(owner) == DialogResult.OK;
        }
    }
}
