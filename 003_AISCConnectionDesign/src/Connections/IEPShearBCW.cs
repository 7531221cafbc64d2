using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SCE = SteelFrameConnectionElements;
using Str = Bentley.Structural.Units;
namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Represents the end plate flush with beam and wide flange column web connection.
  /// </summary>
  public interface IEPShearBCW : IConnection
  {
    /// <summary>
    /// Loads Fz and Vx as the load to be resisted.
    /// </summary>
    LoadsV2Ax Loads { get; }
    /// <summary>
    /// The code with which to perform the design.
    /// </summary>
    AISCDesignCode DesignCode { get; set; }
    /// <summary>
    /// The exposure type that the connection has.
    /// </summary>
    bool IsCorrosionExposed { get; set; }
    /// <summary>
    /// Indicates if the connection has another end plate connection on the opposite side.
    /// </summary>
    bool OppositeConnection { get; set; }
    /// <summary>
    /// Indicate if the design of the end plate should include the plate bending strength due to vertical loads.
    /// </summary>
    bool PlateStrengthDueToTransvLoad { get; set; }
    /// <summary>
    /// No holes are deducted from the plate's gross area to get the net area.
    /// </summary>
    bool HoleDef { get; set; }
    /// <summary>
    /// Indicates that the bolt holes are sheared before reaming.
    /// </summary>
    bool ShearedEdges { get; set; }
    /// <summary>
    /// The beam's AISC Section - W,S,C,WT,ST,HSS,Pipe,L
    /// </summary>
    string BeamSection { get; set; }
    /// <summary>
    /// Beam/End Plate material (grade)
    /// </summary>
    string BeamPlateMaterial { get; set; }
    /// <summary>
    /// The horizontal skew angle of the connection.
    /// </summary>
    double SkewAngle { get; set; }
    /// <summary>
    /// The  incline angle of the connection from a horizontal plane.
    /// </summary>
    double SlopeAngle { get; set; }
    /// <summary>
    /// The connection's lateral offset from beam. Defines the gap at the beam side flange.
    /// </summary>
    Str.Quantity ConnEccHrz { get; set; }
    /// <summary>
    /// The placement of the built up flange of the beam section w.r., the section's web.
    /// </summary>
    SCE.BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    /// <summary>
    /// The column rotation angle angle. 0, 90 and -90 are the possible values
    /// </summary>
    SectionRotationAngle Rotation { get; set; }
    /// <summary>
    /// The distance from the center of the column to the closest beam flange.
    /// </summary>
    Str.Quantity Dc1 { get; set; }
    /// <summary>
    /// The thickness of the closest column flange plus the fillet of the section.
    /// </summary>
    Str.Quantity Ct { get; set; }
    /// <summary>
    /// The distance from the centerline of the column to the beam's bottom flange.
    /// </summary>
    Str.Quantity Dc2 { get; set; }
    /// <summary>
    /// The thickness of the opposite column flange plus the fillet of the section.
    /// </summary>
    Str.Quantity Cb { get; set; }
    /// <summary>
    /// The section of the supporting member.
    /// </summary>
    string SupportSection { get; set; }
    /// <summary>
    /// Support materials
    /// </summary>
    string SupportPlateMaterial { get; set; }
    /// <summary>
    /// Begin or end semi-rigid joint. Noncolumn splice.
    /// </summary>
    bool ColumnEnd { get; set; }
    /// <summary>
    /// The placement of the built up flange of the support's section w.r., the section's web.
    /// </summary>
    SCE.BuiltUpIFlangePosition SupportFlangePosition { get; set; }
    /// <summary>
    /// The length of the end plate. Perpendicular to the beam's axis.
    /// </summary>
    Str.Quantity L { get; set; }
    /// <summary>
    /// The width (depth) of the end plate. Parallel to the beam's axis.
    /// </summary>
    Str.Quantity B { get; set; }
    /// <summary>
    /// The thickness of the end plate.
    /// </summary>
    Str.Quantity tp { get; set; }
    /// <summary>
    /// The end/extended plate material (grade)
    /// </summary>
    string EndPlateMaterial { get; set; }
    /// <summary>
    /// A flag representing the type of connection: extended above, extended below or flush.
    /// </summary>
    SCE.ConnectionPosition PosC { get; set; }
    /// <summary>
    /// The distance from the beam's top flange to the top edge of an above extended end plate.
    /// </summary>
    Str.Quantity DistTopEdge { get; set; }
    /// <summary>
    /// Weld name for use in drawing
    /// </summary>
    string EndPlateWeldsWeld { get; set; }
    /// <summary>
    /// Size of Weld to weld the end plate to the web
    /// </summary>
    int EndPlateWeldsWeldD { get; set; }
    /// <summary>
    /// The state (checked or not) of the Auto Bolted button.
    /// </summary>
    SCE.ConnectionTypes Bolted { get; set; }
    /// <summary>
    /// The bolt name.
    /// </summary>
    string Bolt { get; set; }
    /// <summary>
    /// The number of bolt rows.
    /// </summary>
    int Nrow { get; set; }
    /// <summary>
    /// The horizontal spacing between bolt columns.
    /// </summary>
    Str.Quantity SpaH { get; set; }
    /// <summary>
    /// The vertical spacing between bolt rows.
    /// </summary>
    Str.Quantity SpaV { get; set; }
    /// <summary>
    /// The vertical (parallel to beam's axis) distance from the centerline of the lowest bolt to the bottom of the shear end plate.
    /// </summary>
    Str.Quantity Lev { get; set; }
    /// <summary>
    /// The edge distance from the edge of the shear end plate to the centerline of the first bolt column.
    /// </summary>
    Str.Quantity Leh { get; set; }
    /// <summary>
    /// The type of hole to be used for a support plate to support web bolts connection.
    /// </summary>
    SCE.HoleTypes SupportPlateBoltHT { get; set; }
    /// <summary>
    /// The direction in which the vertical spacing between bolts on the top support plate is measured.
    /// </summary>
    SCE.SlotDirection SupportPlateBoltVertSlot { get; set; }
    /// <summary>
    /// The type of hole to be used for an end plate to support web bolts connection.
    /// </summary>
    SCE.HoleTypes EndPlateBoltHT { get; set; }
    /// <summary>
    /// The direction in which the vertical spacing between bolts on the end plate is measured.
    /// </summary>
    SCE.SlotDirection EndPlateBoltVertSlot { get; set; }
    /// <summary>
    /// The weld group name of the weld that connects the support plate to the support.
    /// </summary>
    string SupportPlateWeldsWeld { get; set; }
    /// <summary>
    /// The support plate weld size.
    /// </summary>
    int SupportPlateWeldsWeldD { get; set; }
  }
}
