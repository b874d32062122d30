// Stand-in for the DevExpress input box: a working replacement on plain WinForms (a modal form with the prompt,
// a TextBox and OK/Cancel buttons).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraInputBox
    {
        /// <summary>Asks for a line of text; returns what was typed, or null when the user cancels.</summary>
        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
        {
            using (var form = new XtraForm())
            {
                form.Text = title ?? "";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(320, 100);
                var label = new Label { Name = "lblPrompt", Text = prompt ?? "", Bounds = new Rectangle(12, 10, 296, 20) };
                var text = new TextBox { Name = "txtValue", Text = defaultResponse ?? "", Bounds = new Rectangle(12, 32, 296, 22) };
                var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(142, 64, 80, 26) };
                var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(228, 64, 80, 26) };
                form.Controls.AddRange(new Control[] { label, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.ActiveControl = text;
                return form.ShowDialog(owner) == DialogResult.OK ? text.Text : null;
            }
        }
    }
}
