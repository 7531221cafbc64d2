using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate
{
    /// <summary>
    /// Literals of the bolted end plate design: lengths given in millimetres (turned into the
    /// global unit system's length, as the other NZS designs do with GlobalUnitSystem.Length.mm)
    /// and plain numbers.
    /// </summary>
    internal static class UnitExtensions
    {
        public static double mm(this double value)
        {
            return value * GlobalUnitSystem.Length.mm;
        }

        public static double mm(this int value)
        {
            return value * GlobalUnitSystem.Length.mm;
        }

        public static double Double(this double value)
        {
            return value;
        }
    }
}
