// Stand-in for the design engine's undo manager: snapshot-based undo and redo of the project's name, properties,
// blasts and holes.
// A step is recorded BEFORE a change (Record), undo restores that snapshot.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Galmevo.SPTunnels.Classes
{
    public class UndoManager
    {
        const int MaxSteps = 100;

        class Step
        {
            public string Description;
            public List<XElement> Blasts;
            public string Name;
            public Dictionary<string, string> Properties;
        }

        readonly SPTProject _Project;
        readonly List<Step> _Undo = new List<Step>();   // newest last
        readonly List<Step> _Redo = new List<Step>();   // newest last

        public UndoManager(SPTProject project)
        {
            _Project = project;
        }

        public event EventHandler Changed;

        public bool CanUndo { get { return _Undo.Count > 0; } }
        public bool CanRedo { get { return _Redo.Count > 0; } }

        /// <summary>Descriptions of the undo steps, newest first.</summary>
        public List<string> UndoDescriptions { get { return _Undo.Select(s => s.Description).Reverse().ToList(); } }
        /// <summary>Descriptions of the redo steps, newest first.</summary>
        public List<string> RedoDescriptions { get { return _Redo.Select(s => s.Description).Reverse().ToList(); } }

        /// <summary>Takes a snapshot of the blasts before a change; clears the redo steps.</summary>
        public void Record(string description)
        {
            Add(Snapshot(description));
        }

        /// <summary>Runs a change that returns the count it changed, and records the state before it only when that count is above 0.</summary>
        public int Record(string description, Func<int> change)
        {
            var step = Snapshot(description);
            int count = change();
            if (count > 0)
                Add(step);
            return count;
        }

        void Add(Step step)
        {
            _Undo.Add(step);
            if (_Undo.Count > MaxSteps) _Undo.RemoveAt(0);
            _Redo.Clear();
            OnChanged();
        }

        public void Undo()
        {
            Undo(1);
        }

        /// <summary>Undoes the newest n steps.</summary>
        public void Undo(int n)
        {
            Move(_Undo, _Redo, n);
        }

        public void Redo()
        {
            Redo(1);
        }

        public void Redo(int n)
        {
            Move(_Redo, _Undo, n);
        }

        public void Clear()
        {
            _Undo.Clear();
            _Redo.Clear();
            OnChanged();
        }

        void Move(List<Step> from, List<Step> to, int n)
        {
            if (from.Count == 0 || n <= 0) return;
            for (int i = 0; i < n && from.Count > 0; i++)
            {
                var step = from[from.Count - 1];
                from.RemoveAt(from.Count - 1);
                to.Add(Snapshot(step.Description));
                Restore(step);
            }
            _Project.IsDirty = true;
            OnChanged();
            _Project.RefreshViews();
        }

        Step Snapshot(string description)
        {
            return new Step
            {
                Description = description ?? "",
                Blasts = _Project.Blasts.Select(b => ProjectFile.WriteBlast(b, true)).ToList(),
                Name = _Project.Name,
                Properties = new Dictionary<string, string>(_Project.Properties)
            };
        }

        /// <summary>Restores the blasts in place (the same blast objects by position), adding or removing blasts as needed.</summary>
        void Restore(Step step)
        {
            _Project.Name = step.Name;
            _Project.Properties.Clear();
            foreach (var property in step.Properties)
                _Project.Properties[property.Key] = property.Value;
            var blasts = _Project.Blasts;
            while (blasts.Count > step.Blasts.Count)
                _Project.RemoveBlast(blasts[blasts.Count - 1]);
            for (int i = 0; i < step.Blasts.Count; i++)
            {
                if (i < blasts.Count)
                    ProjectFile.ReadBlastInto(step.Blasts[i], blasts[i]);
                else
                    _Project.AttachBlast(ProjectFile.ReadBlast(step.Blasts[i]));
            }
        }

        void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
