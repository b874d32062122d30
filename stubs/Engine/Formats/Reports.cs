// Stand-in for the engine's reports (Galmevo.SPReporting): the print reports and the AlteVik blast passport are shown as
// plain text in a small dialog (no report designer, layout or printer), and the quantities export is a plain CSV of the
// products the holes use. The real report templates are not rebuilt.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPReporting
{
    public static class BlastReports
    {
        /// <summary>How many times each product is loaded in the blast's holes, by product name.</summary>
        public static List<KeyValuePair<string, int>> Quantities(SPTBlast blast)
        {
            return blast.Holes.SelectMany(h => h.Products).GroupBy(p => p, StringComparer.OrdinalIgnoreCase)
                .OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase).Select(g => new KeyValuePair<string, int>(g.Key, g.Count())).ToList();
        }

        public static int ExportQuantities(SPTBlast blast, string fileName)
        {
            var q = Quantities(blast);
            File.WriteAllLines(fileName, new[] { "Product,Quantity" }.Concat(q.Select(p => p.Key + "," + p.Value)));
            return q.Count;
        }

        /// <summary>The blast report; the passport adds one line per hole.</summary>
        public static string Report(SPTProject project, SPTBlast blast, bool passport)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Project: " + project.Name).AppendLine("Blast: " + blast.Name).AppendLine("Holes: " + blast.Holes.Count);
            sb.AppendLine("Drilled length: " + blast.Holes.Sum(h => h.Collar.DistanceTo(h.Toe)).ToString("0.##") + " m");
            foreach (var q in Quantities(blast))
                sb.AppendLine(q.Key + ": " + q.Value);
            if (passport)
                foreach (var h in blast.Holes)
                    sb.AppendLine(string.Format("{0}  Ø{1}  {2:0.##} m  {3} ms  {4}", h.ID, h.Diameter, h.Collar.DistanceTo(h.Toe),
                        h.Delay.HasValue ? h.Delay.Value.ToString() : "-", string.Join("+", h.Products)));
            return sb.ToString();
        }

        public static void Show(IWin32Window owner, string title, string text)
        {
            using (var form = new Form { Text = title, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(480, 360), ShowInTaskbar = false })
            {
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8) });
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                form.ShowDialog(owner);
            }
        }
    }
}
