// Stand-in for the design engine's calculations and tools that are not rebuilt: the engineering analyses
// (visualise, first movement, burden relief, time envelope, quantities, costs...), electronic programming, loading
// design and rules, CAD conversions and general functions, plane generators, tunnel scanning, as-drilled holes,
// interactive design tools and the report designers. It only shows which command was asked for, on what, and says
// that this part of the engine is not rebuilt; it changes nothing.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Tools
{
    public static class EngineToolStandIn
    {
        public const string NotRebuilt = "This part of the design engine is not rebuilt in this stand-in.";

        /// <summary>Shows the command and its inputs (the blast may be null) in a modal message, and returns.</summary>
        public static void Execute(IWin32Window owner, string command, SPTBlast blast)
        {
            string inputs = blast == null ? "" : "\r\n\r\n" + blast.Name + ": " + blast.Holes.Count + " holes, " + blast.SelectedCount + " selected.";
            XtraMessageBox.Show(owner, NotRebuilt + inputs, command, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
