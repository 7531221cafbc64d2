using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SCE = SteelFrameConnectionElements;
using Str = Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Represents the HSS to beam splice connection.
  /// </summary>
  public interface IEndPlateBS : IConnection
  {
    /// <summary>
    /// Loads V2 and M3 as the load to be resisted.
    /// </summary>
    LoadsV2M3Ax Loads { get; }
    /// <summary>
    /// The code with which to perform the design.
    /// </summary>
    AISCDesignCode DesignCode { get; set; }
    /// <summary>
    /// The exposure type that the connection has.
    /// </summary>
    bool IsCorrosionExposed { get; set; }
    /// <summary>
    /// No holes are deducted from the plate's gross area to get the net area.
    /// </summary>
    bool HoleDef { get; set; }
    /// <summary>
    /// Indicates that the bolt holes are sheared before reaming.
    /// </summary>
    bool ShearedEdges { get; set; }
    /// <summary>
    /// Says if the connection is fully-restrained.
    /// </summary>
    bool ConsiderAsMomentEndPlate { get; set; }
    /// <summary>
    /// The user selected section
    /// </summary>
    string BeamSection { get; set; }
    /// <summary>
    /// The material of the shapes, plates and bolts.
    /// </summary>
    string BeamMaterial { get; set; }
    /// <summary>
    /// Rotation of the beam section, typed SectionRotationAngle, the same type the end plate shear
    /// contracts use for Rotation. It has no summary, so its allowed values and its effect on which
    /// section axis takes V2 and M3 are not stated here. It sits between the beam material and the
    /// end plate data, and it is the only orientation input this splice contract declares.
    /// </summary>
    SectionRotationAngle BeamRotation { get; set; }
    /// <summary>
    /// The thickness of the end plate.
    /// </summary>
    Str.Quantity tp { get; set; }
    /// <summary>
    /// The material of the end plate.
    /// </summary>
    string EndPlateMaterial { get; set; }
    /// <summary>
    /// Explicitly define the limit state for thin flanges. P2 by default. Yes and No are the fields values.
    /// </summary>
    EndPlateLimitingCase PlateLimitingCase { get; set; }
    /// <summary>
    /// The weld group used to connect the end plate to the beam.
    /// </summary>
    string EndPlateWeldsWeld { get; set; }
    /// <summary>
    /// Size of Weld to weld the end plate to the beam
    /// </summary>
    int EndPlateWeldsWeldD { get; set; }
    /// <summary>
    /// Indicates that the beam has a 4 sided confined end plate on the other side 
    /// (no necessarily the same profile). Value from the cell.
    /// </summary>
    bool BoltsOnFourSides { get; set; }
    /// <summary>
    /// Defines the bolt configuration: Through the edge plates (TEP), through the web plates (outside the beam)
    /// or through both TepWep.
    /// </summary>
    SCE.HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
    /// <summary>
    /// The bolt used for the connection.
    /// </summary>
    string Bolt { get; set; }
    /// <summary>
    /// The number of bolt columns.
    /// </summary>
    int Ncol { get; set; }
    /// <summary>
    /// The number of bolt rows.
    /// </summary>
    int Nrow { get; set; }
    /// <summary>
    /// The total number of bolts.
    /// </summary>
    int Nbolts { get; set; }
    /// <summary>
    /// Defines the horizontal (parallel to the support's axis) spacing between the columns of bolts.
    /// </summary>
    Str.Quantity SpaH { get; set; }
    /// <summary>
    /// Defines the vertical (measured transversally to the support's axis) spacing between the rows of bolts.
    /// </summary>
    Str.Quantity SpaV { get; set; }
    /// <summary>
    /// The vertical (parallel to beam's axis) distance from the centerline of the lowest bolt to the bottom of the web plate (for singled sided) or end plate (for outer component).
    /// </summary>
    Str.Quantity Lev { get; set; }
    /// <summary>
    /// The edge distance from the edge of the adjacent plate to the centerline of the first bolt column.
    /// </summary>
    Str.Quantity Leh { get; set; }
    /// <summary>
    /// The horizontal distance from the top flange to the centerline of bolts at the first bolt row.
    /// </summary>
    Str.Quantity DistanceToColumn { get; set; }
    /// <summary>
    /// The type of hole to be used in for the bolt and end plate.
    /// </summary>
    SCE.HoleTypes EndPlateBoltHT { get; set; }
    /// <summary>
    /// The vertical slot direction for the bolt and end plate.
    /// </summary>
    SCE.SlotDirection EndPlateBoltVertSlot { get; set; }
  }
}
