/*
 * Stiffener placements take values by position, so AtFlange is the default and NonePresent is not
 * zero. The AtBolts_ members cover consecutive pairs from 1_2 to 5_6, and inserting any member
 * renumbers every member after it.
 */
namespace SteelFrameConnectionElements
{
    public enum StiffenerLocation
    {
        AtFlange,
        AtBolts_1_2,
        AtBolts_2_3,
        AtBolts_3_4,
        AtBolts_4_5,
        AtBolts_5_6,
        Double_Single,
        Single_Double,
        Both_Single,
        Flange_Double,
        Web_Double,
        Both_Double,
        NonePresent,
        BeamSide,
        BeamSideInterior,
        SupportSide,
        SupportSideInterior,
        BothSides,
        TopTension,
        TopCompression,
        BottomTension,
        BottomCompression,
        BothTension,
        BothCompression,
        Both,
        In,
        LeftClear,
        InternalBoth,
        LEFT_PANEL,
        CENTER_PANEL,
        RIGHT_PANEL,
        LEFT_AND_CENTER_PANEL,
        RIGHT_AND_CENTER_PANEL,
        LEFT_AND_RIGHT_PANEL
    }
}
