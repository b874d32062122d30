// Stand-in for the design engine's charge files: the MDCU charge file (charging unit), the firing data files
// (delays for the blasting machine, with the hole direction cosines and collars in the extended form) and the deck
// table, as plain CSV: a header line, then one line per hole (per hole and deck in the deck table). The MDCU, firing
// data and deck table formats themselves are not rebuilt.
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

        /// <summary>"Hole,Deck,Product": one line per deck, the hole's products bottom to top; returns the lines written.</summary>
        public static int ExportDeckTable(IList<Hole> holes, string fileName)
        {
            var decks = holes.SelectMany(h => h.Products.Select((p, i) => string.Join(",", h.ID, i + 1, p))).ToList();
            File.WriteAllLines(fileName, new[] { "Hole,Deck,Product" }.Concat(decks));
            return decks.Count;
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
