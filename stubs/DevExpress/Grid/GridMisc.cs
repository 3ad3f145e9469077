// Stand-in for DevExpress XtraGrid: summaries, format conditions, levels, view collections and the grid localizer (settings kept as plain data).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        public void Assign(GridSummaryItem source)
        {
            SummaryType = source.SummaryType;
            FieldName = source.FieldName;
            DisplayFormat = source.DisplayFormat;
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public bool ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : CollectionBase
    {
        public GridGroupSummaryItem this[int index] { get { return (GridGroupSummaryItem)List[index]; } }
        /// <summary>
        /// Only a finished item can be added here; DevExpress's group summary collection also has
        /// Add overloads that take a SummaryItemType and a field name.
        /// </summary>
        public int Add(GridGroupSummaryItem item) { return List.Add(item); }
    }

    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A conditional-style rule; kept as data (the stand-in grid does not restyle cells).</summary>
    public class StyleFormatCondition
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        public StyleFormatCondition() { Expression = ""; }
        public string Expression { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool ApplyToRow { get; set; }
        public AppearanceObject Appearance { get { return _appearance; } }
    }

    public class StyleFormatConditionCollection : CollectionBase
    {
        public StyleFormatCondition this[int index] { get { return (StyleFormatCondition)List[index]; } }
        public int Add(StyleFormatCondition condition) { return List.Add(condition); }
    }

    public class GridLevelNode
    {
        private readonly GridLevelNodeCollection _nodes = new GridLevelNodeCollection();
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get { return _nodes; } }
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int index] { get { return (GridLevelNode)List[index]; } }
        public int Add(GridLevelNode node) { return List.Add(node); }
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode n in nodes) List.Add(n); }
    }

    public class GridLevelTree
    {
        private readonly GridLevelNodeCollection _nodes = new GridLevelNodeCollection();
        public GridLevelNodeCollection Nodes { get { return _nodes; } }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!List.Contains(v)) List.Add(v); }
    }

    public class OptionsLayoutGrid : OptionsLayoutBase
    {
        private readonly OptionsColumnLayout _columns = new OptionsColumnLayout();
        public OptionsColumnLayout Columns { get { return _columns; } }
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        CardViewCaptionFormat, CardViewNewCard, CardViewQuickCustomizationButton,
        CardViewQuickCustomizationButtonFilter, CardViewQuickCustomizationButtonSort,
        ColumnViewExceptionMessage, CustomFilterDialog2FieldCheck, CustomFilterDialogCancelButton,
        CustomFilterDialogCaption, CustomFilterDialogClearFilter, CustomFilterDialogConditionBlanks,
        CustomFilterDialogConditionEQU, CustomFilterDialogConditionGT, CustomFilterDialogConditionGTE,
        CustomFilterDialogConditionLT, CustomFilterDialogConditionLTE, CustomFilterDialogConditionLike,
        CustomFilterDialogConditionNEQ, CustomFilterDialogConditionNonBlanks,
        CustomFilterDialogConditionNotLike, CustomFilterDialogEmptyOperator, CustomFilterDialogEmptyValue,
        CustomFilterDialogFormCaption, CustomFilterDialogHint, CustomFilterDialogOkButton,
        CustomFilterDialogRadioAnd, CustomFilterDialogRadioOr, CustomizationBands, CustomizationCaption,
        CustomizationColumns, CustomizationFormBandHint, CustomizationFormColumnHint, FileIsNotFoundError,
        FilterBuilderApplyButton, FilterBuilderCancelButton, FilterBuilderCaption, FilterBuilderOkButton,
        FilterPanelCustomizeButton, GridGroupPanelText, GridNewRowText, GridOutlookIntervals,
        GroupSummaryEditorFormCancelButton, GroupSummaryEditorFormCaption,
        GroupSummaryEditorFormItemsTabCaption, GroupSummaryEditorFormOkButton,
        GroupSummaryEditorFormOrderTabCaption, GroupSummaryEditorSummaryAverage,
        GroupSummaryEditorSummaryCount, GroupSummaryEditorSummaryMax, GroupSummaryEditorSummaryMin,
        GroupSummaryEditorSummarySum, LayoutModifiedWarning, LayoutViewButtonApply, LayoutViewButtonCancel,
        LayoutViewButtonCustomizeHide, LayoutViewButtonCustomizeShow, LayoutViewButtonLoadLayout,
        LayoutViewButtonOk, LayoutViewButtonPreview, LayoutViewButtonReset, LayoutViewButtonSaveLayout,
        LayoutViewButtonShrinkToMinimum, LayoutViewCardCaptionFormat, LayoutViewCarouselModeBtnHint,
        LayoutViewCloseZoomBtnHintClose, LayoutViewCloseZoomBtnHintZoom, LayoutViewColumnModeBtnHint,
        LayoutViewCustomizationFormCaption, LayoutViewCustomizationFormDescription,
        LayoutViewCustomizeBtnHint, LayoutViewFieldCaptionFormat, LayoutViewGroupCaptions,
        LayoutViewGroupCards, LayoutViewGroupCustomization, LayoutViewGroupFields,
        LayoutViewGroupHiddenItems, LayoutViewGroupIndents, LayoutViewGroupIntervals, LayoutViewGroupLayout,
        LayoutViewGroupPropertyGrid, LayoutViewGroupTreeStructure, LayoutViewGroupView,
        LayoutViewLabelAllowFieldHotTracking, LayoutViewLabelCaptionLocation, LayoutViewLabelCardArrangeRule,
        LayoutViewLabelCardEdgeAlignment, LayoutViewLabelGroupCaptionLocation, LayoutViewLabelHorizontal,
        LayoutViewLabelPadding, LayoutViewLabelScrollBarVisibility, LayoutViewLabelShowCardBorder,
        LayoutViewLabelShowCardCaption, LayoutViewLabelShowCardExpandButton, LayoutViewLabelShowFieldBorder,
        LayoutViewLabelShowFieldHint, LayoutViewLabelShowFilterPanel, LayoutViewLabelShowHeaderPanel,
        LayoutViewLabelShowLines, LayoutViewLabelSpacing, LayoutViewLabelTextAlignment,
        LayoutViewLabelTextIndent, LayoutViewLabelVertical, LayoutViewLabelViewMode,
        LayoutViewMultiColumnModeBtnHint, LayoutViewMultiRowModeBtnHint, LayoutViewPageTemplateCard,
        LayoutViewPageViewLayout, LayoutViewPanBtnHint, LayoutViewRowModeBtnHint,
        LayoutViewSingleModeBtnHint, MenuColumnAverageSummaryTypeDescription, MenuColumnBestFit,
        MenuColumnBestFitAllColumns, MenuColumnClearFilter, MenuColumnClearSorting,
        MenuColumnColumnCustomization, MenuColumnCountSummaryTypeDescription, MenuColumnExpressionEditor,
        MenuColumnFilter, MenuColumnFilterEditor, MenuColumnGroup, MenuColumnGroupBox,
        MenuColumnGroupIntervalDay, MenuColumnGroupIntervalMenu, MenuColumnGroupIntervalMonth,
        MenuColumnGroupIntervalNone, MenuColumnGroupIntervalSmart, MenuColumnGroupIntervalYear,
        MenuColumnGroupSummaryEditor, MenuColumnGroupSummarySortFormat, MenuColumnMaxSummaryTypeDescription,
        MenuColumnMinSummaryTypeDescription, MenuColumnRemoveColumn, MenuColumnResetGroupSummarySort,
        MenuColumnShowColumn, MenuColumnSortAscending, MenuColumnSortDescending,
        MenuColumnSortGroupBySummaryMenu, MenuColumnSumSummaryTypeDescription, MenuColumnUnGroup,
        MenuFooterAverage, MenuFooterAverageFormat, MenuFooterCount, MenuFooterCountFormat,
        MenuFooterCountGroupFormat, MenuFooterCustomFormat, MenuFooterMax, MenuFooterMaxFormat,
        MenuFooterMin, MenuFooterMinFormat, MenuFooterNone, MenuFooterSum, MenuFooterSumFormat,
        MenuGroupPanelClearGrouping, MenuGroupPanelFullCollapse, MenuGroupPanelFullExpand,
        MenuGroupPanelHide, MenuGroupPanelShow, PopupFilterAll, PopupFilterBlanks, PopupFilterCustom,
        PopupFilterNonBlanks, PrintDesignerBandHeader, PrintDesignerBandedView, PrintDesignerCardView,
        PrintDesignerDescription, PrintDesignerGridView, PrintDesignerLayoutView, WindowErrorCaption
    }

    /// <summary>Source of the grid's built-in texts; subclasses override the texts they translate.</summary>
    public class GridLocalizer
    {
        public virtual string Language { get { return "English"; } }
        /// <summary>
        /// In this stub each text is just the name of its GridStringId member, such as
        /// "GridGroupPanelText". The DevExpress localizer returns readable English texts for these
        /// ids, so here only a subclass that overrides this method shows real captions.
        /// </summary>
        public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Drawing { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Menu { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraExport { internal static class NamespacePlaceholder { } }
