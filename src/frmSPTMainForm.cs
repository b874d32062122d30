using System;
using System.IO;
using Adapa.WinForms;
using Fis.Updater;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.ShotPlusT
{
    public partial class frmSPTMainForm
    {
        // The open project and its current blast.
        SPTProject _Project;
        SPTBlast _Blast;
        readonly UserInterfacePrefsMgr _UIPrefs;
        // The status text that timerStatusMessage clears when it runs out.
        string _StatusMessage;

        public frmSPTMainForm()
        {
            InitializeComponent();
            _UIPrefs = new UserInterfacePrefsMgr(this);
            // Escape reaches frmMainForm_KeyDown whichever control has the focus.
            KeyPreview = true;
            // Help > Contents opens the help file that ships beside the program.
            helpProviderMain.HelpNamespace = Path.Combine(UpdateHelper.ProgramFolder, "ShotPlusT.chm");
        }

        /// <summary>Shows a message in the status bar for timerStatusMessage's interval.</summary>
        void ShowStatusMessage(string message)
        {
            _StatusMessage = message;
            SetStatusText(message);
            timerStatusMessage.Stop();
            timerStatusMessage.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Reads every blast of the project that is not read yet.</summary>
        void ReadAllBlasts()
        {
            _Project?.ReadAllBlasts();
        }

        /// <summary>Saves the blasts of the open project to its file.</summary>
        void SaveBlasts()
        {
            _Project?.SaveBlasts();
        }

        #region INotifyObserver, IProgressStatusControl, ISPTProjectMessageHandler

        public void Notify(object sender, string message)
        {
            SetStatusText(message);
            ShowNotification(message);
        }

        public void SetProgress(int percent)
        {
            barProgressBar.EditValue = Math.Max(0, Math.Min(100, percent));
        }

        public void SetStatusText(string text)
        {
            barStatusLabel.Caption = text;
        }

        public void OnUpdateProductsMsg(bool silent, bool showQuestion)
        {
            // The project asks while it is being opened: check once the form holds it.
            BeginInvoke(new Action(() => OnUpdateProductsMsgHandler(silent, showQuestion)));
        }

        #endregion
    }
}
