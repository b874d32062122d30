// Stand-in for the external updater's helper library (Fis.Updater). No updater ships with this build. The convention:
// an updater is present when "wyUpdate.exe" exists in the given folder (or the program's folder); it reports an update
// by leaving a file "update.available" beside itself (the check reads that file and runs nothing); RunUpdater and
// RunUpdaterAsync start that executable. frmLastUpdate shows once the notes an update leaves in "lastupdate.txt".
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Calnoza.WinForms;

namespace Fis.Updater
{
    public static class UpdateHelper
    {
        public const string UpdaterExeName = "wyUpdate.exe";
        public const string UpdateAvailableFileName = "update.available";

        public static string ProgramFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        static string Folder(string path)
        {
            return string.IsNullOrEmpty(path) ? ProgramFolder : path;
        }

        public static string UpdaterPath(string path)
        {
            return Path.Combine(Folder(path), UpdaterExeName);
        }

        public static bool IsUpdaterPresent(string path)
        {
            return File.Exists(UpdaterPath(path));
        }

        // True when the updater in the folder reports an update (its "update.available" file exists).
        public static Task<bool> IsAnUpdateAvailableAsync(uint timeoutMs, string server, uint? port, string user, string password, string path)
        {
            return Task.Run(() =>
            {
                if (!IsUpdaterPresent(path))
                    return false;
                var available = File.Exists(Path.Combine(Folder(path), UpdateAvailableFileName));
                AppUtils.LogInfo("Update check in " + Folder(path) + ": " + (available ? "update available" : "no update"));
                return available;
            });
        }

        // Starts the updater and waits for it to end; false when it is missing or can't be started.
        public static bool RunUpdater(bool silent, bool restartApp, string server, uint? port, string user, string password, string path)
        {
            using (var process = StartUpdater(silent, restartApp, server, port, user, password, path))
            {
                if (process == null)
                    return false;
                process.WaitForExit();
                AppUtils.LogInfo("Updater ended with exit code " + process.ExitCode);
                return true;
            }
        }

        // Starts the updater without waiting for it; the task ends when the updater has been started.
        public static Task<bool> RunUpdaterAsync(bool silent, bool restartApp, string server, uint? port, string user, string password, string path)
        {
            var process = StartUpdater(silent, restartApp, server, port, user, password, path);
            process?.Dispose();
            return Task.FromResult(process != null);
        }

        static Process StartUpdater(bool silent, bool restartApp, string server, uint? port, string user, string password, string path)
        {
            if (!IsUpdaterPresent(path))
                return null;
            var arguments = "";
            if (silent)
                arguments += " -quiet";
            if (restartApp)
                arguments += " -restart";
            if (!string.IsNullOrEmpty(server))
                arguments += " -proxy:\"" + server + (port.HasValue ? ":" + port.Value : "") + "\"";
            if (!string.IsNullOrEmpty(user))
                arguments += " -proxyu:\"" + user + "\" -proxyp:\"" + password + "\"";
            try
            {
                var process = Process.Start(new ProcessStartInfo(UpdaterPath(path), arguments.Trim())
                {
                    UseShellExecute = false,
                    WorkingDirectory = Folder(path)
                });
                AppUtils.LogInfo("Updater started: " + UpdaterPath(path) + " " + arguments.Trim());
                return process;
            }
            catch (Exception ex)
            {
                AppUtils.LogError("Updater could not be started: " + ex.Message);
                return null;
            }
        }
    }

    // Shows the notes of the last update once (the "lastupdate.txt" an update leaves in the program folder).
    public class frmLastUpdate : Form
    {
        public const string LastUpdateFileName = "lastupdate.txt";
        const string ShownKey = "Updates/LastUpdateShown";

        public frmLastUpdate(string notes)
        {
            Text = "Last update";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(460, 300);

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            ok.SetBounds(ClientSize.Width - 96, ClientSize.Height - 38, 84, 28);
            var text = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Text = notes ?? "",
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            text.SetBounds(12, 12, ClientSize.Width - 24, ClientSize.Height - 62);
            Controls.Add(text);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }

        public static string LauncherFolder
        {
            get { return Path.GetFullPath(Path.Combine(UpdateHelper.ProgramFolder, "..", "SHOTPlus Launcher")); }
        }

        public static bool LauncherInstalled()
        {
            return Directory.Exists(LauncherFolder);
        }

        // Shows the last update's notes if there are any not shown yet; true when shown.
        public static bool Execute(IWin32Window owner)
        {
            var file = Path.Combine(UpdateHelper.ProgramFolder, LastUpdateFileName);
            if (!File.Exists(file))
                return false;
            var stamp = File.GetLastWriteTimeUtc(file).Ticks.ToString();
            if (AppUtils.UserData.asString(ShownKey, "") == stamp)
                return false;

            AppUtils.UserData.SetValue(ShownKey, stamp);
            using (var form = new frmLastUpdate(File.ReadAllText(file)))
            {
                if (owner != null)
                    form.ShowDialog(owner);
                else
                    form.ShowDialog();
            }
            return true;
        }
    }
}
