/*
 * Gives report-writing code descriptive names for the summary kinds, column headings, item labels
 * and yes/no words used in connection design reports. Each property returns one CDFStrings member,
 * read fresh on every access. The class holds no state, so it can be used at any point without
 * setup. Changing a report's wording means changing the CDFStrings text, not this class.
 */
namespace ConnectionDesignFramework.LanguageStrings
{
    /// <summary>
    /// The languages strings for reporting.
    /// </summary>
    public static class LanguageReport
    {
        /// <summary>
        /// Getters are grouped by use rather than by key: summary kinds first, then column
        /// headings, then item labels. Keys mostly rise with position, but not everywhere.
        /// </summary>
        public static string Families { get { return CDFStrings.REPORT_SCR_00000001; } }

        public static string ReportType { get { return CDFStrings.REPORT_SCR_00000002; } }

        public static string ReportSummaryAll { get { return CDFStrings.REPORT_SCR_00000003; } }

        public static string ReportSummaryMaxByTag { get { return CDFStrings.REPORT_SCR_00000004; } }

        public static string ReportSummaryMaxByType { get { return CDFStrings.REPORT_SCR_00000005; } }

        public static string ReportSummaryMaxByFamily { get { return CDFStrings.REPORT_SCR_00000006; } }

        public static string ReportSummaryMaxByDescription { get { return CDFStrings.REPORT_SCR_00000007; } }

        /// <summary>
        /// The heading texts from here through PermissibleHeading are returned as plain strings. No
        /// layout, alignment or units formatting is applied here, so the report builder handles all
        /// of it.
        /// </summary>
        public static string StrengthRatioHeading { get { return CDFStrings.REPORT_SCR_00000008; } }

        public static string ReferenceHeading { get { return CDFStrings.REPORT_SCR_00000009; } }

        public static string RequirementHeading { get { return CDFStrings.REPORT_SCR_0000000A; } }

        public static string VerificationHeading { get { return CDFStrings.REPORT_SCR_0000000B; } }

        public static string CapacityHeading { get { return CDFStrings.REPORT_SCR_0000000C; } }

        public static string UnitsHeading { get { return CDFStrings.REPORT_SCR_0000000D; } }

        public static string ValueHeading { get { return CDFStrings.REPORT_SCR_0000000E; } }

        public static string DemandHeading { get { return CDFStrings.REPORT_SCR_0000000F; } }

        public static string LCHeading { get { return CDFStrings.REPORT_SCR_00000010; } }

        public static string DimensionsHeading { get { return CDFStrings.REPORT_SCR_00000011; } }

        public static string MinValueHeading { get { return CDFStrings.REPORT_SCR_00000012; } }

        public static string MaxValueHeading { get { return CDFStrings.REPORT_SCR_00000013; } }

        public static string StatusHeading { get { return CDFStrings.REPORT_SCR_00000014; } }

        public static string MaxGlobalRatioHeading { get { return CDFStrings.REPORT_SCR_00000015; } }

        public static string PermissibleHeading { get { return CDFStrings.REPORT_SCR_00000016; } }

        public static string Warnings { get { return CDFStrings.REPORT_SCR_00000017; } }

        public static string NonLoadCombinations { get { return CDFStrings.REPORT_SCR_00000018; } }

        public static string WeldToFlange { get { return CDFStrings.REPORT_SCR_00000019; } }

        /// <summary>
        /// The anchor labels run from Anchor through AnchorTensionsTable under consecutive keys 1A
        /// to 1D. Editing one of these texts leaves the others unchanged.
        /// </summary>
        public static string Anchor { get { return CDFStrings.REPORT_SCR_0000001A; } }

        public static string AnchorShear { get { return CDFStrings.REPORT_SCR_0000001B; } }

        public static string AnchorTension { get { return CDFStrings.REPORT_SCR_0000001C; } }

        public static string AnchorTensionsTable { get { return CDFStrings.REPORT_SCR_0000001D; } }

        /// <summary>
        /// Transversal reads key 21, while Longitudinal and Notation after it read 1F and 20. Check
        /// each getter's own key rather than assuming the keys follow in sequence.
        /// </summary>
        public static string Transversal { get { return CDFStrings.REPORT_SCR_00000021; } }

        public static string Longitudinal { get { return CDFStrings.REPORT_SCR_0000001F; } }

        public static string Notation { get { return CDFStrings.REPORT_SCR_00000020; } }

        /// <summary>
        /// BoolYes and BoolNo supply the words printed for true and false values, so report code
        /// can render a boolean as text instead of calling ToString on it.
        /// </summary>
        public static string BoolYes { get { return CDFStrings.REPORT_SCR_00000022; } }

        public static string BoolNo { get { return CDFStrings.REPORT_SCR_00000023; } }
    }
}
