// Stand-in for the maker's WinForms library (Calnoza.WinForms): the application singleton (identity, AppData
// folders, settings store, log helpers, unhandled exception reporting and the splash screen on its own UI thread).
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Calnoza.Utils.IO;

namespace Calnoza.WinForms
{
    public class AppUtils
    {
        public enum CompileConfiguration
        {
            Alpha,
            Beta,
            Prod
        }

        public enum TestConfiguration
        {
            None,
            BlasterTest
        }

        static readonly object _Lock = new object();
        static string _CompanyName;
        static string _ProductName;
        static UserDataStore _UserData;
        static bool _ExceptionHandlersHooked;
        static Form _MainForm;

        static SplashForm _Splash;
        static string _SplashStatus = "";

        protected AppUtils() { }

        // Raised for every unhandled exception (UI thread and other threads) once Start has run.
        public static event Action<Exception> ReportException;

        public static bool UseAppVersion { get; set; }
        public static string UserDocFolderFormat { get; set; } = "{0}";
        public static string[] Args { get; private set; } = new string[0];
        public static string ExeName { get; private set; } = "";
        public static CompileConfiguration CompileConfig { get; private set; } = CompileConfiguration.Prod;
        public static TestConfiguration TestConfig { get; private set; } = TestConfiguration.None;

        public static string CompanyName
        {
            get
            {
                EnsureIdentity(Assembly.GetEntryAssembly());
                return _CompanyName;
            }
        }

        public static string ProductName
        {
            get
            {
                EnsureIdentity(Assembly.GetEntryAssembly());
                return _ProductName;
            }
        }

