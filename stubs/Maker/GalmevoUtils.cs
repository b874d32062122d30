// Stand-in for the maker's utility library (Galmevo.Utils): environment name, units settings, the preference store
// and the UI language, kept in AppUtils.UserData.
using System;
using System.Globalization;
using System.Threading;
using Calnoza.WinForms;

namespace Galmevo.Utils
{
    public static class CommonUtils
    {
        // "" for production, otherwise the cloud environment's name (Test, Development).
        public static string GetDevelopmentEnvironmentName()
        {
            var environment = Cosmos.Authentication.CosmosAuthenticator.Instance.Environment;
            return environment == Cosmos.Authentication.CosmosEnvironment.Production ? "" : environment.ToString();
        }
    }

    public enum HoleAngleConventionType
    {
        Standard,
        ShotPlus
    }

    public static class UnitsMgr
    {
        public static bool IsInitialized { get; private set; }
        public static bool ShowDrillAngle { get; set; }
        public static bool DrillZeroDown { get; private set; }
        public static HoleAngleConventionType HoleAngleConvention { get; private set; }

        public static void Initialize()
        {
            IsInitialized = true;
            AppUtils.LogDebug("Units manager initialised");
        }

        public static void SetDrillZeroDown(bool zeroDown)
        {
            DrillZeroDown = zeroDown;
        }

        public static void SetHoleAngleConvention(HoleAngleConventionType convention)
        {
            HoleAngleConvention = convention;
        }
    }

    // The main preference store is AppUtils.UserData; ReadStore loads it.
    public static class PreferenceMgr
    {
        public static bool IsLoaded { get; private set; }

        public static void ReadStore()
        {
            AppUtils.LogDebug("Preferences read from " + AppUtils.UserData.FileName);
            IsLoaded = true;
        }
    }

    // The UI language ("General/Language" in AppUtils.UserData, a culture name; empty = the system's).
    public static class LocalizationMgr
    {
        public static string ApplicationName { get; private set; } = "";

        public static string Language
        {
            get { return AppUtils.UserData.asString("General/Language", ""); }
            set { AppUtils.UserData.SetValue("General/Language", value ?? ""); }
        }

        public static void Initialize(string applicationName)
        {
            ApplicationName = applicationName ?? "";
        }

        public static void SetLanguage()
        {
            var language = Language;
            if (string.IsNullOrEmpty(language))
                return;
            try
            {
                var culture = CultureInfo.GetCultureInfo(language);
                Thread.CurrentThread.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
                AppUtils.LogInfo("Language set to " + culture.Name);
            }
            catch (CultureNotFoundException)
            {
                AppUtils.LogWarning("Unknown language setting: " + language);
            }
        }
    }
}
