using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Display units that the weld equation logs pass to ToSmartString: StrUnit2 the force of the
    /// result, StrUnit3 the weld area, StrUnit4 the stresses (X_u, C_w) and StrUnit5 the lengths.
    /// </summary>
    internal static class StrUnits
    {
        internal const DataType StrUnit2 = DataType.Force;
        internal const DataType StrUnit3 = DataType.Area;
        internal const DataType StrUnit4 = DataType.Stress;
        internal const DataType StrUnit5 = DataType.Length;
    }
}
