/*
 * Plate component kinds and plate directions are plain enums with implicit values, so inserting a
 * member shifts the numbers of every member after it.
 */
namespace SteelFrameConnectionElements
{
    /// <summary>
    /// None is not the first member, so default(PlateComponentType) is Plate rather than None.
    /// </summary>
    public enum PlateComponentType { Plate, FlatBar, Section, EndPlate, Angle, Pad, BackingBar, SpacingFiller, TopFlange, BottomFlange,
        Bolted,
        Bottom,
        FlatPlate,
        Full,
        Inner,
        PlateOnBeam,
        Web,
        FlatPlateWithWeldedBoltedTogetherToAnotherElement,
        ExtendedOneWayFourBolt,
        Generic,
        Shims,
        None,
        PrimaryStructuralMember };

    /// <summary>
    /// NotConsidered is first and is therefore the default value.
    /// </summary>
    public enum PlateDirection
    {
        NotConsidered,
        Vertical,
        Horizontal,
        BeamAligned,
        TopFlange,
        BottomFlange,
        Right,
        Left,
        Up,
        Down,
    }

}
