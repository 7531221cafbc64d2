/*
 * Declares the editable inputs of a flange-plate connection between a beam and a support. It uses
 * the same System.ComponentModel and TabInfo attributes to place each property in the editor. Its
 * loads are LoadsM3Ax, and its groups run from connection options through beam and support data to
 * the bolted flange plate and the top and bottom plates. The flange plate members match those of
 * IFlangePlateBCF in name, type and attributes, apart from the subtitle text. The seismic and
 * frame options, the left beam, the column end distance and all stiffener and doubler members are
 * not declared here.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System.ComponentModel;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Like the other flange-plate interfaces, it extends IConnection, so an implementer must also
    /// satisfy that base contract.
    /// </summary>
    public interface IFlangePlateBCW : IConnection
    {
        /// <summary>
        /// A read-only LoadsM3Ax, the same loads type that IFlangePlateBeamSplice declares.
        /// </summary>
        [TabInfo(1, "Design", "Loads", CodeReference.IntroductionDataSetup, CodeReferenceTopic.General)]
        [DisplayName("Loads"), Description("Design Forces.")]
        LoadsM3Ax Loads { get; }
        
        /// <summary>
        /// Same label and description as in IFlangePlateBCF: true has the design treat sheared
        /// edges as lacking ductility.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Consider Sheared Edges"), Description("Sheared edges are presumed not to have enough ductility to dissipate tensile strain.")]
        bool ShearedEdges { get; set; }

        /// <summary>
        /// As its description says, false assumes the threads lie outside the shear plane.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Consider Threads in Shear Plane"), Description("Consider threads in shear plane. If this option is unchecked, the threads are assumed not to be in the shear plane.")]
        bool ThreadsIncludedInShearPlane { get; set; }
        
        /// <summary>
        /// The third member of the "Connection" category here. It has no DisplayName, so its
        /// property name is shown.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        bool HasOppositeConnection { get; set; }
        
        /// <summary>
        /// BeamSection and BeamPlateMaterial are plain strings placed in the "Beam" group by
        /// TabInfo alone, with no Category.
        /// </summary>
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionCrossSection, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        string BeamSection { get; set; }

        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionPlateMaterial, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Setback and BeamFlangePosition keep the "Connection parameters" category. No hinge
        /// distance or hinge shear members follow them in this interface.
        /// </summary>
        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionSetback, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        Quantity Setback { get; set; }
        
        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionBuiltupSectionAndFlangePlatePosition, CodeReferenceTopic.BeamsBuiltUpI)]
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        
        /// <summary>
        /// The support section and material strings sit in the "Support" group with no Category.
        /// </summary>
        [TabInfo(1, "Design", "Support", CodeReference.IntroductionCrossSection, CodeReferenceTopic.General)]
        string SupportSection { get; set; }

        [TabInfo(1, "Design", "Support", CodeReference.CommonMaterial, CodeReferenceTopic.General)]
        string SupportPlateMaterial { get; set; }
        
        [Category("Support")]
        [TabInfo(1, "Design", "Support", CodeReference.IntroductionBuiltupSectionAndFlangePlatePosition, CodeReferenceTopic.BeamsBuiltUpI)]
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        
        /// <summary>
        /// ColumnEnd is the last support member, and no end distance is declared alongside it.
        /// </summary>
        [Category("Support")]
        [TabInfo(1, "Design", "Support", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        bool ColumnEnd { get; set; }

        /// <summary>
        /// The Subtitle reads "Flange Plate to Support" and takes the same number as the matching
        /// subtitle in IFlangePlateBCF. From here, TabInfo's first argument is 2.
        /// </summary>
        [Subtitle("Flange Plate to Support", 79)]
        [DisplayName("Connection Type")]
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.FlangePlateToSupportBolted, CodeReferenceTopic.FlangePlatesBolted)]
        ConnectionTypes BeamConnectionType { get; set; }

        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.FlangePlateToSupportBolted, CodeReferenceTopic.FlangePlatesBolted)]
        string FlangePlateMaterial { get; set; }

        /// <summary>
        /// The bolt choice is a string pointing at the BoltProperty reference; the interface does
        /// not restrict its text.
        /// </summary>
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.BoltProperty, CodeReferenceTopic.FlangePlatesBolted)]
        string BoltsBeam { get; set; }

        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.FlangePlateToSupportBolted, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity FlangePlateDistToBeamEdge { get; set; }

        /// <summary>
        /// This hole type and slot direction pair belongs to the "General Bolted" group and is
        /// separate from the per-plate pairs below.
        /// </summary>
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        HoleTypes BeamHoleType { get; set; }

        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        SlotDirection BeamVertSlot { get; set; }

        /// <summary>
        /// An int row count with no bounds in its declaration; the DisplayName gives it a readable
        /// label.
        /// </summary>
        [DisplayName("Number of Rows")]
        [Category("Bolted")]
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted)]
        int FlangePlateBeamNrow { get; set; }

        [Category("Bolted")]
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity FlangePlateBeamSpaH { get; set; }

        [Category("Bolted")]
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity FlangePlateBeamSpaV { get; set; }
        
        /// <summary>
        /// The top plate dimensions open the "Top Flange Plate" group under their own Subtitle, all
        /// tied to the dimension code reference.
        /// </summary>
        [Subtitle("Top Flange Plate", 171)]
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateLength { get; set; }
        
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateWidth { get; set; }
        
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateThickness { get; set; }

        /// <summary>
        /// Two edge distances per plate, each using the edge-distance code reference.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateBeamLeV { get; set; }
        
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateBeamLeH { get; set; }
        
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        HoleTypes TopFlangePlateBeamHoleType { get; set; }
        
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        SlotDirection TopFlangePlateBeamVertSlot { get; set; }
        
        /// <summary>
        /// The weld string carries a Description and no Category, unlike its neighbours.
        /// </summary>
        [Description("Weld information")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.Weld, CodeReferenceTopic.FlangePlatesBolted)]
        string TopFlangePlateWeld { get; set; }
        
        /// <summary>
        /// A single fillet arrangement value, with no bottom-plate counterpart in this interface.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionArrangementOfFilletWelds, CodeReferenceTopic.FlangePlatesBolted)]
        FilletArrangeType WeldsBeamArrangeF { get; set; }
        
        /// <summary>
        /// Two weld size members per plate, this one and TopFlangePlateSupportWeldSize, with the
        /// weld type declared between them.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateBeamWeldSize { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionTypeOfWeld, CodeReferenceTopic.FlangePlatesBolted)]
        WeldTypeDraw TopFlangePlateWeldType { get; set; }

        /// <summary>
        /// The description tells the user this is a continuous fillet weld size, and a required
        /// depth for welds other than PJP.
        /// </summary>
        [Category("Flange Plate properties")]
        [Description("Continuous Fillet Weld size.\r\nContinuous Fillet Weld depth for Non PJP welds indicates the required depth.")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateSupportWeldSize { get; set; }

        /// <summary>
        /// The bottom plate set repeats the top one member for member, with the fillet arrangement
        /// left out.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateLength { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateWidth { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionDimension1, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateThickness { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateBeamLeV { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateBeamLeH { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        HoleTypes BottomFlangePlateBeamHoleType { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        SlotDirection BottomFlangePlateBeamVertSlot { get; set; }

        [Description("Weld information")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.Weld, CodeReferenceTopic.FlangePlatesBolted)]
        string BottomFlangePlateWeld { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateBeamWeldSize { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionTypeOfWeld, CodeReferenceTopic.FlangePlatesBolted)]
        WeldTypeDraw BottomFlangePlateWeldType { get; set; }

        /// <summary>
        /// Closes the interface, carrying the same continuous fillet weld description as its
        /// top-plate twin.
        /// </summary>
        [Category("Flange Plate properties")]
        [Description("Continuous Fillet Weld size.\r\nContinuous Fillet Weld depth for Non PJP welds indicates the required depth.")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateSupportWeldSize { get; set; }
    }
}
