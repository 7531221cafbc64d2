/*
 * Declares the editable inputs of a bolted flange-plate splice on a single beam, with one section
 * and material instead of separate beam and support pairs. The connection options cover sheared
 * edges, threads, slip resistance and the contact surface class. The beam group adds setback,
 * flange position and a rotation. Every plate and bolt input sits in one "Plates" group, where
 * TabInfo takes a flag and a number after the topic. An inner plate switched by a bool gets its
 * own width and thickness at the end.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System.ComponentModel;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Extends IConnection and adds properties only, with no methods.
    /// </summary>
    public interface IFlangePlateBeamSplice : IConnection
    {
        /// <summary>
        /// A read-only LoadsM3Ax, the same loads type that IFlangePlateBCW declares.
        /// </summary>
        [TabInfo(1, "Design", "Loads", CodeReference.IntroductionDataSetup, CodeReferenceTopic.General)]
        [DisplayName("Loads"), Description("Design Forces.")]
        LoadsM3Ax Loads { get; }

        /// <summary>
        /// The label reads "Consider Bolts Sheared Edges", while the description matches the
        /// ShearedEdges members of the beam-to-support interfaces.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection options", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Consider Bolts Sheared Edges"), Description("Sheared edges are presumed not to have enough ductility to dissipate tensile strain.")]
        bool ShearedEdges { get; set; }

        [Category("Connection")]
        [TabInfo(1, "Design", "Connection options", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Consider Threads in Shear Plane"), Description("Consider threads in shear plane. If this option is unchecked, the threads are assumed not to be in the shear plane.")]
        bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// By its description, turning this on designs shear-loaded bolts with slip resistance.
        /// ContactSurfaceClass follows directly in the same group.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection options", CodeReference.IntroductionSlipResistance, CodeReferenceTopic.General)]
        [DisplayName("Consider Slip Resistance"), Description("Check this option if the typically bearing bolted connections are to be designed for shear loaded bolts with slip resistance (typical slip critical).")]
        bool ConsiderSlipResistance { get; set; }

        /// <summary>
        /// A SurfaceClass choice with no Category or DisplayName. Its TabInfo adds a false flag and
        /// a number after the topic.
        /// </summary>
        [TabInfo(1, "Design", "Connection options", CodeReference.IntroductionContactSurfaceClass, CodeReferenceTopic.General, false, 4)]
        SurfaceClass ContactSurfaceClass { get; set; }

        /// <summary>
        /// The material here is named BeamMaterial, not BeamPlateMaterial as in the beam-to-support
        /// interfaces.
        /// </summary>
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionCrossSection, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        string BeamSection { get; set; }

        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionPlateMaterial, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        string BeamMaterial { get; set; }

        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionSetback, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        Quantity Setback { get; set; }
        
        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionBuiltupSectionAndFlangePlatePosition, CodeReferenceTopic.BeamsBuiltUpI)]
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        
        /// <summary>
        /// Rotation takes a SectionRotationAngle value. Its TabInfo gives only the tab and group,
        /// with no code reference.
        /// </summary>
        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam")]
        SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// WeldedAtOneSide opens the "Flange Plates" subtitle. It is the only member whose TabInfo
        /// ends in two numbers, and it points at the AngleConnectionsToOneMember topic.
        /// </summary>
        [Subtitle("Flange Plates", 89)]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionWeldConfiguration, CodeReferenceTopic.AngleConnectionsToOneMember, false, 7, 11)]
        bool WeldedAtOneSide { get; set; }
        /// <summary>
        /// IncludeInnerPlate is the switch for the inner plate, whose sizes are InnerPlateWidth and
        /// InnerPlateThickness at the end.
        /// </summary>
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General, false, 8)]
        bool IncludeInnerPlate { get; set; }
        /// <summary>
        /// TabInfo passes null for the code reference here, so the material has a topic but no
        /// specific reference.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", null, CodeReferenceTopic.FlangePlatesBolted, false, 9)]
        string FlangePlateMaterial { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltProperty, CodeReferenceTopic.FlangePlatesBolted, false, 12)]
        string Bolts { get; set; }

        /// <summary>
        /// The column and row counts are both plain ints with DisplayNames and no bounds in their
        /// declarations.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 13)]
        [DisplayName("Number of Columns")]
        int FlangePlateNcol { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 14)]
        [DisplayName("Number of Rows")]
        int FlangePlateNrow { get; set; }

        /// <summary>
        /// Spacings come in pairs, one within a group and one between groups, for both the
        /// transversal and the longitudinal direction. FlangePlateBoltGroupDistanceToCenter is
        /// declared between the two longitudinal ones.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 15)]
        Quantity FlangePlateSpaTransversal { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 16)]
        Quantity FlangePlateSpaTransversalBetweenGroups { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 17)]
        Quantity FlangePlateSpaLongitudinal { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 19)]
        Quantity FlangePlateBoltGroupDistanceToCenter { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted, false, 20)]
        Quantity FlangePlateSpaLongitudinalBetweenGroups { get; set; }
        /// <summary>
        /// Edge distances use the edge-distance code reference, one per direction.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted, false, 21)]
        Quantity FlangePlateLeLongitudinal { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted, false, 22)]
        Quantity FlangePlateLeTransversal { get; set; }

        /// <summary>
        /// Plate holes and member holes have separate type and slot pairs, so the plate and the
        /// spliced member can be given different hole kinds.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted, false, 23)]
        HoleTypes FlangePlateHoleType { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted, false, 24)]
        SlotDirection FlangePlateVertSlot { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted, false, 26)]
        HoleTypes MemberHoleType { get; set; }

        [Category("Bolted")]
        [TabInfo(1, "Design", "Plates", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted, false, 27)]
        SlotDirection MemberVertSlot { get; set; }

        /// <summary>
        /// Weld string, fillet arrangement and weld size come next, followed by the plate length on
        /// the welded side and the thickness.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.Weld, CodeReferenceTopic.FlangePlatesBolted, false, 29)]
        [Description("Weld information")]
        string FlangePlateWeld { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionArrangementOfFilletWelds, CodeReferenceTopic.FlangePlatesBolted, false, 30)]
        FilletArrangeType WeldsArrangeF { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted, false, 31)]
        Quantity FlangePlateWeldSize { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted, false, 32)]
        Quantity FlangePlateLengthOnWeldedSide { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted, false, 33)]
        Quantity FlangePlateThickness { get; set; }

        /// <summary>
        /// The inner plate width and thickness have their own category, and no length or material
        /// is declared for the inner plate.
        /// </summary>
        [Category("Flange Inner Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted, false, 35)]
        Quantity InnerPlateWidth { get; set; }

        [Category("Flange Inner Plate properties")]
        [TabInfo(1, "Design", "Plates", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted, false, 36)]
        Quantity InnerPlateThickness { get; set; }
    }
}
