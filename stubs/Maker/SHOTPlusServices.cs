// Stand-in for the program family's service clients (SHOTPlus.Services): analytics keeps what it is given in memory
// and in the log; the web service connector only logs, as there is no network service here.
using System;
using System.Collections.Generic;
using System.Linq;
using Calnoza.WinForms;
using SHOTPlus.Utils;

namespace SHOTPlus.Services
{
    public class AnalyticsService
    {
        static readonly AnalyticsService _Instance = new AnalyticsService();
        readonly List<Exception> _TrackedExceptions = new List<Exception>();

        AnalyticsService() { }

        public static AnalyticsService Instance { get { return _Instance; } }

        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

        // Every exception given to TrackException, oldest first.
        public Exception[] TrackedExceptions
        {
            get
            {
                lock (_TrackedExceptions)
                    return _TrackedExceptions.ToArray();
            }
        }

        public void TrackException(Exception ex)
        {
            if (ex == null)
                return;
            lock (_TrackedExceptions)
                _TrackedExceptions.Add(ex);
            AppUtils.LogError("Analytics: exception tracked: " + ex.GetType().Name + ": " + ex.Message);
        }

        public void FlushAndSleep()
        {
            AppUtils.LogDebug("Analytics flushed (" + TrackedExceptions.Length + " exceptions; properties: " +
                string.Join(", ", Properties.Select(p => p.Key + "=" + p.Value)) + ")");
        }
    }

    public static class WebServiceConnector
    {
        public static bool IsInitialized { get; private set; }
        public static bool UseTestServer { get; private set; }

        public static void Initialize(bool useTestServer)
        {
            UseTestServer = useTestServer;
            IsInitialized = true;
            AppUtils.LogInfo("Web service connector initialised (no network service in this build)");
        }

        // Logs the proxy settings in use; true when they are complete.
        public static bool CheckProxy()
        {
            var proxy = InternetConnection.Instance.ProxyCredentials;
            if (proxy.ProxyAccessType == ProxyCredentialType.None)
            {
                AppUtils.LogInfo("Proxy: none");
                return true;
            }
            var complete = !string.IsNullOrEmpty(proxy.ProxyHost) && proxy.ProxyPort.HasValue;
            AppUtils.LogInfo("Proxy: " + proxy.ProxyAccessType + " " + proxy.ProxyHost + ":" + proxy.ProxyPort + (complete ? "" : " (incomplete)"));
            return complete;
        }
    }
}
