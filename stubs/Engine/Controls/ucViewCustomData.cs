// Stand-in for the design engine's custom data view dock: lists the current blast's properties (name and value).
using System.Windows.Forms;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Forms
{
    public class ucViewCustomData : UserControl
    {
        readonly ListView _List = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        SPTBlast _Blast;

        public ucViewCustomData()
        {
            _List.Columns.Add("Name", 120);
            _List.Columns.Add("Value", 200);
            Controls.Add(_List);
        }

        public SPTBlast Blast
        {
            get { return _Blast; }
            set
            {
                _Blast = value;
                _List.Items.Clear();
                if (_Blast != null)
                    foreach (var p in _Blast.Properties)
                        _List.Items.Add(new ListViewItem(new[] { p.Key, p.Value }));
            }
        }
    }
}
