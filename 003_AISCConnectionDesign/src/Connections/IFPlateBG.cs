using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SCE = SteelFrameConnectionElements;
using Str = Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Represents the flange plate splices in beam to girder connection.
  /// </summary>
  public interface IFPlateBG : IConnection
  {
    /// <summary>
    /// Loads V2 and M3 as the load to be resisted.
    /// </summary>
    LoadsM3Ax Loads { get; }
    /// <summary>
    /// The code with which to perform the design.
    /// </summary>
    AISCDesignCode DesignCode { get; set; }
    /// <summary>
    /// The exposure type that the connection has.
    /// </summary>
    bool IsCorrosionExposed { get; set; }
    /// <summary>
    /// Indicates there is another beam on the opposite side of the support.
    /// </summary>
    bool HasOppositeConnection { get; set; }
    /// <summary>
    /// No holes are deducted from the plate's gross area to get the net area.
    /// </summary>
    bool HoleDef { get; set; }
    /// <summary>
    /// Indicates that the bolt holes are sheared before reaming.
    /// </summary>
    bool ShearedEdges { get; set; }
    /// <summary>
    /// The beam section.
    /// </summary>
    string BeamSection { get; set; }
    /// <summary>
    /// The beam and plates material.
    /// </summary>
    string BeamPlateMaterial { get; set; }
    /// <summary>
    /// The horizontal skew angle of the beam.
    /// </summary>
    double SkewAngle { get; set; }
    /// <summary>
    /// The placement of the built up flange of the beam section w.r., the section's web.
    /// </summary>
    SCE.BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    /// <summary>
    /// The distance from the center of the girder to the closest beam flange.
    /// </summary>
    Str.Quantity Dc1 { get; set; }
    /// <summary>
    /// The thickness of the closest girder flange plus the fillet of the section.
    /// </summary>
    Str.Quantity Ct { get; set; }
    /// <summary>
    /// The support (primary member: girder or seconday: secondary beam) section data.
    /// </summary>
    string MemberSection { get; set; }
    /// <summary>
    /// The material of the shapes, support members.
    /// </summary>
    string MemberPlateMaterial { get; set; }
    /// <summary>
    /// The placement of the builtup flange of the support's section w.r., to the section's web.
    /// </summary>
    SCE.BuiltUpIFlangePosition SupportFlangePosition { get; set; }
    /// <summary>
    /// The length of the top and bottom flange plate. Parallel to the beam's axis.
    /// </summary>
    Str.Quantity TopFPlateL { get; set; }
    /// <summary>
    /// The width of the top and bottom flange plate. Perpendicular to the beam's axis.
    /// </summary>
    Str.Quantity TopFPlateB { get; set; }
    /// <summary>
    /// The thickness of the top and bottom flange plate.
    /// </summary>
    Str.Quantity TopFPlateTp { get; set; }
    /// <summary>
    /// The top and bottom flange plate material.
    /// </summary>
    string TopFPlateMaterial { get; set; }
    /// <summary>
    /// The state (checked or not) of the Auto Bolted button for flange plates to flange plates bolted connection.
    /// </summary>
    SCE.ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }
    /// <summary>
    /// The bolt used for the bolted connection of flange plate to web plate.
    /// </summary>
    string FPlateBeamPlateBoltsBolt { get; set; }
    /// <summary>
    /// The number of bolt rows to be used for the flange plate to flange plate bolted connection.
    /// </summary>
    int FPlateBeamPlateBoltsNrow { get; set; }
    /// <summary>
    /// The bolt horizontal spacing (measured transversally to the beam's axis) to be used for the flange plate to flange plate bolted connection. 
    /// </summary>
    Str.Quantity FPlateBeamPlateBoltsSpah { get; set; }
    /// <summary>
    /// The bolt vertical spacing (measured transversally to the beam's axis) to be used for the flange plate to flange plate bolted connection. 
    /// </summary>
    Str.Quantity FPlateBeamPlateBoltsSpav { get; set; }
    /// <summary>
    /// The distance from the vertical (measured transversally to the beam's axis) centerline of the bolts used for top flange plates to flange plates connection and the edge of the top flange plate.
    /// </summary>
    Str.Quantity FPlateTopFPlateLev { get; set; }
    /// <summary>
    /// The distance from the horizontal (parallel to beam's axis) centerline of the bolts used for top flange plates to flange plates connection and the edge of the top flange plate.
    /// </summary>
    Str.Quantity FPlateTopFPlateLeh { get; set; }
    /// <summary>
    /// The edge distance from the top edge of the top flange plate to the centerline of the first bolt.
    /// </summary>
    Str.Quantity FPlateTopef { get; set; }
    /// <summary>
    /// The type of hole to be used for a flange plate to flange plate bolted connection.
    /// </summary>
    SCE.HoleTypes FPBeamPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// The vertical slot direction for the bolts which connects flange plates to flange plates.
    /// </summary>
    SCE.SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// The bolt hole type for bolts which connects flange plates to the support web flange.
    /// </summary>
    SCE.HoleTypes TopFPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// The vertical slot direction for the bolts which connects top flange plates to flange.
    /// </summary>
    SCE.SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// The weld group name of the welds used to connect the top flange plates to the girder flanges.
    /// </summary>
    string FPlateBeamPlateWeldsWeld { get; set; }
    /// <summary>
    /// Defines if the welding is applied in one side or in two sides.
    /// </summary>
    SCE.FilletArrangeType FPlateArrangeF{ get; set; }
    /// <summary>
    /// The size of welding.
    /// </summary>
    int FPlateBeamPlateWeldsWeldD { get; set; }
    /// <summary>
    /// The distance from the centerline of the girder web to the edge of the top flange plate.
    /// </summary>
    Str.Quantity TopWeldSetback { get; set; }
  }
}
