// Stand-in for DevExpress XtraEditors: DateEdit (DateTimePicker), SpinEdit (NumericUpDown), CheckEdit (CheckBox), ComboBoxEdit/MRUEdit/LookUpEdit (ComboBox).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Date editor. An empty value (EditValue null) shows blank and reads back as DateTime.MinValue.</summary>
    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit _properties = new RepositoryItemDateEdit();
        private bool _isNull;
        private bool _settingValue;

        public DateEdit()
        {
            _properties.Changed += (s, e) => ApplyFormat();
            ApplyFormat();
        }

        public RepositoryItemDateEdit Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return _isNull ? null : (object)Value; }
            set
            {
                if (value == null || value == DBNull.Value) SetNull();
                else DateTime = Convert.ToDateTime(value);
            }
        }

        public DateTime DateTime
        {
            get { return _isNull ? DateTime.MinValue : Value; }
            set
            {
                if (value < MinDate || value > MaxDate) { SetNull(); return; }
                _settingValue = true;
                try { Value = value; } finally { _settingValue = false; }
                if (_isNull) { _isNull = false; ApplyFormat(); }
            }
        }

        public override string Text
        {
            get { return _isNull ? "" : Format == DateTimePickerFormat.Custom ? Value.ToString(CustomFormat) : base.Text; }
            set { base.Text = value; }
        }

        private void SetNull()
        {
            if (_isNull) return;
            _isNull = true;
            ApplyFormat();
            OnTextChanged(EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyFormat()
        {
            if (_isNull) { Format = DateTimePickerFormat.Custom; CustomFormat = " "; return; }
            string fmt = _properties.Mask.MaskType != MaskType.RegEx && _properties.Mask.EditMask.Length > 1
                ? _properties.Mask.EditMask
                : _properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(fmt) || fmt.Length == 1)
            {
                Format = DateTimePickerFormat.Custom;
                CustomFormat = "dd/MM/yyyy";
            }
            else
            {
                Format = DateTimePickerFormat.Custom;
                CustomFormat = fmt;
            }
        }

        private void LeaveNullState()
        {
            if (!_isNull) return;
            _isNull = false;
            ApplyFormat();
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!_settingValue) LeaveNullState();
            base.OnValueChanged(eventargs);
            OnTextChanged(eventargs);
            EditValueChanged?.Invoke(this, eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            if (_isNull)
            {
                LeaveNullState();
                OnTextChanged(eventargs);
                EditValueChanged?.Invoke(this, eventargs);
            }
            base.OnCloseUp(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!_properties.ReadOnly && (e.KeyCode == Keys.Delete) && e.Modifiers == Keys.Control) SetNull();
            base.OnKeyDown(e);
        }
    }

    public class SpinEdit : NumericUpDown
    {
        private const decimal Limit = 1000000000000000m;
        private readonly RepositoryItemSpinEdit _properties = new RepositoryItemSpinEdit();

        public SpinEdit()
        {
            Minimum = -Limit;
            Maximum = Limit;
            _properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value); }
        }

        public new decimal Value
        {
            // Mono can miss the first edit after a Value set (no UserEdit), so the typed text is read here.
            get { ValidateEditText(); return base.Value; }
            set
            {
                decimal v = Math.Max(Minimum, Math.Min(Maximum, value));
                int scale = (decimal.GetBits(v)[3] >> 16) & 0xFF;
                decimal frac = v - decimal.Truncate(v);
                if (frac != 0 && DecimalPlaces < Math.Min(scale, 4)) DecimalPlaces = Math.Min(scale, 4);
                base.Value = v;
                UpdateEditText(); // a text typed but never read must not stay on show
            }
        }

        private void ApplyProperties()
        {
            ReadOnly = _properties.ReadOnly;
            InterceptArrowKeys = !_properties.ReadOnly;
            if (_properties.MinValue != 0 || _properties.MaxValue != 0)
            {
                Minimum = _properties.MinValue;
                Maximum = Math.Max(_properties.MinValue, _properties.MaxValue);
            }
            if (_properties.Increment > 0) Increment = _properties.Increment;
            string fmt = _properties.DisplayFormat.FormatString ?? "";
            ThousandsSeparator = fmt.Contains(",") || fmt.StartsWith("n", StringComparison.OrdinalIgnoreCase);
            int places;
            if (fmt.Length > 1 && (fmt[0] == 'n' || fmt[0] == 'N' || fmt[0] == 'f' || fmt[0] == 'F') && int.TryParse(fmt.Substring(1), out places))
                DecimalPlaces = Math.Min(places, 10);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit _properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            _properties.Changed += (s, e) => { Text = _properties.Caption; AutoCheck = !_properties.ReadOnly; };
        }

        public RepositoryItemCheckEdit Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>Editable drop-down list. Opening the list counts as a click on its Combo button.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox _properties;

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            _properties = CreateProperties(); // ReadOnly is honoured in OnKeyPress
        }

        internal virtual RepositoryItemComboBox CreateProperties() { return new RepositoryItemComboBox(this); }

        public RepositoryItemComboBox Properties { get { return _properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return SelectedItem ?? (object)Text; }
            set
            {
                if (value != null && Items.Contains(value)) SelectedItem = value;
                else Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            foreach (EditorButton b in _properties.Buttons)
            {
                if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown)
                {
                    ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b));
                    break;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_properties.ReadOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
            _properties.RaiseEditValueChanged(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            _properties.RaiseClick(this, e);
        }
    }

    /// <summary>Combo box that remembers the texts entered (most recent first).</summary>
    public class MRUEdit : ComboBoxEdit
    {
        internal override RepositoryItemComboBox CreateProperties() { return new RepositoryItemMRUEdit(this); }

        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            Remember();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter) Remember();
        }

        private void Remember()
        {
            string text = Text;
            if (string.IsNullOrEmpty(text)) return;
            int i = Items.IndexOf(text);
            if (i == 0) return;
            if (i > 0) Items.RemoveAt(i);
            Items.Insert(0, text);
            Text = text;
            SelectionStart = text.Length;
        }
    }

    /// <summary>Drop-down list bound to Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ComboBox
    {
        private readonly RepositoryItemLookUpEdit _properties = new RepositoryItemLookUpEdit();

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            _properties.Changed += (s, e) =>
            {
                if (!ReferenceEquals(DataSource, _properties.DataSource) || DisplayMember != _properties.DisplayMember || ValueMember != _properties.ValueMember)
                {
                    DataSource = null;
                    DisplayMember = _properties.DisplayMember;
                    ValueMember = _properties.ValueMember;
                    DataSource = _properties.DataSource;
                }
                Enabled = !_properties.ReadOnly;
            };
        }

        public RepositoryItemLookUpEdit Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue; }
            set
            {
                if (value == null || value == DBNull.Value) SelectedIndex = -1;
                else if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value;
                else SelectedValue = value;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
