namespace SteelFrameConnectionElements
{
    public enum PlateComponentType { Plate, FlatBar };

    public enum PlateDirection
    {
        NotConsidered,
        Vertical,
        Horizontal,
        BeamAligned
    }

}
