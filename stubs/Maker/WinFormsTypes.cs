// Stand-in for the maker's WinForms library (Calnoza.WinForms): the interfaces the main window implements, the splash
// form base, the library's own strings and a small helper for remembering a form's size and position.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Calnoza.WinForms
{
    // A component tells the main window something to show in its status bar.
    public interface INotifyObserver
    {
        void Notify(object sender, string message);
    }

    // Progress and status shown in the status bar.
    public interface IProgressStatusControl
    {
        void SetProgress(int percent);
        void SetStatusText(string text);
    }

    // A form that can show each of its views for a translation check.
    public interface IFormTranslationCheck
    {
        int GetNumTranslationViews();
        void ShowTranslationView(int view);
    }

    // Base of a splash screen; AppUtils shows it on its own UI thread and calls SetStatus from other threads.
    public class SplashForm : DevExpress.XtraEditors.XtraForm
    {
        public SplashForm()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public string StatusText { get; private set; } = "";

        public virtual void SetStatus(string message)
        {
            StatusText = message ?? "";
        }
    }

    // Remembers a form's size, position and state in AppUtils.UserData ("UIPrefs/<form name>/...").
    public class UserInterfacePrefsMgr
    {
        readonly Form _Form;

        public UserInterfacePrefsMgr(Form form)
        {
            _Form = form;
        }

        string Key
        {
            get { return "UIPrefs/" + (string.IsNullOrEmpty(_Form.Name) ? _Form.GetType().Name : _Form.Name); }
        }

        // Restores what Save stored. NoResize restores the position only; Resize also the size; FillScreen also
        // the maximized state. The restored bounds are kept inside the screen's working area.
        public void RememberForm(Adapa.WinForms.UIPrefsFormResize mode)
        {
            var text = AppUtils.UserData.asString(Key + "/Bounds", "");
            var parts = text.Split(',');
            int[] values = new int[4];
            if (parts.Length != 4 || !parts.Select((p, i) => int.TryParse(p, NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i])).All(ok => ok))
                return;

            var bounds = new Rectangle(values[0], values[1], values[2], values[3]);
            if (mode == Adapa.WinForms.UIPrefsFormResize.NoResize)
                bounds.Size = _Form.Size;
            var area = Screen.FromRectangle(bounds).WorkingArea;
            bounds.Width = Math.Max(_Form.MinimumSize.Width, Math.Min(bounds.Width, area.Width));
            bounds.Height = Math.Max(_Form.MinimumSize.Height, Math.Min(bounds.Height, area.Height));
            bounds.X = Math.Max(area.Left, Math.Min(bounds.X, area.Right - bounds.Width));
            bounds.Y = Math.Max(area.Top, Math.Min(bounds.Y, area.Bottom - bounds.Height));

            _Form.StartPosition = FormStartPosition.Manual;
            _Form.Bounds = bounds;
            if (mode == Adapa.WinForms.UIPrefsFormResize.FillScreen && AppUtils.UserData.asBool(Key + "/Maximized", false))
                _Form.WindowState = FormWindowState.Maximized;
        }

        public void Save()
        {
            var bounds = _Form.WindowState == FormWindowState.Normal ? _Form.Bounds : _Form.RestoreBounds;
            AppUtils.UserData.SetValue(Key + "/Bounds", string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", bounds.X, bounds.Y, bounds.Width, bounds.Height));
            AppUtils.UserData.SetValue(Key + "/Maximized", _Form.WindowState == FormWindowState.Maximized);
        }
    }
}

namespace Calnoza.WinForms.Properties
{
    // The library's own strings (English).
    public static class StrResources
    {
        public static string stUnhandledException
        {
            get { return "An unexpected error occurred. The details have been written to the log file."; }
        }
    }
}
