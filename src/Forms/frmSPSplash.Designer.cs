namespace Galmevo.ShotPlusT.Forms
{
    partial class frmSPSplash
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSPSplash));
            this.labelCopyright = new DevExpress.XtraEditors.LabelControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblEnvironment = new DevExpress.XtraEditors.LabelControl();
            this.labelVersion = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelCopyright
            // 
            resources.ApplyResources(this.labelCopyright, "labelCopyright");
            this.labelCopyright.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCopyright.Appearance.ForeColor")));
            this.labelCopyright.Appearance.Options.UseFont = true;
            this.labelCopyright.Appearance.Options.UseForeColor = true;
            this.labelCopyright.Name = "labelCopyright";
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelStatus.Appearance.Font")));
            this.labelStatus.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelStatus.Appearance.ForeColor")));
            this.labelStatus.Appearance.Options.UseFont = true;
            this.labelStatus.Appearance.Options.UseForeColor = true;
            this.labelStatus.Name = "labelStatus";
            // 
            // lblEnvironment
            // 
            resources.ApplyResources(this.lblEnvironment, "lblEnvironment");
            this.lblEnvironment.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEnvironment.Appearance.Font")));
            this.lblEnvironment.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblEnvironment.Appearance.ForeColor")));
            this.lblEnvironment.Appearance.Options.UseFont = true;
            this.lblEnvironment.Appearance.Options.UseForeColor = true;
            this.lblEnvironment.Appearance.Options.UseTextOptions = true;
            this.lblEnvironment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEnvironment.Name = "lblEnvironment";
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelVersion.Appearance.Font")));
            this.labelVersion.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelVersion.Appearance.ForeColor")));
            this.labelVersion.Appearance.Options.UseFont = true;
            this.labelVersion.Appearance.Options.UseForeColor = true;
            this.labelVersion.Name = "labelVersion";
            // 
            // frmSPSplash
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::Galmevo.ShotPlusT.Properties.Resources.SPT_Splash_Rounded_Rectangle;
            this.Controls.Add(this.lblEnvironment);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelVersion);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSPSplash";
            this.ShowInTaskbar = false;
            this.ShowMdiChildCaptionInParentTitle = true;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelCopyright;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.LabelControl lblEnvironment;
        private DevExpress.XtraEditors.LabelControl labelVersion;
    }
}
