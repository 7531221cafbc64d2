namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    /// <summary>
    /// Warnings of the directly bolted brace design by their ConnectionWarnings number: Warning_21 is
    /// BoltsOutsideGussetPlate, Warning_50 TieRodInCompression.
    /// </summary>
    internal enum ReportsLanguageStringsCSA
    {
        Warning_6 = LanguageStrings.ConnectionWarnings.ConnectorBoltsInvalidPositions,
        Warning_21 = LanguageStrings.ConnectionWarnings.BoltsOutsideGussetPlate,
        Warning_42 = LanguageStrings.ConnectionWarnings.RolledTeeConnectorDepthNotAdequateForBrace,
        Warning_43 = LanguageStrings.ConnectionWarnings.ConnectorSizeNotAdequateForBrace,
        Warning_44 = LanguageStrings.ConnectionWarnings.RolledTeeConnectorFlangeSizeNotAdequateForBrace,
        Warning_50 = LanguageStrings.ConnectionWarnings.TieRodInCompression
    }
}
