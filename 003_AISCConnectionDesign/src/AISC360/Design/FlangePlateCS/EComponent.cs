namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
    /// <summary>
    /// Report locations (the int location argument) of the flange-plate column splice design: its
    /// top and bottom flange plates, each designed on its own.
    /// </summary>
    internal enum EComponent
    {
        TopFlange,
        BottomFlange,
    }
}
