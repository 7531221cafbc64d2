/*
 * Declares every input of the FlangePlateBCF connection as a plain auto-property marked with
 * DescriptorAttribute. The inputs are grouped under short tags such as cnxBeam, cnxSupport,
 * cnxFlangeTopPlate and cnxStiffener. They cover the load table, the design switches, the beam,
 * the opposite beam, the support, both flange plates, the stiffeners and the web stiffeners. No
 * property here checks or reacts to its value, so any range or activity rule lives in the methods
 * that read them. In FlangePlateBeamSplice the same attribute marks the inputs handed to
 * DescriptorValues.Copy, Save and Load.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Registry;

namespace CSAConnectionDesign.Connections
{
  public partial class FlangePlateBCF
  {
    /// <summary>
    /// The setter is private so the load tables created in the constructor stay the same object for
    /// the life of the connection.
    /// </summary>
    [DescriptorAttribute]
    public LoadsStiffenerM Loads { get; private set; }

    /// <summary>
    /// The design switches are bools with public setters. Setting one changes no other property in
    /// this part of the class.
    /// </summary>
    [DescriptorAttribute]
    public bool ShearedEdges { get; set; }

    [DescriptorAttribute]
    public bool ThreadsIncludedInShearPlane { get; set; }

    [DescriptorAttribute]
    public bool FrameStability { get; set; }

    [DescriptorAttribute]
    public bool SeismicProvisions { get; set; }

    /// <summary>
    /// Typed as MomentFrameType. It keeps whatever value is set, whether or not SeismicProvisions
    /// is true.
    /// </summary>
    [DescriptorAttribute]
    public MomentFrameType SeismicLoadResistingSystem { get; set; }

    /// <summary>
    /// A plain, settable input here. FlangePlateBeamSplice, by contrast, always sets the design
    /// parameter of this name to true.
    /// </summary>
    [DescriptorAttribute]
    public bool HasOppositeConnection { get; set; }

    [DescriptorAttribute]
    public bool CenteredBeamMembers { get; set; }

    // cnxBeam
    [DescriptorAttribute]
    public string BeamSection { get; set; }

    /// <summary>
    /// Materials and sections are stored as names in text, not as database objects, so nothing in
    /// these properties catches a name that has no entry.
    /// </summary>
    [DescriptorAttribute]
    public string BeamPlateMaterial { get; set; }

    /// <summary>
    /// Quantity keeps the unit with the number, where a double would not.
    /// </summary>
    [DescriptorAttribute]
    public Quantity Setback { get; set; }

    [DescriptorAttribute]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    // cnxDesignForces
    [DescriptorAttribute]
    public Quantity LengthBetweenSupports { get; set; }

    [DescriptorAttribute]
    public Quantity GravityPlasticHingeShear { get; set; }

    // cnxOppBeam
    [DescriptorAttribute]
    public string LeftBeamSection { get; set; }

    /// <summary>
    /// The Left-prefixed inputs sit under the cnxOppBeam tag and are separate from the beam inputs
    /// above. The connector type is an enum, while its thickness and weld size are Quantity values.
    /// </summary>
    [DescriptorAttribute]
    public string LeftBeamMaterial { get; set; }

    [DescriptorAttribute]
    public MomentConnectorTypes LeftBeamConnectorType { get; set; }

    [DescriptorAttribute]
    public Quantity LeftConnectorThickness { get; set; }

    [DescriptorAttribute]
    public Quantity LeftConnectorWeldSize { get; set; }

    // cnxSupport
    [DescriptorAttribute]
    public string SupportSection { get; set; }

    [DescriptorAttribute]
    public string SupportPlateMaterial { get; set; }

    [DescriptorAttribute]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    [DescriptorAttribute]
    public bool ColumnEnd { get; set; }

    [DescriptorAttribute]
    public Quantity ColumnEndDistance { get; set; }

    // cnxOption
    [DescriptorAttribute]
    public ConnectionTypes BeamConnectionType { get; set; }

    // cnxFlangePlateCalc, cnxFlangeTopPlate, cnxFlangeBottomPlate
    [DescriptorAttribute]
    public string FlangePlateMaterial { get; set; }

    // cnxFlangePlateCalc
    [DescriptorAttribute]
    public string BoltsBeam { get; set; }

    [DescriptorAttribute]
    public Quantity FlangePlateDistToBeamEdge { get; set; }

    [DescriptorAttribute]
    public HoleTypes BeamHoleType { get; set; }

    /// <summary>
    /// Holds a SlotDirection value, not a yes/no, despite the name.
    /// </summary>
    [DescriptorAttribute]
    public SlotDirection BeamVertSlot { get; set; }

    /// <summary>
    /// An int, not a Quantity: HasError ID 31 requires at least 1, and a value above 1 enables the
    /// vertical spacing input.
    /// </summary>
    [DescriptorAttribute]
    public int FlangePlateBeamNrow { get; set; }

    [DescriptorAttribute]
    public Quantity FlangePlateBeamSpaH { get; set; }

    [DescriptorAttribute]
    public Quantity FlangePlateBeamSpaV { get; set; }

    // cnxFlangeTopPlate
    [DescriptorAttribute]
    public Quantity TopFlangePlateLength { get; set; }

    [DescriptorAttribute]
    public Quantity TopFlangePlateWidth { get; set; }

    [DescriptorAttribute]
    public Quantity TopFlangePlateThickness { get; set; }

    [DescriptorAttribute]
    public Quantity TopFlangePlateBeamLeV { get; set; }

    [DescriptorAttribute]
    public Quantity TopFlangePlateBeamLeH { get; set; }

    [DescriptorAttribute]
    public HoleTypes TopFlangePlateBeamHoleType { get; set; }

    [DescriptorAttribute]
    public SlotDirection TopFlangePlateBeamVertSlot { get; set; }

    [DescriptorAttribute]
    public string TopFlangePlateWeld { get; set; }

    /// <summary>
    /// This is the only FilletArrangeType input. The bottom-plate group below has no counterpart to
    /// it.
    /// </summary>
    [DescriptorAttribute]
    public FilletArrangeType WeldsBeamArrangeF { get; set; }

    [DescriptorAttribute]
    public Quantity TopFlangePlateBeamWeldSize { get; set; }

    [DescriptorAttribute]
    public WeldTypeDraw TopFlangePlateWeldType { get; set; }

    [DescriptorAttribute]
    public Quantity TopFlangePlateSupportWeldSize { get; set; }

    // cnxFlangeBottomPlate
    [DescriptorAttribute]
    public Quantity BottomFlangePlateLength { get; set; }

    /// <summary>
    /// Mirrors the top-plate group one for one, except for the fillet arrangement, so top and
    /// bottom plates can differ in every size, hole and weld.
    /// </summary>
    [DescriptorAttribute]
    public Quantity BottomFlangePlateWidth { get; set; }

    [DescriptorAttribute]
    public Quantity BottomFlangePlateThickness { get; set; }

    [DescriptorAttribute]
    public Quantity BottomFlangePlateBeamLeV { get; set; }

    [DescriptorAttribute]
    public Quantity BottomFlangePlateBeamLeH { get; set; }

    [DescriptorAttribute]
    public HoleTypes BottomFlangePlateBeamHoleType { get; set; }

    [DescriptorAttribute]
    public SlotDirection BottomFlangePlateBeamVertSlot { get; set; }

    [DescriptorAttribute]
    public string BottomFlangePlateWeld { get; set; }

    [DescriptorAttribute]
    public Quantity BottomFlangePlateBeamWeldSize { get; set; }

    [DescriptorAttribute]
    public WeldTypeDraw BottomFlangePlateWeldType { get; set; }

    [DescriptorAttribute]
    public Quantity BottomFlangePlateSupportWeldSize { get; set; }

    // cnxStiffener
    [DescriptorAttribute]
    public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

    [DescriptorAttribute]
    public bool IsFullDepth { get; set; }

    [DescriptorAttribute]
    public bool IsSloped { get; set; }

    [DescriptorAttribute]
    public Quantity Ls { get; set; }

    [DescriptorAttribute]
    public Quantity Bs { get; set; }

    [DescriptorAttribute]
    public Quantity CcLength { get; set; }

    [DescriptorAttribute]
    public Quantity CcWidth { get; set; }

    [DescriptorAttribute]
    public Quantity Ts { get; set; }

    /// <summary>
    /// Stiffener, web stiffener and plate materials are each their own name, so they need not match
    /// the beam or support material.
    /// </summary>
    [DescriptorAttribute]
    public string StiffenersMaterial { get; set; }

    [DescriptorAttribute]
    public WeldTypeDraw StiffenerWeldType { get; set; }

    [DescriptorAttribute]
    public string StiffenersWeld { get; set; }

    [DescriptorAttribute]
    public Quantity StiffenersWeldSize { get; set; }

    // cnxWebStiffener
    [DescriptorAttribute]
    public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

    [DescriptorAttribute]
    public WebDoublerLocation DoublerLocation { get; set; }

    /// <summary>
    /// DoublersFlush and DoublersExtensionLength are independent properties; nothing here ties the
    /// length to the flag.
    /// </summary>
    [DescriptorAttribute]
    public bool DoublersFlush { get; set; }

    [DescriptorAttribute]
    public Quantity DoublersExtensionLength { get; set; }

    [DescriptorAttribute]
    public Quantity WebStiffenerWidth { get; set; }

    [DescriptorAttribute]
    public Quantity WebStiffenerTp { get; set; }

    [DescriptorAttribute]
    public Quantity WebStiffenerCcLength { get; set; }

    [DescriptorAttribute]
    public Quantity WebStiffenerCcWidth { get; set; }

    [DescriptorAttribute]
    public string WebStiffenerMaterial { get; set; }

    [DescriptorAttribute]
    public WeldTypeDraw WebStiffenerWeldType { get; set; }

    [DescriptorAttribute]
    public string WebStiffenerWeld { get; set; }

    [DescriptorAttribute]
    public Quantity WebStiffenerWeldSize { get; set; }
  }
}
