// Stand-in for the DevExpress repository items (editor settings shared by bar and grid editors): a working replacement on plain WinForms.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    // Settings and shared events of an editor kind. Live editors made by CreateEditor raise
    // EditValueChanging (cancellable) and EditValueChanged here, with the editor as sender, when the user changes their value.
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        protected RepositoryItem()
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }

        public string Name { get; set; } = "";
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; } = EditValueChangedFiringMode.Default;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        // Tells the live editors to apply the settings again.
        internal event EventHandler PropertiesChanged;

        public abstract BaseEdit CreateEditor();

        public void BeginInit() { }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(sender, e);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }
    }

    /// <summary>
    /// This item is abstract in this stub, so it cannot be created on its own and makes no editor,
    /// unlike DevExpress, where RepositoryItemTextEdit is a concrete item that creates a TextEdit.
    /// </summary>
    public abstract class RepositoryItemTextEdit : RepositoryItem
    {
        protected RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public MaskProperties Mask { get; private set; }
    }

    /// <summary>
    /// This item is also abstract here, unlike DevExpress, where RepositoryItemButtonEdit is a
    /// concrete item that creates a ButtonEdit.
    /// </summary>
    public abstract class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles _textEditStyle = TextEditStyles.Standard;

        protected RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set { _textEditStyle = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal _minValue, _maxValue, _increment = 1m;
        bool _isFloatValue = true;

        // MinValue and MaxValue both 0 mean no limits.
        public decimal MinValue { get { return _minValue; } set { _minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return _maxValue; } set { _maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return _increment; } set { _increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return _isFloatValue; } set { _isFloatValue = value; OnPropertiesChanged(); } }

        public override BaseEdit CreateEditor()
        {
            return new SpinEdit(this);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        bool _sorted;

        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; private set; }

        public bool Sorted { get { return _sorted; } set { _sorted = value; OnPropertiesChanged(); } }

        public override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit(this);
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int _minimum, _maximum = 100;
        bool _showTitle;

        public int Minimum { get { return _minimum; } set { _minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return _maximum; } set { _maximum = value; OnPropertiesChanged(); } }

        // Shows the percentage over the bar.
        public bool ShowTitle { get { return _showTitle; } set { _showTitle = value; OnPropertiesChanged(); } }

        public override BaseEdit CreateEditor()
        {
            return new ProgressBarControl(this);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption = "";

        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnPropertiesChanged(); } }

        public override BaseEdit CreateEditor()
        {
            return new CheckEdit(this);
        }
    }
}
