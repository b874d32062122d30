// Stand-in for the cloud service's product contract: a site's product list as records (name, type, density).
using System.Collections.Generic;

namespace Cosmos.Products.Contracts.Get
{
    public class SiteProduct
    {
        public string Name { get; set; }
        public string Type { get; set; }
        /// <summary>g/cc; null when the list gave none or a non-numeric one.</summary>
        public double? Density { get; set; }
        /// <summary>The density as the list gave it (for validation messages).</summary>
        public string DensityText { get; set; }
    }

    public class SiteProductsArray
    {
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public List<SiteProduct> Products { get; } = new List<SiteProduct>();
    }
}
