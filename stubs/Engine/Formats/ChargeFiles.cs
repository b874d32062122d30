// Stand-in for the design engine's charge files: the MDCU charge file (charging unit) and the firing data files
// (delays for the blasting machine, with the hole direction cosines and collars in the extended form), as plain CSV:
// a header line, then one line per hole. The MDCU and firing data formats themselves are not rebuilt.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Formats
{
    public static class ChargeFiles
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>"Hole,Diameter,Length,Products" with the products bottom to top joined by '+'; returns the holes written.</summary>
        public static int ExportMdcu(IList<Hole> holes, string fileName)
        {
            File.WriteAllLines(fileName, new[] { "Hole,Diameter,Length,Products" }.Concat(holes.Select(h =>
                string.Join(",", h.ID, Num(h.Diameter), Num(h.Collar.DistanceTo(h.Toe)), string.Join("+", h.Products)))));
            return holes.Count;
        }

        /// <summary>"Hole,Delay", with cosines ",CosX,CosY,CosZ" (collar to toe), extended also ",CollarX,CollarY,CollarZ,Length".</summary>
        public static int ExportFiringData(IList<Hole> holes, string fileName, bool cosines, bool extended)
        {
            string header = "Hole,Delay" + (cosines ? ",CosX,CosY,CosZ" : "") + (extended ? ",CollarX,CollarY,CollarZ,Length" : "");
            File.WriteAllLines(fileName, new[] { header }.Concat(holes.Select(h =>
            {
                double len = h.Collar.DistanceTo(h.Toe);
                var f = new List<string> { h.ID, h.Delay.HasValue ? Num(h.Delay.Value) : "" };
                if (cosines)
                    f.AddRange(new[] { h.Toe.X - h.Collar.X, h.Toe.Y - h.Collar.Y, h.Toe.Z - h.Collar.Z }.Select(d => Num(len > 0 ? d / len : 0)));
                if (extended)
                    f.AddRange(new[] { h.Collar.X, h.Collar.Y, h.Collar.Z, len }.Select(Num));
                return string.Join(",", f);
            })));
            return holes.Count;
        }

        static string Num(double v)
        {
            return v.ToString("0.###", Inv);
        }
    }
}
