/*
 * Drives the main window's Edit, View and status bar commands end to end and checks what they
 * leave in the blast, the project, the OpenGL view and the stored user settings. Every test opens
 * a frmSPTMainForm through MainWindow.Open, either bare or through OpenHoles, which saves a
 * one-blast project to the temp folder and loads it through File > Open. Commands are run by menu
 * path, by clicking named bar items, by posting key messages or by typing into the status bar's
 * editors. Modal forms that a command raises are answered inside a Dialogs scope, and SetRow fills
 * a value grid before confirming. Several tests write AppUtils.UserData and set the values back at
 * the end, because a later window reads the same store.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Adapa.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Galmevo.EVLibrary;
using Galmevo.ShotPlusT.Properties;
using Galmevo.SPTunnels.Classes;
using Xunit;

namespace Galmevo.ShotPlusT.Tests
{
    public class EditViewTests
    {
        /// <summary>
        /// These helpers read the form's members by their field names, so renaming a field in
        /// frmSPTMainForm breaks them. Status, ClickItem and Selected go through Ui.Run because
        /// they touch bar items or the live selection.
        /// </summary>
        static SPTProject Project(frmSPTMainForm form) { return Private.Get<SPTProject>(form, "_Project"); }
        static SPTBlast Blast(frmSPTMainForm form) { return Private.Get<SPTBlast>(form, "_Blast"); }
        static EVOpenGLControl View(frmSPTMainForm form) { return Private.Get<EVOpenGLControl>(form, "glControl1"); }
        static string Status(frmSPTMainForm form) { return Ui.Run(() => Private.Get<BarStaticItem>(form, "barStatusLabel").Caption); }
        static void ClickItem(frmSPTMainForm form, string name) { Ui.Run(() => Private.Get<BarItem>(form, name).PerformClick()); }
        static string[] Selected(frmSPTMainForm form) { return Ui.Run(() => Blast(form).SelectedHoles.Select(h => h.ID).ToArray()); }

        /// <summary>
        /// The collar's X is int.Parse(id), so ids must be integer text: "3" gives collar (3,0,0),
        /// and a non-numeric id throws FormatException. Products come after type and diameter, so a
        /// test that gives products must also pass those two positionally, as H("1", HoleType.Cut,
        /// 45, "ANFO") does.
        /// </summary>
        static Hole H(string id, HoleType type = HoleType.Normal, double diameter = 45, params string[] products)
        {
            var hole = new Hole { ID = id, HoleType = type, Diameter = diameter, Collar = new Point3D(int.Parse(id), 0, 0) };
            hole.Products.AddRange(products);
            return hole;
        }

        /// <summary>Writes a project with one blast of these holes and opens it through File > Open.</summary>
        static frmSPTMainForm OpenHoles(params Hole[] holes)
        {
            var form = MainWindow.Open();
            var project = new SPTProject { Name = "EditView" };
            // The blast is named "Round 1"; the blast property tests expect Undo to bring this
            // name back.
            project.AddBlast("Round 1").Holes.AddRange(holes);
            // ANFO gives the project one product, so the Resource Availability editor has an
            // "ANFO" row to fill instead of reporting that no products exist.
            project.Products.Add("ANFO");
            // The GUID in "N" form makes the file name unique per call, so tests never open each
            // other's projects.
            var file = Path.Combine(Path.GetTempPath(), "spt-editview-" + Guid.NewGuid().ToString("N") + ".stz");
            project.SaveAs(file);
            // The open-file dialog is answered with "file:" plus the path, instead of a button
            // name.
            using (new Dialogs(f => "file:" + file))
                MainWindow.Click(form, "File", "Open...");
            return form;
        }

        /// <summary>The holes a person has picked in the view.</summary>
        static void Pick(frmSPTMainForm form, params string[] ids)
        {
            // This sets Selected on every hole of the current blast, so holes not named are
            // cleared. It changes the model directly and does not click the view.
            Ui.Run(() => Blast(form).Holes.ForEach(h => h.Selected = ids.Contains(h.ID)));
        }

        /// <summary>Answers an editing dialog: types the value into the row with this name, then OK.</summary>
        static Func<Form, string> SetRow(string name, string value)
        {
            return f =>
            {
                // Every DataGridView in the dialog is searched, and every row whose first cell
                // equals the name gets the value in its second cell. If no row matches, nothing is
                // typed, but the dialog is still confirmed.
                foreach (DataGridViewRow row in Dialogs.AllControls(f).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>()))
                    if ((string)row.Cells[0].Value == name)
                        row.Cells[1].Value = value;
                // frmEditValues is confirmed with OK; any other form gets Yes.
                return f is Galmevo.SPTunnels.Forms.frmEditValues ? "OK" : "Yes";
            };
        }

        /// <summary>Presses a key in the control, as Mono's display driver posts it (WM_KEYDOWN) to the control with the focus.</summary>
        static void Press(Control control, Keys key)
        {
            // The lookups below use Mono's internal Msg enum and XplatUI class from the WinForms
            // assembly, so Press works only under Mono. On another runtime GetType gives null and
            // the call throws.
            var forms = typeof(Control).Assembly;
            var msg = forms.GetType("System.Windows.Forms.Msg");
            // 0x100 is the WM_KEYDOWN message. The Keys value is passed as wParam and lParam is
            // zero, so only the key code reaches the control, without a repeat count or scan code.
            Ui.Run(() => forms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null).Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x100), (IntPtr)key, IntPtr.Zero }));
            // Settle lets the posted message be handled before the caller's asserts run.
            Ui.Settle();
        }

        /// <summary>Types a value into the live spin editor a status bar item shows, as a person does.</summary>
        static void TypeInto(Control editor, decimal value)
        {
            // The first NumericUpDown inside the editor gets the value, which raises its change
            // handling as typing would; First throws if the editor holds none.
            Ui.Run(() => Dialogs.AllControls(editor).OfType<NumericUpDown>().First().Value = value);
        }

        [Fact]
        public void SelectAllThenInvertLeavesNoneSelected()
        {
            var form = OpenHoles(H("1"), H("2"), H("3"));
            MainWindow.Click(form, "Edit", "Select", "All");
            Assert.Equal(3, Selected(form).Length);
            // The status caption counts the selection after the command, here "All: 3 " followed
            // by the holes word.
            Assert.Equal("All: 3 " + StrResources.stHoles, Status(form));
            MainWindow.Click(form, "Edit", "Select", "Invert");
            Assert.Empty(Selected(form));
            // Changing the selection alone does not mark the project modified.
            Assert.False(Project(form).IsDirty);
        }

        [Fact]
        public void SelectLikeAndExactlyFollowTheFirstSelectedHole()
        {
            // Hole 1 is Cut, 45 mm, with ANFO; hole 2 is Cut, 45 mm, with no product; hole 3 is
            // Cut, 51 mm; hole 4 is an Easer. The assertions below depend on these differences.
            var form = OpenHoles(H("1", HoleType.Cut, 45, "ANFO"), H("2", HoleType.Cut), H("3", HoleType.Cut, 51), H("4", HoleType.Easer));
            using (var dialogs = new Dialogs(f => "OK"))
            {
                MainWindow.Click(form, "Edit", "Select", "Like");
                // With nothing selected, Like only shows the no-holes-selected message.
                Assert.True(dialogs.SawText(StrResources.stNoHolesSelected));
            }
            Pick(form, "1");
            MainWindow.Click(form, "Edit", "Select", "Like");
            // With hole 1 picked, Like adds hole 2, which shares its type and diameter; hole 3
            // differs in diameter and hole 4 in type. Products do not count, since hole 2 has
            // none.
            Assert.Equal(new[] { "1", "2" }, Selected(form));
            MainWindow.Click(form, "Edit", "Select", "Exactly");
            // Exactly also compares products, so only hole 1 remains selected.
            Assert.Equal(new[] { "1" }, Selected(form));
        }

        [Fact]
        public void CutThenPasteIntoAnotherBlastIsUndoable()
        {
            var form = OpenHoles(H("1"), H("2"), H("3"));
            Pick(form, "1", "2");
            MainWindow.Click(form, "Edit", "Cut");
            Assert.Equal(new[] { "3" }, Ui.Run(() => Blast(form).Holes.Select(h => h.ID).ToArray()));
            Assert.True(Project(form).IsDirty);
            MainWindow.Click(form, "File", "New", "Blast");
            // New Blast makes the new blast current, so it is captured here, before Paste, for the
            // later asserts.
            var second = Blast(form);
            MainWindow.Click(form, "Edit", "Paste");
            Assert.Equal(2, second.Holes.Count);
            Assert.Equal("Paste: 2 " + StrResources.stHoles, Status(form));
            MainWindow.Click(form, "Edit", "Undo");
            // Undo removes the pasted holes from the second blast.
            Assert.Empty(second.Holes);
        }

        [Fact]
        public void CopyLeavesTheBlastAsItWasAndPasteAddsNewIDs()
        {
            var form = OpenHoles(H("1"), H("2"), H("3"));
            Pick(form, "2", "3");
            MainWindow.Click(form, "Edit", "Copy");
            Assert.False(Project(form).IsDirty);
            // Copy alone enables Paste without marking the project modified.
            Assert.True(Ui.Run(() => MainWindow.Item(form, "Edit", "Paste").Enabled));
            MainWindow.Click(form, "Edit", "Paste");
            // Pasting into the blast they came from gives the copies the next free ids after 3,
            // which are 4 and 5, and leaves only the copies selected.
            Assert.Equal(new[] { "4", "5" }, Selected(form));
            Assert.Equal(5, Blast(form).Holes.Count);
        }

        [Fact]
        public void DeleteAsksFirstAndRemovesTheSelectedHoles()
        {
            var form = OpenHoles(H("1"), H("2"), H("3"));
            Pick(form, "1", "3");
            using (var dialogs = new Dialogs(f => "No"))
            {
                MainWindow.Click(form, "Edit", "Delete");
                // Answering No leaves holes 1 and 3 in place and the project unmodified, as the
                // next asserts check.
                Assert.True(dialogs.SawText(StrResources.stConfirmDelete));
            }
            Assert.Equal(3, Blast(form).Holes.Count);
            Assert.False(Project(form).IsDirty);
            using (new Dialogs(f => "Yes"))
                MainWindow.Click(form, "Edit", "Delete");
            Assert.Equal(new[] { "2" }, Blast(form).Holes.Select(h => h.ID).ToArray());
            Assert.True(Project(form).IsDirty);
        }

        [Fact]
        public void BlastPropertyEditMarksTheProjectModifiedAndIsUndoable()
        {
            var form = OpenHoles(H("1"));
            // Cancel in the properties dialog records no change and no undo step.
            using (new Dialogs(f => "Cancel"))
                MainWindow.Click(form, "Edit", "Blast Properties");
            Assert.False(Project(form).IsDirty);
            using (new Dialogs(SetRow(StrResources.stName, "Round 7")))
                MainWindow.Click(form, "Edit", "Blast Properties");
            Assert.Equal("Round 7", Blast(form).Name);
            Assert.True(Project(form).IsDirty);
            // The newest undo entry is described by the resource string, so the Undo list shows
            // that text.
            Assert.Equal(StrResources.stEditBlastProperties, Project(form).UndoManager.UndoDescriptions.First());
            MainWindow.Click(form, "Edit", "Undo");
            Assert.Equal("Round 1", Blast(form).Name);
        }

        [Fact]
        public void ProjectPropertiesAndCoordinatesAreKeptInTheProject()
        {
            var form = OpenHoles(H("1"));
            using (new Dialogs(SetRow(StrResources.stName, "Drive North")))
                MainWindow.Click(form, "Edit", "Project Properties");
            Assert.Equal("Drive North", Project(form).Name);
            MainWindow.Click(form, "Edit", "Undo");
            // Undo restores the name the project had before, which is "EditView" from OpenHoles;
            // Redo then reapplies "Drive North".
            Assert.NotEqual("Drive North", Project(form).Name);
            MainWindow.Click(form, "Edit", "Redo");
            Assert.Equal("Drive North", Project(form).Name);
            using (new Dialogs(SetRow("Easting", "5120.5")))
                MainWindow.Click(form, "Edit", "Project Coordinates");
            // Coordinates are stored as text in Properties under "Coordinates/..." keys, in the
            // project for project coordinates and in the blast for blast coordinates.
            Assert.Equal("5120.5", Project(form).Properties["Coordinates/Easting"]);
            using (new Dialogs(SetRow("Bearing", "87")))
                MainWindow.Click(form, "Edit", "Blast Coordinates");
            Assert.Equal("87", Blast(form).Properties["Coordinates/Bearing"]);
            // Three steps remain: the name edit put back by Redo, the project coordinates and the
            // blast coordinates.
            Assert.Equal(3, Project(form).UndoManager.UndoDescriptions.Count);
        }

        [Fact]
        public void ResourceEditorsNeedTheProductList()
        {
            var form = MainWindow.Open();
            // A new project has no products, so the resource editor stops at the no-products
            // message.
            MainWindow.Click(form, "File", "New", "Project");
            using (var dialogs = new Dialogs(f => "OK"))
            {
                MainWindow.Click(form, "Edit", "Resource Availability");
                Assert.True(dialogs.SawText(StrResources.stNoProductsFound));
            }
            // A second window with the ANFO project replaces the first one for the rest of the
            // test.
            form = OpenHoles(H("1"));
            using (new Dialogs(SetRow("ANFO", "800")))
                MainWindow.Click(form, "Edit", "Resource Availability");
            Assert.Equal("800", Blast(form).Properties["Availability/ANFO"]);
            using (new Dialogs(SetRow("Title", "Round 1 face")))
                MainWindow.Click(form, "Edit", "Summary Block");
            Assert.Equal("Round 1 face", Blast(form).Properties["Summary/Title"]);
            using (var dialogs = new Dialogs(f => "OK"))
            {
                MainWindow.Click(form, "Edit", "Grade Line Object");
                Assert.True(dialogs.SawText(StrResources.stNoProjectLineDefined));
                // Once the project has a TunnelLine property, the Grade Line command gets past the
                // missing-line check and shows a different message.
                Ui.Run(() => Project(form).Properties["TunnelLine"] = "0,0,0;0,100,0");
                MainWindow.Click(form, "Edit", "Grade Line Object");
                Assert.True(dialogs.SawText(Galmevo.SPTunnels.Tools.EngineToolStandIn.NotRebuilt));
            }
        }

        [Fact]
        public void BlastOutcomesAreSavedAndTheUndoListUndoesThePickedSteps()
        {
            var form = OpenHoles(H("1"));
            using (new Dialogs(SetRow(StrResources.stName, "Round 7")))
                MainWindow.Click(form, "Edit", "Blast Properties");
            using (new Dialogs(SetRow("Title", "Face 1")))
                MainWindow.Click(form, "Edit", "Summary Block");
            using (new Dialogs(SetRow("Advance", "4.2")))
                MainWindow.Click(form, "Edit", "Blast Outcomes");
            // Three steps are now on the undo stack, and the newest one is the outcomes edit.
            Assert.Equal("Blast Outcomes", Project(form).UndoManager.UndoDescriptions.First());
            MainWindow.Click(form, "File", "Save");
            // Reopening the saved file checks that the outcome reached disk, not just the blast in
            // memory.
            Assert.Equal("4.2", SPTProject.Open(Project(form).FileName, null).Blasts[0].Properties["Outcomes/Advance"]);
            // The Undo button's list: its second entry undoes the last two steps, and only them.
            Ui.Run(() =>
            {
                // The Undo split button is looked up by its text across every ToolStrip on the
                // form.
                var undo = Dialogs.AllControls(form).OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripSplitButton>()).First(b => b.Text == "Undo");
                // The drop-down is shown first, and only items that are Available count.
                // ElementAt(1) picks the second listed step.
                undo.ShowDropDown();
                undo.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Available).ElementAt(1).PerformClick();
            });
            // The summary and outcomes steps are undone, while the earlier name edit stays, so the
            // name is still Round 7 and one undo description is left.
            Assert.Equal("Round 7", Blast(form).Name);
            Assert.DoesNotContain("Face 1", Blast(form).Properties.Values);
            Assert.DoesNotContain("4.2", Blast(form).Properties.Values);
            Assert.Single(Project(form).UndoManager.UndoDescriptions);
        }

        [Fact]
        public void EditGivesOnlyTheChangedValueToEverySelectedHole()
        {
            var form = OpenHoles(H("1", HoleType.Normal, 45), H("2", HoleType.Normal, 51), H("3"));
            Pick(form, "1", "2");
            using (new Dialogs(SetRow("Type", "Lifter")))
                MainWindow.Click(form, "Edit", "Edit...");
            var holes = Blast(form).Holes;
            // Only the changed Type row is applied: both picked holes become Lifters, hole 3 stays
            // Normal because it was not picked, and the diameters keep their own values of 45 and
            // 51.
            Assert.Equal(new[] { HoleType.Lifter, HoleType.Lifter, HoleType.Normal }, holes.Select(h => h.HoleType).ToArray());
            Assert.Equal(new[] { 45.0, 51.0 }, holes.Take(2).Select(h => h.Diameter).ToArray());
            Assert.True(Project(form).UndoManager.CanUndo);
        }

        [Fact]
        public void ProgramSettingsAreKeptForTheNextStart()
        {
            var form = MainWindow.Open();
            using (new Dialogs(SetRow("View/GridSpacing", "2.5")))
                MainWindow.Click(form, "Edit", "Program Settings...");
            Assert.Equal(2.5, AppUtils.UserData.asDouble("View/GridSpacing", 0));
            // The status bar editor holds a decimal (2.5m), while the store returns a double.
            Assert.Equal(2.5m, Ui.Run(() => Private.Get<BarEditItem>(form, "mnuStatusGridSpacing").EditValue));
            // The next start reads it back.
            var next = Ui.Run(() => { var f = new frmSPTMainForm(); f.Show(); return f; });
            try
            {
                Assert.Equal(2.5, Ui.Run(() => View(next).GridSpacing));
                Assert.Equal(2.5m, Ui.Run(() => Private.Get<BarEditItem>(next, "mnuStatusGridSpacing").EditValue));
            }
            finally
            {
                Ui.Run(() => next.Dispose());
                // The spacing is set back to 1.0 in the finally block, so later windows start from
                // it even if an assert fails.
                AppUtils.UserData.SetValue("View/GridSpacing", 1.0);
            }
        }

        [Fact]
        public void StatusBarEditorsKeepTheirValues()
        {
            var form = MainWindow.Open();
            TypeInto(Ui.Run(() => Private.Get<BarEditItem>(form, "mnuStatusGridSpacing").Editors.First()), 0.37m);
            // The stored value and the view's value are rounded to one decimal: typing 0.37 gives
            // 0.4.
            Assert.Equal(0.4, AppUtils.UserData.asDouble("View/GridSpacing", 0));
            Assert.Equal(0.4, View(form).GridSpacing);
            TypeInto(Ui.Run(() => Private.Get<BarEditItem>(form, "mnuStatusTextLeft").Editors.First()), 14);
            Assert.Equal(14, AppUtils.UserData.asInt("View/TextSizeLeft", 0));
            Assert.Equal(14, View(form).TextSizeLeft);
            AppUtils.UserData.SetValue("View/GridSpacing", 1.0);
            // Both values are put back to 1.0 and 10 for later tests.
            AppUtils.UserData.SetValue("View/TextSizeLeft", 10);
        }

        [Fact]
        public void TargetRadiusShowsItsHintUntilTheTimerEnds()
        {
            var form = MainWindow.Open();
            var popup = Private.Get<PopupControlContainer>(form, "popupControlTargetRadius");
            var spin = Private.Get<DevExpress.XtraEditors.SpinEdit>(form, "spinTargetRadius");
            // The drop-down of the status bar's button shows the whole editor.
            Ui.Run(() => Dialogs.AllControls(form).OfType<StatusStrip>().SelectMany(s => s.Items.OfType<ToolStripSplitButton>())
                .First(b => b.DropDownItems.OfType<ToolStripControlHost>().Any(h => h.Control == popup)).ShowDropDown());
            // The whole spin editor must lie inside the popup and be at least as tall as its text
            // box needs.
            Assert.True(Ui.Run(() => popup.Visible && popup.ClientRectangle.Contains(spin.Bounds) && spin.Height >= Dialogs.AllControls(spin).OfType<TextBox>().First().PreferredHeight));
            var box = Ui.Run(() => Dialogs.AllControls(spin).OfType<TextBox>().First());
            Ui.Run(() => { box.Focus(); box.SelectAll(); });
            // With all the text selected, D2 replaces it with 2 and Enter commits it, so the
            // stored radius becomes 2.
            Press(box, Keys.D2);
            Press(box, Keys.Enter);
            Assert.Equal(2, AppUtils.UserData.asDouble("View/TargetRadius", 0));
            Ui.Run(() => popup.HidePopup());
            TypeInto(spin, 2.5m);
            Assert.Equal(2.5, AppUtils.UserData.asDouble("View/TargetRadius", 0));
            Assert.True(View(form).ShowTargetRadius);
            // The hint shows the radius with one decimal, "2.5", formatted in the current culture.
            Assert.Equal(StrResources.stTargetRadiusHint + ": " + 2.5.ToString("f1"), Status(form));
            // Waiting 3.5 seconds lets the hint's timer run out, and the view then stops drawing
            // the target radius.
            Ui.Settle(3500);
            Assert.False(View(form).ShowTargetRadius);
            AppUtils.UserData.SetValue("View/TargetRadius", 1.0);
        }

        [Fact]
        public void NotificationButtonShowsTheWaitingMessagesOnce()
        {
            var form = MainWindow.Open();
            // A message sent through INotifyObserver enables the notification button until it is
            // shown.
            Ui.Run(() => ((Calnoza.WinForms.INotifyObserver)form).Notify(this, "Licence renewed"));
            Assert.True(Ui.Run(() => Private.Get<BarItem>(form, "barButtonNotification").Enabled));
            using (var dialogs = new Dialogs(f => "OK"))
            {
                ClickItem(form, "barButtonNotification");
                Assert.True(dialogs.SawText("Licence renewed"));
            }
            // After the waiting message is shown, the button is disabled again, so the message is
            // not offered twice.
            Assert.False(Ui.Run(() => Private.Get<BarItem>(form, "barButtonNotification").Enabled));
        }

        [Fact]
        public void EscapeInTheViewDropsTheSelection()
        {
            var form = OpenHoles(H("1"), H("2"));
            Pick(form, "1", "2");
            // The view needs the focus for the posted Escape to reach it.
            Ui.Run(() => View(form).Focus());
            Press(View(form), Keys.Escape);
            Assert.Empty(Selected(form));
        }

        [Fact]
        public void RightClickInTheBarAreaShowsAndHidesAToolbar()
        {
            var form = MainWindow.Open();
            var bar = Private.Get<Bar>(form, "barViewTools");
            Ui.Run(() => bar.Visible = false); // as the first commit has it, whatever an earlier session left
            // Each call reopens the top dock area's context menu and looks up the View Tools entry
            // again, so the checks read the menu's current state.
            Func<ToolStripMenuItem> item = () =>
            {
                var list = Dialogs.AllControls(form).OfType<BarDockControl>().First(d => d.Dock == DockStyle.Top).ContextMenuStrip;
                list.Show(form, 10, 10);
                return list.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "View Tools");
            };
            Assert.False(Ui.Run(() => item().Checked));
            Ui.Run(() => item().PerformClick());
            Assert.True(Ui.Run(() => bar.Strip.Visible && bar.Strip.Items.Cast<ToolStripItem>().Any(i => i.Text == "Lock Holes Tool" && i.Available)));
            // Showing the bar is saved right away in the stored main layout as
            // "barViewTools=True".
            Assert.Contains("barViewTools=True", AppUtils.UserData.asString("Layout/Main", ""));
            Ui.Run(() => item().PerformClick());
            Assert.False(Ui.Run(() => bar.Visible || item().Checked));
            // The Main Menu entry is disabled, so the main menu bar can't be hidden from this
            // list.
            Assert.False(Ui.Run(() => item().Owner.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Main Menu").Enabled));
            // The context menu is hidden so it does not stay open for later tests.
            Ui.Run(() => item().Owner.Hide());
        }

        [Fact]
        public void ProjectManagerShowsTheProjectAndChoosesTheBlast()
        {
            var form = MainWindow.Open();
            MainWindow.Click(form, "File", "New", "Project");
            MainWindow.Click(form, "File", "New", "Blast");
            MainWindow.Click(form, "View", "Project Manager");
            var manager = Private.Get<Galmevo.SPTunnels.Forms.ucProjectManager>(form, "ucProjectManager1");
            Assert.Same(Project(form), manager.Project);
            Assert.True(Ui.Run(() => manager.Visible));
            var first = Project(form).Blasts[0];
            Ui.Run(() =>
            {
                var tree = Dialogs.AllControls(manager).OfType<TreeView>().First();
                // Under the tree's first node, each child's Tag holds a blast, and selecting the
                // node for the first blast makes it current.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Tag == first);
            });
            Assert.Same(first, Blast(form));
            Assert.Same(first, View(form).Blast);
            // Choosing the blast also moves the view to it and puts its name in the status bar.
            Assert.Equal(first.Name, Status(form));
        }

        [Fact]
        public void LoadingChartFollowsTheViewMenuAndItsPanel()
        {
            var form = OpenHoles(H("1", HoleType.Cut, 45, "ANFO"), H("2"));
            Pick(form, "1");
            MainWindow.Click(form, "View", "Loading");
            var panel = Private.Get<DockPanel>(form, "dockEBSHoleView");
            Assert.True(Ui.Run(() => panel.Visible));
            // The loading chart shows the first selected hole, which is hole 1.
            Assert.Equal("1", Private.Get<Galmevo.CommonDesign.Controls.LoadingChart>(form, "loadingChart1").HoleID);
            Ui.Run(() => panel.Close());
            // Closing the dock panel by hand unchecks the Loading menu item.
            Assert.False(Ui.Run(() => Private.Get<BarCheckItem>(form, "mnuViewLoading").Checked));
        }

        [Fact]
        public void HoleTypesAreHiddenAndShownAgain()
        {
            var form = OpenHoles(H("1", HoleType.Cut));
            // Setting the Cut row to False in the Visibility Manager adds Cut to the view's hidden
            // types.
            using (new Dialogs(SetRow("Cut", "False")))
                MainWindow.Click(form, "View", "Visibility Manager");
            Assert.Contains(HoleType.Cut, View(form).HiddenHoleTypes);
            ClickItem(form, "mnuViewHoleTypesDummyHoles");
            Assert.Contains(HoleType.Dummy, View(form).HiddenHoleTypes);
            ClickItem(form, "mnuViewHoleTypesAll");
            // The All item clears every hidden type.
            Assert.Empty(View(form).HiddenHoleTypes);
        }

        [Fact]
        public void GridSnapAndDisplayOptionsFollowTheirButtons()
        {
            var form = MainWindow.Open();
            // The grid and snap states may be left over from earlier sessions, so each toggle is
            // checked against its state before the click, and a second click puts it back.
            bool grid = Ui.Run(() => View(form).GridMode != EVGridMode.None);
            ClickItem(form, "mnuViewGridButton");
            Assert.Equal(!grid, Ui.Run(() => View(form).GridMode != EVGridMode.None));
            Assert.Equal(!grid, Ui.Run(() => Private.Get<BarCheckItem>(form, "mnuViewGrid").Checked));
            ClickItem(form, "mnuViewGridButton");
            bool snap = AppUtils.UserData.asBool("View/SnapToGrid", false);
            ClickItem(form, "mnuViewSnapToGrid");
            // The default given here is the old state, so a missing key would fail the check
            // instead of passing it.
            Assert.Equal(!snap, AppUtils.UserData.asBool("View/SnapToGrid", snap));
            Assert.Equal(!snap, View(form).SnapToGrid);
            ClickItem(form, "mnuViewSnapToGrid");
            bool shown = Ui.Run(() => View(form).DisplayOptions.Contains("HoleDiameter"));
            ClickItem(form, "mnuViewHoleDiameter");
            Assert.Equal(!shown, Ui.Run(() => View(form).DisplayOptions.Contains("HoleDiameter")));
        }

        [Fact]
        public void ZoomAndOrientationCommandsDriveTheView()
        {
            var form = MainWindow.Open();
            ClickItem(form, "mnuViewZoomAll");
            ClickItem(form, "mnuViewZoomIn");
            ClickItem(form, "mnuZoomInTool");
            // Going by these asserts, Zoom All gives 1 and each zoom-in doubles it: 1, 2, 4. Undo
            // Zoom goes back one step to 2, and Zoom Out halves it to 1.
            Assert.Equal(4, View(form).Zoom);
            ClickItem(form, "mnuViewUndoZoom");
            Assert.Equal(2, View(form).Zoom);
            ClickItem(form, "mnuViewZoomOut");
            Assert.Equal(1, View(form).Zoom);
            ClickItem(form, "mnuViewPlanView");
            Assert.True(View(form).PlanView);
            ClickItem(form, "mnuViewResetOrientation");
            Assert.False(View(form).PlanView);
            MainWindow.Click(form, "View", "Collars Only");
            Assert.True(View(form).CollarsOnly);
            MainWindow.Click(form, "View", "All");
            Assert.False(View(form).CollarsOnly);
        }

        [Fact]
        public void ToolButtonsNeedABlastExceptTheViewTools()
        {
            var form = MainWindow.Open();
            // The tool is cleared first so that the next check shows the Point Tool click being
            // ignored.
            Ui.Run(() => View(form).CurrentTool = "");
            ClickItem(form, "mnuPointTool");
            // With no project open, Point Tool does nothing, while Pan Tool works because it only
            // moves the view.
            Assert.Equal("", View(form).CurrentTool);
            ClickItem(form, "mnuPanTool");
            Assert.Equal("mnuPanTool", View(form).CurrentTool);
            MainWindow.Click(form, "File", "New", "Project");
            ClickItem(form, "mnuPointTool");
            Assert.Equal("mnuPointTool", View(form).CurrentTool);
            // Once a project exists, the point tool is taken and its name appears in the status
            // bar.
            Assert.Equal("Point Tool", Status(form));
        }

        [Fact]
        public void RestoreLayoutBringsBackTheFirstLayout()
        {
            var form = MainWindow.Open();
            var panel = Private.Get<DockPanel>(form, "dockLayerManager");
            var before = Ui.Run(() => panel.Visibility);
            Ui.Run(() => panel.Close());
            // Closing a panel is saved right away in the stored main layout as
            // "dockLayerManager=Hidden".
            Assert.Contains("dockLayerManager=Hidden", AppUtils.UserData.asString("Layout/Main", ""));
            MainWindow.Click(form, "Help", "Restore Layout");
            Assert.Equal(before, Ui.Run(() => panel.Visibility));
            // The default "x" tells a missing key apart from a stored empty string: Restore Layout
            // leaves the key present with an empty layout.
            Assert.Equal("", AppUtils.UserData.asString("Layout/Main", "x"));
        }

        [Fact]
        public void DockPanelsAreNotMadeLowerThanTheirHeader()
        {
            var form = MainWindow.Open();
            var panel = Private.Get<DockPanel>(form, "dockEBSControls");
            var size = Ui.Run(() => panel.Size);
            Ui.Run(() => panel.ResizeTo(new System.Drawing.Size(size.Width, 20)));
            // Going by this assert, a height of 20 is below the panel's header, so the resize is
            // refused and the size stays the same.
            Assert.Equal(size, Ui.Run(() => panel.Size));
            Ui.Run(() => Private.Get<DockPanel>(form, "dockISPalette").Dock = DockingStyle.Left);
            // Docking the palette on the left switches it to vertical mode; it is docked back on
            // top afterwards for later tests.
            Assert.True(Private.Get<Galmevo.SPCommon.Forms.ucISPalette>(form, "ucISPalette1").VerticalMode);
            Ui.Run(() => Private.Get<DockPanel>(form, "dockISPalette").Dock = DockingStyle.Top);
        }

        [Fact]
        public void TemplatesOpenForEditingAndTableViewListsTheHoles()
        {
            var form = OpenHoles(H("1"), H("2"));
            int rows = 0;
            // The table view dialog lists one grid row per hole, so two holes give two rows.
            using (new Dialogs(f => { rows = Dialogs.AllControls(f).OfType<DataGridView>().First().Rows.Count; return "OK"; }))
                ClickItem(form, "mnuTableView");
            Assert.Equal(2, rows);

            // The "zz-" prefix and the GUID make the template name unique in the shared Templates
            // folder.
            var name = "zz-" + Guid.NewGuid().ToString("N");
            var template = Path.Combine(AppUtils.GetAppDataSubfolder("Templates"), name + ".stt");
            new SPTProject { Name = name }.SaveAs(template);
            using (new Dialogs(f =>
            {
                var grid = Dialogs.AllControls(f).OfType<DataGridView>().First();
                // The dialog's answer selects the row showing the new template's name before
                // confirming with OK.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[0];
                return "OK";
            }))
                MainWindow.Click(form, "Edit", "Templates");
            // Editing a template opens the template file itself as the project, and the file is
            // deleted afterwards.
            Assert.Equal(template, Project(form).FileName);
            File.Delete(template);
        }

        [Fact]
        public void CopyImagePutsTheViewOnTheClipboard()
        {
            var form = OpenHoles(H("1"), H("2"));
            MainWindow.Click(form, "Edit", "Copy Image");
            Assert.True(Ui.Run(() => Clipboard.ContainsImage()));
            // The status bar confirms the copy with the command's name.
            Assert.Equal("Copy Image", Status(form));
        }
    }
}
