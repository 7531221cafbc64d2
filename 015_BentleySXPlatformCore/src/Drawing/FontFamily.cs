/*
 * Fixed set of font families for IDXFDrawer.FontName, which selects a font by enum member rather
 * than by string.
 */
namespace General.Core.Drawing
{
    public enum FontFamily
    {
        Arial,
        Tahoma,
        CommercialScriptBT,
        BrushScriptMT,
        Algerian,
        CourierNew,
        MSSansSerif,
        TimesNewRoman,
        Calibri,
        Symbol
    }

}
