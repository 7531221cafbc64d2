namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    /// <summary>
    /// Report locations (the int location argument) of the end-plate column splice design. The end plate
    /// designed against its companion plate is the splice's only location: 0, the value the other design
    /// codes pass to the same EndPlateCSDesign.
    /// </summary>
    internal static class PlateDesignTypeCS
    {
        public const int CompanionPlate = 0;
    }
}
