/*
 * Sets every input of the flange-plate connection to a starting value; the constructor and
 * ResetToDefaults both call it. Catalogue items are named from the stored database, so this must
 * run after mDatabase is set, and dimensions are parsed from unit strings such as "15 mm". The
 * defaults describe a bolted connection of two 16 mm flange plates with 2 bolt rows and fillet
 * welds. Each numeric default passes its matching check in HasError.
 */
using ASConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ASConnectionDesign.Connections;

public partial class FlangePlateBCW : IFlangePlateBCW
{
    #region Sets default values

    private void AssignDefaultVariablesValue()
    {
        // The base reset runs first, so any value it also sets is overwritten by the assignments
        // below.
        base.ResetToDefaults();

        EdgeType = ElementEdgeType.Sheared;
        IsCorrosionExposed = false;
        ThreadsIncludedInShearPlane = true;
        WeldCategory = WeldingCategory.SP;
        HasOppositeConnection = false;
        BeamSection = mDatabase.Sections.DefaultI.Name;
        BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        Setback = Quantity.ParsePersistenceString("15 mm");
        BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
        SupportSection = mDatabase.Sections.DefaultI.Name;
        SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
        ColumnEnd = false;
        // Bolted makes the bolt-column count and the plate length and width fields visible, and
        // hides the welded-only group.
        BeamConnectionType = ConnectionTypes.Bolted;
        FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        PlateType = PlateComponentType.Plate;
        BoltsBeam = mDatabase.Bolts.Default.Name;
        FlangePlateDistToBeamEdge = Quantity.ParsePersistenceString("50 mm");
        BeamHoleType = HoleTypes.Standard;
        BeamVertSlot = SlotDirection.Vertical;
        // Must stay above zero; HasError returns 5 for item 22 when the row count is zero or less.
        FlangePlateBeamNrow = 2;
        FlangePlateBeamSpaH = Quantity.ParsePersistenceString("100 mm");
        FlangePlateBeamSpaV = Quantity.ParsePersistenceString("80 mm");
        TopFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
        TopFlangePlateWidth = Quantity.ParsePersistenceString("170 mm");
        TopFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
        TopFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
        TopFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
        TopFlangePlateBeamHoleType = HoleTypes.Standard;
        TopFlangePlateBeamVertSlot = SlotDirection.Vertical;
        TopFlangePlateWeld = mDatabase.Welds.Default.Name;
        WeldsBeamArrangeF = FilletArrangeType.BothSides;
        TopFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
        TopFlangePlateWeldType = WeldTypeDraw.Fillet;
        TopFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");
        BottomFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
        // The bottom plate starts 40 mm wider than the top one (210 against 170 mm), with equal
        // length and thickness.
        BottomFlangePlateWidth = Quantity.ParsePersistenceString("210 mm");
        BottomFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
        BottomFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
        BottomFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
        BottomFlangePlateBeamHoleType = HoleTypes.Standard;
        BottomFlangePlateBeamVertSlot = SlotDirection.Vertical;
        BottomFlangePlateWeld = mDatabase.Welds.Default.Name;
        // Both plates get 8 mm welds at the beam and 6 mm welds at the support.
        BottomFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
        BottomFlangePlateWeldType = WeldTypeDraw.Fillet;
        BottomFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");
    }

    #endregion
}
