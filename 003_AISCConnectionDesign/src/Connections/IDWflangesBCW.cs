using ConnectionDesignFramework.Framework;
using System;
using SCE = SteelFrameConnectionElements;
using Str = Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Represents the drop in welded connection between beam and wide flange columns.
  /// </summary>
  public interface IDWflangesBCW : IConnection
  {
    /// <summary>
    /// Provides the various force components and moments in the correct format.
    /// </summary>
    LoadsM3Ax Loads { get; }
    /// <summary>
    /// Specifies the using AISC code.
    /// </summary>
    AISCDesignCode DesignCode { get; set; }
    /// <summary>
    /// Selects if the connection will be "M-Type" (resisting gravity) or "MW-Type" (earthquake)
    /// AISC specification requirments change slightly for the two cases
    /// </summary>
    bool FrameStability { get; set; }
    /// <summary>
    /// beam section. Moment Beam section
    /// </summary>
    string BeamSection { get; set; }
    /// <summary>
    /// Material used for the beam and web plates.  Used for calculating bearing strength.
    /// </summary>
    string BeamPlateMaterial { get; set; }
    /// <summary>
    /// Horizontal skew angle of section relative to global axes (degrees)
    /// </summary>
    double SkewAngle { get; set; }
    /// <summary>
    /// Vertical sloping angle of section relative to global axes (degrees)
    /// </summary>
    double SlopeAngle { get; set; }
    /// <summary>
    /// Lateral offset from beam 
    /// </summary>
    Str.Quantity ConnEccHrz { get; set; }
    /// <summary>
    /// Setback from the face of the support
    /// </summary>
    Str.Quantity Setback { get; set; }
    /// <summary>
    /// Relative position of the built up flange of the beam section: flush on right (not used for C(Americansteelchannelsections) Sections), flush on left (not used for simetrical sections), centered (not used for simetrical sections)
    /// </summary>
    SCE.BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    /// <summary>
    /// user selected section
    /// </summary>
    string SupportSection { get; set; }
    /// <summary>
    /// Material used for the support and support web plates.  Used for calculating bearing strength.
    /// </summary>
    string SupportPlateMaterial { get; set; }
    /// <summary>
    /// Specifies if the support is a column end joint.  If false the no column web plates or top extension plates are designed
    /// </summary>
    bool IsColumnEnd { get; set; }
    /// <summary>
    /// Relative position of the built up flange of the support section: flush on right (not used for C(Americansteelchannelsections) Sections), flush on left (not used for simetrical sections), centered (not used for simetrical sections)
    /// </summary>
    SCE.BuiltUpIFlangePosition SupportFlangePosition { get; set; }
    /// <summary>
    /// User selected thickness of Top Extension Plate
    /// </summary>
    Str.Quantity ExtensionPlateTp { get; set; }
    /// <summary>
    /// Top Extension Plate Material
    /// </summary>
    string ExtensionPlateMaterial { get; set; }
    /// <summary>
    /// Weld Name for use in drawingext plate to column web welds
    /// </summary>
    string ExtensionPlateWeldsWeld { get; set; }
    /// <summary>
    /// Extension Plate - Size of Weld for Extension Plates
    /// </summary>
    int ExtensionPlateWeldsWeldD { get; set; }
    /// <summary>
    /// Weld Name for use in drawingwebplatetoweb welds
    /// </summary>
    string WeldColumnWeb { get; set; }
    /// <summary>
    /// Extension Plate - Size of Weld for Web Plates
    /// </summary>
    int WeldColumnWebD { get; set; }
    /// <summary>
    /// Weld Name for use in drawingBottomext plate to column web welds
    /// </summary>
    string BottomExtensionPlateWeldsWeld { get; set; }
    /// <summary>
    /// Extension Plate - Size of Weld for Bottom Extension Plates
    /// </summary>
    int BottomExtensionPlateWeldsWeldD { get; set; }
    /// <summary>
    /// Weld Name for use in drawingBottomwebplatetoweb welds
    /// </summary>
    string BottomWeldColumnWeb { get; set; }
    /// <summary>
    /// Extension Plate - Size of Weld for Bottom Web Plates
    /// </summary>
    int BottomWeldColumnWebD { get; set; }
  }
}
