using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SCE = SteelFrameConnectionElements;
using Str = Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Interface class for Column Splice Connection using fillett welded flange plates (AISC) on cruciform column sections.
  /// </summary>
  public interface ICSFPlatesCS : IConnection
  {
    /// <summary>
    /// Loads Fx, My, Mz and Vx as the load to be resisted.
    /// </summary>
    LoadsM3M2Ax Loads { get; }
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
    /// The distance from the centreline of the column web to the top edge of the plate
    /// </summary>
    Str.Quantity Setback { get; set; }
    /// <summary>
    /// The top column section.
    /// </summary>
    string TopColumnSection { get; set; }
    /// <summary>
    /// The top column shear web and flange plates material (grade).
    /// </summary>
    string TopColumnPlateMaterial { get; set; }
    /// <summary>
    /// The relative position of a built-up flange of the top column section with respect to web.
    /// </summary>
    SCE.BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
    /// <summary>
    /// The bottom column section.
    /// </summary>
    string BotColumnSection { get; set; }
    /// <summary>
    /// The bottom column shear web and flange plates material (grade).
    /// </summary>
    string BotColumnPlateMaterial { get; set; }
    /// <summary>
    /// The relative position of a built-up flange of the bottom column section with respect to web.
    /// </summary>
    SCE.BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
    /// <summary>
    /// Indicates if there is a pair of flange plates on each side of the column web.
    /// </summary>
    bool HasDoublePlate { get; set; }
    /// <summary>
    /// The flange plate width (orthogonal to the beam's axis).
    /// </summary>
    Str.Quantity B { get; set; }
    /// <summary>
    /// The thickness of the flange plate.
    /// </summary>
    Str.Quantity Tp { get; set; }
    /// <summary>
    /// The flange plate material (grade).
    /// </summary>
    string TopFPlateMaterial { get; set; }
    /// <summary>
    /// The Bolt name of the bolts used to connect the top flange plates to the top column flanges.
    /// </summary>
    string TopFPlateBoltsBolt { get; set; }
    /// <summary>
    /// The type of hole to be used for a flange plate to the top column flange bolts connection.
    /// </summary>
    SCE.HoleTypes TopColumnPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// The direction in which the vertical spacing between bolts on the flange plate is measured.
    /// </summary>
    SCE.SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// The weld group name of the welds used to connect the top flanges to the top and bottom flange plates.
    /// </summary>
    string TopFPlateWeldsWeld { get; set; }
    /// <summary>
    /// The distance from the face of the top column flange to the top edge of the top flange plate.
    /// </summary>
    Str.Quantity WeldSetBack { get; set; }
    /// <summary>
    /// The state (checked or not) of the Auto Bolted button for flange plates to column flange bolted connections.
    /// </summary>
    SCE.ConnectionTypes TopFPlateBoltsBolted { get; set; }
    /// <summary>
    /// The number of bolt columns to be used for the flange plate to column flange bolted connection.
    /// </summary>
    int TopFPlateBoltsNCol { get; set; }
    /// <summary>
    /// The number of bolt rows to be used for the flange plate to column flange bolted connection.
    /// </summary>
    int TopFPlateBoltsNrow { get; set; }
    /// <summary>
    /// The bolt horizontal spacing (measured transversally to the beam's axis) to be used for the flange plate to column flange bolted connection. 
    /// </summary>
    Str.Quantity TopFPlateBoltsSpaH { get; set; }
    /// <summary>
    /// The bolt vertical spacing (measured transversally to the beam's axis) to be used for the flange plate to column flange bolted connection. 
    /// </summary>
    Str.Quantity TopFPlateBoltsSpaV { get; set; }
    /// <summary>
    /// The distance from the vertical (measured transversally to the beam's axis) centerline of the bolts used for top flange plates to flange plates connection and the edge of the top flange plate.
    /// </summary>
    Str.Quantity TopFPlateLev { get; set; }
    /// <summary>
    /// The distance from the horizontal (parallel to beam's axis) centerline of the bolts used for top flange plates to flange plates connection and the edge of the top flange plate.
    /// </summary>
    Str.Quantity TopFPlateLeh { get; set; }
    /// <summary>
    /// The edge distance from the top edge of the top flange plate to the centerline of the first bolt.
    /// </summary>
    Str.Quantity Topef { get; set; }
    /// <summary>
    /// The type of hole to be used for a top flange plate to the top column flange bolted connection.
    /// </summary>
    SCE.HoleTypes TopFPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// The direction in which the vertical spacing between bolts on the top flange plate is measured.
    /// </summary>
    SCE.SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// The TopflangeorBottomflange weld size.
    /// </summary>
    int TopFPlateWeldD { get; set; }
    /// <summary>
    /// The weld configuration between the flange plates and the column flanges.
    /// </summary>
    SCE.FilletArrangeType TopFPlateWeldsArrangef { get; set; }
    /// <summary>
    /// The top flange plate length.
    /// </summary>
    Str.Quantity TopFPlateL { get; set; }
    /// <summary>
    /// The below pars are the same as above but for bottom flange plates
    /// </summary>
    SCE.ConnectionTypes BotFPlateBoltsBolted { get; set; }
    /// <summary>
    /// Bottom flange plate bolts: columns across the plate. Unlike TopFPlateBoltsNCol, it carries
    /// no summary of its own; it reads like its top counterpart, applied to the bottom column
    /// flanges.
    /// </summary>
    int BotFPlateBoltsNCol { get; set; }
    /// <summary>
    /// Bottom flange plate bolts: rows along the plate. Together with BotFPlateBoltsNCol it sets
    /// the bolt count on each bottom plate.
    /// </summary>
    int BotFPlateBoltsNrow { get; set; }
    /// <summary>
    /// Horizontal bolt spacing for the bottom plates. It is a Str.Quantity, so it carries its own
    /// unit, as the top values do.
    /// </summary>
    Str.Quantity BotFPlateBoltsSpaH { get; set; }
    /// <summary>
    /// Vertical bolt spacing for the bottom plates. It pairs with BotFPlateBoltsNrow and BotFPlateL
    /// in the same way the top values pair.
    /// </summary>
    Str.Quantity BotFPlateBoltsSpaV { get; set; }
    /// <summary>
    /// Bottom plate edge distance from the vertical bolt line, mirroring TopFPlateLev.
    /// </summary>
    Str.Quantity BotFPlateLev { get; set; }
    /// <summary>
    /// Bottom plate edge distance from the horizontal bolt line, mirroring TopFPlateLeh.
    /// </summary>
    Str.Quantity BotFPlateLeh { get; set; }
    /// <summary>
    /// Edge distance from the bottom plate's end to the first bolt, mirroring Topef.
    /// </summary>
    Str.Quantity Botef { get; set; }
    /// <summary>
    /// The hole type here mirrors TopColumnPlateBoltsBoltHT, not TopFPlateBoltsBoltHT. The
    /// plate-side hole type and slot direction have no bottom member, so the top ones are the only
    /// values of that kind in this contract.
    /// </summary>
    SCE.HoleTypes BotColumnPlateBoltsBoltHT { get; set; }
    /// <summary>
    /// Slot direction paired with BotColumnPlateBoltsBoltHT, mirroring
    /// TopColumnPlateBoltsBoltVertSlot.
    /// </summary>
    SCE.SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// Weld size as an int, unlike the Quantity dimensions, so it carries no unit of its own. No
    /// bottom weld group name is declared; TopFPlateWeldsWeld is the only weld name in this
    /// contract.
    /// </summary>
    int BotFPlateWeldD { get; set; }
    /// <summary>
    /// Fillet arrangement between the bottom flange plates and the bottom column flanges, mirroring
    /// TopFPlateWeldsArrangef.
    /// </summary>
    SCE.FilletArrangeType BotFPlateWeldsArrangef { get; set; }
    /// <summary>
    /// Bottom flange plate length. The bottom plates have no width, thickness or material of their
    /// own; B, Tp and TopFPlateMaterial are the only such values declared.
    /// </summary>
    Str.Quantity BotFPlateL { get; set; }
  }
}
