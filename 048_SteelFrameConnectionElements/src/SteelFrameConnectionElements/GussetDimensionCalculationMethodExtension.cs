/*
 * Extension test that is true only for GussetDimensionCalculationMethod.Manual; every other value
 * gives false.
 */
namespace SteelFrameConnectionElements
{
    public static class GussetDimensionCalculationMethodExtension
    {
        public static bool IsManualMethod( this GussetDimensionCalculationMethod s )
        {
            return s == GussetDimensionCalculationMethod.Manual;
        }
    }
}
