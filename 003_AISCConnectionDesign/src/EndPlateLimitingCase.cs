/*
 * Names Rigid, Flexible or PlateFlangeYielding as the case; None is the default.
 */
namespace AISCConnectionDesign
{
    public enum EndPlateLimitingCase
    {
        None,
        Rigid,
        Flexible,
        PlateFlangeYielding
    }
}
