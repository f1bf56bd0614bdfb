// Stand-in for Telerik's grid localization: the provider the grids ask for their texts, and the
// ids of those texts.
namespace Telerik.WinControls.Localization
{
    public class LocalizationProvider<T> where T : class
    {
        /// <summary>The provider every grid of the process asks for its texts.</summary>
        public static T CurrentProvider { get; set; }
    }
}

namespace Telerik.WinControls.UI.Localization
{
    public class RadGridLocalizationProvider
    {
        /// <summary>
        /// This stub gives back the id itself, so NoDataText comes out as "NoDataText"; Telerik's
        /// base grid provider gives its built-in English text for each id, and a program changes
        /// the texts by overriding this method.
        /// </summary>
        public virtual string GetLocalizedString(string id)
        {
            return id;
        }
    }

    public static class RadGridStringId
    {
        public const string AddNewRowString = "AddNewRowString";
        public const string BestFitMenuItem = "BestFitMenuItem";
        public const string ClearSortingMenuItem = "ClearSortingMenuItem";
        public const string ClearValueMenuItem = "ClearValueMenuItem";
        public const string ColumnChooserFormCaption = "ColumnChooserFormCaption";
        public const string ColumnChooserFormMessage = "ColumnChooserFormMessage";
        public const string ColumnChooserMenuItem = "ColumnChooserMenuItem";
        public const string CompositeFilterFormErrorCaption = "CompositeFilterFormErrorCaption";
        public const string CompositeFilterFormInvalidFilter = "CompositeFilterFormInvalidFilter";
        public const string ConditionalFormattingBtnAdd = "ConditionalFormattingBtnAdd";
        public const string ConditionalFormattingBtnApply = "ConditionalFormattingBtnApply";
        public const string ConditionalFormattingBtnCancel = "ConditionalFormattingBtnCancel";
        public const string ConditionalFormattingBtnExpression = "ConditionalFormattingBtnExpression";
        public const string ConditionalFormattingBtnOK = "ConditionalFormattingBtnOK";
        public const string ConditionalFormattingBtnRemove = "ConditionalFormattingBtnRemove";
        public const string ConditionalFormattingCaption = "ConditionalFormattingCaption";
        public const string ConditionalFormattingChkApplyOnSelectedRows = "ConditionalFormattingChkApplyOnSelectedRows";
        public const string ConditionalFormattingChkApplyToRow = "ConditionalFormattingChkApplyToRow";
        public const string ConditionalFormattingGrpConditions = "ConditionalFormattingGrpConditions";
        public const string ConditionalFormattingGrpProperties = "ConditionalFormattingGrpProperties";
        public const string ConditionalFormattingItem = "ConditionalFormattingItem";
        public const string ConditionalFormattingLblColumn = "ConditionalFormattingLblColumn";
        public const string ConditionalFormattingLblFormat = "ConditionalFormattingLblFormat";
        public const string ConditionalFormattingLblName = "ConditionalFormattingLblName";
        public const string ConditionalFormattingLblType = "ConditionalFormattingLblType";
        public const string ConditionalFormattingLblValue1 = "ConditionalFormattingLblValue1";
        public const string ConditionalFormattingLblValue2 = "ConditionalFormattingLblValue2";
        public const string ConditionalFormattingMenuItem = "ConditionalFormattingMenuItem";
        public const string ConditionalFormattingPropertyGridCaseSensitive = "ConditionalFormattingPropertyGridCaseSensitive";
        public const string ConditionalFormattingPropertyGridCaseSensitiveDescription = "ConditionalFormattingPropertyGridCaseSensitiveDescription";
        public const string ConditionalFormattingPropertyGridCellBackColor = "ConditionalFormattingPropertyGridCellBackColor";
        public const string ConditionalFormattingPropertyGridCellBackColorDescription = "ConditionalFormattingPropertyGridCellBackColorDescription";
        public const string ConditionalFormattingPropertyGridCellForeColor = "ConditionalFormattingPropertyGridCellForeColor";
        public const string ConditionalFormattingPropertyGridCellForeColorDescription = "ConditionalFormattingPropertyGridCellForeColorDescription";
        public const string ConditionalFormattingPropertyGridEnabled = "ConditionalFormattingPropertyGridEnabled";
        public const string ConditionalFormattingPropertyGridEnabledDescription = "ConditionalFormattingPropertyGridEnabledDescription";
        public const string ConditionalFormattingPropertyGridRowBackColor = "ConditionalFormattingPropertyGridRowBackColor";
        public const string ConditionalFormattingPropertyGridRowBackColorDescription = "ConditionalFormattingPropertyGridRowBackColorDescription";
        public const string ConditionalFormattingPropertyGridRowForeColor = "ConditionalFormattingPropertyGridRowForeColor";
        public const string ConditionalFormattingPropertyGridRowForeColorDescription = "ConditionalFormattingPropertyGridRowForeColorDescription";
        public const string ConditionalFormattingPropertyGridRowTextAlignment = "ConditionalFormattingPropertyGridRowTextAlignment";
        public const string ConditionalFormattingPropertyGridRowTextAlignmentDescription = "ConditionalFormattingPropertyGridRowTextAlignmentDescription";
        public const string ConditionalFormattingPropertyGridTextAlignment = "ConditionalFormattingPropertyGridTextAlignment";
        public const string ConditionalFormattingPropertyGridTextAlignmentDescription = "ConditionalFormattingPropertyGridTextAlignmentDescription";
        public const string ConditionalFormattingSortAlphabetically = "ConditionalFormattingSortAlphabetically";
        public const string ConditionalFormattingTextBoxExpression = "ConditionalFormattingTextBoxExpression";
        public const string CopyMenuItem = "CopyMenuItem";
        public const string CustomFilterDialogBtnCancel = "CustomFilterDialogBtnCancel";
        public const string CustomFilterDialogBtnOk = "CustomFilterDialogBtnOk";
        public const string CustomFilterDialogCaption = "CustomFilterDialogCaption";
        public const string CustomFilterDialogCheckBoxNot = "CustomFilterDialogCheckBoxNot";
        public const string CustomFilterDialogFalse = "CustomFilterDialogFalse";
        public const string CustomFilterDialogLabel = "CustomFilterDialogLabel";
        public const string CustomFilterDialogRbAnd = "CustomFilterDialogRbAnd";
        public const string CustomFilterDialogRbOr = "CustomFilterDialogRbOr";
        public const string CustomFilterDialogTrue = "CustomFilterDialogTrue";
        public const string CustomFilterMenuItem = "CustomFilterMenuItem";
        public const string CutMenuItem = "CutMenuItem";
        public const string DeleteRowMenuItem = "DeleteRowMenuItem";
        public const string EditMenuItem = "EditMenuItem";
        public const string ExpressionFormAndButton = "ExpressionFormAndButton";
        public const string ExpressionFormCancelButton = "ExpressionFormCancelButton";
        public const string ExpressionFormConstants = "ExpressionFormConstants";
        public const string ExpressionFormDescription = "ExpressionFormDescription";
        public const string ExpressionFormFields = "ExpressionFormFields";
        public const string ExpressionFormFunctions = "ExpressionFormFunctions";
        public const string ExpressionFormFunctionsAggregate = "ExpressionFormFunctionsAggregate";
        public const string ExpressionFormFunctionsDateTime = "ExpressionFormFunctionsDateTime";
        public const string ExpressionFormFunctionsLogical = "ExpressionFormFunctionsLogical";
        public const string ExpressionFormFunctionsMath = "ExpressionFormFunctionsMath";
        public const string ExpressionFormFunctionsOther = "ExpressionFormFunctionsOther";
        public const string ExpressionFormFunctionsText = "ExpressionFormFunctionsText";
        public const string ExpressionFormNotButton = "ExpressionFormNotButton";
        public const string ExpressionFormOKButton = "ExpressionFormOKButton";
        public const string ExpressionFormOperators = "ExpressionFormOperators";
        public const string ExpressionFormOrButton = "ExpressionFormOrButton";
        public const string ExpressionFormResultPreview = "ExpressionFormResultPreview";
        public const string ExpressionFormTitle = "ExpressionFormTitle";
        public const string ExpressionFormTooltipAnd = "ExpressionFormTooltipAnd";
        public const string ExpressionFormTooltipDivide = "ExpressionFormTooltipDivide";
        public const string ExpressionFormTooltipEqual = "ExpressionFormTooltipEqual";
        public const string ExpressionFormTooltipGreater = "ExpressionFormTooltipGreater";
        public const string ExpressionFormTooltipGreaterOrEqual = "ExpressionFormTooltipGreaterOrEqual";
        public const string ExpressionFormTooltipLess = "ExpressionFormTooltipLess";
        public const string ExpressionFormTooltipLessOrEqual = "ExpressionFormTooltipLessOrEqual";
        public const string ExpressionFormTooltipMinus = "ExpressionFormTooltipMinus";
        public const string ExpressionFormTooltipModulo = "ExpressionFormTooltipModulo";
        public const string ExpressionFormTooltipMultiply = "ExpressionFormTooltipMultiply";
        public const string ExpressionFormTooltipNot = "ExpressionFormTooltipNot";
        public const string ExpressionFormTooltipNotEqual = "ExpressionFormTooltipNotEqual";
        public const string ExpressionFormTooltipOr = "ExpressionFormTooltipOr";
        public const string ExpressionFormTooltipPlus = "ExpressionFormTooltipPlus";
        public const string ExpressionMenuItem = "ExpressionMenuItem";
        public const string FilterCompositeNotOperator = "FilterCompositeNotOperator";
        public const string FilterFunctionContains = "FilterFunctionContains";
        public const string FilterFunctionDoesNotContain = "FilterFunctionDoesNotContain";
        public const string FilterFunctionEndsWith = "FilterFunctionEndsWith";
        public const string FilterFunctionEqualTo = "FilterFunctionEqualTo";
        public const string FilterFunctionGreaterThan = "FilterFunctionGreaterThan";
        public const string FilterFunctionGreaterThanOrEqualTo = "FilterFunctionGreaterThanOrEqualTo";
        public const string FilterFunctionIsEmpty = "FilterFunctionIsEmpty";
        public const string FilterFunctionIsNull = "FilterFunctionIsNull";
        public const string FilterFunctionLessThan = "FilterFunctionLessThan";
        public const string FilterFunctionLessThanOrEqualTo = "FilterFunctionLessThanOrEqualTo";
        public const string FilterFunctionNoFilter = "FilterFunctionNoFilter";
        public const string FilterFunctionNotBetween = "FilterFunctionNotBetween";
        public const string FilterFunctionNotEqualTo = "FilterFunctionNotEqualTo";
        public const string FilterFunctionNotIsEmpty = "FilterFunctionNotIsEmpty";
        public const string FilterFunctionNotIsNull = "FilterFunctionNotIsNull";
        public const string FilterFunctionStartsWith = "FilterFunctionStartsWith";
        public const string FilterFunctionToday = "FilterFunctionToday";
        public const string FilterFunctionYesterday = "FilterFunctionYesterday";
        public const string FilterFunctionsBetween = "FilterFunctionsBetween";
        public const string FilterFunctionsCustom = "FilterFunctionsCustom";
        public const string FilterLogicalOperatorAnd = "FilterLogicalOperatorAnd";
        public const string FilterLogicalOperatorOr = "FilterLogicalOperatorOr";
        public const string FilterMenuAvailableFilters = "FilterMenuAvailableFilters";
        public const string FilterMenuButtonCancel = "FilterMenuButtonCancel";
        public const string FilterMenuButtonOK = "FilterMenuButtonOK";
        public const string FilterMenuClearFilters = "FilterMenuClearFilters";
        public const string FilterMenuSearchBoxText = "FilterMenuSearchBoxText";
        public const string FilterMenuSelectionAll = "FilterMenuSelectionAll";
        public const string FilterMenuSelectionAllSearched = "FilterMenuSelectionAllSearched";
        public const string FilterMenuSelectionNotNull = "FilterMenuSelectionNotNull";
        public const string FilterMenuSelectionNull = "FilterMenuSelectionNull";
        public const string FilterOperatorBetween = "FilterOperatorBetween";
        public const string FilterOperatorContains = "FilterOperatorContains";
        public const string FilterOperatorCustom = "FilterOperatorCustom";
        public const string FilterOperatorDoesNotContain = "FilterOperatorDoesNotContain";
        public const string FilterOperatorEndsWith = "FilterOperatorEndsWith";
        public const string FilterOperatorEqualTo = "FilterOperatorEqualTo";
        public const string FilterOperatorGreaterThan = "FilterOperatorGreaterThan";
        public const string FilterOperatorGreaterThanOrEqualTo = "FilterOperatorGreaterThanOrEqualTo";
        public const string FilterOperatorIsContainedIn = "FilterOperatorIsContainedIn";
        public const string FilterOperatorIsEmpty = "FilterOperatorIsEmpty";
        public const string FilterOperatorIsLike = "FilterOperatorIsLike";
        public const string FilterOperatorIsNull = "FilterOperatorIsNull";
        public const string FilterOperatorLessThan = "FilterOperatorLessThan";
        public const string FilterOperatorLessThanOrEqualTo = "FilterOperatorLessThanOrEqualTo";
        public const string FilterOperatorNoFilter = "FilterOperatorNoFilter";
        public const string FilterOperatorNotBetween = "FilterOperatorNotBetween";
        public const string FilterOperatorNotEqualTo = "FilterOperatorNotEqualTo";
        public const string FilterOperatorNotIsContainedIn = "FilterOperatorNotIsContainedIn";
        public const string FilterOperatorNotIsEmpty = "FilterOperatorNotIsEmpty";
        public const string FilterOperatorNotIsLike = "FilterOperatorNotIsLike";
        public const string FilterOperatorNotIsNull = "FilterOperatorNotIsNull";
        public const string FilterOperatorStartsWith = "FilterOperatorStartsWith";
        public const string GroupByThisColumnMenuItem = "GroupByThisColumnMenuItem";
        public const string GroupingPanelDefaultMessage = "GroupingPanelDefaultMessage";
        public const string GroupingPanelHeader = "GroupingPanelHeader";
        public const string HideGroupMenuItem = "HideGroupMenuItem";
        public const string HideMenuItem = "HideMenuItem";
        public const string InvalidParameters = "InvalidParameters";
        public const string NoDataText = "NoDataText";
        public const string PagingPanelOfPagesLabel = "PagingPanelOfPagesLabel";
        public const string PagingPanelPagesLabel = "PagingPanelPagesLabel";
        public const string PasteMenuItem = "PasteMenuItem";
        public const string PinAtBottomMenuItem = "PinAtBottomMenuItem";
        public const string PinAtLeftMenuItem = "PinAtLeftMenuItem";
        public const string PinAtRightMenuItem = "PinAtRightMenuItem";
        public const string PinAtTopMenuItem = "PinAtTopMenuItem";
        public const string PinMenuItem = "PinMenuItem";
        public const string PleaseSelectValidCellValue = "PleaseSelectValidCellValue";
        public const string PleaseSetValidCellValue = "PleaseSetValidCellValue";
        public const string PleaseSetValidCellValues = "PleaseSetValidCellValues";
        public const string PleaseSetValidExpression = "PleaseSetValidExpression";
        public const string SearchRowMatchCase = "SearchRowMatchCase";
        public const string SearchRowResultsOfLabel = "SearchRowResultsOfLabel";
        public const string SortAscendingMenuItem = "SortAscendingMenuItem";
        public const string SortDescendingMenuItem = "SortDescendingMenuItem";
        public const string UngroupThisColumn = "UngroupThisColumn";
        public const string UnpinMenuItem = "UnpinMenuItem";
        public const string UnpinRowMenuItem = "UnpinRowMenuItem";
    }
}
