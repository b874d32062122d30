// Stand-in for the cloud product service: no server; a site's product list is the file "Site_<id>.xml" in the machine
// AppData folder "Products\Sites" (SitesFolder), e.g.
//   <Site id="12" name="North Mine"><Product name="Emulite 150" type="Emulsion" density="1.15" /></Site>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Cosmos.Products.Contracts.Get;

namespace Galmevo.SPCosmos.Services
{
    public static class ProductService
    {
        public const string SITES_FOLDER = "Products\\Sites";

        /// <summary>Full path of the folder holding the site product lists.</summary>
        public static string SitesFolder
        {
            get { return Calnoza.WinForms.AppUtils.CheckMachineAppDataFolder(SITES_FOLDER); }
        }

        /// <summary>The site's product list; null when no site is given or it has no list file.</summary>
        public static Task<SiteProductsArray> GetProducts(int? siteId)
        {
            if (siteId == null)
                return Task.FromResult<SiteProductsArray>(null);
            string file = Path.Combine(SitesFolder, "Site_" + siteId.Value.ToString(CultureInfo.InvariantCulture) + ".xml");
            if (!File.Exists(file))
                return Task.FromResult<SiteProductsArray>(null);
            var root = XDocument.Load(file).Root;
            var result = new SiteProductsArray { SiteId = siteId.Value, SiteName = (string)root.Attribute("name") ?? "" };
            result.Products.AddRange(ReadProducts(root));
            return Task.FromResult(result);
        }

        /// <summary>The sites with a list file: id and name.</summary>
        internal static List<KeyValuePair<int, string>> ListSites()
        {
            var sites = new List<KeyValuePair<int, string>>();
            foreach (var file in Directory.GetFiles(SitesFolder, "Site_*.xml"))
            {
                int id;
                string idText = Path.GetFileNameWithoutExtension(file).Substring(5);
                if (!int.TryParse(idText, NumberStyles.Integer, CultureInfo.InvariantCulture, out id)) continue;
                string name;
                try
                {
                    name = (string)XDocument.Load(file).Root.Attribute("name");
                }
                catch (Exception)
                {
                    continue;
                }
                sites.Add(new KeyValuePair<int, string>(id, string.IsNullOrEmpty(name) ? "Site " + id : name));
            }
            return sites.OrderBy(s => s.Value, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>The Product elements under root (attributes name, type, density).</summary>
        internal static List<SiteProduct> ReadProducts(XElement root)
        {
            var list = new List<SiteProduct>();
            foreach (var e in root.Elements("Product"))
            {
                var p = new SiteProduct
                {
                    Name = ((string)e.Attribute("name") ?? "").Trim(),
                    Type = (string)e.Attribute("type") ?? "",
                    DensityText = (string)e.Attribute("density") ?? ""
                };
                double d;
                if (double.TryParse(p.DensityText, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    p.Density = d;
                list.Add(p);
            }
            return list;
        }
    }
}
