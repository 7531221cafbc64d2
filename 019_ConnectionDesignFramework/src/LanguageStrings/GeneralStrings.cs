/*
 * Exposes one general label text, read from CDFStrings on each access.
 */
namespace ConnectionDesignFramework.LanguageStrings
{
    public static class GeneralStrings
    {
        public static string StageDesigningConnections { get { return CDFStrings.LABEL_SCR_00000002; } }
    }
}
