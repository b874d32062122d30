// Stand-in for the design engine's loading chart: draws a hole's loading as a column of decks (bottom to top) labelled
// with the product names. The loading design engineering (lengths, densities, powder factors) is not rebuilt.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galmevo.CommonDesign.Controls
{
    public enum LoadDiaShowPosition { None, Left, Right }

    public class LoadingChart : UserControl
    {
        List<string> _Loading;
        string _HoleID;

        public LoadingChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public LoadingChart(IContainer container) : this()
        {
            container?.Add(this);
        }

        public LoadDiaShowPosition DepthPosition { get; set; }
        public LoadDiaShowPosition ExplDataPosition { get; set; }
        public LoadDiaShowPosition InterceptPosition { get; set; }
        public LoadDiaShowPosition ISDataPosition { get; set; }
        public LoadDiaShowPosition RLPosition { get; set; }
        public bool Printing { get; set; }
        public bool Reporting { get; set; }
        public int SelectedHorizon { get; set; }
        public bool ShowActual { get; set; }
        public bool ShowDiameter { get; set; }
        public bool ShowExpl { get; set; }
        public bool ShowGrade { get; set; }
        public bool ShowHoleID { get; set; }
        public bool ShowInferredValues { get; set; }
        public bool ShowIS { get; set; }
        public bool ShowPF { get; set; }
        public bool ShowWater { get; set; }
        public double WaterAmt { get; set; }

        public string HoleID
        {
            get { return _HoleID; }
            set
            {
                _HoleID = value;
                Invalidate();
            }
        }

        /// <summary>The products loaded, bottom to top (a hole's Products).</summary>
        public List<string> Loading
        {
            get { return _Loading; }
            set
            {
                _Loading = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int top = 20, bottom = ClientSize.Height - 10;
            int colX = 10, colW = 30;
            if (ShowHoleID && !string.IsNullOrEmpty(_HoleID))
                g.DrawString(_HoleID, Font, Brushes.Black, colX, 2);
            if (bottom <= top) return;
            g.DrawRectangle(Pens.Black, colX, top, colW, bottom - top);
            if (_Loading == null || _Loading.Count == 0) return;
            float deck = (bottom - top) / (float)_Loading.Count;
            for (int i = 0; i < _Loading.Count; i++)
            {
                float y = bottom - (i + 1) * deck;
                g.FillRectangle(i % 2 == 0 ? Brushes.LightPink : Brushes.LightSkyBlue, colX + 1, y + 1, colW - 1, deck - 1);
                g.DrawLine(Pens.Black, colX, y, colX + colW, y);
                if (ShowExpl)
                    g.DrawString(_Loading[i], Font, Brushes.Black, colX + colW + 4, y + deck / 2 - Font.Height / 2);
            }
        }
    }
}
