// Stand-in for the DevExpress editor helper types (editor buttons, styles, change events, editor container): a working replacement on plain WinForms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, OK, Plus, Minus, Delete, Undo, Redo, Combo, SpinUp, SpinDown, SpinLeft, SpinRight, DropDown, Search, Clear }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>
    /// In this stub a button carries only its Kind. The suite's EditorButton also has settings such
    /// as Caption, Enabled and Visible, none of which exist here.
    /// </summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }
    }

    // Raised before an editor takes a new value; Cancel keeps the old one.
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    // Items of a combo box editor; Changed tells the live editors to refill their lists.
    public class ComboBoxItemCollection : Collection<object>
    {
        int _updateCount;

        internal event EventHandler Changed;

        public void AddRange(object[] items)
        {
            BeginUpdate();
            try
            {
                foreach (object item in items)
                {
                    Add(item);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            OnChanged();
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        void OnChanged()
        {
            if (_updateCount == 0)
            {
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// In this stub EditMask is only a stored string and no mask is enforced while typing. The
    /// suite's MaskProperties also has MaskType, which decides how EditMask is read, and that
    /// setting does not exist here.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.Container
{
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }

    // A component that owns repository items (the bar manager derives from it).
    public class ComponentEditorContainer : Component
    {
        public ComponentEditorContainer()
        {
            RepositoryItems = new RepositoryItemCollection();
        }

        public ComponentEditorContainer(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public RepositoryItemCollection RepositoryItems { get; private set; }
    }
}
