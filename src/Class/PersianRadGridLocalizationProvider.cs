/*
 * Supplies Persian text for a Telerik RadGridView by overriding the provider's single lookup
 * method. Each request arrives as a string id, a switch maps it to a fixed Persian literal, and
 * anything not matched falls through to the default branch. The class holds no fields and keeps no
 * state, so every call depends only on its id, and one instance can answer any number of lookups
 * in any order. Most keys are RadGridStringId constants, but a few are plain English phrases used
 * as ids and matched character for character.
 */
using Telerik.WinControls.UI.Localization;

namespace WELSATRA.Class
{
    /// <summary>
    /// Derives from RadGridLocalizationProvider and overrides only GetLocalizedString, so every
    /// other member is inherited unchanged. Because the override keeps no state, sharing or
    /// replacing the instance has no side effect beyond which strings come back.
    /// </summary>
    public class PersianRadGridLocalizationProvider : RadGridLocalizationProvider
    {
        /// <summary>
        /// Maps one id to its Persian caption. The string switch compares the whole id ordinally
        /// and case-sensitively, so "condition" would not match the "Condition" key further down. A
        /// null id matches no case label, reaches default and returns the empty string instead of
        /// throwing. For example, an id equal to RadGridStringId.FilterFunctionToday returns the
        /// text under that case, while the same id with one extra trailing space returns "".
        /// </summary>
        public override string GetLocalizedString(string id)
        {
            // Every case label must be a compile-time constant, which is why RadGridStringId
            // members can sit beside string literals. The compiler rejects two labels with the
            // same value, so a new literal key that equals an existing constant's value will not
            // build.
            switch (id)
            {
                // Validation messages come first. Each id returns one fixed sentence, the same no
                // matter which cell or value caused the check.
                case RadGridStringId.PleaseSelectValidCellValue:
                    return "لطفا یک مقدار صحیح انتخاب کنید";
                case RadGridStringId.PleaseSetValidCellValue:
                    return "مقدار صحیح از سلول را انتخاب کنید";
                case RadGridStringId.PleaseSetValidCellValues:
                    return "مقدار صحیح در سلول وارد نمایید";
                case RadGridStringId.PleaseSetValidExpression:
                    return "لطفا یک عبارت صحیح انتخاب کنید";


                // Single-word captions like this one come back as-is, with no formatting
                // placeholders to fill.
                case RadGridStringId.ConditionalFormattingItem:
                    return "ایتم";
                case RadGridStringId.InvalidParameters:
                    return "ورودی اشتباه";
                // The FilterFunction ids and the FilterOperator ids further down are separate
                // keys. Editing one text never changes its counterpart, and some pairs already
                // differ: FilterFunctionNotBetween and FilterOperatorNotBetween return different
                // wording.
                case RadGridStringId.FilterFunctionsBetween:
                    return "بین";
                case RadGridStringId.FilterFunctionContains:
                    return "شامل باشد";
                case RadGridStringId.FilterFunctionDoesNotContain:
                    return "شامل نباشد";
                case RadGridStringId.FilterFunctionEndsWith:
                    return "تمام شود با";
                case RadGridStringId.FilterFunctionEqualTo:
                    return "برابر";
                case RadGridStringId.FilterFunctionGreaterThan:
                    return "بیشتر";
                case RadGridStringId.FilterFunctionGreaterThanOrEqualTo:
                    return "بیشتر یا برابر";
                // IsEmpty and IsNull are different ids that return different texts. The same split
                // repeats for the NotIsEmpty and NotIsNull ids and again in the operator set.
                case RadGridStringId.FilterFunctionIsEmpty:
                    return "بدون داده باشد";
                case RadGridStringId.FilterFunctionIsNull:
                    return "خالی باشد";
                case RadGridStringId.FilterFunctionLessThan:
                    return "کمتر";
                case RadGridStringId.FilterFunctionLessThanOrEqualTo:
                    return "کمتر یا برابر";
                case RadGridStringId.FilterFunctionNoFilter:
                    return "بدون فیلتر";
                case RadGridStringId.FilterFunctionNotBetween:
                    return "فیمابین نباشد";
                case RadGridStringId.FilterFunctionNotEqualTo:
                    return "برابر نباشد با";
                case RadGridStringId.FilterFunctionNotIsEmpty:
                    return "بدون داده نباشد";
                case RadGridStringId.FilterFunctionNotIsNull:
                    return "خالی نباشد";
                case RadGridStringId.FilterFunctionStartsWith:
                    return "شروع شود با";
                case RadGridStringId.FilterFunctionsCustom:
                    return "سفارشی";
                // Several operator captions repeat function texts word for word, but each id keeps
                // its own literal. A shared wording therefore has to be edited in every case that
                // uses it.
                case RadGridStringId.FilterOperatorBetween:
                    return "بین";
                case RadGridStringId.FilterOperatorContains:
                    return "شامل";
                case RadGridStringId.FilterOperatorDoesNotContain:
                    return "شامل نباشد";
                case RadGridStringId.FilterOperatorEndsWith:
                    return "تمام شود با";
                case RadGridStringId.FilterOperatorEqualTo:
                    return "برابر باشد با";
                case RadGridStringId.FilterOperatorGreaterThan:
                    return "بیشتر باشد از";
                case RadGridStringId.FilterOperatorGreaterThanOrEqualTo:
                    return "بیشتر یا برابر از";
                case RadGridStringId.FilterOperatorIsEmpty:
                    return "بدون داده باشد";
                case RadGridStringId.FilterOperatorIsNull:
                    return "خالی باشد";
                case RadGridStringId.FilterOperatorLessThan:
                    return "کمتر از";
                case RadGridStringId.FilterOperatorLessThanOrEqualTo:
                    return "کمتر یا برابر ";
                case RadGridStringId.FilterOperatorNoFilter:
                    return "بدون فیلتر";
                case RadGridStringId.FilterOperatorNotBetween:
                    return "بین نباشد";
                case RadGridStringId.FilterOperatorNotEqualTo:
                    return "برابر نباشد";
                case RadGridStringId.FilterOperatorNotIsEmpty:
                    return "بدون داده نباشد";
                case RadGridStringId.FilterOperatorNotIsNull:
                    return "خالی نباشد";
                case RadGridStringId.FilterOperatorStartsWith:
                    return "شروع شود با";
                // The like and contained-in ids have cases only in this operator group, not among
                // the FilterFunction entries above.
                case RadGridStringId.FilterOperatorIsLike:
                    return "مثل";
                case RadGridStringId.FilterOperatorNotIsLike:
                    return "شبیه نباشد";
                case RadGridStringId.FilterOperatorIsContainedIn:
                    return "در داخل";
                case RadGridStringId.FilterOperatorNotIsContainedIn:
                    return "در خارج";
                case RadGridStringId.FilterOperatorCustom:
                    return "سفارشی";

                // The custom filter menu item, FilterFunctionsCustom and FilterOperatorCustom all
                // return the same one-word text, each from its own case.
                case RadGridStringId.CustomFilterMenuItem:
                    return "سفارشی";
                // The {0} placeholder stays in the returned text. Code that passes this caption to
                // string.Format with one argument puts that value between the brackets, while
                // formatting it with no argument throws a FormatException.
                case RadGridStringId.CustomFilterDialogCaption:
                    return "صفحه فیلترینگ [{0}]";
                case RadGridStringId.CustomFilterDialogLabel:
                    return "نمایش رکوردها در:";
                case RadGridStringId.CustomFilterDialogRbAnd:
                    return "و";
                // The spaces around this word are returned as part of the value, unlike the And
                // caption just above, which has none.
                case RadGridStringId.CustomFilterDialogRbOr:
                    return " یا ";
                case RadGridStringId.CustomFilterDialogBtnOk:
                    return "تایید";
                case RadGridStringId.CustomFilterDialogBtnCancel:
                    return "خروج";
                // The Not checkbox here and FilterCompositeNotOperator further down return the
                // same text through two independent cases.
                case RadGridStringId.CustomFilterDialogCheckBoxNot:
                    return "نباشد";
                case RadGridStringId.CustomFilterDialogTrue:
                    return "درست";
                case RadGridStringId.CustomFilterDialogFalse:
                    return "غلط";
                // Filter popup menu captions follow: the buttons, the search box hint and the
                // selection entries. The OK buttons here and in the custom dialog share one
                // wording, while the two Cancel buttons use different words.
                case RadGridStringId.FilterMenuAvailableFilters:
                    return "فیلتر های موجود";
                case RadGridStringId.FilterMenuSearchBoxText:
                    return "جستجو....";
                case RadGridStringId.FilterMenuClearFilters:
                    return "برداشتن فیلتر";
                case RadGridStringId.FilterMenuButtonOK:
                    return "تایید";
                case RadGridStringId.FilterMenuButtonCancel:
                    return "بازگشت";
                // FilterMenuSelectionNull and FilterMenuSelectionNotNull reuse the IsNull and
                // NotIsNull wording from the filter sets, each through its own case.
                case RadGridStringId.FilterMenuSelectionAll:
                    return "همه";
                case RadGridStringId.FilterMenuSelectionAllSearched:
                    return "همه جوابهای جستجو";
                case RadGridStringId.FilterMenuSelectionNull:
                    return "خالی باشد";
                case RadGridStringId.FilterMenuSelectionNotNull:
                    return "خالی نباشد";
                // This key is an English phrase, not a RadGridStringId constant. It matches only
                // an id whose text is exactly this phrase, colon included; a different capital
                // letter or a missing colon sends the lookup to default.
                case "Filter by specific dates:":
                    return "فیلتر در تاریخ خاص:";
                // Date shortcut captions: Today and Yesterday use RadGridStringId constants, while
                // the last-seven-days entry below uses a literal key.
                case RadGridStringId.FilterFunctionToday:
                    return "امروز";
                case RadGridStringId.FilterFunctionYesterday:
                    return "دیروز";
                // This literal key is spelled like an identifier, and the match is exact, so the
                // lowercase "days" must stay as written for the case to hit.
                case "FilterFunctionDuringLast7days":
                    return "در طول 7 روز گذشته";
                // Logical operator words. The Or text here has no surrounding spaces, unlike the
                // CustomFilterDialogRbOr text above.
                case RadGridStringId.FilterLogicalOperatorAnd:
                    return "و";
                case RadGridStringId.FilterLogicalOperatorOr:
                    return "یا";
                case RadGridStringId.FilterCompositeNotOperator:
                    return "نباشد";
                // Context menu captions for rows and columns start here and run through
                // CutMenuItem. Each is a plain literal with no placeholders.
                case RadGridStringId.DeleteRowMenuItem:
                    return "خذف رکورد";
                case RadGridStringId.SortAscendingMenuItem:
                    return "مرتب سازی از کوچک به بزرگ";
                case RadGridStringId.SortDescendingMenuItem:
                    return "مرتب سازی از بزرگ به کوچوک";
                case RadGridStringId.ClearSortingMenuItem:
                    return "برداشتن مرتب سازی";
                case RadGridStringId.ConditionalFormattingMenuItem:
                    return "فرمت شرطی";
                case RadGridStringId.GroupByThisColumnMenuItem:
                    return "گروه بندی این ستون";
                case RadGridStringId.UngroupThisColumn:
                    return "برداشتن گروه بندی از این ستون";
                case RadGridStringId.ColumnChooserMenuItem:
                    return "انتخاب ستون";
                case RadGridStringId.HideMenuItem:
                    return "مخفی سازی ستون";
                case RadGridStringId.HideGroupMenuItem:
                    return "مخفی کردن گروه";
                case RadGridStringId.UnpinMenuItem:
                    return "جداسازی ستون";
                case RadGridStringId.UnpinRowMenuItem:
                    return "جسباندن ستون";
                case RadGridStringId.PinMenuItem:
                    return "Pinned state";
                // Each of the four pin-direction ids has its own case. UnpinMenuItem and
                // UnpinRowMenuItem above are separate keys as well and return different texts.
                case RadGridStringId.PinAtLeftMenuItem:
                    return "اتصال به چپ";
                case RadGridStringId.PinAtRightMenuItem:
                    return "اتصال به راست";
                case RadGridStringId.PinAtBottomMenuItem:
                    return "اتصاص به پایین";
                case RadGridStringId.PinAtTopMenuItem:
                    return "اتصال به بالا";
                case RadGridStringId.BestFitMenuItem:
                    return "بهترین ابعاد";
                case RadGridStringId.PasteMenuItem:
                    return "جایگزین";
                case RadGridStringId.EditMenuItem:
                    return "تغییر";
                case RadGridStringId.ClearValueMenuItem:
                    return "خالی کردن مقدار";
                case RadGridStringId.CopyMenuItem:
                    return "کپی";
                case RadGridStringId.CutMenuItem:
                    return "کات";
                // AddNewRowString returns a full sentence. SearchRowResultsOfLabel and
                // PagingPanelOfPagesLabel further down return the same short word from separate
                // cases.
                case RadGridStringId.AddNewRowString:
                    return "برای ایجاد یک سطر جدید کلیک کنید";
                case RadGridStringId.SearchRowResultsOfLabel:
                    return "از";
                case RadGridStringId.SearchRowMatchCase:
                    return "برابر باشد";
                case RadGridStringId.ConditionalFormattingSortAlphabetically:
                    return "ستون را بر اساس حروف الفبا مرتب کن";
                // Conditional formatting dialog labels and buttons. The digits in the Value1 and
                // Value2 captions are part of the literal text, not placeholders.
                case RadGridStringId.ConditionalFormattingCaption:
                    return "فرمت بندی سطر";
                case RadGridStringId.ConditionalFormattingLblColumn:
                    return "فرمت بندی سلول با";
                case RadGridStringId.ConditionalFormattingLblName:
                    return "نام قانون";
                case RadGridStringId.ConditionalFormattingLblType:
                    return "مقدار سلول";
                case RadGridStringId.ConditionalFormattingLblValue1:
                    return "مقدار 1";
                case RadGridStringId.ConditionalFormattingLblValue2:
                    return "مقدار 2";
                case RadGridStringId.ConditionalFormattingGrpConditions:
                    return "قانون ها";
                case RadGridStringId.ConditionalFormattingGrpProperties:
                    return "قوانین قانون";
                case RadGridStringId.ConditionalFormattingChkApplyToRow:
                    return "فرمت را به کل سطر اضافه کن";
                case RadGridStringId.ConditionalFormattingChkApplyOnSelectedRows:
                    return "این فرمت را به به سطر انتخابی اعمال کن";
                case RadGridStringId.ConditionalFormattingBtnAdd:
                    return "اضافه کردن قانون";
                case RadGridStringId.ConditionalFormattingBtnRemove:
                    return "حذف ";
                case RadGridStringId.ConditionalFormattingBtnOK:
                    return "تایید";
                case RadGridStringId.ConditionalFormattingBtnCancel:
                    return "لغو";
                case RadGridStringId.ConditionalFormattingBtnApply:
                    return "اعمال";
                // From here through the between entries, the keys are English phrases used as ids.
                // Each matches only that exact text, including punctuation, brackets and casing.
                case "Rule applies on:":
                    return "قانون اعمال شود به";
                case "Condition":
                    return "وضعیت";
                case "Expression":
                    return "عبارت";
                case "[Choose one]":
                    return "[انتخاب یکی]";
                // The [Value1] token appears in both the key and the result and passes through as
                // plain characters. This method does no substitution, so the token reaches the
                // caller unchanged.
                case "equals to [Value1]":
                    return "برابر با شد با [Value1]";
                case "is not equal to [Value1]":
                    return "برابر نباشد با [Value1]";
                case "starts with [Value1]":
                    return "شروع شود با [Value1]";
                case "ends with [Value1]":
                    return "تمام شود با [Value1]";
                case "contains [Value1]":
                    return "شامل باشد [Value1]";
                case "does not contain [Value1]":
                    return "شامل نباشد [Value1]";
                case "is greater than [Value1]":
                    return "بیشتر باشد از [Value1]";
                case "is greater than or equal [Value1]":
                    return "بیشتر با برابر باشد [Value1]";
                case "is less than [Value1]":
                    return "کمتر از [Value1]";
                case "is less than or equal to [Value1]":
                    return "کمتر یا برابر [Value1]";
                // The result keeps both tokens in the same order as the key, [Value1] first and
                // then [Value2].
                case "is between [Value1] and [Value2]":
                    return "بین  [Value1] and [Value2]";
                // This key names [Value1] and [Value2], and it only matches an id with that same
                // spelling; the returned text keeps both tokens in the same way.
                case "is not between [Value1] and [Value2]":
                    return "بین نباشد [Value1] and [Value2]";
                // Property grid captions come in pairs: a short name here and, further down, a
                // Description id with a longer sentence for the same setting. Each half is a
                // separate case.
                case RadGridStringId.ConditionalFormattingLblFormat:
                    return "قالب بندی";
                case RadGridStringId.ConditionalFormattingBtnExpression:
                    return "تغییر دهنده ";
                case RadGridStringId.ConditionalFormattingTextBoxExpression:
                    return "عبارت";
                case RadGridStringId.ConditionalFormattingPropertyGridCaseSensitive:
                    return "حساس به کوچک یا بزرگ بودن حروف";
                case RadGridStringId.ConditionalFormattingPropertyGridCellBackColor:
                    return "رنگ پس زمینه سلول";
                case RadGridStringId.ConditionalFormattingPropertyGridCellForeColor:
                    return "رنگ روی سلول";
                case RadGridStringId.ConditionalFormattingPropertyGridEnabled:
                    return "فعال";
                case RadGridStringId.ConditionalFormattingPropertyGridRowBackColor:
                    return "رنگ پس زمینه سطر";
                case RadGridStringId.ConditionalFormattingPropertyGridRowForeColor:
                    return "رنگ نوشته سطر";
                case RadGridStringId.ConditionalFormattingPropertyGridRowTextAlignment:
                    return "چینش سطر";
                case RadGridStringId.ConditionalFormattingPropertyGridTextAlignment:
                    return "چینش نوشته";
                // The Description ids carry the longer help text for the property names above, one
                // case per setting, and none of them includes a placeholder.
                case RadGridStringId.ConditionalFormattingPropertyGridCaseSensitiveDescription:
                    return "تعیین کننده حساس به کوچک با بزرگ بودن حروف";
                case RadGridStringId.ConditionalFormattingPropertyGridCellBackColorDescription:
                    return "رنگ انتخابی را برای سول وارد کنید";
                case RadGridStringId.ConditionalFormattingPropertyGridCellForeColorDescription:
                    return "رنگ نوشته را وارد کنید.";
                case RadGridStringId.ConditionalFormattingPropertyGridEnabledDescription:
                    return "شرط فعال شود با خیر.";
                case RadGridStringId.ConditionalFormattingPropertyGridRowBackColorDescription:
                    return "رنگ سطر را وارد کنید.";
                case RadGridStringId.ConditionalFormattingPropertyGridRowForeColorDescription:
                    return "رنگ نوشته را وارد نمایید.";
                case RadGridStringId.ConditionalFormattingPropertyGridRowTextAlignmentDescription:
                    return "چینش سطر را وارد نمایید.";
                case RadGridStringId.ConditionalFormattingPropertyGridTextAlignmentDescription:
                    return "چینش سلول را وارد نمایید.";
                // The column chooser caption has a space on each side, and that padding is
                // returned as part of the string.
                case RadGridStringId.ColumnChooserFormCaption:
                    return " انتخابگر ستون ";
                case RadGridStringId.ColumnChooserFormMessage:
                    return "یک ستون را به اینجا بکشید تا از لیست خذف شود";
                // Grouping panel and paging strings. The colon in GroupingPanelHeader is part of
                // the returned text.
                case RadGridStringId.GroupingPanelDefaultMessage:
                    return "یک ستون را به اینجا بکشید تا جدول بر اساس آن گروه بندی شود";
                case RadGridStringId.GroupingPanelHeader:
                    return "گروه بندی :";
                case RadGridStringId.PagingPanelPagesLabel:
                    return "صفحه";
                case RadGridStringId.PagingPanelOfPagesLabel:
                    return "از";
                case RadGridStringId.NoDataText:
                    return "هیچ اطلاعاتی برای نمایش وجود ندارد";
                // Error texts for the composite filter form: one for the caption and one for the
                // message.
                case RadGridStringId.CompositeFilterFormErrorCaption:
                    return "خطا در فیلتر";
                case RadGridStringId.CompositeFilterFormInvalidFilter:
                    return "فیلتر وارده صحیح نیست";
                case RadGridStringId.ExpressionMenuItem:
                    return "عبارت";
                // Expression editor strings: the title, the function categories and the panel
                // headings. ExpressionFormFunctionsAggregate and ExpressionFormOperators return
                // the same text from separate cases.
                case RadGridStringId.ExpressionFormTitle:
                    return "عبارت ساز";
                case RadGridStringId.ExpressionFormFunctions:
                    return "تابع";
                case RadGridStringId.ExpressionFormFunctionsText:
                    return "نوشته";
                case RadGridStringId.ExpressionFormFunctionsAggregate:
                    return "عملگر";
                case RadGridStringId.ExpressionFormFunctionsDateTime:
                    return "تاریخ-زمان";
                case RadGridStringId.ExpressionFormFunctionsLogical:
                    return "منطقی";
                case RadGridStringId.ExpressionFormFunctionsMath:
                    return "ریاضی";
                case RadGridStringId.ExpressionFormFunctionsOther:
                    return "دیگر";
                case RadGridStringId.ExpressionFormOperators:
                    return "عملگر";
                case RadGridStringId.ExpressionFormConstants:
                    return "ثابت";
                case RadGridStringId.ExpressionFormFields:
                    return "فیلد";
                case RadGridStringId.ExpressionFormDescription:
                    return "توضیحات";
                case RadGridStringId.ExpressionFormResultPreview:
                    return "پیش نمایش نتیجه";
                // Tooltip texts for the arithmetic and comparison operator buttons, with one case
                // per operator id.
                case RadGridStringId.ExpressionFormTooltipPlus:
                    return "جمع";
                case RadGridStringId.ExpressionFormTooltipMinus:
                    return "منها";
                case RadGridStringId.ExpressionFormTooltipMultiply:
                    return "ضرب";
                case RadGridStringId.ExpressionFormTooltipDivide:
                    return "تقسیم";
                case RadGridStringId.ExpressionFormTooltipModulo:
                    return "باقیمانه تقسیم";
                case RadGridStringId.ExpressionFormTooltipEqual:
                    return "برابر";
                case RadGridStringId.ExpressionFormTooltipNotEqual:
                    return "برابر نباشد";
                case RadGridStringId.ExpressionFormTooltipLess:
                    return "کمتر";
                case RadGridStringId.ExpressionFormTooltipLessOrEqual:
                    return "کمتر یا برابر";
                case RadGridStringId.ExpressionFormTooltipGreaterOrEqual:
                    return "بیشتر یا برابر";
                case RadGridStringId.ExpressionFormTooltipGreater:
                    return "بیشتر";
                // The logical tooltips wrap the English operator name in escaped double quotes, so
                // the returned text contains literal quote characters around AND, OR and NOT.
                case RadGridStringId.ExpressionFormTooltipAnd:
                    return "منطقی \"AND\"";
                case RadGridStringId.ExpressionFormTooltipOr:
                    return "منطقی \"OR\"";
                case RadGridStringId.ExpressionFormTooltipNot:
                    return "منطقی \"NOT\"";
                // These three button ids return an empty string, the same value the default branch
                // gives for unlisted ids.
                case RadGridStringId.ExpressionFormAndButton:
                    return "";
                case RadGridStringId.ExpressionFormOrButton:
                    return "";
                case RadGridStringId.ExpressionFormNotButton:
                    return "";
                // OK and Cancel here reuse the wording of the conditional formatting dialog
                // buttons, each from its own case.
                case RadGridStringId.ExpressionFormOKButton:
                    return "تایید";
                case RadGridStringId.ExpressionFormCancelButton:
                    return "لغو";

                // Any id not matched above gets an empty string, including null and ids that
                // differ only in case or spacing. The base class is not called here, so an id
                // without a case in this switch receives "".
                default:
                    return "";
            }
        }
    }
}
