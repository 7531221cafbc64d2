/*
 * Stiffener kinds take values by position, so stPlates is the default and NO_STIFFENER is 2, not
 * 0.
 */
namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public enum TStiffenerType
    {
        stPlates,
        stChannel,
        NO_STIFFENER,
        STIFFENER,
        Lateral,
        OverhangingFlange,
        BearingStiffener,
        WeldedStiffener,
        FullyCoveringTheBasePlate,
        WelDedToFlanges,
        Cantilever,
        Triangular,
        STIFFENERINCONTACTWITHBASEPLATE,
        COVERPLATEATZFOFPEDESTAL
    }
}
