namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Input validation codes of the connections, the numbers their sibling classes return for the
    /// same checks (TeeBCW, TeeBG: 56 "Empty Required Value", 55 "Not Defined Value", ...).
    /// InactiveValue, which no sibling returns, takes the next free code.
    /// </summary>
    public enum ValidationErrors
    {
        NegativeValue = 26,
        NegativeOrZero = 27,
        InvalidNumberBolt = 28,
        SingleRowBoltsNotValid = 31,
        SectionForColumnNotValid = 32,
        InvalidValueBounds = 34,
        NotBolt = 37,
        NotSteelMaterial = 45,
        NotSteelSection = 46,
        NotFilletWeld = 47,
        NoRow = 55,
        Nodefined = 56,
        Invalidvalue = 73,
        InactiveValue = 92,
    }
}
