// Stand-in for the maker's control library (Galmevo.WinForms): the base of controls that float over a view.
using System.Windows.Forms;

namespace Galmevo.WinForms
{
    // A control that floats over a view; Opacity (0-255) is the alpha of its background colour.
    public class ucFloating : UserControl
    {
        int _Opacity = 255;

        public int Opacity
        {
            get { return _Opacity; }
            set
            {
                _Opacity = value < 0 ? 0 : value > 255 ? 255 : value;
                Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackColor.A == 0 || _Opacity >= 255)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (var brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(_Opacity, BackColor)))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }
}
