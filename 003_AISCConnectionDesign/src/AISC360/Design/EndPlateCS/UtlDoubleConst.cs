namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    /// <summary>
    /// Double constants the end-plate column splice design compares its loads with.
    /// </summary>
    internal static class UtlDoubleConst
    {
        public const double Zero = 0.0;
    }
}
