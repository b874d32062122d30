/*
 * Splash screen that shows the environment name, the product version and a status line, which
 * starts as the initializing message.
 */
using Adapa.WinForms;
using Galmevo.ShotPlusT.Properties;
using Galmevo.Utils;
using System;
using System.Windows.Forms;


namespace Galmevo.ShotPlusT.Forms
{
    public partial class frmSPSplash : SplashForm, IFormTranslationCheck
    {
        public frmSPSplash() : base()
        {
            InitializeComponent();
            lblEnvironment.Text = CommonUtils.GetDevelopmentEnvironmentName();
            labelStatus.Text = StrResources.stInitializing;
            labelVersion.Text = Application.ProductVersion;
        }

        public override void SetStatus(string message)
        {
            // SetStatus may be called from a worker thread, and labels may only be changed on the
            // form's own thread, so Invoke reruns the call there and waits for it.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(SetStatus), new object[] { message });
                return;
            }
            labelStatus.Text = message;
        }

        public int GetNumTranslationViews()
        {
            return 1;
        }

        public void ShowTranslationView(int view)
        {
            Show();
        }
    }
}
