/*
 * Offers a choice at startup between reopening a recent file, browsing for another file or
 * starting a new project, and returns that choice as a string. ExecuteDialog skips the dialog when
 * no recent files are stored. Otherwise the Shown handler fills the list box from the stored list.
 * Selecting a row, double-clicking, Browse and New Project each set _SelectedFile, and the last
 * three also close the dialog with OK. _MRUData holds the same paths as the list box, in the same
 * order, so the custom draw handler can look up each path by index. Window size and position are
 * restored when the form is shown and saved when it closes.
 */
using Adapa.WinForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Galmevo.ShotPlusT.Forms
{
    public partial class frmProgramStartup : DevExpress.XtraEditors.XtraForm, IFormTranslationCheck
    {
        UserInterfacePrefsMgr _UIPrefs;

        /// <summary>
        /// Kept parallel to listBoxFiles.Items, so listBoxFiles_DrawItem can index it with e.Index;
        /// any change to the list box items must update both.
        /// </summary>
        List<string> _MRUData = new List<string>();

        // Stores the selected file ("<new>" for a new project).
        string _SelectedFile = "";

        public frmProgramStartup()
        {
            InitializeComponent();
            _UIPrefs = new UserInterfacePrefsMgr(this);
        }

        //--------------------------------------------------------------------------
        public static string ExecuteDialog(HelpProvider help)
        {
            using frmProgramStartup frmStartup = new frmProgramStartup();
            if (help != null)
            {
                help.SetHelpNavigator(frmStartup, HelpNavigator.KeywordIndex);
                help.SetHelpKeyword(frmStartup, "Program startup");
            }

            // Only show the dialog if there is a Most Recently Used file.
            string[] mru = Adapa.WinForms.AppUtils.UserData.asStringArray("Files/MainFileMRU");
            // Returns an empty string without showing anything when no recent files are stored;
            // Cancel returns the same value, so callers treat "" as no choice.
            if (mru.Length == 0)
            {
                return "";
            }

            DialogResult res = frmStartup.ShowDialog();

            if (res == DialogResult.OK)
            {
                // This is a path from the list, a path from the browse dialog, or "<new>" from the
                // New Project button.
                return frmStartup.SelectedFile;
            }
            else
            {
                return "";
            }
        }

        //--------------------------------------------------------------------------
        public string SelectedFile { get { return _SelectedFile; } }

        //--------------------------------------------------------------------------
        void UpdateEnabledControls()
        {
            btnOK.Enabled = (listBoxFiles.SelectedItem != null);
        }

        //--------------------------------------------------------------------------
        private void frmProgramStartup_Shown(object sender, EventArgs e)
        {
            _UIPrefs.RememberForm(UIPrefsFormResize.FillScreen);

            string[] mru = Adapa.WinForms.AppUtils.UserData.asStringArray("Files/MainFileMRU");
            foreach (string filename in mru)
            {
                if (System.IO.File.Exists(filename))
                {
                    // Inserting each file at index 0 reverses the stored order, so the last stored
                    // entry ends up first. Missing files are skipped, so the list can be empty
                    // even though ExecuteDialog found entries.
                    listBoxFiles.Items.Insert(0, filename);
                    _MRUData.Insert(0, filename);
                }
            }

            if (listBoxFiles.ItemCount > 0)
            {
                // Selecting the first row raises SelectedIndexChanged, which sets _SelectedFile,
                // so OK works without a click from the user.
                listBoxFiles.SelectedIndex = 0;
            }

            checkShowTipAtStartup.Checked = Adapa.WinForms.AppUtils.UserData.asBool("General/ShowProgramStartup", true);

            string productName = "SHOTPlus™ Tunnel Professional";
            Text = productName;
            labelControl2.Text = string.Format(Properties.StrResources.stWelcomeTo, productName);

            // Called here because when no files exist, no selection event fires, and OK must start
            // disabled.
            UpdateEnabledControls();
        }

        //--------------------------------------------------------------------------
        private void listBoxFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxFiles.SelectedItem != null)
            {
                _SelectedFile = listBoxFiles.SelectedItem.ToString();
            }
            else
            {
                _SelectedFile = "";
            }
            UpdateEnabledControls();
        }

        //-----------------------------------------------------------------------
        private void checkShowTipAtStartup_CheckedChanged(object sender, EventArgs e)
        {
            Adapa.WinForms.AppUtils.UserData.SetValue("General/ShowProgramStartup", checkShowTipAtStartup.Checked);
        }

        //-----------------------------------------------------------------------
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                _SelectedFile = openFileDialog1.FileName;
                // Setting DialogResult closes the modal form with OK, so the browsed path is
                // returned directly and never appears in the list.
                DialogResult = DialogResult.OK;
            }
        }

        //-----------------------------------------------------------------------
        private void listBoxFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Ignores double-clicks when nothing is selected, for example on an empty list.
            if (!string.IsNullOrEmpty(_SelectedFile))
            {
                DialogResult = DialogResult.OK;
            }
        }

        //-----------------------------------------------------------------------
        private void btnNewProject_Click(object sender, EventArgs e)
        {
            _SelectedFile = "<new>";
            DialogResult = DialogResult.OK;
        }

        //-----------------------------------------------------------------------
        private void listBoxFiles_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            string sFileName = _MRUData[e.Index];
            e.Appearance.DrawBackground(e.Cache, e.Bounds);
            // PathEllipsis shortens a long path in its middle to fit the row, and Handled stops
            // the default drawing of the item.
            TextRenderer.DrawText(e.Graphics, sFileName, e.Appearance.Font, e.Bounds, e.Appearance.ForeColor, e.Appearance.BackColor, TextFormatFlags.PathEllipsis);
            e.Handled = true;
        }

        public int GetNumTranslationViews() { return 1; }
        public void ShowTranslationView(int view)
        {
            Show();
        }

        private void frmProgramStartup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists the size and position that RememberForm restored in the Shown handler.
            _UIPrefs.Save();
        }
    }
}
