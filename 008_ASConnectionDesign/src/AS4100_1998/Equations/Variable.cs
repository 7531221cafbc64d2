namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// A symbol named by its index in the symbol list, as in (Variable)459;
    /// Nomenclature.DisplayName(Enum) writes it to the design log.
    /// </summary>
    public enum Variable
    {
    }
}
