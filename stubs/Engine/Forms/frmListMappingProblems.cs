// Stand-in for the design engine's product mapping problems dialog: lists the messages, closes on OK.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galmevo.SPTunnels.Forms
{
    public class frmListMappingProblems : Form
    {
        public frmListMappingProblems(IEnumerable<string> messages)
        {
            Text = "Product mapping problems";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 320);
            var list = new ListBox { Name = "lstMessages", Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
            foreach (var m in messages) list.Items.Add(m);
            var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }

        public static void Execute(IWin32Window owner, List<string> errMsgs)
        {
            using (var f = new frmListMappingProblems(errMsgs))
                f.ShowDialog(owner);
        }
    }
}
