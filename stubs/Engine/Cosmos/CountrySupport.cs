// Stand-in for the cloud country support: the country is a stored setting (default "AU"); country products come from
// the cached country list (CosmosProductMgr). No server: there is nothing to download, so saving the country
// resources succeeds when the cached list is there.
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Galmevo.SPCommon.Cosmos
{
    public static class CountrySupport
    {
        const string CountryKey = "Cosmos/CountryCode";

        static readonly Dictionary<string, string> Names = new Dictionary<string, string>
        {
            { "AU", "Australia" }, { "NZ", "New Zealand" }, { "US", "United States" }, { "CA", "Canada" },
            { "CL", "Chile" }, { "PE", "Peru" }, { "ZA", "South Africa" }, { "GB", "United Kingdom" },
            { "SE", "Sweden" }, { "NO", "Norway" }
        };

        public static string CountryCode
        {
            get { return Calnoza.WinForms.AppUtils.UserData.asString(CountryKey, "AU"); }
            set { Calnoza.WinForms.AppUtils.UserData.SetValue(CountryKey, value); }
        }

        public static string CountryName
        {
            get { return CountryCodeToName(CountryCode); }
        }

        /// <summary>The country's name; the code itself when it is not known.</summary>
        public static string CountryCodeToName(string code)
        {
            string name;
            return code != null && Names.TryGetValue(code.Trim().ToUpperInvariant(), out name) ? name : code;
        }

        public static bool CachedDataExists()
        {
            return File.Exists(CosmosProductMgr.CachedCountryFile(CountryCode));
        }

        public static Task<bool> TrySaveCountryResources(IWin32Window owner)
        {
            bool ok = CachedDataExists();
            if (!ok)
                Calnoza.WinForms.AppUtils.LogInfo("No cached country product list: " + CosmosProductMgr.CachedCountryFile(CountryCode));
            return Task.FromResult(ok);
        }
    }
}
