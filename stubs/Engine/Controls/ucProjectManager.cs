// Stand-in for the design engine's project manager dock: a tree of the project and its blasts; choosing a blast asks
// the Handler (the main form) to make it the current blast. The engine's other project views are not rebuilt.
using System;
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Forms
{
    /// <summary>Implemented by the main form: the project manager asks it to make a blast current.</summary>
    public interface ISPTProjectManagerHandler
    {
        void SelectBlast(SPTBlast blast);
    }

    public class ucProjectManager : UserControl
    {
        readonly TreeView _Tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        SPTProject _Project;
        bool _Filling;

        public ucProjectManager()
        {
            Controls.Add(_Tree);
            _Tree.AfterSelect += Tree_AfterSelect;
        }

        public ISPTProjectManagerHandler Handler { get; set; }
        public string[] ViewModes { get; set; }

        /// <summary>The project listed; the tree is rebuilt when its views change.</summary>
        public SPTProject Project
        {
            get { return _Project; }
            set
            {
                if (_Project != null) _Project.ViewsChanged -= Project_ViewsChanged;
                _Project = value;
                if (_Project != null) _Project.ViewsChanged += Project_ViewsChanged;
                RefreshTree();
            }
        }

        /// <summary>The blast node highlighted (the form sets it when the current blast changes).</summary>
        public SPTBlast CurrentBlast
        {
            get { return _Tree.SelectedNode?.Tag as SPTBlast; }
            set
            {
                _Filling = true;
                try
                {
                    foreach (TreeNode root in _Tree.Nodes)
                        foreach (TreeNode n in root.Nodes)
                            if (n.Tag == value) _Tree.SelectedNode = n;
                }
                finally
                {
                    _Filling = false;
                }
            }
        }

        void Project_ViewsChanged(object sender, EventArgs e)
        {
            RefreshTree();
        }

        public void RefreshTree()
        {
            var current = CurrentBlast;
            _Filling = true;
            try
            {
                _Tree.BeginUpdate();
                _Tree.Nodes.Clear();
                if (_Project != null)
                {
                    var root = _Tree.Nodes.Add(string.IsNullOrEmpty(_Project.Name) ? "Project" : _Project.Name);
                    root.Tag = _Project;
                    foreach (var b in _Project.Blasts)
                    {
                        var n = root.Nodes.Add(b.Name);
                        n.Tag = b;
                        if (b == current) _Tree.SelectedNode = n;
                    }
                    root.Expand();
                }
            }
            finally
            {
                _Tree.EndUpdate();
                _Filling = false;
            }
        }

        void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var blast = e.Node?.Tag as SPTBlast;
            if (!_Filling && blast != null)
                Handler?.SelectBlast(blast);
        }
    }
}
