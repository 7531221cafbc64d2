namespace SteelFrameConnectionElements
{
    public enum TransverseStiffenerLocation { None, Top, Bottom, Both,
        Interior_Only,
        TopFlange_BottomFlange_And_Interior,
        BeamSide,
        SupportSide,
        Both_Sides,
        One_Side,
        Alternated,
        Automatic,
        Tension,
        Compression };
    /// <summary>
    /// The first members are imperial bar numbers and the members ending in mm are metric sizes.
    /// Their ordinal values follow declaration order, so new sizes should go at the end.
    /// </summary>
    public enum ReinforcementBarSize { 
        No_3,
        No_4,
        No_5,
        No_6,
        No_7,
        No_8,
        No_9,
        No_10,
        No_11,
        No_14,
        No_18,
        No_8mm,
        No_10mm,
        No_12mm,
        No_16mm,
        No_20mm,
        No_25mm,
        No_32mm,
        No_40mm,
        M10,
        M12,
        M16,
        M20,
        M25,
        M32,
        M40,
        M50,
        M24,
        M30,
        M36,
        M48,
        M56,
        No_24mm,
        No_28mm,
        No_36mm,
        H11,
        H15,
        H16,
        H19,
        H20,
        H25,
        H30,
        H35,
        M11,
        M28,
        SIZE10,
        SIZE13,
        SIZE16,
        SIZE19,
        SIZE22,
        SIZE25,
        SIZE29,
        SIZE32,
        FivedEights,
    }
    /// <summary>
    /// Only quarter turns are represented.
    /// </summary>
    public enum Rotation { Angle0, Angle90, Angle180, Angle270 };
    public enum SeatConnectorType { SeatingAngle, SeatingTee, None, Bolted, Standard, Angle };

    public enum SlotDirection
    {
        ParallelToForce,
        TransverseToForce,
        Horizontal,
        Vertical,
        PerpendicularToEnd,
        AlongTheFiller,
        Long,
        AlongTheBeam,
        PerpendicularToTheBeam,
        Longitudinal,
        Transverse,
        NONE,
        Transversal,
        BearingVertical,
        Below,
        Normal,
        Parallel,
        Perpendicular,
        Short,
        SlottedLong,
        VerticalSlot,
    }

    public enum SpliceGirderAlignment
    {
        Centered,
        OutsideTopFlange,
        InsideTopFlange,
        InsideBottomFlange,
        OutsideBottomFlange,
        Inline,
        Case1,
        Case2,
        Case3,
        Case4,
        AlignToOutsideFace
    }

}
