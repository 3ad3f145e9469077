// Stand-in for DevExpress XtraEditors.Controls and XtraEditors.Mask: editor buttons, item collections, localizer ids, mask settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Editor buttons, combo and checked-list item collections, localizer string ids and mask
    /// settings for the editors. EditorButtonCollection marks each inserted button as its own and
    /// raises Changed on insert, remove and clear, and the owning Properties object listens for
    /// that. The two item collections hold no items themselves; they read and write the list of the
    /// WinForms control they wrap.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Ellipsis, Combo, DropDown,
        SpinUp, SpinDown, SpinRight, SpinLeft, Search, Clear
    }

    public class EditorButton
    {
        internal EditorButtonCollection Collection;
        private bool _visible = true;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Enabled = true;
            Caption = "";
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption ?? "";
            Width = width;
            Enabled = enabled;
            _visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            Image = image;
            Shortcut = shortcut;
            Appearance = appearance;
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
            EnableImageTransparency = enableImageTransparency;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public SerializableAppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool EnableImageTransparency { get; set; }

        /// <summary>
        /// Only Visible tells the collection to raise Changed, so setting Caption, Enabled, Image,
        /// Width or Kind on a button already added does not rebuild the drawn button until some
        /// other change does. In DevExpress, a change to any button property updates the editor.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; if (Collection != null) Collection.RaiseChanged(); }
        }

        /// <summary>Position of the button in its editor's Buttons collection.</summary>
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        /// <summary>Text shown on the stand-in's button.</summary>
        internal string DisplayText
        {
            // Predefined kinds are shown here as plain text characters, whereas DevExpress paints
            // a skinned glyph for each kind. Glyph, Undo, Redo and the Spin kinds fall to the
            // default and get an empty caption.
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Ellipsis: return "\u2026";
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "v";
                    case ButtonPredefines.Up: return "^";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.Left: return "<";
                    case ButtonPredefines.Search: return "?";
                    default: return "";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;

        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }

        public int Add(EditorButton button) { return List.Add(button); }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) List.Add(b);
        }

        public int IndexOf(EditorButton button) { return List.IndexOf(button); }

        protected override void OnInsertComplete(int index, object value)
        {
            ((EditorButton)value).Collection = this;
            RaiseChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((EditorButton)value).Collection = null;
            RaiseChanged();
        }

        protected override void OnClearComplete() { RaiseChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>Items of a ComboBoxEdit; kept in the WinForms ComboBox that shows them.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBox.ObjectCollection _items;
        internal ComboBoxItemCollection(ComboBox.ObjectCollection items) { _items = items; }
        public int Count { get { return _items.Count; } }
        public object this[int index] { get { return _items[index]; } set { _items[index] = value; } }
        public int Add(object item) { return _items.Add(item); }
        public void AddRange(object[] items) { _items.AddRange(items); }
        public void Insert(int index, object item) { _items.Insert(index, item); }
        public void Remove(object item) { _items.Remove(item); }
        public void RemoveAt(int index) { _items.RemoveAt(index); }
        public void Clear() { _items.Clear(); }
        public bool Contains(object item) { return _items.Contains(item); }
        public int IndexOf(object item) { return _items.IndexOf(item); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }

        public override string ToString()
        {
            return !string.IsNullOrEmpty(Description) ? Description : Convert.ToString(Value);
        }
    }

    /// <summary>Items of a CheckedListBoxControl; kept in the WinForms CheckedListBox that shows them.</summary>
    public class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly CheckedListBox _owner;
        internal CheckedListBoxItemCollection(CheckedListBox owner) { _owner = owner; }
        public int Count { get { return _owner.Items.Count; } }
        public CheckedListBoxItem this[int index] { get { return _owner.Items[index] as CheckedListBoxItem; } }

        public int Add(CheckedListBoxItem item)
        {
            // From here on, the WinForms list keeps the check state. Checking an item in the
            // control does not update that item's CheckState, unlike DevExpress, where the item
            // object reflects the user's check.
            return _owner.Items.Add(item, item.CheckState);
        }

        public void AddRange(CheckedListBoxItem[] items)
        {
            foreach (CheckedListBoxItem item in items) Add(item);
        }

        public void Clear() { _owner.Items.Clear(); }
        public IEnumerator GetEnumerator() { return _owner.Items.GetEnumerator(); }
    }

    public enum StringId
    {
        CalcButtonBack, CalcButtonC, CalcButtonCE, CalcButtonMC, CalcButtonMR, CalcButtonMS, CalcButtonMx,
        CalcButtonSqrt, CalcError, Cancel, CaptionError, CheckChecked, CheckIndeterminate, CheckUnchecked,
        ColorTabCustom, ColorTabSystem, ColorTabWeb, ContainerAccessibleEditName, DataEmpty, DateEditClear,
        DateEditToday, FilterClauseAnyOf, FilterClauseBeginsWith, FilterClauseBetween,
        FilterClauseBetweenAnd, FilterClauseContains, FilterClauseDoesNotContain, FilterClauseDoesNotEqual,
        FilterClauseEndsWith, FilterClauseEquals, FilterClauseGreater, FilterClauseGreaterOrEqual,
        FilterClauseIsNotNull, FilterClauseIsNull, FilterClauseLess, FilterClauseLessOrEqual,
        FilterClauseLike, FilterClauseNoneOf, FilterClauseNotBetween, FilterClauseNotLike,
        FilterCriteriaInvalidExpression, FilterCriteriaInvalidExpressionEx, FilterCriteriaToStringBetween,
        FilterCriteriaToStringBinaryOperatorBitwiseAnd, FilterCriteriaToStringBinaryOperatorBitwiseOr,
        FilterCriteriaToStringBinaryOperatorBitwiseXor, FilterCriteriaToStringBinaryOperatorDivide,
        FilterCriteriaToStringBinaryOperatorEqual, FilterCriteriaToStringBinaryOperatorGreater,
        FilterCriteriaToStringBinaryOperatorGreaterOrEqual, FilterCriteriaToStringBinaryOperatorLess,
        FilterCriteriaToStringBinaryOperatorLessOrEqual, FilterCriteriaToStringBinaryOperatorLike,
        FilterCriteriaToStringBinaryOperatorMinus, FilterCriteriaToStringBinaryOperatorModulo,
        FilterCriteriaToStringBinaryOperatorMultiply, FilterCriteriaToStringBinaryOperatorNotEqual,
        FilterCriteriaToStringBinaryOperatorPlus, FilterCriteriaToStringFunctionCustom,
        FilterCriteriaToStringFunctionIif, FilterCriteriaToStringFunctionIsNull,
        FilterCriteriaToStringFunctionIsOutlookIntervalBeyondThisYear,
        FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisMonth,
        FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisWeek,
        FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisYear,
        FilterCriteriaToStringFunctionIsOutlookIntervalLastWeek,
        FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisMonth,
        FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisWeek,
        FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisYear,
        FilterCriteriaToStringFunctionIsOutlookIntervalNextWeek,
        FilterCriteriaToStringFunctionIsOutlookIntervalPriorThisYear,
        FilterCriteriaToStringFunctionIsOutlookIntervalToday,
        FilterCriteriaToStringFunctionIsOutlookIntervalTomorrow,
        FilterCriteriaToStringFunctionIsOutlookIntervalYesterday, FilterCriteriaToStringFunctionLen,
        FilterCriteriaToStringFunctionLocalDateTimeDayAfterTomorrow,
        FilterCriteriaToStringFunctionLocalDateTimeLastWeek,
        FilterCriteriaToStringFunctionLocalDateTimeNextMonth,
        FilterCriteriaToStringFunctionLocalDateTimeNextWeek,
        FilterCriteriaToStringFunctionLocalDateTimeNextYear, FilterCriteriaToStringFunctionLocalDateTimeNow,
        FilterCriteriaToStringFunctionLocalDateTimeThisMonth,
        FilterCriteriaToStringFunctionLocalDateTimeThisWeek,
        FilterCriteriaToStringFunctionLocalDateTimeThisYear,
        FilterCriteriaToStringFunctionLocalDateTimeToday,
        FilterCriteriaToStringFunctionLocalDateTimeTomorrow,
        FilterCriteriaToStringFunctionLocalDateTimeTwoWeeksAway,
        FilterCriteriaToStringFunctionLocalDateTimeYesterday, FilterCriteriaToStringFunctionLower,
        FilterCriteriaToStringFunctionNone, FilterCriteriaToStringFunctionSubstring,
        FilterCriteriaToStringFunctionTrim, FilterCriteriaToStringFunctionUpper,
        FilterCriteriaToStringGroupOperatorAnd, FilterCriteriaToStringGroupOperatorOr,
        FilterCriteriaToStringIn, FilterCriteriaToStringIsNotNull, FilterCriteriaToStringNotLike,
        FilterCriteriaToStringUnaryOperatorBitwiseNot, FilterCriteriaToStringUnaryOperatorIsNull,
        FilterCriteriaToStringUnaryOperatorMinus, FilterCriteriaToStringUnaryOperatorNot,
        FilterCriteriaToStringUnaryOperatorPlus, FilterDateTextAlt, FilterDateTimeConstantMenuCaption,
        FilterDateTimeOperatorMenuCaption, FilterEditorTabText, FilterEditorTabVisual, FilterEmptyEnter,
        FilterEmptyParameter, FilterEmptyValue, FilterGroupAnd, FilterGroupNotAnd, FilterGroupNotOr,
        FilterGroupOr, FilterMenuAddNewParameter, FilterMenuClearAll, FilterMenuConditionAdd,
        FilterMenuGroupAdd, FilterMenuRowRemove, FilterOutlookDateText, FilterShowAll,
        FilterToolTipElementAdd, FilterToolTipKeysAdd, FilterToolTipKeysRemove, FilterToolTipNodeAction,
        FilterToolTipNodeAdd, FilterToolTipNodeRemove, FilterToolTipValueType, ImagePopupEmpty,
        ImagePopupPicture, InvalidValueText, LookUpColumnDefaultName, LookUpEditValueIsNull,
        LookUpInvalidEditValueType, MaskBoxValidateError, NavigatorAppendButtonHint,
        NavigatorCancelEditButtonHint, NavigatorEditButtonHint, NavigatorEndEditButtonHint,
        NavigatorFirstButtonHint, NavigatorLastButtonHint, NavigatorNextButtonHint,
        NavigatorNextPageButtonHint, NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint,
        NavigatorRemoveButtonHint, NavigatorTextStringFormat, NotValidArrayLength, OK,
        PictureEditCopyImageError, PictureEditMenuCopy, PictureEditMenuCut, PictureEditMenuDelete,
        PictureEditMenuLoad, PictureEditMenuPaste, PictureEditMenuSave, PictureEditOpenFileError,
        PictureEditOpenFileErrorCaption, PictureEditOpenFileFilter, PictureEditOpenFileTitle,
        PictureEditSaveFileFilter, PictureEditSaveFileTitle, TabHeaderButtonClose, TabHeaderButtonNext,
        TabHeaderButtonPrev, TextEditMenuCopy, TextEditMenuCut, TextEditMenuDelete, TextEditMenuPaste,
        TextEditMenuSelectAll, TextEditMenuUndo, TransparentBackColorNotSupported, UnknownPictureFormat,
        XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxIgnoreButtonText,
        XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText,
        XtraMessageBoxYesButtonText
    }

    /// <summary>Source of the editors' built-in texts; subclasses override the texts they translate.</summary>
    public class Localizer
    {
        public virtual string Language { get { return "English"; } }
        /// <summary>
        /// Returns the enum member's name, such as "XtraMessageBoxOkButtonText", where the
        /// DevExpress default localizer returns English display text.
        /// </summary>
        public virtual string GetLocalizedString(StringId id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        private MaskType _maskType = MaskType.None;
        private string _editMask = "";
        internal event EventHandler Changed;

        public MaskType MaskType { get { return _maskType; } set { _maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get { return _editMask; } set { _editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public AutoCompleteType AutoComplete { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
