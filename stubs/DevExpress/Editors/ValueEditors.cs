// Stand-in for DevExpress XtraEditors: DateEdit (TextBox with a drop-down calendar), SpinEdit (NumericUpDown), CheckEdit (CheckBox), ComboBoxEdit/MRUEdit/LookUpEdit (ComboBox).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Date editor: a text box that takes a typed date in the editor's format (dd/MM/yyyy unless the mask or
    /// display format says otherwise) and a drop-down calendar with "Hôm nay" and "Xóa" (Mono's DateTimePicker
    /// takes no typing and draws no calendar). An empty value (EditValue null) shows blank and reads back as DateTime.MinValue.
    /// </summary>
    public class DateEdit : TextBox
    {
        private readonly RepositoryItemDateEdit _properties = new RepositoryItemDateEdit();
        private readonly DropButton _button = new DropButton();
        private DateTime? _value;
        private bool _settingText, _typed;
        private ToolStripDropDown _drop;

        public DateEdit()
        {
            _button.Dock = DockStyle.Right;
            _button.Width = 18;
            _button.Text = "▼";
            _button.Font = new Font(Font.FontFamily, 6f);
            _button.Cursor = Cursors.Default;
            _button.BackColor = SystemColors.Control;
            _button.FlatStyle = FlatStyle.System;
            _button.Click += (s, e) => ShowCalendar();
            Controls.Add(_button);
            _properties.Changed += (s, e) => ApplyFormat();
            ApplyFormat();
        }

        public RepositoryItemDateEdit Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { DateTime? v = Current; return v.HasValue ? (object)v.Value : null; }
            set
            {
                if (value == null || value == DBNull.Value) SetValue(null);
                else DateTime = Convert.ToDateTime(value);
            }
        }

        public DateTime DateTime
        {
            get { return Current ?? DateTime.MinValue; }
            set { SetValue(value < DateTimePicker.MinimumDateTime || value > DateTimePicker.MaximumDateTime ? (DateTime?)null : value); }
        }

        private string FormatString
        {
            get
            {
                string fmt = _properties.Mask.MaskType != MaskType.RegEx && _properties.Mask.EditMask.Length > 1
                    ? _properties.Mask.EditMask
                    : _properties.DisplayFormat.FormatString;
                // A missing or one-letter format such as "d" falls back to dd/MM/yyyy in this
                // stub, and the text is always written and parsed with the invariant culture.
                // DevExpress instead reads standard format letters and typed dates against the
                // current culture.
                return string.IsNullOrEmpty(fmt) || fmt.Length == 1 ? "dd/MM/yyyy" : fmt;
            }
        }

        private void SetValue(DateTime? value)
        {
            _typed = false;
            bool changed = _value != value;
            _value = value;
            ApplyFormat();
            if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyFormat()
        {
            ReadOnly = _properties.ReadOnly;
            _button.Enabled = !_properties.ReadOnly;
            if (_typed) return;
            _settingText = true;
            try { Text = _value.HasValue ? _value.Value.ToString(FormatString, CultureInfo.InvariantCulture) : ""; }
            finally { _settingText = false; }
        }

        /// <summary>The date the text being typed reads as (none for an empty text); the last value while it is no date.</summary>
        private DateTime? Current
        {
            get
            {
                if (!_typed) return _value;
                string text = Text.Trim();
                string fmt = FormatString, loose = fmt.Replace("dd", "d").Replace("MM", "M");
                DateTime d;
                if (text.Length == 0) return null;
                if (DateTime.TryParseExact(text, new[] { fmt, loose, loose.Replace("yyyy", "yy") }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime) return d;
                return _value;
            }
        }

        /// <summary>Makes the typed text the value, shown in the editor's format; text that is no date gives the last value back.</summary>
        private void Commit()
        {
            if (_typed) SetValue(Current);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_settingText) _typed = true;
            base.OnTextChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            _button.Invalidate(); // Mono leaves the button drawn as enabled
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            Commit();
            base.OnValidating(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!_properties.ReadOnly && e.KeyCode == Keys.Delete && e.Modifiers == Keys.Control) SetValue(null);
            else if (e.KeyCode == Keys.Enter) Commit();
            else if (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt)) ShowCalendar();
            base.OnKeyDown(e);
        }

        private void ShowCalendar()
        {
            if (_properties.ReadOnly || !Enabled) return;
            Commit();
            DateTime current = DateTime;
            if (_drop != null) _drop.Dispose();
            DateEditCalendar calendar = new DateEditCalendar(_value ?? DateTime.Today) { Font = Font };
            Button today = new Button { Text = "Hôm nay", Location = new Point(4, calendar.Height + 4), Size = new Size(80, 23) };
            Button clear = new Button { Text = "Xóa", Location = new Point(calendar.Width - 84, calendar.Height + 4), Size = new Size(80, 23) };
            Panel panel = new Panel { Size = new Size(calendar.Width, calendar.Height + 31), BackColor = SystemColors.Window };
            panel.Controls.AddRange(new Control[] { calendar, today, clear });
            ToolStripDropDown drop = _drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = panel.Size });
            calendar.DateChosen += (s, e) => { drop.Close(); SetValue(calendar.Selected.Add(current.TimeOfDay)); };
            today.Click += (s, e) => { drop.Close(); SetValue(DateTime.Today); };
            clear.Click += (s, e) => { drop.Close(); SetValue(null); };
            drop.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _drop != null) _drop.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The editor's drop-down button; a click leaves the focus in the text.</summary>
        private sealed class DropButton : Button
        {
            public DropButton() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        }
    }

    /// <summary>One month of days (Monday first) with arrows to the months before and after; a click on a day raises DateChosen.</summary>
    internal sealed class DateEditCalendar : Control
    {
        private const int CellW = 28, CellH = 20, HeadH = 24;
        private static readonly string[] DayNames = { "T2", "T3", "T4", "T5", "T6", "T7", "CN" };
        private DateTime _month;

        public DateEditCalendar(DateTime selected)
        {
            Selected = selected.Date;
            _month = new DateTime(selected.Year, selected.Month, 1);
            Size = new Size(7 * CellW, HeadH + 7 * CellH);
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
        }

        public DateTime Selected { get; private set; }

        public event EventHandler DateChosen;

        private DateTime FirstShown { get { return _month.AddDays(-(((int)_month.DayOfWeek + 6) % 7)); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                g.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, HeadH);
                g.DrawString("◄", Font, Brushes.White, new RectangleF(0, 0, CellW, HeadH), center);
                g.DrawString("►", Font, Brushes.White, new RectangleF(Width - CellW, 0, CellW, HeadH), center);
                g.DrawString("Tháng " + _month.ToString("MM/yyyy", CultureInfo.InvariantCulture), bold, Brushes.White, new RectangleF(CellW, 0, Width - 2 * CellW, HeadH), center);
                for (int c = 0; c < 7; c++)
                    g.DrawString(DayNames[c], bold, Brushes.DimGray, new RectangleF(c * CellW, HeadH, CellW, CellH), center);
                g.DrawLine(Pens.Gray, 2, HeadH + CellH - 1, Width - 3, HeadH + CellH - 1);
                DateTime day = FirstShown;
                for (int i = 0; i < 42; i++, day = day.AddDays(1))
                {
                    RectangleF cell = new RectangleF(i % 7 * CellW, HeadH + (i / 7 + 1) * CellH, CellW, CellH);
                    Brush brush = day.Month != _month.Month ? Brushes.Silver : i % 7 == 6 ? Brushes.Red : Brushes.Black;
                    if (day == Selected)
                    {
                        g.FillRectangle(SystemBrushes.Highlight, cell.X + 1, cell.Y + 1, cell.Width - 2, cell.Height - 2);
                        brush = Brushes.White;
                    }
                    if (day == DateTime.Today) g.DrawRectangle(Pens.Red, cell.X + 1, cell.Y + 1, cell.Width - 3, cell.Height - 3);
                    g.DrawString(day.Day.ToString(CultureInfo.InvariantCulture), Font, brush, cell, center);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y < HeadH)
            {
                if (e.X < CellW) _month = _month.AddMonths(-1);
                else if (e.X >= Width - CellW) _month = _month.AddMonths(1);
                Invalidate();
            }
            else if (e.Y >= HeadH + CellH)
            {
                int i = (e.Y - HeadH - CellH) / CellH * 7 + Math.Min(6, e.X / CellW);
                Selected = FirstShown.AddDays(Math.Min(41, i));
                Invalidate();
                DateChosen?.Invoke(this, EventArgs.Empty);
            }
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
            // When MinValue and MaxValue are both zero, DevExpress leaves the value unbounded.
            // This stub instead keeps the constructor's range of minus to plus 10^15, so the Value
            // setter clamps anything larger.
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
            // Only typed characters are swallowed here. The list can still be opened and an item
            // picked, and the Delete key and pasting still edit the text. A read-only DevExpress
            // editor lets none of these change its value.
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
                // ReadOnly disables the whole control in this stub, so it is greyed out and cannot
                // take focus. A read-only DevExpress editor stays enabled and focusable and only
                // refuses changes.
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
