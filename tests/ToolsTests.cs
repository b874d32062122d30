/*
 * Exercises the Tools, Convert and Calculations commands of the main window against one small
 * saved blast. Each test opens the main window, writes and reopens the test project, selects holes
 * by ID and clicks a menu path. It then checks the holes, the status-bar caption, the project's
 * dirty flag and the undo stack. Every read or change of form or blast state goes through Ui.Run,
 * and a Dialogs block answers the confirmations and input boxes a command raises.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPTunnels.Classes;
using Galmevo.SPTunnels.Tools;
using Xunit;

namespace Galmevo.ShotPlusT.Tests
{
    public class ToolsTests
    {
        /// <summary>Writes a blast with the engine and opens it through the form: 1 and 2 loaded and timed, 3 empty at
        /// 2's collar, 4 a dummy hole, 5 a loaded misfire.</summary>
        static SPTBlast OpenTestBlast(frmSPTMainForm form)
        {
            var project = new SPTProject();
            project.Products.Add("ANFO");
            var blast = project.AddBlast("Blast 1");
            blast.Holes.Add(Hole("1", 0, 100, "ANFO"));
            blast.Holes.Add(Hole("2", 1, 200, "ANFO"));
            // Hole 3 sits 0.005 from hole 2's collar, close enough for the duplicate check to
            // treat them as one collar. Hole 1 is a whole unit from hole 2 and is not.
            blast.Holes.Add(Hole("3", 1.005, null));
            // Hole 4 has no products, toe or delay. Being a dummy, it is not counted by Find Empty
            // Hole.
            blast.Holes.Add(new Hole { ID = "4", Collar = new Point3D(3, 0, 0), HoleType = HoleType.Dummy });
            var misfire = Hole("5", 4, 50, "ANFO");
            misfire.Misfire = true;
            blast.Holes.Add(misfire);
            string file = Path.Combine(Path.GetTempPath(), "spt-tools-tests.stz");
            // The project is saved and reopened so the holes pass through the file and the form's
            // own open path.
            project.SaveAs(file);
            Ui.Run(() => Private.Call(form, "OpenProject", file));
            // The tests act on the blast the form holds after opening the file, not on the object
            // built above.
            return Private.Get<SPTBlast>(form, "_Blast");
        }

        static Hole Hole(string id, double x, double? delay, params string[] products)
        {
            // The collar is at (x,0,0) and the toe at (x,4,0). A null delay marks an untimed hole.
            var h = new Hole { ID = id, Collar = new Point3D(x, 0, 0), Toe = new Point3D(x, 4, 0), Delay = delay };
            h.Products.AddRange(products);
            return h;
        }

        static void Select(SPTBlast blast, params string[] ids)
        {
            // Every hole's selection is set, and holes not named are cleared, so earlier
            // selections do not carry over.
            Ui.Run(() => blast.Holes.ForEach(h => h.Selected = ids.Contains(h.ID)));
        }

        static string[] Selected(SPTBlast blast)
        {
            // IDs come in the order SelectedHoles yields them, which the array comparisons in the
            // tests depend on.
            return Ui.Run(() => blast.SelectedHoles.Select(h => h.ID).ToArray());
        }

        static Hole Get(SPTBlast blast, string id)
        {
            return Ui.Run(() => blast.Holes.First(h => h.ID == id));
        }

        static string Status(frmSPTMainForm form)
        {
            return Ui.Run(() => Private.Get<BarStaticItem>(form, "barStatusLabel").Caption);
        }

        static SPTProject Project(frmSPTMainForm form)
        {
            return Private.Get<SPTProject>(form, "_Project");
        }

        /// <summary>Whether the menu item on the path is enabled once its menus open; closes them again.</summary>
        static bool Enabled(frmSPTMainForm form, params string[] path)
        {
            return Ui.Run(() =>
            {
                // The enabled state is read after MainWindow.Item has walked the path. Every
                // top-level menu is then closed so the next click starts from a closed menu bar.
                bool enabled = MainWindow.Item(form, path).Enabled;
                form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().ToList().ForEach(i => i.HideDropDown());
                return enabled;
            });
        }

        /// <summary>Types text into an input box, then clicks the button.</summary>
        static Dialogs Typing(string text, string button = "OK")
        {
            return new Dialogs(f =>
            {
                // Message boxes have no text box and simply get the button, so one Typing block
                // also answers a notice that follows the input box.
                var box = Dialogs.AllControls(f).OfType<TextBox>().FirstOrDefault();
                if (box != null)
                    box.Text = text;
                return button;
            });
        }

        [Fact]
        public void FindHoleSelectsTheTypedHoleOrSaysItIsNotThere()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            using (var dialogs = Typing("3"))
            {
                MainWindow.Click(form, "Tools", "Holes", "Find Hole");
                Assert.True(dialogs.SawText(StrResources.stFindHolePrompt));
            }
            Assert.Equal(new[] { "3" }, Selected(blast));
            Assert.Equal("Hole 3 found.", Status(form));
            // An unknown ID shows the not-found message and leaves the earlier selection of hole 3
            // in place. Neither search marks the project dirty.
            using (var dialogs = Typing("99"))
            {
                MainWindow.Click(form, "Tools", "Holes", "Find Hole");
                Assert.True(dialogs.SawText(StrResources.stDipHoleNotFound));
            }
            Assert.Equal(new[] { "3" }, Selected(blast));
            Assert.False(Project(form).IsDirty);
        }

        [Fact]
        public void CheckForDuplicatesSelectsAndCountsHolesSharingACollar()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            // Holes 2 and 3 are 0.005 apart, so both are selected and counted.
            MainWindow.Click(form, "Tools", "Holes", "Check For Duplicates");
            Assert.Equal(new[] { "2", "3" }, Selected(blast));
            Assert.Equal("2 duplicate holes found.", Status(form));
        }

        [Fact]
        public void FindEmptyAndMisfireHolesSelectAndCountThem()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            // Only hole 3 counts as empty. Hole 4 also has no products but is a dummy.
            MainWindow.Click(form, "Tools", "Holes", "Find Empty Hole");
            Assert.Equal(new[] { "3" }, Selected(blast));
            Assert.Equal("1 empty holes found.", Status(form));
            // Find Misfire Hole replaces the earlier selection with hole 5 alone.
            MainWindow.Click(form, "Tools", "Holes", "Find Misfire Hole");
            Assert.Equal(new[] { "5" }, Selected(blast));
            Assert.Equal("1 misfire holes found.", Status(form));
        }

        [Fact]
        public void EmptyClearsTheLoadingOfTheSelectionAndUndoRestoresIt()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            Select(blast, "1", "2", "3");
            // Hole 3 was already empty, so of three selected holes only 1 and 2 count, giving "2
            // holes emptied". Unselected hole 5 keeps its ANFO.
            MainWindow.Click(form, "Tools", "Holes", "Empty");
            Assert.Empty(Get(blast, "1").Products);
            Assert.Empty(Get(blast, "2").Products);
            Assert.Equal(new[] { "ANFO" }, Get(blast, "5").Products);
            Assert.Equal("2 holes emptied.", Status(form));
            Assert.True(Project(form).IsDirty);
            // A single Undo restores both holes' products, so the command is one undo step.
            MainWindow.Click(form, "Edit", "Undo");
            Assert.Equal(new[] { "ANFO" }, Get(blast, "1").Products);
            Assert.Equal(new[] { "ANFO" }, Get(blast, "2").Products);
        }

        [Fact]
        public void NoSelectionSaysNoHolesSelectedAndChangesNothing()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            using (var dialogs = new Dialogs(f => "OK"))
            {
                // Right after opening no hole is selected, so Empty only shows the notice. No undo
                // step is added and the project stays clean.
                MainWindow.Click(form, "Tools", "Holes", "Empty");
                Assert.True(dialogs.SawText(StrResources.stNoHolesSelected));
            }
            Assert.Equal(new[] { "ANFO" }, Get(blast, "1").Products);
            Assert.False(Project(form).UndoManager.CanUndo);
            Assert.False(Project(form).IsDirty);
        }

        [Fact]
        public void DeleteTieUpAsksThenClearsTheTimingOfTheSelection()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            Select(blast, "1", "5");
            // Answering No to the confirmation leaves hole 1 at 100 and adds no undo step.
            using (var dialogs = new Dialogs(f => "No"))
            {
                MainWindow.Click(form, "Tools", "Ties", "Delete Tie Up");
                Assert.True(dialogs.SawText(StrResources.stConfirmDelete));
            }
            Assert.Equal(100, Get(blast, "1").Delay);
            Assert.False(Project(form).UndoManager.CanUndo);
            using (new Dialogs(f => "Yes"))
                MainWindow.Click(form, "Tools", "Ties", "Delete Tie Up");
            Assert.Null(Get(blast, "1").Delay);
            Assert.Null(Get(blast, "5").Delay);
            Assert.Equal(200, Get(blast, "2").Delay);
            Assert.Equal("2 ties deleted.", Status(form));
            Assert.Equal(StrResources.stDeleteTieUpSelection, Project(form).UndoManager.UndoDescriptions.First());
        }

        [Fact]
        public void RemoveInholeInitiationClearsTheTimingAsOneUndoStep()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            Select(blast, "2");
            using (var dialogs = new Dialogs(f => "Yes"))
            {
                // After Yes, the undo stack holds exactly one entry, named stRemoveTiming, and
                // hole 1 is untouched.
                MainWindow.Click(form, "Tools", "Holes", "Remove Inhole Initiation");
                Assert.True(dialogs.SawText(StrResources.stRemoveInholeInitiation));
            }
            Assert.Null(Get(blast, "2").Delay);
            Assert.Equal(100, Get(blast, "1").Delay);
            Assert.Equal(new[] { StrResources.stRemoveTiming }, Project(form).UndoManager.UndoDescriptions);
        }

        [Fact]
        public void AddSubtractTimeShiftsTimedSelectedHolesNotBelowZero()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            Select(blast, "1", "2", "3");
            // A non-numeric entry changes nothing and records no undo step.
            using (Typing("abc"))
                MainWindow.Click(form, "Tools", "EBS", "Add Subtract Time");
            Assert.Equal(200, Get(blast, "2").Delay);
            Assert.False(Project(form).UndoManager.CanUndo);
            // For -150: hole 1 goes 100−150 = −50 and is held at 0, and hole 2 goes 200−150 = 50.
            // Hole 3 has no delay and stays null, and unselected hole 5 keeps its own 50.
            using (Typing("-150"))
                MainWindow.Click(form, "Tools", "EBS", "Add Subtract Time");
            Assert.Equal(0, Get(blast, "1").Delay);
            Assert.Equal(50, Get(blast, "2").Delay);
            Assert.Null(Get(blast, "3").Delay);
            Assert.Equal(50, Get(blast, "5").Delay);
            Assert.True(Project(form).IsDirty);
        }

        [Fact]
        public void ConvertTurnsDummyHolesIntoHolesAndBack()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            Select(blast, "1");
            // Hole 1 is not a dummy, so the conversion counts 0 holes and records neither an undo
            // step nor a change.
            MainWindow.Click(form, "Tools", "Convert", "Dummy Holes To Holes");
            Assert.Equal("Dummy Holes To Holes: 0 Holes", Status(form));
            Assert.False(Project(form).UndoManager.CanUndo);
            Assert.False(Project(form).IsDirty);
            Select(blast, "4");
            MainWindow.Click(form, "Tools", "Convert", "Dummy Holes To Holes");
            Assert.Equal(HoleType.Normal, Get(blast, "4").HoleType);
            Assert.Equal("Dummy Holes To Holes: 1 Holes", Status(form));
            Select(blast, "1");
            // Turning a hole into a dummy also clears its products and delay. Only the two
            // conversions that acted leave undo steps.
            MainWindow.Click(form, "Tools", "Convert", "Holes To Dummy Holes");
            var hole = Get(blast, "1");
            Assert.Equal(HoleType.Dummy, hole.HoleType);
            Assert.Empty(hole.Products);
            Assert.Null(hole.Delay);
            Assert.Equal(2, Project(form).UndoManager.UndoDescriptions.Count);
        }

        [Fact]
        public void LockedHolesStayAsTheyAreUntilUnlockFreesEveryHole()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            Select(blast, "2", "3");
            // The lock command is clicked as its bar item directly rather than through a menu
            // path.
            Ui.Run(() => Private.Get<BarItem>(form, "mnuLockHolesTool").PerformClick());
            Assert.Equal(new[] { "2", "3" }, Ui.Run(() => blast.Holes.Where(h => h.Locked).Select(h => h.ID).ToArray()));
            Assert.Equal("Lock Holes Tool: 2 Holes", Status(form));
            Assert.True(Project(form).IsDirty);
            Select(blast, "1", "2", "3", "4");
            // Of holes 1 to 4, only hole 1 is emptied: 2 and 3 are locked, and dummy hole 4 has no
            // products.
            MainWindow.Click(form, "Tools", "Holes", "Empty");
            Assert.Equal("1 holes emptied.", Status(form));
            // Adding 10 moves only hole 1, from 100 to 110. Locked hole 2 keeps 200, and holes 3
            // and 4 have no delay.
            using (Typing("10"))
                MainWindow.Click(form, "Tools", "EBS", "Add Subtract Time");
            Assert.Equal(110, Get(blast, "1").Delay);
            Assert.Equal("Add Subtract Time: 1 Holes", Status(form));
            using (new Dialogs(f => "Yes"))
                MainWindow.Click(form, "Tools", "Holes", "Remove Inhole Initiation");
            Assert.Equal("Remove Inhole Initiation: 1 Holes", Status(form));
            MainWindow.Click(form, "Tools", "Convert", "Holes To Dummy Holes");
            Assert.Equal("Holes To Dummy Holes: 1 Holes", Status(form));
            MainWindow.Click(form, "Tools", "Holes", "Use Roman Numerals");
            Assert.Equal(new[] { "I", "2", "3", "IV", "5" }, Ui.Run(() => blast.Holes.Select(h => h.ID).ToArray()));
            var hole = Get(blast, "2");
            Assert.Equal(new object[] { HoleType.Normal, "ANFO", 200.0 }, new object[] { hole.HoleType, hole.Products.Single(), hole.Delay });
            Ui.Run(() => Private.Get<BarItem>(form, "mnuUnlockHoles").PerformClick());
            Assert.DoesNotContain(Ui.Run(() => blast.Holes.ToList()), h => h.Locked);
            // Unlock reports the 2 holes that were locked. A second Unlock, with nothing locked,
            // must add no undo step.
            Assert.Equal("Unlock Holes: 2 Holes", Status(form));
            int steps = Project(form).UndoManager.UndoDescriptions.Count;
            Ui.Run(() => Private.Get<BarItem>(form, "mnuUnlockHoles").PerformClick());
            Assert.Equal(steps, Project(form).UndoManager.UndoDescriptions.Count);
        }

        [Fact]
        public void RomanNumeralsRenameTheSelectedHolesAndClearRestoresNumbers()
        {
            var form = MainWindow.Open();
            var blast = OpenTestBlast(form);
            Select(blast, "2", "3");
            // Only the selected holes are renamed: 2 and 3 become II and III, and Clear turns them
            // back.
            MainWindow.Click(form, "Tools", "Holes", "Use Roman Numerals");
            Assert.Equal(new[] { "1", "II", "III", "4", "5" }, Ui.Run(() => blast.Holes.Select(h => h.ID).ToArray()));
            MainWindow.Click(form, "Tools", "Holes", "Clear Roman Numerals");
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Ui.Run(() => blast.Holes.Select(h => h.ID).ToArray()));
        }

        [Fact]
        public void ToolsMenuEnablesWhatCanActOnTheBlast()
        {
            var form = MainWindow.Open();
            // With no project open the Holes submenu is disabled. A new project enables it, but
            // Find Hole stays disabled until the test blast is opened.
            Assert.False(Enabled(form, "Tools", "Holes"));
            MainWindow.Click(form, "File", "New", "Project");
            Assert.True(Enabled(form, "Tools", "Holes"));
            Assert.False(Enabled(form, "Tools", "Holes", "Find Hole"));
            OpenTestBlast(form);
            Assert.True(Enabled(form, "Tools", "Holes", "Find Hole"));
        }

        [Fact]
        public void VoidCalculatorGoesToTheEngineAndShowPaletteShowsItsPanel()
        {
            var form = MainWindow.Open();
            OpenTestBlast(form);
            using (var dialogs = new Dialogs(f => "OK"))
            {
                MainWindow.Click(form, "Calculations", "Void Calculator");
                // The void calculator answers with a message carrying
                // EngineToolStandIn.NotRebuilt, which is clicked away with OK.
                Assert.True(dialogs.SawText(EngineToolStandIn.NotRebuilt));
            }
            // The palette dock panel starts hidden and Show Palette makes it visible. It is closed
            // again at the end.
            var palette = Private.Get<DevExpress.XtraBars.Docking.DockPanel>(form, "dockISPalette");
            Assert.False(Ui.Run(() => palette.Visible));
            MainWindow.Click(form, "Tools", "Ties", "Show Palette");
            Assert.True(Ui.Run(() => palette.Visible));
            Ui.Run(() => palette.Close());
        }

        [Fact]
        public void VibrationAnalysisRunsOnlyWhenConfirmed()
        {
            var form = MainWindow.Open();
            OpenTestBlast(form);
            using (var dialogs = new Dialogs(f => "No"))
            {
                MainWindow.Click(form, "Tools", "Vibration Analysis");
                Assert.True(dialogs.SawText(StrResources.stConfirmEnterVibMode));
                // Declining the vibration-mode confirmation stops before the tool runs, so its
                // message never appears.
                Assert.False(dialogs.SawText(EngineToolStandIn.NotRebuilt));
            }
            // Yes is clicked where the dialog has a Yes button, the confirmation, and OK on the
            // message box that follows.
            using (var dialogs = new Dialogs(f => Dialogs.AllControls(f).OfType<Button>().Any(b => b.Text == "Yes") ? "Yes" : "OK"))
            {
                MainWindow.Click(form, "Tools", "Vibration Analysis");
                Assert.True(dialogs.SawText(EngineToolStandIn.NotRebuilt));
            }
        }
    }
}
