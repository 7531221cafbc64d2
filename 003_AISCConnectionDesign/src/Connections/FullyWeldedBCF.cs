/*
 * Defines a fully welded beam-to-column-flange connection as a set of descriptor properties that
 * are defaulted, validated, compared, copied, persisted and exchanged with a design joint. Data
 * enters from a model joint through AssignModelData, is checked one numbered variable at a time by
 * HasError, is pushed into a FullyDWJoint and DesignParametersAISC by AssingData, and comes back
 * through AcquireData after design. IsActive is the shared gate: from the current beam type,
 * support shape, opposite-beam flag, stiffener choices and weld types it decides which numbered
 * variables count, and EqualData, AcquireData and ObtainEditionVariableData all consult it. The
 * same integer IDs tie VariableName, HasError, IsActive, EqualData, AcquireData and the edit
 * routine together, so renumbering a variable in one switch means renumbering it in all of them.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using MathExtensions;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// The Model attribute names the two interfaces that AssignModelData casts its arguments to and
  /// that CanAssignModelJoint casts the model joint to. The Design attribute names the joint and
  /// parameter types that AssingData and AcquireData cast to. Changing either pair means changing
  /// those casts with it.
  /// </summary>
  [Connection("Bentley.AISC.FullyWeldedBCF", "FW", "FWeldedBCF.html", "")]
  [AISCConnection("Combined", "BeamToColumnFlange", "Fully welded")]
  [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
  [Design(typeof(FullyDWJoint), typeof(DesignParametersAISC))]
  public class FullyWeldedBCF : SteelConnection, IFullyWeldedBCF
  {
    /// <summary>
    /// Database that every section, material and weld name is resolved against.
    /// AssignDefaultVariablesValue, HasError and AssingData all read it, so it has to be assigned
    /// before the defaults are built.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    #region Properties
    /// <summary>
    /// Load spreadsheet. Only the constructor creates it. CopySpreadsheetsTo passes it on, and Load
    /// and Save handle it under the repository name "Loads" before any other descriptor of this
    /// class.
    /// </summary>
    [Descriptor]
    public LoadsStiffenerE Loads { get; private set; }
    /// <summary>
    /// Written into DesignParametersAISC by AssingData when those parameters are of that type, and
    /// taken from the model's design parameters by AssignModelData. EqualData compares it only
    /// while ID 2 is active.
    /// </summary>
    [Descriptor]
    public AISCDesignCode DesignCode { get; set; }
    /// <summary>
    /// Reaches the design only through DesignParametersAISC; it is not written to the joint.
    /// EqualData gates it on ID 3.
    /// </summary>
    [Descriptor]
    public bool FrameStability { get; set; }
    /// <summary>
    /// Sent to the joint as HasOppositeBeam and to the design parameters. Together with an I-shaped
    /// support it switches on most of the opposite-beam IDs 21 to 33 in IsActive, and ID 5 follows
    /// it directly.
    /// </summary>
    [Descriptor]
    public bool HasOppositeConnection { get; set; }
    /// <summary>
    /// Read back from the joint under ID 5, which IsActive ties to HasOppositeConnection. The
    /// joint's value therefore only comes back when an opposite beam exists.
    /// </summary>
    [Descriptor]
    public bool CenteredBeamMembers { get; set; }
    /// <summary>
    /// Chooses among the beam input sets, with IShape as the default. Tapered activates IDs 7, 10,
    /// 11 and 12 and turns off ID 8. Haunched activates the haunch IDs 16, 17, 19 and 20 and the
    /// haunch weld IDs 49 to 53; IDs 50 and 51 also need a Fillet haunch flange weld.
    /// </summary>
    [Descriptor]
    public MemberSectionType BeamType { get; set; }
    [Descriptor]
    public string BeamSectionTapered { get; set; }
    /// <summary>
    /// Section name for any beam type other than Tapered. AssingData resolves it by name through
    /// mDatabase.Sections, and EqualData compares it without regard to case.
    /// </summary>
    [Descriptor]
    public string BeamSection { get; set; }
    /// <summary>
    /// Material name, resolved through mDatabase.Materials and sent to the joint as BeamMaterial.
    /// </summary>
    [Descriptor]
    public string BeamPlateMaterial { get; set; }
    /// <summary>
    /// Also written to the design parameters as LengthBetweenSupports. HasError ID 10 requires a
    /// value above MathEx.ZERO, and IsActive enables it only for a Tapered beam.
    /// </summary>
    [Descriptor]
    public Quantity BeamLength { get; set; }
    /// <summary>
    /// Depth at the start of a tapered beam. It is active only for BeamType Tapered, and
    /// AcquireData reads it back from the joint under ID 11.
    /// </summary>
    [Descriptor]
    public Quantity BeamInitialDepth { get; set; }
    /// <summary>
    /// Depth at the end of a tapered beam. The default of 10 in against an initial 20 in gives a
    /// beam that halves its depth along its length.
    /// </summary>
    [Descriptor]
    public Quantity BeamFinalDepth { get; set; }
    /// <summary>
    /// Plain double, not a Quantity. HasError ID 13 flags it unless IsAngleLessThan(SlopeAngle, 45)
    /// holds, and EqualData treats differences up to MathEx.ZERO as equal.
    /// </summary>
    [Descriptor]
    public double SlopeAngle { get; set; }
    /// <summary>
    /// Sent to the joint as HorizontalEccentricity. IsActive reports ID 14 inactive in every state,
    /// so AcquireData and the edit routine skip it and EqualData does not compare it.
    /// </summary>
    [Descriptor]
    public Quantity ConnEccHrz { get; set; }
    /// <summary>
    /// Taken from the model beam and sent to the joint. ID 15 is also reported inactive in every
    /// state, so its value is neither compared nor read back.
    /// </summary>
    [Descriptor]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    [Descriptor]
    public string HaunchSection { get; set; }
    /// <summary>
    /// Haunch depth at its start. It is active only for a Haunched beam and must be above zero in
    /// HasError ID 17.
    /// </summary>
    [Descriptor]
    public Quantity HaunchInitialDepth { get; set; }
    /// <summary>
    /// ID 18 is inactive in every state, so this depth is sent to the joint from the stored value
    /// but is never acquired or compared.
    /// </summary>
    [Descriptor]
    public Quantity HaunchFinalDepth { get; set; }
    /// <summary>
    /// Haunch length, active for a Haunched beam. HasError ID 19 requires a value above zero.
    /// </summary>
    [Descriptor]
    public Quantity HaunchLength { get; set; }
    /// <summary>
    /// Sent to the joint unchanged. It is active with a Haunched beam and defaults to true.
    /// </summary>
    [Descriptor]
    public bool CompressionAtHaunchFlange { get; set; }
    /// <summary>
    /// The Left* values describe the opposite beam. AssignModelData fills them from
    /// mj.OppositeBeam, and IsActive enables them only when HasOppositeConnection is set and the
    /// support is I-shaped.
    /// </summary>
    [Descriptor]
    public MemberSectionType LeftBeamType { get; set; }
    /// <summary>
    /// Section name used when LeftBeamType is not Tapered. HasError ID 22 applies the same blank,
    /// lookup and I-shape checks as the main beam section.
    /// </summary>
    [Descriptor]
    public string LeftBeamSection { get; set; }
    /// <summary>
    /// Tapered counterpart for the opposite beam, active under ID 23 only when LeftBeamType is
    /// Tapered.
    /// </summary>
    [Descriptor]
    public string LeftBeamSectionTapered { get; set; }
    /// <summary>
    /// Material of the opposite beam, checked by HasError ID 24 for blank, unknown and invalid
    /// names.
    /// </summary>
    [Descriptor]
    public string LeftBeamMaterial { get; set; }
    /// <summary>
    /// IDs 25 to 27 (initial depth, final depth and length) are active only for a Tapered opposite
    /// beam, and each must be above MathEx.ZERO.
    /// </summary>
    [Descriptor]
    public Quantity LeftBeamInitialDepth { get; set; }
    [Descriptor]
    public Quantity LeftBeamFinalDepth { get; set; }
    [Descriptor]
    public Quantity LeftBeamLength { get; set; }
    /// <summary>
    /// HasError ID 28 compares the absolute skew with a 60 degree limit. Example: -75 gives 75,
    /// which returns an error, while 45 passes.
    /// </summary>
    [Descriptor]
    public double LeftBeamSkewAngle { get; set; }
    /// <summary>
    /// Checked by HasError ID 29 with the same absolute 60 degree limit as the skew angle.
    /// </summary>
    [Descriptor]
    public double LeftBeamSlopeAngle { get; set; }
    [Descriptor]
    public string LeftHaunchSection { get; set; }
    [Descriptor]
    public Quantity LeftHaunchInitialDepth { get; set; }
    /// <summary>
    /// ID 32 is inactive in every state, so this value only flows out to the joint.
    /// </summary>
    [Descriptor]
    public Quantity LeftHaunchFinalDepth { get; set; }
    [Descriptor]
    public Quantity LeftHaunchLength { get; set; }
    /// <summary>
    /// ID 34 is inactive in every state. EqualData never compares this value, but AssingData still
    /// sends it to the joint.
    /// </summary>
    [Descriptor]
    public MomentConnectorTypes LeftBeamConnectorType { get; set; }
    /// <summary>
    /// Connector plate thickness for the opposite beam. HasError ID 35 requires a value above zero,
    /// and IsActive reports ID 35 inactive in every state.
    /// </summary>
    [Descriptor]
    public Quantity LeftConnectorThickness { get; set; }
    /// <summary>
    /// Integer weld size count for the opposite connector. HasError ID 36 requires at least 1.
    /// </summary>
    [Descriptor]
    public int LeftConnectorWeldD { get; set; }
    [Descriptor]
    public string SupportSection { get; set; }
    /// <summary>
    /// Support material, sent to the joint as SupportMaterial after database lookup.
    /// </summary>
    [Descriptor]
    public string SupportPlateMaterial { get; set; }
    /// <summary>
    /// Taken from the model column's IsTop flag and sent to both the joint and the design
    /// parameters. AcquireData does not read it back.
    /// </summary>
    [Descriptor]
    public bool IsColumnEnd { get; set; }
    [Descriptor]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
    /// <summary>
    /// The top flange weld name and size (IDs 42 and 43) are active only while this is Fillet.
    /// </summary>
    [Descriptor]
    public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
    [Descriptor]
    public string BeamTopFlangeWeld { get; set; }
    /// <summary>
    /// Integer weld size count. The edit routine returns it together with the "/16" string, so the
    /// default 4 is shown as 4 with that suffix. HasError requires it to be above zero.
    /// </summary>
    [Descriptor]
    public int BeamTopFlangeWeldD { get; set; }
    /// <summary>
    /// Same rule as the top flange: IDs 45 and 46 are active only for a Fillet bottom flange weld.
    /// </summary>
    [Descriptor]
    public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
    [Descriptor]
    public string BeamBottomFlangeWeld { get; set; }
    [Descriptor]
    public int BeamBottomFlangeWeldD { get; set; }
    /// <summary>
    /// Sent to the joint as BeamWebWeld. Its IDs 47 and 48 have no case in IsActive, so their
    /// activity comes from the base connection.
    /// </summary>
    [Descriptor]
    public string WebShearWeld { get; set; }
    /// <summary>
    /// Sent to the joint as BeamWebWeldD and must be above zero in HasError.
    /// </summary>
    [Descriptor]
    public int WebShearWeldD { get; set; }
    /// <summary>
    /// IDs 50 and 51 need both a Haunched beam and a Fillet weld type here.
    /// </summary>
    [Descriptor]
    public WeldTypeDraw HaunchFlangeWeldType { get; set; }
    [Descriptor]
    public string HaunchFlangeWeld { get; set; }
    [Descriptor]
    public int HaunchFlangeWeldD { get; set; }
    /// <summary>
    /// Haunch-to-beam weld, active with a Haunched beam under ID 52. HasError resolves and
    /// validates it like the other weld names.
    /// </summary>
    [Descriptor]
    public string HaunchToBeamWeld { get; set; }
    [Descriptor]
    public int HaunchToBeamWeldD { get; set; }
    [Descriptor]
    public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
    /// <summary>
    /// When true, ID 57 (Ls) becomes inactive and ID 56 (IsSloped) can become active, so the two
    /// are never active together.
    /// </summary>
    [Descriptor]
    public bool IsFullDepth { get; set; }
    [Descriptor]
    public bool IsSloped { get; set; }
    /// <summary>
    /// Ls, Bs, CcLength, CcWidth and Ts go to the joint as StiffenersLength, StiffenersWidth,
    /// StiffenersCornerClipLength, StiffenersCornerClipWidth and StiffenersTp.
    /// </summary>
    [Descriptor]
    public Quantity Ls { get; set; }
    [Descriptor]
    public Quantity Bs { get; set; }
    [Descriptor]
    public Quantity CcLength { get; set; }
    [Descriptor]
    public Quantity CcWidth { get; set; }
    [Descriptor]
    public Quantity Ts { get; set; }
    /// <summary>
    /// Stiffener material, resolved through mDatabase.Materials and checked for blank, unknown and
    /// invalid names.
    /// </summary>
    [Descriptor]
    public string StiffenersMaterial { get; set; }
    /// <summary>
    /// Stiffener weld name and size count only when this is Fillet (IDs 64 and 65).
    /// </summary>
    [Descriptor]
    public WeldTypeDraw StiffenerWeldType { get; set; }
    [Descriptor]
    public string StiffenersWeld { get; set; }
    [Descriptor]
    public int StiffenersWeldD { get; set; }
    [Descriptor]
    public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
    /// <summary>
    /// Active under ID 67 only for the Doubler type.
    /// </summary>
    [Descriptor]
    public WebDoublerLocation DoublerLocation { get; set; }
    [Descriptor]
    public bool DoublersFlush { get; set; }
    /// <summary>
    /// Active under ID 69 only for the Diagonal type. It is sent to the joint as WebStiffenerWidth.
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerWidth { get; set; }
    /// <summary>
    /// Panel-zone plate thickness, active for any type other than None. HasError ID 70 requires a
    /// value above zero.
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerTp { get; set; }
    /// <summary>
    /// Corner clip sizes, active only for the Diagonal type (IDs 71 and 72). The joint receives
    /// them as WebStiffenerCornerClipLength and WebStiffenerCornerClipWidth.
    /// </summary>
    [Descriptor]
    public Quantity WebStiffenerCcLength { get; set; }
    [Descriptor]
    public Quantity WebStiffenerCcWidth { get; set; }
    [Descriptor]
    public string WebStiffenerMaterial { get; set; }
    /// <summary>
    /// The web stiffener weld name and size (IDs 75 and 76) count only while this is Fillet.
    /// </summary>
    [Descriptor]
    public WeldTypeDraw WebStiffenerWeldType { get; set; }
    [Descriptor]
    public string WebStiffenerWeld { get; set; }
    /// <summary>
    /// Integer weld size count for the panel-zone stiffener, returned by the edit routine with the
    /// "/16" string.
    /// </summary>
    [Descriptor]
    public int WebStiffenerWeldD { get; set; }
    #endregion

    // Method description : FullyWeldedBCF constructor
    // Method parameter(s): Argument1 is a unique ID of the connection
    //                      Argument2 is a reference to connections database
    public FullyWeldedBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      // Must come before the defaults, because AssignDefaultVariablesValue reads default section,
      // material and weld names from this database.
      mDatabase = Database;

      // Fills every descriptor and also calls base.ResetToDefaults, so the base connection data is
      // reset here as well.
      AssignDefaultVariablesValue();

      // Created after the defaults. Neither AssignDefaultVariablesValue nor ResetToDefaults
      // replaces it, so a reset leaves the load spreadsheet object in place.
      Loads = new LoadsStiffenerE("Loads");
    }

    // Method description : Copy data from this connection to Target connection
    // Method parameter(s): Argument1 is a Target connection
    public override void CopyDataTo(IConnection Target)
    {
      // Base data first, then this class's descriptors. Target must implement IFullyWeldedBCF for
      // the cast below to give an object.
      base.CopyDataTo(Target);

      IFullyWeldedBCF t = Target as IFullyWeldedBCF;

      // Every descriptor is copied regardless of IsActive, unlike EqualData and AcquireData, so
      // inactive values travel to the target as well.
      t.DesignCode = DesignCode;
      t.FrameStability = FrameStability;
      t.HasOppositeConnection = HasOppositeConnection;
      t.CenteredBeamMembers = CenteredBeamMembers;
      t.BeamType = BeamType;
      t.BeamSectionTapered = BeamSectionTapered;
      t.BeamSection = BeamSection;
      t.BeamPlateMaterial = BeamPlateMaterial;
      t.BeamLength = BeamLength;
      t.BeamInitialDepth = BeamInitialDepth;
      t.BeamFinalDepth = BeamFinalDepth;
      t.SlopeAngle = SlopeAngle;
      t.ConnEccHrz = ConnEccHrz;
      t.BeamFlangePosition = BeamFlangePosition;
      t.HaunchSection = HaunchSection;
      t.HaunchInitialDepth = HaunchInitialDepth;
      t.HaunchFinalDepth = HaunchFinalDepth;
      t.HaunchLength = HaunchLength;
      t.CompressionAtHaunchFlange = CompressionAtHaunchFlange;
      t.LeftBeamType = LeftBeamType;
      t.LeftBeamSection = LeftBeamSection;
      t.LeftBeamSectionTapered = LeftBeamSectionTapered;
      t.LeftBeamMaterial = LeftBeamMaterial;
      t.LeftBeamInitialDepth = LeftBeamInitialDepth;
      t.LeftBeamFinalDepth = LeftBeamFinalDepth;
      t.LeftBeamLength = LeftBeamLength;
      t.LeftBeamSkewAngle = LeftBeamSkewAngle;
      t.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
      t.LeftHaunchSection = LeftHaunchSection;
      t.LeftHaunchInitialDepth = LeftHaunchInitialDepth;
      t.LeftHaunchFinalDepth = LeftHaunchFinalDepth;
      t.LeftHaunchLength = LeftHaunchLength;
      t.LeftBeamConnectorType = LeftBeamConnectorType;
      t.LeftConnectorThickness = LeftConnectorThickness;
      t.LeftConnectorWeldD = LeftConnectorWeldD;
      t.SupportSection = SupportSection;
      t.SupportPlateMaterial = SupportPlateMaterial;
      t.IsColumnEnd = IsColumnEnd;
      t.SupportFlangePosition = SupportFlangePosition;
      t.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
      t.BeamTopFlangeWeld = BeamTopFlangeWeld;
      t.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
      t.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
      t.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
      t.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
      t.WebShearWeld = WebShearWeld;
      t.WebShearWeldD = WebShearWeldD;
      t.HaunchFlangeWeldType = HaunchFlangeWeldType;
      t.HaunchFlangeWeld = HaunchFlangeWeld;
      t.HaunchFlangeWeldD = HaunchFlangeWeldD;
      t.HaunchToBeamWeld = HaunchToBeamWeld;
      t.HaunchToBeamWeldD = HaunchToBeamWeldD;
      t.TransverseStiffenersLocation = TransverseStiffenersLocation;
      t.IsFullDepth = IsFullDepth;
      t.IsSloped = IsSloped;
      t.Ls = Ls;
      t.Bs = Bs;
      t.CcLength = CcLength;
      t.CcWidth = CcWidth;
      t.Ts = Ts;
      t.StiffenersMaterial = StiffenersMaterial;
      t.StiffenerWeldType = StiffenerWeldType;
      t.StiffenersWeld = StiffenersWeld;
      t.StiffenersWeldD = StiffenersWeldD;
      t.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
      t.DoublerLocation = DoublerLocation;
      t.DoublersFlush = DoublersFlush;
      t.WebStiffenerWidth = WebStiffenerWidth;
      t.WebStiffenerTp = WebStiffenerTp;
      t.WebStiffenerCcLength = WebStiffenerCcLength;
      t.WebStiffenerCcWidth = WebStiffenerCcWidth;
      t.WebStiffenerMaterial = WebStiffenerMaterial;
      t.WebStiffenerWeldType = WebStiffenerWeldType;
      t.WebStiffenerWeld = WebStiffenerWeld;
      t.WebStiffenerWeldD = WebStiffenerWeldD;

      // Loads goes last, into the target's own Loads object rather than by reassigning the
      // property.
      CopySpreadsheetsTo(t);
    }

    /// <summary>
    /// Copy spreadsheets from this connection to Target connection
    /// </summary>
    /// <param name="Target">A Target connection</param>
    private void CopySpreadsheetsTo(IFullyWeldedBCF Target)
    {
      // Hands the target's existing Loads object to CopyDataTo, so Target.Loads keeps its
      // identity.
      Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Resets the connection variables to their default values.
    /// </summary>
    public override void ResetToDefaults()
    {
      // Also resets base data, because AssignDefaultVariablesValue begins with
      // base.ResetToDefaults.
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Assigns the default variables values.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      #region Assign the default values

      // base variables
      base.ResetToDefaults();
      // FullyWeldedBCF variables
      DesignCode = AISCDesignCode.AISC_16_LRFD;
      // Flags start false, so a fresh connection has no opposite beam and the opposite-beam IDs 21
      // to 33 are inactive.
      FrameStability = false;
      HasOppositeConnection = false;
      CenteredBeamMembers = false;
      BeamType = MemberSectionType.IShape;
      // Default section, material and weld names come from the database's own defaults, so a fresh
      // connection refers to entries the database supplies.
      BeamSectionTapered = mDatabase.Sections.DefaultI.Name;
      BeamSection = mDatabase.Sections.DefaultI.Name;
      BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // Quantities are parsed from persistence strings that carry units. For example, the tapered
      // beam defaults to 20 in at its start and 10 in at its end, and the haunch tapers from 10 in
      // to 0 in over 1 ft.
      BeamLength = Quantity.ParsePersistenceString("10 ft");
      BeamInitialDepth = Quantity.ParsePersistenceString("20 in");
      BeamFinalDepth = Quantity.ParsePersistenceString("10 in");
      SlopeAngle = 0;
      ConnEccHrz = Quantity.ParsePersistenceString("0 in");
      BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
      HaunchSection = mDatabase.Sections.DefaultI.Name;
      HaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
      HaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
      HaunchLength = Quantity.ParsePersistenceString("1 ft");
      CompressionAtHaunchFlange = true;
      LeftBeamType = MemberSectionType.IShape;
      LeftBeamSection = mDatabase.Sections.DefaultI.Name;
      LeftBeamSectionTapered = mDatabase.Sections.DefaultI.Name;
      LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
      LeftBeamInitialDepth = Quantity.ParsePersistenceString("20 in");
      LeftBeamFinalDepth = Quantity.ParsePersistenceString("10 in");
      LeftBeamLength = Quantity.ParsePersistenceString("10 ft");
      LeftBeamSkewAngle = 0;
      LeftBeamSlopeAngle = 0;
      LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
      LeftHaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
      LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
      LeftHaunchLength = Quantity.ParsePersistenceString("1 ft");
      LeftBeamConnectorType = MomentConnectorTypes.ThroughPlates;
      LeftConnectorThickness = Quantity.ParsePersistenceString("0.25 in");
      // Weld size counts default to 3 for the opposite connector and stiffeners and to 4 for the
      // flange, web and haunch welds.
      LeftConnectorWeldD = 3;
      SupportSection = mDatabase.Sections.DefaultI.Name;
      SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      IsColumnEnd = false;
      SupportFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
      BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
      BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
      BeamTopFlangeWeldD = 4;
      BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
      BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
      BeamBottomFlangeWeldD = 4;
      WebShearWeld = mDatabase.Welds.Default.Name;
      WebShearWeldD = 4;
      HaunchFlangeWeldType = WeldTypeDraw.Fillet;
      HaunchFlangeWeld = mDatabase.Welds.Default.Name;
      HaunchFlangeWeldD = 4;
      HaunchToBeamWeld = mDatabase.Welds.Default.Name;
      HaunchToBeamWeldD = 4;
      TransverseStiffenersLocation = TransverseStiffenerLocation.None;
      IsFullDepth = false;
      IsSloped = false;
      Ls = Quantity.ParsePersistenceString("6 in");
      Bs = Quantity.ParsePersistenceString("5 in");
      CcLength = Quantity.ParsePersistenceString("1 in");
      CcWidth = Quantity.ParsePersistenceString("1 in");
      Ts = Quantity.ParsePersistenceString("0.5 in");
      StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
      StiffenerWeldType = WeldTypeDraw.Fillet;
      StiffenersWeld = mDatabase.Welds.Default.Name;
      StiffenersWeldD = 3;
      WebPanelZoneStiffenersType = WebStiffenerType.None;
      DoublerLocation = WebDoublerLocation.OnColumnWeb;
      DoublersFlush = false;
      WebStiffenerWidth = Quantity.ParsePersistenceString("5 in");
      WebStiffenerTp = Quantity.ParsePersistenceString("0.5 in");
      WebStiffenerCcLength = Quantity.ParsePersistenceString("1 in");
      WebStiffenerCcWidth = Quantity.ParsePersistenceString("1 in");
      WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
      WebStiffenerWeldType = WeldTypeDraw.Fillet;
      WebStiffenerWeld = mDatabase.Welds.Default.Name;
      WebStiffenerWeldD = 3;
      #endregion
    }

    #region Implementing virtual methods of Connection
    // Method description : Get number of data
    // Method parameter(s): 
    protected override int GetDataCount()
    {
      // Number of numbered variables. VariableName, HasError, IsActive and EqualData number their
      // IDs from 1.
      return 77;
    }

    // Method description : Indexer access to variables name
    //                      (e.g. used in generation of report)
    // Method parameter(s): Argument1 is an id of variables (list beginning from value 1 )
    protected override string VariableName(int ID)
    {
      // Maps a variable ID to its localized label. IDs 21 to 33 reuse the labels of the matching
      // main-beam IDs because they describe the opposite beam, and any ID without a case yields an
      // empty string.
      switch (ID)
      {
        // IDs 1 to 5 carry group labels. EqualData gates DesignCode, FrameStability,
        // HasOppositeConnection and CenteredBeamMembers on IDs 2 to 5.
        case 1: return AISCStrings.LABEL_SCR_00000014;// Geometry
        case 2: return AISCStrings.LABEL_SCR_00000018;// Code and Loading
        case 3: return AISCStrings.LABEL_SCR_000000FF;// Support
        case 4: return AISCStrings.LABEL_SCR_000000A0;// Brace Connection
        case 5: return AISCStrings.LABEL_SCR_000000BB;// Base Plate
        case 6: return AISCStrings.LABEL_SCR_000001C2;// Beam Section Type
        case 7: return AISCStrings.LABEL_SCR_0000006D;// Beam Section tapered
        case 8: return AISCStrings.LABEL_SCR_0000006D;// W Beam
        case 9: return AISCStrings.LABEL_SCR_0000006E;// Beam Plate Material
        case 10: return AISCStrings.LABEL_SCR_000001C5;// Beam Length
        case 11: return AISCStrings.LABEL_SCR_000001C3;// Beam Total Depth
        case 12: return AISCStrings.LABEL_SCR_000001C4;// Beam Flange Position
        case 13: return AISCStrings.LABEL_SCR_000000E8;// Slope Angle
        case 14: return AISCStrings.LABEL_SCR_00000070;// Eccentricity
        case 15: return AISCStrings.LABEL_SCR_0000029E;// W Beam Section
        case 16: return AISCStrings.LABEL_SCR_00000028;// Haunch Section
        case 17: return AISCStrings.LABEL_SCR_00000279;// Haunch Initial Depth
        case 18: return AISCStrings.LABEL_SCR_000001C7;// Haunch Final Depth
        case 19: return AISCStrings.LABEL_SCR_0000027A;// Haunch Length
        case 20: return AISCStrings.LABEL_SCR_000002A4;// Comp. at Haunch Flange
        case 21: return AISCStrings.LABEL_SCR_000001C2;// Beam Section Type
        // The opposite-beam labels reuse the resource keys of IDs 6 to 13, so changing a main-beam
        // label changes its opposite counterpart too.
        case 22: return AISCStrings.LABEL_SCR_0000006D;// Beam Section tapered
        case 23: return AISCStrings.LABEL_SCR_0000006D;// W Beam
        case 24: return AISCStrings.LABEL_SCR_0000006E;// Beam Plate Material
        case 25: return AISCStrings.LABEL_SCR_000001C3;// Beam Total Depth
        case 26: return AISCStrings.LABEL_SCR_000001C4;// Beam Flange Position
        case 27: return AISCStrings.LABEL_SCR_000001C5;// Beam Length
        case 28: return AISCStrings.LABEL_SCR_0000006F;// Skew Angle
        case 29: return AISCStrings.LABEL_SCR_000000E8;// Slope Angle
        case 30: return AISCStrings.LABEL_SCR_00000028;// Haunch Section
        case 31: return AISCStrings.LABEL_SCR_000001C6;// Haunch Initial Depth
        case 32: return AISCStrings.LABEL_SCR_000001C7;// Haunch Final Depth
        case 33: return AISCStrings.LABEL_SCR_0000009E;// Haunch Length
        case 34: return AISCStrings.LABEL_SCR_00000108;// Opp. Beam Conn. Type
        case 35: return AISCStrings.LABEL_SCR_0000007B;// Conn. Plate Thickness
        case 36: return AISCStrings.LABEL_SCR_00000109;// Opp. Beam Weld Size
        case 37: return AISCStrings.LABEL_SCR_00000076;// Section
        case 38: return AISCStrings.LABEL_SCR_00000077;// Plate Material
        case 39: return AISCStrings.LABEL_SCR_000000E9;// Support is Column End
        case 40: return AISCStrings.LABEL_SCR_0000029F;// Beam Flange Position
        case 41: return AISCStrings.LABEL_SCR_000001CA;// Beam Top Flange Weld Type
        case 42: return AISCStrings.LABEL_SCR_000001CB;// Beam Top Flange Weld Size
        case 43: return AISCStrings.LABEL_SCR_000001CC;// Beam Bottom Flange Weld Type
        case 44: return AISCStrings.LABEL_SCR_000001CD;// Beam Bottom Flange Weld Size
        case 45: return AISCStrings.LABEL_SCR_000001CE;// Weld Size
        case 46: return AISCStrings.LABEL_SCR_000001CF;// Haunch Flange Weld Type
        case 47: return AISCStrings.LABEL_SCR_000001D0;// Haunch Flange Weld Size
        case 48: return AISCStrings.LABEL_SCR_000001D1;// Haunch to Beam Weld Size
        case 49: return AISCStrings.LABEL_SCR_000001D2;// cnxJStiffeners
        case 50: return AISCStrings.LABEL_SCR_000001D3;// Location of Trans. Stiffeners
        case 51: return AISCStrings.LABEL_SCR_000001D4;// Full Depth
        case 52: return AISCStrings.LABEL_SCR_000001D5;// Sloped
        case 53: return AISCStrings.LABEL_SCR_000001D6;// Trans. Stiffener Length
        case 54: return AISCStrings.LABEL_SCR_0000010A;// Width
        case 55: return AISCStrings.LABEL_SCR_0000010B;// Corner Clip Length
        case 56: return AISCStrings.LABEL_SCR_0000010C;// Corner Clip Width
        case 57: return AISCStrings.LABEL_SCR_0000010D;// Thickness
        case 58: return AISCStrings.LABEL_SCR_0000010E;// Trans. Stiffener Material
        case 59: return AISCStrings.LABEL_SCR_0000010F;// Trans. Stiffener Weld Type
        case 60: return AISCStrings.LABEL_SCR_00000110;// Trans. Stiffener Weld Size
        case 61: return AISCStrings.LABEL_SCR_00000111;// cnxWebPanelStiffeners
        case 62: return AISCStrings.LABEL_SCR_0000002D;// Description
        case 63: return AISCStrings.LABEL_SCR_00000041;// Width
        case 64: return AISCStrings.LABEL_SCR_00000093;// Length
        case 65: return AISCStrings.LABEL_SCR_00000109;
        case 66: return AISCStrings.LABEL_SCR_00000112;// Doubler Location
        case 67: return AISCStrings.LABEL_SCR_0000010A;// Width
        case 68: return AISCStrings.LABEL_SCR_00000113;// Corner Clip Width
        case 69: return AISCStrings.LABEL_SCR_00000114;// Thickness
        case 70: return AISCStrings.LABEL_SCR_00000115;// Material
        case 71: return AISCStrings.LABEL_SCR_0000010F;// Weld Type
        case 72: return AISCStrings.LABEL_SCR_00000110;// Weld Size
        case 73: return AISCStrings.LABEL_SCR_0000002D;// Description
        case 74: return AISCStrings.LABEL_SCR_00000116;// Type
        case 75: return AISCStrings.LABEL_SCR_00000093;// Length
        case 76: return AISCStrings.LABEL_SCR_00000109;
        default: return String.Empty;
      }
    }

    // Method description : Indexer access to an error from list of errors
    //                      (e.g. check correctness of data)
    // Method parameter(s): Argument1 is an id of variables (list beginning from value 1 )
    protected override int? HasError(int ID)
    {
      // Returns null when the variable is valid and an error code otherwise. Because 0 is a real
      // code (ID 13), callers must test for null, not for zero.
      switch (ID)
      {
        // Name checks run in a fixed order: blank, then lookup, then shape. A blank
        // BeamSectionTapered returns at the first test and never reaches the database indexer or
        // MatchesShape.
        case 7:
          if (string.IsNullOrWhiteSpace(BeamSectionTapered)) return 56; // EmptySelectionError
          // A null from the indexer is how an unknown name is detected, so this test must come
          // before MatchesShape.
          if (mDatabase.Sections[BeamSectionTapered] == null) return 55; // SelectionNotFoundError
          if (MatchesShape(BeamSectionTapered, SectionShapes.I) == false) return 25; // NoWShapeSectionError
          break;
        case 8:
          if (string.IsNullOrWhiteSpace(BeamSection)) return 56; // EmptySelectionError
          if (mDatabase.Sections[BeamSection] == null) return 55; // SelectionNotFoundError
          if (MatchesShape(BeamSection, SectionShapes.I) == false) return 33; // NoWSection
          break;
        case 9:
          if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56; // EmptySelectionError
          if (mDatabase.Materials[BeamPlateMaterial] == null) return 55; // SelectionNotFoundError
          // ValidMaterial runs only after the name is known to exist, so it always receives a name
          // that resolves in the database.
          if (ValidMaterial(BeamPlateMaterial) == false) return 45; // MaterialInputError
          break;
        case 10:
          // MathEx.ZERO acts as a tolerance here, so a length that is positive but not above that
          // tolerance still returns the error.
          if (BeamLength.ToDouble() <= MathEx.ZERO) return 27;
          break;
        case 11:
          if (BeamInitialDepth.ToDouble() <= MathEx.ZERO) return 27;
          break;
        case 12:
          if (BeamFinalDepth.ToDouble() <= MathEx.ZERO) return 27;
          break;
        case 13:
          // For SlopeAngle 30 the check passes and the case breaks out to null. For 50,
          // IsAngleLessThan is false and the method returns 0.
          if (IsAngleLessThan(SlopeAngle, 45) == false) return 0;//InputDataError;
          break;
        case 15:
          if (MatchesShape(BeamSection, SectionShapes.I) == false) return 22; // SectionTableTypeError
          break;
        case 16:
          if (string.IsNullOrWhiteSpace(HaunchSection)) return 56; // EmptySelectionError
          if (mDatabase.Sections[HaunchSection] == null) return 55; // SelectionNotFoundError
          if (!MatchesShape(HaunchSection, SectionShapes.I)
              && !MatchesShape(HaunchSection, SectionShapes.C)) return 44; // HAUNCH_SECTION_ERROR_1
          break;
        case 17:
          // The haunch checks compare against a literal 0 rather than MathEx.ZERO, so any strictly
          // positive value passes.
          if (HaunchInitialDepth.ToDouble() <= 0) return 27;
          break;
        case 18:
          if (HaunchFinalDepth.ToDouble() <= 0) return 27;
          break;
        case 19:
          if (HaunchLength.ToDouble() <= 0) return 27;
          break;
        case 22:
          if (string.IsNullOrWhiteSpace(LeftBeamSection)) return 56; // EmptySelectionError
          if (mDatabase.Sections[LeftBeamSection] == null) return 55; // SelectionNotFoundError
          if (MatchesShape(LeftBeamSection, SectionShapes.I) == false) return 33; // NoWSection
          break;
        case 23:
          if (string.IsNullOrWhiteSpace(LeftBeamSectionTapered)) return 56; // EmptySelectionError
          if (mDatabase.Sections[LeftBeamSectionTapered] == null) return 55; // SelectionNotFoundError
          if (MatchesShape(LeftBeamSectionTapered, SectionShapes.I) == false) return 25; // NoWShapeSectionError
          break;
        case 24:
          if (string.IsNullOrWhiteSpace(LeftBeamMaterial)) return 56; // EmptySelectionError
          if (mDatabase.Materials[LeftBeamMaterial] == null) return 55; // SelectionNotFoundError
          if (ValidMaterial(LeftBeamMaterial) == false) return 45; // MaterialInputError
          break;
        case 25:
          if (LeftBeamInitialDepth.ToDouble() <= MathEx.ZERO) return 27;
          break;
        case 26:
          if (LeftBeamFinalDepth.ToDouble() <= MathEx.ZERO) return 27;
          break;
        case 27:
          if (LeftBeamLength.ToDouble() <= MathEx.ZERO) return 27;
          break;
        case 28:
          // The absolute value makes the limit symmetric: a skew of -75 or 75 returns the code,
          // while -45 or 45 passes.
          if (Math.Abs(LeftBeamSkewAngle) >= (60.0 + MathEx.ZERO)) return 34; // NoOppositeConnection;
          break;
        case 29:
          if (Math.Abs(LeftBeamSlopeAngle) >= (60.0 + MathEx.ZERO)) return 34; // NoOppositeConnection;
          break;
        case 30:
          if (string.IsNullOrWhiteSpace(LeftHaunchSection)) return 56; // EmptySelectionError
          if (mDatabase.Sections[LeftHaunchSection] == null) return 55; // SelectionNotFoundError
          if (!MatchesShape(LeftHaunchSection, SectionShapes.I)
              && !MatchesShape(LeftHaunchSection, SectionShapes.C)) return 44; // HAUNCH_SECTION_ERROR_1
          break;
        case 31:
          if (LeftHaunchInitialDepth.ToDouble() <= 0) return 27;
          break;
        case 32:
          if (LeftHaunchFinalDepth.ToDouble() <= 0) return 27;
          break;
        case 33:
          if (LeftHaunchLength.ToDouble() <= 0) return 27;
          break;
        case 35:
          if (LeftConnectorThickness.ToDouble() <= 0) return 27;
          break;
        case 36:
          // Integer weld counts must be at least 1. The default of 3 passes.
          if (LeftConnectorWeldD <= 0) return 27;
          break;
        case 37:
          if (string.IsNullOrWhiteSpace(SupportSection)) return 56; // EmptySelectionError
          if (mDatabase.Sections[SupportSection] == null) return 55; // SelectionNotFoundError
          if (MatchesShape(SupportSection, SectionShapes.I) == false) return 33; // NoWSection
          break;
        case 38:
          if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56; // EmptySelectionError
          if (mDatabase.Materials[SupportPlateMaterial] == null) return 55; // SelectionNotFoundError
          if (ValidMaterial(SupportPlateMaterial) == false) return 45; // MaterialInputError
          break;
        case 42:
          // Weld names follow the same blank, lookup, validity order, with ValidWelds as the last
          // step.
          if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld)) return 56; // EmptySelectionError
          if (mDatabase.Welds[BeamTopFlangeWeld] == null) return 55; // SelectionNotFoundError
          if (ValidWelds(BeamTopFlangeWeld) == false) return 47; // DirectWeldSizeError
          break;
        case 43:
          if (BeamTopFlangeWeldD <= 0) return 27;
          break;
        case 45:
          if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld)) return 56; // EmptySelectionError
          if (mDatabase.Welds[BeamBottomFlangeWeld] == null) return 55; // SelectionNotFoundError
          if (ValidWelds(BeamBottomFlangeWeld) == false) return 47; // DirectWeldSizeError
          break;
        case 46:
          if (BeamBottomFlangeWeldD <= 0) return 27;
          break;
        case 47:
          if (string.IsNullOrWhiteSpace(WebShearWeld)) return 56; // EmptySelectionError
          if (mDatabase.Welds[WebShearWeld] == null) return 55; // SelectionNotFoundError
          if (ValidWelds(WebShearWeld) == false) return 47; // DirectWeldSizeError
          break;
        case 48:
          if (WebShearWeldD <= 0) return 27;
          break;
        case 50:
          if (string.IsNullOrWhiteSpace(HaunchFlangeWeld)) return 56; // EmptySelectionError
          if (mDatabase.Welds[HaunchFlangeWeld] == null) return 55; // SelectionNotFoundError
          if (ValidWelds(HaunchFlangeWeld) == false) return 47; // DirectWeldSizeError
          break;
        case 51:
          if (HaunchFlangeWeldD <= 0) return 27;
          break;
        case 52:
          if (string.IsNullOrWhiteSpace(HaunchToBeamWeld)) return 56; // EmptySelectionError
          if (mDatabase.Welds[HaunchToBeamWeld] == null) return 55; // SelectionNotFoundError
          // Same three steps as the other welds, but a failed ValidWelds here returns a different
          // code from the flange and web welds.
          if (ValidWelds(HaunchToBeamWeld) == false) return 22; // SectionTableTypeError
          break;
        case 53:
          if (HaunchToBeamWeldD <= 0) return 27;
          break;
        case 57:
          if (Ls.ToDouble() <= 0) return 27;
          break;
        case 58:
          if (Bs.ToDouble() <= 0) return 27;
          break;
        case 59:
          if (CcLength.ToDouble() <= 0) return 27;
          break;
        case 60:
          if (CcWidth.ToDouble() <= 0) return 27;
          break;
        case 61:
          if (Ts.ToDouble() <= 0) return 27;
          break;
        case 62:
          if (string.IsNullOrWhiteSpace(StiffenersMaterial)) return 56; // EmptySelectionError
          if (mDatabase.Materials[StiffenersMaterial] == null) return 55; // SelectionNotFoundError
          if (ValidMaterial(StiffenersMaterial) == false) return 45; // MaterialInputError
          break;
        case 64:
          if (string.IsNullOrWhiteSpace(StiffenersWeld)) return 56; // EmptySelectionError
          if (mDatabase.Welds[StiffenersWeld] == null) return 55; // SelectionNotFoundError
          if (ValidWelds(StiffenersWeld) == false) return 47; // DirectWeldSizeError
          break;
        case 65:
          if (StiffenersWeldD <= 0) return 27;
          break;
        case 69:
          // Checked under ID 69, which IsActive enables only for the Diagonal panel-zone type.
          if (WebStiffenerWidth.ToDouble() <= 0) return 22; // SectionTableTypeError
          break;
        case 70:
          if (WebStiffenerTp.ToDouble() <= 0) return 27;
          break;
        case 71:
          if (WebStiffenerCcLength.ToDouble() <= 0) return 27;
          break;
        case 72:
          if (WebStiffenerCcWidth.ToDouble() <= 0) return 27;
          break;
        case 73:
          if (string.IsNullOrWhiteSpace(WebStiffenerMaterial)) return 56; // EmptySelectionError
          if (mDatabase.Materials[WebStiffenerMaterial] == null) return 55; // SelectionNotFoundError
          if (ValidMaterial(WebStiffenerMaterial) == false) return 45; // MaterialInputError
          break;
        case 75:
          if (string.IsNullOrWhiteSpace(WebStiffenerWeld)) return 56; // EmptySelectionError
          if (mDatabase.Welds[WebStiffenerWeld] == null) return 55; // SelectionNotFoundError
          if (ValidWelds(WebStiffenerWeld) == false) return 47; // DirectWeldSizeError
          break;
        case 76:
          if (WebStiffenerWeldD <= 0) return 27;
          break;

      }
      // Reached for any ID without a case and for any case whose checks all pass.
      return null;
    }

    // Method description : Query if the variable on a given ID is active
    // Method parameter(s): Argument1 is a variable ID
    public override bool IsActive(int ID)
    {
      // Recomputed from current state on every call, so changing BeamType, SupportSection, a weld
      // type or a stiffener option immediately changes what EqualData compares, what AcquireData
      // reads back and what the edit routine offers.
      switch (ID)
      {
        // MatchesShape(SupportSection, SectionShapes.I) recurs throughout. When the support is not
        // I-shaped, every case that includes it returns false.
        case 3: return MatchesShape(SupportSection, SectionShapes.I);
        case 5: return HasOppositeConnection;
        // Example: with BeamType Tapered, IDs 7, 10, 11 and 12 are true and 8 is false. With
        // Haunched, 7 and 10 to 12 are false, 8 is true, and 16, 17, 19 and 20 are true.
        case 7: return BeamType == MemberSectionType.Tapered;
        case 8: return BeamType != MemberSectionType.Tapered;
        case 10: return BeamType == MemberSectionType.Tapered;
        case 11: return BeamType == MemberSectionType.Tapered;
        case 12: return BeamType == MemberSectionType.Tapered;
        // IDs 14, 15, 18, 32, 34, 35 and 36 are reported inactive in every state.
        case 14: return false;
        case 15: return false;
        case 16: return (BeamType == MemberSectionType.Haunched);
        case 17: return (BeamType == MemberSectionType.Haunched);
        case 18: return false;
        case 19: return (BeamType == MemberSectionType.Haunched);
        case 20: return (BeamType == MemberSectionType.Haunched);
        case 21: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
        case 22: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType != MemberSectionType.Tapered;
        case 23: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Tapered;
        case 24: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
        case 25: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Tapered;
        case 26: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Tapered;
        case 27: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Tapered;
        case 28: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
        case 29: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
        case 30: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Haunched;
        case 31: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Haunched;
        case 32: return false;
        case 33: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Haunched;
        case 34: return false;
        case 35: return false;
        case 36: return false;
        case 39: return MatchesShape(SupportSection, SectionShapes.I);
        case 40: return MatchesShape(SupportSection, SectionShapes.I) && IsBuiltUpSectionSymmetric(SupportSection) == false;
        // A Fillet top flange weld activates its name and size (42, 43). Any other weld type
        // leaves both inactive.
        case 42: return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
        case 43: return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
        case 45: return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
        case 46: return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
        case 49: return BeamType == MemberSectionType.Haunched;
        case 50: return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Fillet;
        case 51: return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Fillet;
        case 52: return BeamType == MemberSectionType.Haunched;
        case 53: return BeamType == MemberSectionType.Haunched;
        case 54: return MatchesShape(SupportSection, SectionShapes.I);
        case 55: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        // ID 56 needs full depth and ID 57 needs its opposite, so at most one of the two is active
        // at a time.
        case 56: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
        case 57: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
        case 58: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 59: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 60: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 61: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 62: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 63: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 64: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
        case 65: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
        case 66: return MatchesShape(SupportSection, SectionShapes.I);
        // Panel-zone IDs split by type: 67 and 68 for Doubler; 69, 71 and 72 for Diagonal; 70, 73
        // to 76 for any type other than None.
        case 67: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        case 68: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        case 69: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 70: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 71: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 72: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 73: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 74: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 75: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;
        case 76: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;
        // IDs without a case, namely 1, 2, 4, 6, 9, 13, 37, 38, 41, 44, 47 and 48, defer to the
        // base connection's rule.
        default: return base.IsActive(ID);
      }
    }

    #endregion

    // Method description : Compare the active data of this connection with another connection
    // Method parameter(s): Argument1 is the other connection
    public override bool EqualData(CDFConnection Other)
    {
      // A connection of any other type is never equal.
      if (!(Other is FullyWeldedBCF)) return false;
      FullyWeldedBCF other = (Other as FullyWeldedBCF);
      // Activity is evaluated on this instance only. If this beam is not Tapered, a different
      // BeamSectionTapered on the other connection does not make them unequal, so the result can
      // depend on which side the call is made on.
      if (IsActive(2) && other.DesignCode != DesignCode) return false;
      if (IsActive(3) && other.FrameStability != FrameStability) return false;
      if (IsActive(4) && other.HasOppositeConnection != HasOppositeConnection) return false;
      if (IsActive(5) && other.CenteredBeamMembers != CenteredBeamMembers) return false;
      if (IsActive(6) && other.BeamType != BeamType) return false;
      // Names compare ordinally without regard to case, so "W12X26" and "w12x26" are equal.
      if (IsActive(7) && !other.BeamSectionTapered.Equals(BeamSectionTapered, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(8) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(9) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      // Quantities are compared with the Quantity type's own != operator.
      if (IsActive(10) && other.BeamLength != BeamLength) return false;
      if (IsActive(11) && other.BeamInitialDepth != BeamInitialDepth) return false;
      if (IsActive(12) && other.BeamFinalDepth != BeamFinalDepth) return false;
      // Angles count as equal when they differ by no more than MathEx.ZERO.
      if (IsActive(13) && (Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO)) return false;
      if (IsActive(14) && other.ConnEccHrz != ConnEccHrz) return false;
      if (IsActive(15) && other.BeamFlangePosition != BeamFlangePosition) return false;
      if (IsActive(16) && !other.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(17) && other.HaunchInitialDepth != HaunchInitialDepth) return false;
      if (IsActive(18) && other.HaunchFinalDepth != HaunchFinalDepth) return false;
      if (IsActive(19) && other.HaunchLength != HaunchLength) return false;
      if (IsActive(20) && other.CompressionAtHaunchFlange != CompressionAtHaunchFlange) return false;
      if (IsActive(21) && other.LeftBeamType != LeftBeamType) return false;
      if (IsActive(22) && !other.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(23) && !other.LeftBeamSectionTapered.Equals(LeftBeamSectionTapered, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(24) && !other.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(25) && other.LeftBeamInitialDepth != LeftBeamInitialDepth) return false;
      if (IsActive(26) && other.LeftBeamFinalDepth != LeftBeamFinalDepth) return false;
      if (IsActive(27) && other.LeftBeamLength != LeftBeamLength) return false;
      if (IsActive(28) && (Math.Abs(other.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO)) return false;
      if (IsActive(29) && (Math.Abs(other.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO)) return false;
      if (IsActive(30) && !other.LeftHaunchSection.Equals(LeftHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(31) && other.LeftHaunchInitialDepth != LeftHaunchInitialDepth) return false;
      if (IsActive(32) && other.LeftHaunchFinalDepth != LeftHaunchFinalDepth) return false;
      if (IsActive(33) && other.LeftHaunchLength != LeftHaunchLength) return false;
      if (IsActive(34) && other.LeftBeamConnectorType != LeftBeamConnectorType) return false;
      if (IsActive(35) && other.LeftConnectorThickness != LeftConnectorThickness) return false;
      if (IsActive(36) && other.LeftConnectorWeldD != LeftConnectorWeldD) return false;
      if (IsActive(37) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(38) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(39) && other.IsColumnEnd != IsColumnEnd) return false;
      if (IsActive(40) && other.SupportFlangePosition != SupportFlangePosition) return false;
      if (IsActive(41) && other.BeamTopFlangeWeldType != BeamTopFlangeWeldType) return false;
      if (IsActive(42) && !other.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(43) && other.BeamTopFlangeWeldD != BeamTopFlangeWeldD) return false;
      if (IsActive(44) && other.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType) return false;
      if (IsActive(45) && !other.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(46) && other.BeamBottomFlangeWeldD != BeamBottomFlangeWeldD) return false;
      if (IsActive(47) && !other.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(48) && other.WebShearWeldD != WebShearWeldD) return false;
      if (IsActive(49) && other.HaunchFlangeWeldType != HaunchFlangeWeldType) return false;
      if (IsActive(50) && !other.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(51) && other.HaunchFlangeWeldD != HaunchFlangeWeldD) return false;
      if (IsActive(52) && !other.HaunchToBeamWeld.Equals(HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(53) && other.HaunchToBeamWeldD != HaunchToBeamWeldD) return false;
      if (IsActive(54) && other.TransverseStiffenersLocation != TransverseStiffenersLocation) return false;
      if (IsActive(55) && other.IsFullDepth != IsFullDepth) return false;
      if (IsActive(56) && other.IsSloped != IsSloped) return false;
      if (IsActive(57) && other.Ls != Ls) return false;
      if (IsActive(58) && other.Bs != Bs) return false;
      if (IsActive(59) && other.CcLength != CcLength) return false;
      if (IsActive(60) && other.CcWidth != CcWidth) return false;
      if (IsActive(61) && other.Ts != Ts) return false;
      if (IsActive(62) && !other.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(63) && other.StiffenerWeldType != StiffenerWeldType) return false;
      if (IsActive(64) && !other.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(65) && other.StiffenersWeldD != StiffenersWeldD) return false;
      if (IsActive(66) && other.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType) return false;
      if (IsActive(67) && other.DoublerLocation != DoublerLocation) return false;
      if (IsActive(68) && other.DoublersFlush != DoublersFlush) return false;
      if (IsActive(69) && other.WebStiffenerWidth != WebStiffenerWidth) return false;
      if (IsActive(70) && other.WebStiffenerTp != WebStiffenerTp) return false;
      if (IsActive(71) && other.WebStiffenerCcLength != WebStiffenerCcLength) return false;
      if (IsActive(72) && other.WebStiffenerCcWidth != WebStiffenerCcWidth) return false;
      if (IsActive(73) && !other.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(74) && other.WebStiffenerWeldType != WebStiffenerWeldType) return false;
      if (IsActive(75) && !other.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(76) && other.WebStiffenerWeldD != WebStiffenerWeldD) return false;

      // Reached only when every active field matched.
      return true;
    }

    // Method description : Assign data to joint used in design of connection
    // Method parameter(s): Argument1 is a joint
    //                      Argument2 are design parameters
    public override void AssingData(Joint Joint, Object DesignParameters)
    {
      // The joint must be a FullyDWJoint. The design parameters may be of another type, so every
      // write to dp is guarded while the joint fields are written directly.
      FullyDWJoint j = Joint as FullyDWJoint;
      DesignParametersAISC dp = DesignParameters as DesignParametersAISC;

      if (dp != null)
        dp.DesignCode = DesignCode;
      if (dp != null)
        dp.FrameStability = FrameStability;
      if (dp != null)
        dp.HasOppositeConnection = HasOppositeConnection;

      j.HasOppositeBeam = HasOppositeConnection;
      j.CenteredBeamMembers = CenteredBeamMembers;
      j.BeamType = BeamType;
      // Names are turned into database objects here. The value the indexer returns for a name is
      // the same one HasError tests against null.
      j.BeamSectionTapered = mDatabase.Sections[BeamSectionTapered];
      j.BeamSection = mDatabase.Sections[BeamSection];
      j.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      // The beam length goes to the design parameters as LengthBetweenSupports as well as to the
      // joint.
      if (dp != null)
        dp.LengthBetweenSupports = BeamLength.ToDouble();

      j.BeamLength = BeamLength.ToDouble();
      j.BeamInitialDepth = BeamInitialDepth.ToDouble();
      j.BeamFinalDepth = BeamFinalDepth.ToDouble();
      j.SlopeAngle = SlopeAngle;
      j.HorizontalEccentricity = ConnEccHrz.ToDouble();
      j.BeamFlangePosition = BeamFlangePosition;
      j.HaunchSection = mDatabase.Sections[HaunchSection];
      j.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
      j.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
      j.HaunchLength = HaunchLength.ToDouble();
      j.CompressionAtHaunchFlange = CompressionAtHaunchFlange;
      j.LeftBeamType = LeftBeamType;
      j.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
      j.LeftBeamSectionTapered = mDatabase.Sections[LeftBeamSectionTapered];
      j.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
      j.LeftBeamInitialDepth = LeftBeamInitialDepth.ToDouble();
      j.LeftBeamFinalDepth = LeftBeamFinalDepth.ToDouble();
      j.LeftBeamLength = LeftBeamLength.ToDouble();
      j.LeftBeamSkewAngle = LeftBeamSkewAngle;
      j.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
      j.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
      j.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
      j.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
      j.LeftHaunchLength = LeftHaunchLength.ToDouble();
      j.LeftBeamConnectorType = LeftBeamConnectorType;
      j.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
      j.LeftConnectorWeldD = LeftConnectorWeldD;
      j.SupportSection = mDatabase.Sections[SupportSection];
      j.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      // IsColumnEnd reaches both the design parameters and the joint.
      if (dp != null)
        dp.IsColumnEnd = IsColumnEnd;
      j.IsColumnEnd = IsColumnEnd;
      j.SupportFlangePosition = SupportFlangePosition;
      j.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
      j.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
      j.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
      j.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
      j.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
      j.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
      // The web shear weld is stored on the joint under the BeamWebWeld names.
      j.BeamWebWeld = mDatabase.Welds[WebShearWeld];
      j.BeamWebWeldD = WebShearWeldD;
      j.HaunchFlangeWeldType = HaunchFlangeWeldType;
      j.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
      j.HaunchFlangeWeldD = HaunchFlangeWeldD;
      j.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
      j.HaunchToBeamWeldD = HaunchToBeamWeldD;
      j.TransverseStiffenersLocation = TransverseStiffenersLocation;
      j.IsStiffenersFullDepth = IsFullDepth;
      j.IsStiffenersSloped = IsSloped;
      j.StiffenersLength = Ls.ToDouble();
      j.StiffenersWidth = Bs.ToDouble();
      j.StiffenersCornerClipLength = CcLength.ToDouble();
      j.StiffenersCornerClipWidth = CcWidth.ToDouble();
      j.StiffenersTp = Ts.ToDouble();
      j.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
      j.StiffenerWeldType = StiffenerWeldType;
      j.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
      j.StiffenersWeldD = StiffenersWeldD;
      j.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
      j.DoublerLocation = DoublerLocation;
      j.DoublersFlush = DoublersFlush;
      j.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
      j.WebStiffenerTp = WebStiffenerTp.ToDouble();
      j.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
      j.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
      j.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
      j.WebStiffenerWeldType = WebStiffenerWeldType;
      j.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
      j.WebStiffenerWeldD = WebStiffenerWeldD;

      // Marks the joint with the beam-to-column-flange support position, which is the only kind
      // this connection describes.
      j.SupportPositionType = JointType.BeamToColumnFlange;

      // Runs after every field, including SupportPositionType, has been set, so whatever it
      // derives sees the final values.
      j.UpdateData();
    }

    // Method description : Acquire data from joint used in design of connection
    // Method parameter(s): Argument1 is a joint
    //                      Argument2 are design parameters
    public override void AcquireData(Joint Joint, Object DesignParameters)
    {
      // Reads design results back into descriptors, but only for variables active at the time of
      // the call.
      FullyDWJoint j = Joint as FullyDWJoint;

      // Reading starts at ID 5. DesignCode, FrameStability, HasOppositeConnection, BeamLength and
      // IsColumnEnd are not taken back from the joint.
      if (IsActive(5)) CenteredBeamMembers = j.CenteredBeamMembers;
      if (IsActive(6)) BeamType = j.BeamType;
      // A null object from the joint leaves the stored name unchanged instead of clearing it.
      if (IsActive(7) && (j.BeamSectionTapered != null)) BeamSectionTapered = j.BeamSectionTapered.Name;
      if (IsActive(8) && (j.BeamSection != null)) BeamSection = j.BeamSection.Name;
      if (IsActive(9) && (j.BeamMaterial != null)) BeamPlateMaterial = j.BeamMaterial.Name;
      // The current Quantity is passed as the sample for the new Quantity built from the joint's
      // double.
      if (IsActive(11)) BeamInitialDepth = Quantity.FromSample(j.BeamInitialDepth, BeamInitialDepth);
      if (IsActive(12)) BeamFinalDepth = Quantity.FromSample(j.BeamFinalDepth, BeamFinalDepth);
      if (IsActive(13)) SlopeAngle = j.SlopeAngle;
      // ID 14 is inactive in every state, so this line does not change ConnEccHrz.
      if (IsActive(14)) ConnEccHrz = Quantity.FromSample(j.HorizontalEccentricity, ConnEccHrz);
      if (IsActive(15)) BeamFlangePosition = j.BeamFlangePosition;
      if (IsActive(16) && (j.HaunchSection != null)) HaunchSection = j.HaunchSection.Name;
      if (IsActive(17)) HaunchInitialDepth = Quantity.FromSample(j.HaunchInitialDepth, HaunchInitialDepth);
      if (IsActive(18)) HaunchFinalDepth = Quantity.FromSample(j.HaunchFinalDepth, HaunchFinalDepth);
      if (IsActive(19)) HaunchLength = Quantity.FromSample(j.HaunchLength, HaunchLength);
      if (IsActive(20)) CompressionAtHaunchFlange = j.CompressionAtHaunchFlange;
      if (IsActive(21)) LeftBeamType = j.LeftBeamType;
      if (IsActive(22) && (j.LeftBeamSection != null)) LeftBeamSection = j.LeftBeamSection.Name;
      if (IsActive(23) && (j.LeftBeamSectionTapered != null)) LeftBeamSectionTapered = j.LeftBeamSectionTapered.Name;
      if (IsActive(24) && (j.LeftBeamMaterial != null)) LeftBeamMaterial = j.LeftBeamMaterial.Name;
      if (IsActive(25)) LeftBeamInitialDepth = Quantity.FromSample(j.LeftBeamInitialDepth, LeftBeamInitialDepth);
      if (IsActive(26)) LeftBeamFinalDepth = Quantity.FromSample(j.LeftBeamFinalDepth, LeftBeamFinalDepth);
      if (IsActive(27)) LeftBeamLength = Quantity.FromSample(j.LeftBeamLength, LeftBeamLength);
      if (IsActive(28)) LeftBeamSkewAngle = j.LeftBeamSkewAngle;
      if (IsActive(29)) LeftBeamSlopeAngle = j.LeftBeamSlopeAngle;
      if (IsActive(30) && (j.LeftHaunchSection != null)) LeftHaunchSection = j.LeftHaunchSection.Name;
      if (IsActive(31)) LeftHaunchInitialDepth = Quantity.FromSample(j.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
      if (IsActive(32)) LeftHaunchFinalDepth = Quantity.FromSample(j.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
      if (IsActive(33)) LeftHaunchLength = Quantity.FromSample(j.LeftHaunchLength, LeftHaunchLength);
      if (IsActive(34)) LeftBeamConnectorType = j.LeftBeamConnectorType;
      if (IsActive(35)) LeftConnectorThickness = Quantity.FromSample(j.LeftConnectorThickness, LeftConnectorThickness);
      if (IsActive(36)) LeftConnectorWeldD = j.LeftConnectorWeldD;
      if (IsActive(37) && (j.SupportSection != null)) SupportSection = j.SupportSection.Name;
      if (IsActive(38) && (j.SupportMaterial != null)) SupportPlateMaterial = j.SupportMaterial.Name;
      // ID 39 is skipped, so IsColumnEnd only flows from the connection to the joint.
      if (IsActive(40)) SupportFlangePosition = j.SupportFlangePosition;
      if (IsActive(41)) BeamTopFlangeWeldType = j.BeamTopFlangeWeldType;
      if (IsActive(42) && (j.BeamTopFlangeWeld != null)) BeamTopFlangeWeld = j.BeamTopFlangeWeld.Name;
      if (IsActive(43)) BeamTopFlangeWeldD = j.BeamTopFlangeWeldD;
      if (IsActive(44)) BeamBottomFlangeWeldType = j.BeamBottomFlangeWeldType;
      if (IsActive(45) && (j.BeamBottomFlangeWeld != null)) BeamBottomFlangeWeld = j.BeamBottomFlangeWeld.Name;
      if (IsActive(46)) BeamBottomFlangeWeldD = j.BeamBottomFlangeWeldD;
      // The joint's BeamWebWeld maps back to WebShearWeld, mirroring AssingData.
      if (IsActive(47) && (j.BeamWebWeld != null)) WebShearWeld = j.BeamWebWeld.Name;
      if (IsActive(48)) WebShearWeldD = j.BeamWebWeldD;
      if (IsActive(49)) HaunchFlangeWeldType = j.HaunchFlangeWeldType;
      if (IsActive(50) && (j.HaunchFlangeWeld != null)) HaunchFlangeWeld = j.HaunchFlangeWeld.Name;
      if (IsActive(51)) HaunchFlangeWeldD = j.HaunchFlangeWeldD;
      if (IsActive(52) && (j.HaunchToBeamWeld != null)) HaunchToBeamWeld = j.HaunchToBeamWeld.Name;
      if (IsActive(53)) HaunchToBeamWeldD = j.HaunchToBeamWeldD;
      // Stiffener values come back only while the location is not None and the support is
      // I-shaped, matching the IsActive rules.
      if (IsActive(54)) TransverseStiffenersLocation = j.TransverseStiffenersLocation;
      if (IsActive(55)) IsFullDepth = j.IsStiffenersFullDepth;
      if (IsActive(56)) IsSloped = j.IsStiffenersSloped;
      if (IsActive(57)) Ls = Quantity.FromSample(j.StiffenersLength, Ls);
      if (IsActive(58)) Bs = Quantity.FromSample(j.StiffenersWidth, Bs);
      if (IsActive(59)) CcLength = Quantity.FromSample(j.StiffenersCornerClipLength, CcLength);
      if (IsActive(60)) CcWidth = Quantity.FromSample(j.StiffenersCornerClipWidth, CcWidth);
      if (IsActive(61)) Ts = Quantity.FromSample(j.StiffenersTp, Ts);
      if (IsActive(62) && (j.StiffenersMaterial != null)) StiffenersMaterial = j.StiffenersMaterial.Name;
      if (IsActive(63)) StiffenerWeldType = j.StiffenerWeldType;
      if (IsActive(64) && (j.StiffenersWeld != null)) StiffenersWeld = j.StiffenersWeld.Name;
      if (IsActive(65)) StiffenersWeldD = j.StiffenersWeldD;
      // The panel-zone type is read before its dependent values, but the IsActive checks below
      // still use the type held before this call only for ID 66 itself; later IDs see the value
      // just assigned.
      if (IsActive(66)) WebPanelZoneStiffenersType = j.WebPanelZoneStiffenersType;
      if (IsActive(67)) DoublerLocation = j.DoublerLocation;
      if (IsActive(68)) DoublersFlush = j.DoublersFlush;
      if (IsActive(69)) WebStiffenerWidth = Quantity.FromSample(j.WebStiffenerWidth, WebStiffenerWidth);
      if (IsActive(70)) WebStiffenerTp = Quantity.FromSample(j.WebStiffenerTp, WebStiffenerTp);
      if (IsActive(71)) WebStiffenerCcLength = Quantity.FromSample(j.WebStiffenerCornerClipLength, WebStiffenerCcLength);
      if (IsActive(72)) WebStiffenerCcWidth = Quantity.FromSample(j.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
      if (IsActive(73) && (j.WebStiffenerMaterial != null)) WebStiffenerMaterial = j.WebStiffenerMaterial.Name;
      if (IsActive(74)) WebStiffenerWeldType = j.WebStiffenerWeldType;
      if (IsActive(75) && (j.WebStiffenerWeld != null)) WebStiffenerWeld = j.WebStiffenerWeld.Name;
      if (IsActive(76)) WebStiffenerWeldD = j.WebStiffenerWeldD;
    }

    #region Serialization mechanism
    // Method description : Loads variables (from XML)
    // Method parameter(s): Argument1 is a source of data
    public override void Load(General.DataRepository.IData Data)
    {
      // Base data first, then the Loads spreadsheet, then the descriptors. Save writes in the same
      // order with the same keys.
      base.Load(Data);

      Loads.ReadFromRepository(Data, "Loads");

      // Enums are stored as ints and cast back, so the numeric values of these enums must stay
      // stable for saved data to read back the same.
      DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
      FrameStability = Data.Read("FrameStability", FrameStability);
      HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
      CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
      BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
      BeamSectionTapered = Data.Read("BeamSectionTapered", BeamSectionTapered);
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      // Quantities go through QuantityRepositoryTools, which receives the current value alongside
      // the key.
      BeamLength = General.Core.QuantityRepositoryTools.Read(Data, "BeamLength", BeamLength);
      BeamInitialDepth = General.Core.QuantityRepositoryTools.Read(Data, "BeamInitialDepth", BeamInitialDepth);
      BeamFinalDepth = General.Core.QuantityRepositoryTools.Read(Data, "BeamFinalDepth", BeamFinalDepth);
      // The cast to Double selects the double overload of Read for the angle.
      SlopeAngle = Data.Read("SlopeAngle", (Double)SlopeAngle);
      ConnEccHrz = General.Core.QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
      BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      HaunchSection = Data.Read("HaunchSection", HaunchSection);
      HaunchInitialDepth = General.Core.QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
      HaunchFinalDepth = General.Core.QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
      HaunchLength = General.Core.QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
      CompressionAtHaunchFlange = Data.Read("CompressionAtHaunchFlange", CompressionAtHaunchFlange);
      LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
      LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
      LeftBeamSectionTapered = Data.Read("LeftBeamSectionTapered", LeftBeamSectionTapered);
      LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
      LeftBeamInitialDepth = General.Core.QuantityRepositoryTools.Read(Data, "LeftBeamInitialDepth", LeftBeamInitialDepth);
      LeftBeamFinalDepth = General.Core.QuantityRepositoryTools.Read(Data, "LeftBeamFinalDepth", LeftBeamFinalDepth);
      LeftBeamLength = General.Core.QuantityRepositoryTools.Read(Data, "LeftBeamLength", LeftBeamLength);
      LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", (Double)LeftBeamSkewAngle);
      LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", (Double)LeftBeamSlopeAngle);
      LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
      LeftHaunchInitialDepth = General.Core.QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
      LeftHaunchFinalDepth = General.Core.QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
      LeftHaunchLength = General.Core.QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);
      LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
      LeftConnectorThickness = General.Core.QuantityRepositoryTools.Read(Data, "LeftConnectorThickness", LeftConnectorThickness);
      LeftConnectorWeldD = Data.Read("LeftConnectorWeldD", LeftConnectorWeldD);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
      SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
      BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
      BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
      BeamTopFlangeWeldD = Data.Read("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
      BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
      BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
      BeamBottomFlangeWeldD = Data.Read("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
      WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
      WebShearWeldD = Data.Read("WebShearWeldD", WebShearWeldD);
      HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
      HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
      HaunchFlangeWeldD = Data.Read("HaunchFlangeWeldD", HaunchFlangeWeldD);
      HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
      HaunchToBeamWeldD = Data.Read("HaunchToBeamWeldD", HaunchToBeamWeldD);
      TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
      IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
      IsSloped = Data.Read("IsSloped", IsSloped);
      Ls = General.Core.QuantityRepositoryTools.Read(Data, "Ls", Ls);
      Bs = General.Core.QuantityRepositoryTools.Read(Data, "Bs", Bs);
      CcLength = General.Core.QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
      CcWidth = General.Core.QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
      Ts = General.Core.QuantityRepositoryTools.Read(Data, "Ts", Ts);
      StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
      StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
      StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
      StiffenersWeldD = Data.Read("StiffenersWeldD", StiffenersWeldD);
      WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
      DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
      DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
      WebStiffenerWidth = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
      WebStiffenerTp = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
      WebStiffenerCcLength = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
      WebStiffenerCcWidth = General.Core.QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
      WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
      WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
      WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
      WebStiffenerWeldD = Data.Read("WebStiffenerWeldD", WebStiffenerWeldD);
    }

    // Method description : Saving variables (to XML)
    // Method parameter(s): Argument1 is a target of data
    public override void Save(General.DataRepository.IData Data)
    {
      // Mirrors Load. Every key string here must match the one Load reads, or the value will not
      // come back.
      base.Save(Data);

      Loads.SaveToRepository("Loads", Data);

      // Enums are written as their int values.
      Data.Write("DesignCode", (int)DesignCode);
      Data.Write("FrameStability", FrameStability);
      Data.Write("HasOppositeConnection", HasOppositeConnection);
      Data.Write("CenteredBeamMembers", CenteredBeamMembers);
      Data.Write("BeamType", (int)BeamType);
      Data.Write("BeamSectionTapered", BeamSectionTapered);
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      // Quantities are written through QuantityRepositoryTools, matching the reads in Load.
      General.Core.QuantityRepositoryTools.Write(Data, "BeamLength", BeamLength);
      General.Core.QuantityRepositoryTools.Write(Data, "BeamInitialDepth", BeamInitialDepth);
      General.Core.QuantityRepositoryTools.Write(Data, "BeamFinalDepth", BeamFinalDepth);
      Data.Write("SlopeAngle", SlopeAngle);
      General.Core.QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
      Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
      Data.Write("HaunchSection", HaunchSection);
      General.Core.QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
      General.Core.QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
      General.Core.QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
      Data.Write("CompressionAtHaunchFlange", CompressionAtHaunchFlange);
      Data.Write("LeftBeamType", (int)LeftBeamType);
      Data.Write("LeftBeamSection", LeftBeamSection);
      Data.Write("LeftBeamSectionTapered", LeftBeamSectionTapered);
      Data.Write("LeftBeamMaterial", LeftBeamMaterial);
      General.Core.QuantityRepositoryTools.Write(Data, "LeftBeamInitialDepth", LeftBeamInitialDepth);
      General.Core.QuantityRepositoryTools.Write(Data, "LeftBeamFinalDepth", LeftBeamFinalDepth);
      General.Core.QuantityRepositoryTools.Write(Data, "LeftBeamLength", LeftBeamLength);
      Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
      Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
      Data.Write("LeftHaunchSection", LeftHaunchSection);
      General.Core.QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
      General.Core.QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
      General.Core.QuantityRepositoryTools.Write(Data, "LeftHaunchLength", LeftHaunchLength);
      Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
      General.Core.QuantityRepositoryTools.Write(Data, "LeftConnectorThickness", LeftConnectorThickness);
      Data.Write("LeftConnectorWeldD", LeftConnectorWeldD);
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("IsColumnEnd", IsColumnEnd);
      Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
      Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
      Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
      Data.Write("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
      Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
      Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
      Data.Write("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
      Data.Write("WebShearWeld", WebShearWeld);
      Data.Write("WebShearWeldD", WebShearWeldD);
      Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
      Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
      Data.Write("HaunchFlangeWeldD", HaunchFlangeWeldD);
      Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
      Data.Write("HaunchToBeamWeldD", HaunchToBeamWeldD);
      Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
      Data.Write("IsFullDepth", IsFullDepth);
      Data.Write("IsSloped", IsSloped);
      General.Core.QuantityRepositoryTools.Write(Data, "Ls", Ls);
      General.Core.QuantityRepositoryTools.Write(Data, "Bs", Bs);
      General.Core.QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
      General.Core.QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
      General.Core.QuantityRepositoryTools.Write(Data, "Ts", Ts);
      Data.Write("StiffenersMaterial", StiffenersMaterial);
      Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
      Data.Write("StiffenersWeld", StiffenersWeld);
      Data.Write("StiffenersWeldD", StiffenersWeldD);
      Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
      Data.Write("DoublerLocation", (int)DoublerLocation);
      Data.Write("DoublersFlush", DoublersFlush);
      General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
      General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
      General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
      General.Core.QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
      Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
      Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
      Data.Write("WebStiffenerWeld", WebStiffenerWeld);
      Data.Write("WebStiffenerWeldD", WebStiffenerWeldD);
    }
    #endregion

    #region Serialization mechanism - Edit
    // Method description : Obtain edition variable data from the connection user interface
    //                      (to be used in PropertyGrid)
    // Method parameter(s): Argument1 is an id location of variable
    //                      Argument2 is a variable name used in the localization .resx file
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Only Location 0 is handled. Any other location throws ArgumentException.
      if (Location == 0)
      {
        // VariableName is a resource key, not a data ID; for example, 109 maps to ID 7 and 15 to
        // ID 8. If the target ID is inactive, the case breaks and the method returns an invalid
        // entry. An unknown key throws.
        switch (VariableName)
        {
          case 109: if (!IsActive(7)) break;
            return new EditionVariableData(7, BeamSectionTapered);
          case 15: if (!IsActive(8)) break;
            return new EditionVariableData(8, BeamSection);
          case 16: if (!IsActive(9)) break;
            return new EditionVariableData(9, BeamPlateMaterial);
          case 13: if (!IsActive(13)) break;
            // The angle is formatted with ToSmartString as DataType.Angle because SlopeAngle is a
            // plain double.
            return new EditionVariableData(13, SlopeAngle.ToSmartString(General.Core.DataType.Angle));
          case 86: if (!IsActive(14)) break;
            // Quantities are converted with ToUnitSystem before formatting.
            return new EditionVariableData(14, ConnEccHrz.ToUnitSystem().ToSmartString());
          case 105: if (!IsActive(16)) break;
            return new EditionVariableData(16, HaunchSection);
          case 101: if (!IsActive(17)) break;
            return new EditionVariableData(17, HaunchInitialDepth.ToUnitSystem().ToSmartString());
          case 104: if (!IsActive(19)) break;
            return new EditionVariableData(19, HaunchLength.ToUnitSystem().ToSmartString());
          case 35: if (!IsActive(37)) break;
            return new EditionVariableData(37, SupportSection);
          case 36: if (!IsActive(38)) break;
            return new EditionVariableData(38, SupportPlateMaterial);
          case 41: if (!IsActive(43)) break;
            // Weld size counts are returned as integer text paired with the "/16" string. The
            // default 4 gives "4" with that suffix.
            return new EditionVariableData(43, BeamTopFlangeWeldD.ToString(), null, "/16");
          case 42: if (!IsActive(46)) break;
            return new EditionVariableData(46, BeamBottomFlangeWeldD.ToString(), null, "/16");
          case 43: if (!IsActive(48)) break;
            return new EditionVariableData(48, WebShearWeldD.ToString(), null, "/16");
          case 102: if (!IsActive(51)) break;
            return new EditionVariableData(51, HaunchFlangeWeldD.ToString(), null, "/16");
          case 103: if (!IsActive(53)) break;
            return new EditionVariableData(53, HaunchToBeamWeldD.ToString(), null, "/16");
          case 67: if (!IsActive(57)) break;
            return new EditionVariableData(57, Ls.ToUnitSystem().ToSmartString());
          case 68: if (!IsActive(58)) break;
            return new EditionVariableData(58, Bs.ToUnitSystem().ToSmartString());
          case 69: if (!IsActive(59)) break;
            return new EditionVariableData(59, CcLength.ToUnitSystem().ToSmartString());
          case 66: if (!IsActive(61)) break;
            return new EditionVariableData(61, Ts.ToUnitSystem().ToSmartString());
          case 70: if (!IsActive(65)) break;
            return new EditionVariableData(65, StiffenersWeldD.ToString(), null, "/16");
          case 71: if (!IsActive(70)) break;
            return new EditionVariableData(70, WebStiffenerTp.ToUnitSystem().ToSmartString());
          case 73: if (!IsActive(76)) break;
            return new EditionVariableData(76, WebStiffenerWeldD.ToString(), null, "/16");
          default:
            // A key that is not listed throws rather than returning an invalid entry.
            throw new ArgumentException();
        }
      }
      else
        throw new ArgumentException();

      // Reached only through a break, that is when the requested variable exists but is inactive.
      return EditionVariableData.CreateAsInvalid();
    }
    #endregion

    #region Model Joints and DesignParameters
    // Method description : Assigns the model data used for design
    // Method parameter(s): Argument1 is a model joint
    //                      Argument2 is a model description of design parameters
    public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
    {
      // Both arguments must be of these interfaces. DesignCode and HasOppositeConnection are
      // always taken, while every other value is taken only when the model object that holds it
      // exists.
      IModelJointBeamColumnFlange mj = ModelJoint as IModelJointBeamColumnFlange;
      IModelJointDesignSupportBeamMomentAISC mdp = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

      DesignCode = mdp.DesignCode;
      HasOppositeConnection = mj.HasOppositeConnection;
      if (mj.Beam != null) BeamType = mj.Beam.MemberType;
      // Tapered data is copied only when the model beam has tapered parameters. Otherwise the
      // current tapered section and depths stay as they were.
      if ((mj.Beam != null) && (mj.Beam.TaperedMemberParameters != null)) BeamSectionTapered = mj.Beam.TaperedMemberParameters.SectionTapered;
      if (mj.Beam != null) BeamSection = mj.Beam.Section;
      if (mj.Beam != null) BeamPlateMaterial = mj.Beam.Material;
      // The current Quantity serves as the sample when building the new length from the model
      // value.
      if (mj.Beam != null) BeamLength = Quantity.FromSample(mj.Beam.Length, BeamLength);
      if ((mj.Beam != null) && (mj.Beam.TaperedMemberParameters != null)) BeamInitialDepth = Quantity.FromSample(mj.Beam.TaperedMemberParameters.InitialDepth, BeamInitialDepth);
      if ((mj.Beam != null) && (mj.Beam.TaperedMemberParameters != null)) BeamFinalDepth = Quantity.FromSample(mj.Beam.TaperedMemberParameters.FinalDepth, BeamFinalDepth);
      if (mj.Beam != null) SlopeAngle = mj.Beam.SlopeAngle;
      if (mj.Beam != null) BeamFlangePosition = mj.Beam.FlangePosition;
      // Haunch values are taken only when the beam has haunch parameters.
      if ((mj.Beam != null) && (mj.Beam.HaunchMemberParameters != null)) HaunchSection = mj.Beam.HaunchMemberParameters.HaunchSection;
      if ((mj.Beam != null) && (mj.Beam.HaunchMemberParameters != null)) HaunchInitialDepth = Quantity.FromSample(mj.Beam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
      if ((mj.Beam != null) && (mj.Beam.HaunchMemberParameters != null)) HaunchFinalDepth = Quantity.FromSample(mj.Beam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
      if ((mj.Beam != null) && (mj.Beam.HaunchMemberParameters != null)) HaunchLength = Quantity.FromSample(mj.Beam.HaunchMemberParameters.Length, HaunchLength);
      // Opposite-beam values are taken whenever the model has an opposite beam, even if
      // HasOppositeConnection is false.
      if (mj.OppositeBeam != null) LeftBeamType = mj.OppositeBeam.MemberType;
      if (mj.OppositeBeam != null) LeftBeamSection = mj.OppositeBeam.Section;
      if ((mj.OppositeBeam != null) && (mj.OppositeBeam.TaperedMemberParameters != null)) LeftBeamSectionTapered = mj.OppositeBeam.TaperedMemberParameters.SectionTapered;
      if (mj.OppositeBeam != null) LeftBeamMaterial = mj.OppositeBeam.Material;
      if ((mj.OppositeBeam != null) && (mj.OppositeBeam.TaperedMemberParameters != null)) LeftBeamInitialDepth = Quantity.FromSample(mj.OppositeBeam.TaperedMemberParameters.InitialDepth, LeftBeamInitialDepth);
      if ((mj.OppositeBeam != null) && (mj.OppositeBeam.TaperedMemberParameters != null)) LeftBeamFinalDepth = Quantity.FromSample(mj.OppositeBeam.TaperedMemberParameters.FinalDepth, LeftBeamFinalDepth);
      if (mj.OppositeBeam != null) LeftBeamLength = Quantity.FromSample(mj.OppositeBeam.Length, LeftBeamLength);
      if (mj.OppositeBeam != null) LeftBeamSkewAngle = mj.OppositeBeam.SkewAngle;
      if (mj.OppositeBeam != null) LeftBeamSlopeAngle = mj.OppositeBeam.SlopeAngle;
      if ((mj.OppositeBeam != null) && (mj.OppositeBeam.HaunchMemberParameters != null)) LeftHaunchSection = mj.OppositeBeam.HaunchMemberParameters.HaunchSection;
      if ((mj.OppositeBeam != null) && (mj.OppositeBeam.HaunchMemberParameters != null)) LeftHaunchInitialDepth = Quantity.FromSample(mj.OppositeBeam.HaunchMemberParameters.InitialDepth, LeftHaunchInitialDepth);
      if ((mj.OppositeBeam != null) && (mj.OppositeBeam.HaunchMemberParameters != null)) LeftHaunchFinalDepth = Quantity.FromSample(mj.OppositeBeam.HaunchMemberParameters.FinalDepth, LeftHaunchFinalDepth);
      if ((mj.OppositeBeam != null) && (mj.OppositeBeam.HaunchMemberParameters != null)) LeftHaunchLength = Quantity.FromSample(mj.OppositeBeam.HaunchMemberParameters.Length, LeftHaunchLength);
      if (mj.Column != null) SupportSection = mj.Column.Section;
      if (mj.Column != null) SupportPlateMaterial = mj.Column.Material;
      // The column's IsTop flag becomes IsColumnEnd.
      if (mj.Column != null) IsColumnEnd = mj.Column.IsTop;
      if (mj.Column != null) SupportFlangePosition = mj.Column.FlangePosition;
    }
    #endregion

    #region Visibility
    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean cnxDWeldedFlangesAndWeb_Visible()
    {
      // True only for an I-shaped support, which is the same condition that gates most IsActive
      // cases.
      return MatchesShape(SupportSection, SectionShapes.I);
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean BeamTopFlangeWeldD_Visible()
    {
      // Computed from the weld type alone. The default Fillet gives false, and any other type
      // gives true.
      return BeamTopFlangeWeldType != WeldTypeDraw.Fillet;
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean BeamBottomFlangeWeldD_Visible()
    {
      // Same rule as the top flange: false for the default Fillet.
      return BeamBottomFlangeWeldType != WeldTypeDraw.Fillet;
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean HaunchFlangeWeldD_Visible()
    {
      // Both conditions must hold. With the default IShape beam and a Fillet haunch weld the
      // result is false because of the weld type.
      return (BeamType != MemberSectionType.Haunched) && (HaunchFlangeWeldType != WeldTypeDraw.Fillet);
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean cnxTransverseStiffeners_Visible()
    {
      // Ignores the support shape, unlike TransStiffenerDescription_Visible.
      return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean TransStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) &&
        (TransverseStiffenersLocation != TransverseStiffenerLocation.None);
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean TransStiffenerLength_Visible()
    {
      // Also false when the panel-zone type is Doubler, even when stiffeners are placed.
      return MatchesShape(SupportSection, SectionShapes.I) &&
        (TransverseStiffenersLocation != TransverseStiffenerLocation.None) &&
        (WebPanelZoneStiffenersType != WebStiffenerType.Doubler);
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean cnxDiagonalStiffener_Visible()
    {
      // Depends only on the panel-zone type, not on the support shape.
      return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean cnxDoubler_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean PanelZoneStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) &&
        (WebPanelZoneStiffenersType == WebStiffenerType.Doubler);
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean PanelZoneDiagonalStiffenerDescription_Visible()
    {
      // Diagonal counterpart of PanelZoneStiffenerDescription_Visible, with the same support shape
      // condition.
      return MatchesShape(SupportSection, SectionShapes.I) &&
        (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal);
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean PanelZoneStiffenerWidth_Visible()
    {
      // Depends only on the panel-zone type. Width and length visibility both follow the Doubler
      // choice.
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    // Method description : Whether DSP is visible (this is called from the connection user interface)
    // Method parameter(s): 
    public Boolean PanelZoneStiffenerLength_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }
    #endregion

    #region CanAssignModelJoints
    // Method description : Query whether joint model can be assigned to connection
    // Method parameter(s): Argument1 is a model joint
    //                      Argument2 returns modes that cannot be assigned
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      // Only the model joint's IsFixed flag is checked, so ModelJoint must be of this interface.
      IModelJointBeamColumnFlange mj = ModelJoint as IModelJointBeamColumnFlange;
      Object mdp = ModelJoint.DesignParameters;

      List<Int32> errs = new List<Int32>();

      // A joint that is not fixed produces the single code 23.
      if (!mj.IsFixed) errs.Add(23);

      Errors = errs.ToArray();
      // True exactly when no code was added, and Errors is then an empty array.
      return errs.Count == 0;
    }
    #endregion
  }
}
