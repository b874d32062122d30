// Stand-in for the tunnel product's feature set (Galmevo.SPTunnels.SPFeatures). Protection (the licence check) is
// always on.
using Calnoza.WinForms;

namespace Galmevo.SPTunnels
{
    public static class SPFeatures
    {
        public enum SPVariant
        {
            ST2Professional,
            ST2Academic
        }

        public static bool IsInitialized { get; private set; }
        public static bool IsProfessional { get; private set; }
        public static SPVariant Variant { get; set; } = SPVariant.ST2Professional;

        // Always true: the licence check can't be switched off.
        public static bool UseProtection
        {
            get { return true; }
        }

        public static string AppDisplayName
        {
            get { return AppUtils.ProductName; }
        }

        // The cloud add-ons the licence grants; none without a licence.
        public static string CosmosFeatures
        {
            get { return ""; }
        }

        public static void Initialize(bool professional)
        {
            IsProfessional = professional;
            IsInitialized = true;
        }
    }
}
