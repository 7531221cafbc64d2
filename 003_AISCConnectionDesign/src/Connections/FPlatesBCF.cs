using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// The Model attribute names the two interfaces that AssignModelData and CanAssignModelJoint cast
  /// to with "as". The Design attribute names FlangePlateJoint and DesignParametersAISC, which
  /// AssingData and AcquireData cast to. If these types and the casts drift apart, the "as" casts
  /// give null.
  /// </summary>
  [Connection("Bentley.AISC.FPlatesBCF", "FP", "FPlatesBCF.html", "{03F73B00-3B25-47E6-9797-72DD3E3DD315}")]
  [AISCConnection("Moment", "BeamToColumnFlange", "Flange-plated")]
  [Model(typeof (IModelJointBeamColumnFlange), typeof (IModelJointDesignSupportBeamMomentAISC))]
  [Design(typeof (FlangePlateJoint), typeof (DesignParametersAISC))]
  public class FPlatesBCF : SteelConnection, IFPlatesBCF
  {
    /// <summary>
    /// Connection database used to turn the stored name strings into section, material, bolt and
    /// weld objects. HasError, AssingData and the defaults all index it by name. The constructor
    /// sets it before AssignDefaultVariablesValue runs, because the defaults read names from it.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Copies only the Loads data. CopyDataTo calls it last, after the scalar inputs, and it writes
    /// into Target.Loads, so the target must already hold a Loads object, as this class's
    /// constructor creates.
    /// </summary>
    private void CopySpreadsheetsTo(IFPlatesBCF Target)
    {
      this.Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Sets the inputs to their defaults. Section, material, bolt and weld defaults are the default
    /// entries' names in mDatabase. Lengths and forces are parsed from unit-bearing persistence
    /// strings such as "7.5 in" or "10 ft". Loads is not touched here, so a reset keeps the load
    /// data.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // Calls the base version rather than this.ResetToDefaults, because the override of
      // ResetToDefaults calls back into this method and would recurse without end.
      base.ResetToDefaults();
      this.DesignCode = AISCDesignCode.AISC_16_LRFD;
      this.FrameStability = false;
      this.IsCorrosionExposed = false;
      this.SeismicProvisions = false;
      this.SeismicLoadResistingSystem = MomentFrameType.OMF;
      this.HoleDef = true;
      this.ShearedEdges = false;
      this.HasOppositeConnection = false;
      this.CenteredBeamMembers = false;
      this.BeamSection = mDatabase.Sections.DefaultI.Name;
      this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.SkewAngle = 0.0;
      this.SlopeAngle = 0.0;
      this.Setback = Quantity.ParsePersistenceString("0.5 in");
      this.ConnEccHrz = Quantity.ParsePersistenceString("0 in");
      this.BeamFlangePosition = BuiltUpIFlangePosition.BottomFlange;
      this.HingeLocationDistance = Quantity.ParsePersistenceString("0 in");
      this.LengthBetweenSupports = Quantity.ParsePersistenceString("10 ft");
      this.GravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kp");
      this.LeftBeamSection = mDatabase.Sections.DefaultI.Name;
      this.LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.LeftBeamSkewAngle = 0.0;
      this.LeftBeamSlopeAngle = 0.0;
      this.LeftBeamConnectorType = MomentConnectorTypes.None;
      this.LeftConnectorThickness = Quantity.ParsePersistenceString("0.25 in");
      this.LeftConnectorWeldD = 3;
      this.LeftIsRBS = true;
      this.LeftRBSa = Quantity.ParsePersistenceString("0 in");
      this.LeftRBSb = Quantity.ParsePersistenceString("0 in");
      this.LeftRBSc = Quantity.ParsePersistenceString("0 in");
      this.LeftHingeLocationDistance = Quantity.ParsePersistenceString("0 in");
      this.LeftLengthBetweenSupports = Quantity.ParsePersistenceString("10 ft");
      this.LeftGravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kp");
      // The support defaults to a rectangular HSS. Right after construction, IsActive therefore
      // turns off the I-only inputs, such as FrameStability (3), the angles (13, 14), the opposite
      // beam (21–34) and the stiffeners (77–99), and turns on ws and wh (45, 46).
      this.SupportSection = mDatabase.Sections.DefaultHssRect.Name;
      this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.ColumnEnd = false;
      this.SupportFlangePosition = BuiltUpIFlangePosition.BottomFlange;
      this.TopFPlateL = Quantity.ParsePersistenceString("7.5 in");
      this.TopFPlateB = Quantity.ParsePersistenceString("5 in");
      this.TopFPlateTp = Quantity.ParsePersistenceString("0.25 in");
      this.BottomFPlateL = Quantity.ParsePersistenceString("7.5 in");
      this.BottomFPlateB = Quantity.ParsePersistenceString("5 in");
      this.BottomFPlateTp = Quantity.ParsePersistenceString("0.25 in");
      this.ws = Quantity.ParsePersistenceString("2 in");
      this.wh = Quantity.ParsePersistenceString("2 in");
      this.TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // Bolted by default. This activates IsCorrosionExposed (4) and the bolt inputs from 49 up,
      // while the welded-only plate sizes 39, 40, 42, 43 and the welds 65–70 stay inactive. The
      // three hole types default to Standard, so the slot directions 60, 62 and 64 start inactive.
      this.FPlateBeamPlateBoltsBolted = ConnectionTypes.Bolted;
      this.FPlateBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      // Two rows keep FPlateBeamPlateBoltsSpav (ID 52) active, because IsActive(52) needs more
      // than one row.
      this.FPlateBeamPlateBoltsNrow = 2;
      this.FPlateBeamPlateBoltsSpah = Quantity.ParsePersistenceString("3 in");
      this.FPlateBeamPlateBoltsSpav = Quantity.ParsePersistenceString("3 in");
      this.FPlateTopFPlateLev = Quantity.ParsePersistenceString("1.5 in");
      this.FPlateTopFPlateLeh = Quantity.ParsePersistenceString("1.5 in");
      this.FPlateTopef = Quantity.ParsePersistenceString("2 in");
      this.FPlateBottomFPlateLev = Quantity.ParsePersistenceString("1.5 in");
      this.FPlateBottomFPlateLeh = Quantity.ParsePersistenceString("1.5 in");
      this.FPlateBotef = Quantity.ParsePersistenceString("2 in");
      this.FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
      this.FPBeamPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
      this.TopFPlateBoltsBoltHT = HoleTypes.Standard;
      this.TopFPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
      this.BottomFPlateBoltsBoltHT = HoleTypes.Standard;
      this.BottomFPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
      this.FPlateBeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
      this.FPlateArrangeF = FilletArrangeType.FilletUnderBoltsInside;
      // Weld sizes are integers. ObtainEditionVariableData hands them out with a "/16" string, so
      // the default 2 goes out as "2" together with "/16".
      this.FPlateBeamPlateWeldsWeldD = 2;
      this.BottomFPlateWeldsWeldD = 2;
      this.TopWeldSetback = Quantity.ParsePersistenceString("2 in");
      this.BottomWeldSetback = Quantity.ParsePersistenceString("2 in");
      this.TopFlangePlateWeldType = WeldTypeDraw.Fillet;
      this.BottomFlangePlateWeldType = WeldTypeDraw.Fillet;
      this.MemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
      this.MemberPlateWeldsWeldD = 2;
      this.BottomMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
      this.BottomMemberPlateWeldsWeldD = 2;
      this.TransverseStiffenersLocation = TransverseStiffenerLocation.None;
      this.IsFullDepth = false;
      this.IsSloped = false;
      this.Ls = Quantity.ParsePersistenceString("6 in");
      this.Bs = Quantity.ParsePersistenceString("5 in");
      this.CcLength = Quantity.ParsePersistenceString("1 in");
      this.CcWidth = Quantity.ParsePersistenceString("1 in");
      this.Ts = Quantity.ParsePersistenceString("0.5 in");
      this.StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.StiffenerWeldType = WeldTypeDraw.Fillet;
      this.StiffenersWeld = mDatabase.Welds.Default.Name;
      this.StiffenersWeldD = 3;
      this.WebPanelZoneStiffenersType = WebStiffenerType.None;
      this.DoublerLocation = WebDoublerLocation.Inside;
      this.DoublersFlush = false;
      this.WebStiffenerWidth = Quantity.ParsePersistenceString("5 in");
      this.WebStiffenerTp = Quantity.ParsePersistenceString("0.5 in");
      this.WebStiffenerCcLength = Quantity.ParsePersistenceString("1 in");
      this.WebStiffenerCcWidth = Quantity.ParsePersistenceString("1 in");
      this.WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.WebStiffenerWeldType = WeldTypeDraw.Fillet;
      this.WebStiffenerWeld = mDatabase.Welds.Default.Name;
      this.WebStiffenerWeldD = 3;
    }

    /// <summary>
    /// Created once in the constructor and only replaced there, since its setter is private. Save
    /// and Load store it under the "Loads" key, and CopySpreadsheetsTo copies its data. EqualData
    /// does not compare it, and AssignDefaultVariablesValue does not reset it.
    /// </summary>
    [Descriptor]
    public LoadsStiffenerM Loads { get; private set; }

    /// <summary>
    /// ID 2, defaulting to AISC_16_LRFD. IsActive has no case for it and defers to the base class.
    /// AssingData passes it only to DesignParametersAISC, and AssignModelData takes it from the
    /// model's design parameters. Save stores it as an int.
    /// </summary>
    [Descriptor]
    public AISCDesignCode DesignCode { get; set; }

    [Descriptor]
    public bool FrameStability { get; set; }

    /// <summary>
    /// ID 4. Active only when FPlateBeamPlateBoltsBolted is Bolted, and it reaches only
    /// DesignParametersAISC.
    /// </summary>
    [Descriptor]
    public bool IsCorrosionExposed { get; set; }

    /// <summary>
    /// ID 5. Turning it on activates ID 6 and the hinge inputs 18–20. For the opposite beam it also
    /// gates 28–34, and it makes HasError require positive LengthBetweenSupports and
    /// LeftLengthBetweenSupports. AssingData also copies it to the joint's ConsiderWeldReduction.
    /// </summary>
    [Descriptor]
    public bool SeismicProvisions { get; set; }

    /// <summary>
    /// ID 6, active only with SeismicProvisions. Any value other than OMF enables the opposite-beam
    /// RBS inputs 28–31 and ID 34. With an HSS support and seismic provisions on, a non-OMF value
    /// makes HasError return 22 for the support section (ID 35).
    /// </summary>
    [Descriptor]
    public MomentFrameType SeismicLoadResistingSystem { get; set; }

    /// <summary>
    /// ID 7, default true. It reaches only DesignParametersAISC.HoleDeformation.
    /// </summary>
    [Descriptor]
    public bool HoleDef { get; set; }

    /// <summary>
    /// ID 8. It is passed only to DesignParametersAISC.ShearedEdges.
    /// </summary>
    [Descriptor]
    public bool ShearedEdges { get; set; }

    [Descriptor]
    public bool HasOppositeConnection { get; set; }

    /// <summary>
    /// ID 10. IsActive(10) returns HasOppositeConnection alone, with no support-shape test, unlike
    /// the opposite-beam inputs.
    /// </summary>
    [Descriptor]
    public bool CenteredBeamMembers { get; set; }

    [Descriptor]
    public string BeamSection { get; set; }

    /// <summary>
    /// ID 12, a material name. HasError checks for a blank name (56), a missing entry (55) and
    /// ValidMaterial (45). AssingData resolves it into the joint's BeamMaterial.
    /// </summary>
    [Descriptor]
    public string BeamPlateMaterial { get; set; }

    [Descriptor]
    public double SkewAngle { get; set; }

    /// <summary>
    /// ID 14. It follows the same rules as SkewAngle, but the HasError limit passed to
    /// IsAngleLessThan is 45 instead of 60.
    /// </summary>
    [Descriptor]
    public double SlopeAngle { get; set; }

    /// <summary>
    /// ID 15, default 0.5 in. HasError rejects only negative values, so zero is accepted.
    /// AssignModelData takes it from the model beam's SetBack.
    /// </summary>
    [Descriptor]
    public Quantity Setback { get; set; }

    [Descriptor]
    public Quantity ConnEccHrz { get; set; }

    /// <summary>
    /// ID 17. IsActive(17) always returns false, so EqualData and AcquireData skip it. AssingData,
    /// Save, Load and AssignModelData still carry the value.
    /// </summary>
    [Descriptor]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    /// <summary>
    /// ID 18, active only with SeismicProvisions. HasError rejects negative values, and the value
    /// goes only to DesignParametersAISC.
    /// </summary>
    [Descriptor]
    public Quantity HingeLocationDistance { get; set; }

    /// <summary>
    /// ID 19, default 10 ft. HasError requires a value above zero only when SeismicProvisions is
    /// set. AssignModelData fills it from the model beam's Length.
    /// </summary>
    [Descriptor]
    public Quantity LengthBetweenSupports { get; set; }

    /// <summary>
    /// ID 20, default "0 kp". Negative values are rejected. AssignModelData sets it from
    /// ShearBetweenPlasticHingesAtBeam even when the model has no beam.
    /// </summary>
    [Descriptor]
    public Quantity GravityPlasticHingeShear { get; set; }

    [Descriptor]
    public string LeftBeamSection { get; set; }

    /// <summary>
    /// ID 22. It gets the same blank, missing and ValidMaterial checks as BeamPlateMaterial and
    /// resolves into the joint's LeftBeamMaterial.
    /// </summary>
    [Descriptor]
    public string LeftBeamMaterial { get; set; }

    /// <summary>
    /// ID 23. HasError returns 34 when the absolute angle reaches 60 plus MathEx.ZERO, so the
    /// tolerance is added to the bound. Unlike SkewAngle, this check does not look at the support
    /// shape.
    /// </summary>
    [Descriptor]
    public double LeftBeamSkewAngle { get; set; }

    /// <summary>
    /// ID 24. It uses the same 60 bound as LeftBeamSkewAngle, while the main beam's SlopeAngle is
    /// held below 45.
    /// </summary>
    [Descriptor]
    public double LeftBeamSlopeAngle { get; set; }

    /// <summary>
    /// ID 25, default None. Any other value activates the thickness (26) and switches off the RBS
    /// inputs 28–31. Only FlangeCover activates the connector weld size (27).
    /// </summary>
    [Descriptor]
    public MomentConnectorTypes LeftBeamConnectorType { get; set; }

    /// <summary>
    /// ID 26. It must be above zero (27) and is active only when an opposite connector type other
    /// than None is chosen.
    /// </summary>
    [Descriptor]
    public Quantity LeftConnectorThickness { get; set; }

    /// <summary>
    /// ID 27, an integer weld size that must be above zero. It is active only for a FlangeCover
    /// connector on the opposite beam.
    /// </summary>
    [Descriptor]
    public int LeftConnectorWeldD { get; set; }

    /// <summary>
    /// ID 28, default true. It is active only with seismic provisions, a non-OMF system and no
    /// opposite connector. Under those conditions true activates the RBS sizes 29–31 and
    /// deactivates LeftHingeLocationDistance (32).
    /// </summary>
    [Descriptor]
    public bool LeftIsRBS { get; set; }

    /// <summary>
    /// ID 29. HasError rejects negative values, but zero is allowed. AssignModelData reads it from
    /// ReducedSectionParameters.DistanceToTheStart, and only when the opposite beam has such
    /// parameters.
    /// </summary>
    [Descriptor]
    public Quantity LeftRBSa { get; set; }

    /// <summary>
    /// ID 30, filled by AssignModelData from ReducedSectionParameters.Length. HasError rejects
    /// negative values.
    /// </summary>
    [Descriptor]
    public Quantity LeftRBSb { get; set; }

    /// <summary>
    /// ID 31, filled by AssignModelData from ReducedSectionParameters.Depth. HasError rejects
    /// negative values.
    /// </summary>
    [Descriptor]
    public Quantity LeftRBSc { get; set; }

    [Descriptor]
    public Quantity LeftHingeLocationDistance { get; set; }

    [Descriptor]
    public Quantity LeftLengthBetweenSupports { get; set; }

    [Descriptor]
    public Quantity LeftGravityPlasticHingeShear { get; set; }

    [Descriptor]
    public string SupportSection { get; set; }

    /// <summary>
    /// ID 36. It gets the usual blank (56), missing (55) and ValidMaterial (45) checks.
    /// AssignModelData takes it from the model column's Material.
    /// </summary>
    [Descriptor]
    public string SupportPlateMaterial { get; set; }

    [Descriptor]
    public bool ColumnEnd { get; set; }

    [Descriptor]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    /// <summary>
    /// ID 39. It is active only when the beam connection is Welded and must be above zero.
    /// AssingData maps it to the joint's TopFlangePlateLength.
    /// </summary>
    [Descriptor]
    public Quantity TopFPlateL { get; set; }

    /// <summary>
    /// ID 40. It is welded-only like ID 39, must be above zero, and maps to TopFlangePlateWidth.
    /// </summary>
    [Descriptor]
    public Quantity TopFPlateB { get; set; }

    /// <summary>
    /// ID 41. IsActive has no case for it, so the base class decides. HasError requires it to be
    /// above zero.
    /// </summary>
    [Descriptor]
    public Quantity TopFPlateTp { get; set; }

    /// <summary>
    /// ID 42. It is welded-only and must be above zero, and it maps to BottomFlangePlateLength.
    /// </summary>
    [Descriptor]
    public Quantity BottomFPlateL { get; set; }

    /// <summary>
    /// ID 43. It is welded-only and must be above zero, and it maps to BottomFlangePlateWidth.
    /// </summary>
    [Descriptor]
    public Quantity BottomFPlateB { get; set; }

    /// <summary>
    /// ID 44. Like ID 41, its activity comes from the base class, and it must be above zero.
    /// </summary>
    [Descriptor]
    public Quantity BottomFPlateTp { get; set; }

    /// <summary>
    /// ID 45, active only for an HSS support. It must be above zero, and AssingData sends it as
    /// FlangePlateExtraWidth.
    /// </summary>
    [Descriptor]
    public Quantity ws { get; set; }

    /// <summary>
    /// ID 46, active only for an HSS support. It must be above zero, and it maps to
    /// FlangePlateExtraLength.
    /// </summary>
    [Descriptor]
    public Quantity wh { get; set; }

    /// <summary>
    /// ID 47. It is the only flange plate material, because AssingData sends it as the joint's
    /// single FlangePlateMaterial and AcquireData reads it back from there. The bottom plate has no
    /// material input of its own.
    /// </summary>
    [Descriptor]
    public string TopFPlateMaterial { get; set; }

    /// <summary>
    /// ID 48. Bolted activates IsCorrosionExposed (4) and the bolt inputs 49–64. Welded activates
    /// the plate sizes 39, 40, 42, 43 and the beam welds 65–70. AssingData passes it as
    /// BeamConnectionType.
    /// </summary>
    [Descriptor]
    public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

    /// <summary>
    /// ID 49, a bolt name. HasError checks for a blank name (56), a missing entry in
    /// mDatabase.Bolts (55) and ValidBolt (37).
    /// </summary>
    [Descriptor]
    public string FPlateBeamPlateBoltsBolt { get; set; }

    /// <summary>
    /// ID 50. It must be at least 1. A value above 1 also activates the vertical spacing (52).
    /// AssingData always sets FlangePlateBeamNcol to 2 separately.
    /// </summary>
    [Descriptor]
    public int FPlateBeamPlateBoltsNrow { get; set; }

    /// <summary>
    /// ID 51. It is bolted-only and must be above zero, and it maps to FlangePlateBeamSpaH.
    /// </summary>
    [Descriptor]
    public Quantity FPlateBeamPlateBoltsSpah { get; set; }

    /// <summary>
    /// ID 52. It is active only when bolted with more than one row. For example, with Nrow set to 1
    /// it is not compared, acquired or offered for editing.
    /// </summary>
    [Descriptor]
    public Quantity FPlateBeamPlateBoltsSpav { get; set; }

    /// <summary>
    /// ID 53. IDs 53–55 describe the top plate's bolt edge distances and the distance to the beam
    /// edge. They are bolted-only and must each be above zero.
    /// </summary>
    [Descriptor]
    public Quantity FPlateTopFPlateLev { get; set; }

    /// <summary>
    /// ID 54, passed to the joint's TopFlangePlateBeamLeH. It must be above zero.
    /// </summary>
    [Descriptor]
    public Quantity FPlateTopFPlateLeh { get; set; }

    /// <summary>
    /// ID 55, passed as TopFlangePlateDistToBeamEdge. It must be above zero.
    /// </summary>
    [Descriptor]
    public Quantity FPlateTopef { get; set; }

    /// <summary>
    /// ID 56. IDs 56–58 mirror 53–55 for the bottom plate and have the same bolted-only activity
    /// and above-zero rule.
    /// </summary>
    [Descriptor]
    public Quantity FPlateBottomFPlateLev { get; set; }

    /// <summary>
    /// ID 57, passed as BottomFlangePlateBeamLeH. It must be above zero.
    /// </summary>
    [Descriptor]
    public Quantity FPlateBottomFPlateLeh { get; set; }

    /// <summary>
    /// ID 58, passed as BottomFlangePlateDistToBeamEdge. It must be above zero.
    /// </summary>
    [Descriptor]
    public Quantity FPlateBotef { get; set; }

    /// <summary>
    /// ID 59, active when bolted. Oversize or SlotIfPerpendicularSW_otherwiseOversize activates the
    /// slot direction (60). The default Standard leaves ID 60 inactive.
    /// </summary>
    [Descriptor]
    public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

    /// <summary>
    /// ID 60. AssingData passes it as BeamVertSlot, and ObtainEditionVariableData shows it through
    /// LanguageReport.Description.
    /// </summary>
    [Descriptor]
    public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// ID 61. It is the top plate's hole type, and it activates ID 62 under the same two hole types
    /// as ID 59.
    /// </summary>
    [Descriptor]
    public HoleTypes TopFPlateBoltsBoltHT { get; set; }

    /// <summary>
    /// ID 62, active only when bolted and the top hole type is oversize or slot-if-perpendicular.
    /// </summary>
    [Descriptor]
    public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// ID 63. It is the bottom plate's hole type, and it activates ID 64 in the same way.
    /// </summary>
    [Descriptor]
    public HoleTypes BottomFPlateBoltsBoltHT { get; set; }

    /// <summary>
    /// ID 64, active only when bolted and the bottom hole type is one of the two oversize-based
    /// types.
    /// </summary>
    [Descriptor]
    public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// ID 65, a weld name for the plate-to-beam welds. It is welded-only, gets the blank, missing
    /// and ValidWelds (47) checks, and becomes the joint's WeldBeam.
    /// </summary>
    [Descriptor]
    public string FPlateBeamPlateWeldsWeld { get; set; }

    [Descriptor]
    public FilletArrangeType FPlateArrangeF { get; set; }

    /// <summary>
    /// ID 67. It is the top plate-to-beam weld size as an integer. It is welded-only, must be above
    /// zero, and maps to TopFlangePlateBeamWeldD.
    /// </summary>
    [Descriptor]
    public int FPlateBeamPlateWeldsWeldD { get; set; }

    /// <summary>
    /// ID 68. It is the bottom plate-to-beam weld size, welded-only and above zero.
    /// </summary>
    [Descriptor]
    public int BottomFPlateWeldsWeldD { get; set; }

    [Descriptor]
    public Quantity TopWeldSetback { get; set; }

    /// <summary>
    /// ID 70. It is active whenever the beam is welded and has no arrangement or support-shape
    /// condition, unlike ID 69.
    /// </summary>
    [Descriptor]
    public Quantity BottomWeldSetback { get; set; }

    [Descriptor]
    public WeldTypeDraw TopFlangePlateWeldType { get; set; }

    /// <summary>
    /// ID 72. It controls IDs 75 and 76 in the same way as ID 71 controls 73 and 74.
    /// </summary>
    [Descriptor]
    public WeldTypeDraw BottomFlangePlateWeldType { get; set; }

    [Descriptor]
    public string MemberPlateWeldsWeld { get; set; }

    /// <summary>
    /// ID 74. It is the top plate-to-support weld size and must be above zero. It maps to
    /// FlangePlateSupportWeldD.
    /// </summary>
    [Descriptor]
    public int MemberPlateWeldsWeldD { get; set; }

    /// <summary>
    /// ID 75. It is the bottom plate-to-support weld, resolved into the joint's BottomWeldSupport,
    /// and it gets the blank, missing and ValidWelds checks.
    /// </summary>
    [Descriptor]
    public string BottomMemberPlateWeldsWeld { get; set; }

    /// <summary>
    /// ID 76. It is the bottom plate-to-support weld size and must be above zero.
    /// </summary>
    [Descriptor]
    public int BottomMemberPlateWeldsWeldD { get; set; }

    [Descriptor]
    public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

    /// <summary>
    /// ID 78. When true together with HasOppositeConnection it activates IsSloped (79). When false
    /// it activates the stiffener length Ls (80).
    /// </summary>
    [Descriptor]
    public bool IsFullDepth { get; set; }

    /// <summary>
    /// ID 79. It is active only with stiffeners, an opposite connection and full-depth stiffeners,
    /// and it maps to IsStiffenersSloped.
    /// </summary>
    [Descriptor]
    public bool IsSloped { get; set; }

    /// <summary>
    /// ID 80. It applies only to stiffeners that are not full depth and must be above zero.
    /// </summary>
    [Descriptor]
    public Quantity Ls { get; set; }

    [Descriptor]
    public Quantity Bs { get; set; }

    /// <summary>
    /// ID 82. The corner-clip length must be above zero and maps to StiffenersCornerClipLength.
    /// </summary>
    [Descriptor]
    public Quantity CcLength { get; set; }

    /// <summary>
    /// ID 83. The corner-clip width must be above zero and maps to StiffenersCornerClipWidth.
    /// </summary>
    [Descriptor]
    public Quantity CcWidth { get; set; }

    /// <summary>
    /// ID 84. The stiffener thickness must be above zero and maps to StiffenersTp.
    /// </summary>
    [Descriptor]
    public Quantity Ts { get; set; }

    /// <summary>
    /// ID 85. It gets the usual material checks and resolves into the joint's StiffenersMaterial.
    /// </summary>
    [Descriptor]
    public string StiffenersMaterial { get; set; }

    /// <summary>
    /// ID 86. Fillet activates the stiffener weld name and size (87, 88). Other types leave them
    /// inactive.
    /// </summary>
    [Descriptor]
    public WeldTypeDraw StiffenerWeldType { get; set; }

    /// <summary>
    /// ID 87. It is active only for Fillet stiffener welds and gets the blank, missing and
    /// ValidWelds checks.
    /// </summary>
    [Descriptor]
    public string StiffenersWeld { get; set; }

    /// <summary>
    /// ID 88. It is the stiffener weld size, which must be above zero when it applies.
    /// </summary>
    [Descriptor]
    public int StiffenersWeldD { get; set; }

    [Descriptor]
    public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

    /// <summary>
    /// ID 90. It applies only when the panel-zone type is Doubler.
    /// </summary>
    [Descriptor]
    public WebDoublerLocation DoublerLocation { get; set; }

    /// <summary>
    /// ID 91. It is doubler-only, like ID 90.
    /// </summary>
    [Descriptor]
    public bool DoublersFlush { get; set; }

    /// <summary>
    /// ID 92. It is active only for Diagonal stiffeners. When the value is not above zero, HasError
    /// returns 22 here, where the other size checks return 27.
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerWidth { get; set; }

    /// <summary>
    /// ID 93. It is the panel-zone plate thickness, active for any type but None, and it must be
    /// above zero.
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerTp { get; set; }

    /// <summary>
    /// ID 94. It is a diagonal-only corner clip length that must be above zero.
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerCcLength { get; set; }

    /// <summary>
    /// ID 95. It is a diagonal-only corner clip width that must be above zero.
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerCcWidth { get; set; }

    /// <summary>
    /// ID 96. It gets the usual material checks and applies for any panel-zone type but None.
    /// </summary>
    [Descriptor]
    public string WebStiffenerMaterial { get; set; }

    /// <summary>
    /// ID 97. Fillet activates the weld name and size (98, 99).
    /// </summary>
    [Descriptor]
    public WeldTypeDraw WebStiffenerWeldType { get; set; }

    /// <summary>
    /// ID 98. It is active only with a panel-zone stiffener and a Fillet weld type, and it is
    /// resolved through mDatabase.Welds.
    /// </summary>
    [Descriptor]
    public string WebStiffenerWeld { get; set; }

    /// <summary>
    /// ID 99, the highest ID. It is the last check in EqualData and the last value read in
    /// AcquireData.
    /// </summary>
    [Descriptor]
    public int WebStiffenerWeldD { get; set; }

    /// <summary>
    /// One more than the highest input ID, 99, handled by the switches below. Adding an input means
    /// extending this count and each ID switch together.
    /// </summary>
    protected override int GetDataCount()
    {
      return 100;
    }

    /// <summary>
    /// Maps an input ID to its localized label from AISCStrings. IDs outside 1 to 99 return an
    /// empty string. Some IDs share a label, for example 13 and 23 or 73, 75, 87 and 98.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1:
          return AISCStrings.LABEL_SCR_00000014;
        case 2:
          return AISCStrings.LABEL_SCR_00000018;
        case 3:
          return AISCStrings.LABEL_SCR_000000FF;
        case 4:
          return AISCStrings.LABEL_SCR_0000006A;
        case 5:
          return AISCStrings.LABEL_SCR_00000019;
        case 6:
          return AISCStrings.LABEL_SCR_00000100;
        case 7:
          return AISCStrings.LABEL_SCR_0000006B;
        case 8:
          return AISCStrings.LABEL_SCR_0000006C;
        case 9:
          return AISCStrings.LABEL_SCR_000000A0;
        case 10:
          return AISCStrings.LABEL_SCR_000000BB;
        case 11:
          return AISCStrings.LABEL_SCR_0000006D;
        case 12:
          return AISCStrings.LABEL_SCR_0000006E;
        case 13:
          return AISCStrings.LABEL_SCR_0000006F;
        case 14:
          return AISCStrings.LABEL_SCR_000000E8;
        case 15:
          return AISCStrings.LABEL_SCR_00000071;
        case 16:
          return AISCStrings.LABEL_SCR_00000070;
        case 17:
          return AISCStrings.LABEL_SCR_0000029E;
        case 18:
          return AISCStrings.LABEL_SCR_00000105;
        case 19:
          return AISCStrings.LABEL_SCR_00000106;
        case 20:
          return AISCStrings.LABEL_SCR_00000107;
        case 21:
          return AISCStrings.LABEL_SCR_00000028;
        case 22:
          return AISCStrings.LABEL_SCR_0000002D;
        case 23:
          return AISCStrings.LABEL_SCR_0000006F;
        case 24:
          return AISCStrings.LABEL_SCR_000000E8;
        case 25:
          return AISCStrings.LABEL_SCR_00000108;
        case 26:
          return AISCStrings.LABEL_SCR_0000007B;
        case 27:
          return AISCStrings.LABEL_SCR_00000109;
        case 28:
          return AISCStrings.LABEL_SCR_00000101;
        case 29:
          return AISCStrings.LABEL_SCR_00000102;
        case 30:
          return AISCStrings.LABEL_SCR_00000103;
        case 31:
          return AISCStrings.LABEL_SCR_00000104;
        case 32:
          return AISCStrings.LABEL_SCR_00000105;
        case 33:
          return AISCStrings.LABEL_SCR_00000106;
        case 34:
          return AISCStrings.LABEL_SCR_00000107;
        case 35:
          return AISCStrings.LABEL_SCR_00000076;
        case 36:
          return AISCStrings.LABEL_SCR_00000077;
        case 37:
          return AISCStrings.LABEL_SCR_000000E9;
        case 38:
          return AISCStrings.LABEL_SCR_0000029F;
        case 39:
          return AISCStrings.LABEL_SCR_0000028C;
        case 40:
          return AISCStrings.LABEL_SCR_0000012B;
        case 41:
          return AISCStrings.LABEL_SCR_0000012C;
        case 42:
          return AISCStrings.LABEL_SCR_0000012D;
        case 43:
          return AISCStrings.LABEL_SCR_0000012E;
        case 44:
          return AISCStrings.LABEL_SCR_0000012F;
        case 45:
          return AISCStrings.LABEL_SCR_00000130;
        case 46:
          return AISCStrings.LABEL_SCR_00000131;
        case 47:
          return AISCStrings.LABEL_SCR_000000A6;
        case 48:
          return AISCStrings.LABEL_SCR_00000030;
        case 49:
          return AISCStrings.LABEL_SCR_0000007F;
        case 50:
          return AISCStrings.LABEL_SCR_00000081;
        case 51:
          return AISCStrings.LABEL_SCR_00000082;
        case 52:
          return AISCStrings.LABEL_SCR_00000083;
        case 53:
          return AISCStrings.LABEL_SCR_00000132;
        case 54:
          return AISCStrings.LABEL_SCR_00000133;
        case 55:
          return AISCStrings.LABEL_SCR_00000134;
        case 56:
          return AISCStrings.LABEL_SCR_00000135;
        case 57:
          return AISCStrings.LABEL_SCR_00000136;
        case 58:
          return AISCStrings.LABEL_SCR_00000137;
        case 59:
          return AISCStrings.LABEL_SCR_00000088;
        case 60:
          return AISCStrings.LABEL_SCR_00000089;
        case 61:
          return AISCStrings.LABEL_SCR_00000138;
        case 62:
          return AISCStrings.LABEL_SCR_00000139;
        case 63:
          return AISCStrings.LABEL_SCR_0000013A;
        case 64:
          return AISCStrings.LABEL_SCR_0000013B;
        case 65:
          return AISCStrings.LABEL_SCR_0000008D;
        case 66:
          return AISCStrings.LABEL_SCR_0000013C;
        case 67:
          return AISCStrings.LABEL_SCR_0000013D;
        case 68:
          return AISCStrings.LABEL_SCR_0000013E;
        case 69:
          return AISCStrings.LABEL_SCR_0000013F;
        case 70:
          return AISCStrings.LABEL_SCR_00000140;
        case 71:
          return AISCStrings.LABEL_SCR_00000141;
        case 72:
          return AISCStrings.LABEL_SCR_00000142;
        case 73:
          return AISCStrings.LABEL_SCR_00000093;
        case 74:
          return AISCStrings.LABEL_SCR_0000026B;
        case 75:
          return AISCStrings.LABEL_SCR_00000093;
        case 76:
          return AISCStrings.LABEL_SCR_0000026C;
        case 77:
          return AISCStrings.LABEL_SCR_0000010A;
        case 78:
          return AISCStrings.LABEL_SCR_0000010B;
        case 79:
          return AISCStrings.LABEL_SCR_0000010C;
        case 80:
          return AISCStrings.LABEL_SCR_0000010D;
        case 81:
          return AISCStrings.LABEL_SCR_0000010E;
        case 82:
          return AISCStrings.LABEL_SCR_0000010F;
        case 83:
          return AISCStrings.LABEL_SCR_00000110;
        case 84:
          return AISCStrings.LABEL_SCR_00000111;
        case 85:
          return AISCStrings.LABEL_SCR_0000002D;
        case 86:
          return AISCStrings.LABEL_SCR_00000041;
        case 87:
          return AISCStrings.LABEL_SCR_00000093;
        case 88:
          return AISCStrings.LABEL_SCR_00000109;
        case 89:
          return AISCStrings.LABEL_SCR_00000112;
        case 90:
          return AISCStrings.LABEL_SCR_0000010A;
        case 91:
          return AISCStrings.LABEL_SCR_00000113;
        case 92:
          return AISCStrings.LABEL_SCR_00000114;
        case 93:
          return AISCStrings.LABEL_SCR_00000115;
        case 94:
          return AISCStrings.LABEL_SCR_0000010F;
        case 95:
          return AISCStrings.LABEL_SCR_00000110;
        case 96:
          return AISCStrings.LABEL_SCR_0000002D;
        case 97:
          return AISCStrings.LABEL_SCR_00000116;
        case 98:
          return AISCStrings.LABEL_SCR_00000093;
        case 99:
          return AISCStrings.LABEL_SCR_00000109;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Validates one input by ID and returns an error code, or an empty int? when the input is
    /// valid. The same code means the same kind of failure throughout: 56 for a blank name, 55 for
    /// a name missing from the database, 26 for a negative value and 27 for a value not above zero.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        // The order matters here. The blank check runs before the database indexer is used, and
        // the existence check runs before MatchesShape looks at the section's shape.
        case 11:
          if (string.IsNullOrWhiteSpace(this.BeamSection))
            return new int?(56);
          if (this.mDatabase.Sections[this.BeamSection] == null)
            return new int?(55);
          if (!this.MatchesShape(this.BeamSection, SectionShapes.I))
            return new int?(33);
          break;
        case 12:
          if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
            return new int?(56);
          if (this.mDatabase.Materials[this.BeamPlateMaterial] == null)
            return new int?(55);
          if (!this.ValidMaterial(this.BeamPlateMaterial))
            return new int?(45);
          break;
        case 13:
          if (!this.IsAngleLessThan(this.SkewAngle, 60.0))
            return new int?(34);
          if (!this.MatchesShape(this.SupportSection, SectionShapes.I))
            return new int?(33);
          break;
        case 14:
          if (!this.IsAngleLessThan(this.SlopeAngle, 45.0))
            return new int?(34);
          if (!this.MatchesShape(this.SupportSection, SectionShapes.I))
            return new int?(33);
          break;
        case 15:
          if (this.Setback.ToDouble() < 0.0)
            return new int?(26);
          break;
        // IsActive(17) is always false, so this check only matters if the framework validates
        // inactive IDs.
        case 17:
          if (!this.MatchesShape(this.BeamSection, SectionShapes.I))
            return new int?(22);
          break;
        case 18:
          if (this.HingeLocationDistance.ToDouble() < 0.0)
            return new int?(26);
          break;
        // A zero or negative length is an error only when seismic provisions are on. For example,
        // 0 ft passes while SeismicProvisions is false.
        case 19:
          if (this.SeismicProvisions && this.LengthBetweenSupports.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 20:
          if (this.GravityPlasticHingeShear.ToDouble() < 0.0)
            return new int?(26);
          break;
        case 21:
          if (string.IsNullOrWhiteSpace(this.LeftBeamSection))
            return new int?(56);
          if (this.mDatabase.Sections[this.LeftBeamSection] == null)
            return new int?(55);
          if (!this.MatchesShape(this.LeftBeamSection, SectionShapes.I))
            return new int?(33);
          break;
        case 22:
          if (string.IsNullOrWhiteSpace(this.LeftBeamMaterial))
            return new int?(56);
          if (this.mDatabase.Materials[this.LeftBeamMaterial] == null)
            return new int?(55);
          if (!this.ValidMaterial(this.LeftBeamMaterial))
            return new int?(45);
          break;
        case 23:
          // Math.Abs makes the bound symmetric, so a negative angle is held to the same limit as a
          // positive one.
          if (Math.Abs(this.LeftBeamSkewAngle) >= 60.0 + MathEx.ZERO)
            return new int?(34);
          break;
        case 24:
          if (Math.Abs(this.LeftBeamSlopeAngle) >= 60.0 + MathEx.ZERO)
            return new int?(34);
          break;
        case 26:
          if (this.LeftConnectorThickness.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 27:
          if (this.LeftConnectorWeldD <= 0)
            return new int?(27);
          break;
        case 29:
          if (this.LeftRBSa.ToDouble() < 0.0)
            return new int?(26);
          break;
        case 30:
          if (this.LeftRBSb.ToDouble() < 0.0)
            return new int?(26);
          break;
        case 31:
          if (this.LeftRBSc.ToDouble() < 0.0)
            return new int?(26);
          break;
        case 32:
          if (this.LeftHingeLocationDistance.ToDouble() < 0.0)
            return new int?(26);
          break;
        case 33:
          if (this.SeismicProvisions && this.LeftLengthBetweenSupports.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 35:
          if (string.IsNullOrWhiteSpace(this.SupportSection))
            return new int?(56);
          if (this.mDatabase.Sections[this.SupportSection] == null)
            return new int?(55);
          if (!this.MatchesShape(this.SupportSection, SectionShapes.I, SectionShapes.HSS))
            return new int?(32);
          if (!this.MatchesShape(this.SupportSection, SectionShapes.I))
          {
            if (!this.MatchesShape(this.SupportSection, SectionShapes.HSS) || this.SeismicProvisions && this.SeismicLoadResistingSystem != MomentFrameType.OMF)
              return new int?(22);
            break;
          }
          break;
        case 36:
          if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial))
            return new int?(56);
          if (this.mDatabase.Materials[this.SupportPlateMaterial] == null)
            return new int?(55);
          if (!this.ValidMaterial(this.SupportPlateMaterial))
            return new int?(45);
          break;
        case 39:
          if (this.TopFPlateL.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 40:
          if (this.TopFPlateB.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 41:
          if (this.TopFPlateTp.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 42:
          if (this.BottomFPlateL.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 43:
          if (this.BottomFPlateB.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 44:
          if (this.BottomFPlateTp.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 45:
          if (this.ws.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 46:
          if (this.wh.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 47:
          if (string.IsNullOrWhiteSpace(this.TopFPlateMaterial))
            return new int?(56);
          if (this.mDatabase.Materials[this.TopFPlateMaterial] == null)
            return new int?(55);
          if (!this.ValidMaterial(this.TopFPlateMaterial))
            return new int?(45);
          break;
        case 49:
          if (string.IsNullOrWhiteSpace(this.FPlateBeamPlateBoltsBolt))
            return new int?(56);
          if (this.mDatabase.Bolts[this.FPlateBeamPlateBoltsBolt] == null)
            return new int?(55);
          if (!this.ValidBolt(this.FPlateBeamPlateBoltsBolt))
            return new int?(37);
          break;
        case 50:
          if (this.FPlateBeamPlateBoltsNrow <= 0)
            return new int?(27);
          break;
        case 51:
          if (this.FPlateBeamPlateBoltsSpah.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 52:
          if (this.FPlateBeamPlateBoltsSpav.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 53:
          if (this.FPlateTopFPlateLev.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 54:
          if (this.FPlateTopFPlateLeh.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 55:
          if (this.FPlateTopef.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 56:
          if (this.FPlateBottomFPlateLev.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 57:
          if (this.FPlateBottomFPlateLeh.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 58:
          if (this.FPlateBotef.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 65:
          if (string.IsNullOrWhiteSpace(this.FPlateBeamPlateWeldsWeld))
            return new int?(56);
          if (this.mDatabase.Welds[this.FPlateBeamPlateWeldsWeld] == null)
            return new int?(55);
          if (!this.ValidWelds(this.FPlateBeamPlateWeldsWeld))
            return new int?(47);
          break;
        case 67:
          if (this.FPlateBeamPlateWeldsWeldD <= 0)
            return new int?(27);
          break;
        case 68:
          if (this.BottomFPlateWeldsWeldD <= 0)
            return new int?(27);
          break;
        case 69:
          if (this.TopWeldSetback.ToDouble() < 0.0)
            return new int?(26);
          break;
        case 70:
          if (this.BottomWeldSetback.ToDouble() < 0.0)
            return new int?(26);
          break;
        case 73:
          if (string.IsNullOrWhiteSpace(this.MemberPlateWeldsWeld))
            return new int?(56);
          if (this.mDatabase.Welds[this.MemberPlateWeldsWeld] == null)
            return new int?(55);
          if (!this.ValidWelds(this.MemberPlateWeldsWeld))
            return new int?(47);
          break;
        case 74:
          if (this.MemberPlateWeldsWeldD <= 0)
            return new int?(27);
          break;
        case 75:
          if (string.IsNullOrWhiteSpace(this.BottomMemberPlateWeldsWeld))
            return new int?(56);
          if (this.mDatabase.Welds[this.BottomMemberPlateWeldsWeld] == null)
            return new int?(55);
          if (!this.ValidWelds(this.BottomMemberPlateWeldsWeld))
            return new int?(47);
          break;
        case 76:
          if (this.BottomMemberPlateWeldsWeldD <= 0)
            return new int?(27);
          break;
        case 80:
          if (this.Ls.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 81:
          if (this.Bs.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 82:
          if (this.CcLength.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 83:
          if (this.CcWidth.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 84:
          if (this.Ts.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 85:
          if (string.IsNullOrWhiteSpace(this.StiffenersMaterial))
            return new int?(56);
          if (this.mDatabase.Materials[this.StiffenersMaterial] == null)
            return new int?(55);
          if (!this.ValidMaterial(this.StiffenersMaterial))
            return new int?(45);
          break;
        case 87:
          if (string.IsNullOrWhiteSpace(this.StiffenersWeld))
            return new int?(56);
          if (this.mDatabase.Welds[this.StiffenersWeld] == null)
            return new int?(55);
          if (!this.ValidWelds(this.StiffenersWeld))
            return new int?(47);
          break;
        case 88:
          if (this.StiffenersWeldD <= 0)
            return new int?(27);
          break;
        // This case returns 22 rather than the 27 used by the other checks for a value not above
        // zero.
        case 92:
          if (this.WebStiffenerWidth.ToDouble() <= 0.0)
            return new int?(22);
          break;
        case 93:
          if (this.WebStiffenerTp.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 94:
          if (this.WebStiffenerCcLength.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 95:
          if (this.WebStiffenerCcWidth.ToDouble() <= 0.0)
            return new int?(27);
          break;
        case 96:
          if (string.IsNullOrWhiteSpace(this.WebStiffenerMaterial))
            return new int?(56);
          if (this.mDatabase.Materials[this.WebStiffenerMaterial] == null)
            return new int?(55);
          if (!this.ValidMaterial(this.WebStiffenerMaterial))
            return new int?(45);
          break;
        case 98:
          if (string.IsNullOrWhiteSpace(this.WebStiffenerWeld))
            return new int?(56);
          if (this.mDatabase.Welds[this.WebStiffenerWeld] == null)
            return new int?(55);
          if (!this.ValidWelds(this.WebStiffenerWeld))
            return new int?(47);
          break;
        case 99:
          if (this.WebStiffenerWeldD <= 0)
            return new int?(27);
          break;
      }
      // IDs with no case above also end here, so they never report an error.
      return new int?();
    }

    /// <summary>
    /// Stores the database first, because AssignDefaultVariablesValue reads default names from it.
    /// The Loads object is created last.
    /// </summary>
    public FPlatesBCF(Guid ID, IConnectionDatabase Database)
      : base(ID, Database)
    {
      this.mDatabase = Database;
      this.AssignDefaultVariablesValue();
      // Loads is created only here. ResetToDefaults does not replace it, so the load data survives
      // a reset.
      this.Loads = new LoadsStiffenerM("Loads");
    }

    /// <summary>
    /// Copies each input into another IFPlatesBCF regardless of IsActive, after the base class has
    /// copied its own data. The Loads spreadsheet data goes last.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      // The "as" cast gives null when Target does not implement IFPlatesBCF. The assignments below
      // then throw NullReferenceException.
      IFPlatesBCF fplatesBcf = (object) Target as IFPlatesBCF;
      fplatesBcf.DesignCode = this.DesignCode;
      fplatesBcf.FrameStability = this.FrameStability;
      fplatesBcf.IsCorrosionExposed = this.IsCorrosionExposed;
      fplatesBcf.SeismicProvisions = this.SeismicProvisions;
      fplatesBcf.SeismicLoadResistingSystem = this.SeismicLoadResistingSystem;
      fplatesBcf.HoleDef = this.HoleDef;
      fplatesBcf.ShearedEdges = this.ShearedEdges;
      fplatesBcf.HasOppositeConnection = this.HasOppositeConnection;
      fplatesBcf.CenteredBeamMembers = this.CenteredBeamMembers;
      fplatesBcf.BeamSection = this.BeamSection;
      fplatesBcf.BeamPlateMaterial = this.BeamPlateMaterial;
      fplatesBcf.SkewAngle = this.SkewAngle;
      fplatesBcf.SlopeAngle = this.SlopeAngle;
      fplatesBcf.Setback = this.Setback;
      fplatesBcf.ConnEccHrz = this.ConnEccHrz;
      fplatesBcf.BeamFlangePosition = this.BeamFlangePosition;
      fplatesBcf.HingeLocationDistance = this.HingeLocationDistance;
      fplatesBcf.LengthBetweenSupports = this.LengthBetweenSupports;
      fplatesBcf.GravityPlasticHingeShear = this.GravityPlasticHingeShear;
      fplatesBcf.LeftBeamSection = this.LeftBeamSection;
      fplatesBcf.LeftBeamMaterial = this.LeftBeamMaterial;
      fplatesBcf.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
      fplatesBcf.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
      fplatesBcf.LeftBeamConnectorType = this.LeftBeamConnectorType;
      fplatesBcf.LeftConnectorThickness = this.LeftConnectorThickness;
      fplatesBcf.LeftConnectorWeldD = this.LeftConnectorWeldD;
      fplatesBcf.LeftIsRBS = this.LeftIsRBS;
      fplatesBcf.LeftRBSa = this.LeftRBSa;
      fplatesBcf.LeftRBSb = this.LeftRBSb;
      fplatesBcf.LeftRBSc = this.LeftRBSc;
      fplatesBcf.LeftHingeLocationDistance = this.LeftHingeLocationDistance;
      fplatesBcf.LeftLengthBetweenSupports = this.LeftLengthBetweenSupports;
      fplatesBcf.LeftGravityPlasticHingeShear = this.LeftGravityPlasticHingeShear;
      fplatesBcf.SupportSection = this.SupportSection;
      fplatesBcf.SupportPlateMaterial = this.SupportPlateMaterial;
      fplatesBcf.ColumnEnd = this.ColumnEnd;
      fplatesBcf.SupportFlangePosition = this.SupportFlangePosition;
      fplatesBcf.TopFPlateL = this.TopFPlateL;
      fplatesBcf.TopFPlateB = this.TopFPlateB;
      fplatesBcf.TopFPlateTp = this.TopFPlateTp;
      fplatesBcf.BottomFPlateL = this.BottomFPlateL;
      fplatesBcf.BottomFPlateB = this.BottomFPlateB;
      fplatesBcf.BottomFPlateTp = this.BottomFPlateTp;
      fplatesBcf.ws = this.ws;
      fplatesBcf.wh = this.wh;
      fplatesBcf.TopFPlateMaterial = this.TopFPlateMaterial;
      fplatesBcf.FPlateBeamPlateBoltsBolted = this.FPlateBeamPlateBoltsBolted;
      fplatesBcf.FPlateBeamPlateBoltsBolt = this.FPlateBeamPlateBoltsBolt;
      fplatesBcf.FPlateBeamPlateBoltsNrow = this.FPlateBeamPlateBoltsNrow;
      fplatesBcf.FPlateBeamPlateBoltsSpah = this.FPlateBeamPlateBoltsSpah;
      fplatesBcf.FPlateBeamPlateBoltsSpav = this.FPlateBeamPlateBoltsSpav;
      fplatesBcf.FPlateTopFPlateLev = this.FPlateTopFPlateLev;
      fplatesBcf.FPlateTopFPlateLeh = this.FPlateTopFPlateLeh;
      fplatesBcf.FPlateTopef = this.FPlateTopef;
      fplatesBcf.FPlateBottomFPlateLev = this.FPlateBottomFPlateLev;
      fplatesBcf.FPlateBottomFPlateLeh = this.FPlateBottomFPlateLeh;
      fplatesBcf.FPlateBotef = this.FPlateBotef;
      fplatesBcf.FPBeamPlateBoltsBoltHT = this.FPBeamPlateBoltsBoltHT;
      fplatesBcf.FPBeamPlateBoltsBoltVertSlot = this.FPBeamPlateBoltsBoltVertSlot;
      fplatesBcf.TopFPlateBoltsBoltHT = this.TopFPlateBoltsBoltHT;
      fplatesBcf.TopFPlateBoltsBoltVertSlot = this.TopFPlateBoltsBoltVertSlot;
      fplatesBcf.BottomFPlateBoltsBoltHT = this.BottomFPlateBoltsBoltHT;
      fplatesBcf.BottomFPlateBoltsBoltVertSlot = this.BottomFPlateBoltsBoltVertSlot;
      fplatesBcf.FPlateBeamPlateWeldsWeld = this.FPlateBeamPlateWeldsWeld;
      fplatesBcf.FPlateArrangeF = this.FPlateArrangeF;
      fplatesBcf.FPlateBeamPlateWeldsWeldD = this.FPlateBeamPlateWeldsWeldD;
      fplatesBcf.BottomFPlateWeldsWeldD = this.BottomFPlateWeldsWeldD;
      fplatesBcf.TopWeldSetback = this.TopWeldSetback;
      fplatesBcf.BottomWeldSetback = this.BottomWeldSetback;
      fplatesBcf.TopFlangePlateWeldType = this.TopFlangePlateWeldType;
      fplatesBcf.BottomFlangePlateWeldType = this.BottomFlangePlateWeldType;
      fplatesBcf.MemberPlateWeldsWeld = this.MemberPlateWeldsWeld;
      fplatesBcf.MemberPlateWeldsWeldD = this.MemberPlateWeldsWeldD;
      fplatesBcf.BottomMemberPlateWeldsWeld = this.BottomMemberPlateWeldsWeld;
      fplatesBcf.BottomMemberPlateWeldsWeldD = this.BottomMemberPlateWeldsWeldD;
      fplatesBcf.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
      fplatesBcf.IsFullDepth = this.IsFullDepth;
      fplatesBcf.IsSloped = this.IsSloped;
      fplatesBcf.Ls = this.Ls;
      fplatesBcf.Bs = this.Bs;
      fplatesBcf.CcLength = this.CcLength;
      fplatesBcf.CcWidth = this.CcWidth;
      fplatesBcf.Ts = this.Ts;
      fplatesBcf.StiffenersMaterial = this.StiffenersMaterial;
      fplatesBcf.StiffenerWeldType = this.StiffenerWeldType;
      fplatesBcf.StiffenersWeld = this.StiffenersWeld;
      fplatesBcf.StiffenersWeldD = this.StiffenersWeldD;
      fplatesBcf.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
      fplatesBcf.DoublerLocation = this.DoublerLocation;
      fplatesBcf.DoublersFlush = this.DoublersFlush;
      fplatesBcf.WebStiffenerWidth = this.WebStiffenerWidth;
      fplatesBcf.WebStiffenerTp = this.WebStiffenerTp;
      fplatesBcf.WebStiffenerCcLength = this.WebStiffenerCcLength;
      fplatesBcf.WebStiffenerCcWidth = this.WebStiffenerCcWidth;
      fplatesBcf.WebStiffenerMaterial = this.WebStiffenerMaterial;
      fplatesBcf.WebStiffenerWeldType = this.WebStiffenerWeldType;
      fplatesBcf.WebStiffenerWeld = this.WebStiffenerWeld;
      fplatesBcf.WebStiffenerWeldD = this.WebStiffenerWeldD;
      // The spreadsheet copy needs fplatesBcf.Loads to already exist in the target.
      this.CopySpreadsheetsTo(fplatesBcf);
    }

    /// <summary>
    /// Decides whether an input ID applies to the current state. This controls EqualData,
    /// AcquireData and ObtainEditionVariableData, which all skip inactive IDs. IDs not listed, such
    /// as 2, 5, 11, 15, 35, 41 and 48, fall through to the base class.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        case 3:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 4:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 6:
          return this.SeismicProvisions;
        case 9:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 10:
          return this.HasOppositeConnection;
        case 13:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 14:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 16:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        // BeamFlangePosition is never active, whatever the other inputs hold.
        case 17:
          return false;
        case 18:
          return this.SeismicProvisions;
        case 19:
          return this.SeismicProvisions;
        case 20:
          return this.SeismicProvisions;
        case 21:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 22:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 23:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 24:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 25:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);
        // Any non-None connector activates the thickness. The weld size (case 27) applies only to
        // FlangeCover.
        case 26:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && this.LeftBeamConnectorType != MomentConnectorTypes.None;
        case 27:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && this.LeftBeamConnectorType == MomentConnectorTypes.FlangeCover;
        case 28:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && (this.SeismicProvisions && this.LeftBeamConnectorType == MomentConnectorTypes.None) && this.SeismicLoadResistingSystem != MomentFrameType.OMF;
        // Cases 29–31 add LeftIsRBS to the conditions of case 28, so an RBS with OMF or with a
        // connector leaves these sizes inactive.
        case 29:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && (this.SeismicProvisions && this.LeftBeamConnectorType == MomentConnectorTypes.None && this.LeftIsRBS) && this.SeismicLoadResistingSystem != MomentFrameType.OMF;
        case 30:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && (this.SeismicProvisions && this.LeftBeamConnectorType == MomentConnectorTypes.None && this.LeftIsRBS) && this.SeismicLoadResistingSystem != MomentFrameType.OMF;
        case 31:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && (this.SeismicProvisions && this.LeftBeamConnectorType == MomentConnectorTypes.None && this.LeftIsRBS) && this.SeismicLoadResistingSystem != MomentFrameType.OMF;
        case 32:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && (this.SeismicProvisions && (this.LeftBeamConnectorType != MomentConnectorTypes.None || this.LeftBeamConnectorType == MomentConnectorTypes.None && (!this.LeftIsRBS || this.SeismicLoadResistingSystem == MomentFrameType.OMF)));
        case 33:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && this.SeismicProvisions;
        case 34:
          return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && (this.SeismicProvisions && this.SeismicLoadResistingSystem != MomentFrameType.OMF);
        case 37:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        // A symmetric built-up or rolled I, as reported by IsBuiltUpSectionSymmetric, makes the
        // support flange position irrelevant.
        case 38:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && !this.IsBuiltUpSectionSymmetric(this.SupportSection);
        // Plate length and width (39, 40, 42, 43) are entered only for welded beams. Thicknesses
        // 41 and 44 have no case here and fall through to the base class.
        case 39:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 40:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 42:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 43:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        // ws and wh are the only inputs active solely for an HSS support.
        case 45:
          return this.MatchesShape(this.SupportSection, SectionShapes.HSS);
        case 46:
          return this.MatchesShape(this.SupportSection, SectionShapes.HSS);
        case 49:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 50:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 51:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        // With one row there is no vertical spacing between rows to enter.
        case 52:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && this.FPlateBeamPlateBoltsNrow > 1;
        case 53:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 54:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 55:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 56:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 57:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 58:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 59:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        // The slot direction matters only for the two hole types that can be slotted. Standard
        // holes leave it inactive.
        case 60:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.FPBeamPlateBoltsBoltHT == HoleTypes.Oversize || this.FPBeamPlateBoltsBoltHT == HoleTypes.SlotIfPerpendicularSW_otherwiseOversize);
        case 61:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 62:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.TopFPlateBoltsBoltHT == HoleTypes.Oversize || this.TopFPlateBoltsBoltHT == HoleTypes.SlotIfPerpendicularSW_otherwiseOversize);
        case 63:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 64:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.BottomFPlateBoltsBoltHT == HoleTypes.Oversize || this.BottomFPlateBoltsBoltHT == HoleTypes.SlotIfPerpendicularSW_otherwiseOversize);
        case 65:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 66:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded && this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 67:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 68:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        // TopWeldSetback needs the specific fillet arrangement, while BottomWeldSetback (case 70)
        // needs only a welded beam.
        case 69:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded && this.FPlateArrangeF == FilletArrangeType.FilletUnderBoltsOutsideAndWeldsPerpendicularAtEnds && this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 70:
          return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 71:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 72:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 73:
          return this.TopFlangePlateWeldType == WeldTypeDraw.Fillet || !this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 74:
          return this.TopFlangePlateWeldType == WeldTypeDraw.Fillet || !this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 75:
          return this.BottomFlangePlateWeldType == WeldTypeDraw.Fillet || !this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 76:
          return this.BottomFlangePlateWeldType == WeldTypeDraw.Fillet || !this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 77:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        case 78:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        // IsSloped needs both an opposite connection and full-depth stiffeners, while Ls (case 80)
        // is used only when the stiffeners are not full depth.
        case 79:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && (this.HasOppositeConnection && this.IsFullDepth);
        case 80:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && !this.IsFullDepth;
        case 81:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 82:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 83:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 84:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 85:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 86:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 87:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && this.StiffenerWeldType == WeldTypeDraw.Fillet;
        case 88:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && this.StiffenerWeldType == WeldTypeDraw.Fillet;
        case 89:
          return this.MatchesShape(this.SupportSection, SectionShapes.I);
        // Doubler-only inputs are 90 and 91. Diagonal-only inputs are 92, 94 and 95. Inputs 93, 96
        // and 97 apply to any type but None, and 98 and 99 also need a Fillet weld.
        case 90:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        case 91:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        case 92:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 93:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 94:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 95:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 96:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 97:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 98:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None && this.WebStiffenerWeldType == WeldTypeDraw.Fillet;
        case 99:
          return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None && this.WebStiffenerWeldType == WeldTypeDraw.Fillet;
        // IDs not covered here, including 2, 5, 7, 8, 11, 12, 15, 35, 36, 41, 44, 47 and 48, take
        // the base class's answer.
        default:
          return base.IsActive(ID);
      }
    }

    /// <summary>
    /// Returns true when Other is an FPlatesBCF whose active inputs match this one's. Activity is
    /// judged with this instance's IsActive only, so a.EqualData(b) and b.EqualData(a) can differ
    /// when the two objects activate different IDs. Loads and ID 1 are not compared.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      if (!(Other is FPlatesBCF))
        return false;
      FPlatesBCF fplatesBcf = Other as FPlatesBCF;
      // IDs 2–9 are grouped into one condition. Any active mismatch among them returns false.
      if (this.IsActive(2) && fplatesBcf.DesignCode != this.DesignCode || this.IsActive(3) && fplatesBcf.FrameStability != this.FrameStability || (this.IsActive(4) && fplatesBcf.IsCorrosionExposed != this.IsCorrosionExposed || this.IsActive(5) && fplatesBcf.SeismicProvisions != this.SeismicProvisions) || (this.IsActive(6) && fplatesBcf.SeismicLoadResistingSystem != this.SeismicLoadResistingSystem || this.IsActive(7) && fplatesBcf.HoleDef != this.HoleDef) || (this.IsActive(8) && fplatesBcf.ShearedEdges != this.ShearedEdges || this.IsActive(9) && fplatesBcf.HasOppositeConnection != this.HasOppositeConnection))
        return false;
      if (this.IsActive(10) && fplatesBcf.CenteredBeamMembers != this.CenteredBeamMembers)
        return false;
      // Name inputs are compared with OrdinalIgnoreCase, so "W12X26" and "w12x26" count as equal.
      if (this.IsActive(11) && !fplatesBcf.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
        return false;
      // The angles count as equal when they differ by no more than MathEx.ZERO, while Quantity
      // inputs use the != operator.
      if (this.IsActive(12) && !fplatesBcf.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase) || this.IsActive(13) && Math.Abs(fplatesBcf.SkewAngle - this.SkewAngle) > MathEx.ZERO || (this.IsActive(14) && Math.Abs(fplatesBcf.SlopeAngle - this.SlopeAngle) > MathEx.ZERO || this.IsActive(15) && fplatesBcf.Setback != this.Setback))
        return false;
      if (this.IsActive(16) && fplatesBcf.ConnEccHrz != this.ConnEccHrz)
        return false;
      if (this.IsActive(17) && fplatesBcf.BeamFlangePosition != this.BeamFlangePosition)
        return false;
      if (this.IsActive(18) && fplatesBcf.HingeLocationDistance != this.HingeLocationDistance)
        return false;
      if (this.IsActive(19) && fplatesBcf.LengthBetweenSupports != this.LengthBetweenSupports)
        return false;
      if (this.IsActive(20) && fplatesBcf.GravityPlasticHingeShear != this.GravityPlasticHingeShear)
        return false;
      if (this.IsActive(21) && !fplatesBcf.LeftBeamSection.Equals(this.LeftBeamSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(22) && !fplatesBcf.LeftBeamMaterial.Equals(this.LeftBeamMaterial, StringComparison.OrdinalIgnoreCase) || this.IsActive(23) && Math.Abs(fplatesBcf.LeftBeamSkewAngle - this.LeftBeamSkewAngle) > MathEx.ZERO || (this.IsActive(24) && Math.Abs(fplatesBcf.LeftBeamSlopeAngle - this.LeftBeamSlopeAngle) > MathEx.ZERO || this.IsActive(25) && fplatesBcf.LeftBeamConnectorType != this.LeftBeamConnectorType))
        return false;
      if (this.IsActive(26) && fplatesBcf.LeftConnectorThickness != this.LeftConnectorThickness)
        return false;
      if (this.IsActive(27) && fplatesBcf.LeftConnectorWeldD != this.LeftConnectorWeldD)
        return false;
      if (this.IsActive(28) && fplatesBcf.LeftIsRBS != this.LeftIsRBS)
        return false;
      if (this.IsActive(29) && fplatesBcf.LeftRBSa != this.LeftRBSa)
        return false;
      if (this.IsActive(30) && fplatesBcf.LeftRBSb != this.LeftRBSb)
        return false;
      if (this.IsActive(31) && fplatesBcf.LeftRBSc != this.LeftRBSc)
        return false;
      if (this.IsActive(32) && fplatesBcf.LeftHingeLocationDistance != this.LeftHingeLocationDistance)
        return false;
      if (this.IsActive(33) && fplatesBcf.LeftLengthBetweenSupports != this.LeftLengthBetweenSupports)
        return false;
      if (this.IsActive(34) && fplatesBcf.LeftGravityPlasticHingeShear != this.LeftGravityPlasticHingeShear)
        return false;
      if (this.IsActive(35) && !fplatesBcf.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(36) && !fplatesBcf.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase) || this.IsActive(37) && fplatesBcf.ColumnEnd != this.ColumnEnd || (this.IsActive(38) && fplatesBcf.SupportFlangePosition != this.SupportFlangePosition || this.IsActive(39) && fplatesBcf.TopFPlateL != this.TopFPlateL))
        return false;
      if (this.IsActive(40) && fplatesBcf.TopFPlateB != this.TopFPlateB)
        return false;
      if (this.IsActive(41) && fplatesBcf.TopFPlateTp != this.TopFPlateTp)
        return false;
      if (this.IsActive(42) && fplatesBcf.BottomFPlateL != this.BottomFPlateL)
        return false;
      if (this.IsActive(43) && fplatesBcf.BottomFPlateB != this.BottomFPlateB)
        return false;
      if (this.IsActive(44) && fplatesBcf.BottomFPlateTp != this.BottomFPlateTp)
        return false;
      if (this.IsActive(45) && fplatesBcf.ws != this.ws)
        return false;
      if (this.IsActive(46) && fplatesBcf.wh != this.wh)
        return false;
      if (this.IsActive(47) && !fplatesBcf.TopFPlateMaterial.Equals(this.TopFPlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(48) && fplatesBcf.FPlateBeamPlateBoltsBolted != this.FPlateBeamPlateBoltsBolted)
        return false;
      if (this.IsActive(49) && !fplatesBcf.FPlateBeamPlateBoltsBolt.Equals(this.FPlateBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(50) && fplatesBcf.FPlateBeamPlateBoltsNrow != this.FPlateBeamPlateBoltsNrow)
        return false;
      if (this.IsActive(51) && fplatesBcf.FPlateBeamPlateBoltsSpah != this.FPlateBeamPlateBoltsSpah)
        return false;
      if (this.IsActive(52) && fplatesBcf.FPlateBeamPlateBoltsSpav != this.FPlateBeamPlateBoltsSpav)
        return false;
      if (this.IsActive(53) && fplatesBcf.FPlateTopFPlateLev != this.FPlateTopFPlateLev)
        return false;
      if (this.IsActive(54) && fplatesBcf.FPlateTopFPlateLeh != this.FPlateTopFPlateLeh)
        return false;
      if (this.IsActive(55) && fplatesBcf.FPlateTopef != this.FPlateTopef)
        return false;
      if (this.IsActive(56) && fplatesBcf.FPlateBottomFPlateLev != this.FPlateBottomFPlateLev)
        return false;
      if (this.IsActive(57) && fplatesBcf.FPlateBottomFPlateLeh != this.FPlateBottomFPlateLeh)
        return false;
      if (this.IsActive(58) && fplatesBcf.FPlateBotef != this.FPlateBotef)
        return false;
      if (this.IsActive(59) && fplatesBcf.FPBeamPlateBoltsBoltHT != this.FPBeamPlateBoltsBoltHT)
        return false;
      if (this.IsActive(60) && fplatesBcf.FPBeamPlateBoltsBoltVertSlot != this.FPBeamPlateBoltsBoltVertSlot)
        return false;
      if (this.IsActive(61) && fplatesBcf.TopFPlateBoltsBoltHT != this.TopFPlateBoltsBoltHT)
        return false;
      if (this.IsActive(62) && fplatesBcf.TopFPlateBoltsBoltVertSlot != this.TopFPlateBoltsBoltVertSlot)
        return false;
      if (this.IsActive(63) && fplatesBcf.BottomFPlateBoltsBoltHT != this.BottomFPlateBoltsBoltHT)
        return false;
      if (this.IsActive(64) && fplatesBcf.BottomFPlateBoltsBoltVertSlot != this.BottomFPlateBoltsBoltVertSlot)
        return false;
      if (this.IsActive(65) && !fplatesBcf.FPlateBeamPlateWeldsWeld.Equals(this.FPlateBeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(66) && fplatesBcf.FPlateArrangeF != this.FPlateArrangeF)
        return false;
      if (this.IsActive(67) && fplatesBcf.FPlateBeamPlateWeldsWeldD != this.FPlateBeamPlateWeldsWeldD)
        return false;
      if (this.IsActive(68) && fplatesBcf.BottomFPlateWeldsWeldD != this.BottomFPlateWeldsWeldD)
        return false;
      if (this.IsActive(69) && fplatesBcf.TopWeldSetback != this.TopWeldSetback)
        return false;
      if (this.IsActive(70) && fplatesBcf.BottomWeldSetback != this.BottomWeldSetback)
        return false;
      if (this.IsActive(71) && fplatesBcf.TopFlangePlateWeldType != this.TopFlangePlateWeldType)
        return false;
      if (this.IsActive(72) && fplatesBcf.BottomFlangePlateWeldType != this.BottomFlangePlateWeldType)
        return false;
      if (this.IsActive(73) && !fplatesBcf.MemberPlateWeldsWeld.Equals(this.MemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(74) && fplatesBcf.MemberPlateWeldsWeldD != this.MemberPlateWeldsWeldD)
        return false;
      if (this.IsActive(75) && !fplatesBcf.BottomMemberPlateWeldsWeld.Equals(this.BottomMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(76) && fplatesBcf.BottomMemberPlateWeldsWeldD != this.BottomMemberPlateWeldsWeldD)
        return false;
      if (this.IsActive(77) && fplatesBcf.TransverseStiffenersLocation != this.TransverseStiffenersLocation)
        return false;
      if (this.IsActive(78) && fplatesBcf.IsFullDepth != this.IsFullDepth)
        return false;
      if (this.IsActive(79) && fplatesBcf.IsSloped != this.IsSloped)
        return false;
      if (this.IsActive(80) && fplatesBcf.Ls != this.Ls)
        return false;
      if (this.IsActive(81) && fplatesBcf.Bs != this.Bs)
        return false;
      if (this.IsActive(82) && fplatesBcf.CcLength != this.CcLength)
        return false;
      if (this.IsActive(83) && fplatesBcf.CcWidth != this.CcWidth)
        return false;
      if (this.IsActive(84) && fplatesBcf.Ts != this.Ts)
        return false;
      if (this.IsActive(85) && !fplatesBcf.StiffenersMaterial.Equals(this.StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(86) && fplatesBcf.StiffenerWeldType != this.StiffenerWeldType)
        return false;
      if (this.IsActive(87) && !fplatesBcf.StiffenersWeld.Equals(this.StiffenersWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(88) && fplatesBcf.StiffenersWeldD != this.StiffenersWeldD)
        return false;
      if (this.IsActive(89) && fplatesBcf.WebPanelZoneStiffenersType != this.WebPanelZoneStiffenersType)
        return false;
      if (this.IsActive(90) && fplatesBcf.DoublerLocation != this.DoublerLocation)
        return false;
      if (this.IsActive(91) && fplatesBcf.DoublersFlush != this.DoublersFlush)
        return false;
      if (this.IsActive(92) && fplatesBcf.WebStiffenerWidth != this.WebStiffenerWidth)
        return false;
      if (this.IsActive(93) && fplatesBcf.WebStiffenerTp != this.WebStiffenerTp)
        return false;
      if (this.IsActive(94) && fplatesBcf.WebStiffenerCcLength != this.WebStiffenerCcLength)
        return false;
      if (this.IsActive(95) && fplatesBcf.WebStiffenerCcWidth != this.WebStiffenerCcWidth)
        return false;
      if (this.IsActive(96) && !fplatesBcf.WebStiffenerMaterial.Equals(this.WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (this.IsActive(97) && fplatesBcf.WebStiffenerWeldType != this.WebStiffenerWeldType)
        return false;
      if (this.IsActive(98) && !fplatesBcf.WebStiffenerWeld.Equals(this.WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      // The last ID, 99, is folded into the return. An inactive ID 99, or equal weld sizes, gives
      // true.
      return !this.IsActive(99) || fplatesBcf.WebStiffenerWeldD == this.WebStiffenerWeldD;
    }

    public override void AssingData(Joint Joint, object DesignParameters)
    {
      // The design parameters may be absent or of another type. Each write to them is guarded
      // below, while the joint is used unguarded.
      FlangePlateJoint flangePlateJoint = Joint as FlangePlateJoint;
      DesignParametersAISC parametersAisc = DesignParameters as DesignParametersAISC;
      flangePlateJoint.SupportSection = this.mDatabase.Sections[this.SupportSection];
      // These three settings are fixed for this connection type: beam-to-column-flange position, a
      // welded support side and two bolt columns on the beam.
      flangePlateJoint.SupportPositionType = JointType.BeamToColumnFlange;
      flangePlateJoint.SupportConnectionType = ConnectionTypes.Welded;
      flangePlateJoint.BeamConnectionType = this.FPlateBeamPlateBoltsBolted;
      flangePlateJoint.BeamSection = this.mDatabase.Sections[this.BeamSection];
      flangePlateJoint.FlangePlateBeamNcol = 2;
      // SeismicProvisions is written to the parameters and, two lines down, to the joint's
      // ConsiderWeldReduction, so both sides see the same seismic setting.
      if (parametersAisc != null)
        parametersAisc.SeismicProvisions = this.SeismicProvisions;
      flangePlateJoint.ConsiderWeldReduction = this.SeismicProvisions;
      if (parametersAisc != null)
        parametersAisc.FramingSystem = this.SeismicLoadResistingSystem;
      flangePlateJoint.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
      flangePlateJoint.SkewAngle = this.SkewAngle;
      flangePlateJoint.SlopeAngle = this.SlopeAngle;
      flangePlateJoint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
      if (parametersAisc != null)
        parametersAisc.HasOppositeConnection = this.HasOppositeConnection;
      flangePlateJoint.HasOppositeBeam = this.HasOppositeConnection;
      flangePlateJoint.CenteredBeamMembers = this.CenteredBeamMembers;
      flangePlateJoint.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
      if (parametersAisc != null)
        parametersAisc.IsColumnEnd = this.ColumnEnd;
      flangePlateJoint.IsColumnEnd = this.ColumnEnd;
      // The single plate material from TopFPlateMaterial serves as the joint's FlangePlateMaterial
      // for both plates.
      flangePlateJoint.FlangePlateMaterial = this.mDatabase.Materials[this.TopFPlateMaterial];
      flangePlateJoint.Setback = this.Setback.ToDouble();
      if (parametersAisc != null)
        parametersAisc.HoleDeformation = this.HoleDef;
      if (parametersAisc != null)
        parametersAisc.ShearedEdges = this.ShearedEdges;
      if (parametersAisc != null)
        parametersAisc.FrameStability = this.FrameStability;
      if (parametersAisc != null)
        parametersAisc.IsCorrosionExposed = this.IsCorrosionExposed;
      if (parametersAisc != null)
        parametersAisc.HingeLocationDistance = this.HingeLocationDistance.ToDouble();
      if (parametersAisc != null)
        parametersAisc.LengthBetweenSupports = this.LengthBetweenSupports.ToDouble();
      if (parametersAisc != null)
        parametersAisc.GravityPlasticHingeShear = this.GravityPlasticHingeShear.ToDouble();
      flangePlateJoint.FlangePlateBeamNrow = this.FPlateBeamPlateBoltsNrow;
      flangePlateJoint.FlangePlateBeamSpaH = this.FPlateBeamPlateBoltsSpah.ToDouble();
      flangePlateJoint.FlangePlateBeamSpaV = this.FPlateBeamPlateBoltsSpav.ToDouble();
      flangePlateJoint.TopFlangePlateBeamLeV = this.FPlateTopFPlateLev.ToDouble();
      flangePlateJoint.TopFlangePlateBeamLeH = this.FPlateTopFPlateLeh.ToDouble();
      flangePlateJoint.TopFlangePlateDistToBeamEdge = this.FPlateTopef.ToDouble();
      flangePlateJoint.BottomFlangePlateBeamLeV = this.FPlateBottomFPlateLev.ToDouble();
      flangePlateJoint.BottomFlangePlateBeamLeH = this.FPlateBottomFPlateLeh.ToDouble();
      flangePlateJoint.BottomFlangePlateDistToBeamEdge = this.FPlateBotef.ToDouble();
      flangePlateJoint.BoltsBeam = this.mDatabase.Bolts[this.FPlateBeamPlateBoltsBolt];
      flangePlateJoint.BeamHoleType = this.FPBeamPlateBoltsBoltHT;
      flangePlateJoint.BeamVertSlot = this.FPBeamPlateBoltsBoltVertSlot;
      flangePlateJoint.TopFlangePlateBeamHoleType = this.TopFPlateBoltsBoltHT;
      flangePlateJoint.TopFlangePlateBeamVertSlot = this.TopFPlateBoltsBoltVertSlot;
      flangePlateJoint.BottomFlangePlateBeamHoleType = this.BottomFPlateBoltsBoltHT;
      flangePlateJoint.BottomFlangePlateBeamVertSlot = this.BottomFPlateBoltsBoltVertSlot;
      flangePlateJoint.WeldBeam = this.mDatabase.Welds[this.FPlateBeamPlateWeldsWeld];
      flangePlateJoint.WeldsBeamArrangeF = this.FPlateArrangeF;
      flangePlateJoint.TopFlangePlateBeamWeldD = this.FPlateBeamPlateWeldsWeldD;
      flangePlateJoint.BottomFlangePlateBeamWeldD = this.BottomFPlateWeldsWeldD;
      flangePlateJoint.TopFlangePlateBeamWeldSetback = this.TopWeldSetback.ToDouble();
      flangePlateJoint.BottomFlangePlateBeamWeldSetback = this.BottomWeldSetback.ToDouble();
      flangePlateJoint.TopFlangePlateWeldType = this.TopFlangePlateWeldType;
      flangePlateJoint.BottomFlangePlateWeldType = this.BottomFlangePlateWeldType;
      flangePlateJoint.WeldSupport = this.mDatabase.Welds[this.MemberPlateWeldsWeld];
      flangePlateJoint.FlangePlateSupportWeldD = this.MemberPlateWeldsWeldD;
      flangePlateJoint.TopFlangePlateLength = this.TopFPlateL.ToDouble();
      flangePlateJoint.TopFlangePlateWidth = this.TopFPlateB.ToDouble();
      flangePlateJoint.TopFlangePlateThickness = this.TopFPlateTp.ToDouble();
      flangePlateJoint.BottomFlangePlateLength = this.BottomFPlateL.ToDouble();
      flangePlateJoint.BottomFlangePlateWidth = this.BottomFPlateB.ToDouble();
      flangePlateJoint.BottomFlangePlateThickness = this.BottomFPlateTp.ToDouble();
      // ws and wh become the joint's extra plate width and extra length, the values that apply to
      // an HSS support.
      flangePlateJoint.FlangePlateExtraWidth = this.ws.ToDouble();
      flangePlateJoint.FlangePlateExtraLength = this.wh.ToDouble();
      flangePlateJoint.LeftBeamSection = this.mDatabase.Sections[this.LeftBeamSection];
      flangePlateJoint.LeftBeamMaterial = this.mDatabase.Materials[this.LeftBeamMaterial];
      flangePlateJoint.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
      flangePlateJoint.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
      flangePlateJoint.LeftBeamConnectorType = this.LeftBeamConnectorType;
      flangePlateJoint.LeftConnectorThickness = this.LeftConnectorThickness.ToDouble();
      flangePlateJoint.LeftConnectorWeldD = this.LeftConnectorWeldD;
      flangePlateJoint.LeftIsRBS = this.LeftIsRBS;
      flangePlateJoint.LeftRBSa = this.LeftRBSa.ToDouble();
      flangePlateJoint.LeftRBSb = this.LeftRBSb.ToDouble();
      flangePlateJoint.LeftRBSc = this.LeftRBSc.ToDouble();
      if (parametersAisc != null)
        parametersAisc.OppositeHingeLocationDistance = this.LeftHingeLocationDistance.ToDouble();
      if (parametersAisc != null)
        parametersAisc.OppositeLengthBetweenSupports = this.LeftLengthBetweenSupports.ToDouble();
      if (parametersAisc != null)
        parametersAisc.OppositeGravityPlasticHingeShear = this.LeftGravityPlasticHingeShear.ToDouble();
      if (parametersAisc != null)
        parametersAisc.DesignCode = this.DesignCode;
      flangePlateJoint.BeamFlangePosition = this.BeamFlangePosition;
      flangePlateJoint.SupportFlangePosition = this.SupportFlangePosition;
      flangePlateJoint.BottomWeldSupport = this.mDatabase.Welds[this.BottomMemberPlateWeldsWeld];
      flangePlateJoint.BottomFlangePlateSupportWeldD = this.BottomMemberPlateWeldsWeldD;
      flangePlateJoint.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
      flangePlateJoint.IsStiffenersFullDepth = this.IsFullDepth;
      flangePlateJoint.IsStiffenersSloped = this.IsSloped;
      flangePlateJoint.StiffenersLength = this.Ls.ToDouble();
      flangePlateJoint.StiffenersWidth = this.Bs.ToDouble();
      flangePlateJoint.StiffenersCornerClipLength = this.CcLength.ToDouble();
      flangePlateJoint.StiffenersCornerClipWidth = this.CcWidth.ToDouble();
      flangePlateJoint.StiffenersTp = this.Ts.ToDouble();
      flangePlateJoint.StiffenersMaterial = this.mDatabase.Materials[this.StiffenersMaterial];
      flangePlateJoint.StiffenerWeldType = this.StiffenerWeldType;
      flangePlateJoint.StiffenersWeld = this.mDatabase.Welds[this.StiffenersWeld];
      flangePlateJoint.StiffenersWeldD = this.StiffenersWeldD;
      flangePlateJoint.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
      flangePlateJoint.DoublerLocation = this.DoublerLocation;
      flangePlateJoint.DoublersFlush = this.DoublersFlush;
      flangePlateJoint.WebStiffenerWidth = this.WebStiffenerWidth.ToDouble();
      flangePlateJoint.WebStiffenerTp = this.WebStiffenerTp.ToDouble();
      flangePlateJoint.WebStiffenerCornerClipLength = this.WebStiffenerCcLength.ToDouble();
      flangePlateJoint.WebStiffenerCornerClipWidth = this.WebStiffenerCcWidth.ToDouble();
      flangePlateJoint.WebStiffenerMaterial = this.mDatabase.Materials[this.WebStiffenerMaterial];
      flangePlateJoint.WebStiffenerWeldType = this.WebStiffenerWeldType;
      flangePlateJoint.WebStiffenerWeld = this.mDatabase.Welds[this.WebStiffenerWeld];
      flangePlateJoint.WebStiffenerWeldD = this.WebStiffenerWeldD;
      // Runs after every field has been set, so the joint updates from the complete input set
      // rather than a partial one.
      flangePlateJoint.UpdateData();
    }

    /// <summary>
    /// Copies the joint's values back into the active inputs only. Names are taken only when the
    /// joint holds a non-null object. IsActive is evaluated as values change, so earlier reads
    /// decide later ones: the connection type (48) is read before the bolt and weld inputs 49–70,
    /// and the stiffener and panel-zone types before the inputs they gate.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      FlangePlateJoint flangePlateJoint = Joint as FlangePlateJoint;
      // Design-parameter inputs such as 2–9 and 18–20, and 32–34 and 37, are not read back here.
      // Those values only flow outward in AssingData.
      if (this.IsActive(10))
        this.CenteredBeamMembers = flangePlateJoint.CenteredBeamMembers;
      if (this.IsActive(11) && flangePlateJoint.BeamSection != null)
        this.BeamSection = flangePlateJoint.BeamSection.Name;
      if (this.IsActive(12) && flangePlateJoint.BeamMaterial != null)
        this.BeamPlateMaterial = flangePlateJoint.BeamMaterial.Name;
      if (this.IsActive(13))
        this.SkewAngle = flangePlateJoint.SkewAngle;
      if (this.IsActive(14))
        this.SlopeAngle = flangePlateJoint.SlopeAngle;
      // FromSample builds the new Quantity from the joint's double, with the current Quantity as
      // its sample.
      if (this.IsActive(15))
        this.Setback = Quantity.FromSample(flangePlateJoint.Setback, this.Setback);
      if (this.IsActive(16))
        this.ConnEccHrz = Quantity.FromSample(flangePlateJoint.HorizontalEccentricity, this.ConnEccHrz);
      if (this.IsActive(17))
        this.BeamFlangePosition = flangePlateJoint.BeamFlangePosition;
      if (this.IsActive(21) && flangePlateJoint.LeftBeamSection != null)
        this.LeftBeamSection = flangePlateJoint.LeftBeamSection.Name;
      if (this.IsActive(22) && flangePlateJoint.LeftBeamMaterial != null)
        this.LeftBeamMaterial = flangePlateJoint.LeftBeamMaterial.Name;
      if (this.IsActive(23))
        this.LeftBeamSkewAngle = flangePlateJoint.LeftBeamSkewAngle;
      if (this.IsActive(24))
        this.LeftBeamSlopeAngle = flangePlateJoint.LeftBeamSlopeAngle;
      if (this.IsActive(25))
        this.LeftBeamConnectorType = flangePlateJoint.LeftBeamConnectorType;
      if (this.IsActive(26))
        this.LeftConnectorThickness = Quantity.FromSample(flangePlateJoint.LeftConnectorThickness, this.LeftConnectorThickness);
      if (this.IsActive(27))
        this.LeftConnectorWeldD = flangePlateJoint.LeftConnectorWeldD;
      if (this.IsActive(28))
        this.LeftIsRBS = flangePlateJoint.LeftIsRBS;
      if (this.IsActive(29))
        this.LeftRBSa = Quantity.FromSample(flangePlateJoint.LeftRBSa, this.LeftRBSa);
      if (this.IsActive(30))
        this.LeftRBSb = Quantity.FromSample(flangePlateJoint.LeftRBSb, this.LeftRBSb);
      if (this.IsActive(31))
        this.LeftRBSc = Quantity.FromSample(flangePlateJoint.LeftRBSc, this.LeftRBSc);
      if (this.IsActive(35) && flangePlateJoint.SupportSection != null)
        this.SupportSection = flangePlateJoint.SupportSection.Name;
      if (this.IsActive(36) && flangePlateJoint.SupportMaterial != null)
        this.SupportPlateMaterial = flangePlateJoint.SupportMaterial.Name;
      if (this.IsActive(38))
        this.SupportFlangePosition = flangePlateJoint.SupportFlangePosition;
      if (this.IsActive(39))
        this.TopFPlateL = Quantity.FromSample(flangePlateJoint.TopFlangePlateLength, this.TopFPlateL);
      if (this.IsActive(40))
        this.TopFPlateB = Quantity.FromSample(flangePlateJoint.TopFlangePlateWidth, this.TopFPlateB);
      if (this.IsActive(41))
        this.TopFPlateTp = Quantity.FromSample(flangePlateJoint.TopFlangePlateThickness, this.TopFPlateTp);
      if (this.IsActive(42))
        this.BottomFPlateL = Quantity.FromSample(flangePlateJoint.BottomFlangePlateLength, this.BottomFPlateL);
      if (this.IsActive(43))
        this.BottomFPlateB = Quantity.FromSample(flangePlateJoint.BottomFlangePlateWidth, this.BottomFPlateB);
      if (this.IsActive(44))
        this.BottomFPlateTp = Quantity.FromSample(flangePlateJoint.BottomFlangePlateThickness, this.BottomFPlateTp);
      if (this.IsActive(45))
        this.ws = Quantity.FromSample(flangePlateJoint.FlangePlateExtraWidth, this.ws);
      if (this.IsActive(46))
        this.wh = Quantity.FromSample(flangePlateJoint.FlangePlateExtraLength, this.wh);
      if (this.IsActive(47) && flangePlateJoint.FlangePlateMaterial != null)
        this.TopFPlateMaterial = flangePlateJoint.FlangePlateMaterial.Name;
      // Reading the connection type first means the IsActive checks for 49–70 below use the
      // joint's bolted or welded choice.
      if (this.IsActive(48))
        this.FPlateBeamPlateBoltsBolted = flangePlateJoint.BeamConnectionType;
      if (this.IsActive(49) && flangePlateJoint.BoltsBeam != null)
        this.FPlateBeamPlateBoltsBolt = flangePlateJoint.BoltsBeam.Name;
      if (this.IsActive(50))
        this.FPlateBeamPlateBoltsNrow = flangePlateJoint.FlangePlateBeamNrow;
      if (this.IsActive(51))
        this.FPlateBeamPlateBoltsSpah = Quantity.FromSample(flangePlateJoint.FlangePlateBeamSpaH, this.FPlateBeamPlateBoltsSpah);
      if (this.IsActive(52))
        this.FPlateBeamPlateBoltsSpav = Quantity.FromSample(flangePlateJoint.FlangePlateBeamSpaV, this.FPlateBeamPlateBoltsSpav);
      if (this.IsActive(53))
        this.FPlateTopFPlateLev = Quantity.FromSample(flangePlateJoint.TopFlangePlateBeamLeV, this.FPlateTopFPlateLev);
      if (this.IsActive(54))
        this.FPlateTopFPlateLeh = Quantity.FromSample(flangePlateJoint.TopFlangePlateBeamLeH, this.FPlateTopFPlateLeh);
      if (this.IsActive(55))
        this.FPlateTopef = Quantity.FromSample(flangePlateJoint.TopFlangePlateDistToBeamEdge, this.FPlateTopef);
      if (this.IsActive(56))
        this.FPlateBottomFPlateLev = Quantity.FromSample(flangePlateJoint.BottomFlangePlateBeamLeV, this.FPlateBottomFPlateLev);
      if (this.IsActive(57))
        this.FPlateBottomFPlateLeh = Quantity.FromSample(flangePlateJoint.BottomFlangePlateBeamLeH, this.FPlateBottomFPlateLeh);
      if (this.IsActive(58))
        this.FPlateBotef = Quantity.FromSample(flangePlateJoint.BottomFlangePlateDistToBeamEdge, this.FPlateBotef);
      if (this.IsActive(59))
        this.FPBeamPlateBoltsBoltHT = flangePlateJoint.BeamHoleType;
      if (this.IsActive(60))
        this.FPBeamPlateBoltsBoltVertSlot = flangePlateJoint.BeamVertSlot;
      if (this.IsActive(61))
        this.TopFPlateBoltsBoltHT = flangePlateJoint.TopFlangePlateBeamHoleType;
      if (this.IsActive(62))
        this.TopFPlateBoltsBoltVertSlot = flangePlateJoint.TopFlangePlateBeamVertSlot;
      if (this.IsActive(63))
        this.BottomFPlateBoltsBoltHT = flangePlateJoint.BottomFlangePlateBeamHoleType;
      if (this.IsActive(64))
        this.BottomFPlateBoltsBoltVertSlot = flangePlateJoint.BottomFlangePlateBeamVertSlot;
      if (this.IsActive(65) && flangePlateJoint.WeldBeam != null)
        this.FPlateBeamPlateWeldsWeld = flangePlateJoint.WeldBeam.Name;
      if (this.IsActive(66))
        this.FPlateArrangeF = flangePlateJoint.WeldsBeamArrangeF;
      if (this.IsActive(67))
        this.FPlateBeamPlateWeldsWeldD = flangePlateJoint.TopFlangePlateBeamWeldD;
      if (this.IsActive(68))
        this.BottomFPlateWeldsWeldD = flangePlateJoint.BottomFlangePlateBeamWeldD;
      if (this.IsActive(69))
        this.TopWeldSetback = Quantity.FromSample(flangePlateJoint.TopFlangePlateBeamWeldSetback, this.TopWeldSetback);
      if (this.IsActive(70))
        this.BottomWeldSetback = Quantity.FromSample(flangePlateJoint.BottomFlangePlateBeamWeldSetback, this.BottomWeldSetback);
      if (this.IsActive(71))
        this.TopFlangePlateWeldType = flangePlateJoint.TopFlangePlateWeldType;
      if (this.IsActive(72))
        this.BottomFlangePlateWeldType = flangePlateJoint.BottomFlangePlateWeldType;
      if (this.IsActive(73) && flangePlateJoint.WeldSupport != null)
        this.MemberPlateWeldsWeld = flangePlateJoint.WeldSupport.Name;
      if (this.IsActive(74))
        this.MemberPlateWeldsWeldD = flangePlateJoint.FlangePlateSupportWeldD;
      if (this.IsActive(75) && flangePlateJoint.BottomWeldSupport != null)
        this.BottomMemberPlateWeldsWeld = flangePlateJoint.BottomWeldSupport.Name;
      if (this.IsActive(76))
        this.BottomMemberPlateWeldsWeldD = flangePlateJoint.BottomFlangePlateSupportWeldD;
      if (this.IsActive(77))
        this.TransverseStiffenersLocation = flangePlateJoint.TransverseStiffenersLocation;
      if (this.IsActive(78))
        this.IsFullDepth = flangePlateJoint.IsStiffenersFullDepth;
      if (this.IsActive(79))
        this.IsSloped = flangePlateJoint.IsStiffenersSloped;
      if (this.IsActive(80))
        this.Ls = Quantity.FromSample(flangePlateJoint.StiffenersLength, this.Ls);
      if (this.IsActive(81))
        this.Bs = Quantity.FromSample(flangePlateJoint.StiffenersWidth, this.Bs);
      if (this.IsActive(82))
        this.CcLength = Quantity.FromSample(flangePlateJoint.StiffenersCornerClipLength, this.CcLength);
      if (this.IsActive(83))
        this.CcWidth = Quantity.FromSample(flangePlateJoint.StiffenersCornerClipWidth, this.CcWidth);
      if (this.IsActive(84))
        this.Ts = Quantity.FromSample(flangePlateJoint.StiffenersTp, this.Ts);
      if (this.IsActive(85) && flangePlateJoint.StiffenersMaterial != null)
        this.StiffenersMaterial = flangePlateJoint.StiffenersMaterial.Name;
      if (this.IsActive(86))
        this.StiffenerWeldType = flangePlateJoint.StiffenerWeldType;
      if (this.IsActive(87) && flangePlateJoint.StiffenersWeld != null)
        this.StiffenersWeld = flangePlateJoint.StiffenersWeld.Name;
      if (this.IsActive(88))
        this.StiffenersWeldD = flangePlateJoint.StiffenersWeldD;
      if (this.IsActive(89))
        this.WebPanelZoneStiffenersType = flangePlateJoint.WebPanelZoneStiffenersType;
      if (this.IsActive(90))
        this.DoublerLocation = flangePlateJoint.DoublerLocation;
      if (this.IsActive(91))
        this.DoublersFlush = flangePlateJoint.DoublersFlush;
      if (this.IsActive(92))
        this.WebStiffenerWidth = Quantity.FromSample(flangePlateJoint.WebStiffenerWidth, this.WebStiffenerWidth);
      if (this.IsActive(93))
        this.WebStiffenerTp = Quantity.FromSample(flangePlateJoint.WebStiffenerTp, this.WebStiffenerTp);
      if (this.IsActive(94))
        this.WebStiffenerCcLength = Quantity.FromSample(flangePlateJoint.WebStiffenerCornerClipLength, this.WebStiffenerCcLength);
      if (this.IsActive(95))
        this.WebStiffenerCcWidth = Quantity.FromSample(flangePlateJoint.WebStiffenerCornerClipWidth, this.WebStiffenerCcWidth);
      if (this.IsActive(96) && flangePlateJoint.WebStiffenerMaterial != null)
        this.WebStiffenerMaterial = flangePlateJoint.WebStiffenerMaterial.Name;
      if (this.IsActive(97))
        this.WebStiffenerWeldType = flangePlateJoint.WebStiffenerWeldType;
      if (this.IsActive(98) && flangePlateJoint.WebStiffenerWeld != null)
        this.WebStiffenerWeld = flangePlateJoint.WebStiffenerWeld.Name;
      // The final ID is read only when active, with the same effect as the "if" pattern above.
      if (!this.IsActive(99))
        return;
      this.WebStiffenerWeldD = flangePlateJoint.WebStiffenerWeldD;
    }

    /// <summary>
    /// Restores the defaults through AssignDefaultVariablesValue, which also calls the base reset.
    /// Loads is left as is.
    /// </summary>
    public override void ResetToDefaults()
    {
      this.AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Writes the base data, then Loads, then each input under a key equal to its property name.
    /// Enums are written as ints, so renaming a key or reordering an enum changes what Load finds
    /// in stored data.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);
      // Loads is saved under "Loads", the same key Load reads and CopySpreadsheetsTo does not use.
      this.Loads.SaveToRepository("Loads", Data);
      Data.Write("DesignCode", (int) this.DesignCode);
      Data.Write("FrameStability", this.FrameStability);
      Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
      Data.Write("SeismicProvisions", this.SeismicProvisions);
      Data.Write("SeismicLoadResistingSystem", (int) this.SeismicLoadResistingSystem);
      Data.Write("HoleDef", this.HoleDef);
      Data.Write("ShearedEdges", this.ShearedEdges);
      Data.Write("HasOppositeConnection", this.HasOppositeConnection);
      Data.Write("CenteredBeamMembers", this.CenteredBeamMembers);
      Data.Write("BeamSection", this.BeamSection);
      Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
      Data.Write("SkewAngle", this.SkewAngle);
      Data.Write("SlopeAngle", this.SlopeAngle);
      // Quantity inputs go through QuantityRepositoryTools instead of Data.Write, and Load reads
      // them back with the matching Read.
      QuantityRepositoryTools.Write(Data, "Setback", this.Setback);
      QuantityRepositoryTools.Write(Data, "ConnEccHrz", this.ConnEccHrz);
      Data.Write("BeamFlangePosition", (int) this.BeamFlangePosition);
      QuantityRepositoryTools.Write(Data, "HingeLocationDistance", this.HingeLocationDistance);
      QuantityRepositoryTools.Write(Data, "LengthBetweenSupports", this.LengthBetweenSupports);
      QuantityRepositoryTools.Write(Data, "GravityPlasticHingeShear", this.GravityPlasticHingeShear);
      Data.Write("LeftBeamSection", this.LeftBeamSection);
      Data.Write("LeftBeamMaterial", this.LeftBeamMaterial);
      Data.Write("LeftBeamSkewAngle", this.LeftBeamSkewAngle);
      Data.Write("LeftBeamSlopeAngle", this.LeftBeamSlopeAngle);
      Data.Write("LeftBeamConnectorType", (int) this.LeftBeamConnectorType);
      QuantityRepositoryTools.Write(Data, "LeftConnectorThickness", this.LeftConnectorThickness);
      Data.Write("LeftConnectorWeldD", this.LeftConnectorWeldD);
      Data.Write("LeftIsRBS", this.LeftIsRBS);
      QuantityRepositoryTools.Write(Data, "LeftRBSa", this.LeftRBSa);
      QuantityRepositoryTools.Write(Data, "LeftRBSb", this.LeftRBSb);
      QuantityRepositoryTools.Write(Data, "LeftRBSc", this.LeftRBSc);
      QuantityRepositoryTools.Write(Data, "LeftHingeLocationDistance", this.LeftHingeLocationDistance);
      QuantityRepositoryTools.Write(Data, "LeftLengthBetweenSupports", this.LeftLengthBetweenSupports);
      QuantityRepositoryTools.Write(Data, "LeftGravityPlasticHingeShear", this.LeftGravityPlasticHingeShear);
      Data.Write("SupportSection", this.SupportSection);
      Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
      Data.Write("ColumnEnd", this.ColumnEnd);
      Data.Write("SupportFlangePosition", (int) this.SupportFlangePosition);
      QuantityRepositoryTools.Write(Data, "TopFPlateL", this.TopFPlateL);
      QuantityRepositoryTools.Write(Data, "TopFPlateB", this.TopFPlateB);
      QuantityRepositoryTools.Write(Data, "TopFPlateTp", this.TopFPlateTp);
      QuantityRepositoryTools.Write(Data, "BottomFPlateL", this.BottomFPlateL);
      QuantityRepositoryTools.Write(Data, "BottomFPlateB", this.BottomFPlateB);
      QuantityRepositoryTools.Write(Data, "BottomFPlateTp", this.BottomFPlateTp);
      QuantityRepositoryTools.Write(Data, "ws", this.ws);
      QuantityRepositoryTools.Write(Data, "wh", this.wh);
      Data.Write("TopFPlateMaterial", this.TopFPlateMaterial);
      Data.Write("FPlateBeamPlateBoltsBolted", (int) this.FPlateBeamPlateBoltsBolted);
      Data.Write("FPlateBeamPlateBoltsBolt", this.FPlateBeamPlateBoltsBolt);
      Data.Write("FPlateBeamPlateBoltsNrow", this.FPlateBeamPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpah", this.FPlateBeamPlateBoltsSpah);
      QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpav", this.FPlateBeamPlateBoltsSpav);
      QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLev", this.FPlateTopFPlateLev);
      QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLeh", this.FPlateTopFPlateLeh);
      QuantityRepositoryTools.Write(Data, "FPlateTopef", this.FPlateTopef);
      QuantityRepositoryTools.Write(Data, "FPlateBottomFPlateLev", this.FPlateBottomFPlateLev);
      QuantityRepositoryTools.Write(Data, "FPlateBottomFPlateLeh", this.FPlateBottomFPlateLeh);
      QuantityRepositoryTools.Write(Data, "FPlateBotef", this.FPlateBotef);
      Data.Write("FPBeamPlateBoltsBoltHT", (int) this.FPBeamPlateBoltsBoltHT);
      Data.Write("FPBeamPlateBoltsBoltVertSlot", (int) this.FPBeamPlateBoltsBoltVertSlot);
      Data.Write("TopFPlateBoltsBoltHT", (int) this.TopFPlateBoltsBoltHT);
      Data.Write("TopFPlateBoltsBoltVertSlot", (int) this.TopFPlateBoltsBoltVertSlot);
      Data.Write("BottomFPlateBoltsBoltHT", (int) this.BottomFPlateBoltsBoltHT);
      Data.Write("BottomFPlateBoltsBoltVertSlot", (int) this.BottomFPlateBoltsBoltVertSlot);
      Data.Write("FPlateBeamPlateWeldsWeld", this.FPlateBeamPlateWeldsWeld);
      Data.Write("FPlateArrangeF", (int) this.FPlateArrangeF);
      Data.Write("FPlateBeamPlateWeldsWeldD", this.FPlateBeamPlateWeldsWeldD);
      Data.Write("BottomFPlateWeldsWeldD", this.BottomFPlateWeldsWeldD);
      QuantityRepositoryTools.Write(Data, "TopWeldSetback", this.TopWeldSetback);
      QuantityRepositoryTools.Write(Data, "BottomWeldSetback", this.BottomWeldSetback);
      Data.Write("TopFlangePlateWeldType", (int) this.TopFlangePlateWeldType);
      Data.Write("BottomFlangePlateWeldType", (int) this.BottomFlangePlateWeldType);
      Data.Write("MemberPlateWeldsWeld", this.MemberPlateWeldsWeld);
      Data.Write("MemberPlateWeldsWeldD", this.MemberPlateWeldsWeldD);
      Data.Write("BottomMemberPlateWeldsWeld", this.BottomMemberPlateWeldsWeld);
      Data.Write("BottomMemberPlateWeldsWeldD", this.BottomMemberPlateWeldsWeldD);
      Data.Write("TransverseStiffenersLocation", (int) this.TransverseStiffenersLocation);
      Data.Write("IsFullDepth", this.IsFullDepth);
      Data.Write("IsSloped", this.IsSloped);
      QuantityRepositoryTools.Write(Data, "Ls", this.Ls);
      QuantityRepositoryTools.Write(Data, "Bs", this.Bs);
      QuantityRepositoryTools.Write(Data, "CcLength", this.CcLength);
      QuantityRepositoryTools.Write(Data, "CcWidth", this.CcWidth);
      QuantityRepositoryTools.Write(Data, "Ts", this.Ts);
      Data.Write("StiffenersMaterial", this.StiffenersMaterial);
      Data.Write("StiffenerWeldType", (int) this.StiffenerWeldType);
      Data.Write("StiffenersWeld", this.StiffenersWeld);
      Data.Write("StiffenersWeldD", this.StiffenersWeldD);
      Data.Write("WebPanelZoneStiffenersType", (int) this.WebPanelZoneStiffenersType);
      Data.Write("DoublerLocation", (int) this.DoublerLocation);
      Data.Write("DoublersFlush", this.DoublersFlush);
      QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", this.WebStiffenerWidth);
      QuantityRepositoryTools.Write(Data, "WebStiffenerTp", this.WebStiffenerTp);
      QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", this.WebStiffenerCcLength);
      QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", this.WebStiffenerCcWidth);
      Data.Write("WebStiffenerMaterial", this.WebStiffenerMaterial);
      Data.Write("WebStiffenerWeldType", (int) this.WebStiffenerWeldType);
      Data.Write("WebStiffenerWeld", this.WebStiffenerWeld);
      Data.Write("WebStiffenerWeldD", this.WebStiffenerWeldD);
    }

    /// <summary>
    /// Mirrors Save key for key and in the same order. Each Read is given the current value as its
    /// second argument, and enum values come back as ints cast to their enum types.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);
      this.Loads.ReadFromRepository(Data, "Loads");
      // The cast does not check the int against the enum's defined values.
      this.DesignCode = (AISCDesignCode) Data.Read("DesignCode", (int) this.DesignCode);
      this.FrameStability = Data.Read("FrameStability", this.FrameStability);
      this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
      this.SeismicProvisions = Data.Read("SeismicProvisions", this.SeismicProvisions);
      this.SeismicLoadResistingSystem = (MomentFrameType) Data.Read("SeismicLoadResistingSystem", (int) this.SeismicLoadResistingSystem);
      this.HoleDef = Data.Read("HoleDef", this.HoleDef);
      this.ShearedEdges = Data.Read("ShearedEdges", this.ShearedEdges);
      this.HasOppositeConnection = Data.Read("HasOppositeConnection", this.HasOppositeConnection);
      this.CenteredBeamMembers = Data.Read("CenteredBeamMembers", this.CenteredBeamMembers);
      this.BeamSection = Data.Read("BeamSection", this.BeamSection);
      this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
      this.SkewAngle = Data.Read("SkewAngle", this.SkewAngle);
      this.SlopeAngle = Data.Read("SlopeAngle", this.SlopeAngle);
      this.Setback = QuantityRepositoryTools.Read(Data, "Setback", this.Setback);
      this.ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", this.ConnEccHrz);
      this.BeamFlangePosition = (BuiltUpIFlangePosition) Data.Read("BeamFlangePosition", (int) this.BeamFlangePosition);
      this.HingeLocationDistance = QuantityRepositoryTools.Read(Data, "HingeLocationDistance", this.HingeLocationDistance);
      this.LengthBetweenSupports = QuantityRepositoryTools.Read(Data, "LengthBetweenSupports", this.LengthBetweenSupports);
      this.GravityPlasticHingeShear = QuantityRepositoryTools.Read(Data, "GravityPlasticHingeShear", this.GravityPlasticHingeShear);
      this.LeftBeamSection = Data.Read("LeftBeamSection", this.LeftBeamSection);
      this.LeftBeamMaterial = Data.Read("LeftBeamMaterial", this.LeftBeamMaterial);
      this.LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", this.LeftBeamSkewAngle);
      this.LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", this.LeftBeamSlopeAngle);
      this.LeftBeamConnectorType = (MomentConnectorTypes) Data.Read("LeftBeamConnectorType", (int) this.LeftBeamConnectorType);
      this.LeftConnectorThickness = QuantityRepositoryTools.Read(Data, "LeftConnectorThickness", this.LeftConnectorThickness);
      this.LeftConnectorWeldD = Data.Read("LeftConnectorWeldD", this.LeftConnectorWeldD);
      this.LeftIsRBS = Data.Read("LeftIsRBS", this.LeftIsRBS);
      this.LeftRBSa = QuantityRepositoryTools.Read(Data, "LeftRBSa", this.LeftRBSa);
      this.LeftRBSb = QuantityRepositoryTools.Read(Data, "LeftRBSb", this.LeftRBSb);
      this.LeftRBSc = QuantityRepositoryTools.Read(Data, "LeftRBSc", this.LeftRBSc);
      this.LeftHingeLocationDistance = QuantityRepositoryTools.Read(Data, "LeftHingeLocationDistance", this.LeftHingeLocationDistance);
      this.LeftLengthBetweenSupports = QuantityRepositoryTools.Read(Data, "LeftLengthBetweenSupports", this.LeftLengthBetweenSupports);
      this.LeftGravityPlasticHingeShear = QuantityRepositoryTools.Read(Data, "LeftGravityPlasticHingeShear", this.LeftGravityPlasticHingeShear);
      this.SupportSection = Data.Read("SupportSection", this.SupportSection);
      this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
      this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
      this.SupportFlangePosition = (BuiltUpIFlangePosition) Data.Read("SupportFlangePosition", (int) this.SupportFlangePosition);
      this.TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", this.TopFPlateL);
      this.TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", this.TopFPlateB);
      this.TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", this.TopFPlateTp);
      this.BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", this.BottomFPlateL);
      this.BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", this.BottomFPlateB);
      this.BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", this.BottomFPlateTp);
      this.ws = QuantityRepositoryTools.Read(Data, "ws", this.ws);
      this.wh = QuantityRepositoryTools.Read(Data, "wh", this.wh);
      this.TopFPlateMaterial = Data.Read("TopFPlateMaterial", this.TopFPlateMaterial);
      this.FPlateBeamPlateBoltsBolted = (ConnectionTypes) Data.Read("FPlateBeamPlateBoltsBolted", (int) this.FPlateBeamPlateBoltsBolted);
      this.FPlateBeamPlateBoltsBolt = Data.Read("FPlateBeamPlateBoltsBolt", this.FPlateBeamPlateBoltsBolt);
      this.FPlateBeamPlateBoltsNrow = Data.Read("FPlateBeamPlateBoltsNrow", this.FPlateBeamPlateBoltsNrow);
      this.FPlateBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpah", this.FPlateBeamPlateBoltsSpah);
      this.FPlateBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpav", this.FPlateBeamPlateBoltsSpav);
      this.FPlateTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLev", this.FPlateTopFPlateLev);
      this.FPlateTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLeh", this.FPlateTopFPlateLeh);
      this.FPlateTopef = QuantityRepositoryTools.Read(Data, "FPlateTopef", this.FPlateTopef);
      this.FPlateBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateBottomFPlateLev", this.FPlateBottomFPlateLev);
      this.FPlateBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateBottomFPlateLeh", this.FPlateBottomFPlateLeh);
      this.FPlateBotef = QuantityRepositoryTools.Read(Data, "FPlateBotef", this.FPlateBotef);
      this.FPBeamPlateBoltsBoltHT = (HoleTypes) Data.Read("FPBeamPlateBoltsBoltHT", (int) this.FPBeamPlateBoltsBoltHT);
      this.FPBeamPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("FPBeamPlateBoltsBoltVertSlot", (int) this.FPBeamPlateBoltsBoltVertSlot);
      this.TopFPlateBoltsBoltHT = (HoleTypes) Data.Read("TopFPlateBoltsBoltHT", (int) this.TopFPlateBoltsBoltHT);
      this.TopFPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("TopFPlateBoltsBoltVertSlot", (int) this.TopFPlateBoltsBoltVertSlot);
      this.BottomFPlateBoltsBoltHT = (HoleTypes) Data.Read("BottomFPlateBoltsBoltHT", (int) this.BottomFPlateBoltsBoltHT);
      this.BottomFPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("BottomFPlateBoltsBoltVertSlot", (int) this.BottomFPlateBoltsBoltVertSlot);
      this.FPlateBeamPlateWeldsWeld = Data.Read("FPlateBeamPlateWeldsWeld", this.FPlateBeamPlateWeldsWeld);
      this.FPlateArrangeF = (FilletArrangeType) Data.Read("FPlateArrangeF", (int) this.FPlateArrangeF);
      this.FPlateBeamPlateWeldsWeldD = Data.Read("FPlateBeamPlateWeldsWeldD", this.FPlateBeamPlateWeldsWeldD);
      this.BottomFPlateWeldsWeldD = Data.Read("BottomFPlateWeldsWeldD", this.BottomFPlateWeldsWeldD);
      this.TopWeldSetback = QuantityRepositoryTools.Read(Data, "TopWeldSetback", this.TopWeldSetback);
      this.BottomWeldSetback = QuantityRepositoryTools.Read(Data, "BottomWeldSetback", this.BottomWeldSetback);
      this.TopFlangePlateWeldType = (WeldTypeDraw) Data.Read("TopFlangePlateWeldType", (int) this.TopFlangePlateWeldType);
      this.BottomFlangePlateWeldType = (WeldTypeDraw) Data.Read("BottomFlangePlateWeldType", (int) this.BottomFlangePlateWeldType);
      this.MemberPlateWeldsWeld = Data.Read("MemberPlateWeldsWeld", this.MemberPlateWeldsWeld);
      this.MemberPlateWeldsWeldD = Data.Read("MemberPlateWeldsWeldD", this.MemberPlateWeldsWeldD);
      this.BottomMemberPlateWeldsWeld = Data.Read("BottomMemberPlateWeldsWeld", this.BottomMemberPlateWeldsWeld);
      this.BottomMemberPlateWeldsWeldD = Data.Read("BottomMemberPlateWeldsWeldD", this.BottomMemberPlateWeldsWeldD);
      this.TransverseStiffenersLocation = (TransverseStiffenerLocation) Data.Read("TransverseStiffenersLocation", (int) this.TransverseStiffenersLocation);
      this.IsFullDepth = Data.Read("IsFullDepth", this.IsFullDepth);
      this.IsSloped = Data.Read("IsSloped", this.IsSloped);
      this.Ls = QuantityRepositoryTools.Read(Data, "Ls", this.Ls);
      this.Bs = QuantityRepositoryTools.Read(Data, "Bs", this.Bs);
      this.CcLength = QuantityRepositoryTools.Read(Data, "CcLength", this.CcLength);
      this.CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", this.CcWidth);
      this.Ts = QuantityRepositoryTools.Read(Data, "Ts", this.Ts);
      this.StiffenersMaterial = Data.Read("StiffenersMaterial", this.StiffenersMaterial);
      this.StiffenerWeldType = (WeldTypeDraw) Data.Read("StiffenerWeldType", (int) this.StiffenerWeldType);
      this.StiffenersWeld = Data.Read("StiffenersWeld", this.StiffenersWeld);
      this.StiffenersWeldD = Data.Read("StiffenersWeldD", this.StiffenersWeldD);
      this.WebPanelZoneStiffenersType = (WebStiffenerType) Data.Read("WebPanelZoneStiffenersType", (int) this.WebPanelZoneStiffenersType);
      this.DoublerLocation = (WebDoublerLocation) Data.Read("DoublerLocation", (int) this.DoublerLocation);
      this.DoublersFlush = Data.Read("DoublersFlush", this.DoublersFlush);
      this.WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", this.WebStiffenerWidth);
      this.WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", this.WebStiffenerTp);
      this.WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", this.WebStiffenerCcLength);
      this.WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", this.WebStiffenerCcWidth);
      this.WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", this.WebStiffenerMaterial);
      this.WebStiffenerWeldType = (WeldTypeDraw) Data.Read("WebStiffenerWeldType", (int) this.WebStiffenerWeldType);
      this.WebStiffenerWeld = Data.Read("WebStiffenerWeld", this.WebStiffenerWeld);
      this.WebStiffenerWeldD = Data.Read("WebStiffenerWeldD", this.WebStiffenerWeldD);
    }

    /// <summary>
    /// Returns the edit text for one input, looked up by an editing-variable code that differs from
    /// the input ID, and only for Location 0. Inactive inputs give CreateAsInvalid, and unknown
    /// codes throw ArgumentException.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Any other location is rejected before the code is examined.
      if (Location != 0)
        throw new ArgumentException();
      switch (VariableName)
      {
        // The codes are not the IDs. Here code 15 returns ID 11, code 12 returns ID 13 and code 86
        // returns ID 16, so adding an editable input needs its own code-to-ID pair.
        case 15:
          if (!this.IsActive(11))
            break;
          return new EditionVariableData(11, this.BeamSection, null, null);
        case 16:
          if (!this.IsActive(12))
            break;
          return new EditionVariableData(12, this.BeamPlateMaterial, null, null);
        case 12:
          if (!this.IsActive(13))
            break;
          return new EditionVariableData(13, this.SkewAngle.ToSmartString(DataType.Angle), null, null);
        case 13:
          if (!this.IsActive(14))
            break;
          return new EditionVariableData(14, this.SlopeAngle.ToSmartString(DataType.Angle), null, null);
        case 14:
          if (!this.IsActive(15))
            break;
          return new EditionVariableData(15, this.Setback.ToUnitSystem().ToSmartString(), null, null);
        case 86:
          if (!this.IsActive(16))
            break;
          return new EditionVariableData(16, this.ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
        case 35:
          if (!this.IsActive(35))
            break;
          return new EditionVariableData(35, this.SupportSection, null, null);
        case 36:
          if (!this.IsActive(36))
            break;
          return new EditionVariableData(36, this.SupportPlateMaterial, null, null);
        // Worked case: code 515 maps to ID 39. With the default Bolted connection, IsActive(39) is
        // false, the switch breaks and CreateAsInvalid is returned.
        case 515:
          if (!this.IsActive(39))
            break;
          return new EditionVariableData(39, this.TopFPlateL.ToUnitSystem().ToSmartString(), null, null);
        case 516:
          if (!this.IsActive(40))
            break;
          return new EditionVariableData(40, this.TopFPlateB.ToUnitSystem().ToSmartString(), null, null);
        case 517:
          if (!this.IsActive(41))
            break;
          return new EditionVariableData(41, this.TopFPlateTp.ToUnitSystem().ToSmartString(), null, null);
        case 544:
          if (!this.IsActive(42))
            break;
          return new EditionVariableData(42, this.BottomFPlateL.ToUnitSystem().ToSmartString(), null, null);
        case 545:
          if (!this.IsActive(43))
            break;
          return new EditionVariableData(43, this.BottomFPlateB.ToUnitSystem().ToSmartString(), null, null);
        case 546:
          if (!this.IsActive(44))
            break;
          return new EditionVariableData(44, this.BottomFPlateTp.ToUnitSystem().ToSmartString(), null, null);
        case 80:
          if (!this.IsActive(45))
            break;
          return new EditionVariableData(45, this.ws.ToUnitSystem().ToSmartString(), null, null);
        case 81:
          if (!this.IsActive(46))
            break;
          return new EditionVariableData(46, this.wh.ToUnitSystem().ToSmartString(), null, null);
        case 54:
          if (!this.IsActive(47))
            break;
          return new EditionVariableData(47, this.TopFPlateMaterial, null, null);
        case 6:
          if (!this.IsActive(49))
            break;
          return new EditionVariableData(49, this.FPlateBeamPlateBoltsBolt, null, null);
        case 2:
          if (!this.IsActive(51))
            break;
          return new EditionVariableData(51, this.FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString(), null, null);
        case 1:
          if (!this.IsActive(52))
            break;
          return new EditionVariableData(52, this.FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString(), null, null);
        case 506:
          if (!this.IsActive(53))
            break;
          return new EditionVariableData(53, this.FPlateTopFPlateLev.ToUnitSystem().ToSmartString(), null, null);
        case 507:
          if (!this.IsActive(54))
            break;
          return new EditionVariableData(54, this.FPlateTopFPlateLeh.ToUnitSystem().ToSmartString(), null, null);
        case 518:
          if (!this.IsActive(55))
            break;
          return new EditionVariableData(55, this.FPlateTopef.ToUnitSystem().ToSmartString(), null, null);
        case 535:
          if (!this.IsActive(56))
            break;
          return new EditionVariableData(56, this.FPlateBottomFPlateLev.ToUnitSystem().ToSmartString(), null, null);
        case 536:
          if (!this.IsActive(57))
            break;
          return new EditionVariableData(57, this.FPlateBottomFPlateLeh.ToUnitSystem().ToSmartString(), null, null);
        case 547:
          if (!this.IsActive(58))
            break;
          return new EditionVariableData(58, this.FPlateBotef.ToUnitSystem().ToSmartString(), null, null);
        case 7:
          if (!this.IsActive(59))
            break;
          // Enum inputs are shown through LanguageReport.Description, and Quantities are converted
          // with ToUnitSystem before ToSmartString.
          return new EditionVariableData(59, LanguageReport.Description(this.FPBeamPlateBoltsBoltHT), null, null);
        case 8:
          if (!this.IsActive(60))
            break;
          return new EditionVariableData(60, LanguageReport.Description(this.FPBeamPlateBoltsBoltVertSlot), null, null);
        case 511:
          if (!this.IsActive(61))
            break;
          return new EditionVariableData(61, LanguageReport.Description(this.TopFPlateBoltsBoltHT), null, null);
        case 512:
          if (!this.IsActive(62))
            break;
          return new EditionVariableData(62, LanguageReport.Description(this.TopFPlateBoltsBoltVertSlot), null, null);
        case 540:
          if (!this.IsActive(63))
            break;
          return new EditionVariableData(63, LanguageReport.Description(this.BottomFPlateBoltsBoltHT), null, null);
        case 541:
          if (!this.IsActive(64))
            break;
          return new EditionVariableData(64, LanguageReport.Description(this.BottomFPlateBoltsBoltVertSlot), null, null);
        case 514:
          if (!this.IsActive(67))
            break;
          // Weld sizes are integers, so they go out through int.ToString with "/16" as the last
          // argument. Size 2 gives "2" and "/16".
          return new EditionVariableData(67, this.FPlateBeamPlateWeldsWeldD.ToString(), null, "/16");
        case 543:
          if (!this.IsActive(68))
            break;
          return new EditionVariableData(68, this.BottomFPlateWeldsWeldD.ToString(), null, "/16");
        case 513:
          if (!this.IsActive(69))
            break;
          return new EditionVariableData(69, this.TopWeldSetback.ToUnitSystem().ToSmartString(), null, null);
        case 542:
          if (!this.IsActive(70))
            break;
          return new EditionVariableData(70, this.BottomWeldSetback.ToUnitSystem().ToSmartString(), null, null);
        case 560:
          if (!this.IsActive(74))
            break;
          return new EditionVariableData(74, this.MemberPlateWeldsWeldD.ToString(), null, "/16");
        case 570:
          if (!this.IsActive(76))
            break;
          return new EditionVariableData(76, this.BottomMemberPlateWeldsWeldD.ToString(), null, "/16");
        case 67:
          if (!this.IsActive(80))
            break;
          return new EditionVariableData(80, this.Ls.ToUnitSystem().ToSmartString(), null, null);
        case 68:
          if (!this.IsActive(81))
            break;
          return new EditionVariableData(81, this.Bs.ToUnitSystem().ToSmartString(), null, null);
        case 69:
          if (!this.IsActive(82))
            break;
          return new EditionVariableData(82, this.CcLength.ToUnitSystem().ToSmartString(), null, null);
        case 66:
          if (!this.IsActive(84))
            break;
          return new EditionVariableData(84, this.Ts.ToUnitSystem().ToSmartString(), null, null);
        case 70:
          if (!this.IsActive(88))
            break;
          return new EditionVariableData(88, this.StiffenersWeldD.ToString(), null, "/16");
        case 71:
          if (!this.IsActive(93))
            break;
          return new EditionVariableData(93, this.WebStiffenerTp.ToUnitSystem().ToSmartString(), null, null);
        case 73:
          if (!this.IsActive(99))
            break;
          return new EditionVariableData(99, this.WebStiffenerWeldD.ToString(), null, "/16");
        // Codes without a case throw, unlike known codes whose input is inactive, which return the
        // invalid marker below.
        default:
          throw new ArgumentException();
      }
      // Reached only through a break, meaning the code was known but its input was inactive.
      return EditionVariableData.CreateAsInvalid();
    }

    /// <summary>
    /// Fills the inputs from an analytical model joint and its AISC moment design parameters,
    /// regardless of IsActive. Beam, opposite-beam and column values are copied only when that
    /// member is present. The two plastic-hinge shears and the seismic and opposite-connection
    /// settings are always taken.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      IModelJointBeamColumnFlange beamColumnFlange = ModelJoint as IModelJointBeamColumnFlange;
      IModelJointDesignSupportBeamMomentAISC parametersAiscMoment = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
      // The design code, the seismic flag and the frame type come straight from the model's design
      // parameters.
      this.DesignCode = parametersAiscMoment.DesignCode;
      this.SeismicProvisions = parametersAiscMoment.ConsiderSeismicProvisions;
      this.SeismicLoadResistingSystem = parametersAiscMoment.MomentFrameType;
      this.HasOppositeConnection = beamColumnFlange.HasOppositeConnection;
      // Every beam-derived input repeats the null check, so a model joint without a beam leaves
      // those inputs at their previous values.
      if (beamColumnFlange.Beam != null)
        this.BeamSection = beamColumnFlange.Beam.Section;
      if (beamColumnFlange.Beam != null)
        this.BeamPlateMaterial = beamColumnFlange.Beam.Material;
      if (beamColumnFlange.Beam != null)
        this.SkewAngle = beamColumnFlange.Beam.SkewAngle;
      if (beamColumnFlange.Beam != null)
        this.SlopeAngle = beamColumnFlange.Beam.SlopeAngle;
      if (beamColumnFlange.Beam != null)
        this.Setback = Quantity.FromSample(beamColumnFlange.Beam.SetBack, this.Setback);
      if (beamColumnFlange.Beam != null)
        this.BeamFlangePosition = beamColumnFlange.Beam.FlangePosition;
      if (beamColumnFlange.Beam != null)
        this.HingeLocationDistance = Quantity.FromSample(beamColumnFlange.Beam.HingeLocationDistance, this.HingeLocationDistance);
      if (beamColumnFlange.Beam != null)
        this.LengthBetweenSupports = Quantity.FromSample(beamColumnFlange.Beam.Length, this.LengthBetweenSupports);
      // The shear is copied even when the model joint has no beam.
      this.GravityPlasticHingeShear = Quantity.FromSample(parametersAiscMoment.ShearBetweenPlasticHingesAtBeam, this.GravityPlasticHingeShear);
      if (beamColumnFlange.OppositeBeam != null)
        this.LeftBeamSection = beamColumnFlange.OppositeBeam.Section;
      if (beamColumnFlange.OppositeBeam != null)
        this.LeftBeamMaterial = beamColumnFlange.OppositeBeam.Material;
      if (beamColumnFlange.OppositeBeam != null)
        this.LeftBeamSkewAngle = beamColumnFlange.OppositeBeam.SkewAngle;
      if (beamColumnFlange.OppositeBeam != null)
        this.LeftBeamSlopeAngle = beamColumnFlange.OppositeBeam.SlopeAngle;
      if (beamColumnFlange.OppositeBeam != null)
        this.LeftIsRBS = beamColumnFlange.OppositeBeam.HasReducedSection;
      // The RBS sizes need both an opposite beam and its ReducedSectionParameters, while LeftIsRBS
      // needs only the opposite beam.
      if (beamColumnFlange.OppositeBeam != null && beamColumnFlange.OppositeBeam.ReducedSectionParameters != null)
        this.LeftRBSa = Quantity.FromSample(beamColumnFlange.OppositeBeam.ReducedSectionParameters.DistanceToTheStart, this.LeftRBSa);
      if (beamColumnFlange.OppositeBeam != null && beamColumnFlange.OppositeBeam.ReducedSectionParameters != null)
        this.LeftRBSb = Quantity.FromSample(beamColumnFlange.OppositeBeam.ReducedSectionParameters.Length, this.LeftRBSb);
      if (beamColumnFlange.OppositeBeam != null && beamColumnFlange.OppositeBeam.ReducedSectionParameters != null)
        this.LeftRBSc = Quantity.FromSample(beamColumnFlange.OppositeBeam.ReducedSectionParameters.Depth, this.LeftRBSc);
      if (beamColumnFlange.OppositeBeam != null)
        this.LeftHingeLocationDistance = Quantity.FromSample(beamColumnFlange.OppositeBeam.HingeLocationDistance, this.LeftHingeLocationDistance);
      if (beamColumnFlange.OppositeBeam != null)
        this.LeftLengthBetweenSupports = Quantity.FromSample(beamColumnFlange.OppositeBeam.Length, this.LeftLengthBetweenSupports);
      this.LeftGravityPlasticHingeShear = Quantity.FromSample(parametersAiscMoment.ShearBetweenPlasticHingesAtOppositeBeam, this.LeftGravityPlasticHingeShear);
      // The column fills the support section, material, column-end flag from IsTop, and flange
      // position.
      if (beamColumnFlange.Column != null)
        this.SupportSection = beamColumnFlange.Column.Section;
      if (beamColumnFlange.Column != null)
        this.SupportPlateMaterial = beamColumnFlange.Column.Material;
      if (beamColumnFlange.Column != null)
        this.ColumnEnd = beamColumnFlange.Column.IsTop;
      if (beamColumnFlange.Column != null)
        this.SupportFlangePosition = beamColumnFlange.Column.FlangePosition;
    }

    /// <summary>
    /// Visibility predicates. Each combines the support shape with the bolted or welded choice or
    /// with a stiffener option. The four Cnx methods split the four shape and connection pairs. An
    /// HSS support counts any non-Bolted type as the weld case.
    /// </summary>
    public bool CnxFlangeplateBoltHss_Visible()
    {
      if (this.MatchesShape(this.SupportSection, SectionShapes.HSS))
        return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      return false;
    }

    public bool CnxFlangeplateWeldHss_Visible()
    {
      if (this.MatchesShape(this.SupportSection, SectionShapes.HSS))
        return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
      return false;
    }

    public bool CnxFlangeplateBCFBolt_Visible()
    {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
      return false;
    }

    public bool CnxFlangeplateBCFWeld_Visible()
    {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
      return false;
    }

    public bool TopFlangePlateDescription_Visible()
    {
      return this.MatchesShape(this.SupportSection, SectionShapes.I);
    }

    public bool TopFlangePlateLength_Visible()
    {
      if (this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded)
        return this.MatchesShape(this.SupportSection, SectionShapes.I);
      return false;
    }

    public bool TopFlangePlateDataReportPartialLength_Visible()
    {
      if (this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded)
        return this.MatchesShape(this.SupportSection, SectionShapes.HSS);
      return false;
    }

    public bool TopFlangePlateWidth_Visible()
    {
      return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
    }

    public bool BottomFlangePlateDescription_Visible()
    {
      return this.MatchesShape(this.SupportSection, SectionShapes.I);
    }

    /// <summary>
    /// Unlike the top plate's version, this ignores the support shape and shows for any non-welded
    /// connection.
    /// </summary>
    public bool BottomFlangePlateLength_Visible()
    {
      return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
    }

    public bool BottomFlangePlateDataReportPartialLength_Visible()
    {
      if (this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded)
        return this.MatchesShape(this.SupportSection, SectionShapes.HSS);
      return false;
    }

    public bool BottomFlangePlateWidth_Visible()
    {
      return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Welded;
    }

    public bool FlangePlateBeamNcol_Visible()
    {
      return this.FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Visible whenever the beam connection is not Bolted, with no support-shape test.
    /// </summary>
    public bool BottomFlangePlateDistToBeamEdge_Visible()
    {
      return this.FPlateBeamPlateBoltsBolted != ConnectionTypes.Bolted;
    }

    public bool cnxTransverseStiffeners_Visible()
    {
      return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    public bool TransStiffenerDescription_Visible()
    {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
      return false;
    }

    public bool TransStiffenerLength_Visible()
    {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
        return this.WebPanelZoneStiffenersType != WebStiffenerType.Doubler;
      return false;
    }

    public bool cnxDiagonalStiffener_Visible()
    {
      return this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    public bool cnxDoubler_Visible()
    {
      return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneStiffenerDescription_Visible()
    {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
      return false;
    }

    public bool PanelZoneDiagonalStiffenerDescription_Visible()
    {
      if (this.MatchesShape(this.SupportSection, SectionShapes.I))
        return this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
      return false;
    }

    public bool PanelZoneStiffenerWidth_Visible()
    {
      return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneStiffenerLength_Visible()
    {
      return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    /// <summary>
    /// Reports whether a model joint can drive this connection. Error 16 is added when the members
    /// are not prismatic and error 23 when the joint is not fixed. Errors always receives the list,
    /// empty on success, and the result is true only when the list is empty.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      IModelJointBeamColumnFlange beamColumnFlange = (object) ModelJoint as IModelJointBeamColumnFlange;
      object designParameters = ModelJoint.DesignParameters;
      List<int> intList = new List<int>();
      if (!beamColumnFlange.AreMembersPrismatic)
        intList.Add(16);
      if (!beamColumnFlange.IsFixed)
        intList.Add(23);
      // Errors is assigned on every path, as an out parameter requires, so callers can read it
      // even when the result is true.
      Errors = intList.ToArray();
      return intList.Count == 0;
    }
  }
}
