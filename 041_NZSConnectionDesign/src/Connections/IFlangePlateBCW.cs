/*
 * Declares the inputs of a flange-plate connection as an IConnection extension, with the same
 * beam, support and flange-plate members as the first interface. It uses a LoadsM3Ax loads object
 * and declares no seismic, member-category, left-beam or stiffener members. Loads is get-only, and
 * the other members are read-write with no call order required.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.Connections
{
    public interface IFlangePlateBCW : IConnection
    {
        //Tab 1
        LoadsM3Ax Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        
        bool HasOppositeConnection { get; set; }
        //--------------------------------------------------------------------------
        // Tab 2
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }


        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// ColumnEnd is a flag with no end-distance member beside it in this interface.
        /// </summary>
        bool ColumnEnd { get; set; }

        //--------------------------------------------------------------------------
        //Tab 3
        ConnectionTypes BeamConnectionType { get; set; }
        string FlangePlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        string BoltsBeam { get; set; }
        Quantity FlangePlateDistToBeamEdge { get; set; }
        HoleTypes BeamHoleType { get; set; }
        SlotDirection BeamVertSlot { get; set; }
        /// <summary>
        /// The plate bolt row count is an unchecked int, so any value, zero included, is passed to
        /// the implementer as given.
        /// </summary>
        int FlangePlateBeamNrow { get; set; }
        Quantity FlangePlateBeamSpaH { get; set; }
        Quantity FlangePlateBeamSpaV { get; set; }
        Quantity TopFlangePlateLength { get; set; }
        Quantity TopFlangePlateWidth { get; set; }
        Quantity TopFlangePlateThickness { get; set; }
        Quantity TopFlangePlateBeamLeV { get; set; }
        Quantity TopFlangePlateBeamLeH { get; set; }

        HoleTypes TopFlangePlateBeamHoleType { get; set; }
        SlotDirection TopFlangePlateBeamVertSlot { get; set; }
        string TopFlangePlateWeld { get; set; }

        /// <summary>
        /// A single fillet arrangement member is declared, while the weld sizes and weld types are
        /// given separately for the top and bottom plates.
        /// </summary>
        FilletArrangeType WeldsBeamArrangeF { get; set; }
        Quantity TopFlangePlateBeamWeldSize { get; set; }
        WeldTypeDraw TopFlangePlateWeldType { get; set; }
        Quantity TopFlangePlateSupportWeldSize { get; set; }
        Quantity BottomFlangePlateLength { get; set; }
        Quantity BottomFlangePlateWidth { get; set; }
        Quantity BottomFlangePlateThickness { get; set; }
        Quantity BottomFlangePlateBeamLeV { get; set; }
        Quantity BottomFlangePlateBeamLeH { get; set; }

        HoleTypes BottomFlangePlateBeamHoleType { get; set; }
        SlotDirection BottomFlangePlateBeamVertSlot { get; set; }

        string BottomFlangePlateWeld { get; set; }
        Quantity BottomFlangePlateBeamWeldSize { get; set; }
        WeldTypeDraw BottomFlangePlateWeldType { get; set; }
        Quantity BottomFlangePlateSupportWeldSize { get; set; }

        //--------------------------------------------------------------------------
    }
}
