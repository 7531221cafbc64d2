namespace AISCConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Capacity names (the Name of ReportCapacity) and warning ids of the truss branch design,
    /// each numbered on from the part's others of its kind (Reports.Strings, Messages).
    /// </summary>
    public enum EMessageKey
    {
        BranchNTensionYieldingII = 434,
        BranchNRuptureII = 435,
        GussetNCompressionBucklingII = 436,
        GussetNTensionYieldingWhitmoreII = 437,
        GussetBlockShearRuptureForTotalAxialII = 438,

        GussetCoordinatesGeometryInconsistent = 101,
        BranchChordCollision = 102,
        BranchConnectionLengthMayProduceDistortion = 103,
    }
}
