namespace AISCConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Capacity names of the transverse stiffener checks (the Name of ReportCapacity), numbered on
    /// from LanguageReport's capacity names.
    /// </summary>
    public static class CNMessage
    {
        public const int Design_TransverseStiffenerTensileActionT = 391;
        public const int Design_TransverseStiffenerCompressiveActionT = 392;
        public const int Design_TransverseStiffenerFlangeWeldStrengthT = 393;
        public const int Design_TransverseStiffenerWebWeldStrengthT = 394;
        public const int Design_BotTransverseStiffenerTensileActionT = 395;
        public const int Design_BotTransverseStiffenerCompressiveActionT = 396;
        public const int Design_BotTransverseStiffenerFlangeWeldStrengthT = 397;
        public const int Design_BotTransverseStiffenerWebWeldStrengthT = 398;
    }
}
