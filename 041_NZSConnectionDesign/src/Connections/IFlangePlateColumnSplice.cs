/*
 * Declares the inputs of a bolted flange-plate column splice as an IConnection extension. It pairs
 * a top and a bottom column, each with a section, material, flange position and member length, and
 * adds seismic, member-category and design gravity axial inputs. The flange-plate, bolt, hole and
 * weld members match those of the beam splice interface. Loads is get-only, and the interface sets
 * no order for the setters.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.Connections
{
    public interface IFlangePlateColumnSplice : IConnection
    {
        /// <summary>
        /// The getter-only Loads uses the LoadsCM3Ax type, unlike the LoadsM3Ax used by the beam
        /// splice.
        /// </summary>
        LoadsCM3Ax Loads { get; }
        /// <summary>
        /// MinimumDesignActions, SeismicProvisions and AssociatedStructuralSystem are independent
        /// flags that the interface does not relate to one another.
        /// </summary>
        bool MinimumDesignActions { get; set; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool ConsiderSlipResistance { get; set; }
        double FrictionCoefficient { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool SeismicProvisions { get; set; }
        bool AssociatedStructuralSystem { get; set; }
        MemberCategory CategoryOfMembers { get; set; }
        /// <summary>
        /// The design gravity axial value is a settable Quantity kept apart from the Loads object.
        /// </summary>
        Quantity DesignGravityAxial { get; set; }
        bool ShearConnectionExist { get; set; }
        Quantity Setback { get; set; }
        string TopColumnSection { get; set; }
        string TopColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
        /// <summary>
        /// MemberLength1 sits among the top column members, and MemberLength2 among the bottom
        /// column members below.
        /// </summary>
        Quantity MemberLength1 { get; set; }
        string BotColumnSection { get; set; }
        string BotColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
        Quantity MemberLength2 { get; set; }
        bool WeldedAtOneSide { get; set; }
        bool IncludeInnerPlate { get; set; }
        string FlangePlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        string Bolts { get; set; }
        /// <summary>
        /// As in the beam splice, the column and row counts are plain ints with no range enforced
        /// by the interface.
        /// </summary>
        int FlangePlateNcol { get; set; }
        int FlangePlateNrow { get; set; }
        Quantity FlangePlateSpaTransversal { get; set; }
        Quantity FlangePlateSpaTransversalBetweenGroups { get; set; }
        Quantity FlangePlateSpaLongitudinal { get; set; }
        Quantity FlangePlateBoltGroupDistanceToCenter { get; set; }
        Quantity FlangePlateSpaLongitudinalBetweenGroups { get; set; }
        Quantity FlangePlateLeLongitudinal { get; set; }
        Quantity FlangePlateLeTransversal { get; set; }
        HoleTypes FlangePlateHoleType { get; set; }
        SlotDirection FlangePlateVertSlot { get; set; }
        HoleTypes MemberHoleType { get; set; }
        SlotDirection MemberVertSlot { get; set; }
        string FlangePlateWeld { get; set; }
        FilletArrangeType WeldsArrangeF { get; set; }
        Quantity FlangePlateWeldSize { get; set; }
        Quantity FlangePlateLengthOnWeldedSide { get; set; }
        Quantity FlangePlateThickness { get; set; }
        Quantity InnerPlateWidth { get; set; }
        Quantity InnerPlateThickness { get; set; }
    }    
}
