using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SCE = SteelFrameConnectionElements;
using Str = Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Represents the HSS end plate splice with cruciform connection.
  /// </summary>
  public interface IEndPlateCS : IConnection
  {
    /// <summary>
    /// Loads M3 as the load to be resisted.
    /// </summary>
    LoadsCAx Loads { get; }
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
    /// The column section.
    /// </summary>
    string ColumnSection { get; set; }
    /// <summary>
    /// The column material.
    /// </summary>
    string ColumnMaterial { get; set; }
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
    /// The weld group used to connect the end plate to the column.
    /// </summary>
    string EndPlateWeldsWeld { get; set; }
    /// <summary>
    /// Size of Weld to weld the end plate to the column.
    /// </summary>
    int EndPlateWeldsWeldD { get; set; }
    /// <summary>
    /// Indicates that the column beam has a 4 sided confined end plate on the other side 
    /// (no necessarily the same profile). Value from the cell.
    /// </summary>
    bool BoltsOnFourSides { get; set; }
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
