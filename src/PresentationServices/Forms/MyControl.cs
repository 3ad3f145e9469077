/*
 * Pairs a Windows Forms control with a text and a name in a small holder class, and nests two
 * string tables that stand in for the DevExpress grid and editor localizers. Each localizer
 * overrides the library's lookup method with one switch over the library's string id enum. A
 * listed id gets a fixed literal back, and every other id gets an empty string. Neither override
 * calls the base implementation, so no default library text shows through for an unlisted id. The
 * holder fields are set only by the full constructor or the property setters and are not read
 * anywhere else in this file. The localizers keep no fields, so each lookup depends only on the id
 * passed in and gives the same answer every time.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Localization;

namespace ELVELIA.PresentationServices.Forms
{
    /// <summary>
    /// Plain holder for three values with no behaviour of its own. Nothing links or checks them, so
    /// Control, Text and Name may each be null or disagree with each other. For example, Text need
    /// not equal the control's own Text, and Name need not equal the control's Name. The two
    /// localizer classes are only nested inside it and share none of its fields, so they can be
    /// created without any MyControl instance.
    /// </summary>
    public class MyControl
    {
        /// <summary>
        /// Holds only a reference to a control that exists elsewhere. Nothing here creates it, adds
        /// it to a form or disposes it, so its lifetime stays with whatever code owns it.
        /// </summary>
        private Control _control;
        public Control Control
        {
            // Returns whatever was last stored, which is null after the parameterless constructor
            // if the setter was never called.
            get { return _control; }
            // Any value is accepted, null included. Replacing the reference has no effect on the
            // control that was held before.
            set { _control = value; }
        }
        /// <summary>
        /// Separate string stored beside the control. Writing it does not change the text the
        /// control displays, and changing the control's text does not update this field.
        /// </summary>
        private string _text;
        public string Text
        {
            // Returns the stored string as is. It is not trimmed, and null is not turned into an
            // empty string.
            get { return _text; }
            // No check is made, so an empty string and null are both stored exactly as given.
            set { _text = value; }
        }
        /// <summary>
        /// Name kept apart from the control's own Name property. The two can hold different values,
        /// and neither is copied into the other at any point.
        /// </summary>
        private string _name;
        public string Name
        {
            // Plain read of the field. There is no lookup by name, so two holders may carry the
            // same Name without any conflict being noticed.
            get { return _name; }
            // Duplicates and null are accepted; no uniqueness rule applies to this value.
            set { _name = value; }
        }
        /// <summary>
        /// Stores the three arguments exactly as passed, with no null or empty checks. For example,
        /// new MyControl(null, "", "x") builds a holder with a null control, an empty text and the
        /// name "x".
        /// </summary>
        public MyControl(Control control, string text, string name)
        {
            _control = control;
            _text = text;
            _name = name;
        }
        /// <summary>
        /// Leaves all three fields at their defaults, which is null for each of them. Callers then
        /// fill them through the setters, for example with an object initializer.
        /// </summary>
        public MyControl()
        {
        }

        /// <summary>
        /// Replaces the grid's built-in strings with fixed literals. Most values are Vietnamese,
        /// but the layout-view and print-designer ids keep English text. The class holds no state,
        /// so one instance can answer any number of lookups and gives the same results each time.
        /// </summary>
        public class VietnameseGridLocalizer : GridLocalizer
        {
            /// <summary>
            /// Constant value that is fixed at compile time. It has no link to the strings returned
            /// by the lookup below and never changes while the program runs.
            /// </summary>
            public override string Language
            {
                get { return "Deutsch"; }
            }

            /// <summary>
            /// One switch maps each grid string id to a literal. Each listed case returns on the
            /// spot, and only an unmatched id reaches the default branch. As a result, the final
            /// return only ever hands back the empty string. The method reads no fields and has no
            /// side effects, so it can be called from any thread and in any order. In WinForms
            /// captions, an ampersand marks the next character as the keyboard access key.
            /// </summary>
            public override string GetLocalizedString(GridStringId id)
            {
                // Starts out empty, and the default branch sets it to empty again. So whichever
                // way an unlisted id takes, the caller gets "" rather than null.
                string ret = "";
                switch (id)
                {
                    // The {0} slot is filled when the string is used as a format pattern.
                    // Formatted with 5, it gives "Ghi N 5".
                    case GridStringId.CardViewCaptionFormat:
                        return "Ghi N {0}";
                    case GridStringId.CardViewNewCard:
                        return "New Card";
                    // The three card-view quick-customization ids that follow each get a short
                    // caption. Only the sort caption ends with a colon.
                    case GridStringId.CardViewQuickCustomizationButton:
                        return "Tùy chỉnh";
                    case GridStringId.CardViewQuickCustomizationButtonFilter:
                        return "Lọc";
                    case GridStringId.CardViewQuickCustomizationButtonSort:
                        return "Phân loại:";
                    // The leading character is a non-breaking space, which is part of the returned
                    // text. Removing it would shift where the message starts on screen.
                    case GridStringId.ColumnViewExceptionMessage:
                        return "\u00A0Bạn có muốn sửa các giá trị?";
                    // English literal left among the Vietnamese entries. It is returned unchanged
                    // like every other case.
                    case GridStringId.CustomFilterDialog2FieldCheck:
                        return "Field";
                    case GridStringId.CustomFilterDialogCancelButton:
                        return "& Huỷ";
                    case GridStringId.CustomFilterDialogCaption:
                        return "Hiển thị hàng đó:";
                    // The ampersand makes X the access key, so the text is drawn with X underlined
                    // and without the ampersand.
                    case GridStringId.CustomFilterDialogClearFilter:
                        return "&Xoá Filter";
                    case GridStringId.CustomFilterDialogConditionBlanks:
                        return "khoảng trống";
                    // The condition names from here through the not-like case are plain words with
                    // no ampersand, so they carry no access key.
                    case GridStringId.CustomFilterDialogConditionEQU:
                        return "bằng";
                    case GridStringId.CustomFilterDialogConditionGT:
                        return "lớn hơn";
                    case GridStringId.CustomFilterDialogConditionGTE:
                        return "lớn hơn hoặc bằng";
                    case GridStringId.CustomFilterDialogConditionLike:
                        return "giống như";
                    case GridStringId.CustomFilterDialogConditionLT:
                        return "ít hơn";
                    case GridStringId.CustomFilterDialogConditionLTE:
                        return "nhỏ hơn hoặc bằng";
                    case GridStringId.CustomFilterDialogConditionNEQ:
                        return "không bằng";
                    case GridStringId.CustomFilterDialogConditionNonBlanks:
                        return "trống không";
                    case GridStringId.CustomFilterDialogConditionNotLike:
                        return "không thích";
                    // Text in parentheses marks a placeholder entry rather than a real operator.
                    // The empty-value case below uses the same style.
                    case GridStringId.CustomFilterDialogEmptyOperator:
                        return "(Chọn một toán tử)";
                    case GridStringId.CustomFilterDialogEmptyValue:
                        return "(Nhập một giá trị)";
                    case GridStringId.CustomFilterDialogFormCaption:
                        return "Custom AutoFilter";
                    // Returned verbatim. The # and % characters are ordinary text here, because
                    // only braces have a meaning in .NET format patterns.
                    case GridStringId.CustomFilterDialogHint:
                        return "Sử dụng để đại diện cho bất kỳ ký tự đơn # Sử dụng% để đại diện cho bất kỳ loạt các ký tự";
                    // The ampersand gives the OK button the access key Đ. The radio captions below
                    // mark their first letter the same way.
                    case GridStringId.CustomFilterDialogOkButton:
                        return "&Đồng ý";
                    case GridStringId.CustomFilterDialogRadioAnd:
                        return "&Và";
                    case GridStringId.CustomFilterDialogRadioOr:
                        return "&Hoặc";
                    case GridStringId.CustomizationBands:
                        return "Bands";
                    // The caption here and the column and band hints below have no ampersand, so
                    // they carry no access key.
                    case GridStringId.CustomizationCaption:
                        return "Danh sách cột";
                    case GridStringId.CustomizationColumns:
                        return "Cột";
                    case GridStringId.CustomizationFormBandHint:
                        return "Kéo và thả các ban nhạc ở đây để tuỳ chỉnh bố trí";
                    case GridStringId.CustomizationFormColumnHint:
                        return "Kéo và thả các cột ở đây để tuỳ chỉnh bố trí";
                    // The {0} slot is filled by formatting. With the argument a.xml, the result is
                    // "Tập tin a.xml không tìm thấy".
                    case GridStringId.FileIsNotFoundError:
                        return "Tập tin {0} không tìm thấy";
                    case GridStringId.FilterBuilderApplyButton:
                        return "Và Áp dụng";
                    case GridStringId.FilterBuilderCancelButton:
                        return "& Huỷ";
                    case GridStringId.FilterBuilderCaption:
                        return "Điều kiện lọc";
                    // Mostly English label that keeps the ampersand prefix used by the
                    // neighbouring filter-builder buttons.
                    case GridStringId.FilterBuilderOkButton:
                        return "& OK";
                    case GridStringId.FilterPanelCustomizeButton:
                        return "Xây dựng điều kiện lọc";
                    // Plain caption without an ampersand. Unlike the dialog buttons, it takes no
                    // access key.
                    case GridStringId.GridGroupPanelText:
                        return "Nhóm theo cột";
                    case GridStringId.GridNewRowText:
                        return "Click vào đây để thêm một hàng mới";
                    case GridStringId.GridOutlookIntervals:
                        // This list is split on ";" into one caption per date interval, in a fixed
                        // order. The empty runs ";;;;;;;;" are slots left blank on purpose, and
                        // removing them would shift the captions that follow.
                        return "Cu hơn; trước Tháng; Hồi đầu tháng; ba tuần trước; hai tuần trước; trước Tuần ;;;;;;;; Hôm qua; Hôm nay; ngày mai ;;;;;;;; Tiếp theo Tuần; Hai Tuần Away; Ba tuần Away\u00A0; Sau đó, tháng này; tiếp theo tháng; Ngoài Tháng sau;";
                    case GridStringId.GroupSummaryEditorFormCancelButton:
                        return "Huỷ";
                    // The group-summary editor captions that follow use no ampersand. The
                    // summary-type cases further down do mark one character each.
                    case GridStringId.GroupSummaryEditorFormCaption:
                        return "Tóm lược Nhóm Editor";
                    case GridStringId.GroupSummaryEditorFormItemsTabCaption:
                        return "Tìm";
                    case GridStringId.GroupSummaryEditorFormOkButton:
                        return "Đồng ý";
                    case GridStringId.GroupSummaryEditorFormOrderTabCaption:
                        return "Đặt hàng";
                    case GridStringId.GroupSummaryEditorSummaryAverage:
                        return "Trung bình";
                    // The ampersand marks the first letter of the word as the access key. The max
                    // and min cases below mark a letter inside their second word instead.
                    case GridStringId.GroupSummaryEditorSummaryCount:
                        return "&Đếm";
                    case GridStringId.GroupSummaryEditorSummaryMax:
                        return "Lớn &nhất";
                    case GridStringId.GroupSummaryEditorSummaryMin:
                        return "Nhỏ &nhất";
                    case GridStringId.GroupSummaryEditorSummarySum:
                        return "&Tổng";
                    // The embedded carriage return and line feed split the message over two lines:
                    // the notice first, then the question.
                    case GridStringId.LayoutModifiedWarning:
                        return "Bố trí này đã được sửa đổi.\r\nBạn có muốn lưu các thay đổi?";
                    case GridStringId.LayoutViewButtonApply:
                        return "Và Áp dụng";
                    case GridStringId.LayoutViewButtonCancel:
                        return "& Huỷ";
                    // The show-customization case below has an ampersand, but this hide case does
                    // not, so only the show caption carries an access key.
                    case GridStringId.LayoutViewButtonCustomizeHide:
                        return "Ẩn";
                    case GridStringId.LayoutViewButtonCustomizeShow:
                        return "&Hiển thị Tùy biến";
                    case GridStringId.LayoutViewButtonLoadLayout:
                        return "&Tải bố trí...";
                    case GridStringId.LayoutViewButtonOk:
                        return "Đồng &ý";
                    // From here through the layout-view ids, the returned text is English. These
                    // cases still override the base lookup, so changing one of them changes only
                    // that caption.
                    case GridStringId.LayoutViewButtonPreview:
                        return "Show &More Cards";
                    case GridStringId.LayoutViewButtonReset:
                        return "&Reset Template Card";
                    case GridStringId.LayoutViewButtonSaveLayout:
                        return "Sa&ve Layout...";
                    case GridStringId.LayoutViewButtonShrinkToMinimum:
                        return "&Shrink Template Card";
                    // Square brackets are literal text, because only braces are format syntax.
                    // With the arguments 3 and 10, this gives "Record [3 of 10]".
                    case GridStringId.LayoutViewCardCaptionFormat:
                        return "Record [{0} of {1}]";
                    case GridStringId.LayoutViewCarouselModeBtnHint:
                        return "Carousel Mode";
                    case GridStringId.LayoutViewCloseZoomBtnHintClose:
                        return "Restore View";
                    case GridStringId.LayoutViewCloseZoomBtnHintZoom:
                        return "Maximize Detail";
                    case GridStringId.LayoutViewColumnModeBtnHint:
                        return "One Column";
                    case GridStringId.LayoutViewCustomizationFormCaption:
                        return "LayoutView Customization";
                    case GridStringId.LayoutViewCustomizationFormDescription:
                        return "Customize the card layout using drag-and-drop and customization menu, and preview data in the View Layout page.";
                    case GridStringId.LayoutViewCustomizeBtnHint:
                        return "Customization";
                    // Appends a colon to a single argument. Formatting with "Price" gives
                    // "Price:".
                    case GridStringId.LayoutViewFieldCaptionFormat:
                        return "{0}:";
                    case GridStringId.LayoutViewGroupCaptions:
                        return "Captions";
                    case GridStringId.LayoutViewGroupCards:
                        return "Cards";
                    case GridStringId.LayoutViewGroupCustomization:
                        return "Customization";
                    case GridStringId.LayoutViewGroupFields:
                        return "Fields";
                    case GridStringId.LayoutViewGroupHiddenItems:
                        return "Hidden Items";
                    case GridStringId.LayoutViewGroupIndents:
                        return "Indents";
                    case GridStringId.LayoutViewGroupIntervals:
                        return "Intervals";
                    case GridStringId.LayoutViewGroupLayout:
                        return "Layout";
                    case GridStringId.LayoutViewGroupPropertyGrid:
                        return "Property Grid";
                    case GridStringId.LayoutViewGroupTreeStructure:
                        return "Layout Tree View";
                    case GridStringId.LayoutViewGroupView:
                        return "View";
                    case GridStringId.LayoutViewLabelAllowFieldHotTracking:
                        return "Allow Hot-Tracking";
                    case GridStringId.LayoutViewLabelCaptionLocation:
                        return "Field Caption Location:";
                    case GridStringId.LayoutViewLabelCardArrangeRule:
                        return "Arrange Rule:";
                    case GridStringId.LayoutViewLabelCardEdgeAlignment:
                        return "Card Edge Alignment:";
                    case GridStringId.LayoutViewLabelGroupCaptionLocation:
                        return "Group Caption Location:";
                    case GridStringId.LayoutViewLabelHorizontal:
                        return "Horizontal Interval";
                    case GridStringId.LayoutViewLabelPadding:
                        return "Padding";
                    case GridStringId.LayoutViewLabelScrollBarVisibility:
                        return "Scroll Visibility:";
                    // The field-border case further down returns this same text. Editing one of
                    // them does not change the other.
                    case GridStringId.LayoutViewLabelShowCardBorder:
                        return "Show Border";
                    case GridStringId.LayoutViewLabelShowCardCaption:
                        return "Show Caption";
                    case GridStringId.LayoutViewLabelShowCardExpandButton:
                        return "Show Expand Button";
                    case GridStringId.LayoutViewLabelShowFieldBorder:
                        return "Show Border";
                    case GridStringId.LayoutViewLabelShowFieldHint:
                        return "Show Hint";
                    case GridStringId.LayoutViewLabelShowFilterPanel:
                        return "Show Filter Panel:";
                    case GridStringId.LayoutViewLabelShowHeaderPanel:
                        return "Show Header Panel";
                    case GridStringId.LayoutViewLabelShowLines:
                        return "Show Lines";
                    case GridStringId.LayoutViewLabelSpacing:
                        return "Spacing";
                    case GridStringId.LayoutViewLabelTextAlignment:
                        return "Field Caption Text Alignment:";
                    case GridStringId.LayoutViewLabelTextIndent:
                        return "Text Indents";
                    case GridStringId.LayoutViewLabelVertical:
                        return "Vertical Interval";
                    case GridStringId.LayoutViewLabelViewMode:
                        return "View Mode:";
                    case GridStringId.LayoutViewMultiColumnModeBtnHint:
                        return "Multiple Columns";
                    case GridStringId.LayoutViewMultiRowModeBtnHint:
                        return "Multiple Rows";
                    case GridStringId.LayoutViewPageTemplateCard:
                        return "Template Card";
                    case GridStringId.LayoutViewPageViewLayout:
                        return "View Layout";
                    case GridStringId.LayoutViewPanBtnHint:
                        return "Panning";
                    case GridStringId.LayoutViewRowModeBtnHint:
                        return "One Row";
                    case GridStringId.LayoutViewSingleModeBtnHint:
                        return "One Card";
                    // The summary-type descriptions that follow repeat words used by the
                    // footer-menu cases below. Each case is still its own literal and has to be
                    // edited separately.
                    case GridStringId.MenuColumnAverageSummaryTypeDescription:
                        return "Trung bình";
                    case GridStringId.MenuColumnBestFit:
                        return "Độ rộng cột tự động";
                    case GridStringId.MenuColumnBestFitAllColumns:
                        return "Độ rộng cột tự động cho các cột";
                    case GridStringId.MenuColumnClearFilter:
                        return "Xóa Filter";
                    case GridStringId.MenuColumnClearSorting:
                        return "Xóa Sort";
                    case GridStringId.MenuColumnColumnCustomization:
                        return "Chọn cột";
                    case GridStringId.MenuColumnCountSummaryTypeDescription:
                        return "Đếm";
                    // The expression and filter editor captions end in three dots and stay in
                    // English. They are returned exactly as written.
                    case GridStringId.MenuColumnExpressionEditor:
                        return "Expression Editor...";
                    case GridStringId.MenuColumnFilter:
                        return "Có thể Filter";
                    case GridStringId.MenuColumnFilterEditor:
                        return "Filter Editor...";
                    case GridStringId.MenuColumnGroup:
                        return "Nhóm bởi cột này";
                    case GridStringId.MenuColumnGroupBox:
                        return "Group By Box";
                    // The group-interval menu captions from here through the year case stay in
                    // English. Only the menu title above them is a caption for the submenu itself.
                    case GridStringId.MenuColumnGroupIntervalDay:
                        return "Day";
                    case GridStringId.MenuColumnGroupIntervalMenu:
                        return "Group Interval";
                    case GridStringId.MenuColumnGroupIntervalMonth:
                        return "Month";
                    case GridStringId.MenuColumnGroupIntervalNone:
                        return "None";
                    case GridStringId.MenuColumnGroupIntervalSmart:
                        return "Smart";
                    case GridStringId.MenuColumnGroupIntervalYear:
                        return "Year";
                    case GridStringId.MenuColumnGroupSummaryEditor:
                        return "Group Summary Editor...";
                    // The arguments appear out of order: {1} comes first, then {0} inside quotes,
                    // then {2}. Formatting with the arguments a, b and c gives "b by 'a' - c".
                    case GridStringId.MenuColumnGroupSummarySortFormat:
                        return "{1} by '{0}' - {2}";
                    case GridStringId.MenuColumnMaxSummaryTypeDescription:
                        return "Lớn nhất";
                    case GridStringId.MenuColumnMinSummaryTypeDescription:
                        return "Nhỏ nhất";
                    case GridStringId.MenuColumnRemoveColumn:
                        return "Bỏ cột này";
                    case GridStringId.MenuColumnResetGroupSummarySort:
                        return "Clear Summary Sorting";
                    case GridStringId.MenuColumnShowColumn:
                        return "Hiển thị cột này";
                    case GridStringId.MenuColumnSortAscending:
                        return "Sắp xếp tăng dần";
                    case GridStringId.MenuColumnSortDescending:
                        return "Sắp xếp giảm dần";
                    case GridStringId.MenuColumnSortGroupBySummaryMenu:
                        return "Sắp xếp bởi tổng";
                    case GridStringId.MenuColumnSumSummaryTypeDescription:
                        return "Tổng";
                    case GridStringId.MenuColumnUnGroup:
                        return "Bỏ nhóm";
                    case GridStringId.MenuFooterAverage:
                        return "Trung bình";
                    // The #.## pattern keeps at most two decimals and drops trailing zeros. So
                    // 3.456 gives "Trung bình=3.46", 12.5 gives "Trung bình=12.5", and 0 gives
                    // "Trung bình=" because # draws no digit for a zero value.
                    case GridStringId.MenuFooterAverageFormat:
                        return "Trung bình={0:#.##}";
                    case GridStringId.MenuFooterCount:
                        return "Số lượng";
                    // Returns the bare placeholder, so the count is shown with no label. For
                    // example, 42 gives "42".
                    case GridStringId.MenuFooterCountFormat:
                        return "{0}";
                    // Labelled form of the count. With 7, this gives "Số lượng=7".
                    case GridStringId.MenuFooterCountGroupFormat:
                        return "Số lượng={0}";
                    // Custom summary text stays in English. The value is inserted with its default
                    // string form because no format spec follows the 0.
                    case GridStringId.MenuFooterCustomFormat:
                        return "Custom={0}";
                    case GridStringId.MenuFooterMax:
                        return "Lớn nhất";
                    // No format spec follows the 0, so the value prints in its default string
                    // form, unlike the average and sum cases, which round. The min case below
                    // works the same way.
                    case GridStringId.MenuFooterMaxFormat:
                        return "Lớn nhất={0}";
                    case GridStringId.MenuFooterMin:
                        return "Nhỏ nhất";
                    case GridStringId.MenuFooterMinFormat:
                        return "Nhỏ nhất={0}";
                    case GridStringId.MenuFooterNone:
                        return "Không";
                    case GridStringId.MenuFooterSum:
                        return "Tổng";
                    // Uses the same #.## rounding as the average format. For example, 1234.5 gives
                    // "Tổng=1234.5", and 0 gives "Tổng=".
                    case GridStringId.MenuFooterSumFormat:
                        return "Tổng={0:#.##}";
                    case GridStringId.MenuGroupPanelClearGrouping:
                        return "Ngưng nhóm hàng";
                    case GridStringId.MenuGroupPanelFullCollapse:
                        return "Thu toàn bộ các nhóm";
                    case GridStringId.MenuGroupPanelFullExpand:
                        return "Hiển thị toàn bộ hàng của các nhóm";
                    // The hide and show group-box captions stay in English, while the other
                    // group-panel menu entries above are Vietnamese.
                    case GridStringId.MenuGroupPanelHide:
                        return "Hide Group By Box";
                    case GridStringId.MenuGroupPanelShow:
                        return "Show Group By Box";
                    // The parentheses are part of the text and are returned with it. The other
                    // popup filter entries below use the same style.
                    case GridStringId.PopupFilterAll:
                        return "(Tất cả)";
                    case GridStringId.PopupFilterBlanks:
                        return "(Trống)";
                    case GridStringId.PopupFilterCustom:
                        return "(Tùy chọn)";
                    case GridStringId.PopupFilterNonBlanks:
                        return "(Hàng có dữ liệu)";
                    // The print designer captions that follow are English and contain no format
                    // slots.
                    case GridStringId.PrintDesignerBandedView:
                        return "Print Settings (Banded View)";
                    case GridStringId.PrintDesignerBandHeader:
                        return "Band Header";
                    case GridStringId.PrintDesignerCardView:
                        return "Print Settings (Card View)";
                    case GridStringId.PrintDesignerDescription:
                        return "Set up various printing options for the current view.";
                    case GridStringId.PrintDesignerGridView:
                        return "Print Settings (Grid View)";
                    case GridStringId.PrintDesignerLayoutView:
                        return "Print Settings (Layout View)";
                    // Last listed grid id. Any id that is not matched above falls to the default
                    // branch below.
                    case GridStringId.WindowErrorCaption:
                        return "Lỗi";

                    // Reached for every id without its own case, including ids added to the enum
                    // in a later library build. None of these ids gets the base class's text.
                    default:
                        ret = "";
                        break;
                }
                // Only the default branch reaches this line, so the value returned here is always
                // "".
                return ret;
            }
        }
        /// <summary>
        /// Editor-side counterpart of the grid localizer. It covers the calculator, navigator,
        /// picture edit, filter editor, text menu and message box strings. It also holds no state,
        /// and it returns its results straight from the switch without a local variable.
        /// </summary>
        public class VietnameseEditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
        {
            /// <summary>
            /// Constant value that is fixed at compile time, with no link to the strings the lookup
            /// below returns.
            /// </summary>
            public override string Language
            {
                get { return "Deutsch"; }
            }
            /// <summary>
            /// One switch over the editors' string id enum. Every branch, default included, returns
            /// straight away, so there is no shared result variable to keep in step. An unlisted id
            /// gives "", never null, and never the base class's text.
            /// </summary>
            public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
            {
                switch (id)
                {
                    // The calculator key captions from here through sqrt are short Latin tokens
                    // and symbols. Only the error case after them is a Vietnamese sentence.
                    case DevExpress.XtraEditors.Controls.StringId.CalcButtonBack:
                        return "Back";
                    case DevExpress.XtraEditors.Controls.StringId.CalcButtonC:
                        return "C";
                    case DevExpress.XtraEditors.Controls.StringId.CalcButtonCE:
                        return "CE";
                    case DevExpress.XtraEditors.Controls.StringId.CalcButtonMC:
                        return "MC";
                    case DevExpress.XtraEditors.Controls.StringId.CalcButtonMR:
                        return "MR";
                    case DevExpress.XtraEditors.Controls.StringId.CalcButtonMS:
                        return "MS";
                    case DevExpress.XtraEditors.Controls.StringId.CalcButtonMx:
                        return "M+";
                    case DevExpress.XtraEditors.Controls.StringId.CalcButtonSqrt:
                        return "sqrt";
                    case DevExpress.XtraEditors.Controls.StringId.CalcError:
                        return "Lỗi tính toán";
                    // The ampersand makes H the access key of the Cancel caption. The OK case
                    // below marks C instead.
                    case DevExpress.XtraEditors.Controls.StringId.Cancel:
                        return "&Hủy bỏ";
                    case DevExpress.XtraEditors.Controls.StringId.CaptionError:
                        return "Lỗi";
                    case DevExpress.XtraEditors.Controls.StringId.ColorTabCustom:
                        return "Tùy chọn";
                    case DevExpress.XtraEditors.Controls.StringId.ColorTabSystem:
                        return "System";
                    case DevExpress.XtraEditors.Controls.StringId.ColorTabWeb:
                        return "Web";
                    // The three check-state names cover checked, indeterminate and unchecked. Each
                    // state gets its own literal.
                    case DevExpress.XtraEditors.Controls.StringId.CheckChecked:
                        return "Chọn";
                    case DevExpress.XtraEditors.Controls.StringId.CheckIndeterminate:
                        return "Không xác định";
                    case DevExpress.XtraEditors.Controls.StringId.CheckUnchecked:
                        return "Không chọn";
                    case DevExpress.XtraEditors.Controls.StringId.DataEmpty:
                        return "Dữ liệu rỗng";
                    case DevExpress.XtraEditors.Controls.StringId.DateEditClear:
                        return "Xóa";
                    case DevExpress.XtraEditors.Controls.StringId.DateEditToday:
                        return "Hôm nay";
                    // The parentheses and square brackets in these empty, picture and null texts
                    // are literal characters, shown as written.
                    case DevExpress.XtraEditors.Controls.StringId.ImagePopupEmpty:
                        return "(Rỗng)";
                    case DevExpress.XtraEditors.Controls.StringId.ImagePopupPicture:
                        return "(Ảnh)";
                    case DevExpress.XtraEditors.Controls.StringId.InvalidValueText:
                        return "Giá trị không hợp lệ";
                    case DevExpress.XtraEditors.Controls.StringId.LookUpEditValueIsNull:
                        return "[Rỗng]";
                    case DevExpress.XtraEditors.Controls.StringId.LookUpInvalidEditValueType:
                        return "Kiểu giá trị không hợp lệ";
                    // A single sentence made of a statement and a question. It has no line break
                    // and no format slots.
                    case DevExpress.XtraEditors.Controls.StringId.MaskBoxValidateError:
                        return "Giá trị đưa vào chưa hoàn chỉnh. Bạn có muốn hoàn chỉnh nó không?";
                    // The navigator hints from here through the remove button are bare words with
                    // no ampersand.
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorAppendButtonHint:
                        return "Thêm";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorCancelEditButtonHint:
                        return "Hủy bỏ sửa";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorEditButtonHint:
                        return "Sửa";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorEndEditButtonHint:
                        return "Kết thúc sửa";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorFirstButtonHint:
                        return "Đầu";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorLastButtonHint:
                        return "Cuối";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorNextButtonHint:
                        return "Tiếp";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorNextPageButtonHint:
                        return "Trang tiếp";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorPreviousButtonHint:
                        return "Trước";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorPreviousPageButtonHint:
                        return "Trang trước";
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorRemoveButtonHint:
                        return "Xóa";
                    // The two slots are filled by formatting. With the arguments 4 and 20, this
                    // gives "Bản ghi 4 trong 20".
                    case DevExpress.XtraEditors.Controls.StringId.NavigatorTextStringFormat:
                        return "Bản ghi {0} trong {1}";
                    // English literal that is returned unchanged and contains no format slots.
                    case DevExpress.XtraEditors.Controls.StringId.NotValidArrayLength:
                        return "Not valid array length.";
                    case DevExpress.XtraEditors.Controls.StringId.OK:
                        return "&Chấp thuận";
                    // The picture edit menu captions carry no access key, while the text edit menu
                    // captions further down do.
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuCopy:
                        return "Sao";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuCut:
                        return "Cắt";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuDelete:
                        return "Xóa";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuLoad:
                        return "Nạp";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuPaste:
                        return "Dán";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditMenuSave:
                        return "Lưu";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditOpenFileError:
                        return "Sai định dạng ảnh";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditOpenFileErrorCaption:
                        return "Lỗi mở";
                    // Uses the file dialog filter syntax: pairs of a description and a pattern,
                    // separated by '|', with several patterns joined by ';'. There are six pairs,
                    // which makes 12 pieces and 11 separators. The fourth pair is "Icon Files
                    // (*.ico)|*.ico". Dropping one '|' would pair each later description with the
                    // wrong pattern.
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditOpenFileFilter:
                        return "Bitmap Files (*.bmp)|*.bmp|Graphics Interchange Format (*.gif)|*.gif|JPEG File Interchange Format (*.jpg;*.jpeg)|*.jpg;*.jpeg|Icon Files (*.ico)|*.ico|All Picture Files |*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png;*.tif|All Files |*.*";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditOpenFileTitle:
                        return "Mở";
                    // Same filter syntax with three description and pattern pairs, which makes six
                    // pieces and five separators. Each pair lists exactly one pattern.
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditSaveFileFilter:
                        return "Bitmap Files (*.bmp)|*.bmp|Graphics Interchange Format (*.gif)|*.gif|JPEG File Interchange Format (*.jpg)|*.jpg";
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditSaveFileTitle:
                        return "Lưu như";
                    case DevExpress.XtraEditors.Controls.StringId.UnknownPictureFormat:
                        return "Không rõ định dạng ảnh";
                    // The filter editor and container texts start a block of filter clause names.
                    // Every value is returned verbatim.
                    case DevExpress.XtraEditors.Controls.StringId.FilterEditorTabText:
                        return "Áp dụng";
                    case DevExpress.XtraEditors.Controls.StringId.ContainerAccessibleEditName:
                        return "Kiểm soát chỉnh sửa";
                    // The clause names from here through the not-like case each return their own
                    // literal, even where two look alike.
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseAnyOf:
                        return "Có phải bất kỳ";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseBeginsWith:
                        return "Bắt đầu với";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseBetween:
                        return "Là giữa";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseBetweenAnd:
                        return "và";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseContains:
                        return "Chứa";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseDoesNotContain:
                        return "Không chứa";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseDoesNotEqual:
                        return "Không bằng";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseEndsWith:
                        return "Kết thúc với";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseEquals:
                        return "Bình đẳng";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseGreater:
                        return "Lớn hơn";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseGreaterOrEqual:
                        return "Lớn hơn hoặc bằng";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseIsNotNull:
                        return "Không được để trống";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseIsNull:
                        return "Là trống";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseLess:
                        return "Ít hơn";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseLessOrEqual:
                        return "Nhỏ hơn hoặc bằng";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseLike:
                        return "Giống như";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseNoneOf:
                        return "Là không có";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseNotBetween:
                        return "Không phải là giữa";
                    case DevExpress.XtraEditors.Controls.StringId.FilterClauseNotLike:
                        return "Không giống như";
                    // Two slots are filled by formatting. With the arguments 2 and 15, they are
                    // placed inside the parentheses in that order.
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaInvalidExpression:
                        return "Các biểu thức quy định có chứa các ký hiệu không hợp lệ (dòng {0} ký tự, {1}).";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaInvalidExpressionEx:
                        return "Các biểu thức quy định là không hợp lệ.";
                    // The criteria-to-string cases that follow supply operator tokens. Most are
                    // plain symbols, but bitwise AND and LIKE return words.
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBetween:
                        return "Giữa";
                    // This word differs from the symbol-style tokens used for the OR and XOR cases
                    // right below it.
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorBitwiseAnd:
                        return "Và";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorBitwiseOr:
                        return "|";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorBitwiseXor:
                        return "^";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorDivide:
                        return "/";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorEqual:
                        return "=";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorGreater:
                        return ">";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorGreaterOrEqual:
                        // Returned with a space between the two characters, exactly as written.
                        return "> =";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorLess:
                        return "<";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorLessOrEqual:
                        return "<=";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorLike:
                        return "Giống như";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorMinus:
                        return "-";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorModulo:
                        return "%";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorMultiply:
                        return "*";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorNotEqual:
                        return "<>";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringBinaryOperatorPlus:
                        return "+";
                    // The function names from here down stay as English identifiers, except for a
                    // few date-time cases that return Vietnamese words.
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionCustom:
                        return "Custom";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIif:
                        return "IIF";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsNull:
                        return "ISNULL";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalBeyondThisYear:
                        return "IsBeyondThisYear";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisMonth:
                        return "IsEarlierThisMonth";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisWeek:
                        return "IsEarlierThisWeek";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisYear:
                        return "IsEarlierThisYear";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLastWeek:
                        return "IsLastWeek";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisMonth:
                        return "IsLaterThisMonth";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisWeek:
                        return "IsLaterThisWeek";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisYear:
                        return "IsLaterThisYear";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalNextWeek:
                        return "IsNextWeek";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalPriorThisYear:
                        return "IsPriorThisYear";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalToday:
                        return "IsToday";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalTomorrow:
                        return "IsTomorrow";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionIsOutlookIntervalYesterday:
                        return "IsYesterday";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLen:
                        return "Len";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeDayAfterTomorrow:
                        return "DayAfterTomorrow";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeLastWeek:
                        return "LastWeek";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeNextMonth:
                        return "NextMonth";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeNextWeek:
                        return "NextWeek";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeNextYear:
                        return "NextYear";
                    // One of several date-time cases below that returns a Vietnamese word, while
                    // its neighbours keep English identifiers. Each is returned verbatim.
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeNow:
                        return "Trả giá";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeToday:
                        return "Hôm nay";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeTomorrow:
                        return "Mai";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeTwoWeeksAway:
                        return "TwoWeeksAway";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeThisMonth:
                        return "ThisMonth";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeThisWeek:
                        return "ThisWeek";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeThisYear:
                        return "ThisYear";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLocalDateTimeYesterday:
                        return "Hôm qua";
                    // The string-function cases from here through upper return Vietnamese words
                    // instead of identifiers.
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionLower:
                        return "Hạ";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionNone:
                        return "Không ai";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionSubstring:
                        return "Chuỗi con";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionTrim:
                        return "Tỉa";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringFunctionUpper:
                        return "Thượng";
                    // The group operator words repeat the ones used by the filter group cases
                    // further down, but each case is edited on its own.
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringGroupOperatorAnd:
                        return "Và";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringGroupOperatorOr:
                        return "Hoặc";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringIn:
                        return "Trong";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringIsNotNull:
                        return "Là không Null";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringNotLike:
                        return "Không giống như";
                    // The unary operator cases mix symbols such as ~, - and + with words for null
                    // and not.
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringUnaryOperatorBitwiseNot:
                        return "~";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringUnaryOperatorIsNull:
                        return "Là Null";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringUnaryOperatorMinus:
                        return "-";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringUnaryOperatorNot:
                        return "Không";
                    case DevExpress.XtraEditors.Controls.StringId.FilterCriteriaToStringUnaryOperatorPlus:
                        return "+";
                    // The '|' separators split this value into 13 pieces. The fifth and sixth
                    // pieces hold only spaces. The last two pieces are date patterns whose format
                    // spec starts with a space, so the formatted year or month also starts with a
                    // space. Adding or removing a separator shifts every later piece.
                    case DevExpress.XtraEditors.Controls.StringId.FilterDateTextAlt:
                        return "Hiển thị tất cả | hiện rỗng | Filter của một ngày cụ thể: | Ngoài | | | Tuần | Hôm nay | Trong tuần | Trong tháng | Trước | {0: yyyy}, {0: MMMM}";
                    // The constant and operator menu captions below are plain sentences with no
                    // format slots.
                    case DevExpress.XtraEditors.Controls.StringId.FilterDateTimeConstantMenuCaption:
                        return "Ngày giờ nhỏ hơn hằng số";
                    case DevExpress.XtraEditors.Controls.StringId.FilterDateTimeOperatorMenuCaption:
                        return "Ngày giờ nhỏ hơn các nhà khai thác";
                    // The angle brackets are literal text. Only braces would be treated as format
                    // syntax.
                    case DevExpress.XtraEditors.Controls.StringId.FilterEmptyEnter:
                        return "<nhập một value>";
                    case DevExpress.XtraEditors.Controls.StringId.FilterEmptyParameter:
                        return "<nhập một parameter>";
                    case DevExpress.XtraEditors.Controls.StringId.FilterEmptyValue:
                        return "<empty>";
                    // The four group types cover and, not and, not or, and or. Each returns its
                    // own literal.
                    case DevExpress.XtraEditors.Controls.StringId.FilterGroupAnd:
                        return "Và";
                    case DevExpress.XtraEditors.Controls.StringId.FilterGroupNotAnd:
                        return "Và không";
                    case DevExpress.XtraEditors.Controls.StringId.FilterGroupNotOr:
                        return "Không Hay";
                    case DevExpress.XtraEditors.Controls.StringId.FilterGroupOr:
                        return "Hoặc";
                    // The filter menu captions that follow have no ampersand, so none of them
                    // carries an access key.
                    case DevExpress.XtraEditors.Controls.StringId.FilterMenuAddNewParameter:
                        return "Thêm một tham số mới ...";
                    case DevExpress.XtraEditors.Controls.StringId.FilterMenuClearAll:
                        return "Clear All";
                    case DevExpress.XtraEditors.Controls.StringId.FilterMenuConditionAdd:
                        return "Thêm Điều kiện";
                    case DevExpress.XtraEditors.Controls.StringId.FilterMenuGroupAdd:
                        return "Thêm Nhóm";
                    case DevExpress.XtraEditors.Controls.StringId.FilterMenuRowRemove:
                        return "Hủy bỏ Group";
                    // The '|' separators split this value into 16 pieces, and none of them is
                    // empty. One piece contains a non-breaking space. Because the pieces depend on
                    // position, inserting or dropping a separator moves every later caption one
                    // slot over.
                    case DevExpress.XtraEditors.Controls.StringId.FilterOutlookDateText:
                        return "Hiển thị tất cả | hiện rỗng | Filter của một ngày cụ thể: | Beyond năm nay | Cuối năm nay | Cuối tháng này | Tuần | Cuối tuần | Ngày mai | Hôm nay | Hôm qua | Đầu tuần này | Tuần trước | Đầu tháng này | Trước đó\u00A0trong năm nay | Trước khi năm nay";
                    case DevExpress.XtraEditors.Controls.StringId.FilterShowAll:
                        return "(Chọn Tất cả)";
                    // The tooltip texts from here through the value-type case are single phrases.
                    // Some include parentheses, which are literal text.
                    case DevExpress.XtraEditors.Controls.StringId.FilterToolTipElementAdd:
                        return "Thêm mục mới vào danh sách";
                    case DevExpress.XtraEditors.Controls.StringId.FilterToolTipKeysAdd:
                        return "(Sử dụng thêm hoặc Thêm key)";
                    case DevExpress.XtraEditors.Controls.StringId.FilterToolTipKeysRemove:
                        return "(Sử dụng phím Delete hoặc trừ)";
                    case DevExpress.XtraEditors.Controls.StringId.FilterToolTipNodeAction:
                        return "Hành động";
                    case DevExpress.XtraEditors.Controls.StringId.FilterToolTipNodeAdd:
                        return "Thêm một điều kiện mới vào nhóm này";
                    case DevExpress.XtraEditors.Controls.StringId.FilterToolTipNodeRemove:
                        return "Loại bỏ điều kiện này";
                    case DevExpress.XtraEditors.Controls.StringId.FilterToolTipValueType:
                        return "So sánh với giá trị một / một giá trị của lĩnh vực này";
                    case DevExpress.XtraEditors.Controls.StringId.LookUpColumnDefaultName:
                        return "Tên";
                    // The non-breaking spaces keep the joined words together, so a wrapping label
                    // breaks only at the ordinary space.
                    case DevExpress.XtraEditors.Controls.StringId.PictureEditCopyImageError:
                        return "Không thể\u00A0sao chép\u00A0hình ảnh";
                    case DevExpress.XtraEditors.Controls.StringId.FilterEditorTabVisual:
                        return "Xem trước:";
                    // The tab header button captions carry no access key. The two move captions
                    // join their words with non-breaking spaces.
                    case DevExpress.XtraEditors.Controls.StringId.TabHeaderButtonClose:
                        return "Đóng";
                    case DevExpress.XtraEditors.Controls.StringId.TabHeaderButtonNext:
                        return "Di chuyển\u00A0chuột phải";
                    case DevExpress.XtraEditors.Controls.StringId.TabHeaderButtonPrev:
                        return "Di chuyển\u00A0lại";
                    // In the text edit menu, each caption marks one access key with an ampersand.
                    // In the cut case, the marked letter is inside the word rather than at its
                    // start.
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCopy:
                        return "&Sao chép";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCut:
                        return "Cắ&t";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuDelete:
                        return "&Xóa";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuPaste:
                        return "&Dán";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuSelectAll:
                        return "Chọn\u00A0&tất cả";
                    case DevExpress.XtraEditors.Controls.StringId.TextEditMenuUndo:
                        return "&Hoàn tác";
                    // Most of the spaces here are non-breaking. When the text wraps, it breaks
                    // only at the ordinary spaces that remain.
                    case DevExpress.XtraEditors.Controls.StringId.TransparentBackColorNotSupported:
                        return "Kiểm soát\u00A0này\u00A0không\u00A0hỗ trợ\u00A0màu\u00A0nền\u00A0trong suốt";
                    // The message box button captions from here down each start with an ampersand,
                    // so the first letter of each is its access key.
                    case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxAbortButtonText:
                        return "&Bỏ";
                    case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxCancelButtonText:
                        return "&Huỷ";
                    case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxIgnoreButtonText:
                        return "&Bỏ qua";
                    case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxNoButtonText:
                        return "&Không có";
                    case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxOkButtonText:
                        return "&Đồng ý";
                    case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxRetryButtonText:
                        return "&Thử lại";
                    case DevExpress.XtraEditors.Controls.StringId.XtraMessageBoxYesButtonText:
                        return "&Có";
                    // Used for every editor id without its own case. It returns an empty string
                    // instead of falling back to the base class's text.
                    default:
                        return "";
                }
            }
        }
    }
}
