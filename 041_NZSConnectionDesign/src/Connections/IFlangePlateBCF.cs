/*
 * Declares the inputs a flange-plate connection design exposes on top of IConnection, as
 * properties grouped under the Tab 1 to Tab 4.2 comments. Loads has only a getter, and every other
 * member can be both read and written. Dimensions are Quantity values, sections, materials, bolts
 * and welds are strings, and plate, hole, slot and weld options are enums. The interface holds no
 * state and sets no order for the setters, so any checks between related members must live in the
 * implementing class.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.Connections
{
    public interface IFlangePlateBCF : IConnection
    {
        //--------------------------------------------------------------------------
        //Tab 1
        LoadsStiffenerE Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool SeismicProvisions { get; set; }
        MemberCategory CategoryOfMembers { get; set; }
        /// <summary>
        /// This total is a settable Quantity kept apart from Loads, and nothing here ties the two
        /// values together.
        /// </summary>
        Quantity CalculatedTotalLoadOnBeam { get; set; }
        /// <summary>
        /// HasOppositeConnection is a plain flag, and the interface attaches no opposite-side
        /// members to it.
        /// </summary>
        bool HasOppositeConnection { get; set; }
        //--------------------------------------------------------------------------
        // Tab 2
        bool CenteredBeamMembers { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        //Left Beam
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        Quantity LeftConnectorThickness { get; set; }
        Quantity LeftConnectorWeldSize { get; set; }

        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        bool ColumnEnd { get; set; }
        /// <summary>
        /// The interface does not link this distance to the ColumnEnd flag above, so a value can be
        /// set while ColumnEnd is false.
        /// </summary>
        Quantity ColumnEndDistance { get; set; }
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
        /// The row count is a plain int with no range enforced here, so zero or negative values
        /// reach the implementer unchecked.
        /// </summary>
        int FlangePlateBeamNrow { get; set; }
        Quantity FlangePlateBeamSpaH { get; set; }
        Quantity FlangePlateBeamSpaV { get; set; }
        /// <summary>
        /// The top and bottom plates each get their own geometry, hole, slot and weld members, so
        /// they can be sized independently.
        /// </summary>
        Quantity TopFlangePlateLength { get; set; }
        Quantity TopFlangePlateWidth { get; set; }
        Quantity TopFlangePlateThickness { get; set; }
        Quantity TopFlangePlateBeamLeV { get; set; }
        Quantity TopFlangePlateBeamLeH { get; set; }

        HoleTypes TopFlangePlateBeamHoleType { get; set; }
        SlotDirection TopFlangePlateBeamVertSlot { get; set; }
        string TopFlangePlateWeld { get; set; }

        /// <summary>
        /// Only one fillet arrangement is declared, and it is not prefixed Top or Bottom the way
        /// the plate-specific members are.
        /// </summary>
        FilletArrangeType WeldsBeamArrangeF { get; set; }
        Quantity TopFlangePlateBeamWeldSize { get; set; }
        WeldTypeDraw TopFlangePlateWeldType { get; set; }
        Quantity TopFlangePlateSupportWeldSize { get; set; }
        /// <summary>
        /// This block repeats the top-plate members for the bottom plate, apart from the fillet
        /// arrangement above.
        /// </summary>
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
        // Tab 4 : Stiffeners

        //Transverse stiffeners (Tab 4.1: U1)
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        /// <summary>
        /// IsFullDepth, IsSloped and IsCapPlate are independent flags, and the interface does not
        /// stop any combination of them.
        /// </summary>
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        bool IsCapPlate { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        PlateComponentType StiffenersPlateType { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// The web panel zone type and doubler location are enum choices, and the width, thickness
        /// and length members below are not tied to either of them here.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        bool DoublersFlush { get; set; }
        /// <summary>
        /// This extension length sits beside the DoublersFlush flag without being linked to it, so
        /// both can be set at once.
        /// </summary>
        Quantity DoublersExtensionLength { get; set; }
        //--------------------------------------------------------------------------
        // Tab 4.2: W1
        string WebStiffenerMaterial { get; set; }
        PlateComponentType WebStiffenerPlateType { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }
        WeldTypeDraw WebStiffenerWebWeldType { get; set; }
        string WebStiffenerWebWeld { get; set; }
        Quantity WebStiffenerWebWeldSize { get; set; }
        /// <summary>
        /// The full-length flag and the explicit weld length are separate members, and how an
        /// implementation picks between them is not fixed here.
        /// </summary>
        bool WebShearStiffenerWeldedFullLength { get; set; }
        Quantity WebStiffenerWeldLength { get; set; }

    }
}
