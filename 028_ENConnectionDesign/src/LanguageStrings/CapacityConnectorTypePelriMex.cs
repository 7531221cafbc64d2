namespace ENConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Integer identifiers for capacity connector types; Default is zero.
    /// </summary>
    public static class CapacityConnectorTypePelriMex
    {
        public const int Default = 0;
        public const int Truss_Gusset_Branches = 1;
    }
}
