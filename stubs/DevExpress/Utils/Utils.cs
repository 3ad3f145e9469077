// Stand-in for DevExpress Utils, Data and LookAndFeel: enums and plain settings objects that ELVELIA sets; they change nothing on screen.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>Display/edit format of a column or editor. Changed lets the owner re-apply it.</summary>
    public class FormatInfo
    {
        private string _formatString = "";
        private FormatType _formatType = FormatType.None;
        internal event EventHandler Changed;

        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public FormatType FormatType
        {
            get { return _formatType; }
            set { _formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Formats a value with FormatString; accepts ".NET format" ("n0") and composite ("{0:#,#}") forms.</summary>
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(_formatString))
                return value is DateTime && _formatType == FormatType.DateTime ? ((DateTime)value).ToString("d") : Convert.ToString(value);
            try
            {
                if (_formatString.Contains("{0")) return string.Format(_formatString, value);
                IFormattable f = value as IFormattable;
                return f != null ? f.ToString(_formatString, null) : Convert.ToString(value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
    }

    /// <summary>
    /// Only horizontal alignment is kept here; DevExpress TextOptions also carries vertical
    /// alignment, word wrap and trimming.
    /// </summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions _options = new AppearanceOptions();
        private Font _font;
        public Font Font { get { return _font ?? Control.DefaultFont; } set { _font = value; } }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get { return _options; } }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
        private readonly TextOptions _textOptions = new TextOptions();
        public TextOptions TextOptions { get { return _textOptions; } }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>
    /// An empty class here, unlike DevExpress, where a SuperToolTip holds title, content and
    /// separator items that are shown when the pointer rests on a control.
    /// </summary>
    public class SuperToolTip
    {
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class OptionsLayoutBase
    {
        private static readonly OptionsLayoutBase _full = new OptionsLayoutBase();
        public static OptionsLayoutBase FullLayout { get { return _full; } }
    }

    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }

    /// <summary>Application-wide look and feel component; kept only so that designers can hold one.</summary>
    public class DefaultLookAndFeel : Component
    {
        private readonly UserLookAndFeel _lookAndFeel = new UserLookAndFeel();
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return _lookAndFeel; } }
    }
}
