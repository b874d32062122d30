// Stand-in for the design engine's view settings and view commands of the OpenGL 3D view (a renderer of its own):
// it keeps the zoom with its history, orientation, display options, current tool and layer, grid, text sizes and
// the hole search radius that the main form sets. The 3D rendering and the interactive tools are not rebuilt.
using System.Collections.Generic;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.EVLibrary
{
    public partial class EVOpenGLControl
    {
        readonly Stack<double> _ZoomHistory = new Stack<double>();

        public double Zoom { get; private set; } = 1;
        public double Rotation { get; set; }
        public bool PlanView { get; set; }
        public bool ReverseView { get; set; }
        public bool CollarsOnly { get; set; }
        public bool ReverseDrawOrder { get; set; }
        public bool WholeProject { get; set; }
        public bool SnapToGrid { get; set; }
        public double GridSpacing { get; set; } = 1;
        public int TextSizeLeft { get; set; } = 10;
        public int TextSizeRight { get; set; } = 10;
        public double TargetRadius { get; set; } = 1;
        public bool ShowTargetRadius { get; set; }
        public string CurrentTool { get; set; } = "";
        public string CurrentLayer { get; set; } = "";
        /// <summary>The hole types not drawn.</summary>
        public HashSet<HoleType> HiddenHoleTypes { get; } = new HashSet<HoleType>();
        /// <summary>The display options switched on (hole labels, timing, legends...), by name.</summary>
        public HashSet<string> DisplayOptions { get; } = new HashSet<string>();

        public void ZoomBy(double factor)
        {
            _ZoomHistory.Push(Zoom);
            Zoom *= factor;
            Invalidate();
        }

        public void ZoomAll()
        {
            _ZoomHistory.Push(Zoom);
            Zoom = 1;
            Invalidate();
        }

        /// <summary>Goes back to the zoom before the last zoom; false when there is none.</summary>
        public bool UndoZoom()
        {
            if (_ZoomHistory.Count == 0)
                return false;
            Zoom = _ZoomHistory.Pop();
            Invalidate();
            return true;
        }

        public void ResetOrientation()
        {
            Rotation = 0;
            PlanView = false;
            Invalidate();
        }
    }
}
