using SteelFrameConnectionElements.LanguageStrings;

namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// The locations the base plate design is given: the strong-axis design at 25, the weak-axis
    /// design (transposed geometry) at 26, as BasePlateObjectsProvider creates them.
    /// </summary>
    internal enum HSSConnectionLocation
    {
        StrongBasePlate = LocationDescriptors.MajorAxis,
        WeakBasePlate = LocationDescriptors.MinorAxis
    }
}
