// Stand-in for DevExpress XtraEditors.Repository: the objects behind each editor's Properties; setters push into the WinForms control.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base of every Properties object. Changed tells the owning editor to re-apply the settings.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>
        /// Properties objects for the editors. Each setter of a shown setting raises Changed so
        /// that the owning editor re-reads all its settings, and the nested mask, format and button
        /// objects forward their own Changed the same way. EndInit raises it once more, while the
        /// progress bar's settings write straight through to the control.
        /// </summary>
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private bool _readOnly;
        internal event EventHandler Changed;
        public event EventHandler Click;
        public event EventHandler EditValueChanged;

        public AppearanceObject Appearance { get { return _appearance; } }

        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnChanged(); } }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties _mask = new MaskProperties();
        private readonly FormatInfo _displayFormat = new FormatInfo();
        private readonly FormatInfo _editFormat = new FormatInfo();
        private char _passwordChar;
        private int _maxLength;

        public RepositoryItemTextEdit()
        {
            _mask.Changed += (s, e) => OnChanged();
            _displayFormat.Changed += (s, e) => OnChanged();
            _editFormat.Changed += (s, e) => OnChanged();
        }

        public MaskProperties Mask { get { return _mask; } }
        public FormatInfo DisplayFormat { get { return _displayFormat; } }
        public FormatInfo EditFormat { get { return _editFormat; } }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnChanged(); } }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnChanged(); } }
        /// <summary>
        /// TextEdit and ButtonEdit here show an empty box for a null value and never show NullText,
        /// where DevExpress shows this text in place of null.
        /// </summary>
        public string NullText { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection _buttons = new EditorButtonCollection();
        public RepositoryItemButtonEdit() { _buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get { return _buttons; } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly RepositoryItemTimeEdit _vistaTime = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get { return _vistaTime; } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue, _maxValue, _increment = 1;
        public decimal MinValue { get { return _minValue; } set { _minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return _maxValue; } set { _maxValue = value; OnChanged(); } }
        public decimal Increment { get { return _increment; } set { _increment = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection _items;
        internal RepositoryItemComboBox(ComboBox owner) { _items = new ComboBoxItemCollection(owner.Items); }
        public ComboBoxItemCollection Items { get { return _items; } }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        internal RepositoryItemMRUEdit(ComboBox owner) : base(owner) { }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";
        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private readonly ProgressBar _owner;
        internal RepositoryItemProgressBar(ProgressBar owner) { _owner = owner; }
        public int Minimum { get { return _owner.Minimum; } set { _owner.Minimum = value; } }
        public int Maximum { get { return _owner.Maximum; } set { _owner.Maximum = value; } }
        public int Step { get { return _owner.Step; } set { _owner.Step = value; } }
    }
}
