// Stand-in for the design engine's floating hole colour legend: lists the hole types present in the blast with the
// colour the plan view draws them in. The engine's colour schemes are not rebuilt.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Forms
{
    public class ucHoleColourLegend : Galmevo.WinForms.ucFloating
    {
        SPTBlast _DataOwner;
        SPTProject _Project;

        public ucHoleColourLegend()
        {
            DoubleBuffered = true;
        }

        public object ToolManager { get; set; }
        public float FontSize { get; set; }

        public SPTBlast DataOwner
        {
            get { return _DataOwner; }
            set
            {
                _DataOwner = value;
                if (_Project != value?.Project)
                {
                    if (_Project != null) _Project.ViewsChanged -= Project_ViewsChanged;
                    _Project = value?.Project;
                    if (_Project != null) _Project.ViewsChanged += Project_ViewsChanged;
                }
                Invalidate();
            }
        }

        void Project_ViewsChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        public static Color HoleTypeColour(HoleType type)
        {
            switch (type)
            {
                case HoleType.Dummy: return Color.Gray;
                case HoleType.Cut: return Color.DarkRed;
                case HoleType.Easer: return Color.DarkOrange;
                case HoleType.Perimeter: return Color.Blue;
                case HoleType.Lifter: return Color.DarkGreen;
                default: return Color.Black;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_DataOwner == null) return;
            using (var font = FontSize > 0 ? new Font(Font.FontFamily, FontSize) : (Font)Font.Clone())
            {
                float y = 4;
                foreach (var grp in _DataOwner.Holes.GroupBy(h => h.HoleType).OrderBy(g => g.Key))
                {
                    using (var brush = new SolidBrush(HoleTypeColour(grp.Key)))
                        e.Graphics.FillEllipse(brush, 4, y + 2, 10, 10);
                    e.Graphics.DrawString(grp.Key + " (" + grp.Count() + ")", font, Brushes.Black, 18, y);
                    y += font.Height + 2;
                }
            }
        }
    }
}
