namespace SteelFrameConnectionElements
{
    public enum PlateComponentType { Plate, FlatBar, Section, EndPlate, Angle, Pad };

    public enum PlateDirection
    {
        NotConsidered,
        Vertical,
        Horizontal,
        BeamAligned
    }

}
