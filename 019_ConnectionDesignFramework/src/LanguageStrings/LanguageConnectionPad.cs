/*
 * Named display strings for the connection pad screens and their dialogs. Each static property
 * returns one member of CDFStrings, and most labels have a Hint partner next to them that returns
 * a TOOLTIP member. No value is cached or changed here; each get reads CDFStrings again, so
 * callers see whatever CDFStrings returns at that moment.
 */
namespace ConnectionDesignFramework.LanguageStrings
{
    /// <summary>
    /// Holds no state, only read-only properties. Code elsewhere can refer to a string by the
    /// property name and never by the CDFStrings member name.
    /// </summary>
    public static class LanguageConnectionPad
    {
        /// <summary>
        /// LoadCase returns a DROPDOWN member, and LoadCaseHint just below returns its TOOLTIP
        /// partner.
        /// </summary>
        public static string LoadCase {
            get { return CDFStrings.DROPDOWN_SCR_00000001; }
        }
        public static string LoadCaseHint {
            get { return CDFStrings.TOOLTIP_SCR_00000001; }
        }
        /// <summary>
        /// MajorAxis, MinorAxis and BothAxis map to RADIO members 1 to 3, each followed by its own
        /// Hint.
        /// </summary>
        public static string MajorAxis {
            get { return CDFStrings.RADIO_SCR_00000001; }
        }
        public static string MajorAxisHint {
            get { return CDFStrings.TOOLTIP_SCR_00000002; }
        }
        public static string MinorAxis {
            get { return CDFStrings.RADIO_SCR_00000002; }
        }
        public static string MinorAxisHint {
            get { return CDFStrings.TOOLTIP_SCR_00000003; }
        }
        public static string BothAxis {
            get { return CDFStrings.RADIO_SCR_00000003; }
        }
        public static string BothAxisHint {
            get { return CDFStrings.TOOLTIP_SCR_00000004; }
        }
        /// <summary>
        /// ConcreteStress and AnchorTension continue the RADIO numbering at 4 and 5.
        /// </summary>
        public static string ConcreteStress {
            get { return CDFStrings.RADIO_SCR_00000004; }
        }
        public static string ConcreteStressHint {
            get { return CDFStrings.TOOLTIP_SCR_00000005; }
        }
        public static string AnchorTension {
            get { return CDFStrings.RADIO_SCR_00000005; }
        }
        public static string AnchorTensionHint {
            get { return CDFStrings.TOOLTIP_SCR_00000006; }
        }
        /// <summary>
        /// AnalysisOption is the first of the GROUPBOX members, numbered 1 to 6 in the order they
        /// appear in this class.
        /// </summary>
        public static string AnalysisOption {
            get { return CDFStrings.GROUPBOX_SCR_00000001; }
        }
        /// <summary>
        /// AdjustGeometry and Optimize are the first two BUTTON members, each followed by a Hint.
        /// </summary>
        public static string AdjustGeometry {
            get { return CDFStrings.BUTTON_SCR_00000001; }
        }
        public static string AdjustGeometryHint {
            get { return CDFStrings.TOOLTIP_SCR_00000007; }
        }
        public static string Optimize {
            get { return CDFStrings.BUTTON_SCR_00000002; }
        }
        public static string OptimizeHint {
            get { return CDFStrings.TOOLTIP_SCR_00000008; }
        }
        public static string Process {
            get { return CDFStrings.GROUPBOX_SCR_00000002; }
        }
        /// <summary>
        /// ReportResults and ReportData map to BUTTON members 3 and 4. Their Hints take TOOLTIP 9
        /// and 0A, so the numbering is hexadecimal.
        /// </summary>
        public static string ReportResults {
            get { return CDFStrings.BUTTON_SCR_00000003; }
        }
        public static string ReportResultsHint {
            get { return CDFStrings.TOOLTIP_SCR_00000009; }
        }
        public static string ReportData {
            get { return CDFStrings.BUTTON_SCR_00000004; }
        }
        public static string ReportDataHint {
            get { return CDFStrings.TOOLTIP_SCR_0000000A; }
        }
        public static string Reports {
            get { return CDFStrings.GROUPBOX_SCR_00000003; }
        }
        /// <summary>
        /// ShowSolid, ShowOutline and ShowTransparent map to RADIO members 6 to 8, with TOOLTIP 0B
        /// to 0D.
        /// </summary>
        public static string ShowSolid {
            get { return CDFStrings.RADIO_SCR_00000006; }
        }
        public static string ShowSolidHint {
            get { return CDFStrings.TOOLTIP_SCR_0000000B; }
        }
        public static string ShowOutline {
            get { return CDFStrings.RADIO_SCR_00000007; }
        }
        public static string ShowOutlineHint {
            get { return CDFStrings.TOOLTIP_SCR_0000000C; }
        }
        public static string ShowTransparent {
            get { return CDFStrings.RADIO_SCR_00000008; }
        }
        public static string ShowTransparentHint {
            get { return CDFStrings.TOOLTIP_SCR_0000000D; }
        }
        public static string RenderOptions {
            get { return CDFStrings.GROUPBOX_SCR_00000004; }
        }
        /// <summary>
        /// ConnectionDetailing is the second DROPDOWN member.
        /// </summary>
        public static string ConnectionDetailing {
            get { return CDFStrings.DROPDOWN_SCR_00000002; }
        }
        public static string ConnectionDetailingHint {
            get { return CDFStrings.TOOLTIP_SCR_0000000E; }
        }
        /// <summary>
        /// Layers, IncreaseText and DecreaseText map to BUTTON members 5 to 7.
        /// </summary>
        public static string Layers {
            get { return CDFStrings.BUTTON_SCR_00000005; }
        }
        public static string LayersHint {
            get { return CDFStrings.TOOLTIP_SCR_0000000F; }
        }
        public static string IncreaseText {
            get { return CDFStrings.BUTTON_SCR_00000006; }
        }
        public static string IncreaseTextHint {
            get { return CDFStrings.TOOLTIP_SCR_00000010; }
        }
        public static string DecreaseText {
            get { return CDFStrings.BUTTON_SCR_00000007; }
        }
        public static string DecreaseTextHint {
            get { return CDFStrings.TOOLTIP_SCR_00000011; }
        }
        public static string DxfOptions {
            get { return CDFStrings.GROUPBOX_SCR_00000005; }
        }
        /// <summary>
        /// Help is the only property here that returns a CHECKBOX member.
        /// </summary>
        public static string Help {
            get { return CDFStrings.CHECKBOX_SCR_00000001; }
        }
        public static string HelpHint {
            get { return CDFStrings.TOOLTIP_SCR_00000012; }
        }
        /// <summary>
        /// HomeHint through PrintToFileHint return TOOLTIP members with no label property to go
        /// with them.
        /// </summary>
        public static string HomeHint {
            get { return CDFStrings.TOOLTIP_SCR_00000013; }
        }
        public static string SaveHint {
            get { return CDFStrings.TOOLTIP_SCR_00000014; }
        }
        public static string PrintHint {
            get { return CDFStrings.TOOLTIP_SCR_00000015; }
        }
        public static string ExportToDxfHint {
            get { return CDFStrings.TOOLTIP_SCR_00000016; }
        }
        public static string PrintToFileHint {
            get { return CDFStrings.TOOLTIP_SCR_00000017; }
        }
        public static string ConnectionTools {
            get { return CDFStrings.GROUPBOX_SCR_00000006; }
        }
        /// <summary>
        /// Render3DView, RenderDxfView and AnalysisView take BUTTON members 8 to 0A and TOOLTIP 18
        /// to 1A.
        /// </summary>
        public static string Render3DView {
            get { return CDFStrings.BUTTON_SCR_00000008; }
        }
        public static string Render3DViewHint {
            get { return CDFStrings.TOOLTIP_SCR_00000018; }
        }
        public static string RenderDxfView {
            get { return CDFStrings.BUTTON_SCR_00000009; }
        }
        public static string RenderDxfViewHint {
            get { return CDFStrings.TOOLTIP_SCR_00000019; }
        }
        public static string AnalysisView {
            get { return CDFStrings.BUTTON_SCR_0000000A; }
        }
        public static string AnalysisViewHint {
            get { return CDFStrings.TOOLTIP_SCR_0000001A; }
        }
        /// <summary>
        /// The properties from here on return MESSAGE and TITLE members rather than control
        /// captions.
        /// </summary>
        public static string SavedFileSuccessfully {
            get { return CDFStrings.MESSAGE_SCR_00000001; }
        }
        /// <summary>
        /// DoYouWantToSaveChanges and PendingChanges are a MESSAGE member and a TITLE member kept
        /// side by side.
        /// </summary>
        public static string DoYouWantToSaveChanges {
            get { return CDFStrings.MESSAGE_SCR_00000005; }
        }
        public static string PendingChanges {
            get { return CDFStrings.TITLE_SCR_00000002; }
        }
        public static string AllValuesShouldBeAssigned {
            get { return CDFStrings.MESSAGE_SCR_00000004; }
        }
        public static string StructuralType {
            get { return CDFStrings.LABEL_SCR_00000001; }
        }
        /// <summary>
        /// TheValueAlreayExists is spelled as it stands, and code that uses it must use this
        /// spelling.
        /// </summary>
        public static string TheValueAlreayExists {
            get { return CDFStrings.MESSAGE_JOA_00000001; }
        }
        public static string NewConnection {
            get { return CDFStrings.TITLE_MAR_00000001; }
        }
        public static string ErrorMessageDialogCaption {
            get { return CDFStrings.TITLE_JOA_00000001; }
        }
        /// <summary>
        /// ConnectionNameEmpty and ConnectionNameAlreadyExists continue the MESSAGE_JOA numbering
        /// at 2 and 3.
        /// </summary>
        public static string ConnectionNameEmpty {
            get { return CDFStrings.MESSAGE_JOA_00000002; }
        }
        public static string ConnectionNameAlreadyExists {
            get { return CDFStrings.MESSAGE_JOA_00000003; }
        }
        public static string ImageSave {
            get { return CDFStrings.TITLE_JOA_00000002; }
        }
        public static string FileNameIsEmpty {
            get { return CDFStrings.MESSAGE_JOA_00000004; }
        }
        public static string ConnectionCanNotBeSaved {
            get { return CDFStrings.MESSAGE_JOA_00000005; }
        }
        public static string DataIsNotValidCannotSave {
            get { return CDFStrings.MESSAGE_SCR_00000006; }
        }
        /// <summary>
        /// StrOk through StrInY return LABEL_DEP members 1 to 0F, with MaintainAspectRatio placed
        /// between them.
        /// </summary>
        public static string StrOk {
            get { return CDFStrings.LABEL_DEP_00000001; }
        }
        public static string StrCancel {
            get { return CDFStrings.LABEL_DEP_00000002; }
        }
        public static string StrBrowseWithDotDot {
            get { return CDFStrings.LABEL_DEP_00000003; }
        }
        public static string StrName {
            get { return CDFStrings.LABEL_DEP_00000004; }
        }
        public static string StrOptimizable {
            get { return CDFStrings.LABEL_DEP_00000005; }
        }
        public static string StrFileNameWithColon {
            get { return CDFStrings.LABEL_DEP_00000006; }
        }
        /// <summary>
        /// MaintainAspectRatio returns a TOOLTIP_DEP member even though its name has no Hint
        /// suffix.
        /// </summary>
        public static string MaintainAspectRatio {
            get { return CDFStrings.TOOLTIP_DEP_00000001; }
        }
        public static string StrHorizontalWithColon {
            get { return CDFStrings.LABEL_DEP_00000007; }
        }
        public static string StrVerticalWithColon {
            get { return CDFStrings.LABEL_DEP_00000008; }
        }
        public static string StrModifySizeByWithColon {
            get { return CDFStrings.LABEL_DEP_00000009; }
        }
        public static string StrPixels {
            get { return CDFStrings.LABEL_DEP_0000000A; }
        }
        public static string StrPercentage {
            get { return CDFStrings.LABEL_DEP_0000000B; }
        }
        public static string StrDrawingScale {
            get { return CDFStrings.LABEL_DEP_0000000C; }
        }
        public static string StrStartingPoint {
            get { return CDFStrings.LABEL_DEP_0000000D; }
        }
        public static string StrInX {
            get { return CDFStrings.LABEL_DEP_0000000E; }
        }
        public static string StrInY {
            get { return CDFStrings.LABEL_DEP_0000000F; }
        }
        /// <summary>
        /// SwitchToLateralView and SwitchToFrontView return TOOLTIP_DEP members 2 and 3.
        /// </summary>
        public static string SwitchToLateralView {
            get { return CDFStrings.TOOLTIP_DEP_00000002; }
        }
        public static string SwitchToFrontView {
            get { return CDFStrings.TOOLTIP_DEP_00000003; }
        }
    }
}
