using System;
using System.Linq;
using System.Windows.Forms;
using Adapa.WinForms;
using Galmevo.SPTunnels.Classes;
using Xunit;

namespace Galmevo.ShotPlusT.Tests
{
    /// <summary>The main window as Launch creates it, driven through its menus.</summary>
    static class MainWindow
    {
        static frmSPTMainForm _Form;

        /// <summary>The one main window of the test session, created as Launch creates it, with no project open.</summary>
        public static frmSPTMainForm Open()
        {
            // On the UI thread, whose start points the settings at the tests' own folder.
            Ui.Run(() => AppUtils.UserData.SetValue("General/ShowProgramStartup", false));
            // A test may end the window (update, licence revoked): the next one gets a new window.
            if (_Form == null || _Form.IsDisposed)
            {
                _Form = Ui.Run(() =>
                {
                    var form = new frmSPTMainForm();
                    AppUtils.MainForm = form;
                    form.Show();
                    // The tests keep this window longer than the licence revocation timer's minute.
                    Private.Get<Timer>(form, "timerLicenceRevocation").Stop();
                    return form;
                });
                Ui.Settle();
            }
            Ui.Run(() =>
            {
                var project = Private.Get<SPTProject>(_Form, "_Project");
                if (project != null)
                    project.IsDirty = false;
                Private.Call(_Form, "CloseProject");
            });
            return _Form;
        }

        static string Plain(string text) { return (text ?? "").Replace("&", ""); }

        /// <summary>Opens each menu on the path as a person would, and returns the last item.</summary>
        public static ToolStripMenuItem Item(frmSPTMainForm form, params string[] path)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (var text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => Plain(i.Text) == text && i.Visible);
                item.ShowDropDown();
                items = item.DropDownItems;
            }
            item.HideDropDown();
            return item;
        }

        /// <summary>Clicks a menu item; its handler runs on the UI thread (answer its dialogs with Dialogs).</summary>
        public static void Click(frmSPTMainForm form, params string[] path)
        {
            Ui.Run(() =>
            {
                Item(form, path).PerformClick();
                form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().ToList().ForEach(i => i.HideDropDown());
            });
        }
    }

    public class MainWindowTests
    {
        [Fact]
        public void OpensWithMenusToolbarsStatusBarAndDockPanels()
        {
            var form = MainWindow.Open();
            var menus = Ui.Run(() => form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Where(i => i.Visible).Select(i => i.Text.Replace("&", "")).ToArray());
            Assert.Equal(new[] { "File", "Edit", "View", "Calculations", "Tools", "BlastIQ", "Tunnel Vibration", "Help" }, menus);
            Assert.True(Ui.Run(() => Dialogs.AllControls(form).OfType<StatusStrip>().Any(s => s.Visible)));
            Assert.True(Ui.Run(() => Dialogs.AllControls(form).OfType<ToolStrip>().Count(s => s.Visible && !(s is MenuStrip) && !(s is StatusStrip)) >= 1));
            var panels = Ui.Run(() => Dialogs.AllControls(form).OfType<DevExpress.XtraBars.Docking.DockPanel>().Select(p => p.Text).ToArray());
            Assert.Contains("Project Manager", panels);
            Assert.Contains("Layer Manager", panels);
            Assert.Equal("Project", Ui.Run(() => MainWindow.Item(form, "File", "New", "Project").Text));
        }

        [Fact]
        public void MenuClickReachesItsHandler()
        {
            var form = MainWindow.Open();
            MainWindow.Click(form, "File", "New", "Project");
            var project = Private.Get<SPTProject>(form, "_Project");
            Assert.NotNull(project);
            Assert.Single(project.Blasts);
            Assert.Equal(Properties.StrResources.stCreatedNewFile, Ui.Run(() => Private.Get<DevExpress.XtraBars.BarStaticItem>(form, "barStatusLabel").Caption));
        }
    }
}
