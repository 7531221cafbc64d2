namespace CSAConnectionDesign.CSAS16_2014.Design.WeldedBeamToColumn
{
    /// <summary>
    /// Warnings of the welded beam-to-column design by their ConnectionWarnings codes.
    /// </summary>
    internal enum WarningRows
    {
        BeamFlangeWidthGreaterThanConnectorFlangeWidth = LanguageStrings.ConnectionWarnings.BeamFlangeOutsideSupport
    }
}
