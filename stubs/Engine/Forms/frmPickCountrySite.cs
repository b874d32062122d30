// Stand-in for the cloud site picker: lists the sites that have a product list file in ProductService.SitesFolder;
// OK sets the project's site (SiteId, CosmosSettings.SiteName), takes that site's products and leaves the project on
// them (not on the country products).
using System.Collections.Generic;
using System.Windows.Forms;
using Galmevo.SPCommon.Cosmos;
using Galmevo.SPCosmos.Services;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Forms
{
    public class frmPickCountrySite : Form
    {
        readonly ListBox _Sites = new ListBox { Name = "lstSites", Dock = DockStyle.Fill, IntegralHeight = false };
        readonly Button _OK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Enabled = false };

        public frmPickCountrySite()
        {
            Text = "Select site";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 300);
            _Sites.DisplayMember = "Value";
            foreach (var s in ProductService.ListSites()) _Sites.Items.Add(s);
            _Sites.SelectedIndexChanged += (s, e) => _OK.Enabled = _Sites.SelectedIndex >= 0;
            var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(_OK);
            Controls.Add(_Sites);
            Controls.Add(buttons);
            AcceptButton = _OK;
            CancelButton = cancel;
        }

        /// <summary>The chosen site (id and name), or null.</summary>
        public KeyValuePair<int, string>? SelectedSite
        {
            get { return _Sites.SelectedItem as KeyValuePair<int, string>?; }
        }

        public static bool Execute(IWin32Window owner, SPTBlast blast)
        {
            using (var f = new frmPickCountrySite())
            {
                if (f.ShowDialog(owner) != DialogResult.OK || f.SelectedSite == null || blast?.Project == null)
                    return false;
                var site = f.SelectedSite.Value;
                var products = ProductService.GetProducts(site.Key).Result;
                var errMsgs = new List<string>();
                int count = 0;
                CosmosProductMgr.RefreshProducts(blast, site.Key, site.Value, CountrySupport.CountryCode, products, errMsgs, ref count);
                if (errMsgs.Count > 0)
                    frmListMappingProblems.Execute(owner, errMsgs);
                blast.Project.UseCountryResources = false;
                blast.Project.IsDirty = true;
                return true;
            }
        }
    }
}
