// Stand-in for the design engine's plain-text holes import and export: CSV lines
// "ID,CollarX,CollarY,CollarZ,ToeX,ToeY,ToeZ,Diameter,Type" after a header line, invariant culture.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Galmevo.SPTunnels.Classes
{
    public static class HoleTextFormat
    {
        public const string Header = "ID,CollarX,CollarY,CollarZ,ToeX,ToeY,ToeZ,Diameter,Type";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Writes the header and one line per hole; returns the number of holes written.</summary>
        public static int Export(IEnumerable<Hole> holes, string fileName)
        {
            var lines = new List<string> { Header };
            lines.AddRange(holes.Select(ToLine));
            File.WriteAllLines(fileName, lines);
            return lines.Count - 1;
        }

        public static string ToLine(Hole h)
        {
            return string.Join(",", h.ID,
                h.Collar.X.ToString("R", Inv), h.Collar.Y.ToString("R", Inv), h.Collar.Z.ToString("R", Inv),
                h.Toe.X.ToString("R", Inv), h.Toe.Y.ToString("R", Inv), h.Toe.Z.ToString("R", Inv),
                h.Diameter.ToString("R", Inv), h.HoleType.ToString());
        }

        /// <summary>Reads the holes of a file; each unreadable line adds "Line n: reason" to errors.</summary>
        public static List<Hole> Import(string fileName, List<string> errors)
        {
            return Parse(File.ReadAllLines(fileName), errors);
        }

        /// <summary>Parses the lines (header and blank lines skipped); each unreadable line adds "Line n: reason" to errors (n from 1).</summary>
        public static List<Hole> Parse(IList<string> lines, List<string> errors)
        {
            var holes = new List<Hole>();
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("ID,", StringComparison.OrdinalIgnoreCase))
                    continue;
                string reason;
                var h = ParseLine(line, out reason);
                if (h != null)
                    holes.Add(h);
                else
                    errors.Add("Line " + (i + 1) + ": " + reason);
            }
            return holes;
        }

        static Hole ParseLine(string line, out string reason)
        {
            reason = null;
            var f = line.Split(',').Select(s => s.Trim()).ToArray();
            if (f.Length < 8 || f.Length > 9)
            {
                reason = "expected 9 fields, found " + f.Length;
                return null;
            }
            if (f[0].Length == 0)
            {
                reason = "no hole ID";
                return null;
            }
            var v = new double[7];
            for (int k = 0; k < 7; k++)
                if (!double.TryParse(f[k + 1], NumberStyles.Float, Inv, out v[k]))
                {
                    reason = "'" + f[k + 1] + "' is not a number";
                    return null;
                }
            HoleType type = HoleType.Normal;
            if (f.Length == 9 && f[8].Length > 0 && (!Enum.TryParse(f[8], true, out type) || !Enum.IsDefined(typeof(HoleType), type)))
            {
                reason = "unknown hole type '" + f[8] + "'";
                return null;
            }
            return new Hole
            {
                ID = f[0],
                Collar = new Point3D(v[0], v[1], v[2]),
                Toe = new Point3D(v[3], v[4], v[5]),
                Diameter = v[6],
                HoleType = type
            };
        }
    }
}
