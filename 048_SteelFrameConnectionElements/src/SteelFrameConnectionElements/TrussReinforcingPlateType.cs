/*
 * None is -1, so default(TrussReinforcingPlateType) is Flange, not None.
 */
namespace SteelFrameConnectionElements
{
    public enum TrussReinforcingPlateType
    {
        None = -1,
        Flange = 0,
        Side = 1,
        Perpendicular = 2,
        Parallel = 3,
        ExternalPlate = 4,
        InternalPlate = 5
    }
}
