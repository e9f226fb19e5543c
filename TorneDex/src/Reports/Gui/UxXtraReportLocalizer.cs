/*
 * Supplies Simplified Chinese wording for the report designer and its menus, toolbars, tooltips,
 * editors and wizard pages by overriding two members of the library's report localizer. A caller
 * hands GetLocalizedString a ReportStringId. One switch compares it against the listed ids,
 * returns the matching constant, and passes any other id unchanged to the base implementation.
 * Several returned strings contain numbered placeholders, embedded line breaks, menu access
 * letters or file dialog filter patterns, and the code that receives them interprets those parts.
 * Language reports a fixed name for this string set. No fields are shared, so calls may come in
 * any order and from any number of places.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using DevExpress.XtraReports.Localization;

namespace TorneDex.Reports.Gui
{
    /// <summary>
    /// Localizer for the report designer, print preview and report wizard. Every case returns a
    /// fixed Simplified Chinese string, and any id not listed falls through to the base class
    /// wording. The class holds no state, so a single instance can answer every lookup.
    /// </summary>
    class UxXtraReportLocalizer: ReportLocalizer
    {
        /// <summary>
        /// Maps one ReportStringId to its display text. No case reads or changes any field, so the
        /// same id always yields the same string. Entries that contain {0}, {1} and so on are
        /// composite format strings. The caller fills those placeholders, so the number and order
        /// of placeholders in each entry must stay as they are. If a placeholder is dropped, that
        /// value never appears. If an index is added beyond what the caller supplies, String.Format
        /// throws a FormatException.
        /// </summary>
        public override string GetLocalizedString(ReportStringId id)
        {
            // Only this copy is switched on. The original id is still handed to the base class in
            // the default branch.
            ReportStringId sid = id;

            // The compiler allows each ReportStringId constant in only one case label, so adding
            // an entry for an id that already has a case fails to build instead of shadowing the
            // earlier one. Every case returns directly, so the order of the labels has no effect
            // on which text comes back, and entries can be moved or regrouped without changing
            // behaviour. To change the wording, edit the existing case for that id.
            switch (sid)
            {
                // {0} takes the name being saved.
                case ReportStringId.MsgSaving: return "保存 '{0}'";
                // The error and status entries from here on carry no braces, so each one comes
                // back exactly as written. If a caller passes one of them through String.Format,
                // any literal brace added later has to be doubled, as PullEditorFormat does
                // further down. A lone { or } would make that call throw.
                case ReportStringId.ExpCantBeNull: return "字体名称不能为空";

                // The text names no file because this entry has no placeholder, so any path shown
                // alongside it has to come from the code that displays the message. Adding {0}
                // here would only help if the caller supplies an argument for it.
                case ReportStringId.ErrFileNotFound: return "未找到文件";
                // Punctuation such as the spaced hyphen means nothing to String.Format, which
                // reacts only to braces. It can be changed without affecting formatting.
                case ReportStringId.ErrReportFileTypeInvalid: return "读取报表文件时出错 - 类型不匹配";
                // \r\n splits the text into a statement line and a question line within the same
                // message box.
                case ReportStringId.MsgOpenDiffTypedReport: return "当前编辑的报表类型与尝试打开的报表类型不同.\r\n仍然要打开选择的报表文件?";
                // This entry and MsgBadReportFile on the next line begin with the same words and
                // differ only in the cause after the colon. This one mentions a damaged file or a
                // missing dynamic link library, and the next mentions a damaged file or wrong
                // content. That ending is the only thing that lets a user tell the two load
                // failures apart, so making one cause clause match the other would merge them in
                // the user's eyes.
                case ReportStringId.MsgReportFileLoadFailed: return "无法加载报表文件, 可能原因: 文件损坏或缺失动态链接库文件.";
                case ReportStringId.MsgBadReportFile: return "无法加载报表文件, 可能原因: 文件损坏或包含错误信息.";
                // Messages like this one state the problem without naming the parameter or the
                // value, because they have no placeholder to carry those details.
                case ReportStringId.ErrInvalidParamValue: return "参数值无效";
                case ReportStringId.ErrCallInWrongContext: return "该函数调用对当前对象状态无效";
                // Everything in {0} is placed below the heading on its own lines.
                case ReportStringId.ErrScriptCompileErrors: return "脚本中包含以下错误:\r\n{0}";
                // {0} takes the function name and {1} takes the error text. \r\n breaks the
                // message box into separate lines.
                case ReportStringId.ErrScriptFunctionExecution: return "脚本函数 {0} 执行时发生以下错误:\r\n {1}\r\n该函数不会再次执行.";
                // Unlike ErrScriptFunctionExecution just above, this entry has no placeholder. As
                // a worked example of that entry, with the function name OnPrint and the error
                // text Overflow it renders as three lines. The first is the heading naming OnPrint
                // and ending in a colon, the second is a space followed by Overflow, and the third
                // is the sentence saying the function will not run again. The space after the
                // first line break is part of the template and indents the error text by one
                // character.
                case ReportStringId.ErrScriptCodeError: return "代码中存在错误";
                case ReportStringId.ErrRecursiveInheritance: return "子报表不能设置为当前报表的继承类";
                case ReportStringId.ErrReportBandTypeError: return "错误区段类型";
                case ReportStringId.ErrCreatens: return "不能创建同一类型的多个实例";
                case ReportStringId.ErrCannotSetMultiLineMode: return "内容报表不支持多行模式";
                // The text ends with a colon and nothing after it, so any detail has to be
                // appended by the code that shows it. A {0} added here would appear literally
                // unless the caller formats the string. If the caller formats it with no argument,
                // String.Format would throw.
                case ReportStringId.ErrDataSourceConnectionError: return "连接数据源时发生错误:";
                case ReportStringId.ErrReportHierarchyCollision: return "报表结构存在循环引用错误";
                // The limit itself is not part of this message. With no placeholder, the user
                // learns that the text is too long but not by how much.
                case ReportStringId.ErrTextLengthExceedsLimit: return "文本字数超过上限";
                // The blank lines between the fixed text and {0} keep the details visually apart
                // from the heading.
                case ReportStringId.MsgScriptSecurityTemplate: return "没有运行脚本权限.\r\n\r\n详情:\r\n\r\n{0}";
                // As a worked example of MsgScriptSecurityTemplate above, with the details text D
                // it renders as five lines: the heading, an empty line, the details label, another
                // empty line, then D. The template has four \r\n pairs, and each place where two
                // pairs sit next to each other produces one empty line.
                case ReportStringId.MsgImportingReport: return "导入报表, 请稍候...";
                // The wording allows a gap of exactly 0, since it says greater than or equal to 0.
                // Keeping this text in step with the bound that raises the message stops the
                // message from contradicting the rule the user broke.
                case ReportStringId.XtraTable_GridPointsGap: return "间距应大于等于0";
                // {0} takes the list of overlapping controls.
                case ReportStringId.MsgWarningControlsOverlapping: return "导出警告: 下列组件位置重叠或交叉, 在导出到 HTML, RTF, XLS, XLSX, CSV 或文本文件时将导致错误结果 - {0}.";
                // {0} takes the list of controls that extend past the page bounds.
                case ReportStringId.MsgWarningControlsOverBounds: return "打印警告: 下列组件位置超出页面范围, 将导致打印额外页面 - {0}.";
                // {0} takes the list of subreports that need saving.
                case ReportStringId.MsgSubReportsModificationsNotSaved: return "打印警告: 要预览最新报表样式, 需要先保存以下子报表: {0}.";

                // In the three warnings above, {0} sits right before the closing period. A list
                // such as label1, label2 therefore renders as the fixed text, then a spaced hyphen
                // or a colon, then label1, label2 and a final period. The code that builds the
                // argument decides how the items inside that list are separated, not these
                // templates.
                case ReportStringId.MsgToolTipControlZoom: return "按住 Ctrl 键的同时按住鼠标左键并移动鼠标可旋转当前对象";

                // This message concerns a format string the user enters in the designer, not the
                // templates in this switch. It has no placeholder, so it cannot name the offending
                // character.
                case ReportStringId.MsgBadFormatString: return "格式字符串中存在无效字符";
                // This confirmation and MsgRemoveAllParameters on the next line both end with a
                // question, so they read as prompts the user answers. No button labels are part of
                // these strings.
                case ReportStringId.MsgRemoveAllCalculatedFields: return "该操作将从所有数据表中移除所有计算字段, 仍然继续?";
                case ReportStringId.MsgRemoveAllParameters: return "该操作将移除所有参数, 仍然继续?";
                // MsgCaption and MsgSaveError on the next line return short headings rather than
                // sentences and have no trailing punctuation.
                case ReportStringId.MsgCaption: return "错误";
                case ReportStringId.MsgSaveError: return "保存错误";
                // {0} is the line and {1} is the column at which the expression parser stopped.
                case ReportStringId.MsgExpressionError: return "表达式中存在无效字符 (行: {0}, 列: {1})";
                case ReportStringId.MsgBadReportFilterCriteria: return "条件表达式必须为布尔值";
                // This prompt asks whether the controls inside a non-empty group header or footer
                // should be removed as well. It ends with a question mark and has no placeholder
                // for the group name.
                case ReportStringId.MsgDeletingNotEmptyGroup: return "该分组表头或表尾不为空, 是否同时删除内部组件?";
                case ReportStringId.MsgGroupOrSortAdding: return "要添加分组或排序, 需要先连接数据源.";
                case ReportStringId.MsgViewZoomTooBigError: return "内存不足, 缩放等级将被重置.";
                // The default name is a bare noun with no number and no placeholder. Any numbering
                // that tells several new reports apart has to be added by the code that uses this
                // text.
                case ReportStringId.DefaultReportName: return "报表";
                // This entry and the next contain no ampersand, so their menu items get no access
                // letter. To give one an access letter, put & before the chosen character, as the
                // entries that follow do with (&C) and similar suffixes.
                case ReportStringId.rsm_DD_InsertSubreport: return "插入内容报表";
                case ReportStringId.rsm_DD_InsertSubreportUnbound: return "插入未绑定内容报表";
                // In menu text, &X marks the following letter as the keyboard access key. Within
                // one menu, each item should keep a distinct letter, or pressing the key will not
                // select a single item. A literal ampersand would need to be written as &&.
                case ReportStringId.rsm_Item_XtraReportDesignerViewCode: return "查看代码 (&C)";
                // The same captions with the same letters, 提升优先级 (&B) and 降低优先级 (&S), are returned
                // again for RDBringToForwardItem and RDSendToBackItem further down. The ids are
                // matched separately, so changing the wording of one pair leaves the other pair as
                // it was.
                case ReportStringId.rsm_Item_XtraReportDesignerBringToFront: return "提升优先级 (&B)";
                case ReportStringId.rsm_Item_XtraReportDesignerSendToBack: return "降低优先级 (&S)";
                case ReportStringId.rsm_Item_XtraReportDesignerAlignToGrid: return "对齐到网格 (&G)";
                // These Top and Bottom ids come in pairs, and each pair returns two different band
                // names. For example, TopPageHeader returns 页眉 and BottomPageHeader returns 页脚.
                // None of them has an access letter or a placeholder.
                case ReportStringId.rsm_Cmd_TopBottomMargin: return "上边距";
                case ReportStringId.rsm_Cmd_BottomBottomMargin: return "下边距";
                case ReportStringId.rsm_Cmd_TopReportHeader: return "表头";
                case ReportStringId.rsm_Cmd_BottomReportHeader: return "表尾";
                case ReportStringId.rsm_Cmd_TopPageHeader: return "页眉";
                case ReportStringId.rsm_Cmd_BottomPageHeader: return "页脚";
                case ReportStringId.rsm_Cmd_TopGroupHeader: return "分组表头";
                case ReportStringId.rsm_Cmd_BottomGroupHeader: return "分组表尾";
                case ReportStringId.rsm_Cmd_TopDetailHeader: return "内容";
                case ReportStringId.rsm_Cmd_BottomDetailHeader: return "内容报表";
                // This returns the same word as rsm_Msg_ClearReport further down. The two ids are
                // independent, so each can be reworded without affecting the other.
                case ReportStringId.rsm_DD_Recent_ClearList: return "清除";

                // rsm_Msg_Reading further down returns this same text. They are separate ids, so
                // both need editing to change the loading message in both places.
                case ReportStringId.MsgLoadingFile: return "正在加载文件...";

                // These table context menu entries keep their access keys distinct from one
                // another. The delete submenu uses its own set of letters, where R, C and L are
                // reused.
                case ReportStringId.rsm_DD_TableInsert: return "插入 (&I)";
                // Insert row and add row are separate commands. The text tells them apart by the
                // verb, 插入 against 添加, and by the letters A and B. The column pair below follows
                // the same pattern with L and R.
                case ReportStringId.rsm_DD_TableInsertRow: return "插入行 (&A)";
                case ReportStringId.rsm_DD_TableAddRow: return "添加行 (&B)";
                case ReportStringId.rsm_DD_TableInsertColumn: return "插入列 (&L)";
                case ReportStringId.rsm_DD_TableAddColumn: return "添加列 (&R)";
                case ReportStringId.rsm_DD_TableCell: return "单元格 (&C)";
                case ReportStringId.rsm_DD_TableDelete: return "删除 (&E)";
                // Inside the delete submenu the captions give only the target, row, column or
                // cell, because the parent item 删除 (&E) already supplies the verb. Windows
                // resolves access letters within the menu that is open, which is why letters used
                // by the insert items can appear again here.
                case ReportStringId.rsm_DD_TableDeleteRow: return "行 (&R)";
                case ReportStringId.rsm_DD_TableDeleteColumn: return "列 (&C)";
                case ReportStringId.rsm_DD_TableDeleteCell: return "单元格 (&L)";
                case ReportStringId.rsm_DD_TableCut: return "剪切 (&T)";
                case ReportStringId.rsm_DD_TableCopy: return "复制 (&Y)";
                case ReportStringId.rsm_DD_TablePaste: return "粘贴 (&P)";
                // This is the same word as rsm_DD_TableDelete but with D instead of E. The two ids
                // return separate strings, so the letters can differ even though the visible word
                // is the same.
                case ReportStringId.rsm_DD_TableDelete2: return "删除 (&D)";
                case ReportStringId.rsm_DD_TableProperties: return "属性 (&R)";
                case ReportStringId.MzpDesign_rsm_DD_InsertBandMenu: return "插入区段 (&B)";
                // Move up and move down have no access letters, unlike the table items above. The
                // entries from here down to rsm_DD_BandToReport are all plain labels.
                case ReportStringId.rsm_DD_BandMoveUp: return "上移";
                case ReportStringId.rsm_DD_BandMoveDown: return "下移";
                case ReportStringId.rsm_DD_Appearance: return "布局";
                case ReportStringId.rsm_DD_Design: return "外观";
                case ReportStringId.rsm_DD_Data: return "数据";
                case ReportStringId.rsm_DD_Behavior: return "行为";
                case ReportStringId.rsm_DD_Navigation: return "导航";
                case ReportStringId.rsm_DD_Page: return "页面设置";
                case ReportStringId.rsm_DD_Designer: return "用户设计";
                case ReportStringId.rsm_DD_AppearanceDesign: return "设计";
                case ReportStringId.rsm_DD_AppearanceParameters: return "参数";
                case ReportStringId.rsm_DD_AppearanceStructure: return "结构";
                case ReportStringId.rsm_DD_AppearancePrinting: return "打印";
                // The slash is ordinary text joining two nouns. This entry and the next differ
                // only in the word after it, page against report.
                case ReportStringId.rsm_DD_BandToPage: return "区段/页";
                case ReportStringId.rsm_DD_BandToReport: return "区段/报表";

                // The same caption, 报表设计器, is returned for rsm_Cap_XRDesignBarManager and
                // MsgDesignNameTool further down. Each id is matched by its own case, so renaming
                // the designer in every place means editing all three.
                case ReportStringId.XtraReportDesigner_Caption: return "报表设计器";
                // This prompt names no report. As a worked example for HintReportModifiedWarn on
                // the next line, with the name Invoice it renders as "Invoice" followed by the
                // same question, and both the quotes and the space after them come from the
                // template.
                case ReportStringId.MsgSaveBeforeClose: return "报表已被修改, 是否保存?";
                // \" places literal double quotes around the name that fills {0}.
                case ReportStringId.HintReportModifiedWarn: return "\"{0}\" 已被修改, 是否保存?";
                // From HintOpenReport down to HintFontAlignJustify, every entry is a label of a
                // few words with no access letter, no placeholder and no trailing punctuation.
                case ReportStringId.HintOpenReport: return "打开文件";
                case ReportStringId.HintSaveReport: return "保存文件";
                case ReportStringId.HintCut: return "剪切";
                case ReportStringId.HintCopy: return "复制";
                case ReportStringId.HintPaste: return "粘贴";
                case ReportStringId.HintUndo: return "撤销";
                case ReportStringId.HintRedo: return "重做";
                case ReportStringId.HintAlignToGrid: return "对齐到网格";
                case ReportStringId.HintAlignLeft: return "左对齐";
                case ReportStringId.HintAlignHorizontalCenters: return "水平居中";
                case ReportStringId.HintAlignRight: return "右对齐";
                case ReportStringId.HintAlignTop: return "上对齐";
                case ReportStringId.HintAlignVerticalCenters: return "垂直居中";
                case ReportStringId.HintAlignBottom: return "下对齐";
                case ReportStringId.HintSizeToControlWidth: return "统一宽度";
                case ReportStringId.HintSizeToControlGrid: return "统一大小到网格";
                case ReportStringId.HintSizeToControlHeight: return "统一高度";
                case ReportStringId.HintSizeToControl: return "统一大小";
                case ReportStringId.HintSpaceMakeHorizontalEqual: return "统一水平间距";
                case ReportStringId.HintSpaceIncreaseHorizontal: return "增加水平间距";
                case ReportStringId.HintSpaceDecreaseHorizontal: return "减少水平间距";
                case ReportStringId.HintSpaceRemoveHorizontal: return "移除水平间距";
                case ReportStringId.HintSpaceMakeVerticalEqual: return "统一垂直间距";
                case ReportStringId.HintSpaceIncreaseVertical: return "增加垂直间距";
                case ReportStringId.HintSpaceDecreaseVertical: return "减少垂直间距";
                case ReportStringId.HintSpaceRemoveVertical: return "移除垂直间距";
                // This returns the same 水平居中 as HintAlignHorizontalCenters, and
                // HintCenterVertically on the next line returns the same 垂直居中 as
                // HintAlignVerticalCenters. The ids are separate, so the visible text alone does
                // not show which command a hint belongs to.
                case ReportStringId.HintCenterHorizontally: return "水平居中";
                case ReportStringId.HintCenterVertically: return "垂直居中";
                case ReportStringId.HintOrderBringToFront: return "提升优先级";
                case ReportStringId.HintOrderSendToBack: return "降低优先级";
                // The font style hints return the bare style names. The longer sentences for the
                // same actions are the MsgControlHintFont entries further down, which end in a
                // period.
                case ReportStringId.HintFontBold: return "加粗";
                case ReportStringId.HintFontItalic: return "倾斜";
                case ReportStringId.HintFontUnderline: return "下划线";
                case ReportStringId.HintFontAlignLeft: return "左对齐";
                case ReportStringId.HintFontAlignCenter: return "居中";
                case ReportStringId.HintFontAlignRight: return "右对齐";
                case ReportStringId.HintFontName: return "字体名称";
                case ReportStringId.HintFontSize: return "字体大小";
                case ReportStringId.HintForeColor: return "文字颜色";
                case ReportStringId.HintBackColor: return "背景色";
                // This uses 分散对齐, the same words as RDAlignJustifyItem,
                // MsgHintFontAlignJustifyToolTip and MsgItemHintFontAlignJustify elsewhere in this
                // switch.
                case ReportStringId.HintFontAlignJustify: return "分散对齐";
                // Each \r\n starts a new line, so the alternatives appear one per line, separated
                // by the "- 或 -" lines.
                case ReportStringId.MsgDataFieldHintSelectOrDragAndDrop: return "拖放该项目以创建绑定到该项目的组件;\r\n- 或 -\r\nSHIFT+鼠标右键拖放该项目来选择组件\r\n- 或 -\r\n从右键菜单添加计算字段或参数";
                // Line breaks work the same way as in the entry above.
                case ReportStringId.MsgDetailReportHintSelectOrDragAndDrop: return "拖放该项目以创建表格;\r\n- 或 -\r\nSHIFT+鼠标右键拖放该项目以创建表格的'表头'\r\n- 或 -\r\n从右键菜单添加计算字段或参数";
                // The leading \r\n\r\n is part of the text. It leaves a blank line between this
                // fragment and the text it follows, so removing it would join the two onto one
                // line.
                case ReportStringId.MsgDataMemberToolTip: return "\r\n\r\n数据成员: {0}";

                // This is a worked example for the two drag hints and MsgDataMemberToolTip above.
                // Each drag hint has four \r\n pairs, so it renders as five lines, and the two
                // alternatives are marked by - 或 - on lines of their own. With the member Orders,
                // the data member fragment renders as two line breaks followed by 数据成员: Orders.
                // Appended to other tooltip text, it gives that text, one empty line, then the
                // member line.
                case ReportStringId.rsm_Cap_XRDesignBarManager: return "报表设计器";

                // Captions for ribbon groups and tools, such as this one and rsm_Tool_Pointer
                // below, are short nouns with no access letter.
                case ReportStringId.rsm_RibbonGroup_StandardControls: return "标准组件";

                case ReportStringId.rsm_Tool_Pointer: return "选择";

                // The three periods at the end of these compound commands are separate ASCII
                // characters, not a single ellipsis glyph, and they belong to the caption like any
                // other text.
                case ReportStringId.rsm_CompoundGrouping: return "编辑及排序区段...";
                case ReportStringId.rsm_CompoundGroupingCommand: return "编辑分组字段...";
                case ReportStringId.rsm_CompoundFileOpen: return "打开/导入...";
                case ReportStringId.rsm_CompoundFileSave: return "保存...";

                case ReportStringId.AboutDialogCaption: return "关于";

                case ReportStringId.rsm_Msg_ClearReport: return "清除";
                case ReportStringId.rsm_Msg_Reading: return "正在加载文件...";

                // The form captions here, including this one, frmSummary_Caption and
                // frmDataSource_Caption, end with three ASCII periods as part of the returned
                // text.
                case ReportStringId.frmFormatString_Caption: return "格式字符串...";

                case ReportStringId.frmSummary_Caption: return "摘要...";

                case ReportStringId.frmDataSource_Caption: return "报表设计向导...";

                // The insert and remove captions end in the same three periods and have no access
                // letters.
                case ReportStringId.sbcInsert: return "插入...";
                case ReportStringId.sbcRemove: return "删除...";

                case ReportStringId.rsm_DD_Bind: return "绑定";

                case ReportStringId.rsm_DD_EditText: return "编辑文本";
                case ReportStringId.rsm_DD_ScriptInsert: return "添加字段";

                case ReportStringId.RibbonTabDesignLabel_DesignerName: return "运行设计器...";
                case ReportStringId.rsm_DD_EditDataBindings: return "编辑数据绑定...";
                case ReportStringId.rsm_DD_LoadLayout: return "加载报表模板...";

                // The category entries are numbered Item1 to Item8, but only Item1 is here. Item2
                // to Item8 follow the OK, Cancel and caption entries below. Lookup does not depend
                // on the order of case labels, so they could be grouped together without any
                // change in behaviour.
                case ReportStringId.frmFormatStringEditor_cbeCategory_Item1: return "分类";
                case ReportStringId.frmFormatStringEditor_xlPrefix: return "前缀";
                case ReportStringId.frmFormatStringEditor_xlPostfix: return "后缀";
                case ReportStringId.frmFormatStringEditor_MsgGeneralCategoryInvalidText: return "通用格式不包含数字格式字符串";
                case ReportStringId.frnFormatStringEditor_Sampe: return "样例";
                case ReportStringId.frmFormatStringEditor_NumericTypeStandard: return "标准类型";
                case ReportStringId.frmFormatStringEditor_NumericTypeCustom: return "自定义";
                // The colon and the space are ordinary characters. The message has no placeholder
                // to name the characters that were rejected.
                case ReportStringId.rsm_ErrorBadCharsText: return "错误: 无效字符";
                case ReportStringId.frmFormatStringEditor_sbnDelete: return "删除";
                case ReportStringId.frmFormatStringEditor_sbnOk: return "确定";
                case ReportStringId.frmFormatStringEditor_sbnCancel: return "取消";
                case ReportStringId.frmFormatStringEditor_Caption: return "格式字符串编辑器";
                case ReportStringId.frmFormatStringEditor_cbeCategory_Item2: return "时间";
                // The digits 32 are literal text in the category name, not a placeholder. Only
                // braces mark substitution points.
                case ReportStringId.frmFormatStringEditor_cbeCategory_Item3: return "32位整数";
                case ReportStringId.frmFormatStringEditor_cbeCategory_Item4: return "数字";
                case ReportStringId.frmFormatStringEditor_cbeCategory_Item5: return "百分比";
                case ReportStringId.frmFormatStringEditor_cbeCategory_Item6: return "货币";
                case ReportStringId.frmFormatStringEditor_cbeCategory_Item7: return "特殊";
                case ReportStringId.frmFormatStringEditor_cbeCategory_Item8: return "通用";

                // The property and data binding captions here are bare nouns.
                // MsgPropertyPanelCaption and MsgDataBindingPanelCaption further down return the
                // same words for the panel titles.
                case ReportStringId.frmProperty_Caption: return "属性";
                case ReportStringId.frmProperty_DataBindings: return "数据绑定";

                // Each RightButton entry of this formatting rule editor has a counterpart with the
                // same suffix in the style editor below, for example RightButtonNewItemCaption.
                // The style editor also has single item, save and load entries with no counterpart
                // here.
                case ReportStringId.frmStyle_Caption: return "格式化规则编辑器";
                case ReportStringId.frmStyle_RightButtonDefaultItemCaption: return "未选择格式化规则";
                case ReportStringId.frmStyle_RightButtonFirstMultiItemCaption: return "多个选中格式化规则";
                case ReportStringId.frmStyle_RightButtonNewItemCaption: return "添加格式化规则";
                case ReportStringId.frmStyle_RightButtonDeleteItemCaption: return "删除格式化规则";
                case ReportStringId.frmStyle_RightButtonClearItemCaption: return "清除格式化规则";
                case ReportStringId.frmStyle_RightButtonDeleteUnusedCaption: return "删除未使用的格式化规则";

                case ReportStringId.frmSSEditor_Caption: return "样式编辑器";
                case ReportStringId.frmSSEditor_btnClose: return "关闭";
                case ReportStringId.frmSSEditor_RightButtonDefaultItemCaption: return "未选择样式";
                case ReportStringId.frmSSEditor_RightButtonFirstMultiItemCaption: return "多个选中样式";
                // The leading space is part of the returned text.
                case ReportStringId.frmSSEditor_RightButtonFirstSingleItemCaption: return " 选中样式...";
                // The invalid style sheet message uses two separate ids for its caption and its
                // body. This one gives the title and the next gives the text, so either can be
                // changed without the other.
                case ReportStringId.frmSSEditor_MsgInvalidStyleSheet_Caption: return "样式表错误";
                case ReportStringId.frmSSEditor_MsgInvalidStyleSheet: return "无效的文件格式";
                // The leading space is part of the returned text.
                case ReportStringId.frmSSEditor_RightButtonSingleItemCaption: return " 样式";
                // This is a literal file dialog filter, also made of description|pattern pairs.
                // The pattern half after each pipe is what actually filters the files. Changing
                // only the text in parentheses alters the label but not which files are listed.
                case ReportStringId.frmSSEditor_FileDialog_Filter: return "样式表文件 (*.repss)|*.repss|所有文件 (*.*)|*.*";
                // As a worked example for the filter above, the dialog offers two choices. The
                // first shows only files ending in .repss, and the second shows every file. The
                // pairs appear in the dialog's list in the order they are written.
                case ReportStringId.frmSSEditor_RightButtonNewItemCaption: return "添加样式";
                case ReportStringId.frmSSEditor_RightButtonDeleteItemCaption: return "删除样式";
                case ReportStringId.frmSSEditor_RightButtonClearItemCaption: return "清除所有样式";
                case ReportStringId.frmSSEditor_RightButtonDeleteUnusedCaption: return "删除未使用的样式";
                case ReportStringId.frmSSEditor_RightButtonSaveItemCaption: return "保存样式到文件";
                case ReportStringId.frmSSEditor_RightButtonLoadItemCaption: return "从文件加载样式";
                // These layout labels are plain nouns. The group ids do not follow the order of
                // the words: layoutControlGroup3 returns 行 and layoutControlGroup2 on the
                // following line returns 列. Match entries by id, not by position.
                case ReportStringId.frmSSEditor_layoutControlGroup1_Text: return "边距";
                case ReportStringId.frmSSEditor_lci_TopMargin: return "上边距";
                case ReportStringId.frmSSEditor_lci_Width: return "宽度";
                case ReportStringId.frmSSEditor_lci_Height: return "高度";
                case ReportStringId.rsm_StyleSheetItemDesc: return "描述";
                case ReportStringId.frmSSEditor_layoutControlGroup3_Text: return "行";
                case ReportStringId.frmSSEditor_layoutControlGroup2_Text: return "列";

                case ReportStringId.wzExpressionsRowVerify_Caption: return "验证";
                case ReportStringId.wzOkButtonTooltip_Vertified: return "所有脚本均有效";
                // Full-width Chinese punctuation is used here, unlike the ASCII commas and periods
                // in most other entries.
                case ReportStringId.wzOkButtonTooltip_Modified: return "脚本已修改，要查看最新的错误日志，点击“验证”按钮。";
                // This tooltip uses the same full-width punctuation as the one above. The button
                // name inside the curly quotes matches the caption 验证 returned for
                // wzExpressionsRowVerify_Caption. If that caption is renamed, both tooltips need
                // editing too for the text to agree.
                case ReportStringId.wzOkButtonTooltip_NotVertified: return "点击“验证”按钮检查脚本错误。";
                // The parentheses are part of the returned text, as they are in MsgNotDefined
                // further down.
                case ReportStringId.rsm_NotAssigned: return "(新建)";

                case ReportStringId.rsm_rbtnPreview: return "网页视图";
                case ReportStringId.rsm_rbtnDesign: return "预览视图";
                case ReportStringId.rsm_rbtnCode: return "设计视图";
                case ReportStringId.rsm_rbtnView: return "脚本视图";

                // Doubled braces are escapes that String.Format turns into single literal braces.
                // Only {0} and {1} are placeholders. For example, with the values "R1" and "A4"
                // this renders as: R1 { 纸张类型: A4 }. A single unescaped brace here would make the
                // format call throw.
                case ReportStringId.PullEditorFormat: return "{0} {{ 纸张类型: {1} }}";
                // This prompt has no placeholders and, unlike PullEditorFormat above, no braces,
                // so no escaping is involved.
                case ReportStringId.RmsGroupNullText: return "将组件放置到此处以分组";
                case ReportStringId.RmsColSpacing: return "列间距";
                case ReportStringId.RmsBreakLine:return "此处的组件不能正确打印";

                // These are top-level menu names. Their access letters need to differ from one
                // another for Alt+letter to reach each menu.
                case ReportStringId.DevExpComponentMenuItem: return "文件 (&F)";
                // The five top-level letters in use are F, E, V, R and W, so a new top-level menu
                // needs a letter outside that set. The letter only has to follow the ampersand and
                // does not have to occur in the Chinese word, which is why each caption adds it in
                // parentheses.
                case ReportStringId.RDEditMenu: return "编辑 (&E)";
                case ReportStringId.RDViewMenu: return "视图 (&V)";
                case ReportStringId.RDFormatMenu: return "格式 (&R)";
                case ReportStringId.RDWindowMenu: return "窗口 (&W)";

                // These are submenu entries, each with its own access letter.
                case ReportStringId.RMsFontMenuItem: return "字体 (&F)";
                // The submenu names 统一大小 (&M) here and RDSameSizeItem's 统一大小 (&B) further down use
                // the same words with different letters. They are separate ids, so their letters
                // are chosen independently.
                case ReportStringId.RDAlignMenu: return "对齐 (&J)";
                case ReportStringId.RDArrangeMenu: return "排列 (&A)";
                case ReportStringId.RDMakeSameSizeMenu: return "统一大小 (&M)";
                case ReportStringId.RDHorizontalSpacingMenu: return "水平间距 (&H)";
                case ReportStringId.RDVerticalSpacingMenu: return "垂直间距 (&V)";
                case ReportStringId.RDCenterInBandMenu: return "居中 (&C)";
                case ReportStringId.RDVisualPriorityMenu: return "可视优先级 (&O)";
                case ReportStringId.RDToolbarMenu: return "工具栏 (&T)";
                // This returns exactly the same text and letter as RDWindowMenu. The two ids are
                // matched separately, so changing one leaves the other as it was.
                case ReportStringId.RDWindowMenu2: return "窗口 (&W)";
                
                // The toolbar and bar captions from here to RDZoomToolbarCaption have no access
                // letters.
                case ReportStringId.RDPageTabsCaption: return "标签页按钮";
                case ReportStringId.RDMainMenuCaption: return "主菜单";
                case ReportStringId.RDToolBarCaption: return "工具栏";
                case ReportStringId.RDLayoutToolbarCaption: return "布局工具栏";
                case ReportStringId.RDFormattingToolBarCaption: return "格式工具栏";
                case ReportStringId.RDStatusBarCaption: return "状态栏";
                case ReportStringId.RDZoomToolbarCaption: return "缩放工具栏";

                // File menu items. The ellipsis marks an item that opens a dialog before acting.
                case ReportStringId.RDNewMenuItem: return "新建 (&N)";
                case ReportStringId.RDNewReportMenu: return "新建向导 (&W)";
                // The ellipsis sits before the (&O) suffix, so the letter in parentheses stays at
                // the end of the caption, where the other items keep theirs. The ampersand marks O
                // as the access letter, not any of the periods.
                case ReportStringId.RDOpenMenuItem: return "打开... (&O)";
                case ReportStringId.RDSaveMenuItem: return "保存 (&S)";
                case ReportStringId.RDSaveAsMenuItem: return "另存为... (&A)";
                case ReportStringId.RDSaveAllMenuItem: return "保存全部 (&L)";
                // Exit uses X. The other items in this group, New, Wizard, Open, Save, Save As and
                // Save All, use N, W, O, S, A and L, so all seven letters differ.
                case ReportStringId.RDExitMenuItem: return "退出 (&X)";

                case ReportStringId.RDTabbedModeMenuItem: return "标签页模式 (&T)";
                case ReportStringId.RDCascadeMenuItem: return "平铺 (&C)";
                case ReportStringId.RDTileHorizontalMenuItem: return "水平排列 (&H)";
                case ReportStringId.RDTileVerticalMenuItem: return "垂直排列 (&V)";
                case ReportStringId.RDCloseMenuItem: return "关闭 (&C)";

                // The edit menu letters T, C, P, D, A, U and R are all different, so each item can
                // be chosen with a single key while that menu is open.
                case ReportStringId.RDCutMenuItem: return "剪切 (&T)";
                case ReportStringId.RDCopyMenuItem: return "复制 (&C)";
                case ReportStringId.RDPasteMenuItem: return "粘贴 (&P)";
                case ReportStringId.RDDeleteMenuItem: return "删除 (&D)";
                case ReportStringId.RDSelectAllMenuItem: return "全选 (&A)";
                case ReportStringId.RDUndoMenuItem: return "撤销 (&U)";
                case ReportStringId.RDRedoMenuItem: return "重做 (&R)";

                // The format menu letters E, K, B, I, U, L, C, R and J are all different from one
                // another.
                case ReportStringId.RDForeColorItem: return "文字颜色 (&E)";
                case ReportStringId.RDBackColorItem: return "背景色 (&K)";
                case ReportStringId.RDBoldItem: return "加粗 (&B)";
                case ReportStringId.RDItalicItem: return "倾斜 (&I)";
                case ReportStringId.RDUnderItem: return "下划线 (&U)";
                case ReportStringId.RDAlignLeftItem: return "左对齐 (&L)";
                case ReportStringId.RDAlignCenterItem: return "居中 (&C)";
                case ReportStringId.RDAlignRightItem: return "右对齐 (&R)";
                case ReportStringId.RDAlignJustifyItem: return "分散对齐 (&J)";

                case ReportStringId.RDAlignLeftFormItem: return "左对齐 (&L)";
                case ReportStringId.RDAlignCenterHorizontalItem: return "水平居中 (&C)";
                case ReportStringId.RDAlignRightFormItem: return "右对齐 (&R)";
                case ReportStringId.RDAlignTopItem: return "上对齐 (&T)";
                case ReportStringId.RDAlignCenterVerticalItem: return "垂直居中 (&M)";
                case ReportStringId.RDAlignBottomItem: return "下对齐 (&B)";
                case ReportStringId.RDAlignGridItem: return "对齐到网格 (&G)";
                case ReportStringId.RDSameWidthItem: return "统一宽度 (&W)";
                case ReportStringId.RDSameSizeGridItem: return "统一大小到网格 (&D)";
                case ReportStringId.RDSameHeightItem: return "统一高度 (&H)";
                case ReportStringId.RDSameSizeItem: return "统一大小 (&B)";
                case ReportStringId.RDSameHorizontalSpacingMenu: return "统一间距 (&E)";
                case ReportStringId.RDHorizontalSpacingIncreaseItem: return "增加间距 (&I)";
                case ReportStringId.RDHorizontalSpacingDecreaseItem: return "减少间距 (&D)";
                case ReportStringId.RDHorizontalSpacingRemove: return "移除间距 (&R)";
                // These two return the same words as RDAlignCenterHorizontalItem and
                // RDAlignCenterVerticalItem above, but with H and V instead of C and M. In the
                // menu text, only the letter tells them apart.
                case ReportStringId.RDCenterHorizontallyItem: return "水平居中 (&H)";
                case ReportStringId.RDCenterVerticallyItem: return "垂直居中 (&V)";

                case ReportStringId.RDBringToForwardItem: return "提升优先级 (&B)";
                case ReportStringId.RDSendToBackItem: return "降低优先级 (&S)";
                
                // The zoom entries here have no access letters, unlike the menu items above them.
                case ReportStringId.RDZoomMenuItem:  return "缩放";
                case ReportStringId.RDZoomInItem:  return "放大";
                case ReportStringId.RDZoomOutItem:  return "缩小";
                // The percent sign is a literal that follows the number placed in {0}. For
                // example, a value of 150 shows as: 缩放比例: 150%.
                case ReportStringId.RDZoomValue: return "缩放比例: {0}%";
                // As a worked example for RDZoomValue above, the value 75 renders as 缩放比例: 75%. A
                // percent sign outside a placeholder means nothing special to String.Format, so
                // unlike a brace it needs no escaping.
                case ReportStringId.RDNewReportTooltip:  return "创建空白报表";
                case ReportStringId.RDNewReportWizardTooltip: return "通过新建向导创建空白报表";
                case ReportStringId.RDOpenReportTooltip: return "打开报表";
                case ReportStringId.RDSaveReportTooltip: return "保存报表";
                case ReportStringId.RDSaveReportAsTooltip: return "保存报表为新名称";
                case ReportStringId.RDSaveAllReportTooltip: return "保存所有报表";
                case ReportStringId.RDCloseReportDesignerTooltip: return "关闭报表设计器";
                case ReportStringId.RDCloseReportTooltip: return "关闭报表";

                // MDI stays a Latin abbreviation inside the Chinese sentence and is plain text.
                case ReportStringId.RDTabbedModeTooltip: return "在标签页模式与MDI模式之间切换";
                case ReportStringId.RDCascadeTooltip: return "层叠排列所有文档窗口";
                case ReportStringId.RDTileHorizontalTooltip: return "从上至下排列所有文档窗口";
                case ReportStringId.RDTileVerticalTooltip: return "从左至右排列所有文档窗口";

                // The tooltips from here to RDAlignJustifyTooltip are sentences without a final
                // period. The MsgControlHint and MsgToolbarHint sentences further down do end in
                // one.
                case ReportStringId.RDCutTooltip: return "拷贝并删除选中组件到剪贴板";
                case ReportStringId.RDCopyTooltip: return "拷贝选中组件到剪贴板";
                case ReportStringId.RDPasteTooltip:return "从剪贴板粘贴组件到报表";
                case ReportStringId.RDDeleteTooltip: return "删除选中组件";
                case ReportStringId.RDSelectAllTooltip: return "将文档中所有组件标记为选中";
                case ReportStringId.RDUndoTooltip: return "撤销上次操作";
                case ReportStringId.RDRedoTooltip: return "重做上次操作";
                case ReportStringId.RDForeColorTooltip: return "设置选中组件的文字颜色";
                case ReportStringId.RDBackColorTooltip: return "设置选中组件的背景色";
                case ReportStringId.RDBoldTooltip: return "设置字体样式为粗体";
                case ReportStringId.RDItalicTooltip: return "设置字体样式为斜体";
                case ReportStringId.RDUnderTooltip: return "设置字体样式为加下划线";
                case ReportStringId.RDAlignLeftTooltip: return "令选中组件的文本左对齐";
                case ReportStringId.RDAlignCenterTooltip: return "令选中组件的文本居中";
                case ReportStringId.RDAlignRightTooltip: return "令选中组件的文本右对齐";
                case ReportStringId.RDAlignJustifyTooltip: return "令选中组件的文本分散对齐";

                // The (多个) in these tooltips is literal text in ASCII parentheses and is shown
                // exactly as written. It has nothing to do with the (&X) suffixes of the menu
                // items.
                case ReportStringId.RDAlignLeftFormTooltip: return "令选中的(多个)组件左对齐";
                case ReportStringId.RDAlignCenterHorizontalTooltip: return "令选中的(多个)组件水平居中";
                case ReportStringId.RDAlignRightFormTooltip: return "令选中的(多个)组件右对齐";
                case ReportStringId.RDAlignTopTooltip: return "令选中的(多个)组件上对齐";
                case ReportStringId.RDAlignCenterVerticalTooltip: return "令选中的(多个)组件垂直居中";
                case ReportStringId.RDAlignBottomTooltip: return "令选中的(多个)组件下对齐";
                case ReportStringId.RDAlignGridTooltip: return "令选中的(多个)组件对齐到网格";
                case ReportStringId.RDSameWidthTooltip: return "令选中的(多个)组件具有相同的宽度";
                case ReportStringId.RDSameSizeGridTooltip: return "令选中的(多个)组件大小贴合网格";
                case ReportStringId.RDSameHeightTooltip: return "令选中的(多个)组件具有相同的高度";
                case ReportStringId.RDSameSizeTooltip: return "令选中的(多个)组件相同的大小";
                case ReportStringId.RDHorizontalSpacingmakeEqualTooltip: return "令选中的(多个)组件具有相同的间距";
                case ReportStringId.RDHorizontalSpacingIncreaseTooltip: return "增加选中的(多个)组件的间距";
                case ReportStringId.RDHorizontalSpacingDecreaseTooltip: return "减少选中的(多个)组件的间距";
                case ReportStringId.RDHorizontalSpacingRemoveTooltip: return "移除选中的(多个)组件的间距";
                // These two differ from the other alignment tooltips by naming the band that owns
                // each control as the area the control is centred in.
                case ReportStringId.RDCenterHorizontallyTooltip: return "令选中的(多个)组件在其所属区段水平居中";
                case ReportStringId.RDCenterVerticallyTooltip: return "令选中的(多个)组件在其所属区段垂直居中";

                case ReportStringId.MsgBringToFrontTooltip: return "提升选中组件的可视优先级";
                case ReportStringId.MsgSendToTooltip: return "降低选中组件的可视优先级";

                case ReportStringId.RDZoomCheckBoxTooltip: return "选择或输入缩放比例";
                case ReportStringId.RDZoomInTooltip: return "放大";
                case ReportStringId.RDZoomOutTooltip: return "缩小";

                // {0} takes the name of the window to show or hide.
                case ReportStringId.RDShowHideWindowToolTip: return "隐藏或显示 {0}";
                // {0} takes the window name, which is followed by the fixed word for window.
                case ReportStringId.RDWindowItemToolTip: return "隐藏或显示 {0} 窗口";
                // {0} takes the tab name.
                case ReportStringId.RDPageTabsItemToolTip: return "切换到 {0} 标签页";

                // As a worked example for the three tooltips above, the name 属性 gives 隐藏或显示 属性,
                // 隐藏或显示 属性 窗口 and 切换到 属性 标签页. The spaces on both sides of {0} belong to the
                // templates, so the name is set off by spaces from the words around it.
                case ReportStringId.MsgNotDefined: return "(未设置)";
                // This is a file dialog filter made of description|pattern pairs, so the number of
                // segments must stay even. {0} sits both inside the visible description and inside
                // the actual pattern. For example, with ".ext" passed, it renders as:
                // 报表文件 (*.ext)|*.ext|所有文件 (*.*)|*.*. If a pipe is dropped, the wrong pattern
                // is applied or the dialog rejects the filter.
                case ReportStringId.RDReportFileFilter: return "报表文件 (*{0})|*{0}|所有文件 (*.*)|*.*";
                // As a worked example for the filter above, passing .repx makes the dialog offer
                // 报表文件 (*.repx), matching *.repx, and 所有文件 (*.*), matching every file. The
                // extension is expected to include its leading period, because the template puts
                // only * before {0}. Passing repx without the period would give the pattern *repx.
                case ReportStringId.RDDataSourcePanelCaption: return "数据源";
                case ReportStringId.MsgRDObjMask: return "无";
                case ReportStringId.MsgObjPanelCaption: return "对象";
                case ReportStringId.RDAddDataSource: return "添加数据源";
                case ReportStringId.MsgSortingAndGroupingPanelCaption: return "分组/排序";
                case ReportStringId.MsgScriptErrorsPanelCaption: return "脚本错误";
                case ReportStringId.MsgStructurePanelCaption: return "结构";
                case ReportStringId.MsgPropertyPanelCaption: return "属性";
                case ReportStringId.MsgToolboxPanelCaption: return "工具箱";
                case ReportStringId.MsgDataBindingPanelCaption: return "数据绑定";
                case ReportStringId.MsgFormatStringPanelCaption: return "格式字符串";
                case ReportStringId.MsgShowPanelCaption: return "选定";
                case ReportStringId.MsgPreviewInRowsTooltip: return "预览行数";
                case ReportStringId.MsgBandsPanelCaption: return "区段";

                // These report property labels are bare nouns. MsgReportProperyColGap returns the
                // same 列间距 as RmsColSpacing above.
                case ReportStringId.MsgReportProperyRectHeight: return "高度";
                case ReportStringId.MsgReportProperyPrintOnPage: return "多列模式";
                case ReportStringId.MsgReportProperyColNum: return "列数";
                case ReportStringId.MsgReportProperyColWidth: return "列宽度";
                case ReportStringId.MsgReportProperyColGap: return "列间距";
                case ReportStringId.MsgReportProperyMultiColumns: return "多列布局";

                case ReportStringId.MsgReportWizardPositionGroupBox: return "新字段的位置";
                case ReportStringId.MsgReportWizardTaskCaption: return "任务";
                // {0} and {1} are joined with one space and nothing else.
                case ReportStringId.MsgPosition: return "{0} {1}";

                // As a worked example for MsgPosition above, Left and 10 render as Left 10, with a
                // single space between them. The template has no words of its own, so the meaning
                // of the result depends entirely on what the caller passes in the two slots.
                case ReportStringId.MsgDesignNameTool: return "报表设计器";
                case ReportStringId.MsgXtraReportPreviewName: return "网页视图";
                // The processing text ends with three ASCII periods and the completion text has
                // none. Both are shown as written.
                case ReportStringId.MsgXtraReportProcessingName: return "正在处理...";
                case ReportStringId.MsgXtraReportCompleteName: return "完成";

                // The MsgMenu entries return menu names without access letters, unlike the RD menu
                // names above, which carry (&X) suffixes.
                case ReportStringId.MsgMenuFile: return "报表";
                case ReportStringId.MsgMenuEdit: return "编辑";
                case ReportStringId.MsgMenuFont: return "字体";
                case ReportStringId.MsgMenuAlign: return "对齐";
                case ReportStringId.MsgMenuArrange: return "布局";
                case ReportStringId.MsgMenuZoom: return "缩放";
                case ReportStringId.MsgMenuView: return "视图";
                case ReportStringId.MsgMenuScript: return "脚本";
                case ReportStringId.MsgMenuNavigation: return "导航";
                // The MsgHint ToolTip entries repeat the short labels of the Hint entries above,
                // with some small differences in wording. For example,
                // MsgHintSpaceMakeHorizontalEqualToolTip returns 统一间距, while
                // HintSpaceMakeHorizontalEqual returns 统一水平间距.
                case ReportStringId.MsgHintGridToolTip: return "对齐到网格";
                case ReportStringId.MsgHintAlignLeftToolTip: return "左对齐";
                case ReportStringId.MsgHintAlignVerticalCentersToolTip: return "垂直居中";
                case ReportStringId.MsgHintAlignRightToolTip: return "右对齐";
                case ReportStringId.MsgHintAlignTopToolTip: return "上对齐";
                case ReportStringId.MsgHintAlignHorizontalCentersToolTip: return "水平居中";
                case ReportStringId.MsgHintAlignBottomToolTip: return "下对齐";
                case ReportStringId.MsgHintSizeToControlWidthToolTip: return "统一宽度";
                case ReportStringId.MsgHintSizeToControlGridToolTip: return "统一大小到网格";
                case ReportStringId.MsgHintSizeToControlHeightToolTip: return "统一高度";
                case ReportStringId.MsgHintSizeToControlToolTip: return "统一大小";
                case ReportStringId.MsgHintSpaceMakeHorizontalEqualToolTip: return "统一间距";
                case ReportStringId.MsgHintSpaceIncreaseHorizontalToolTip: return "增加水平间距";
                case ReportStringId.MsgHintSpaceDecreaseHorizontalToolTip: return "减少水平间距";
                case ReportStringId.MsgHintSpaceRemoveHorizontalToolTip: return "移除水平间距";
                case ReportStringId.MsgHintSpaceMakeVerticalEqualToolTip: return "统一垂直间距";
                case ReportStringId.MsgHintSpaceIncreaseVerticalToolTip: return "增加垂直间距";
                case ReportStringId.MsgHintSpaceDecreaseVerticalToolTip: return "减少垂直间距";
                case ReportStringId.MsgHintSpaceRemoveVerticalToolTip: return "移除垂直间距";
                case ReportStringId.MsgHintCenterHorizontallyToolTip: return "水平居中";
                case ReportStringId.MsgHintCenterVerticallyToolTip: return "垂直居中";
                case ReportStringId.MsgHintBringToFrontToolTip: return "提升优先级";
                case ReportStringId.MsgHintSendToBackToolTip: return "降低优先级";
                case ReportStringId.MsgHintFontBoldToolTip: return "加粗";
                case ReportStringId.MsgHintFontItalicToolTip: return "倾斜";
                case ReportStringId.MsgHintFontUnderlineToolTip: return "下划线";
                case ReportStringId.MsgHintForeColorToolTip: return "文字颜色";
                case ReportStringId.MsgHintBackColorToolTip: return "背景色";
                case ReportStringId.MsgHintFontAlignLeftToolTip: return "左对齐";
                case ReportStringId.MsgHintFontAlignCenterToolTip: return "居中";
                case ReportStringId.MsgHintFontAlignRightToolTip: return "右对齐";
                case ReportStringId.MsgHintFontAlignJustifyToolTip: return "分散对齐";
                // The new wizard, open and save-as labels here end with three periods, while new,
                // save and save-all do not.
                case ReportStringId.MsgHintNewReportToolTip: return "新建";
                case ReportStringId.MsgHintNewReportWizardToolTip: return "新建向导...";
                case ReportStringId.MsgHintOpenReportToolTip: return "打开...";
                case ReportStringId.MsgHintSaveReportToolTip: return "保存";
                case ReportStringId.MsgHintSaveReportAsToolTip: return "另存为...";
                case ReportStringId.MsgHintSaveAllReportToolTip: return "全部保存";
                case ReportStringId.MsgHintCopyToolTip: return "剪切";
                case ReportStringId.MsgHintCopyIconToolTip: return "复制";
                case ReportStringId.MsgHintPasteToolTip: return "粘贴";
                case ReportStringId.MsgHintUndoToolTip: return "撤销";
                case ReportStringId.MsgHintRedoToolTip: return "重做";
                case ReportStringId.MsgHintExitToolTip: return "退出";
                case ReportStringId.MsgHintCloseReportDesignerToolTip: return "关闭";
                case ReportStringId.MsgHintZoomComboBoxToolTip: return "缩放";
                case ReportStringId.MsgHintZoomInToolTip: return "放大";
                case ReportStringId.MsgHintZoomOutToolTip: return "缩小";
                case ReportStringId.MsgHintSetPointTextBoxToolTip: return "数值";
                case ReportStringId.MsgHintShowHideWindowToolTip: return "窗口";
                case ReportStringId.MsgHintShowHideScriptWindowToolTip: return "脚本";
                // The navigation descriptions are single words. MsgItemHint and MsgToolbarHint
                // entries further down cover the same home, back, forward, refresh and find
                // buttons with their own text.
                case ReportStringId.MsgHomeNavigationButtonDescription: return "主页";
                case ReportStringId.MsgBackNavigationButtonDescription: return "后退";
                case ReportStringId.MsgForwardNavigationButtonDescription: return "前进";
                case ReportStringId.MsgRefreshNavigationButtonDescription: return "刷新";
                case ReportStringId.MsgFindNavigationButtonDescription: return "查找";

                // The MsgItemHint group repeats many words of the Hint and MsgHint groups above
                // but is a separate set of ids. Editing the wording in one group does not change
                // the others.
                case ReportStringId.MsgItemHintAlignToGrid: return "对齐到网格";
                case ReportStringId.MsgItemHintAlignLeft: return "左对齐";
                case ReportStringId.MsgItemHintAlignVerticalCenters: return "垂直居中";
                case ReportStringId.MsgItemHintAlignRight: return "右对齐";
                case ReportStringId.MsgItemHintAlignTop: return "上对齐";
                case ReportStringId.MsgItemHintAlignHorizontalCenters: return "水平居中";
                case ReportStringId.MsgItemHintAlignBottom: return "下对齐";
                case ReportStringId.MsgItemHintSizeToControlWidth: return "统一宽度";
                case ReportStringId.MsgItemHintSizeToControlGrid: return "统一大小到网格";
                case ReportStringId.MsgItemHintSizeToControlHeight: return "统一高度";
                case ReportStringId.MsgItemHintSizeToControl: return "统一大小";
                case ReportStringId.MsgItemHintSpaceMakeHorizontalEqual: return "统一水平间距";
                case ReportStringId.MsgItemHintSpaceIncreaseHorizontal: return "增加水平间距";
                case ReportStringId.MsgItemHintSpaceDecreaseHorizontal: return "减少水平间距";
                case ReportStringId.MsgItemHintSpaceRemoveHorizontal: return "移除水平间距";
                case ReportStringId.MsgItemHintSpaceMakeVerticalEqual: return "统一垂直间距";
                case ReportStringId.MsgItemHintSpaceIncreaseVertical: return "增加垂直间距";
                case ReportStringId.MsgItemHintSpaceDecreaseVertical: return "减少垂直间距";
                case ReportStringId.MsgItemHintSpaceRemoveVertical: return "移除垂直间距";
                case ReportStringId.MsgItemHintCenterHorizontally: return "水平居中";
                case ReportStringId.MsgItemHintCenterVertically: return "垂直居中";
                case ReportStringId.MsgItemHintBringToFront: return "提示优先级";
                case ReportStringId.MsgItemHintSendToBack: return "降低优先级";
                case ReportStringId.MsgItemHintFontBold: return "加粗";
                case ReportStringId.MsgItemHintFontItalic: return "倾斜";
                case ReportStringId.MsgItemHintFontUnderline: return "下划线";
                case ReportStringId.MsgItemHintForeColor: return "文字颜色";
                case ReportStringId.MsgItemHintBackColor: return "背景色";
                case ReportStringId.MsgItemHintFontAlignLeft: return "左对齐";
                case ReportStringId.MsgItemHintFontAlignCenter: return "居中";
                case ReportStringId.MsgItemHintFontAlignRight: return "右对齐";
                case ReportStringId.MsgItemHintFontAlignJustify: return "分散对齐";
                // From here, the item hints for report commands say what is created, opened or
                // saved, in slightly longer phrases than the MsgHint labels.
                case ReportStringId.MsgItemHintNewReport: return "新建空白报表";
                case ReportStringId.MsgItemHintNewReportWizard: return "通过向导新建空白报表";
                case ReportStringId.MsgItemHintOpenReport: return "打开报表";
                case ReportStringId.MsgItemHintSaveReport: return "保存报表";
                case ReportStringId.MsgItemHintSaveReportAs: return "另存报表";
                case ReportStringId.MsgItemHintSaveAllReport: return "保存所有报表";
                case ReportStringId.MsgItemHintCut: return "剪切";
                case ReportStringId.MsgItemHintCopy: return "复制";
                case ReportStringId.MsgItemHintPaste: return "粘贴";
                case ReportStringId.MsgItemHintUndo: return "撤销";
                case ReportStringId.MsgItemHintRedo: return "重做";
                case ReportStringId.MsgItemHintExit: return "退出";
                case ReportStringId.MsgItemHintCloseReportDesigner: return "关闭";
                case ReportStringId.MsgItemHintZoomComboBox: return "缩放";
                case ReportStringId.MsgItemHintZoomIn: return "放大";
                case ReportStringId.MsgItemHintZoomOut: return "缩小";
                // This returns 字体, while HintFontName above returns 字体名称. They are separate ids
                // with separate text.
                case ReportStringId.MsgItemHintFontName: return "字体";
                case ReportStringId.MsgItemHintFontSize: return "字体大小";
                case ReportStringId.MsgItemHintShowHideWindow: return "显示或隐藏窗口";
                case ReportStringId.MsgItemHintShowHideScriptWindow: return "显示或隐藏脚本视图";
                case ReportStringId.MsgItemHintHome: return "主页";
                case ReportStringId.MsgItemHintBack: return "后退";
                case ReportStringId.MsgItemHintForward: return "前进";
                case ReportStringId.MsgItemHintRefresh: return "刷新";
                case ReportStringId.MsgItemHintFind: return "查找";

                // From here to MsgLSaveCurrentReportAs, every entry is a full sentence ending in
                // an ASCII period, unlike the shorter labels of the Hint and MsgItemHint groups
                // above.
                case ReportStringId.MsgReportHintAlignToGrid: return "排列选中的(多个)组件位置到网格.";
                case ReportStringId.MsgControlHintAlignLeft: return "令选中的(多个)组件左对齐.";
                case ReportStringId.MsgControlHintCenterVertically: return "令选中的(多个)组件垂直居中.";
                case ReportStringId.MsgControlHintAlignRight: return "令选中的(多个)组件右对齐.";
                case ReportStringId.MsgControlHintAlignTop: return "令选中的(多个)组件上对齐.";
                case ReportStringId.MsgControlHintCenterHorizontally: return "令选中的(多个)组件水平居中.";
                case ReportStringId.MsgControlHintAlignBottom: return "令选中的(多个)组件下对齐.";
                case ReportStringId.MsgControlHintSizeToControlWidth: return "令选中的(多个)组件具有相同宽度.";
                case ReportStringId.MsgControlHintSizeToControlGrid: return "令选中的(多个)组件大小贴合网格.";
                case ReportStringId.MsgControlHintSizeToControlHeight: return "令选中的(多个)组件具有相同高度.";
                case ReportStringId.MsgControlHintSizeToControl: return "令选中的(多个)组件具有相同大小.";
                case ReportStringId.MsgControlHintSpaceMakeHorizontalEqual: return "令选中的(多个)组件水平间距相同.";
                case ReportStringId.MsgControlHintSpaceIncreaseHorizontal: return "增加选中的(多个)组件的水平间距.";
                case ReportStringId.MsgControlHintSpaceDecreaseHorizontal: return "减少选中的(多个)组件的水平间距.";
                case ReportStringId.MsgControlHintSpaceRemoveHorizontal: return "移除选中的(多个)组件的水平间距.";
                case ReportStringId.MsgControlHintSpaceMakeVerticalEqual: return "令选中的(多个)组件垂直间距相同.";
                case ReportStringId.MsgControlHintSpaceIncreaseVertical: return "增加选中的(多个)组件的垂直间距.";
                case ReportStringId.MsgControlHintSpaceDecreaseVertical: return "减少选中的(多个)组件的垂直间距.";
                case ReportStringId.MsgControlHintSpaceRemoveVertical: return "移除选中的(多个)组件的垂直间距.";
                case ReportStringId.MsgControlHintCenterHorizontallyWithinBand: return "令选中的(多个)组件在其区段内水平居中.";
                case ReportStringId.MsgControlHintCenterVerticallyWithinBand: return "令选中的(多个)组件在其区段内垂直居中.";
                case ReportStringId.MsgControlHintBringToFront: return "提升选中的(多个)组件的可视优先级.";
                case ReportStringId.MsgControlHintSendToBack: return "降低选中的(多个)组件的可视优先级.";
                case ReportStringId.MsgControlHintFontBold: return "加粗选中的文本.";
                case ReportStringId.MsgControlHintFontItalic: return "倾斜选中的文本.";
                case ReportStringId.MsgControlHintFontUnderline: return "为选中文本加下划线.";
                case ReportStringId.MsgControlHintForeColor: return "修改文字颜色.";
                case ReportStringId.MsgControlHintBackColor: return "修改背景色.";
                case ReportStringId.MsgControlHintFontAlignLeft: return "令选中文本左对齐.";
                case ReportStringId.MsgControlHintFontAlignCenter: return "令选中文本居中.";
                case ReportStringId.MsgControlHintFontAlignRight: return "令选中文本右对齐.";
                // This is the longest hint in the group. It explains justified text as aligning to
                // both edges and adding space between words. It has no line breaks, so any
                // wrapping is left to the control that shows it.
                case ReportStringId.MsgControlHintFontAlignJustify: return "令选中文本对齐到左右边界, 在词与词之间添加适当间距.";
                // This hint and the next differ: the first closes the current report and the
                // second closes the report designer itself, following the two different close ids.
                case ReportStringId.MsgToolbarHintCloseReportDesigner: return "关闭当前报表.";
                case ReportStringId.MsgToolbarHintCloseUserDesigner: return "关闭报表设计器.";
                case ReportStringId.MsgToolbarHintNewReport: return "创建空白报表.";
                case ReportStringId.MsgToolbarHintNewReportWizard: return "通过向导创建空白报表.";
                case ReportStringId.MsgToolbarHintOpenReport: return "打开报表.";
                case ReportStringId.MsgToolbarHintSaveReport: return "保存当前报表.";
                case ReportStringId.MsgToolbarHintSaveReportAs: return "保存当前报表为其他名称.";
                case ReportStringId.MsgToolbarHintSaveAllReport: return "保存所有报表.";
                case ReportStringId.MsgToolbarHintCopy: return "复制选中组件到剪贴板并删除.";
                case ReportStringId.MsgToolbarHintCopyIcon: return "复制选中组件到剪贴板.";
                case ReportStringId.MsgToolbarHintPaste: return "从剪贴板粘贴组件到报表.";
                case ReportStringId.MsgToolbarHintUndo: return "撤销上次操作.";
                case ReportStringId.MsgToolbarHintRedo: return "重做上次操作.";
                case ReportStringId.MsgToolbarHintZoomComboBox: return "修改缩放比例.";
                case ReportStringId.MsgToolbarHintZoomInDesign: return "放大.";
                case ReportStringId.MsgToolbarHintZoomOutDesign: return "缩小.";
                case ReportStringId.MsgToolbarHintFontNameFormat: return "修改字体名称.";
                case ReportStringId.MsgToolbarHintFontSizeFormat: return "修改字体大小.";
                // The panes are listed with an ASCII comma and space. The final 等 marks the list
                // as not complete, and no placeholder is involved.
                case ReportStringId.MsgToolbarHintShowHideWindow: return "显示或隐藏工具箱, 结构, 数据源, 属性等窗格.";
                case ReportStringId.MsgToolbarHintShowHideScriptWindow: return "显示或隐藏脚本编辑器.";
                case ReportStringId.MsgToolbarHintHome: return "显示首页.";
                case ReportStringId.MsgToolbarHintBack: return "后退到上一页.";
                case ReportStringId.MsgToolbarHintForward: return "前进到下一页.";
                case ReportStringId.MsgToolbarHintRefresh: return "刷新当前页面.";
                case ReportStringId.MsgToolbarHintFind: return "在当前页面中查找文字.";
                // MsgLNewReport to MsgLSaveCurrentReportAs return the same sentences as
                // MsgToolbarHintNewReport, MsgToolbarHintNewReportWizard, MsgToolbarHintSaveReport
                // and MsgToolbarHintSaveReportAs above. Each id still needs its own case.
                case ReportStringId.MsgLNewReport: return "创建空白报表.";
                case ReportStringId.MsgLNewReportWizard: return "通过向导创建空白报表.";
                case ReportStringId.MsgLSaveCurrentReport: return "保存当前报表.";
                case ReportStringId.MsgLSaveCurrentReportAs: return "保存当前报表为其他名称.";
                // The trailing \r\n ends this line so that further text starts on its own line.
                // The same holds for the entries that follow.
                case ReportStringId.MsgLBandName: return "名称: {0}\r\n";
                // As a worked example for MsgLBandName above, the name Detail1 returns 名称: Detail1
                // followed by \r\n. Output from the data source entries below can therefore be
                // appended directly and starts on a new line.
                case ReportStringId.MsgLBandManual: return "Null";
                // {0} takes the source name. The trailing \r\n keeps the next line separate.
                case ReportStringId.MsgLDataSource: return "报表源: {0}\r\n";
                // {0} takes the path. The trailing \r\n keeps the next line separate.
                case ReportStringId.MsgLDataSourceUrl: return "报表源文件路径: {0}\r\n";
                // As a worked example, joining the three entries above in order with Detail1,
                // Orders and report.xml gives three lines: 名称: Detail1, 报表源: Orders and 报表源文件路径:
                // report.xml. Each template ends in \r\n, so the joined text also ends with a line
                // break.
                case ReportStringId.MsgLayoutPage0: return "主要";
                case ReportStringId.MsgLayoutPage0Caption: return "主要设置 (字段, 布局)";
                // Page1, Page3 and Page5 return short titles, and Page2, Page4 and Page6 after
                // them return sentences ending in a period, so each pair reads as a title and its
                // description. Page0 and Page0Caption above follow the same idea with a title and
                // a longer caption.
                case ReportStringId.MsgLayoutPage1: return "字段";
                case ReportStringId.MsgLayoutPage2: return "管理字段.";
                case ReportStringId.MsgLayoutPage3: return "布局";
                case ReportStringId.MsgLayoutPage4: return "自定义当前布局并预览.";
                case ReportStringId.MsgLayoutPage5: return "打印";
                case ReportStringId.MsgLayoutPage6: return "打印选项管理.";
                // The entries here follow the same title and description pattern as the layout
                // pages above, with each name followed by a matching Hint entry.
                case ReportStringId.MzpDesign_AppearanceDesign: return "外观";
                case ReportStringId.MzpDesign_AppearanceDesignHint: return "调整打印外观";
                case ReportStringId.MzpDesign_AppearancePrinting: return "打印设置";
                case ReportStringId.MzpDesign_AppearancePrintingHint: return "调整打印设置";
                // MzpDesign_Page1 and MzpDesign_Page1Hint return the same texts as MsgLayoutPage1
                // and MsgLayoutPage2.
                case ReportStringId.MzpDesign_Page1: return "字段";
                case ReportStringId.MzpDesign_Page1Hint: return "管理字段.";
                case ReportStringId.MzpDesign_Line1: return "选择并拖放字段到表格以创建字段";


                // Both entries use the access letter S and differ only in the verb, 隐藏 against 显示.
                case ReportStringId.MsgToobarHideFieldsSelector: return "隐藏字段选择器 (&S)";
                case ReportStringId.MsgToobarShowFieldsSelector: return "显示字段选择器 (&S)";
                // The two sort modes differ only in the words before 排序: alphabetical against by
                // group.
                case ReportStringId.MsgLayoutPage3Sort1: return "按字母排序";
                case ReportStringId.MsgLayoutPage3Sort2: return "按分组排序";
                case ReportStringId.MzpDesign_PageLocation: return "位置";
                case ReportStringId.MzpDesign_PageSize: return "大小";
                case ReportStringId.MzpDesign_PageHeight: return "高度";
                case ReportStringId.MzpDesign_Filed1: return "必须选择字段才能继续";
                case ReportStringId.MzpDesign_Group: return "添加分组";
                case ReportStringId.MzpDesign_Sort: return "添加排序";
                case ReportStringId.MzpDesign_MoveUp: return "上移";
                case ReportStringId.MzpDesign_MoveDown: return "下移";
                case ReportStringId.MzpDesign_Delete: return "删除";
                // Line2 to Line6 return bare nouns naming data binding settings, and Line7 and
                // Line8 refer to invalid bindings. None of them has a placeholder or an access
                // letter.
                case ReportStringId.MzpDesign_Line2: return "数据源";
                case ReportStringId.MzpDesign_Line3: return "数据适配器";
                case ReportStringId.MzpDesign_Line4: return "数据成员";
                case ReportStringId.MzpDesign_Line5: return "值成员";
                case ReportStringId.MzpDesign_Line6: return "显示成员";
                case ReportStringId.MzpDesign_Line7: return "无效的数据绑定";
                case ReportStringId.MzpDesign_Line8: return "仅显示无效的数据绑定";

                // Any id without a case here, including ids that newer library versions add,
                // returns the base class text. Those ids therefore still display text, just not in
                // Chinese.
                default:
                    {
                        // The original id is passed here. Nothing assigns to sid after the copy,
                        // so it holds the same value and either would give the same result. The
                        // call goes through base, so this override is not entered again for the
                        // same id.
                        return base.GetLocalizedString(id);
                    }
            }
        }

        /// <summary>
        /// This is the language name reported by this localizer. It is fixed and does not depend on
        /// the current thread culture.
        /// </summary>
        public override string Language
        {
            // Every read returns the same value. It is not a culture name such as zh-CN and does
            // not select a culture; it only names this string set.
            get { return "SimpChinese"; }
        }
    }
}
