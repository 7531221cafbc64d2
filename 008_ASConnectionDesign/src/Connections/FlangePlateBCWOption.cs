/*
 * Lists the numeric variable IDs of the flange-plate connection's inputs, one member per
 * descriptor, so code can refer to an input by name instead of by its number.
 */
namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The variable ID of each input of FlangePlateBCW, as its EqualData and AcquireData number them
    /// (the data report reads these).
    /// </summary>
    public enum FlangePlateBCWOption
    {
        /// <summary>
        /// Numbering starts at 2 and skips 1 and 4. Loads and ThreadsIncludedInShearPlane have no
        /// member here.
        /// </summary>
        ID_EdgeType = 2,
        ID_IsCorrosionExposed = 3,
        ID_WeldCategory = 5,
        ID_HasOppositeConnection = 6,
        ID_BeamSection = 7,
        ID_BeamPlateMaterial = 8,
        ID_Setback = 9,
        ID_BeamFlangePosition = 10,
        ID_SupportSection = 11,
        ID_SupportPlateMaterial = 12,
        ID_SupportFlangePosition = 13,
        /// <summary>
        /// Takes the place of the ColumnEnd descriptor, between the support flange position (13)
        /// and the beam connection type (15).
        /// </summary>
        ID_SupportFlangeIsColumn = 14,
        ID_BeamConnectionType = 15,
        ID_FlangePlateMaterial = 16,
        ID_PlateType = 17,
        ID_BoltsBeam = 18,
        ID_FlangePlateDistToBeamEdge = 19,
        ID_BeamHoleType = 20,
        ID_BeamVertSlot = 21,
        ID_FlangePlateBeamNrow = 22,
        ID_FlangePlateBeamSpaH = 23,
        ID_FlangePlateBeamSpaV = 24,
        /// <summary>
        /// Top-plate IDs run from 25 to 36 and bottom-plate IDs from 37 to 47. The bottom set has
        /// one fewer because the arrangement, ID 33, is shared.
        /// </summary>
        ID_TopFlangePlateLength = 25,
        ID_TopFlangePlateWidth = 26,
        ID_TopFlangePlateThickness = 27,
        ID_TopFlangePlateBeamLeV = 28,
        ID_TopFlangePlateBeamLeH = 29,
        ID_TopFlangePlateBeamHoleType = 30,
        ID_TopFlangePlateBeamVertSlot = 31,
        ID_TopFlangePlateWeld = 32,
        ID_WeldsBeamArrangeF = 33,
        ID_TopFlangePlateBeamWeldSize = 34,
        ID_TopFlangePlateWeldType = 35,
        ID_TopFlangePlateSupportWeldSize = 36,
        ID_BottomFlangePlateLength = 37,
        ID_BottomFlangePlateWidth = 38,
        ID_BottomFlangePlateThickness = 39,
        ID_BottomFlangePlateBeamLeV = 40,
        ID_BottomFlangePlateBeamLeH = 41,
        ID_BottomFlangePlateBeamHoleType = 42,
        ID_BottomFlangePlateBeamVertSlot = 43,
        ID_BottomFlangePlateWeld = 44,
        ID_BottomFlangePlateBeamWeldSize = 45,
        ID_BottomFlangePlateWeldType = 46,
        ID_BottomFlangePlateSupportWeldSize = 47
    }
}
