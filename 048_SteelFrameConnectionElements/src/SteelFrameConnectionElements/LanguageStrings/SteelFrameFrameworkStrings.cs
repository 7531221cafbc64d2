using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>
    /// Translation class for the common strings of the Steel Frame Connection Framework.
    /// </summary>
    public static class SteelFrameFrameworkStrings
    {
        #region Constants and properties

        /// <summary>
        /// Constant that represents the connector design standard of the connection element designer.
        /// </summary>
        public const string DesignStandard = "LABEL_SCR_00000025";

        /// <summary>
        /// Constant that represents the connector type description of the connection element designer.
        /// </summary>
        public const string ConnectorTypeDescription = "LABEL_SCR_00000026";

        /// <summary>
        /// Constant that represents the joint type description of the connection element designer.
        /// </summary>
        public const string JointTypeDescription = "LABEL_SCR_00000027";

        /// <summary>
        /// Constant that represents the connector name of the connection element designer.
        /// </summary>
        public const string ConnectorName = "LABEL_SCR_00000028";

        /// <summary>
        /// Constant that represents the structural type of the connection element designer.
        /// </summary>
        public const string StructuralType = "LABEL_MAR_0000000D";

        /// <seealso cref="SteelFrameStrings.LABEL_JOA_00000001"/>
        public static string SteelFrameConnectionElements
        {
            // The names of these wrappers decouple callers from the resource keys, so a key can
            // change without touching callers.
            get { return SteelFrameStrings.LABEL_JOA_00000001; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000005"/>
        public static string Materials
        {
            get { return SteelFrameStrings.TITLE_JOA_00000005; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000006"/>
        public static string Welds
        {
            get { return SteelFrameStrings.TITLE_JOA_00000006; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000007"/>
        public static string Sections
        {
            get { return SteelFrameStrings.TITLE_JOA_00000007; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000008"/>
        public static string Bolts
        {
            get { return SteelFrameStrings.TITLE_JOA_00000008; }
        }

        /// <summary>
        /// Anchors reads a TITLE_SCR key, while the other titles here read TITLE_JOA keys.
        /// </summary>
        public static string Anchors
        {
            get { return SteelFrameStrings.TITLE_SCR_00000001; }
        }  
        #endregion
    }
}
