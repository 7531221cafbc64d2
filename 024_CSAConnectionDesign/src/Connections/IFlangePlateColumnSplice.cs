/*
 * Declares the editable inputs of a bolted flange-plate column splice between a top and a bottom
 * column. It follows the layout of IFlangePlateBeamSplice. First come the same connection options,
 * then the splice offset. Next are top-column and bottom-column groups, each with a section, a
 * material and a flange position. Last come the same plate, bolt, weld and inner plate members
 * under a "Plates" group. It declares no Rotation member, and its loads use the LoadsCM3Ax type.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System.ComponentModel;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Extends IConnection and adds properties only.
    /// </summary>
    public interface IFlangePlateColumnSplice : IConnection
    {
        /// <summary>
        /// Read-only loads of type LoadsCM3Ax, a type that none of the other flange-plate
        /// interfaces here declares.
        /// </summary>
        [TabInfo(1, "Design", "Loads", CodeReference.IntroductionDataSetup, CodeReferenceTopic.General)]
        [DisplayName("Loads"), Description("Design Forces.")]
        LoadsCM3Ax Loads { get; }

        /// <summary>
        /// Labelled "Consider Bolts Sheared Edges", as in the beam splice, with the same
        /// description.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection options", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Consider Bolts Sheared Edges"), Description("Sheared edges are presumed not to have enough ductility to dissipate tensile strain.")]
        bool ShearedEdges { get; set; }

        /// <summary>
        /// As its description says, false assumes the threads lie outside the shear plane.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection options", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Consider Threads in Shear Plane"), Description("Consider threads in shear plane. If this option is unchecked, the threads are assumed not to be in the shear plane.")]
        bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// True designs shear-loaded bolts with slip resistance, per the description; the contact
        /// surface class follows in the same group.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection options", CodeReference.IntroductionSlipResistance, CodeReferenceTopic.General)]
        [DisplayName("Consider Slip Resistance"), Description("Check this option if the typically bearing bolted connections are to be designed for shear loaded bolts with slip resistance (typical slip critical).")]
        bool ConsiderSlipResistance { get; set; }

        /// <summary>
        /// A SurfaceClass choice with no Category or DisplayName, declared right after the slip
        /// resistance switch.
        /// </summary>
        [TabInfo(1, "Design", "Connection options", CodeReference.IntroductionContactSurfaceClass, CodeReferenceTopic.General, false, 4)]
        SurfaceClass ContactSurfaceClass { get; set; }

        /// <summary>
        /// Named Setback like the beam members elsewhere, but placed in the "Column Splice" group
        /// under the splice offset code reference, with no Category.
        /// </summary>
        [TabInfo(1, "Design", "Column Splice", CodeReference.IntroductionSpliceOffset, CodeReferenceTopic.General, false, 1)]
        Quantity Setback { get; set; }
        
        /// <summary>
        /// Top-column inputs are placed in the group labelled "Top Column" and bottom-column
        /// inputs in the one labelled "Bottom Column". The editor shows them under those labels.
        /// </summary>
        [TabInfo(1, "Design", "Top Column", CodeReference.CommonCrossSection, CodeReferenceTopic.General, false, 2)]
        string TopColumnSection { get; set; }

        /// <summary>
        /// Each column gets a section string, a material string and a flange position. Only the
        /// flange position carries the "Column Splice parameters" category.
        /// </summary>
        [TabInfo(1, "Design", "Top Column", CodeReference.IntroductionPlateMaterial, CodeReferenceTopic.BeamsVerticalPlateOnly, false, 3)]
        string TopColumnPlateMaterial { get; set; }
        
        [Category("Column Splice parameters")]
        [TabInfo(1, "Design", "Top Column", CodeReference.IntroductionBuiltupSectionAndFlangePlatePosition, CodeReferenceTopic.BeamsBuiltUpI, false, 5)]
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
        
        /// <summary>
        /// The bottom column group repeats the top one. The names mix the BotColumn and
        /// BottomColumn prefixes, so references must match each one exactly.
        /// </summary>
        [TabInfo(1, "Design", "Bottom Column", CodeReference.CommonCrossSection, CodeReferenceTopic.General, false, 7)]
        string BotColumnSection { get; set; }

        [TabInfo(1, "Design", "Bottom Column", CodeReference.IntroductionPlateMaterial, CodeReferenceTopic.BeamsVerticalPlateOnly, false, 8)]
        string BotColumnPlateMaterial { get; set; }
        
        [Category("Column Splice parameters")]
        [TabInfo(1, "Design", "Bottom Column", CodeReference.IntroductionBuiltupSectionAndFlangePlatePosition, CodeReferenceTopic.BeamsBuiltUpI, false, 10)]
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        /// <summary>
        /// From here the members match IFlangePlateBeamSplice in name, type and order.
        /// WeldedAtOneSide is again the only member whose TabInfo ends in two numbers.
        /// </summary>
        [Subtitle("Flange Plates", 100)]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionWeldConfiguration, CodeReferenceTopic.AngleConnectionsToOneMember, false, 12, 16)]
        bool WeldedAtOneSide { get; set; }
        /// <summary>
        /// The switch for the inner plate sized by InnerPlateWidth and InnerPlateThickness at the
        /// end.
        /// </summary>
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General, false, 13)]
        bool IncludeInnerPlate { get; set; }
        /// <summary>
        /// TabInfo passes null for the code reference, leaving the material with a topic only.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", null, CodeReferenceTopic.FlangePlatesBolted, false, 14)]
        string FlangePlateMaterial { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltProperty, CodeReferenceTopic.FlangePlatesBolted, false, 17)]
        string Bolts { get; set; }

        /// <summary>
        /// The column and row counts are plain ints with DisplayNames and no bounds in their
        /// declarations.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 18)]
        [DisplayName("Number of Columns")]
        int FlangePlateNcol { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 19)]
        [DisplayName("Number of Rows")]
        int FlangePlateNrow { get; set; }

        /// <summary>
        /// Transversal and longitudinal spacings each have a within-group and a between-groups
        /// member. FlangePlateBoltGroupDistanceToCenter sits between the longitudinal pair.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 20)]
        Quantity FlangePlateSpaTransversal { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 21)]
        Quantity FlangePlateSpaTransversalBetweenGroups { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 22)]
        Quantity FlangePlateSpaLongitudinal { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 24)]
        Quantity FlangePlateBoltGroupDistanceToCenter { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 25)]
        Quantity FlangePlateSpaLongitudinalBetweenGroups { get; set; }

        /// <summary>
        /// One edge distance per direction, both on the edge-distance code reference.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted, false, 26)]
        Quantity FlangePlateLeLongitudinal { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted, false, 27)]
        Quantity FlangePlateLeTransversal { get; set; }

        /// <summary>
        /// Plate holes and member holes have separate type and slot pairs, so the two can be set
        /// independently.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted, false, 28)]
        HoleTypes FlangePlateHoleType { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted, false, 29)]
        SlotDirection FlangePlateVertSlot { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted, false, 31)]
        HoleTypes MemberHoleType { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted, false, 32)]
        SlotDirection MemberVertSlot { get; set; }

        /// <summary>
        /// The weld string, fillet arrangement and weld size share the "Flange Plate properties"
        /// category.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.Weld, CodeReferenceTopic.FlangePlatesBolted, false, 34)]
        [Description("Weld information")]
        string FlangePlateWeld { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionArrangementOfFilletWelds, CodeReferenceTopic.FlangePlatesBolted, false, 35)]
        FilletArrangeType WeldsArrangeF { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted, false, 36)]
        Quantity FlangePlateWeldSize { get; set; }

        /// <summary>
        /// The plate length on the welded side and the plate thickness use the dimension code
        /// reference.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted, false, 37)]
        Quantity FlangePlateLengthOnWeldedSide { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted, false, 38)]
        Quantity FlangePlateThickness { get; set; }

        /// <summary>
        /// The inner plate has only a width and a thickness, in their own category.
        /// </summary>
        [Category("Flange Inner Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted, false, 40)]
        Quantity InnerPlateWidth { get; set; }

        [Category("Flange Inner Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted, false, 41)]
        Quantity InnerPlateThickness { get; set; }
    }
}
