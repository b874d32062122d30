// Stands in for the design engine's diagnostics behind the main window's Help test items: the OpenGL view's console
// (Galmevo.EVLibrary) and the reporting system's test report (Galmevo.SPReporting). The 3D view and the reports are
// not rebuilt, so neither is available here: each says so by returning false.
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.EVLibrary
{
    public partial class EVOpenGLControl
    {
        // Would show the OpenGL driver's console; false: there is no OpenGL view in this stand-in.
        public bool ShowConsole(IWin32Window owner)
        {
            return false;
        }
    }
}

namespace Galmevo.SPReporting
{
    public static partial class Reporting
    {
        // Would print the test report of the blast; false: reports are not rebuilt in this stand-in.
        public static bool RunTestReport(IWin32Window owner, SPTBlast blast)
        {
            return false;
        }
    }
}
