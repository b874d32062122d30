// Stand-in for the cloud product manager: the product catalogue is data read from files on this machine. A cached
// country product list is "<countryCode>.xml" in the current environment's cache folder (machine AppData), e.g.
//   <Products country="AU"><Product name="Emulite 150" type="Emulsion" density="1.15" /></Products>
// Valid products (a name and a positive numeric density) become the project's product list; each invalid one gives one message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Cosmos.Products.Contracts.Get;
using Galmevo.SPCosmos.Services;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPCommon.Cosmos
{
    public static class CosmosProductMgr
    {
        public const string ALPHA_PRODUCTS_CACHE = "Products\\Alpha\\Cache";
        public const string BETA_PRODUCTS_CACHE = "Products\\Beta\\Cache";
        public const string PRODUCTION_PRODUCTS_CACHE = "Products\\Prod\\Cache";

        /// <summary>The current environment's cache folder (one of the constants); the form sets it when the environment changes.</summary>
        public static string ProductsCache { get; set; } = PRODUCTION_PRODUCTS_CACHE;

        /// <summary>Full path of the cached country product list file.</summary>
        public static string CachedCountryFile(string countryCode)
        {
            return Path.Combine(Calnoza.WinForms.AppUtils.CheckMachineAppDataFolder(ProductsCache), (countryCode ?? "").Trim().ToUpperInvariant() + ".xml");
        }

        /// <summary>Reads the cached country list into the blast's project.</summary>
        public static void UpdateCountryProductsFromCache(string countryCode, SPTBlast blast, List<string> errMsgs, ref int productCount, out string responseXml)
        {
            if (blast?.Project == null)
                throw new ArgumentException("The blast belongs to no project.", nameof(blast));
            LoadCountryProductsFromCache(countryCode, blast.Project, errMsgs, ref productCount, out responseXml);
            blast.Resources.UpdateResources();
        }

        /// <summary>Reads the cached country list into the project: adds the valid products to productCount, one message per invalid entry.</summary>
        public static void LoadCountryProductsFromCache(string countryCode, SPTProject project, List<string> errMsgs, ref int productCount, out string responseXml)
        {
            responseXml = null;
            string file = CachedCountryFile(countryCode);
            if (!File.Exists(file))
            {
                errMsgs.Add("No cached product list for " + countryCode + " (" + file + ")");
                return;
            }
            List<SiteProduct> products;
            try
            {
                responseXml = File.ReadAllText(file);
                products = ProductService.ReadProducts(XDocument.Parse(responseXml).Root);
            }
            catch (Exception ex) when (ex is IOException || ex is System.Xml.XmlException || ex is UnauthorizedAccessException)
            {
                errMsgs.Add("Unreadable product list " + file + ": " + ex.Message);
                return;
            }
            SetProducts(project, products, errMsgs, ref productCount);
        }

        /// <summary>Takes a site's product list into the blast's project and records the site.</summary>
        public static void RefreshProducts(SPTBlast blast, int siteId, string siteName, string countryCode, SiteProductsArray products, List<string> errMsgs, ref int productCount)
        {
            if (blast?.Project == null)
                throw new ArgumentException("The blast belongs to no project.", nameof(blast));
            var project = blast.Project;
            project.SiteId = siteId;
            project.CosmosSettings.SiteName = string.IsNullOrEmpty(siteName) ? products?.SiteName : siteName;
            if (products != null)
                SetProducts(project, products.Products, errMsgs, ref productCount);
            blast.Resources.UpdateResources();
        }

        static void SetProducts(SPTProject project, List<SiteProduct> products, List<string> errMsgs, ref int productCount)
        {
            var valid = new List<string>();
            for (int i = 0; i < products.Count; i++)
            {
                var p = products[i];
                if (string.IsNullOrWhiteSpace(p.Name))
                    errMsgs.Add("Product " + (i + 1) + " has no name");
                else if (p.Density == null || p.Density.Value <= 0)
                    errMsgs.Add("Product '" + p.Name + "' has an invalid density '" + p.DensityText + "'");
                else if (!valid.Contains(p.Name, StringComparer.OrdinalIgnoreCase))
                    valid.Add(p.Name);
            }
            project.Products.Clear();
            project.Products.AddRange(valid);
            productCount += valid.Count;
        }
    }
}