        // <user AppData>/<company>/<product>
        public static string UserAppDataRoot
        {
            get
            {
                var product = ProductName;
                if (UseAppVersion)
                    product += " " + Application.ProductVersion;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), CompanyName, product);
            }
        }

        // <common AppData>/<company>/<product>
        public static string MachineAppDataRoot
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), CompanyName, ProductName); }
        }

        public static string UserDocumentsFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), string.Format(UserDocFolderFormat ?? "{0}", ProductName)); }
        }

        public static UserDataStore UserData
        {
            get
            {
                lock (_Lock)
                {
                    if (_UserData == null)
                        _UserData = new UserDataStore(Path.Combine(UserAppDataRoot, "UserData.xml"));
                    return _UserData;
                }
            }
        }

        public static Form MainForm
        {
            get { return _MainForm; }
            set
            {
                _MainForm = value;
                if (value != null)
                    value.Shown += (s, e) => CloseSplashForm();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Start(string[] args, string exeName, CompileConfiguration compileConfig, TestConfiguration testConf)
        {
            var caller = Assembly.GetCallingAssembly();
            lock (_Lock)
            {
                // The folders are named after the calling program's assembly (company and product attributes), so
                // a host that runs the program's code (a test runner) uses the program's folders; exeName is the
                // fallback for the product.
                _CompanyName = null;
                _ProductName = caller?.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
                if (string.IsNullOrWhiteSpace(_ProductName))
                    _ProductName = string.IsNullOrWhiteSpace(exeName) ? null : exeName.Trim();
                else
                    _ProductName = Clean(_ProductName, "Application");
                EnsureIdentity(caller);
                if (_UserData != null && _UserData.FileName != Path.Combine(UserAppDataRoot, "UserData.xml"))
                    _UserData = null;
            }
            ExeName = exeName ?? "";
            Args = args ?? new string[0];
            CompileConfig = compileConfig;
            TestConfig = testConf;

            if (!_ExceptionHandlersHooked)
            {
                _ExceptionHandlersHooked = true;
                Application.ThreadException += (s, e) => OnUnhandledException(e.Exception);
                AppDomain.CurrentDomain.UnhandledException += (s, e) =>
                    OnUnhandledException(e.ExceptionObject as Exception ?? new Exception(Convert.ToString(e.ExceptionObject)));
                Application.ApplicationExit += (s, e) => CloseSplashForm();
                AppDomain.CurrentDomain.ProcessExit += (s, e) => CloseSplashForm();
            }
            LogInfo("Application started: " + ProductName + " (" + compileConfig + ", " + testConf + ") arguments: " + string.Join(" ", Args));
        }

        static void EnsureIdentity(Assembly assembly)
        {
            lock (_Lock)
            {
                if (_CompanyName == null)
                {
                    var company = assembly?.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
                    _CompanyName = Clean(string.IsNullOrWhiteSpace(company) ? Application.CompanyName : company, "Company");
                }
                if (_ProductName == null)
                {
                    var product = assembly?.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
                    _ProductName = Clean(string.IsNullOrWhiteSpace(product) ? Application.ProductName : product, "Application");
                }
            }
        }

        static string Clean(string name, string fallback)
        {
            if (string.IsNullOrWhiteSpace(name))
                return fallback;
            foreach (var c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name.Trim();
        }

        static void OnUnhandledException(Exception ex)
        {
            LogException(ex);
            var handler = ReportException;
            if (handler == null)
            {
                MessageBoxEnh.Show(ex.ToString(), Properties.StrResources.stUnhandledException);
                return;
            }
            try
            {
                handler(ex);
            }
            catch (Exception reportError)
            {
                LogException(reportError);
            }
        }

        internal static string NormalizeSubfolder(string name)
        {
            return (name ?? "").Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar).Trim(Path.DirectorySeparatorChar);
        }

        // Creates (if needed) and returns <user AppData>/<company>/<product>/<name>.
        public static string GetAppDataSubfolder(string name)
        {
            var folder = Path.Combine(UserAppDataRoot, NormalizeSubfolder(name));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Creates (if needed) and returns <common AppData>/<company>/<product>/<name>; when the machine-wide folder
        // can't be written, <user AppData>/<company>/<product>/Machine/<name> is used instead.
        public static string CheckMachineAppDataFolder(string name)
        {
            var sub = NormalizeSubfolder(name);
            var folder = Path.Combine(MachineAppDataRoot, sub);
            if (IsWritableFolder(folder))
                return folder;

            var fallback = Path.Combine(UserAppDataRoot, "Machine", sub);
            Directory.CreateDirectory(fallback);
            return fallback;
        }

        static bool IsWritableFolder(string folder)
        {
            try
            {
                Directory.CreateDirectory(folder);
                var probe = Path.Combine(folder, ".write-test-" + Guid.NewGuid().ToString("N"));
                File.WriteAllText(probe, "");
                File.Delete(probe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void LogSession(string text)
        {
            LogFile.Instance.Log(LogLevel.Info, "==================================================");
            LogFile.Instance.Log(LogLevel.Info, text + " - version " + Application.ProductVersion + ", " + Environment.OSVersion + ", " +
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        public static void LogDebug(string message) { LogFile.Instance.Log(LogLevel.Debug, message); }
        public static void LogInfo(string message) { LogFile.Instance.Log(LogLevel.Info, message); }
        public static void LogWarning(string message) { LogFile.Instance.Log(LogLevel.Warning, message); }
        public static void LogError(string message) { LogFile.Instance.Log(LogLevel.Error, message); }
        public static void LogException(Exception ex) { LogFile.Instance.Log(LogLevel.Error, ex?.ToString() ?? "(null exception)"); }

        // ---------------- Splash screen ----------------

        public static SplashForm CurrentSplash { get { return _Splash; } }

        // Shows the splash on its own background UI thread with its own message loop; returns once it is shown.
        public static void ShowSplashScreen(SplashForm splash)
        {
            if (splash == null)
                return;
            CloseSplashForm();
            _Splash = splash;

            var shown = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                splash.Shown += (s, e) => shown.Set();
                try
                {
                    Application.Run(splash);
                }
                catch (Exception ex)
                {
                    LogException(ex);
                }
                finally
                {
                    shown.Set();
                }
            });
            thread.Name = "Splash";
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne(10000);
        }

        public static string SplashStatus
        {
            get { return _SplashStatus; }
            set
            {
                _SplashStatus = value ?? "";
                LogInfo(_SplashStatus);
                var splash = _Splash;
                if (splash == null || splash.IsDisposed)
                    return;
                try
                {
                    splash.SetStatus(_SplashStatus);
                }
                catch (Exception ex)
                {
                    LogDebug("Splash status not shown: " + ex.Message);
                }
            }
        }

        public static void ReShowSplashForm()
        {
            OnSplashThread(s =>
            {
                s.Show();
                s.BringToFront();
            });
        }

        public static void HideSplashFormImmediate()
        {
            OnSplashThread(s => s.Hide());
        }

        public static void CloseSplashForm()
        {
            var splash = _Splash;
            _Splash = null;
            if (splash != null)
            {
                OnSplash(splash, s => s.Close());
            }
        }

        static void OnSplashThread(Action<SplashForm> action)
        {
            var splash = _Splash;
            if (splash != null)
                OnSplash(splash, action);
        }

        static void OnSplash(SplashForm splash, Action<SplashForm> action)
        {
            try
            {
                if (splash.IsDisposed)
                    return;
                if (splash.IsHandleCreated && splash.InvokeRequired)
                    splash.Invoke(action, splash);
                else
                    action(splash);
            }
            catch (Exception ex)
            {
                // The splash thread may already have ended.
                LogDebug("Splash not reached: " + ex.Message);
            }
        }
    }

    public class CalnozaWinUtils
    {
        protected CalnozaWinUtils() { }

        // Returns <user AppData>/<company>/<product>/<sub> (backslash-separated names accepted); it is not created here.
        public static string UserAppDataFolder(string sub)
        {
            return Path.Combine(AppUtils.UserAppDataRoot, AppUtils.NormalizeSubfolder(sub));
        }
    }
}
