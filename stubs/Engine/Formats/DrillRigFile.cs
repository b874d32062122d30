// Stand-in for the design engine's drill-rig files: IREDES drill plans (here a plain XML of its own,
// <DrillPlan><Hole id collar toe diameter/></DrillPlan>) written, appended to and read back, and the Robodrill WinTP and
// version 2 plans (one text line per hole). The IREDES schema, rig coordinate systems and Robodrill formats are not rebuilt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Formats
{
    public static class DrillRigFile
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static int ExportIredes(IList<Hole> holes, string fileName)
        {
            new XDocument(new XElement("DrillPlan", holes.Select(ToXml))).Save(fileName);
            return holes.Count;
        }

        /// <summary>Adds the holes to an existing drill plan; returns the number of holes it then has.</summary>
        public static int AppendIredes(IList<Hole> holes, string fileName)
        {
            var doc = XDocument.Load(fileName);
            PlanOf(doc).Add(holes.Select(ToXml));
            doc.Save(fileName);
            return PlanOf(doc).Elements("Hole").Count();
        }

        public static List<Hole> ImportIredes(string fileName)
        {
            return PlanOf(XDocument.Load(fileName)).Elements("Hole").Select(e => new Hole
            {
                ID = (string)e.Attribute("id") ?? "",
                Collar = Point((string)e.Attribute("collar")),
                Toe = Point((string)e.Attribute("toe")),
                Diameter = double.Parse((string)e.Attribute("diameter") ?? "45", Inv)
            }).ToList();
        }

        /// <summary>Robodrill plan: version 1 (WinTP) "ID X Y Z ToeX ToeY ToeZ", version 2 ';'-separated with the diameter.</summary>
        public static int ExportRobodrill(IList<Hole> holes, string fileName, int version)
        {
            string sep = version == 1 ? " " : ";";
            var lines = holes.Select(h => string.Join(sep, new[] { h.ID, Text(h.Collar, sep), Text(h.Toe, sep) }
                .Concat(version == 1 ? new string[0] : new[] { h.Diameter.ToString("R", Inv) })));
            File.WriteAllLines(fileName, new[] { "ROBODRILL " + (version == 1 ? "WINTP" : "V2") }.Concat(lines));
            return holes.Count;
        }

        static XElement PlanOf(XDocument doc)
        {
            if (doc.Root == null || doc.Root.Name != "DrillPlan")
                throw new FormatException("the file is not a drill plan");
            return doc.Root;
        }

        static XElement ToXml(Hole h)
        {
            return new XElement("Hole", new XAttribute("id", h.ID), new XAttribute("collar", Text(h.Collar, " ")),
                new XAttribute("toe", Text(h.Toe, " ")), new XAttribute("diameter", h.Diameter.ToString("R", Inv)));
        }

        static string Text(Point3D p, string sep)
        {
            return string.Join(sep, p.X.ToString("R", Inv), p.Y.ToString("R", Inv), p.Z.ToString("R", Inv));
        }

        static Point3D Point(string s)
        {
            var v = (s ?? "").Split(' ').Select(t => double.Parse(t, Inv)).ToArray();
            return new Point3D(v[0], v[1], v[2]);
        }
    }
}
