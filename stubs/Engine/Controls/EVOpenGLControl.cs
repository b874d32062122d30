// Stand-in for the design engine's OpenGL 3D view (a renderer of its own): a plain Control that paints a plan view of
// the current blast's holes (collars) as circles with their IDs, selected ones highlighted. The 3D view is not rebuilt.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;
using Galmevo.SPTunnels.Forms;

namespace Galmevo.EVLibrary
{
    public enum EVGridMode { None, Dot, Line }

    public partial class EVOpenGLControl : Control
    {
        SPTBlast _Blast;
        SPTProject _Project;
        bool _Loaded;

        public EVOpenGLControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public bool AllowTabSelected { get; set; }
        public EVGridMode GridMode { get; set; }
        public bool Perspective { get; set; }
        public bool ShowAxes { get; set; }
        public bool VSync { get; set; }
        public Cursor ViewCursor { get; set; } = Cursors.Default;

        /// <summary>Raised once, when the control's window is created.</summary>
        public event EventHandler Load;

        /// <summary>The blast drawn; the view redraws when its project's views change.</summary>
        public SPTBlast Blast
        {
            get { return _Blast; }
            set
            {
                _Blast = value;
                var project = value?.Project;
                if (_Project != project)
                {
                    if (_Project != null) _Project.ViewsChanged -= Project_ViewsChanged;
                    _Project = project;
                    if (_Project != null) _Project.ViewsChanged += Project_ViewsChanged;
                }
                Invalidate();
            }
        }

        void Project_ViewsChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!_Loaded)
            {
                _Loaded = true;
                Load?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (GridMode != EVGridMode.None)
                DrawGrid(g);
            if (_Blast != null && _Blast.Holes.Count > 0)
                DrawHoles(g);
            if (ShowAxes)
            {
                int y0 = ClientSize.Height - 10;
                g.DrawLine(Pens.Red, 10, y0, 40, y0);
                g.DrawLine(Pens.Green, 10, y0, 10, y0 - 30);
                g.DrawString("X", Font, Brushes.Red, 42, y0 - 7);
                g.DrawString("Y", Font, Brushes.Green, 4, y0 - 45);
            }
            base.OnPaint(e);
        }

        void DrawGrid(Graphics g)
        {
            const int step = 25;
            using (var pen = new Pen(Color.Gainsboro))
                for (int x = 0; x < ClientSize.Width; x += step)
                    for (int y = 0; y < ClientSize.Height; y += step)
                    {
                        if (GridMode == EVGridMode.Dot)
                            g.FillRectangle(Brushes.Silver, x, y, 1, 1);
                        else if (y == 0)
                            g.DrawLine(pen, x, 0, x, ClientSize.Height);
                    }
            if (GridMode == EVGridMode.Line)
                using (var pen = new Pen(Color.Gainsboro))
                    for (int y = 0; y < ClientSize.Height; y += step)
                        g.DrawLine(pen, 0, y, ClientSize.Width, y);
        }

        void DrawHoles(Graphics g)
        {
            var holes = _Blast.Holes;
            double minX = holes.Min(h => h.Collar.X), maxX = holes.Max(h => h.Collar.X);
            double minY = holes.Min(h => h.Collar.Y), maxY = holes.Max(h => h.Collar.Y);
            const int margin = 30;
            double w = Math.Max(maxX - minX, 1e-3), hgt = Math.Max(maxY - minY, 1e-3);
            double scale = Math.Min((ClientSize.Width - 2 * margin) / w, (ClientSize.Height - 2 * margin) / hgt);
            if (scale <= 0 || double.IsInfinity(scale)) scale = 1;
            double cx = (minX + maxX) / 2, cy = (minY + maxY) / 2;
            foreach (var h in holes)
            {
                float x = (float)(ClientSize.Width / 2 + (h.Collar.X - cx) * scale);
                float y = (float)(ClientSize.Height / 2 - (h.Collar.Y - cy) * scale);
                const float r = 6;
                using (var brush = new SolidBrush(ucHoleColourLegend.HoleTypeColour(h.HoleType)))
                    g.FillEllipse(h.IsEmpty ? Brushes.White : brush, x - r, y - r, 2 * r, 2 * r);
                using (var pen = new Pen(h.Selected ? Color.Red : ucHoleColourLegend.HoleTypeColour(h.HoleType), h.Selected ? 2.5f : 1.5f))
                    g.DrawEllipse(pen, x - r, y - r, 2 * r, 2 * r);
                g.DrawString(h.ID, Font, h.Selected ? Brushes.Red : Brushes.Black, x + r, y - r - 2);
            }
        }
    }
}
