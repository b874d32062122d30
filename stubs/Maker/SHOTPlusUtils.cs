// Stand-in for the program family's utility library (SHOTPlus.Utils): general options, the user profile, the internet
// and proxy settings and the application environment, all kept in AppUtils.UserData.
using System;
using Calnoza.WinForms;

namespace SHOTPlus.Utils
{
    public static class GeneralOptions
    {
        public static bool IsInitialized { get; private set; }

        public static void Initialize()
        {
            IsInitialized = true;
            AppUtils.LogDebug("General options read");
        }
    }

    public static class ApplicationInfo
    {
        // The cloud environment the program works against (Production, Test, Development).
        public static string GetEnvironment()
        {
            return Cosmos.Authentication.CosmosAuthenticator.Instance.Environment.ToString();
        }
    }

    // The user's profile ("UserProfile/..." in AppUtils.UserData). Validate stores a default profile built from the
    // system user name when none is stored.
    public static class UserProfile
    {
        public static string FirstName
        {
            get { return AppUtils.UserData.asString("UserProfile/FirstName", ""); }
            set { AppUtils.UserData.SetValue("UserProfile/FirstName", value ?? ""); }
        }

        public static string LastName
        {
            get { return AppUtils.UserData.asString("UserProfile/LastName", ""); }
            set { AppUtils.UserData.SetValue("UserProfile/LastName", value ?? ""); }
        }

        public static string Email
        {
            get { return AppUtils.UserData.asString("UserProfile/Email", ""); }
            set { AppUtils.UserData.SetValue("UserProfile/Email", value ?? ""); }
        }

        public static string Organisation
        {
            get { return AppUtils.UserData.asString("UserProfile/Organisation", ""); }
            set { AppUtils.UserData.SetValue("UserProfile/Organisation", value ?? ""); }
        }

        public static bool Validate()
        {
            if (string.IsNullOrEmpty(FirstName) && string.IsNullOrEmpty(LastName))
            {
                FirstName = Environment.UserName;
                AppUtils.LogInfo("Default user profile created for " + FirstName);
            }
            return true;
        }
    }

    public enum ProxyCredentialType
    {
        None,
        SystemValue,
        Manual
    }

    public enum ProxyCredentialType2
    {
        None,
        Default,
        AskForCredentials
    }

    // Proxy settings ("Internet/Proxy/..." in AppUtils.UserData). The password is kept as typed: this is a stand-in.
    public class ProxyCredentials
    {
        const string Prefix = "Internet/Proxy/";

        public ProxyCredentialType ProxyAccessType
        {
            get { return ReadEnum(Prefix + "AccessType", ProxyCredentialType.None); }
            set { AppUtils.UserData.SetValue(Prefix + "AccessType", value.ToString()); }
        }

        public ProxyCredentialType2 ProxyAccessType2
        {
            get { return ReadEnum(Prefix + "AccessType2", ProxyCredentialType2.None); }
            set { AppUtils.UserData.SetValue(Prefix + "AccessType2", value.ToString()); }
        }

        public string ProxyHost
        {
            get { return AppUtils.UserData.asString(Prefix + "Host", ""); }
            set { AppUtils.UserData.SetValue(Prefix + "Host", value ?? ""); }
        }

        public int? ProxyPort
        {
            get
            {
                var port = AppUtils.UserData.asInt(Prefix + "Port", -1);
                return port < 0 ? (int?)null : port;
            }
            set { AppUtils.UserData.SetValue(Prefix + "Port", value.HasValue ? value.Value.ToString() : ""); }
        }

        public string ProxyUser
        {
            get { return AppUtils.UserData.asString(Prefix + "User", ""); }
            set { AppUtils.UserData.SetValue(Prefix + "User", value ?? ""); }
        }

        public string ProxyPassword
        {
            get { return AppUtils.UserData.asString(Prefix + "Password", ""); }
            set { AppUtils.UserData.SetValue(Prefix + "Password", value ?? ""); }
        }

        static T ReadEnum<T>(string key, T defaultValue) where T : struct
        {
            T value;
            return Enum.TryParse(AppUtils.UserData.asString(key, ""), true, out value) ? value : defaultValue;
        }
    }

    public class InternetConnection
    {
        static readonly InternetConnection _Instance = new InternetConnection();

        InternetConnection() { }

        public static InternetConnection Instance { get { return _Instance; } }

        public ProxyCredentials ProxyCredentials { get; } = new ProxyCredentials();

        // "Internet/UseInternet" in AppUtils.UserData, default true.
        public bool UseInternet
        {
            get { return AppUtils.UserData.asBool("Internet/UseInternet", true); }
            set { AppUtils.UserData.SetValue("Internet/UseInternet", value); }
        }
    }
}
