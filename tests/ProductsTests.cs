/*
 * Tests the product, site, cloud licence and tunnel vibration commands by driving the shared main
 * window's menus and answering each dialog through a Dialogs callback. LocalCloudServer serves
 * HTTP on a free loopback port, points the authenticator at itself and records every request so
 * tests can assert what was posted. Each test builds a project with NewProjectUsing, clicks a menu
 * path, then waits with ClickUntil or WaitFor for a dialog text or a state before checking the
 * project. Country and site product lists are written as files for the commands to read, and
 * Dispose removes them after every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Calnoza.WinForms;
using Cosmos.Authentication;
using Galmevo.SPCommon.Cosmos;
using Galmevo.SPCosmos.Services;
using Galmevo.SPTunnels.Classes;
using Galmevo.SPTunnels.Forms;
using Galmevo.ShotPlusT.Properties;
using Xunit;

namespace Galmevo.ShotPlusT.Tests
{
    /// <summary>A cloud server on this machine ("Cosmos/ServerUrl" points at it): answers every request, keeps what was sent.</summary>
    sealed class LocalCloudServer : IDisposable
    {
        /// <summary>
        /// Set up in the constructor and closed by Dispose, which makes the blocked GetContext in
        /// Serve throw so the serving thread ends.
        /// </summary>
        readonly HttpListener _Listener = new HttpListener();
        /// <summary>
        /// Each entry is "METHOD path", a newline, then the body. The serving thread adds entries
        /// and Got reads them, so both lock the list.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        /// <summary>
        /// Keyed by the unescaped path, so a key may hold spaces, as "/cloud/ncvib/projects/Tunnel
        /// B/data" does. A path with no key gets an empty body.
        /// </summary>
        public readonly Dictionary<string, string> Answers = new Dictionary<string, string>();

        public LocalCloudServer()
        {
            // Port 0 makes the OS choose a free port. The probe is stopped at once so the
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            _Listener.Prefixes.Add(url);
            _Listener.Start();
            // The authenticator now sends every cloud call to this listener until Dispose clears
            // the address.
            CosmosAuthenticator.Instance.ServerUrl = url;
            // As a background thread it won't keep the test process alive if Dispose is never
            // reached.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext c;
                // Close in Dispose makes GetContext throw, and that exception is the loop's only
                // way out.
                try { c = _Listener.GetContext(); }
                catch (Exception) { return; }
                // Unescaping turns "%20" back into a space, so recorded requests and Answers keys
                // use the plain names the tests assert on.
                string path = Uri.UnescapeDataString(c.Request.Url.AbsolutePath);
                lock (Requests)
                    Requests.Add(c.Request.HttpMethod + " " + path + "\n" + new StreamReader(c.Request.InputStream).ReadToEnd());
                string answer;
                Answers.TryGetValue(path, out answer);
                var bytes = Encoding.UTF8.GetBytes(answer ?? "");
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                // Closing the response ends the client's wait. No status code is set, so every
                // request gets the listener's default status.
                c.Response.Close();
            }
        }

        /// <summary>
        /// A prefix match lets a test check the method and path alone, as with "POST /signin", or
        /// include the start of the body after the newline.
        /// </summary>
        public bool Got(string start)
        {
            lock (Requests)
                return Requests.Any(r => r.StartsWith(start));
        }

        public void Dispose()
        {
            CosmosAuthenticator.Instance.ServerUrl = "";
            _Listener.Close();
        }
    }

    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose run around every
    /// test method.
    /// </summary>
    public class ProductsTests : IDisposable
    {
        const int SiteId = 9412;
        readonly frmSPTMainForm _Form;

        public ProductsTests()
        {
            // All tests share the one main window, which Open clears of any project.
            _Form = MainWindow.Open();
            // Every test starts in the production environment, with no server address and no
            // tunnel vibration session, whatever an earlier test left behind.
            CosmosAuthenticator.Instance.Environment = CosmosEnvironment.Production;
            CosmosAuthenticator.Instance.ServerUrl = "";
            NcvibService.Logoff();
        }

        public void Dispose()
        {
            // File.Delete doesn't throw when the file is absent, so tests that never wrote these
            // files are unaffected.
            File.Delete(CountryFile);
            File.Delete(Path.Combine(ProductService.SitesFolder, "Site_" + SiteId + ".xml"));
        }

        static string CountryFile
        {
            get { return CosmosProductMgr.CachedCountryFile(CountrySupport.CountryCode); }
        }

        /// <summary>
        /// Root holds the tag and its attributes. The closing tag takes only the first word, so
        /// "Products country=\"AU\"" closes as &lt;/Products&gt;. The third product's density is
        /// the lever: with "abc" or "-1" the tests expect only the first two products kept, and
        /// with "1.3" all three.
        /// </summary>
        static string ProductsXml(string root, string density3)
        {
            return "<" + root + "><Product name=\"Emulite 150\" density=\"1.15\" /><Product name=\"Emulite 200\" density=\"1.2\" />"
                + "<Product name=\"Powergel\" density=\"" + density3 + "\" /></" + root.Split(' ')[0] + ">";
        }

        /// <summary>A new project made through File > New > Project whose product list is listed, with a hole for each used product.</summary>
        SPTProject NewProjectUsing(string[] listed, params string[] used)
        {
            // The menu handler creates the project, so it is read back from the form's private
            // field and not built here.
            MainWindow.Click(_Form, "File", "New", "Project");
            return Ui.Run(() =>
            {
                var project = Private.Get<SPTProject>(_Form, "_Project");
                project.Products.AddRange(listed);
                foreach (var p in used)
                {
                    // IDs count up from the holes already there, so two used products give holes
                    // "1" and "2".
                    var hole = new Hole { ID = (project.Blasts[0].Holes.Count + 1).ToString() };
                    hole.Products.Add(p);
                    project.Blasts[0].Holes.Add(hole);
                }
                // Cleared so that a later IsDirty assert reflects only the command under test.
                project.IsDirty = false;
                return project;
            });
        }

        static void WaitFor(Func<bool> condition)
        {
            // The condition runs on the UI thread, polled between 100 ms settles, and the test
            // fails after 30 seconds.
            var end = DateTime.Now.AddSeconds(30);
            while (!Ui.Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Ui.Settle(100);
            }
            // A further settle after the condition holds lets the handler carry on before the test
            // asserts on the project.
            Ui.Settle(200);
        }

        /// <summary>
        /// Returns a count, not a yes/no, so ClickUntil can wait for one more sighting of a text
        /// already seen in the same Dialogs scope.
        /// </summary>
        static int Seen(Dialogs dialogs, string text)
        {
            lock (dialogs.Seen)
                return dialogs.Seen.Count(s => s.Contains(text));
        }

        /// <summary>Clicks the menu item and waits until a dialog says text.</summary>
        void ClickUntil(Dialogs dialogs, string text, params string[] path)
        {
            // Counting first matters when a text repeats. In the last test stBlastIQNotAvail has
            // been seen once when Help is clicked, so the wait is for a second sighting.
            int before = Seen(dialogs, text);
            MainWindow.Click(_Form, path);
            WaitFor(() => Seen(dialogs, text) > before);
        }

        /// <summary>Answers the cloud's sign-in dialog as a user would; OK for the others.</summary>
        static string SignInOr(Form f, string other = "OK", string user = "tester")
        {
            if (!(f is frmCosmosSignIn))
                return other;
            // The user name is typed into the form's own text box. An empty name, as the tunnel
            // test passes, makes sign-in stop before any request.
            Dialogs.AllControls(f).First(c => c.Name == "txtUserName").Text = user;
            // The answer is the button's text, as with "OK" and "Cancel".
            return "Sign in";
        }

        [Fact]
        public void CheckProducts_ReplacesAProductTheListLacks_FromTheCachedCountryList()
        {
            // Emulite 100 is not on the project list, so hole 1 needs a replacement while hole 2
            // does not.
            var project = NewProjectUsing(new[] { "Emulite 150" }, "Emulite 100", "Emulite 150");
            File.WriteAllText(CountryFile, ProductsXml("Products country=\"AU\"", "abc"));
            string countryList = string.Format(StrResources.stCountryListProducts, CountrySupport.CountryCode);
            // The message box is answered with the country list choice, so replacements come from
            // the cached file.
            using (var dialogs = new Dialogs(f => f is MessageBoxEnhForm ? countryList : "OK"))
            {
                ClickUntil(dialogs, StrResources.stUpdateProducts7, "Tools", "Products", "Check Products");
                // The arguments 2 and 1 follow the file: Powergel's "abc" density leaves two
                // products kept out of three.
                Assert.True(dialogs.SawText(string.Format(StrResources.stCosmosProductImported3, 2, 1, CountrySupport.CountryName)));
            }
            // The unlisted Emulite 100 was replaced by Emulite 150, and the project list now
            // matches the two imported products.
            Assert.Equal(new[] { "Emulite 150", "Emulite 150" }, project.Blasts[0].Holes.Select(h => h.Products[0]));
            Assert.Equal(new[] { "Emulite 150", "Emulite 200" }, project.Products);
            Assert.True(project.UseCountryResources);
            Assert.True(project.IsDirty);
        }

        [Fact]
        public void CheckProducts_OnAProjectThatNeedsNone_SaysNoSubstitutionIsRequired()
        {
            var project = NewProjectUsing(new[] { "Emulite 150" }, "Emulite 150");
            using (var dialogs = new Dialogs(f => "OK"))
                ClickUntil(dialogs, StrResources.stBlastIQNoProductSubstitutionRequired, "Tools", "Products", "Check Products");
            // A check that changes nothing must leave the project clean.
            Assert.False(project.IsDirty);
        }

        [Fact]
        public void OpeningAProjectWithAProductTheListLacks_AsksWhereReplacementsComeFrom()
        {
            var written = new SPTProject { Name = "Lacking" };
            written.Products.Add("Emulite 150");
            var hole = new Hole { ID = "1" };
            hole.Products.Add("Emulite 100");
            written.AddBlast("Blast 1").Holes.Add(hole);
            // A unique temp name keeps runs apart, and the finally block removes the file even
            // when an assert fails.
            string file = Path.Combine(Path.GetTempPath(), "products-" + Guid.NewGuid().ToString("N") + ".stz");
            ProjectFile.Write(written, file);
            try
            {
                // Cancel on the message box turns down every replacement source.
                using (var dialogs = new Dialogs(f => f is MessageBoxEnhForm ? StrResources.stCancel : "OK"))
                {
                    Ui.Run(() => Private.Call(_Form, "OpenProject", file));
                    WaitFor(() => dialogs.SawText(StrResources.stUpdateProducts2));
                    Assert.True(dialogs.SawText(StrResources.stUpdateProducts));
                }
                // After Cancel the hole keeps the product that the list lacks.
                Assert.Equal("Emulite 100", Private.Get<SPTProject>(_Form, "_Project").Blasts[0].Holes[0].Products[0]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RefreshProductList_FromTheCachedCountryList_ReportsTheInvalidProduct()
        {
            var project = NewProjectUsing(new[] { "Emulite 150" }, "Emulite 150");
            // With country resources on, the refresh goes to the country list via the cloud, so it
            // signs in to the local server first.
            Ui.Run(() => project.UseCountryResources = true);
            File.WriteAllText(CountryFile, ProductsXml("Products country=\"AU\"", "-1"));
            using (var server = new LocalCloudServer())
            using (var dialogs = new Dialogs(f => SignInOr(f)))
            {
                // The same 2 and 1 as the cached-list test, this time because of Powergel's "-1"
                // density.
                ClickUntil(dialogs, string.Format(StrResources.stCosmosProductImported3, 2, 1, CountrySupport.CountryName), "Tools", "Products", "Refresh Product List");
                Assert.True(dialogs.SawText(StrResources.stCosmosProductValidation));
                Assert.True(server.Got("POST /signin"));
            }
            Assert.Equal(new[] { "Emulite 150", "Emulite 200" }, project.Products);
            Assert.True(project.IsDirty);
        }

        [Fact]
        public void SetSiteAndCheckProducts_LeaveTheProjectOnThePickedSite_AndCancelKeepsIt()
        {
            // Density "1.3" makes all three site products valid. The site name in the file becomes
            // the project's site name.
            File.WriteAllText(Path.Combine(ProductService.SitesFolder, "Site_" + SiteId + ".xml"), ProductsXml("Site name=\"Test North Mine\"", "1.3"));
            var project = NewProjectUsing(new string[0], "Emulite 150");
            Ui.Run(() => project.UseCountryResources = true);
            // Used for both site pickings: the message box asks for a site, and the picker selects
            // the entry whose key is SiteId.
            Func<Form, string> pickSite = f =>
            {
                if (!(f is frmPickCountrySite))
                    return f is MessageBoxEnhForm ? StrResources.stSelectBlastIQSite : "OK";
                var sites = (ListBox)Dialogs.AllControls(f).First(c => c.Name == "lstSites");
                sites.SelectedItem = sites.Items.Cast<KeyValuePair<int, string>>().First(s => s.Key == SiteId);
                return "OK";
            };
            using (var dialogs = new Dialogs(pickSite))
                MainWindow.Click(_Form, "Tools", "Products", "Set Site");
            Assert.Equal(SiteId, project.SiteId);
            Assert.Equal("Test North Mine", project.CosmosSettings.SiteName);
            Assert.Equal(new[] { "Emulite 150", "Emulite 200", "Powergel" }, project.Products);
            // Picking a site turns country resources off and replaces the empty product list with
            // the site's three products.
            Assert.False(project.UseCountryResources);
            Assert.True(project.IsDirty);

            using (var dialogs = new Dialogs(f => f is frmPickCountrySite ? "Cancel" : "OK"))
            {
                MainWindow.Click(_Form, "Tools", "Products", "Set Site");
                Assert.True(dialogs.SawText(StrResources.stNoSiteSelected));
            }
            // A cancelled picker leaves the earlier site in place.
            Assert.Equal(SiteId, project.SiteId);

            // Restores the conditions for Check Products: country resources on and a hole product
            // that isn't listed.
            Ui.Run(() => { project.UseCountryResources = true; project.Blasts[0].Holes[0].Products[0] = "Emulite 100"; });
            using (var dialogs = new Dialogs(pickSite))
                ClickUntil(dialogs, StrResources.stUpdateProducts7, "Tools", "Products", "Check Products");
            Assert.False(project.UseCountryResources);
            // After the site is picked again, the hole gets the site's Emulite 150 and country
            // resources are off once more.
            Assert.Equal("Emulite 150", project.Blasts[0].Holes[0].Products[0]);
        }

        [Fact]
        public void BlastIQ_RequestLicenceSignsIn_LogOffSignsOff_EnvironmentPicksItsCache()
        {
            // The local server answers the licence request with an empty body, and the test waits
            // for the message that includes "could not be renewed".
            using (var server = new LocalCloudServer())
            using (var dialogs = new Dialogs(f => SignInOr(f)))
                ClickUntil(dialogs, "could not be renewed", "Help", "Request BlastIQ Licence");
            Assert.True(CosmosAuthenticator.Instance.IsSignedIn);
            // Read once, so the same item is checked before and after Log Off.
            var logOff = Private.Get<DevExpress.XtraBars.BarItem>(_Form, "mnuBlastIQLogOff");
            Assert.True(Ui.Run(() => MainWindow.Item(_Form, "BlastIQ") != null && logOff.Enabled));
            MainWindow.Click(_Form, "BlastIQ", "Log Off");
            Assert.False(CosmosAuthenticator.Instance.IsSignedIn);
            Assert.False(Ui.Run(() => MainWindow.Item(_Form, "BlastIQ") != null && logOff.Enabled));

            MainWindow.Click(_Form, "BlastIQ", "Environment", "Test");
            Assert.Equal(CosmosEnvironment.Test, CosmosAuthenticator.Instance.Environment);
            // Each environment picks its own products cache, and switching back also moves the
            // menu check mark.
            Assert.Equal(CosmosProductMgr.BETA_PRODUCTS_CACHE, CosmosProductMgr.ProductsCache);
            MainWindow.Click(_Form, "BlastIQ", "Environment", "Production");
            Assert.Equal(CosmosProductMgr.PRODUCTION_PRODUCTS_CACHE, CosmosProductMgr.ProductsCache);
            Assert.True(Ui.Run(() => MainWindow.Item(_Form, "BlastIQ", "Environment", "Production").Checked));
        }

        [Fact]
        public void LicenceRevocationTimer_SaysTheLicenceIsRevokedAndClosesTheWindow()
        {
            // The licence manager is created only if no earlier test left one.
            if (CosmosLicenceMgr.Instance == null)
                CosmosLicenceMgr.CreateLicenceMgr(CosmosLicenceMgr.SPT_LICENCE_NAME, CosmosLicenceMgr.SPT_APPLICATION_CODES, CosmosLicenceMgr.WARNING_DAYS, null);
            // A second window is used because this test ends its window, which the shared one must
            // survive.
            var second = Ui.Run(() =>
            {
                var f = new frmSPTMainForm();
                f.Show();
                return f;
            });
            MainWindow.Click(second, "File", "New", "Project");
            Ui.Run(() => Private.Get<SPTProject>(second, "_Project").IsDirty = true);
            var timer = Private.Get<System.Windows.Forms.Timer>(second, "timerLicenceRevocation");
            // The timer started as the window loaded: its first tick, a minute on, asks to save; Cancel keeps the
            // window and the check, whose next tick asks again and ends the window.
            string save = "Cancel";
            // The lambda captures the variable save, so setting it to "No" later changes the
            // answer given on the next tick.
            using (var dialogs = new Dialogs(f => Dialogs.TextOf(f).Contains(StrResources.stWishToSave) ? save : "OK"))
            {
                // The first tick comes a minute after load. The loop allows 90 seconds for it.
                for (int i = 0; i < 90 && !dialogs.SawText(StrResources.stWishToSave); i++)
                    Thread.Sleep(1000);
                Ui.Settle();
                Assert.True(dialogs.SawText(StrResources.stYourLicRevoked));
                Assert.True(Ui.Run(() => timer.Enabled && !second.IsDisposed));
                save = "No";
                // Shortens the wait for the next tick, which must close the window.
                Ui.Run(() => timer.Interval = 1000);
                for (int i = 0; i < 30 && !Ui.Run(() => second.IsDisposed); i++)
                    Thread.Sleep(1000);
            }
            Assert.True(Ui.Run(() => second.IsDisposed));
        }

        [Fact]
        public void TunnelVibration_LogsIn_PicksAProject_UploadsAndDownloads()
        {
            var project = NewProjectUsing(new[] { "Emulite 150" }, "Emulite 150");
            MainWindow.Click(_Form, "File", "New", "Blast");
            using (var server = new LocalCloudServer())
            {
                // A server address with a path: sign-in and the tunnel vibration calls both keep it.
                CosmosAuthenticator.Instance.ServerUrl += "cloud";
                server.Answers["/cloud/ncvib/projects"] = "Tunnel A\nTunnel B\n";
                // The download reads this text as name=value project properties.
                server.Answers["/cloud/ncvib/projects/Tunnel B/data"] = "Rock=Granite\n";
                using (var dialogs = new Dialogs(f => SignInOr(f, "OK", "")))
                    ClickUntil(dialogs, CosmosAuthenticator.NoUserNameMessage, "Tunnel Vibration", "Log In");
                Assert.False(CosmosAuthenticator.Instance.IsSignedIn);
                // With no user name, not even a request was sent.
                Assert.False(server.Got("POST"));
                // The message box is answered "Tunnel B" to pick that project from the server's
                // list.
                using (var dialogs = new Dialogs(f => SignInOr(f, f is MessageBoxEnhForm ? "Tunnel B" : "OK")))
                {
                    MainWindow.Click(_Form, "Tunnel Vibration", "Log In");
                    WaitFor(() => CosmosAuthenticator.Instance.IsSignedIn);
                    Assert.True(server.Got("POST /cloud/signin"));
                    MainWindow.Click(_Form, "Tunnel Vibration", "Get Projects");
                    WaitFor(() => NcvibService.ProjectName == "Tunnel B");
                    ClickUntil(dialogs, StrResources.stNcvibSuccessUploadBlast, "Tunnel Vibration", "Upload Blast");
                    // The current blast is Blast 2, the one created by File > New > Blast. It has
                    // no holes, so only the header is posted.
                    Assert.True(server.Got("POST /cloud/ncvib/projects/Tunnel B/blasts/Blast 2\n" + HoleTextFormat.Header));
                    ClickUntil(dialogs, StrResources.stNcvibSuccessUploadProject, "Tunnel Vibration", "Upload All Blasts");
                    // Blast 1 holds hole "1", so its body continues with a row starting with that
                    // ID.
                    Assert.True(server.Got("POST /cloud/ncvib/projects/Tunnel B/blasts/Blast 1\n" + HoleTextFormat.Header + "\n1,"));
                    ClickUntil(dialogs, StrResources.stNcvibSuccessDownloadProject, "Tunnel Vibration", "Download Project Data");
                    Assert.Equal("Granite", project.Properties["Rock"]);
                    // The download marks the project dirty and can be undone.
                    Assert.True(project.IsDirty && project.UndoManager.CanUndo);
                    ClickUntil(dialogs, StrResources.stNcvibSuccessUploadProject, "Tunnel Vibration", "Upload Project Data");
                    Assert.True(server.Got("POST /cloud/ncvib/projects/Tunnel B/data\nRock=Granite"));
                    MainWindow.Click(_Form, "Tunnel Vibration", "Log Off");
                }
            }
            // Checked after the server is closed: Log Off signed out and cleared the tunnel
            // vibration project.
            Assert.False(CosmosAuthenticator.Instance.IsSignedIn);
            Assert.Null(NcvibService.ProjectName);
        }

        [Fact]
        public void WithoutTheCloudService_TheCloudCommandsSaySo()
        {
            // No LocalCloudServer is started, so the commands run without a server address.
            var project = NewProjectUsing(new[] { "Emulite 150" }, "Emulite 150");
            using (var dialogs = new Dialogs(f => "OK"))
            {
                ClickUntil(dialogs, StrResources.stBlastIQNotAvail, "Tools", "Products", "Refresh Product List");
                ClickUntil(dialogs, StrResources.stBlastIQNotAvail, "Help", "Request BlastIQ Licence");
                ClickUntil(dialogs, StrResources.stNcvibFailedUploadBlast, "Tunnel Vibration", "Upload Blast");
                ClickUntil(dialogs, StrResources.stNcvibFailedDownloadProject, "Tunnel Vibration", "Download Project Data");
            }
            // The failed commands leave the project clean and its product list unchanged.
            Assert.False(project.IsDirty);
            Assert.Equal(new[] { "Emulite 150" }, project.Products);
        }
    }
}
