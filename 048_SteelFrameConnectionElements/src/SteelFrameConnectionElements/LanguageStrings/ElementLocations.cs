using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>
    /// Translated location labels that are stored on elements and shown in reports. CMergePlates
    /// uses BeamSide for every merged plate.
    /// </summary>
    public static class ElementLocations
    {
        /// <summary>
        /// Element in both connected members.
        /// </summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000001"/>
        public static string BothMembers
        {
            get { return SteelFrameStrings.REPORT_SCR_00000001; }
        }

        /// <summary>
        /// Element in both connected members top flange.
        /// </summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000002"/>
        public static string BothMembersTop
        {
            get { return SteelFrameStrings.REPORT_SCR_00000002; }
        }

        /// <summary>
        /// Element in both connected members bottom flange.
        /// </summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000003"/>
        public static string BothMembersBottom
        {
            get { return SteelFrameStrings.REPORT_SCR_00000003; }
        }

        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000004"/>
        public static string BeamSide
        {
            // Location given to every plate made by CMergePlates.
            get { return SteelFrameStrings.REPORT_SCR_00000004; }
        }

        ///<summary>
        ///Element of beam side of the top flange.
        ///</summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000005"/>
        public static string BeamSideTop
        {
            get { return SteelFrameStrings.REPORT_SCR_00000005; }
        }

        ///<summary>
        ///Element of beam side of the bottom flange.
        ///</summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000006"/>
        public static string BeamSideBottom
        {
            get { return SteelFrameStrings.REPORT_SCR_00000006; }
        }

        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000007"/>
        public static string SupportSide
        {
            get { return SteelFrameStrings.REPORT_SCR_00000007; }
        }

        ///<summary>
        ///Element of support side of the top pass.
        ///</summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000008"/>
        public static string SupportSideTop
        {
            get { return SteelFrameStrings.REPORT_SCR_00000008; }
        }

        ///<summary>
        ///Element of support side of the bottom pass.
        ///</summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SCR_00000009"/>
        public static string SupportSideBottom
        {
            get { return SteelFrameStrings.REPORT_SCR_00000009; }
        }

        ///<summary>
        ///Element in the base of the column.
        ///</summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SCR_0000000A"/>
        public static string ColumnBase
        {
            get { return SteelFrameStrings.REPORT_SCR_0000000A; }
        }

        ///<summary>
        ///Element on the outside.
        ///</summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SER_00000001"/>
        public static string Outside
        {
            get { return SteelFrameStrings.REPORT_SER_00000001; }
        }

        ///<summary>
        ///Element on the inside.
        ///</summary>
        /// <seealso cref="SteelFrameStrings.REPORT_SER_00000002"/>
        public static string Inside
        {
            get { return SteelFrameStrings.REPORT_SER_00000002; }
        }
    }
}
