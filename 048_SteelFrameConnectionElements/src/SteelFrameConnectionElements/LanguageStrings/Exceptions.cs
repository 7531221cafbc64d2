/*
 * Maps three error conditions, by property name, to SteelFrameStrings entries. Each getter reads
 * its entry on every access and the class holds no state.
 */
namespace SteelFrameConnectionElements.LanguageStrings
{
    public static class Exceptions
    {
        /// <summary>
        /// Unlike the other two, this reads an ERROR_DEP key rather than an ERROR_SCR key.
        /// </summary>
        public static string ConnectorTypeNotDefined
        {
            get { return SteelFrameStrings.ERROR_DEP_00000001; }
        }

        /// <seealso cref="SteelFrameStrings.ERROR_SCR_00000002"/>
        public static string MissingConnectorTypes
        {
            get { return SteelFrameStrings.ERROR_SCR_00000002; }
        }

        /// <seealso cref="SteelFrameStrings.ERROR_SCR_00000004"/>
        public static string ValueDoesNotMatchWithEnumType
        {
            get { return SteelFrameStrings.ERROR_SCR_00000004; }
        }
    }
}
