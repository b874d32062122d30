/*
 * Checks every import, export and print command of the main window against projects built directly
 * with the engine. Each test writes a project from hole arrays via OpenWith, opens it in a window
 * through the private OpenProject method, then clicks menu paths through Click, which answers the
 * file dialog with a path and every message with a fixed reply and returns the dialogs seen. Files
 * are read back, or reimported into a new blast, and compared with the holes written. Every test
 * instance gets its own folder under the temp path.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPTunnels.Classes;
using Xunit;

namespace Galmevo.ShotPlusT.Tests
{
    public class ImportExportTests
    {
        /// <summary>
        /// The GUID gives each test instance its own folder, so files from one test never satisfy
        /// another's checks.
        /// </summary>
        readonly string _Dir = Path.Combine(Path.GetTempPath(), "spt-importexport-" + Guid.NewGuid().ToString("N"));

        public ImportExportTests()
        {
            Directory.CreateDirectory(_Dir);
        }

        /// <summary>
        /// Builds a hole with collar (x,0,0) and toe (x,3,-4), so every hole is 5 m long with
        /// direction cosines 0, 0.6 and -0.8; a delay of 0 or less leaves the hole without a delay.
        /// </summary>
        static Hole H(string id, double x, double delay = 0, params string[] products)
        {
            var h = new Hole { ID = id, Collar = new Point3D(x, 0, 0), Toe = new Point3D(x, 3, -4), Delay = delay > 0 ? delay : (double?)null };
            h.Products.AddRange(products);
            return h;
        }

        /// <summary>Writes a project with the engine (a blast per hole array) and opens it through the form.</summary>
        frmSPTMainForm OpenWith(Action<SPTProject> setup, params Hole[][] blasts)
        {
            // Each hole array becomes a blast named "Blast 1", "Blast 2" and so on by the count
            // before it is added.
            var project = new SPTProject { Name = "P" };
            foreach (var holes in blasts)
                project.AddBlast("Blast " + (project.Blasts.Count + 1)).Holes.AddRange(holes);
            // The setup runs after the blasts exist and before saving, so it can set project and
            // blast properties.
            setup?.Invoke(project);
            // Every call writes the same p.stz in this instance's folder, overwriting the previous
            // one.
            string file = Path.Combine(_Dir, "p.stz");
            project.SaveAs(file);
            var form = MainWindow.Open();
            Ui.Run(() => Private.Call(form, "OpenProject", file));
            return form;
        }

        static SPTBlast Blast(frmSPTMainForm form) { return Private.Get<SPTBlast>(form, "_Blast"); }
        static SPTProject Project(frmSPTMainForm form) { return Private.Get<SPTProject>(form, "_Project"); }
        static string Status(frmSPTMainForm form) { return Ui.Run(() => Private.Get<DevExpress.XtraBars.BarStaticItem>(form, "barStatusLabel").Caption); }

        /// <summary>Clicks the item answering the file dialog with path and any message with answer; returns the dialogs seen.</summary>
        static Dialogs Click(frmSPTMainForm form, string path, string answer, params string[] item)
        {
            // A file dialog is recognised by an editable combo box, its file name box, and
            // answered with the path; any other dialog gets the given answer.
            var dialogs = new Dialogs(f => Dialogs.AllControls(f).OfType<ComboBox>().Any(c => c.DropDownStyle == ComboBoxStyle.DropDown) ? "file:" + path : answer);
            MainWindow.Click(form, item);
            // The scope is closed straight after the click so the returned object only reports
            // what that click showed.
            dialogs.Dispose();
            return dialogs;
        }

        string F(string name) { return Path.Combine(_Dir, name); }

        [Fact]
        public void TextExportThenImportIntoNewBlastGivesSameHolesInOneUndoStep()
        {
            var form = OpenWith(null, new[] { H("1", 0), H("2", 1.5), H("3", -2.25) });
            Click(form, F("h.txt"), "OK", "File", "Export", "Text");
            // Four lines: a header and one line for each of the three holes.
            Assert.Equal(4, File.ReadAllLines(F("h.txt")).Length);
            Assert.Equal(StrResources.stFileSaved, Status(form));
            MainWindow.Click(form, "File", "New", "Blast");
            // The exported file is read back into a new, empty blast.
            Click(form, F("h.txt"), "OK", "File", "Import", "Text");
            var project = Project(form);
            Assert.Equal(new[] { "1", "2", "3" }, Blast(form).Holes.Select(h => h.ID));
            // Toes must match those of the original blast, so coordinates survive the round trip
            // including the negative x of -2.25.
            Assert.Equal(project.Blasts[0].Holes.Select(h => h.Toe), Blast(form).Holes.Select(h => h.Toe));
            Assert.True(project.IsDirty);
            // The whole import is a single undo step, so one Undo empties the new blast again.
            Assert.Equal("Import Text", project.UndoManager.UndoDescriptions.First());
            MainWindow.Click(form, "Edit", "Undo");
            Assert.Empty(project.Blasts[1].Holes);
        }

        [Fact]
        public void TextImportReportsUnreadableLinesAndImportsTheRest()
        {
            var form = OpenWith(null, new Hole[0]);
            File.WriteAllLines(F("bad.txt"), new[] { HoleTextFormat.Header, "7,1,2,3,1,2,0,45,Cut", "8,1,x,3,1,2,0,45" });
            var dialogs = Click(form, F("bad.txt"), "OK", "File", "Import", "Text");
            Assert.True(dialogs.SawText("Line 3: 'x' is not a number"), string.Join("\n", dialogs.Seen));
            // Only the valid line is imported, and its hole type is read from the last column.
            Assert.Equal("7", Blast(form).Holes.Single().ID);
            Assert.Equal(HoleType.Cut, Blast(form).Holes[0].HoleType);
        }

        [Fact]
        public void DxfExportThenImportGivesSameHoles()
        {
            var form = OpenWith(null, new[] { H("A", 1), H("B", 2) });
            Click(form, F("h.dxf"), "OK", "File", "Export", "DXF");
            Assert.Equal(StrResources.stDXFExportResult, Status(form));
            MainWindow.Click(form, "File", "New", "Blast");
            Click(form, F("h.dxf"), "OK", "File", "Import", "DXF");
            Assert.Equal(new[] { "A", "B" }, Blast(form).Holes.Select(h => h.ID));
            // The second hole was written at x = 2, so its toe comes back as (2,3,-4).
            Assert.Equal(new Point3D(2, 3, -4), Blast(form).Holes[1].Toe);
            Assert.Equal(StrResources.stUndoDXFImport, Project(form).UndoManager.UndoDescriptions.First());
            Assert.Equal(StrResources.stDXFImportResult, Status(form));
        }

        [Fact]
        public void IredesExportAppendAndImport()
        {
            var form = OpenWith(null, new[] { H("1", 0), H("2", 1) });
            Click(form, F("plan.xml"), "OK", "File", "Export", "Iredes");
            Click(form, F("plan.xml"), "OK", "File", "Export", "Append Iredes Data");
            MainWindow.Click(form, "File", "New", "Blast");
            Click(form, F("plan.xml"), "OK", "File", "Import", "Iredes File");
            // Append adds the same two holes to the existing plan file, so importing it gives the
            // four holes in file order.
            Assert.Equal(new[] { "1", "2", "1", "2" }, Blast(form).Holes.Select(h => h.ID));
        }

        [Fact]
        public void MachineFilesRefuseHolesWithoutID()
        {
            // A hole ID of only a space is treated as missing.
            var form = OpenWith(null, new[] { H("1", 0), H(" ", 1) });
            foreach (var item in new[] { new[] { "Iredes" }, new[] { "Robodrill", "WinTP" }, new[] { "Mdcu Charge File" }, new[] { "Firing Data" } })
            {
                var dialogs = Click(form, F("x.txt"), "OK", new[] { "File", "Export" }.Concat(item).ToArray());
                Assert.True(dialogs.SawText(StrResources.stMissingHoleIDs), string.Join("\n", dialogs.Seen));
                // Each refused export must leave no file behind.
                Assert.False(File.Exists(F("x.txt")));
            }
        }

        [Fact]
        public void RobodrillAndMdcuFilesListEachHole()
        {
            var form = OpenWith(null, new[] { H("1", 0, 25, "ANFO", "Primer") });
            Click(form, F("w.txt"), "OK", "File", "Export", "Robodrill", "WinTP");
            Click(form, F("v2.txt"), "OK", "File", "Export", "Robodrill", "Version 2");
            Click(form, F("m.csv"), "OK", "File", "Export", "Mdcu Charge File");
            // Hole 1 has its collar at the origin and its toe at (0,3,-4), as set by H.
            Assert.Equal("1 0 0 0 0 3 -4", File.ReadAllLines(F("w.txt"))[1]);
            Assert.Equal("1;0;0;0;0;3;-4;45", File.ReadAllLines(F("v2.txt"))[1]);
            // The line holds the hole ID, 45, the 5 m length and the hole's products joined with a
            // plus sign.
            Assert.Equal("1,45,5,ANFO+Primer", File.ReadAllLines(F("m.csv"))[1]);
        }

        [Fact]
        public void AllMdcuChargeFilesWriteOneFilePerBlast()
        {
            var form = OpenWith(null, new[] { H("1", 0) }, new[] { H("1", 0), H("2", 1) });
            // The chosen file name is not used as such: one file per blast, named after the blast,
            // is written in the chosen folder.
            Click(form, F("any.csv"), "OK", "File", "Export", "All Mdcu Charge Files");
            // A header plus Blast 2's two holes gives three lines.
            Assert.Equal(3, File.ReadAllLines(F("Blast 2.csv")).Length);
            Assert.True(File.Exists(F("Blast 1.csv")));
            Assert.Equal(string.Format(StrResources.stAfterLinkedExport, 2), Status(form));
        }

        [Fact]
        public void FiringDataGivesDelaysCosinesAndCollars()
        {
            var form = OpenWith(null, new[] { H("1", 2, 25), H("2", 0) });
            Click(form, F("f.csv"), "OK", "File", "Export", "Firing Data");
            Click(form, F("c.csv"), "OK", "File", "Export", "Firing Data Cosines");
            Click(form, F("e.csv"), "OK", "File", "Export", "Extended Firing Data With Cosines");
            // A hole without a delay leaves its delay column empty.
            Assert.Equal(new[] { "1,25", "2," }, File.ReadAllLines(F("f.csv")).Skip(1));
            Assert.Equal("1,25,0,0.6,-0.8", File.ReadAllLines(F("c.csv"))[1]);
            // The extended line adds the collar (2,0,0) and the 5 m length after the cosines.
            Assert.Equal("1,25,0,0.6,-0.8,2,0,0,5", File.ReadAllLines(F("e.csv"))[1]);
        }

        [Fact]
        public void WorldCoordinatesNeedTunnelLineAndProfile()
        {
            var form = OpenWith(null, new[] { H("1", 0) });
            // Without a tunnel line on the project the export is refused and nothing is written.
            var dialogs = Click(form, F("w.csv"), "OK", "File", "Export", "Blastholes World Coordinates");
            Assert.True(dialogs.SawText(StrResources.stYouMustHaveTunnelLine));
            Assert.False(File.Exists(F("w.csv")));
            // The tunnel line is stored as semicolon-separated "x,y,z" points, here running 100
            // along y.
            form = OpenWith(p => p.Properties["TunnelLine"] = "0,0,0;0,100,0", new[] { H("1", 0) });
            dialogs = Click(form, F("p.csv"), "OK", "File", "Export", "Profile World Coordinates");
            // A tunnel line alone is not enough for the profile export, which also needs a
            // profile.
            Assert.True(dialogs.SawText(StrResources.stNoProfileSpecified));
            Click(form, F("w.csv"), "OK", "File", "Export", "Blastholes World Coordinates");
            // With the tunnel line set, the holes export writes a header and the single hole.
            Assert.Equal(2, File.ReadAllLines(F("w.csv")).Length);
        }

        [Fact]
        public void SsrViewerWarnsOfLocalCoordinatesAndNeedsProjectLine()
        {
            var form = OpenWith(null, new[] { H("1", 0) });
            // Cancel at the local-coordinates warning stops the export before any file is written.
            var dialogs = Click(form, F("s.csv"), "Cancel", "File", "Export", "SSR Viewer (GroundProbe)", "Blastholes");
            Assert.True(dialogs.SawText(StrResources.stLocalCoordinatesUsed));
            Assert.False(File.Exists(F("s.csv")));
            Click(form, F("s.csv"), "OK", "File", "Export", "SSR Viewer (GroundProbe)", "Blastholes");
            Assert.True(File.Exists(F("s.csv")));
            dialogs = Click(form, F("c.csv"), "OK", "File", "Export", "SSR Viewer (GroundProbe)", "Project Centreline");
            Assert.True(dialogs.SawText(StrResources.stNoProjectLineDefined));
            // The second project has both the tunnel line and a named profile on its first blast.
            form = OpenWith(p => { p.Properties["TunnelLine"] = "0,0,0;0,100,0"; p.Blasts[0].Properties["Profile"] = "D-shape 5x5"; }, new[] { H("1", 0) });
            Click(form, F("c.csv"), "OK", "File", "Export", "SSR Viewer (GroundProbe)", "Project Centreline");
            // After the header, the centreline file lists the tunnel line's two points as stored.
            Assert.Equal(new[] { "0,0,0", "0,100,0" }, File.ReadAllLines(F("c.csv")).Skip(1));
            Click(form, F("l.csv"), "OK", "File", "Export", "SSR Viewer (GroundProbe)", "Profile (Local)");
            Assert.Contains("Profile,D-shape 5x5", File.ReadAllLines(F("l.csv")));
        }

        [Fact]
        public void QuantitiesCountTheProductsLoaded()
        {
            var form = OpenWith(null, new[] { H("1", 0, 0, "ANFO", "Primer"), H("2", 1, 0, "ANFO") });
            Click(form, F("q.csv"), "OK", "File", "Export", "Quantities");
            // Products are counted across all holes: ANFO is loaded in two holes, Primer in one.
            Assert.Equal(new[] { "Product,Quantity", "ANFO,2", "Primer,1" }, File.ReadAllLines(F("q.csv")));
        }

        [Fact]
        public void SptHolesKeepLoadingAndTiming()
        {
            var form = OpenWith(null, new[] { H("1", 0, 25, "ANFO"), H("2", 1, 50, "Emulsion") });
            Click(form, F("t.xml"), "OK", "File", "Export", "SPT Holes...");
            MainWindow.Click(form, "File", "New", "Blast");
            Click(form, F("t.xml"), "OK", "File", "Import", "SPT Holes...");
            // Reimporting restores each hole's delay and lists the loaded products as the blast's
            // resources.
            Assert.Equal(new double?[] { 25, 50 }, Blast(form).Holes.Select(h => h.Delay));
            Assert.Equal(new[] { "ANFO", "Emulsion" }, Blast(form).Resources);
        }

        [Fact]
        public void LegacyDesignAddsItsBlastsButNotFromItself()
        {
            var other = new SPTProject { Name = "Old" };
            other.AddBlast("Blast 1").Holes.Add(H("9", 0));
            other.SaveAs(F("old.stz"));
            var form = OpenWith(null, new[] { H("1", 0) });
            // p.stz is the file the open project was loaded from, so importing it is refused.
            var dialogs = Click(form, F("p.stz"), "OK", "File", "Import", "Legacy Design");
            Assert.True(dialogs.SawText(StrResources.stCannotImportFromSelf));
            Click(form, F("old.stz"), "OK", "File", "Import", "Legacy Design");
            // The imported blast's name clashes with the existing "Blast 1" and comes in as "Blast
            // 1 (2)".
            Assert.Equal(new[] { "Blast 1", "Blast 1 (2)" }, Project(form).Blasts.Select(b => b.Name));
            Assert.Equal("9", Project(form).Blasts[1].Holes.Single().ID);
        }

        [Fact]
        public void PrintReportsAndPassportShowTheBlast()
        {
            var form = OpenWith(null, new[] { H("1", 0, 25, "ANFO"), H("2", 1) });
            // No file dialog appears for printing, so an empty path is passed.
            var dialogs = Click(form, "", "OK", "File", "Print", "AlteVik Passport...");
            // Two holes of 5 m each give the 10 m drilled length.
            Assert.True(dialogs.SawText("Drilled length: 10 m"), string.Join("\n", dialogs.Seen));
            // Hole 1's line shows its ID, diameter, 5 m length, 25 ms delay and product.
            Assert.True(dialogs.SawText("1  Ø45  5 m  25 ms  ANFO"));
            dialogs = Click(form, "", "OK", "File", "Print", "Print Reports...");
            Assert.True(dialogs.SawText(StrResources.stPrintPlanTitle + ": Project: P"), string.Join("\n", dialogs.Seen));
        }

        [Fact]
        public void DeckTableListsEachHolesProductsInOrder()
        {
            var form = OpenWith(null, new[] { H("1", 0, 0, "ANFO", "Primer"), H("2", 1), H("3", 2, 0, "Emulsion") });
            var dialogs = Click(form, F("d.csv"), "OK", "File", "Export", "Deck Table");
            Assert.True(dialogs.SawText(StrResources.stExportDeckTableFile), string.Join("\n", dialogs.Seen));
            // Hole 2 has no products and gets no line; decks are numbered from 1 within each hole.
            Assert.Equal(new[] { "Hole,Deck,Product", "1,1,ANFO", "1,2,Primer", "3,1,Emulsion" }, File.ReadAllLines(F("d.csv")));
        }

        [Fact]
        public void PrintViewPreviewsThePictureOfTheView()
        {
            var form = MainWindow.Open();
            // With no project open, Print View is disabled.
            Assert.False(Ui.Run(() => MainWindow.Item(form, "File", "Print", "Print View...").Enabled));
            form = OpenWith(null, new[] { H("1", 0) });
            // The page is drawn into this bitmap; it starts fully transparent, which the corner
            // check below relies on.
            var page = new Bitmap(850, 1100);
            var dialogs = new Dialogs(f =>
            {
                var preview = f as PrintPreviewDialog;
                if (preview == null)
                    return "OK";
                // Mono's preview finds no printer: the page is drawn here as a printer would ask for it, then the preview closes.
                var print = new PrintPageEventArgs(Graphics.FromImage(page), new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(preview.Document, new object[] { print });
                // The preview is closed from a timer after returning, and not while any message
                // box is still open.
                var timer = new Timer { Interval = 300, Enabled = true };
                timer.Tick += (s, e) =>
                {
                    if (Application.OpenForms.Cast<Form>().Any(o => o.GetType().Name == "MessageBoxForm"))
                        return;
                    timer.Dispose();
                    preview.Close();
                };
                return null;
            });
            MainWindow.Click(form, "File", "Print", "Print View...");
            dialogs.Dispose();
            Assert.Contains("PrintPreviewDialog", dialogs.FormTypes);
            // The view's picture fills the margins (its hole drawn dark on white); the page around them stays blank.
            Assert.Equal(0, page.GetPixel(50, 50).A);
            Assert.Equal(Color.White.ToArgb(), page.GetPixel(101, 101).ToArgb());
            // At least one opaque dark pixel, red below 128, must lie within the upper part of the
            // margin area, where the hole is drawn.
            Assert.Contains(Enumerable.Range(100, 650).SelectMany(x => Enumerable.Range(100, 500).Select(y => page.GetPixel(x, y))), c => c.A == 255 && c.R < 128);
            Assert.Equal("Print View", Status(form));
        }

        [Fact]
        public void ExportFileThatCannotBeCreatedSaysSo()
        {
            var form = OpenWith(null, new[] { H("1", 0) });
            // A plain file named "file" blocks any path that uses it as a folder, so "file/h.dxf"
            // cannot be created.
            File.WriteAllText(F("file"), "");
            var dialogs = Click(form, F("file") + "/h.dxf", "OK", "File", "Export", "DXF");
            Assert.True(dialogs.SawText(StrResources.stUnableToCreateExportFile1), string.Join("\n", dialogs.Seen));
            Assert.Equal(StrResources.stUnableToCreateExportFile, Status(form));
        }
    }
}
