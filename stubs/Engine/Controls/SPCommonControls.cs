// Stand-ins for the design engine's shared dock controls: the floating window manager, the initiation system palette
// (lists the project's products) and the electronic blasting toolbar (shows the blast's timing range). The initiation
// and electronic programming engineering is not rebuilt.
using System;
using System.Linq;
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPCommon.Forms
{
    public class ucFloatingWindowManager : UserControl
    {
        public ucFloatingWindowManager()
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "No floating windows", TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }

    public class ucISPalette : UserControl
    {
        readonly ListBox _List = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        SPTProject _Project;

        public ucISPalette()
        {
            Controls.Add(_List);
        }

        public bool AutoConnect { get; set; }
        public bool MultiConnect { get; set; }
        public bool VerticalMode { get; set; }

        /// <summary>The project whose product list the palette shows.</summary>
        public SPTProject Project
        {
            get { return _Project; }
            set
            {
                if (_Project != null) _Project.ViewsChanged -= Project_ViewsChanged;
                _Project = value;
                if (_Project != null) _Project.ViewsChanged += Project_ViewsChanged;
                RefreshList();
            }
        }

        void Project_ViewsChanged(object sender, EventArgs e)
        {
            RefreshList();
        }

        void RefreshList()
        {
            _List.BeginUpdate();
            _List.Items.Clear();
            if (_Project != null)
                foreach (var p in _Project.Products) _List.Items.Add(p);
            _List.EndUpdate();
        }
    }

    public class ucEBSToolBar : UserControl
    {
        readonly Label _Label = new Label { Dock = DockStyle.Fill };
        SPTBlast _Blast;

        public ucEBSToolBar()
        {
            Controls.Add(_Label);
        }

        public bool DisplayHoleView { get; set; }

        /// <summary>The blast whose timing is summarised.</summary>
        public SPTBlast Blast
        {
            get { return _Blast; }
            set
            {
                _Blast = value;
                RefreshText();
            }
        }

        public void RefreshText()
        {
            var timed = _Blast?.Holes.Where(h => h.Delay.HasValue).ToList();
            if (timed == null)
                _Label.Text = "";
            else if (timed.Count == 0)
                _Label.Text = "No timed holes";
            else
                _Label.Text = string.Format("{0} timed holes, {1:0.#} - {2:0.#} ms", timed.Count, timed.Min(h => h.Delay.Value), timed.Max(h => h.Delay.Value));
        }
    }
}
