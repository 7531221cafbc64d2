using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// The enum is exposed to COM with a fixed Guid, so renaming or reordering members breaks COM
    /// clients that rely on the numeric values.
    /// </summary>
    [Guid("F43B639D-F768-4732-B52B-8222533B7BFE"), ComVisible(true)]
    public enum WeldTypeDraw { None = -1, Fillet, FullPenetration, PartialPenetration, Plug,
        Web,
        ClosedCircleTube,
        OpenedCircleTube,
        ConcealedFillet = 7,
        FuseFaceFull = 8,
        LARGER_SHOP = 9,
        LARGER_SITE = 10,
        Fillet_Weld_One_Side = 11,
        CHSBranchChord = 12,
        Butt = 13,
        Bevel = 14,
        Partial_Bevel = 15,
        FinPlate = 16,
        Groove = 17,
        Flux_Cored = 19,
        SMAW = 20,
        Default = 21,
        CJP_BoxFlag = 22,
        PJP_BoxFlag = 23,
        FilletDouble = 24,
        ShopWeld = 25, 
        FilletWeld,
        FlareBevel,
        SingleWeldSinglePlate,
        Welded,
        C_11 = 32,
        Bottom = 33,
        Weld = 34,
        Joint3 = 35,
        SpecifiedWeld = 36,
        DemandWeld = 37,
        Straight = 38,
        Single = 39,
        Demand = 40,
        Bolted = 41,
        ByClicking = 42,
        Normal = 43,
        AB = 44,
        Continuous = 45,
        DoublefilletNonReinforcedSlot = 46,
        FixedWeld = 47,
        ReinforcingFace = 48,
        All = 49,
        FlangesOnly = 50,
        FlangeSquaresDifferenceWeb = 51,
        Unknown = 52,
        Yes = 53,
        TypeIAndDoubleBevels = 54,
        TypeISquare = 55,
        FWithEndRadius = 56,
        NotNecessary = 57,
        Start = 58,
        WeldFilletInterior_WebDoubler_WeakAxis = 59,
        Shop = 60,
        Field = 61,
        Blunt = 62,
        FilletWeldAllAround = 63,
        MinimumWeld = 64,
        RootAndToe = 65
}

}
