/*
 * Declares the inputs of a flange-plate connection. These are a get-only Loads object plus
 * read/write switches, enum choices, database names and Quantity values for the beam, opposite
 * beam, support, top and bottom flange plates, transverse stiffeners and web panel-zone
 * stiffeners. Sections, materials, bolts and welds are held as name strings, while lengths and
 * weld sizes are Quantity values that carry their unit. FlangePlateBCF fills, labels and validates
 * properties of these same names, and copies Loads into a target of this type.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
  public interface IFlangePlateBCF : IConnection
  {    
    /// <summary>
    /// This has only a getter, so the object cannot be replaced; copying loads works by writing
    /// into the target's existing Loads through CopyDataTo.
    /// </summary>
    LoadsStiffenerM Loads { get; }

    bool ShearedEdges { get; set; }
    bool ThreadsIncludedInShearPlane { get; set; }

    bool FrameStability { get; set; }
    /// <summary>
    /// When true, FlangePlateBCF's checks require a bolted connection, Groove welds on both flange
    /// plates and a positive LengthBetweenSupports.
    /// </summary>
    bool SeismicProvisions { get; set; }
    MomentFrameType SeismicLoadResistingSystem { get; set; }

    bool HasOppositeConnection { get; set; }

    bool CenteredBeamMembers { get; set; }

    // cnxBeam
    string BeamSection { get; set; }
    /// <summary>
    /// A material name rather than an object; FlangePlateBCF requires it to be non-blank, known to
    /// its database and accepted by ValidMaterial.
    /// </summary>
    string BeamPlateMaterial { get; set; }
    /// <summary>
    /// May be zero; only a negative setback is flagged.
    /// </summary>
    Quantity Setback { get; set; } 
    BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    // cnxDesignForces
    Quantity LengthBetweenSupports { get; set; }
    Quantity GravityPlasticHingeShear { get; set; }
    
    // cnxOppBeam
    string LeftBeamSection { get; set; }
    string LeftBeamMaterial { get; set; }
    MomentConnectorTypes LeftBeamConnectorType { get; set; }
    Quantity LeftConnectorThickness { get; set; }
    Quantity LeftConnectorWeldSize { get; set; }
    
    // cnxSupport
    string SupportSection { get; set; }
    string SupportPlateMaterial { get; set; }
    BuiltUpIFlangePosition SupportFlangePosition { get; set; }
    bool ColumnEnd { get; set; }
    Quantity ColumnEndDistance { get; set; }
    
    // cnxOption
    ConnectionTypes BeamConnectionType { get; set; }
    
    // cnxFlangePlateCalc, cnxFlangeTopPlate, cnxFlangeBottomPlate
    string FlangePlateMaterial { get; set; }

    // cnxFlangePlateCalc    
    string BoltsBeam { get; set; }
    Quantity FlangePlateDistToBeamEdge { get; set; }
    HoleTypes BeamHoleType { get; set; }
    SlotDirection BeamVertSlot { get; set; }
    /// <summary>
    /// The bolt row count is a plain integer; values below 1 are flagged.
    /// </summary>
    int FlangePlateBeamNrow { get; set; }
    Quantity FlangePlateBeamSpaH { get; set; }
    Quantity FlangePlateBeamSpaV { get; set; }

    // cnxFlangeTopPlate
    Quantity TopFlangePlateLength { get; set; }
    Quantity TopFlangePlateWidth { get; set; }
    Quantity TopFlangePlateThickness { get; set; }
    Quantity TopFlangePlateBeamLeV { get; set; }
    Quantity TopFlangePlateBeamLeH { get; set; }
    HoleTypes TopFlangePlateBeamHoleType { get; set; }
    SlotDirection TopFlangePlateBeamVertSlot { get; set; }
    string TopFlangePlateWeld { get; set; }
    FilletArrangeType WeldsBeamArrangeF { get; set; }
    Quantity TopFlangePlateBeamWeldSize { get; set; }
    /// <summary>
    /// Together with BottomFlangePlateWeldType, this must be Groove when seismic provisions are on,
    /// or FlangePlateBCF reports error 44.
    /// </summary>
    WeldTypeDraw TopFlangePlateWeldType { get; set; }
    Quantity TopFlangePlateSupportWeldSize { get; set; }

    // cnxFlangeBottomPlate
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

    // cnxStiffener
    TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
    bool IsFullDepth { get; set; }
    bool IsSloped { get; set; }
    Quantity Ls { get; set; }
    Quantity Bs { get; set; }
    Quantity CcLength { get; set; }
    Quantity CcWidth { get; set; }
    Quantity Ts { get; set; }
    string StiffenersMaterial { get; set; }
    WeldTypeDraw StiffenerWeldType { get; set; }
    string StiffenersWeld { get; set; }
    Quantity StiffenersWeldSize { get; set; }

    // cnxWebStiffener
    WebStiffenerType WebPanelZoneStiffenersType { get; set; }
    /// <summary>
    /// WebPanelZoneStiffenersType above defaults to None, yet the web stiffener and doubler sizes
    /// below are still checked as positive values.
    /// </summary>
    WebDoublerLocation DoublerLocation { get; set; }
    bool DoublersFlush { get; set; }
    Quantity DoublersExtensionLength { get; set; }
    Quantity WebStiffenerWidth { get; set; }
    Quantity WebStiffenerTp { get; set; }
    Quantity WebStiffenerCcLength { get; set; }
    Quantity WebStiffenerCcWidth { get; set; }
    string WebStiffenerMaterial { get; set; }
    WeldTypeDraw WebStiffenerWeldType { get; set; }
    string WebStiffenerWeld { get; set; }
    Quantity WebStiffenerWeldSize { get; set; }
    
  }   
}
