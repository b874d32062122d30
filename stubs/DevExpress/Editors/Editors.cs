// Stand-in for the DevExpress value editors (spin, combo box, progress bar, check box): a working replacement on plain WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // An editor: a Control hosting one plain WinForms control, bound to its RepositoryItem (Properties).
    // A user change raises EditValueChanging (cancellable; the old value comes back) and EditValueChanged,
    // on the editor and on its RepositoryItem, with the editor as sender. Setting EditValue in code raises
    // only the editor's own EditValueChanged.
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        readonly RepositoryItem _properties;
        object _editValue;
        bool _updating;

        protected BaseEdit(RepositoryItem properties)
        {
            _properties = properties;
            _properties.PropertiesChanged += Properties_PropertiesChanged;
            Size = new Size(100, 20);
        }

        public RepositoryItem Properties { get { return _properties; } }

        // The bar manager this editor takes its menus from (not used here).
        public object MenuManager { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get { return _editValue; }
            set
            {
                object converted = ConvertValue(value);
                if (Equals(converted, _editValue))
                {
                    return;
                }
                _editValue = converted;
                ShowValueSilently(converted);
                OnEditValueChanged();
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            ApplyPropertiesSilently();
        }

        // Sets the starting value without raising events.
        protected void InitEditValue(object value)
        {
            _editValue = ConvertValue(value);
            ShowValueSilently(_editValue);
        }

        // True while the editor updates its inner control itself.
        protected bool Updating { get { return _updating; } }

        // The inner control reports a change made by the user.
        protected void OnUserChange(object newValue)
        {
            if (_updating)
            {
                return;
            }
            newValue = ConvertValue(newValue);
            object oldValue = _editValue;
            if (Equals(oldValue, newValue))
            {
                return;
            }
            ChangingEventArgs e = new ChangingEventArgs(oldValue, newValue);
            EditValueChanging?.Invoke(this, e);
            _properties.RaiseEditValueChanging(this, e);
            if (e.Cancel)
            {
                ShowValueSilently(oldValue);
                return;
            }
            _editValue = ConvertValue(e.NewValue);
            if (!Equals(_editValue, newValue))
            {
                ShowValueSilently(_editValue);
            }
            OnEditValueChanged();
            _properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual object ConvertValue(object value)
        {
            return value;
        }

        // Puts the value into the inner control.
        protected abstract void ShowValue(object value);

        // Applies the RepositoryItem's settings to the inner control.
        protected abstract void ApplyProperties();

        protected void ShowValueSilently(object value)
        {
            bool old = _updating;
            _updating = true;
            try
            {
                ShowValue(value);
            }
            finally
            {
                _updating = old;
            }
        }

        protected void ApplyPropertiesSilently()
        {
            bool old = _updating;
            _updating = true;
            try
            {
                ApplyProperties();
                ShowValue(_editValue);
            }
            finally
            {
                _updating = old;
            }
        }

        void Properties_PropertiesChanged(object sender, EventArgs e)
        {
            ApplyPropertiesSilently();
        }

        protected void AddInner(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Height = inner.PreferredSize.Height;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0)
            {
                Controls[0].Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _properties.PropertiesChanged -= Properties_PropertiesChanged;
            }
            base.Dispose(disposing);
        }
    }

    // A NumericUpDown; EditValue is a decimal.
    public class SpinEdit : BaseEdit
    {
        readonly NumericUpDown _spin;

        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }

        internal SpinEdit(RepositoryItemSpinEdit properties) : base(properties)
        {
            _spin = new NumericUpDown();
            _spin.ValueChanged += (s, e) => OnUserChange(_spin.Value);
            AddInner(_spin);
            ApplyPropertiesSilently();
            InitEditValue(0m);
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return EditValue == null ? 0m : (decimal)EditValue; }
            set { EditValue = value; }
        }

        protected override object ConvertValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            try
            {
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return 0m;
            }
        }

        protected override void ApplyProperties()
        {
            if (_spin == null)
            {
                return;
            }
            RepositoryItemSpinEdit p = Properties;
            // When MinValue and MaxValue are both 0, the suite's SpinEdit leaves the value
            // unrestricted. This stub instead clamps it to plus or minus 10^12. If MinValue is
            // greater than MaxValue, the two are swapped here and still used as bounds.
            bool unlimited = p.MinValue == 0m && p.MaxValue == 0m;
            decimal min = unlimited ? -1000000000000m : Math.Min(p.MinValue, p.MaxValue);
            decimal max = unlimited ? 1000000000000m : Math.Max(p.MinValue, p.MaxValue);
            _spin.Minimum = min;
            _spin.Maximum = max;
            _spin.Increment = p.Increment > 0m ? p.Increment : 1m;
            _spin.DecimalPlaces = DecimalPlaces(p);
        }

        static int DecimalPlaces(RepositoryItemSpinEdit p)
        {
            if (!p.IsFloatValue)
            {
                return 0;
            }
            int places;
            if (TryFormatPlaces(p.DisplayFormat.FormatString, out places) || TryFormatPlaces(p.Mask.EditMask, out places))
            {
                return places;
            }
            return (decimal.GetBits(p.Increment)[3] >> 16) & 0xFF;
        }

        // "f1", "F2", "n0", "N3" give the number of decimal places.
        static bool TryFormatPlaces(string format, out int places)
        {
            places = 0;
            if (string.IsNullOrEmpty(format) || "fFnN".IndexOf(format[0]) < 0)
            {
                return false;
            }
            if (format.Length == 1)
            {
                places = 2;
                return true;
            }
            return int.TryParse(format.Substring(1), out places) && places >= 0 && places <= 28;
        }

        protected override void ShowValue(object value)
        {
            if (_spin == null)
            {
                return;
            }
            decimal d = value == null ? 0m : (decimal)value;
            _spin.Value = Math.Max(_spin.Minimum, Math.Min(_spin.Maximum, d));
        }
    }

    // A ComboBox filled from Properties.Items; EditValue is the chosen item.
    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox _combo;

        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        internal ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
        {
            _combo = new ComboBox();
            _combo.SelectedIndexChanged += (s, e) => OnUserChange(_combo.SelectedIndex >= 0 ? _combo.SelectedItem : EditValue);
            _combo.TextUpdate += (s, e) => OnUserChange(_combo.Text);
            AddInner(_combo);
            ApplyPropertiesSilently();
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return _combo.SelectedIndex; }
            set { EditValue = value >= 0 && value < _combo.Items.Count ? _combo.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return _combo.SelectedItem; }
            set { EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            if (_combo == null)
            {
                return;
            }
            RepositoryItemComboBox p = Properties;
            // Both DisableTextEditor and HideTextEditor become a plain drop-down list in this
            // stub. In the suite, HideTextEditor hides the text box altogether and shows only the
            // buttons.
            _combo.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            _combo.BeginUpdate();
            _combo.Items.Clear();
            _combo.Sorted = false;
            foreach (object item in p.Items)
            {
                _combo.Items.Add(item);
            }
            _combo.Sorted = p.Sorted;
            _combo.EndUpdate();
        }

        protected override void ShowValue(object value)
        {
            if (_combo == null)
            {
                return;
            }
            int index = -1;
            for (int i = 0; i < _combo.Items.Count; i++)
            {
                if (Equals(_combo.Items[i], value))
                {
                    index = i;
                    break;
                }
            }
            _combo.SelectedIndex = index;
            if (index < 0 && _combo.DropDownStyle == ComboBoxStyle.DropDown)
            {
                _combo.Text = value == null ? "" : value.ToString();
            }
        }
    }

    // A ProgressBar; EditValue (and Position) is the bar's value.
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar _bar;

        public ProgressBarControl() : this(new RepositoryItemProgressBar()) { }

        internal ProgressBarControl(RepositoryItemProgressBar properties) : base(properties)
        {
            _bar = new ProgressBar();
            AddInner(_bar);
            ApplyPropertiesSilently();
            InitEditValue(0);
        }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position
        {
            get { return EditValue == null ? 0 : (int)EditValue; }
            set { EditValue = value; }
        }

        protected override object ConvertValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        protected override void ApplyProperties()
        {
            if (_bar == null)
            {
                return;
            }
            RepositoryItemProgressBar p = Properties;
            _bar.Minimum = Math.Min(p.Minimum, p.Maximum);
            _bar.Maximum = Math.Max(p.Minimum, p.Maximum);
        }

        protected override void ShowValue(object value)
        {
            if (_bar == null)
            {
                return;
            }
            int v = value == null ? 0 : (int)value;
            _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, v));
            _bar.Invalidate();
        }
    }

    // A CheckBox showing Properties.Caption; EditValue is Checked (bool).
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox _check;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }

        internal CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            _check = new CheckBox();
            _check.CheckedChanged += (s, e) => OnUserChange(_check.Checked);
            AddInner(_check);
            ApplyPropertiesSilently();
            InitEditValue(false);
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return _check == null ? base.Text : Properties.Caption; }
            set
            {
                if (_check == null)
                {
                    base.Text = value;
                }
                else
                {
                    Properties.Caption = value;
                }
            }
        }

        /// <summary>
        /// Any value that is not a bool becomes false in this stub. The suite's CheckEdit instead
        /// maps values through Properties.ValueChecked, ValueUnchecked and ValueGrayed, and it can
        /// show a grayed third state. Here only true and false exist.
        /// </summary>
        protected override object ConvertValue(object value)
        {
            return value is bool ? value : false;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            if (_check != null)
            {
                _check.Text = Properties.Caption;
            }
        }

        protected override void ShowValue(object value)
        {
            if (_check != null)
            {
                _check.Checked = value is bool && (bool)value;
            }
        }
    }
}
