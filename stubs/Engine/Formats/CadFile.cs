// Stand-in for the design engine's CAD (DXF) import and export: each hole is a LINE entity from collar to toe on a layer
// named after the hole ID, in a minimal ASCII DXF (ENTITIES section only), and such LINEs are read back as holes.
// The engine's CAD translation (layers, polylines, text, blocks, profiles) is not rebuilt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Formats
{
    public static class CadFile
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Writes one LINE per hole; returns the number written.</summary>
        public static int Export(IList<Hole> holes, string fileName)
        {
            var sb = new StringBuilder("0\nSECTION\n2\nENTITIES\n");
            foreach (var h in holes)
                sb.Append("0\nLINE\n8\n").Append(h.ID).Append('\n').Append(Codes(10, h.Collar)).Append(Codes(11, h.Toe));
            sb.Append("0\nENDSEC\n0\nEOF\n");
            File.WriteAllText(fileName, sb.ToString());
            return holes.Count;
        }

        static string Codes(int code, Point3D p)
        {
            return string.Format(Inv, "{0}\n{1:R}\n{2}\n{3:R}\n{4}\n{5:R}\n", code, p.X, code + 10, p.Y, code + 20, p.Z);
        }

        /// <summary>Reads the LINE entities as holes; throws FormatException for a LINE it can't read.</summary>
        public static List<Hole> Import(string fileName)
        {
            var lines = File.ReadAllLines(fileName).Select(l => l.Trim()).ToList();
            var entities = new List<Dictionary<string, string>>();
            Dictionary<string, string> entity = null;
            for (int i = 0; i + 1 < lines.Count; i += 2)
            {
                if (lines[i] == "0")
                {
                    entity = lines[i + 1] == "LINE" ? new Dictionary<string, string>() : null;
                    if (entity != null)
                        entities.Add(entity);
                }
                else if (entity != null)
                    entity[lines[i]] = lines[i + 1];
            }
            return entities.Select((e, n) => new Hole
            {
                ID = e.ContainsKey("8") ? e["8"] : "",
                Collar = new Point3D(Number(e, "10", n), Number(e, "20", n), Number(e, "30", n)),
                Toe = new Point3D(Number(e, "11", n), Number(e, "21", n), Number(e, "31", n))
            }).ToList();
        }

        static double Number(Dictionary<string, string> e, string code, int n)
        {
            string s;
            double v;
            if (!e.TryGetValue(code, out s) || !double.TryParse(s, NumberStyles.Float, Inv, out v))
                throw new FormatException("LINE " + (n + 1) + ": no number for group code " + code);
            return v;
        }
    }
}
