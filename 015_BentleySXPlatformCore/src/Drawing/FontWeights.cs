/*
 * Font weight names for IDXFDrawer.FontWeights, listed alphabetically, so the default zero value
 * is Black rather than Normal or Regular.
 */
namespace General.Core.Drawing
{
    public enum FontWeights
    {
        Black,
        Bold,
        DemiBold,
        ExtraBlack,
        ExtraBold,
        ExtraLight,
        Heavy,
        Light,
        Medium,
        Normal,
        Regular,
        SemiBold,
        Thin,
        UltraBlack,
        UltraBold,
        UltraLight
    }

}
