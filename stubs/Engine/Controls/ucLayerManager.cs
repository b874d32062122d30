// Stand-in for the design engine's layer manager dock: lists the blast's layers (one per hole type present, with its
// hole count). The engine's CAD layers and tools are not rebuilt.
using System;
using System.Linq;
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.EVLibrary.Forms
{
    public class ucLayerManager : UserControl
    {
        readonly ListBox _List = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        SPTBlast _DataOwner;
        SPTProject _Project;

        public ucLayerManager()
        {
            Controls.Add(_List);
        }

        public object ToolManager { get; set; }
        public string UniqueID { get; set; }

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
                RefreshLayers();
            }
        }

        /// <summary>The layer lines shown ("Holes - Cut (4)").</summary>
        public string[] Layers { get { return _List.Items.Cast<string>().ToArray(); } }

        void Project_ViewsChanged(object sender, EventArgs e)
        {
            RefreshLayers();
        }

        void RefreshLayers()
        {
            _List.BeginUpdate();
            _List.Items.Clear();
            if (_DataOwner != null)
                foreach (var g in _DataOwner.Holes.GroupBy(h => h.HoleType).OrderBy(g => g.Key))
                    _List.Items.Add("Holes - " + g.Key + " (" + g.Count() + ")");
            _List.EndUpdate();
        }
    }
}
