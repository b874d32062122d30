// Stand-in for the cloud client's error handling (Cosmos.XApi): logs a failed cloud call and tells the user.
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Calnoza.WinForms;

namespace Cosmos.XApi
{
    public static class CosmosHandleException
    {
        // Logs a cloud call's failure and, when showMessage is set, tells the user; rethrow passes it on afterwards.
        public static void HandleException(Exception ex, bool showMessage, string operation, IWin32Window owner,
            string siteId, string siteName, string planId, string planName, bool rethrow)
        {
            var where = operation ?? "";
            if (!string.IsNullOrEmpty(siteName))
                where += ", site " + siteName;
            if (!string.IsNullOrEmpty(planName))
                where += ", plan " + planName;
            AppUtils.LogError("Cloud call failed (" + where + "): " + ex);

            if (showMessage)
            {
                var text = (operation ?? "The operation") + " failed: " + (ex?.Message ?? "unknown error");
                if (owner != null)
                    DevExpress.XtraEditors.XtraMessageBox.Show(owner, text, "Cloud service", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(text, "Cloud service", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (rethrow && ex != null)
                ExceptionDispatchInfo.Capture(ex).Throw();
        }
    }
}
