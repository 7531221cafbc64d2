using System;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using General.Core;
using Bentley.Structural.Units;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
  public partial class FlangePlateBCF
  {
    /// <summary>
    /// Threads Included in the Shear Plane
    /// </summary>
    [Descriptor]
    public bool ThreadsIncludedInShearPlane { get; set; }

    /// <summary>
    /// Edge
    /// </summary>
    [Descriptor]
    public ElementEdgeType EdgeType { get; set; }

    /// <summary>
    /// Weld category
    /// </summary>
    [Descriptor]
    public WeldingCategory WeldCategory { get; set; }

    /// <summary>
    /// Seismic Provisions
    /// </summary>
    [Descriptor]
    public bool SeismicProvisions { get; set; }

    /// <summary>
    /// Category Of Members
    /// </summary>
    [Descriptor]
    public MemberCategory CategoryOfMembers { get; set; }

    /// <summary>
    /// Calculated Total Load On Beam
    /// </summary>
    [Descriptor]
    public Quantity CalculatedTotalLoadOnBeam { get; set; }

    /// <summary>
    /// Has Opposite Connection
    /// </summary>
    [Descriptor]
    public bool HasOppositeConnection { get; set; }

    /// <summary>
    /// Centered beam members
    /// </summary>
    [Descriptor]
    public bool CenteredBeamMembers { get; set; }

    /// <summary>
    /// Beam Section
    /// </summary>
    [Descriptor]
    public string BeamSection { get; set; }

    /// <summary>
    /// Beam Plate 
    /// </summary>
    [Descriptor]
    public string BeamPlateMaterial { get; set; }

    /// <summary>
    /// Setback
    /// </summary>
    [Descriptor]
    public Quantity Setback { get; set; }

    /// <summary>
    /// Beam Flange Position
    /// </summary>
    [Descriptor]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    /// <summary>
    /// Opposite Beam Section
    /// </summary>
    [Descriptor]
    public string LeftBeamSection { get; set; }

    /// <summary>
    /// Beam Plate
    /// </summary>
    [Descriptor]
    public string LeftBeamMaterial { get; set; }

    /// <summary>
    /// Beam Connector Type
    /// </summary>
    [Descriptor]
    public MomentConnectorTypes LeftBeamConnectorType { get; set; }

    /// <summary>
    /// Connector Thickness
    /// </summary>
    [Descriptor]
    public Quantity LeftConnectorThickness { get; set; }

    /// <summary>
    /// Connector Weld Size
    /// </summary>
    [Descriptor]
    public Quantity LeftConnectorWeldSize { get; set; }

    /// <summary>
    /// Support Section
    /// </summary>
    [Descriptor]
    public string SupportSection { get; set; }

    /// <summary>
    /// Support Plate Material
    /// </summary>
    [Descriptor]
    public string SupportPlateMaterial { get; set; }

    /// <summary>
    /// Support Flange Position
    /// </summary>
    [Descriptor]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    /// <summary>
    /// Column End
    /// </summary>
    [Descriptor]
    public bool ColumnEnd { get; set; }

    /// <summary>
    /// Column End Distance
    /// </summary>
    [Descriptor]
    public Quantity ColumnEndDistance { get; set; }

    /// <summary>
    /// Beam Connection Type
    /// </summary>
    [Descriptor]
    public ConnectionTypes BeamConnectionType { get; set; }

    /// <summary>
    /// Flange Plate Material
    /// </summary>
    [Descriptor]
    public string FlangePlateMaterial { get; set; }

    /// <summary>
    /// Flange Plate Type
    /// </summary>
    [Descriptor]
    public PlateComponentType PlateType { get; set; }

    /// <summary>
    /// Bolt Beam
    /// </summary>
    [Descriptor]
    public string BoltsBeam { get; set; }

    /// <summary>
    /// Flange Plate distance to  Beam edge
    /// </summary>
    [Descriptor]
    public Quantity FlangePlateDistToBeamEdge { get; set; }

    /// <summary>
    /// Holes Diameter
    /// </summary>
    [Descriptor]
    public HoleTypes BeamHoleType { get; set; }

    /// <summary>
    /// Holes oriented
    /// </summary>
    [Descriptor]
    public SlotDirection BeamVertSlot { get; set; }

    /// <summary>
    /// FlangePlate Beam N* row
    /// </summary>
    [Descriptor]
    public int FlangePlateBeamNrow { get; set; }

    /// <summary>
    /// FlangePlate Beam spacing H
    /// </summary>
    [Descriptor]
    public Quantity FlangePlateBeamSpaH { get; set; }

    /// <summary>
    /// FlangePlate Beam spacing V
    /// </summary>
    [Descriptor]
    public Quantity FlangePlateBeamSpaV { get; set; }

    /// <summary>
    /// Top flange plate length
    /// </summary>
    [Descriptor]
    public Quantity TopFlangePlateLength { get; set; }

    /// <summary>
    /// TopFlange Plate Width
    /// </summary>
    [Descriptor]
    public Quantity TopFlangePlateWidth { get; set; }

    /// <summary>
    /// Top Flange Plate Thickness
    /// </summary>
    [Descriptor]
    public Quantity TopFlangePlateThickness { get; set; }

    /// <summary>
    /// Top Flange Plate Beam leV
    /// </summary>
    [Descriptor]
    public Quantity TopFlangePlateBeamLeV { get; set; }

    /// <summary>
    /// Top Flange Plate Beam leH
    /// </summary>
    [Descriptor]
    public Quantity TopFlangePlateBeamLeH { get; set; }

    /// <summary>
    /// Top Flange Plate Beam Hole Type
    /// </summary>
    [Descriptor]
    public HoleTypes TopFlangePlateBeamHoleType { get; set; }

    /// <summary>
    /// Beam Vert Slot
    /// </summary>
    [Descriptor]
    public SlotDirection TopFlangePlateBeamVertSlot { get; set; }

    /// <summary>
    /// Top FlangePlate Weld
    /// </summary>
    [Descriptor]
    public string TopFlangePlateWeld { get; set; }

    /// <summary>
    /// Weld Beam Arrange CShape
    /// </summary>
    [Descriptor]
    public FilletArrangeType WeldsBeamArrangeF { get; set; }

    /// <summary>
    /// Top Flange Plate Beam Weld Size
    /// </summary>
    [Descriptor]
    public Quantity TopFlangePlateBeamWeldSize { get; set; }

    /// <summary>
    /// Top Flange Plate Weld Type
    /// </summary>
    [Descriptor]
    public WeldTypeDraw TopFlangePlateWeldType { get; set; }

    /// <summary>
    /// Top Flange Plate Support Weld Size
    /// </summary>
    [Descriptor]
    public Quantity TopFlangePlateSupportWeldSize { get; set; }

    /// <summary>
    /// Bottom Flange Plate Length
    /// </summary>
    [Descriptor]
    public Quantity BottomFlangePlateLength { get; set; }

    /// <summary>
    /// Bottom Flange Plate Width
    /// </summary>
    [Descriptor]
    public Quantity BottomFlangePlateWidth { get; set; }

    /// <summary>
    /// Bottom Flange Plate Thickness
    /// </summary>
    [Descriptor]
    public Quantity BottomFlangePlateThickness { get; set; }

    /// <summary>
    /// Bottom Flange Plate Beam leV
    /// </summary>
    [Descriptor]
    public Quantity BottomFlangePlateBeamLeV { get; set; }

    /// <summary>
    /// Bottom Flange Plate Beam leH
    /// </summary>
    [Descriptor]
    public Quantity BottomFlangePlateBeamLeH { get; set; }

    /// <summary>
    /// Bottom Flange Plate Beam Hole Type
    /// </summary>
    [Descriptor]
    public HoleTypes BottomFlangePlateBeamHoleType { get; set; }

    /// <summary>
    /// BOTTOM FLANGEP PLATE Beam Vert Slot
    /// </summary>
    [Descriptor]
    public SlotDirection BottomFlangePlateBeamVertSlot { get; set; }

    /// <summary>
    /// Bottom Flange Plate Weld
    /// </summary>
    [Descriptor]
    public string BottomFlangePlateWeld { get; set; }

    /// <summary>
    /// Bottom Flange Plate Beam Weld Size
    /// </summary>
    [Descriptor]
    public Quantity BottomFlangePlateBeamWeldSize { get; set; }

    /// <summary>
    /// Bottom Flange Plate Weld Type
    /// </summary>
    [Descriptor]
    public WeldTypeDraw BottomFlangePlateWeldType { get; set; }

    /// <summary>
    /// Bottom Flange Plate Support Weld Size
    /// </summary>
    [Descriptor]
    public Quantity BottomFlangePlateSupportWeldSize { get; set; }

    /// <summary>
    /// Transverse Stiffeners Location
    /// </summary>
    [Descriptor]
    public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

    /// <summary>
    /// Is Full Depth
    /// </summary>
    [Descriptor]
    public bool IsFullDepth { get; set; }

    /// <summary>
    /// Is Sloped
    /// </summary>
    [Descriptor]
    public bool IsSloped { get; set; }

    /// <summary>
    /// Is Cap Plate
    /// </summary>
    [Descriptor]
    public bool IsCapPlate { get; set; }

    /// <summary>
    /// Ls
    /// </summary>
    [Descriptor]
    public Quantity Ls { get; set; }

    /// <summary>
    /// Bs
    /// </summary>
    [Descriptor]
    public Quantity Bs { get; set; }

    /// <summary>
    /// CcLength
    /// </summary>
    [Descriptor]
    public Quantity CcLength { get; set; }

    /// <summary>
    /// CcWidth
    /// </summary>
    [Descriptor]
    public Quantity CcWidth { get; set; }

    /// <summary>
    /// Ts
    /// </summary>
    [Descriptor]
    public Quantity Ts { get; set; }

    /// <summary>
    /// Stiffeners Material
    /// </summary>
    [Descriptor]
    public string StiffenersMaterial { get; set; }

    /// <summary>
    /// Stiffeners Plate Type
    /// </summary>
    [Descriptor]
    public PlateComponentType StiffenersPlateType { get; set; }

    /// <summary>
    /// Stiffeners Weld Type
    /// </summary>
    [Descriptor]
    public WeldTypeDraw StiffenerWeldType { get; set; }

    /// <summary>
    /// Stiffeners Weld
    /// </summary>
    [Descriptor]
    public string StiffenersWeld { get; set; }

    /// <summary>
    /// Stiffeners Weld Size
    /// </summary>
    [Descriptor]
    public Quantity StiffenersWeldSize { get; set; }

    /// <summary>
    /// Web Panel ZoneStiffeners Type
    /// </summary>
    [Descriptor]
    public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

    /// <summary>
    /// Doubler Location
    /// </summary>
    [Descriptor]
    public WebDoublerLocation DoublerLocation { get; set; }

    /// <summary>
    /// Web Stiffener Width
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerWidth { get; set; }

    /// <summary>
    /// Web Stiffener Tp
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerTp { get; set; }

    /// <summary>
    /// Web Stiffener CcLength
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerCcLength { get; set; }

    /// <summary>
    /// Web Stiffener CcWidth
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerCcWidth { get; set; }

    /// <summary>
    /// Doublers Flush
    /// </summary>
    [Descriptor]
    public bool DoublersFlush { get; set; }

    /// <summary>
    /// Doublers Extension Length
    /// </summary>
    [Descriptor]
    public Quantity DoublersExtensionLength { get; set; }

    /// <summary>
    /// Web Stiffener Material
    /// </summary>
    [Descriptor]
    public string WebStiffenerMaterial { get; set; }

    /// <summary>
    /// Web Stiffeners Plate Type
    /// </summary>
    [Descriptor]
    public PlateComponentType WebStiffenerPlateType { get; set; }

    /// <summary>
    /// Web Stiffener Weld Type
    /// </summary>
    [Descriptor]
    public WeldTypeDraw WebStiffenerWeldType { get; set; }

    /// <summary>
    /// Web Stiffener Weld
    /// </summary>
    [Descriptor]
    public string WebStiffenerWeld { get; set; }

    /// <summary>
    /// Web Stiffener Weld Size
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerWeldSize { get; set; }

    /// <summary>
    /// Web Stiffener Web WeldType
    /// </summary>
    [Descriptor]
    public WeldTypeDraw WebStiffenerWebWeldType { get; set; }

    /// <summary>
    /// Web Stiffener Web Weld
    /// </summary>
    [Descriptor]
    public string WebStiffenerWebWeld { get; set; }

    /// <summary>
    /// Web Stiffener Web Weld Size
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerWebWeldSize { get; set; }

    /// <summary>
    /// Web Shear Stiffener Welded FullLength
    /// </summary>
    [Descriptor]
    public bool WebShearStiffenerWeldedFullLength { get; set; }

    /// <summary>
    /// Web Stiffener Weld Length
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerWeldLength { get; set; }
  }
}
