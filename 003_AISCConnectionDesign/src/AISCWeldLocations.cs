/*
 * Lists five weld locations, two of them for a haunch; TopFlange is the default.
 */
namespace AISCConnectionDesign
{
    public enum AISCWeldLocations
    {
        TopFlange,
        BottomFlange,
        Web,
        HaunchFlange,
        HaunchToBeam
    }
}
