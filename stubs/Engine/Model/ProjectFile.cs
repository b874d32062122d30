// Stand-in for the design engine's project file: a plain XML format of its own (default extension "stz") keeping the
// project name and properties, country/site/cosmos settings, products, and each blast with its properties, products
// used and holes. Not the real product's file format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Galmevo.SPTunnels.Classes
{
    public static class ProjectFile
    {
        const string RootName = "SPTProject";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Write(SPTProject project, string fileName)
        {
            var root = new XElement(RootName, new XAttribute("version", 1), new XAttribute("name", project.Name ?? ""),
                WriteProperties(project.Properties),
                new XElement("Settings",
                    new XAttribute("useCountryResources", project.UseCountryResources),
                    new XAttribute("countryCode", project.CountryCode ?? ""),
                    new XAttribute("siteId", project.SiteId.HasValue ? project.SiteId.Value.ToString(Inv) : ""),
                    new XAttribute("siteName", project.CosmosSettings.SiteName ?? ""),
                    new XAttribute("planName", project.CosmosSettings.PlanName ?? "")),
                WriteNames("Products", project.Products),
                new XElement("Blasts", project.Blasts.Select(b => WriteBlast(b, false))));
            try
            {
                new XDocument(root).Save(fileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException || ex is System.Security.SecurityException)
            {
                throw new IOException("Unable to write the project file " + fileName + ": " + ex.Message, ex);
            }
        }

        public static SPTProject Read(string fileName)
        {
            try
            {
                var root = XDocument.Load(fileName).Root;
                if (root == null || root.Name.LocalName != RootName)
                    throw new FormatException("the file is not a project file");
                var project = new SPTProject { Name = (string)root.Attribute("name") ?? "" };
                ReadProperties(root.Element("Properties"), project.Properties);
                var s = root.Element("Settings");
                if (s != null)
                {
                    project.UseCountryResources = (bool?)s.Attribute("useCountryResources") ?? false;
                    project.CountryCode = (string)s.Attribute("countryCode") ?? "";
                    string site = (string)s.Attribute("siteId");
                    project.SiteId = string.IsNullOrEmpty(site) ? (int?)null : int.Parse(site, Inv);
                    project.CosmosSettings.SiteName = NullIfEmpty((string)s.Attribute("siteName"));
                    project.CosmosSettings.PlanName = NullIfEmpty((string)s.Attribute("planName"));
                }
                project.Products.AddRange(ReadNames(root.Element("Products")));
                var blasts = root.Element("Blasts");
                if (blasts != null)
                    foreach (var b in blasts.Elements("Blast"))
                        project.AttachBlast(ReadBlast(b));
                return project;
            }
            catch (Exception ex) when (!(ex is OutOfMemoryException))
            {
                throw new IOException("Unable to read the project file " + fileName + ": " + ex.Message, ex);
            }
        }

        internal static XElement WriteBlast(SPTBlast blast, bool withSelection)
        {
            return new XElement("Blast", new XAttribute("name", blast.Name ?? ""),
                WriteProperties(blast.Properties),
                WriteNames("Resources", blast.Resources),
                new XElement("Holes", blast.Holes.Select(h => WriteHole(h, withSelection))));
        }

        internal static SPTBlast ReadBlast(XElement e)
        {
            var blast = new SPTBlast((string)e.Attribute("name") ?? "");
            ReadBlastInto(e, blast);
            return blast;
        }

        /// <summary>Replaces the blast's name, properties, resources and holes by those in e.</summary>
        internal static void ReadBlastInto(XElement e, SPTBlast blast)
        {
            blast.Name = (string)e.Attribute("name") ?? "";
            blast.Properties.Clear();
            ReadProperties(e.Element("Properties"), blast.Properties);
            blast.Resources.Clear();
            blast.Resources.AddRange(ReadNames(e.Element("Resources")));
            blast.Holes.Clear();
            var holes = e.Element("Holes");
            if (holes != null)
                blast.Holes.AddRange(holes.Elements("Hole").Select(ReadHole));
        }

        static XElement WriteHole(Hole h, bool withSelection)
        {
            var e = new XElement("Hole",
                new XAttribute("id", h.ID ?? ""),
                new XAttribute("collar", PointText(h.Collar)),
                new XAttribute("toe", PointText(h.Toe)),
                new XAttribute("diameter", h.Diameter.ToString("R", Inv)),
                new XAttribute("type", h.HoleType));
            if (h.Locked) e.Add(new XAttribute("locked", true));
            if (h.Delay.HasValue) e.Add(new XAttribute("delay", h.Delay.Value.ToString("R", Inv)));
            if (h.Misfire) e.Add(new XAttribute("misfire", true));
            if (withSelection && h.Selected) e.Add(new XAttribute("selected", true));
            e.Add(h.Products.Select(p => new XElement("Product", new XAttribute("name", p))));
            return e;
        }

        static Hole ReadHole(XElement e)
        {
            var h = new Hole
            {
                ID = (string)e.Attribute("id") ?? "",
                Collar = ParsePoint((string)e.Attribute("collar")),
                Toe = ParsePoint((string)e.Attribute("toe")),
                Diameter = double.Parse((string)e.Attribute("diameter") ?? "0", Inv),
                HoleType = (HoleType)Enum.Parse(typeof(HoleType), (string)e.Attribute("type") ?? "Normal", true),
                Locked = (bool?)e.Attribute("locked") ?? false,
                Misfire = (bool?)e.Attribute("misfire") ?? false,
                Selected = (bool?)e.Attribute("selected") ?? false
            };
            string delay = (string)e.Attribute("delay");
            if (!string.IsNullOrEmpty(delay)) h.Delay = double.Parse(delay, Inv);
            h.Products.AddRange(e.Elements("Product").Select(p => (string)p.Attribute("name") ?? ""));
            return h;
        }

        static string PointText(Point3D p)
        {
            return p.X.ToString("R", Inv) + " " + p.Y.ToString("R", Inv) + " " + p.Z.ToString("R", Inv);
        }

        static Point3D ParsePoint(string s)
        {
            var parts = (s ?? "0 0 0").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 3) throw new FormatException("bad point '" + s + "'");
            return new Point3D(double.Parse(parts[0], Inv), double.Parse(parts[1], Inv), double.Parse(parts[2], Inv));
        }

        static XElement WriteProperties(Dictionary<string, string> props)
        {
            return new XElement("Properties", props.Select(p => new XElement("Property", new XAttribute("name", p.Key), new XAttribute("value", p.Value ?? ""))));
        }

        static void ReadProperties(XElement e, Dictionary<string, string> props)
        {
            if (e == null) return;
            foreach (var p in e.Elements("Property"))
                props[(string)p.Attribute("name") ?? ""] = (string)p.Attribute("value") ?? "";
        }

        static XElement WriteNames(string name, IEnumerable<string> names)
        {
            return new XElement(name, names.Select(n => new XElement("Product", new XAttribute("name", n))));
        }

        static IEnumerable<string> ReadNames(XElement e)
        {
            return e == null ? Enumerable.Empty<string>() : e.Elements("Product").Select(p => (string)p.Attribute("name") ?? "").ToList();
        }

        static string NullIfEmpty(string s)
        {
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
