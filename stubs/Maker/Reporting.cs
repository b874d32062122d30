// Stand-in for the reporting system's start-up (Galmevo.SPReporting.Reporting): it only makes sure the user's report
// templates folder exists.
using Calnoza.WinForms;

namespace Galmevo.SPReporting
{
    public static partial class Reporting
    {
        public static bool IsInitialized { get; private set; }

        // The user's report templates folder ("Reports" in the user AppData folder).
        public static string ReportsFolder
        {
            get { return AppUtils.GetAppDataSubfolder("Reports"); }
        }

        public static void Initialize()
        {
            AppUtils.LogDebug("Reporting initialised, templates in " + ReportsFolder);
            IsInitialized = true;
        }
    }
}
