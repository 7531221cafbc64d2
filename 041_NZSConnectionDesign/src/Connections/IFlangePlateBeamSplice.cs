/*
 * Declares the inputs of a bolted flange-plate beam splice as an IConnection extension. It covers
 * a single beam section with its rotation, slip-resistance settings, a bolt group given by column
 * and row counts with spacings and edge distances, and optional one-side welding and an inner
 * plate. Loads is get-only, and the other members are read-write properties.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
namespace NZSConnectionDesign.Connections
{
    public interface IFlangePlateBeamSplice : IConnection
    {
        LoadsM3Ax Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool ConsiderSlipResistance { get; set; }
        /// <summary>
        /// The friction coefficient is a bare double rather than a Quantity, and the interface does
        /// not tie it to ConsiderSlipResistance.
        /// </summary>
        double FrictionCoefficient { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool ShearConnectionExist { get; set; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }

        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// WeldedAtOneSide is a flag, and the welded-side plate length and weld members below are
        /// declared whether or not it is set.
        /// </summary>
        bool WeldedAtOneSide { get; set; }
        bool IncludeInnerPlate { get; set; }
        string FlangePlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        string Bolts { get; set; }
        /// <summary>
        /// The column and row counts are unchecked ints, so zero or negative counts reach the
        /// implementer as given.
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
        /// <summary>
        /// The inner plate width and thickness are declared independently of the IncludeInnerPlate
        /// flag above.
        /// </summary>
        Quantity InnerPlateWidth { get; set; }
        Quantity InnerPlateThickness { get; set; }
    }
}
