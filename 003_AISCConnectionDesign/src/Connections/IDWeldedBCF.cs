using ConnectionDesignFramework.Framework;
using System;
using SCE = SteelFrameConnectionElements;
using Str = Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Interface for drop in welded connection between beam and cruciform column.
  /// </summary>
  public interface IDWeldedBCF : IConnection
  {
    /// <summary>
    /// Provides the various force components and moments in the correct format.
    /// </summary>
    LoadsStiffenerM Loads { get; }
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
    /// Indicates if seismic design provisions are required
    /// </summary>
    bool SeismicProvisions { get; set; }
    /// <summary>
    /// Selects the type of seismic load resisting frame connection being designed
    /// </summary>
    MomentFrameType SeismicLoadResistingSystem { get; set; }
    /// <summary>
    /// Indicates if the connection has a opposite connection which transmits moments.
    /// </summary>
    bool HasOppositeConnection { get; set; }
    /// <summary>
    /// Indicate the beam's working line is aligned to the column's centroid (useful for lattice columns)
    /// </summary>
    bool CenteredBeamMembers { get; set; }
    /// <summary>
    /// User selected beam section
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
    /// Only used for stiffener end distance evaluation, Toearthquakeprovisions.
    /// </summary>
    Str.Quantity ConnEccHrz { get; set; }
    /// <summary>
    /// Beam reduced beam section parameter flag
    /// </summary>
    bool IsRBS { get; set; }
    /// <summary>
    /// Beam reduced beam section parameter Distance from toeofwelds tobeginingofthecircarccutoutintheflange
    /// (sa)
    /// </summary>
    Str.Quantity RBSa { get; set; }
    /// <summary>
    /// Beam reduced beam section parameter Lengthofcircarccutoutintheflange
    /// (sb)
    /// </summary>
    Str.Quantity RBSb { get; set; }
    /// <summary>
    /// Beam reduced beam section parameter Distanceofthelowesttoprowofboltstoprimarycircarccutoutintheflange
    /// (sc)
    /// </summary>
    Str.Quantity RBSc { get; set; }
    /// <summary>
    /// (s'h) Distance from plastic hinge location to centerline of support connection's face.  Measured along beam centerline
    /// </summary>
    Str.Quantity HingeLocationDistance { get; set; }
    /// <summary>
    /// Beam length between seismic supports, or halfofaBayWidth
    /// </summary>
    Str.Quantity LengthBetweenSupports { get; set; }
    /// <summary>
    /// GravityPlasticHingeShear for ASD/LRFD LC
    /// </summary>
    Str.Quantity GravityPlasticHingeShear { get; set; }
    /// <summary>
    /// Relative position of the built up flange of the beam section: flush on right (not used for C(Americansteelchannelsections) Sections), flush on left (not used for simetrical sections), centered (not used for simetrical sections)
    /// </summary>
    SCE.BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    /// <summary>
    /// User selected section
    /// </summary>
    string LeftBeamSection { get; set; }
    /// <summary>
    /// Material used for the left beam and left web plates.  Used for calculating bearing strength.
    /// </summary>
    string LeftBeamMaterial { get; set; }
    /// <summary>
    /// Horizontal skew angle of section relative to global axes (degrees)
    /// </summary>
    double LeftBeamSkewAngle { get; set; }
    /// <summary>
    /// Vertical sloping angle of section relative to global axes (degrees)
    /// </summary>
    double LeftBeamSlopeAngle { get; set; }
    /// <summary>
    /// Connection Type Designation : Per the AISCConnectionBooks moment connector types
    /// “DirectConnection”  "WUFSet"  "WUFBolted"
    /// </summary>
    SCE.MomentConnectorTypes LeftBeamConnectorType { get; set; }
    /// <summary>
    /// Connection Thickness
    /// </summary>
    Str.Quantity LeftConnectorThickness { get; set; }
    /// <summary>
    /// Size of Weld for Wide Flange Connection
    /// </summary>
    int LeftConnectorWeldD { get; set; }
    /// <summary>
    /// Beam reduced beam section parameter flag
    /// </summary>
    bool LeftIsRBS { get; set; }
    /// <summary>
    /// Beam reduced beam section parameter Distance from toeofwelds tobeginingofthecircarccutoutintheflange
    /// </summary>
    Str.Quantity LeftRBSa { get; set; }
    /// <summary>
    /// Beam reduced beam section parameter Lengthofcircarccutoutintheflange
    /// </summary>
    Str.Quantity LeftRBSb { get; set; }
    /// <summary>
    /// Beam reduced beam section parameter Distanceofthelowesttoprowofboltstoprimarycircarccutoutintheflange
    /// </summary>
    Str.Quantity LeftRBSc { get; set; }
    /// <summary>
    /// (s'h) Distance from plastic hinge location to centerline of support connection's face.  Measured along beam centerline
    /// </summary>
    Str.Quantity LeftHingeLocationDistance { get; set; }
    /// <summary>
    /// Beam length between seismic supports, or halfofaBayWidth
    /// </summary>
    Str.Quantity LeftLengthBetweenSupports { get; set; }
    /// <summary>
    /// GravityPlasticHingeShear for ASD/LRFD LC
    /// </summary>
    Str.Quantity LeftGravityPlasticHingeShear { get; set; }
    /// <summary>
    /// User selected section
    /// </summary>
    string SupportSection { get; set; }
    /// <summary>
    /// Material used for the support and support web plates.  Used for calculating bearing strength.
    /// </summary>
    string SupportPlateMaterial { get; set; }
    /// <summary>
    /// Specifies if the support is a column end joint.  If false the no column web plates are designed
    /// </summary>
    bool IsColumnEnd { get; set; }
    /// <summary>
    /// Relative position of the built up flange of the support section: flush on right (not used for C(Americansteelchannelsections) Sections), flush on left (not used for simetrical sections), centered (not used for simetrical sections)
    /// </summary>
    SCE.BuiltUpIFlangePosition SupportFlangePosition { get; set; }
    /// <summary>
    /// Location of the transverse stiffeners of the column
    /// Control the behavior of TStiffLocationBFUpper and TStiffLocationBFLower
    /// “Upper” Transverse stiffnerispresentonly in the upper column.
    /// “Lower” Transverse stiffnerispresentonly in the lower column.
    /// “Bothabove/below” Transverse stiffnerispresentinboththeupper column and lower column.
    /// “None” WeakAxisWeb
    /// </summary>
    SCE.TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
    /// <summary>
    /// Indicates if the stiffeners connecting the transverse stiffener to the flange cover the number of sides from the beam.  Used to calulcate length required in bearing
    /// </summary>
    bool IsFullDepth { get; set; }
    /// <summary>
    /// When the web is sloped per AISC Manual Part 14 requirements.
    /// </summary>
    bool IsSloped { get; set; }
    /// <summary>
    /// Length/depth of Upper "A" Transverse Stiffener plate
    /// </summary>
    Str.Quantity Ls { get; set; }
    /// <summary>
    /// Width of Upper "A" Transverse Stiffener plate
    /// </summary>
    Str.Quantity Bs { get; set; }
    /// <summary>
    /// Upper Continuity Stiffener - Length/Depth of the Continuity Plate
    /// </summary>
    Str.Quantity CcLength { get; set; }
    /// <summary>
    /// Upper Continuity Stiffener - Width of the Continuity Plate
    /// </summary>
    Str.Quantity CcWidth { get; set; }
    /// <summary>
    /// Upper Transverse Stiffener - Thickness
    /// </summary>
    Str.Quantity Ts { get; set; }
    /// <summary>
    /// Material used for the transverse and continuity stiffeners.
    /// </summary>
    string StiffenersMaterial { get; set; }
    /// <summary>
    /// Weld Type Designation : used when drawingchamferedweldtypes
    /// </summary>
    SCE.WeldTypeDraw StiffenerWeldType { get; set; }
    /// <summary>
    /// Upper Stiffeners (Continuity and Transverse) the welds required to make the connection
    /// </summary>
    string StiffenersWeld { get; set; }
    /// <summary>
    /// Upper Stiffeners (Continuity and Transverse) Weld Size
    /// </summary>
    int StiffenersWeldD { get; set; }
    /// <summary>
    /// Type of stiffener in the Web Panel Zone
    /// </summary>
    SCE.WebStiffenerType WebPanelZoneStiffenersType { get; set; }
    /// <summary>
    /// Location of web doubler(s) if used
    /// </summary>
    SCE.WebDoublerLocation DoublerLocation { get; set; }
    /// <summary>
    /// Flush designates that the doublers must fit closely together.  
    /// This applies only if there are doublers on both sides of the web
    /// </summary>
    bool DoublersFlush { get; set; }
    /// <summary>
    /// Web Panel Zone stiffener parameters Width
    /// </summary>
    Str.Quantity WebStiffenerWidth { get; set; }
    /// <summary>
    /// Web Panel Zone stiffener parameters Thickness
    /// </summary>
    Str.Quantity WebStiffenerTp { get; set; }
    /// <summary>
    /// Web Panel Zone stiffener parameters Length
    /// </summary>
    Str.Quantity WebStiffenerCcLength { get; set; }
    /// <summary>
    /// Web Panel Zone stiffener parameters Width
    /// </summary>
    Str.Quantity WebStiffenerCcWidth { get; set; }
    /// <summary>
    /// Material used for the web stiffeners.
    /// </summary>
    string WebStiffenerMaterial { get; set; }
    /// <summary>
    /// Weld Type Designation : used when drawingchamferedweldtypes
    /// </summary>
    SCE.WeldTypeDraw WebStiffenerWeldType { get; set; }
    /// <summary>
    /// Web Panel Zone ContinuityStiffnener the welds required to make the connection
    /// </summary>
    string WebStiffenerWeld { get; set; }
    /// <summary>
    /// Web Panel Zone Stiffeners Weld Size
    /// </summary>
    int WebStiffenerWeldD { get; set; }
  }
}
