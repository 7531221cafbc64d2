/*
 * Declares the editable inputs of a flange-plate moment connection that involves a beam, a support
 * and a left beam, as properties an implementing connection class must hold. Attributes from
 * System.ComponentModel give each property its label, help text and category. The framework's
 * TabInfo and Subtitle attributes attach each property to a labelled group and a code reference.
 * Members are declared group by group: loads and options, then the beam, left beam and support,
 * then bolted flange plate data, the top and bottom plates, and finally transverse stiffeners, web
 * stiffeners and doublers. No member has a body, so every value and rule is held by the
 * implementer.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System.ComponentModel;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Inheriting IConnection means an implementer must satisfy that contract as well; every member
    /// below adds to it rather than replacing it.
    /// </summary>
    public interface IFlangePlateBCF : IConnection
    {
        /// <summary>
        /// Only a getter is declared, so code holding this interface cannot swap the loads object
        /// for another one. LoadsStiffenerM sets which design forces this connection takes; the
        /// other flange-plate interfaces here use LoadsM3Ax or LoadsCM3Ax instead.
        /// </summary>
        [TabInfo(1, "Design", "Loads", CodeReference.IntroductionDataSetup, CodeReferenceTopic.General)]
        [DisplayName("Loads"), Description("Design Forces.")]
        LoadsStiffenerM Loads { get; }

        /// <summary>
        /// According to its description, a true value makes the design treat sheared plate edges as
        /// lacking the ductility to dissipate tensile strain. An auto-property backing this bool
        /// starts as false unless the implementer sets it.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Consider Sheared Edges"), Description("Sheared edges are presumed not to have enough ductility to dissipate tensile strain.")]
        bool ShearedEdges { get; set; }

        /// <summary>
        /// As the description tells the user, leaving this false means the threads are taken to lie
        /// outside the shear plane, so true is the state that includes them.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Consider Threads in Shear Plane"), Description("Consider threads in shear plane. If this option is unchecked, the threads are assumed not to be in the shear plane.")]
        bool ThreadsIncludedInShearPlane { get; set; }
        
        /// <summary>
        /// FrameStability and SeismicProvisions carry no DisplayName, so a ComponentModel property
        /// descriptor reports the property names themselves as their labels.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        bool FrameStability { get; set; }
        
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        bool SeismicProvisions { get; set; }
        
        /// <summary>
        /// The moment frame type is chosen from the MomentFrameType enum. It sits in the same
        /// "Connection" category as SeismicProvisions and directly after it in declaration order.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        MomentFrameType SeismicLoadResistingSystem { get; set; }
        
        /// <summary>
        /// Declared with the same attributes in IFlangePlateBCW, so both connections expose the
        /// opposite-connection switch in the same group and category.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        bool HasOppositeConnection { get; set; }
        
        /// <summary>
        /// By its description, true states that the support and beam cross sections are aligned and
        /// share one neutral axis.
        /// </summary>
        [Category("Connection")]
        [TabInfo(1, "Design", "Connection", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Support Centered on Beam Members"), Description("Specifies whether the cross section of a support and a beam are aligned and share the same neutral axis.")]
        bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// The beam section and material are plain strings with no Category, so only TabInfo places
        /// them in the "Beam" group. The interface puts no constraint on the text they hold.
        /// </summary>
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionCrossSection, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        string BeamSection { get; set; }

        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionPlateMaterial, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Setback and the other lengths and sizes below use the Quantity type from
        /// Bentley.Structural.Units rather than a plain double.
        /// </summary>
        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionSetback, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        Quantity Setback { get; set; }
        
        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam", CodeReference.IntroductionBuiltupSectionAndFlangePlatePosition, CodeReferenceTopic.BeamsBuiltUpI)]
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Its TabInfo names only the tab and group, with no code reference or topic. The
        /// description defines the value as the distance between plastic hinge locations, typically
        /// measured from face of column to face of column.
        /// </summary>
        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam")]
        [DisplayName("AL-RD Distance"), Description("Distance between plastic hinge locations. It is typically the distance as measured from face of column to face of column.")]
        Quantity LengthBetweenSupports { get; set; }

        /// <summary>
        /// Also uses the short TabInfo form and has no DisplayName, so its property name serves as
        /// its label.
        /// </summary>
        [Category("Connection parameters")]
        [TabInfo(1, "Design", "Beam")]
        Quantity GravityPlasticHingeShear { get; set; }

        /// <summary>
        /// The left beam gets its own section and material strings under a separate "Left Beam"
        /// group, declared apart from BeamSection and BeamPlateMaterial.
        /// </summary>
        [TabInfo(1, "Design", "Left Beam", CodeReference.CommonCrossSection, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        string LeftBeamSection { get; set; }

        [TabInfo(1, "Design", "Left Beam", CodeReference.CommonMaterial, CodeReferenceTopic.BeamsVerticalPlateOnly)]
        string LeftBeamMaterial { get; set; }

        /// <summary>
        /// The connector type is picked from MomentConnectorTypes. LeftConnectorThickness and
        /// LeftConnectorWeldSize follow it in the same group and category.
        /// </summary>
        [Category("Connection parameters")]
        [Description("Left beam connector type.")]
        [TabInfo(1, "Design", "Left Beam", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Connector Type")]
        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        [Category("Connection parameters")]
        [Description("Connector thickness")]
        [TabInfo(1, "Design", "Left Beam", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        Quantity LeftConnectorThickness { get; set; }

        [Category("Connection parameters")]
        [Description("Connector thickness")]
        [TabInfo(1, "Design", "Left Beam", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        Quantity LeftConnectorWeldSize { get; set; }

        /// <summary>
        /// Support section and material take the same form as the beam pair: strings placed by
        /// TabInfo alone in the "Support" group.
        /// </summary>
        [TabInfo(1, "Design", "Support", CodeReference.IntroductionCrossSection, CodeReferenceTopic.General)]
        string SupportSection { get; set; }

        [TabInfo(1, "Design", "Support", CodeReference.CommonMaterial, CodeReferenceTopic.General)]
        string SupportPlateMaterial { get; set; }
        
        /// <summary>
        /// Uses the same BuiltUpIFlangePosition type and BeamsBuiltUpI topic as BeamFlangePosition,
        /// here applied to the support.
        /// </summary>
        [Category("Support")]
        [TabInfo(1, "Design", "Support", CodeReference.IntroductionBuiltupSectionAndFlangePlatePosition, CodeReferenceTopic.BeamsBuiltUpI)]
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        
        /// <summary>
        /// ColumnEnd is a switch and ColumnEndDistance a length, both in the "Support" category.
        /// The declarations themselves do not link the two members.
        /// </summary>
        [Category("Support")]
        [TabInfo(1, "Design", "Support", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        bool ColumnEnd { get; set; }

        [Category("Support")]
        [TabInfo(1, "Design", "Support", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        Quantity ColumnEndDistance { get; set; }

        /// <summary>
        /// The Subtitle opens the flange plate part under the heading "Flange Plate to Beam". From
        /// here on, TabInfo's first argument changes from 1 to 2, together with the "Flange Plate"
        /// label.
        /// </summary>
        [Subtitle("Flange Plate to Beam", 79)]
        [DisplayName("Connection Type")]
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.FlangePlateToSupportBolted, CodeReferenceTopic.FlangePlatesBolted)]
        ConnectionTypes BeamConnectionType { get; set; }

        /// <summary>
        /// Material, bolts and distance to beam edge share the "General Bolted" group. All of them
        /// point at the FlangePlateToSupportBolted reference except the bolt string, which uses
        /// BoltProperty.
        /// </summary>
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.FlangePlateToSupportBolted, CodeReferenceTopic.FlangePlatesBolted)]
        string FlangePlateMaterial { get; set; }

        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.BoltProperty, CodeReferenceTopic.FlangePlatesBolted)]
        string BoltsBeam { get; set; }

        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.FlangePlateToSupportBolted, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity FlangePlateDistToBeamEdge { get; set; }

        /// <summary>
        /// Hole type and slot direction are declared as a pair here. Each plate below declares its
        /// own pair in the same way.
        /// </summary>
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        HoleTypes BeamHoleType { get; set; }

        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        SlotDirection BeamVertSlot { get; set; }

        /// <summary>
        /// The row count is the only int in this interface. The declaration sets no bounds on it,
        /// and its DisplayName replaces the short property name in the editor.
        /// </summary>
        [DisplayName("Number of Rows")]
        [Category("Bolted")]
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted)]
        int FlangePlateBeamNrow { get; set; }

        /// <summary>
        /// FlangePlateBeamSpaH and FlangePlateBeamSpaV are the two spacings that join the row count
        /// in the "Bolted" category, under the same cross-section code reference.
        /// </summary>
        [Category("Bolted")]
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity FlangePlateBeamSpaH { get; set; }

        [Category("Bolted")]
        [TabInfo(2, "Flange Plate", "General Bolted", CodeReference.ConnectionsBoltedToMemberCrossSection, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity FlangePlateBeamSpaV { get; set; }
        
        /// <summary>
        /// The top plate members start under a new Subtitle and the "Top Flange Plate" group.
        /// Length, width and thickness all point at the same dimension code reference.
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
        /// TopFlangePlateBeamLeV and TopFlangePlateBeamLeH use the edge-distance code reference,
        /// while the spacings above use the cross-section one.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateBeamLeV { get; set; }
        
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.ConnectionsBoltedToMemberEdgeDistance, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateBeamLeH { get; set; }
        
        /// <summary>
        /// Each plate carries its own hole type and slot direction, held separately from
        /// BeamHoleType and BeamVertSlot in the general bolted group.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        HoleTypes TopFlangePlateBeamHoleType { get; set; }
        
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.BoltHoleTypes, CodeReferenceTopic.FlangePlatesBolted)]
        SlotDirection TopFlangePlateBeamVertSlot { get; set; }
        
        /// <summary>
        /// The weld string has a Description but no Category, so a categorised ComponentModel
        /// editor does not list it with the "Flange Plate properties" members around it.
        /// </summary>
        [Description("Weld information")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.Weld, CodeReferenceTopic.FlangePlatesBolted)]
        string TopFlangePlateWeld { get; set; }
        
        /// <summary>
        /// The fillet arrangement is declared once and has no bottom-plate counterpart, so this
        /// single FilletArrangeType value is the only arrangement the interface exposes.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionArrangementOfFilletWelds, CodeReferenceTopic.FlangePlatesBolted)]
        FilletArrangeType WeldsBeamArrangeF { get; set; }
        
        /// <summary>
        /// Each plate keeps two weld sizes: this one and TopFlangePlateSupportWeldSize. Both point
        /// at the weld sizing formula reference, with the WeldTypeDraw choice declared between
        /// them.
        /// </summary>
        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateBeamWeldSize { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionTypeOfWeld, CodeReferenceTopic.FlangePlatesBolted)]
        WeldTypeDraw TopFlangePlateWeldType { get; set; }

        /// <summary>
        /// The description tells the user this is a continuous fillet weld size, and that for welds
        /// other than PJP it gives the required depth.
        /// </summary>
        [Category("Flange Plate properties")]
        [Description("Continuous Fillet Weld size.\r\nContinuous Fillet Weld depth for Non PJP welds indicates the required depth.")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity TopFlangePlateSupportWeldSize { get; set; }

        /// <summary>
        /// The bottom plate members repeat the top plate set one for one, with the same types and
        /// code references; only WeldsBeamArrangeF is left out.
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

        /// <summary>
        /// Like its top-plate twin, this weld string has a Description and no Category.
        /// </summary>
        [Description("Weld information")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.Weld, CodeReferenceTopic.FlangePlatesBolted)]
        string BottomFlangePlateWeld { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateBeamWeldSize { get; set; }

        [Category("Flange Plate properties")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.IntroductionTypeOfWeld, CodeReferenceTopic.FlangePlatesBolted)]
        WeldTypeDraw BottomFlangePlateWeldType { get; set; }

        [Category("Flange Plate properties")]
        [Description("Continuous Fillet Weld size.\r\nContinuous Fillet Weld depth for Non PJP welds indicates the required depth.")]
        [TabInfo(2, "Flange Plate", "Top Flange Plate", CodeReference.WeldSizingFormula, CodeReferenceTopic.FlangePlatesBolted)]
        Quantity BottomFlangePlateSupportWeldSize { get; set; }
        
        /// <summary>
        /// The stiffener part starts under its own Subtitle. TabInfo's first argument moves to 3
        /// here, with the "Welded Stiffeners" label.
        /// </summary>
        [Subtitle("Transverse Stiffeners", 297)]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Location"), Description("Transverse stiffeners location.")]
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// IsFullDepth and IsSloped are independent bools, and nothing in the declarations stops
        /// both from being true at once.
        /// </summary>
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("FullDepth"), Description("Transverse stiffener is full depth of the beam.")]
        bool IsFullDepth { get; set; }

        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        [DisplayName("Sloped"), Description("Transverse stiffener is sloped.")]
        bool IsSloped { get; set; }

        /// <summary>
        /// Ls and Bs carry descriptions saying the value is calculated when the user does not
        /// specify it, whereas the description of Ts says it is checked when specified.
        /// </summary>
        [Category("Transverse stiffeners required sizes")]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionHeight, CodeReferenceTopic.StiffenersRectangular)]
        [DisplayName("Length"), Description("Stiffener height.\r\nThis property is calculated if it is not specified by the user.")]
        Quantity Ls { get; set; }

        [Category("Transverse stiffeners required sizes")]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionWidth, CodeReferenceTopic.StiffenersRectangular)]
        [DisplayName("Width"), Description("Stiffener width.\r\nThis property is calculated if it is not specified by the user.")]
        Quantity Bs { get; set; }
        
        /// <summary>
        /// CcLength and CcWidth share the width code reference with Bs and have no DisplayName, so
        /// their property names are shown as labels.
        /// </summary>
        [Category("Transverse stiffeners required sizes")]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionWidth, CodeReferenceTopic.StiffenersRectangular)]
        Quantity CcLength { get; set; }
        
        [Category("Transverse stiffeners required sizes")]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionWidth, CodeReferenceTopic.StiffenersRectangular)]
        Quantity CcWidth { get; set; }
        
        [Category("Transverse stiffeners required sizes")]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionThickness, CodeReferenceTopic.StiffenersRectangular)]
        [DisplayName("Thickness"), Description("Stiffener thickness.\r\nThis property is checked if it is specified by the user.")]
        Quantity Ts { get; set; }

        /// <summary>
        /// The stiffener material is a string, as is every material member in this interface.
        /// </summary>
        [Category("Transverse stiffeners required sizes")]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionCommonMaterial, CodeReferenceTopic.StiffenersRectangular)]
        string StiffenersMaterial { get; set; }
        
        /// <summary>
        /// The stiffeners' weld type, weld string and weld size follow the same three-part pattern
        /// as the flange plate welds.
        /// </summary>
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.IntroductionTypeOfWeld, CodeReferenceTopic.StiffenersRectangular)]
        WeldTypeDraw StiffenerWeldType { get; set; }
        
        [Description("Weld information")]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.Weld, CodeReferenceTopic.StiffenersRectangular)]
        string StiffenersWeld { get; set; }
        
        [Category("Welded Stiffeners properties")]
        [TabInfo(3, "Welded Stiffeners", "Location and Size", CodeReference.StudPadeyeEquationRequiredWeldSizeInches, CodeReferenceTopic.StiffenersRectangular)]
        Quantity StiffenersWeldSize { get; set; }
        
        /// <summary>
        /// Web stiffener inputs start under a new Subtitle. Their TabInfo group reads
        /// "Gussets"/"Size" while their Category reads "Web Stiffeners", so the two attribute
        /// systems label them differently.
        /// </summary>
        [Subtitle("Web Stiffeners and Doubler Plates", 439)]
        [Category("Web Stiffeners")]
        [DisplayName("Web Stiffeners Type")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        
        /// <summary>
        /// DoublerLocation, DoublersFlush and DoublersExtensionLength sit in the same "Web
        /// Stiffeners" category. The declarations do not tie the extension length to the flush
        /// switch.
        /// </summary>
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        WebDoublerLocation DoublerLocation { get; set; }
        
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        bool DoublersFlush { get; set; }

        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionConnectionOptions, CodeReferenceTopic.General)]
        Quantity DoublersExtensionLength { get; set; }
        
        /// <summary>
        /// The web stiffener sizes follow the transverse stiffener set: a width, WebStiffenerTp
        /// tied to the thickness code reference, CcLength and CcWidth. There is no length member.
        /// </summary>
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionWidth, CodeReferenceTopic.StiffenersRectangular)]
        Quantity WebStiffenerWidth { get; set; }
        
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionThickness, CodeReferenceTopic.StiffenersRectangular)]
        Quantity WebStiffenerTp { get; set; }
        
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionWidth, CodeReferenceTopic.StiffenersRectangular)]
        Quantity WebStiffenerCcLength { get; set; }
        
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionWidth, CodeReferenceTopic.StiffenersRectangular)]
        Quantity WebStiffenerCcWidth { get; set; }
        
        /// <summary>
        /// Material, weld type, weld string and weld size close the interface in the same order as
        /// for the transverse stiffeners.
        /// </summary>
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionCommonMaterial, CodeReferenceTopic.StiffenersRectangular)]
        string WebStiffenerMaterial { get; set; }
        
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.IntroductionTypeOfWeld, CodeReferenceTopic.StiffenersRectangular)]
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        
        [Category("Web Stiffeners")]
        [Description("Weld information")]
        [TabInfo(3, "Gussets", "Size", CodeReference.Weld, CodeReferenceTopic.StiffenersRectangular)]
        string WebStiffenerWeld { get; set; }
        
        [Category("Web Stiffeners")]
        [TabInfo(3, "Gussets", "Size", CodeReference.StudPadeyeEquationRequiredWeldSizeInches, CodeReferenceTopic.StiffenersRectangular)]
        Quantity WebStiffenerWeldSize { get; set; }
    }
}
