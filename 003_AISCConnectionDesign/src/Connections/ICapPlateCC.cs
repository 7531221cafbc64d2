using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SCE = SteelFrameConnectionElements;
using Str = Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Represents the Cap plate senario of the bottom column connection.
  /// </summary>
  public interface ICapPlateCC : IConnection
  {
    /// <summary>
    /// Loads Fx, My, Mz and Vx as the load to be resisted.
    /// </summary>
    LoadsCM3CV2CAx Loads { get; }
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
    /// Beam section.
    /// </summary>
    string BeamSection { get; set; }
    /// <summary>
    /// Material used for the beam and web plates.  Used for calculating bearing strength.
    /// </summary>
    string BeamPlateMaterial { get; set; }
    /// <summary>
    /// Indicates if the supporting beam is built up
    /// </summary>
    bool BuiltUp { get; set; }
    /// <summary>
    /// Column section.
    /// </summary>
    string ColumnSection { get; set; }
    /// <summary>
    /// Material of the web plate and the flange plate which attachs the capplate to the beam.
    /// </summary>
    string ColumnPlateMaterial { get; set; }
    /// <summary>
    /// Specifies the orientation of the capplate with respect to its support.
    /// </summary>
    SCE.SupportOrientation SupportOrientation { get; set; }
    /// <summary>
    /// Thickness of capplate, which includes bottom bearing plate and flange plate
    /// </summary>
    Str.Quantity Tp { get; set; }
    /// <summary>
    /// Beam plate flange plate and web plates thickness.
    /// </summary>
    Str.Quantity BeamPlateTp { get; set; }
    /// <summary>
    /// The capplate material
    /// </summary>
    string CapPlateMaterial { get; set; }
    /// <summary>
    /// The bolt used for the capplate to beam bolted connection.
    /// </summary>
    string Bolt { get; set; }
    /// <summary>
    /// The horizontal distance from the lowest bolt to the bottom of the capplate.
    /// </summary>
    Str.Quantity Lev { get; set; }
    /// <summary>
    /// The horizontal distance from the edge of the bearing plate (parallel to beam axis) to the first column of bolt on the capplate.
    /// </summary>
    Str.Quantity Leh { get; set; }
    /// <summary>
    /// The capplate free height.
    /// </summary>
    Str.Quantity Pf { get; set; }
    /// <summary>
    /// The spacing between two abjacent rows of bolt on the capplate and beam plates.
    /// </summary>
    Str.Quantity SpaV { get; set; }
    /// <summary>
    /// The bolt hole type for bolts which connects capplate to the beam.
    /// </summary>
    SCE.HoleTypes CapPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// The vertical slot direction for the bolts which connects capplate to the beam.
    /// </summary>
    SCE.SlotDirection CapPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// The bolt hole type for bolts which connects beam plates to the beam members.
    /// </summary>
    SCE.HoleTypes BeamPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// The vertical slot direction for the bolts which connects beam plates to the beam.
    /// </summary>
    SCE.SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// The weld type between the beam plate (web plate and flange plate connecting capplate to the beam) and the column.
    /// </summary>
    string ColumnWeld { get; set; }
    /// <summary>
    /// The weld size between the beam plate (web plate and flange plate connecting capplate to the beam) and the column.
    /// </summary>
    int ColumnWeldD { get; set; }
    /// <summary>
    /// Consideration of stiffners between bearing plate and flange plates
    /// </summary>
    SCE.CapPlateStiffeners Ns { get; set; }
    /// <summary>
    /// The distance between the centerline of each stiffener and the column's web center (= half the distance between the stiffeners).
    /// </summary>
    Str.Quantity Cc { get; set; }
    /// <summary>
    /// The stiffener's thickness.
    /// </summary>
    Str.Quantity Ts { get; set; }
    /// <summary>
    /// The stiffener's height.
    /// </summary>
    Str.Quantity bs { get; set; }
    /// <summary>
    /// The specified minimum yield stress for the stiffener's material.
    /// </summary>
    Str.Quantity Fy { get; set; }
  }
}
