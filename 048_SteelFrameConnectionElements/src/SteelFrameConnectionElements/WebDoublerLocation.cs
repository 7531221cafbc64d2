/*
 * A positional list of web doubler placements. OneSide is the default and None is 13, so an unset
 * field reads as OneSide, not None.
 */
namespace SteelFrameConnectionElements
{
    public enum WebDoublerLocation { OneSide, BothSide, Full, Strip, Left, Right,
        Top_Bottom,
        Top_Middle_Bottom,
        SupportSide,
        Top,
        Bottom,
        SingleCenter,
        Adjacent, 
        None,
        PanelZone,
        NotApplicable,
        Inside,
        OnColumnWeb,
        Both,
        Inner,
        Continual,
        InternalBoth,
        IN_COL_TO_FZ
};

}
