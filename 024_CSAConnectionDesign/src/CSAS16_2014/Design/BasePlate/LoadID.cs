using SteelFrameConnectionElements.LanguageStrings;

namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// The locations the anchors design is given: the major-axis design at 25, the minor-axis
    /// design (transposed geometry) at 26, as BasePlateObjectsProviderBase creates them.
    /// </summary>
    internal enum LoadID
    {
        ObjectInMinorDirInMajorAxis = LocationDescriptors.MajorAxis,
        ObjectInMinorDirInMinorAxis = LocationDescriptors.MinorAxis
    }
}
