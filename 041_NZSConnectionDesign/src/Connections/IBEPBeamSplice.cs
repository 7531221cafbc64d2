/*
 * Declares the inputs for a beam splice made through an end plate, extending IConnection with a
 * read-only LoadsMitredKnee load object, options, beam and haunch geometry, bolts, and end-plate
 * details. The top and bottom flange zones use mirrored members: outer and inner bolt-row counts,
 * distances to the beam flange, an inner vertical spacing, and a weld type, weld name and weld
 * size triple. The haunch flange, web shear, haunch-to-beam and stiffener welds follow the same
 * name-and-size pattern.
 */
using System;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public interface IBEPBeamSplice : IConnection
    {
        #region Loads
        /// <summary>
        /// Getter only, so the load object comes from the implementation and cannot be replaced
        /// through this interface.
        /// </summary>
        LoadsMitredKnee Loads { get; }
        #endregion

        #region Options
        ElementEdgeType EdgeType { get; set; }

        Boolean IsCorrosionExposed { get; set; }

        Boolean ThreadsIncludedInShearPlane { get; set; }

        WeldingCategory WeldCategory { get; set; }

        Boolean CheckRecommendedLimits { get; set; }
        #endregion

        #region Beam

        /// <summary>
        /// Plain Double, so no unit travels with the angle value.
        /// </summary>
        Double SlopeAngle { get; set; }

        MemberSectionType BeamType { get; set; }

        string BeamSection { get; set; }

        string BeamMaterial { get; set; }
        #endregion

        #region Haunch
        string HaunchSection { get; set; }

        Quantity HaunchInitialDepth { get; set; }

        Quantity HaunchFinalDepth { get; set; }

        Quantity HaunchLength { get; set; }
        #endregion

        #region Bolts
        string Bolt { get; set; }

        int BoltColumns { get; set; }

        Quantity SpaH2 { get; set; }

        Boolean IncludeStitchBolts { get; set; }
        #endregion

        #region End Plate
        string EndPlateMaterial { get; set; }

        PlateComponentType PlateComponentType { get; set; }

        Quantity EndPlateThickness { get; set; }

        Quantity EndPlateLeV { get; set; }

        Quantity EndPlateLeH { get; set; }

        Quantity EndPlateSpaH { get; set; }

        HoleTypes EndPlateHoleType { get; set; }

        SlotDirection EndPlateVertSlot { get; set; }

        /// <summary>
        /// Each flange zone splits its bolts into outer and inner rows, and only the inner rows
        /// have a vertical spacing member, here InnerTopBoltSpaV.
        /// </summary>
        int OuterTopBoltsNro { get; set; }

        Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        int InnerTopBoltsNro { get; set; }

        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        Quantity InnerTopBoltSpaV { get; set; }

        WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        string BeamTopFlangeWeld { get; set; }

        Quantity BeamTopFlangeWeldSize { get; set; }

        int OuterBottomBoltsNro { get; set; }

        Quantity OuterBottomBoltBeamFlangeDistance { get; set; }

        int InnerBottomBoltsNro { get; set; }

        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        Quantity InnerBottomBoltSpaV { get; set; }

        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        string BeamBottomFlangeWeld { get; set; }

        Quantity BeamBottomFlangeWeldSize { get; set; }

        WeldTypeDraw HaunchFlangeWeldType { get; set; }

        string HaunchFlangeWeld { get; set; }

        Quantity HaunchFlangeWeldSize { get; set; }

        string WebShearWeld { get; set; }

        Quantity WebShearWeldSize { get; set; }

        string HaunchToBeamWeld { get; set; }

        Quantity HaunchToBeamWeldSize { get; set; }

        /// <summary>
        /// The stiffener thickness, weld and material members below sit next to this flag. The
        /// interface does not link them to it, so whether they are read when the flag is false
        /// depends on the implementer.
        /// </summary>
        Boolean HasBeamStiffeners { get; set; }

        Quantity ThicknessOfStiffener { get; set; }

        WeldTypeDraw StiffenerWeldType { get; set; }

        string StiffenerWeld { get; set; }

        Quantity StiffenerWeldSize { get; set; }

        string BeamStiffenerMaterial { get; set; }

        PlateComponentType BeamStiffenerPlateType { get; set; }
        #endregion
    }
}
