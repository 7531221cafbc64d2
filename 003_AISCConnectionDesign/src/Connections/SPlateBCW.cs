/*
 * Holds the inputs of a single-plate shear connection from a beam to a column web. It checks those
 * inputs and moves them between a design joint, a repository, a host model and a drawing editor.
 * Every input is a property addressed by an integer ID: VariableName labels it, HasError validates
 * it, and IsActive decides whether it matters for the current support shape, plate type, angles
 * and eccentricity method. EqualData, AcquireData and ObtainEditionVariableData all consult
 * IsActive, so inactive inputs are not compared, read back or offered for editing. AssingData
 * pushes the inputs into a SinglePlateJoint and its design parameters, resolving names through the
 * connection database.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework;
using General.Core;
using AISCSpecifications;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using HoleTypes = SteelFrameConnectionElements.HoleTypes;
using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;
using SlotDirection = SteelFrameConnectionElements.SlotDirection;

namespace AISCConnectionDesign.Connections 
{
  /// <summary>
  /// The Model attribute names the two interfaces that AssignModelData casts its arguments to, and
  /// the Design attribute names the joint and parameter types that AssingData and AcquireData cast
  /// to.
  /// </summary>
  [Connection("Bentley.AISC.SPlateBCW", "SP", "SPlateBCW.html", "{D1BAAFA9-6478-4ECD-B877-651BF3D5B007}")]
  [AISCConnection("Shear", "BeamToColumnWeb", "Single plate")]
  [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
  [Design(typeof (SinglePlateJoint), typeof (DesignParametersAISC))]
  public class SPlateBCW : SteelConnection, ISPlateBCW, IConnection
  {
    /// <summary>
    /// Variable IDs (as IsActive, EqualData and VariableName number them), under the names SPlateBCW_Report (part 004) gates its rows on.
    /// </summary>
    public enum EInputParam
    {
        /// <summary>
        /// Numbering starts at 12. IDs 2 to 11 belong to the first property group (DesignCode
        /// through DirectlyWelded, in the order EqualData pairs them) and have no member here, so
        /// this enum cannot address them.
        /// </summary>
        BeamSection = 12,
        BeamPlateMaterial = 13,
        Setback = 14,
        IsBeamEndInsideSupport = 15,
        SkewAngle = 16,
        SlopeAngle = 17,
        ConnEcc = 18,
        BeamFlangePosition = 19,
        Rotation = 20,
        BeamBraced = 21,
        Dc1 = 22,
        Ct = 23,
        Dc2 = 24,
        Cb = 25,
        SupportSection = 26,
        SupportPlateMaterial = 27,
        ColumnEnd = 28,
        SupportFlangePosition = 29,
        SinglePlateType = 30,
        plateTp = 31,
        PlateMaterial = 32,
        PosC = 33,
        DistTopPlateEdge = 34,
        Bolt = 35,
        Nrow = 36,
        Ncol = 37,
        SpaH = 38,
        SpaV = 39,
        Lev = 40,
        Leh = 41,
        A = 42,
        DistXCgP = 43,
        PlateBoltsHT = 44,
        PlateBoltsVertSlot = 45,
        BeamPlateBoltsHT = 46,
        BeamPlateBoltsVertSlot = 47,
        Weld = 48,
        WeldD = 49,
    }

    #region Variables
    /// <summary>
    /// Connection database passed to the constructor. It supplies the default section, material,
    /// bolt and weld names, backs the existence checks in HasError, and turns stored names into
    /// database objects in AssingData.
    /// </summary>
    readonly IConnectionDatabase mDatabase;
    #endregion

    #region Properties
    #region Spreadsheets
    /// <summary>
    /// Load table created in the constructor after the defaults are assigned. CopySpreadsheetsTo
    /// copies it, and Save and Load handle it under the key "Loads", but ResetToDefaults leaves it
    /// untouched.
    /// </summary>
    [Descriptor()]
    public LoadsV2AxCAxCM2 Loads { get; private set;}
    #endregion

    #region Variables
    #region CnxAllFlangeSP
    /// <summary>
    /// Inputs with IDs 2 to 11, in the order listed. DesignCode, HoleDef, ShearedEdges,
    /// IsCorrosionExposed and PlateStrengthDueToTransvLoad reach only the design parameters in
    /// AssingData, and AcquireData never reads them back.
    /// </summary>
    [Descriptor()]
    public AISCDesignCode DesignCode { get; set; }
    /// <summary>
    /// When this is ECC_2CASE, IsActive turns on Ncol and DistXCgP, and also SpaH once there is
    /// more than one column. HasError rejects any other method than ECC_3CASE when the slope
    /// magnitude is 1 or more.
    /// </summary>
    [Descriptor()]
    public SteelFrameConnectionElements.SinglePlateEccentricityCalcMethod CalcBoltsEccW { get; set; }
    [Descriptor()]
    public bool IsCorrosionExposed { get; set; }
    [Descriptor()]
    public bool OppositeConnection { get; set; }
    [Descriptor()]
    public bool PlateStrengthDueToTransvLoad { get; set; }
    [Descriptor()]
    public bool HoleDef { get; set; }
    [Descriptor()]
    public bool ShearedEdges { get; set; }
    /// <summary>
    /// Active only when the skew is nonzero. Above a skew of 30, this flag decides which of the
    /// weld diagrams are visible.
    /// </summary>
    [Descriptor()]
    public bool beveled { get; set; }
    /// <summary>
    /// Active only while the slope magnitude is below 1. Its value also gates DirectlyWelded, which
    /// IsActive enables only for moment connections.
    /// </summary>
    [Descriptor()]
    public bool MomentConnection{ get; set; }
    [Descriptor()]
    public bool DirectlyWelded { get; set; }
    #endregion CnxAllFlangeSP

    #region CnxBeamFlange
    [Descriptor()]
    public String BeamSection { get; set; }
    [Descriptor()]
    public String BeamPlateMaterial { get; set; }
    [Descriptor()]
    public Quantity Setback { get; set; }
    [Descriptor()]
    public bool IsBeamEndInsideSupport { get; set; }
    /// <summary>
    /// SkewAngle and SlopeAngle are plain doubles. HasError caps skew below 60 and slope below 45,
    /// each plus MathEx.ZERO, and EqualData compares them within that same tolerance.
    /// </summary>
    [Descriptor()]
    public Double SkewAngle { get; set; }
    [Descriptor()]
    public Double SlopeAngle { get; set; }
    /// <summary>
    /// Passed to the joint as HorizontalEccentricity. HasError applies no sign check, so negative
    /// values are accepted.
    /// </summary>
    [Descriptor()]
    public Quantity ConnEcc { get; set; }
    /// <summary>
    /// IsActive returns false for ID 19, so EqualData never compares this value and AcquireData
    /// never reads it back. AssingData, Save and AssignModelData still carry it.
    /// </summary>
    [Descriptor()]
    public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    [Descriptor()]
    public SectionRotationAngle Rotation { get; set; }
    [Descriptor()]
    public bool BeamBraced { get; set; }
    /// <summary>
    /// Per AssingData, Dc1 and Ct are the top cope depth and length, and Dc2 and Cb are the bottom
    /// ones. Zero is allowed and means no cope; the coped-diagram visibility methods need both
    /// values of a pair above zero.
    /// </summary>
    [Descriptor()]
    public Quantity Dc1 { get; set; }
    [Descriptor()]
    public Quantity Ct { get; set; }
    [Descriptor()]
    public Quantity Dc2 { get; set; }
    [Descriptor()]
    public Quantity Cb { get; set; }
    #endregion CnxBeamFlange

    #region CnxColumnWeb
    [Descriptor()]
    public String SupportSection { get; set; }
    [Descriptor()]
    public String SupportPlateMaterial { get; set; }
    [Descriptor()]
    public bool ColumnEnd { get; set; }
    [Descriptor()]
    public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }
    /// <summary>
    /// An Extended plate on an I-shaped support activates IsBeamEndInsideSupport, BeamBraced and
    /// Ncol, and also selects the extended web diagram.
    /// </summary>
    [Descriptor()]
    public SteelFrameConnectionElements.SinglePlateTypes SinglePlateType { get; set; }
    #endregion CnxColumnWeb

    #region CnxSinglePlate
    /// <summary>
    /// HasError requires this thickness to be strictly positive; zero returns 27.
    /// </summary>
    [Descriptor()]
    public Quantity plateTp { get; set; }
    [Descriptor()]
    public string PlateMaterial { get; set; }
    /// <summary>
    /// Only TopLocated activates DistTopPlateEdge (ID 34), so other positions ignore that distance
    /// in comparisons and read-back.
    /// </summary>
    [Descriptor()]
    public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }
    [Descriptor()]
    public Quantity DistTopPlateEdge { get; set; }
    [Descriptor()]
    public String Bolt { get; set; }
    /// <summary>
    /// HasError requires at least two rows. Ncol only has to be positive.
    /// </summary>
    [Descriptor()]
    public int Nrow { get; set; }
    [Descriptor()]
    public int Ncol { get; set; }
    [Descriptor()]
    public Quantity SpaH { get; set; }
    [Descriptor()]
    public Quantity SpaV { get; set; }
    [Descriptor()]
    public Quantity Lev { get; set; }
    [Descriptor()]
    public Quantity Leh { get; set; }
    /// <summary>
    /// Sent to the joint as DistanceBoltLineWeldLine and must be strictly positive.
    /// </summary>
    [Descriptor()]
    public Quantity A { get; set; }
    /// <summary>
    /// Sent as BoltsEccentricity. It is active only for ECC_2CASE and has no sign check.
    /// </summary>
    [Descriptor()]
    public Quantity DistXCgP { get; set; }
    /// <summary>
    /// Slotted or Oversize holes activate the matching slot-direction input (IDs 45 and 47); other
    /// hole types leave it inactive.
    /// </summary>
    [Descriptor()]
    public SteelFrameConnectionElements.HoleTypes PlateBoltsHT { get; set; }
    [Descriptor()]
    public SteelFrameConnectionElements.SlotDirection PlateBoltsVertSlot { get; set; }
    [Descriptor()]
    public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsHT { get; set; }
    [Descriptor()]
    public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsVertSlot { get; set; }
    [Descriptor()]
    public String Weld { get; set; }
    /// <summary>
    /// An integer count shown in the editor with a "/16" suffix, so the default 3 reads as 3/16.
    /// HasError requires it to be positive.
    /// </summary>
    [Descriptor()]
    public int WeldD { get; set; }
    #endregion CnxSinglePlate

    #endregion
    #endregion

    #region Constructor
    /// <summary>
    /// mDatabase must be assigned before AssignDefaultVariablesValue runs, because the defaults
    /// read section, material, bolt and weld names from it. Loads is created afterwards, so the
    /// defaults do not involve it.
    /// </summary>
    public SPlateBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();
      Loads = new LoadsV2AxCAxCM2("Loads");
    }
    #endregion

    #region Internal methods
    /// <summary>
    /// Copies only the load table; the scalar inputs are copied in CopyDataTo.
    /// </summary>
    void CopySpreadsheetsTo(ISPlateBCW Target)
    {
	    Loads.CopyDataTo(Target.Loads);
    }
    /// <summary>
    /// Calls base.ResetToDefaults explicitly rather than the virtual ResetToDefaults. The override
    /// here calls back into this method, so a virtual call would recurse without end.
    /// </summary>
    void AssignDefaultVariablesValue()
    {
      base.ResetToDefaults();

      DesignCode = AISCDesignCode.AISC_16_LRFD;
	    CalcBoltsEccW = SinglePlateEccentricityCalcMethod.ECC_3CASE;
      IsCorrosionExposed = false;
	    OppositeConnection = false;
	    PlateStrengthDueToTransvLoad = true;
	    HoleDef = true;
	    ShearedEdges = true;
	    beveled = false;
	    MomentConnection = false;
	    DirectlyWelded = false;
      // Names come from the database defaults, so instances built on different databases start
      // with different sections, materials, bolts and welds.
      BeamSection = mDatabase.Sections.DefaultI.Name;
	    BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // Lengths are parsed from persistence strings in inches; the Quantity keeps that unit until
      // it is converted.
      Setback = Quantity.ParsePersistenceString("0.5 in");
	    IsBeamEndInsideSupport = true;
	    SkewAngle = 0;
	    SlopeAngle = 0;
      ConnEcc = Quantity.ParsePersistenceString("0 in");
	    BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
	    Rotation = SectionRotationAngle.Angle_0;
	    BeamBraced = false;
      Dc1 = Quantity.ParsePersistenceString("0 in");
      Ct = Quantity.ParsePersistenceString("0 in");
      Dc2 = Quantity.ParsePersistenceString("0 in");
      Cb = Quantity.ParsePersistenceString("0 in");
      SupportSection = mDatabase.Sections.DefaultI.Name;
	    SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
	    ColumnEnd = false;
	    SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
	    SinglePlateType = SinglePlateTypes.Standard;
      plateTp = Quantity.ParsePersistenceString("0.25 in");
	    PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
	    PosC = ConnectionPosition.Web;
      DistTopPlateEdge = Quantity.ParsePersistenceString("2.5 in");
      Bolt = mDatabase.Bolts.Default.Name;
	    // With Nrow 2 and Ncol 1, SpaH (ID 38) starts inactive, because both of its branches in
	    // IsActive need Ncol above 1.
	    Nrow = 2;
	    Ncol = 1;
      SpaH = Quantity.ParsePersistenceString("5.5 in");
      SpaV = Quantity.ParsePersistenceString("3 in");
      Lev = Quantity.ParsePersistenceString("1.25 in");
      Leh = Quantity.ParsePersistenceString("1.25 in");
      A = Quantity.ParsePersistenceString("3 in");
      DistXCgP = Quantity.ParsePersistenceString("0 in");
	    PlateBoltsHT = HoleTypes.Standard;
	    PlateBoltsVertSlot = SlotDirection.LONG_VERTICAL;
	    BeamPlateBoltsHT = HoleTypes.Standard;
	    BeamPlateBoltsVertSlot = SlotDirection.LONG_VERTICAL;
      Weld = mDatabase.Welds.Default.Name;
	    // Last default. Loads is not touched here, which is why a reset keeps the existing load
	    // table.
	    WeldD = 3;
    }
    #endregion

    #region Cnx routines
    /// <summary>
    /// Returns 50, while VariableName labels IDs 1 to 49; any other ID gets an empty label.
    /// </summary>
    protected override int GetDataCount()
    {
      return 50;
    }
    /// <summary>
    /// Maps an input ID to its localized label. IDs 19 and 29, both flange positions, share the
    /// same label string.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1: return AISCStrings.LABEL_SCR_00000014;
        case 2: return AISCStrings.LABEL_SCR_00000018;
        case 3: return AISCStrings.LABEL_SCR_0000021D;
        case 4: return AISCStrings.LABEL_SCR_0000006A;
        case 5: return AISCStrings.LABEL_SCR_000000A0;
        case 6: return AISCStrings.LABEL_JOA_0000003C;
        case 7: return AISCStrings.LABEL_SCR_0000006B;
        case 8: return AISCStrings.LABEL_SCR_0000006C;
        case 9: return AISCStrings.LABEL_SCR_0000021E;
        case 10: return AISCStrings.LABEL_SCR_00000221;
        case 11: return AISCStrings.LABEL_SCR_00000222;
        case 12: return AISCStrings.LABEL_SCR_0000006D;
        case 13: return AISCStrings.LABEL_SCR_0000006E;
        case 14: return AISCStrings.LABEL_SCR_00000071;
        case 15: return AISCStrings.LABEL_SCR_00000223;
        case 16: return AISCStrings.LABEL_SCR_0000006F;
        case 17: return AISCStrings.LABEL_SCR_000000E8;
        case 18: return AISCStrings.LABEL_SCR_00000070;
        case 19: return AISCStrings.LABEL_SCR_0000029E;
        case 20: return AISCStrings.LABEL_SER_0000002D;
        case 21: return AISCStrings.LABEL_JOA_00000035;
        case 22: return AISCStrings.LABEL_SCR_00000072;
        case 23: return AISCStrings.LABEL_SCR_00000073;
        case 24: return AISCStrings.LABEL_SCR_00000074;
        case 25: return AISCStrings.LABEL_SCR_00000075;
        case 26: return AISCStrings.LABEL_SCR_00000076;
        case 27: return AISCStrings.LABEL_SCR_00000077;
        case 28: return AISCStrings.LABEL_SCR_000000E9;
        case 29: return AISCStrings.LABEL_SCR_0000029E;
        case 30: return AISCStrings.LABEL_SCR_00000224;
        case 31: return AISCStrings.LABEL_SCR_0000007B;
        case 32: return AISCStrings.LABEL_SCR_0000002D;
        case 33: return AISCStrings.LABEL_SCR_0000007D;
        case 34: return AISCStrings.LABEL_SCR_0000007E;
        case 35: return AISCStrings.LABEL_SCR_0000007F;
        case 36: return AISCStrings.LABEL_SCR_00000081;
        case 37: return AISCStrings.LABEL_SCR_0000021F;
        case 38: return AISCStrings.LABEL_SCR_00000082;
        case 39: return AISCStrings.LABEL_SCR_00000083;
        case 40: return AISCStrings.LABEL_SCR_00000084;
        case 41: return AISCStrings.LABEL_SCR_00000085;
        case 42: return AISCStrings.LABEL_SCR_0000017C;
        case 43: return AISCStrings.LABEL_SCR_00000220;
        case 44: return AISCStrings.LABEL_SCR_0000008A;
        case 45: return AISCStrings.LABEL_SCR_000000D1;
        case 46: return AISCStrings.LABEL_SCR_00000088;
        case 47: return AISCStrings.LABEL_SCR_00000089;
        case 48: return AISCStrings.LABEL_SCR_00000093;
        case 49: return AISCStrings.LABEL_SCR_00000109;

        default: return string.Empty;
      }
    }
    /// <summary>
    /// Returns an error code for the input with the given ID, or null when the input passes. IDs
    /// without a case, such as ConnEcc, DistXCgP and the enum inputs, are never flagged.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
      // Returns 58 only when the method is not ECC_3CASE and the slope magnitude is 1 or more. The
      // inner test on ECC_3CASE cannot hold inside this branch, so the slope alone decides.
      case 3:
        if (CalcBoltsEccW != SinglePlateEccentricityCalcMethod.ECC_3CASE)
          if ((CalcBoltsEccW == SinglePlateEccentricityCalcMethod.ECC_3CASE) || !(Math.Abs(SlopeAngle) < 1))
            return 58;
          break;
      // Tests run in order, so a blank name yields 56 before any database lookup, and an unknown
      // name yields 55 before the shape check.
      case 12:
        if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
        if (mDatabase.Sections[BeamSection] == null) return 55;
        if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.T_SHAPE))
          return 73;
        if ((!((Math.Abs(SkewAngle) > MathEx.ZERO) && MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SkewAngle) < 1))
          || (!((Math.Abs(SlopeAngle) > MathEx.ZERO) && MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SlopeAngle) < 1)))
            return 74;
        break;
      case 13:
        if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
        if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
        if (!ValidMaterial(BeamPlateMaterial)) return 45;
        break;
      // Only negative setbacks are rejected; zero passes.
      case 14:
        if (Setback.ToDouble() < 0) return 26;
        break;
      // For example, a skew of 59 passes, while -60 returns 34 because the magnitude is taken
      // first.
      case 16:
        if (System.Math.Abs(SkewAngle) >= (60 + MathEx.ZERO)) return 34;
        break;
      case 17:
        if (Math.Abs(SlopeAngle) >= (45.0 + MathEx.ZERO)) return 34;
        if (!(System.Math.Abs(SlopeAngle) > MathEx.ZERO) || (!MatchesShape(SupportSection, SectionShapes.HSS_RECT, SectionShapes.HSS_ROUND)
          && (!MatchesShape(SupportSection, SectionShapes.I) || SinglePlateType != SinglePlateTypes.Standard)))
          if (Math.Abs(SlopeAngle) >= 1.0) return 65;
        break;
      // Rejects non-I beams for the flange position. IsActive reports ID 19 as inactive
      // regardless.
      case 19:
        if (!MatchesShape(BeamSection, SectionShapes.I)) return 22;
        break;
      // The four cope dimensions reject only negatives, since zero means no cope.
      case 22:
        if (Dc1.ToDouble() < 0) return 26;
        break;
      case 23:
        if (Ct.ToDouble() < 0) return 26;
        break;
      case 24:
        if (Dc2.ToDouble() < 0) return 26;
        break;
      case 25:
        if (Cb.ToDouble() < 0) return 26;
        break;
      // Supports must be I, rectangular HSS or round HSS; anything else returns 42 after the name
      // and lookup checks.
      case 26:
        if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
        if (mDatabase.Sections[SupportSection] == null) return 55;
        if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_ROUND)) return 42;
      break;
      case 27:
        if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
        if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
        if (!ValidMaterial(SupportPlateMaterial)) return 45;
        break;
      case 31:
        if (plateTp.ToDouble() <= 0) return 27;
        break;
      case 32:
        if (string.IsNullOrWhiteSpace(PlateMaterial)) return 56;
        if (mDatabase.Materials[PlateMaterial] == null) return 55;
        if (!ValidMaterial(PlateMaterial)) return 45;
      break;
      case 34:
        if (DistTopPlateEdge.ToDouble() <= 0) return 27;
        break;
      case 35:
        if (string.IsNullOrWhiteSpace(Bolt)) return 56;
        if (mDatabase.Bolts[Bolt] == null) return 55;
        if (!ValidBolt(Bolt)) return 37;
        break;
      // One row returns 31, even though a single column is allowed.
      case 36:
        if (Nrow < 2) return 31;
        break;
      case 37:
        if (Ncol <= 0) return 28;
        break;
      case 38:
      if (SpaH.ToDouble() <= 0) return 27;
        break;
      case 39:
      if (SpaV.ToDouble() <= 0) return 27;
        break;
      case 40:
      if (Lev.ToDouble() <= 0) return 27;
        break;
      case 41:
      if (Leh.ToDouble() <= 0) return 27;
        break;
      case 42:
        if (A.ToDouble() <= 0) return 27;
        break;
      // Like the other named inputs, a weld is checked for blank name, then database presence,
      // then ValidWelds.
      case 48:
        if (string.IsNullOrWhiteSpace(Weld)) return 56;
        if (mDatabase.Welds[Weld] == null) return 55;
        if (!ValidWelds(Weld)) return 47;
        break;
      case 49:
        if (WeldD <= 0) return 27;
        break;
      }
      // Null means no error.
      return null;
    }
    /// <summary>
    /// Decides whether an input applies to the current combination of inputs. IDs without a case
    /// fall through to the base class.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
      case 6: return MatchesShape(SupportSection, SectionShapes.I) && ((DesignCode == AISCDesignCode.AISC_05_ASD) || (DesignCode == AISCDesignCode.AISC_05_LRFD)
          || (DesignCode == AISCDesignCode.AISC_10_ASD) || (DesignCode == AISCDesignCode.AISC_10_LRFD));
      case 9: return Math.Abs(SkewAngle) > MathEx.ZERO;
      // MomentConnection and SinglePlateType depend on the slope being below 1. Every condition of
      // DirectlyWelded must also hold for it to apply.
      case 10: return Math.Abs(SlopeAngle) < 1.0;
      case 11: return MomentConnection && (Math.Abs(SlopeAngle) < 1.0) && MatchesShape(SupportSection, SectionShapes.I) && (SinglePlateType == SinglePlateTypes.Extended);
      case 15: return (SinglePlateType == SinglePlateTypes.Extended) && MatchesShape(SupportSection, SectionShapes.I);
      case 16: return MatchesShape(BeamSection, SectionShapes.I);
      case 17: return MatchesShape(BeamSection, SectionShapes.I);
      // Both flange positions, IDs 19 and 29, are reported inactive unconditionally.
      case 19: return false;
      case 20: return MatchesShape(BeamSection, SectionShapes.T_SHAPE);
      case 21: return (SinglePlateType == SinglePlateTypes.Extended) && MatchesShape(SupportSection, SectionShapes.I);
      case 28: return MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_ROUND);
      case 29: return false;
      case 30: return (Math.Abs(SlopeAngle) < 1.0) && MatchesShape(SupportSection, SectionShapes.I);
      case 34: return PosC == ConnectionPosition.TopLocated;
      case 37: return (CalcBoltsEccW == SinglePlateEccentricityCalcMethod.ECC_2CASE) || ((SinglePlateType == SinglePlateTypes.Extended) && MatchesShape(SupportSection, SectionShapes.I));
	  case 38: return ((CalcBoltsEccW == SinglePlateEccentricityCalcMethod.ECC_2CASE) && (Ncol > 1)) || ((SinglePlateType == SinglePlateTypes.Extended) && MatchesShape(SupportSection, SectionShapes.I) && (Ncol > 1));
      case 43: return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.ECC_2CASE;
      case 45: return (PlateBoltsHT == HoleTypes.Slotted) || (PlateBoltsHT == HoleTypes.Oversize);
      case 47: return (BeamPlateBoltsHT == HoleTypes.Slotted) || (BeamPlateBoltsHT == HoleTypes.Oversize);
      // IDs not listed here, including 1 to 5, 7, 8 and the remaining plate inputs, get the base
      // class answer.
      default: return base.IsActive(ID);
      }
    }
    #endregion

    #region Tools
    /// <summary>
    /// Copies every input regardless of IsActive, so inactive values also carry over to the target.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      // The cast result is used without a check, so Target must implement ISPlateBCW.
      ISPlateBCW Destination = Target as ISPlateBCW;
      Destination.DesignCode = DesignCode;
      Destination.CalcBoltsEccW = CalcBoltsEccW;
      Destination.IsCorrosionExposed = IsCorrosionExposed;
      Destination.OppositeConnection = OppositeConnection;
      Destination.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
      Destination.HoleDef = HoleDef;
      Destination.ShearedEdges = ShearedEdges;
      Destination.beveled = beveled;
      Destination.MomentConnection = MomentConnection;
      Destination.DirectlyWelded = DirectlyWelded;
      Destination.BeamSection = BeamSection;
      Destination.BeamPlateMaterial = BeamPlateMaterial;
      Destination.Setback = Setback;
      Destination.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
      Destination.SkewAngle = SkewAngle;
      Destination.SlopeAngle = SlopeAngle;
      Destination.ConnEcc = ConnEcc;
      Destination.BeamFlangePosition = BeamFlangePosition;
      Destination.Rotation = Rotation;
      Destination.BeamBraced = BeamBraced;
      Destination.Dc1 = Dc1;
      Destination.Ct = Ct;
      Destination.Dc2 = Dc2;
      Destination.Cb = Cb;
      Destination.SupportSection = SupportSection;
      Destination.SupportPlateMaterial = SupportPlateMaterial;
      Destination.ColumnEnd = ColumnEnd;
      Destination.SupportFlangePosition = SupportFlangePosition;
      Destination.SinglePlateType = SinglePlateType;
      Destination.plateTp = plateTp;
      Destination.PlateMaterial = PlateMaterial;
      Destination.PosC = PosC;
      Destination.DistTopPlateEdge = DistTopPlateEdge;
      Destination.Bolt = Bolt;
      Destination.Nrow = Nrow;
      Destination.Ncol = Ncol;
      Destination.SpaH = SpaH;
      Destination.SpaV = SpaV;
      Destination.Lev = Lev;
      Destination.Leh = Leh;
      Destination.A = A;
      Destination.DistXCgP = DistXCgP;
      Destination.PlateBoltsHT = PlateBoltsHT;
      Destination.PlateBoltsVertSlot = PlateBoltsVertSlot;
      Destination.BeamPlateBoltsHT = BeamPlateBoltsHT;
      Destination.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
      Destination.Weld = Weld;
      Destination.WeldD = WeldD;
      // The load table is copied last, after all scalar inputs.
      CopySpreadsheetsTo(Destination);
    }
    /// <summary>
    /// Compares only inputs that IsActive reports active on this instance. Two connections that
    /// differ only in inactive inputs therefore count as equal, and ID 1 is never compared.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      // The type test also fails for null, so a null Other returns false.
      if (!(Other is SPlateBCW)) return false;
	    SPlateBCW Source = Other as SPlateBCW;
	    if (IsActive(2))
	      if (Source.DesignCode != DesignCode) return false;
	    if (IsActive(3))
	      if (Source.CalcBoltsEccW != CalcBoltsEccW) return false;
	    if (IsActive(4))
	      if (Source.IsCorrosionExposed != IsCorrosionExposed) return false;
      if (IsActive(5))
	      if (Source.OppositeConnection != OppositeConnection) return false;
	    if (IsActive(6))
	      if (Source.PlateStrengthDueToTransvLoad != PlateStrengthDueToTransvLoad) return false;
	    if (IsActive(7))
	      if (Source.HoleDef != HoleDef) return false;
	    if (IsActive(8))
	      if (Source.ShearedEdges != ShearedEdges) return false;
      if (IsActive(9))
	      if (Source.beveled != beveled) return false;
	    if (IsActive(10))
	      if (Source.MomentConnection != MomentConnection) return false;
	    if (IsActive(11))
	      if (Source.DirectlyWelded != DirectlyWelded) return false;
      // Names of sections, materials, bolts and welds compare case-insensitively, so "W12X26" and
      // "w12x26" match.
      if (IsActive(12))
        if (!Source.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(13))
        if (!Source.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
	    // Quantities are compared with the Quantity type's own inequality operator.
	    if (IsActive(14))
	      if (Source.Setback != Setback) return false;
	    if (IsActive(15))
	      if (Source.IsBeamEndInsideSupport != IsBeamEndInsideSupport) return false;
	    // Angles are compared within MathEx.ZERO instead of by exact equality.
	    if (IsActive(16))
	      if (Math.Abs(Source.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
	    if (IsActive(17))
	      if (Math.Abs(Source.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
	    if (IsActive(18))
	      if (Source.ConnEcc != ConnEcc) return false;
      if (IsActive(19))
	      if (Source.BeamFlangePosition != BeamFlangePosition) return false;
	    if (IsActive(20))
	      if (Source.Rotation != Rotation) return false;
	    if (IsActive(21))
	      if (Source.BeamBraced != BeamBraced) return false;
	    if (IsActive(22))
	      if (Source.Dc1 != Dc1) return false;
	    if (IsActive(23))
	      if (Source.Ct != Ct) return false;
	    if (IsActive(24))
	      if (Source.Dc2 != Dc2) return false;
	    if (IsActive(25))
	      if (Source.Cb != Cb) return false;
      if (IsActive(26))
        if (!Source.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(27))
        if (!Source.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(28))
	      if (Source.ColumnEnd != ColumnEnd) return false;
	    if (IsActive(29))
	      if (Source.SupportFlangePosition != SupportFlangePosition) return false;
      if (IsActive(30))
	      if (Source.SinglePlateType != SinglePlateType) return false;
	    if (IsActive(31))
	      if (Source.plateTp != plateTp) return false;
      if (IsActive(32))
        if (!Source.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
	    if (IsActive(33))
	      if (Source.PosC != PosC) return false;
	    if (IsActive(34))
	      if (Source.DistTopPlateEdge != DistTopPlateEdge) return false;
      if (IsActive(35))
        if (!Source.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
	    if (IsActive(36))
	      if (Source.Nrow != Nrow) return false;
	    if (IsActive(37))
	      if (Source.Ncol != Ncol) return false;
	    if (IsActive(38))
	      if (Source.SpaH != SpaH) return false;
	    if (IsActive(39))
	      if (Source.SpaV != SpaV) return false;
	    if (IsActive(40))
	      if (Source.Lev != Lev) return false;
	    if (IsActive(41))
	      if (Source.Leh != Leh) return false;
	    if (IsActive(42))
	      if (Source.A != A) return false;
	    if (IsActive(43))
	      if (Source.DistXCgP != DistXCgP) return false;
	    if (IsActive(44))
	      if (Source.PlateBoltsHT != PlateBoltsHT) return false;
	    if (IsActive(45))
	      if (Source.PlateBoltsVertSlot != PlateBoltsVertSlot) return false;
	    if (IsActive(46))
	      if (Source.BeamPlateBoltsHT != BeamPlateBoltsHT) return false;
	    if (IsActive(47))
	      if (Source.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot) return false;
      if (IsActive(48))
        if (!Source.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
	    if (IsActive(49))
	      if (Source.WeldD != WeldD) return false;
      return true;
    }
    /// <summary>
    /// Writes the inputs into the joint and the AISC design parameters, resolving section,
    /// material, bolt and weld names to database objects. The joint cast is used unchecked, while
    /// every write to the design parameters is skipped when that cast gives null.
    /// </summary>
    public override void AssingData(Joint Joint, object DesignParameters)
    {
      SinglePlateJoint mJoint = Joint as SinglePlateJoint;
      DesignParametersAISC mDesign = DesignParameters as DesignParametersAISC;
      mJoint.SupportSection = mDatabase.Sections[SupportSection];
      mJoint.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
      mJoint.SinglePlateType = SinglePlateType;
      mJoint.BeamSection = mDatabase.Sections[BeamSection];
      // The support position is fixed to BeamToColumnWeb whatever the inputs are.
      mJoint.SupportPositionType = JointType.BeamToColumnWeb;
      mJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

      mJoint.TopCopeDepth = Dc1.ToDouble();
      mJoint.TopCopeLength = Ct.ToDouble();
      mJoint.BottomCopeDepth = Dc2.ToDouble();
      mJoint.BottomCopeLength = Cb.ToDouble();
      mJoint.SkewAngle = SkewAngle;
      mJoint.SlopeAngle = SlopeAngle;
      mJoint.HorizontalEccentricity = ConnEcc.ToDouble();
      mJoint.SinglePlateBeveledEdge = beveled;
      // ColumnEnd and OppositeConnection go to both targets: to the design parameters only when
      // present, and always to the joint.
      if (mDesign != null) mDesign.IsColumnEnd = ColumnEnd;
      mJoint.IsColumnEnd = ColumnEnd;
      mJoint.MomentConnection = MomentConnection;
      mJoint.DirectlyWeldedConnection = DirectlyWelded;
      mJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      mJoint.EccentrictyCalcMethod = CalcBoltsEccW;
      if (mDesign != null) mDesign.HasOppositeConnectionOnWeb = OppositeConnection;
      mJoint.HasOppositeBeam = OppositeConnection;
      mJoint.Setback = Setback.ToDouble();
	    if (mDesign != null) mDesign.HoleDeformation = HoleDef;
      if (mDesign != null) mDesign.ShearedEdges = ShearedEdges;
      if (mDesign != null) mDesign.IsCorrosionExposed = IsCorrosionExposed;
      mJoint.SinglePlateTp = plateTp.ToDouble();
      mJoint.Material = mDatabase.Materials[PlateMaterial];
      mJoint.PosOfConnection = PosC;
      mJoint.DistTopEdge = DistTopPlateEdge.ToDouble();
      mJoint.SinglePlateNrow = Nrow;
      mJoint.SinglePlateNcol = Ncol;
      mJoint.SinglePlateSpaH = SpaH.ToDouble();
      mJoint.SinglePlateSpaV = SpaV.ToDouble();
      mJoint.SinglePlateLeV = Lev.ToDouble();
      mJoint.SinglePlateLeH = Leh.ToDouble();
      mJoint.DistanceBoltLineWeldLine = A.ToDouble();
      mJoint.BoltsEccentricity = DistXCgP.ToDouble();
      mJoint.BoltsPlate = mDatabase.Bolts[Bolt];
      mJoint.SinglePlateHoleType = PlateBoltsHT;
      mJoint.SinglePlateVertSlot = PlateBoltsVertSlot;
      mJoint.BeamHoleType = BeamPlateBoltsHT;
      mJoint.BeamVertSlot = BeamPlateBoltsVertSlot;
      mJoint.SinglePlateWeld = mDatabase.Welds[Weld];
      mJoint.SinglePlateWeldD = WeldD;
      if (mDesign != null) mDesign.DesignCode = DesignCode;
      if (mDesign != null) mDesign.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
      mJoint.BeamFlangePosition = BeamFlangePosition;
      mJoint.Rotation = Rotation;
      if (mDesign != null) mDesign.BeamBraced = BeamBraced;
      mJoint.SupportFlangePosition = SupportFlangePosition;
      // UpdateData runs only after every field is assigned, so it sees the complete input set.
      mJoint.UpdateData();
    }
    /// <summary>
    /// Reads design results back from the joint, but only for IDs that are active at call time.
    /// Design-parameter-only inputs, BeamBraced and ColumnEnd are never read.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      SinglePlateJoint mJoint = Joint as SinglePlateJoint;
      if (IsActive(3))
        CalcBoltsEccW = mJoint.EccentrictyCalcMethod;
      if (IsActive(9))
        beveled = mJoint.SinglePlateBeveledEdge;
      if (IsActive(10))
        MomentConnection = mJoint.MomentConnection;
      if (IsActive(11))
        DirectlyWelded = mJoint.DirectlyWeldedConnection;
      // Object-valued results are taken by name and only when not null, so a missing object keeps
      // the current name.
      if ((IsActive(12)) && (mJoint.BeamSection != null))
        BeamSection = mJoint.BeamSection.Name;
      if ((IsActive(13)) && (mJoint.BeamMaterial != null))
        BeamPlateMaterial = mJoint.BeamMaterial.Name;
      // FromSample rebuilds the Quantity from the joint's double, using the current Setback as the
      // sample.
      if (IsActive(14))
        Setback = Quantity.FromSample(mJoint.Setback, Setback);
      if (IsActive(15))
        IsBeamEndInsideSupport = mJoint.IsBeamEndInsideSupport;
      if (IsActive(16))
        SkewAngle = mJoint.SkewAngle;
      if (IsActive(17))
        SlopeAngle = mJoint.SlopeAngle;
      if (IsActive(18))
        ConnEcc = Quantity.FromSample(mJoint.HorizontalEccentricity, ConnEcc);
      if (IsActive(19))
        BeamFlangePosition = mJoint.BeamFlangePosition;
      if (IsActive(20))
        Rotation = mJoint.Rotation;
      if (IsActive(22))
        Dc1 = Quantity.FromSample(mJoint.TopCopeDepth, Dc1);
      if (IsActive(23))
        Ct = Quantity.FromSample(mJoint.TopCopeLength, Ct);
      if (IsActive(24))
        Dc2 = Quantity.FromSample(mJoint.BottomCopeDepth, Dc2);
      if (IsActive(25))
        Cb = Quantity.FromSample(mJoint.BottomCopeLength, Cb);
      if ((IsActive(26)) && (mJoint.SupportSection != null))
        SupportSection = mJoint.SupportSection.Name;
      if ((IsActive(27)) && (mJoint.SupportMaterial != null))
        SupportPlateMaterial = mJoint.SupportMaterial.Name;
      if (IsActive(29))
        SupportFlangePosition = mJoint.SupportFlangePosition;
      if (IsActive(30))
	      SinglePlateType = mJoint.SinglePlateType;
      if (IsActive(31))
	      plateTp = Quantity.FromSample(mJoint.SinglePlateTp, plateTp);
      if ((IsActive(32)) && (mJoint.Material != null))
        PlateMaterial = mJoint.Material.Name;
      if (IsActive(33))
        PosC = mJoint.PosOfConnection;
      if (IsActive(34))
        DistTopPlateEdge = Quantity.FromSample(mJoint.DistTopEdge, DistTopPlateEdge);
      if ((IsActive(35)) && (mJoint.BoltsPlate != null))
        Bolt = mJoint.BoltsPlate.Name;
      if (IsActive(36))
        Nrow = mJoint.SinglePlateNrow;
      if (IsActive(37))
        Ncol = mJoint.SinglePlateNcol;
      if (IsActive(38))
        SpaH = Quantity.FromSample(mJoint.SinglePlateSpaH, SpaH);
      if (IsActive(39))
        SpaV = Quantity.FromSample(mJoint.SinglePlateSpaV, SpaV);
      if (IsActive(40))
        Lev = Quantity.FromSample(mJoint.SinglePlateLeV, Lev);
      if (IsActive(41))
        Leh = Quantity.FromSample(mJoint.SinglePlateLeH, Leh);
      if (IsActive(42))
        A = Quantity.FromSample(mJoint.DistanceBoltLineWeldLine, A);
      if (IsActive(43))
        DistXCgP = Quantity.FromSample(mJoint.BoltsEccentricity, DistXCgP);
      if (IsActive(44))
        PlateBoltsHT = mJoint.SinglePlateHoleType;
      if (IsActive(45))
        PlateBoltsVertSlot = mJoint.SinglePlateVertSlot;
      if (IsActive(46))
        BeamPlateBoltsHT = mJoint.BeamHoleType;
      if (IsActive(47))
        BeamPlateBoltsVertSlot = mJoint.BeamVertSlot;
      if ((IsActive(48)) && (mJoint.SinglePlateWeld != null))
        Weld = mJoint.SinglePlateWeld.Name;
      if (IsActive(49))
        WeldD = mJoint.SinglePlateWeldD;
    }
    /// <summary>
    /// Resets every scalar input through AssignDefaultVariablesValue; the load table keeps its
    /// data.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }
    #endregion

    #region Repository
    /// <summary>
    /// Writes each input under a key that Load reads back by the same name. Renaming a key loses
    /// the stored value on the next load.
    /// </summary>
    public override void Save(IData Data)
    {
	    base.Save(Data);
	    // The load table is saved right after the base data, under the same key that Load uses.
	    Loads.SaveToRepository("Loads", Data);
	    // Enums are stored as their int values, so reordering an enum's members would change the
	    // meaning of stored data.
	    Data.Write("DesignCode", (int)DesignCode);
	    Data.Write("CalcBoltsEccW", (int)CalcBoltsEccW);
	    Data.Write("IsCorrosionExposed", IsCorrosionExposed);
	    Data.Write("OppositeConnection", OppositeConnection);
	    Data.Write("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
	    Data.Write("HoleDef", HoleDef);
	    Data.Write("ShearedEdges", ShearedEdges);
	    Data.Write("beveled", beveled);
	    Data.Write("MomentConnection", MomentConnection);
	    Data.Write("DirectlyWelded", DirectlyWelded);
	    Data.Write("BeamSection", BeamSection);
	    Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      QuantityRepositoryTools.Write(Data, "Setback", Setback);
	    Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
	    Data.Write("SkewAngle", SkewAngle);
	    Data.Write("SlopeAngle", SlopeAngle);
      QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
	    Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
	    Data.Write("Rotation", (int)Rotation);
	    Data.Write("BeamBraced", BeamBraced);
      QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
      QuantityRepositoryTools.Write(Data, "Ct", Ct);
      QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
      QuantityRepositoryTools.Write(Data, "Cb", Cb);
	    Data.Write("SupportSection", SupportSection);
	    Data.Write("SupportPlateMaterial", SupportPlateMaterial);
	    Data.Write("ColumnEnd", ColumnEnd);
	    Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
	    Data.Write("SinglePlateType", (int)SinglePlateType);
      QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
	    Data.Write("PlateMaterial", PlateMaterial);
	    Data.Write("PosC", (int)PosC);
      QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
	    Data.Write("Bolt", Bolt);
	    Data.Write("Nrow", Nrow);
	    Data.Write("Ncol", Ncol);
      QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
      QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
      QuantityRepositoryTools.Write(Data, "Lev", Lev);
      QuantityRepositoryTools.Write(Data, "Leh", Leh);
      QuantityRepositoryTools.Write(Data, "A", A);
      QuantityRepositoryTools.Write(Data, "DistXCgP", DistXCgP);
	    Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
	    Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
	    Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
	    Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
	    Data.Write("Weld", Weld);
	    Data.Write("WeldD", WeldD);
    }
    /// <summary>
    /// Reads inputs in the same order Save writes them, passing each field's current value (the
    /// default after construction) along with its key.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);
      Loads.ReadFromRepository(Data, "Loads");
      // Stored ints are cast straight back to the enum type without range checks.
      DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
      CalcBoltsEccW = (SinglePlateEccentricityCalcMethod)Data.Read("CalcBoltsEccW", (int)CalcBoltsEccW);
      IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
      OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
      PlateStrengthDueToTransvLoad = Data.Read("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
      HoleDef = Data.Read("HoleDef", HoleDef);
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
      beveled = Data.Read("beveled", beveled);
      MomentConnection = Data.Read("MomentConnection", MomentConnection);
      DirectlyWelded = Data.Read("DirectlyWelded", DirectlyWelded);
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
      IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
      SkewAngle = Data.Read("SkewAngle", SkewAngle);
      SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
      ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
      BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
      BeamBraced = Data.Read("BeamBraced", BeamBraced);
      Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
      Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
      Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
      Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
      SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
      SinglePlateType = (SinglePlateTypes)Data.Read("SinglePlateType", (int)SinglePlateType);
      plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
      PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
      PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
      DistTopPlateEdge = QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
      Bolt = Data.Read("Bolt", Bolt);
      Nrow = Data.Read("Nrow", Nrow);
      Ncol = Data.Read("Ncol", Ncol);
      SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
      SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
      Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
      Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
      A = QuantityRepositoryTools.Read(Data, "A", A);
      DistXCgP = QuantityRepositoryTools.Read(Data, "DistXCgP", DistXCgP);
      PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
      PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
      BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
      BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
      Weld = Data.Read("Weld", Weld);
      WeldD = Data.Read("WeldD", WeldD);
    }
    #endregion

    #region Edition
    /// <summary>
    /// Returns the editable value behind a numbered drawing label, tagged with the input ID it
    /// edits. Only location 0 is supported.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Any other location throws ArgumentException.
      if (Location == 0)
      {
        switch (VariableName)
        {
        // Drawing label numbers differ from input IDs. Here label 15 edits input 12, BeamSection,
        // but only while that input is active.
        case 15:
          if (IsActive(12))
            return new EditionVariableData(12, BeamSection);
          break;
        case 16:
          if (IsActive(13))
            return new EditionVariableData(13, BeamPlateMaterial);
          break;
        case 14:
          // Quantities are converted to the current unit system and formatted with ToSmartString
          // before being offered for editing.
          if (IsActive(14))
	          return new EditionVariableData(14, Setback.ToUnitSystem().ToSmartString());
          break;
        case 12:
          if (IsActive(16))
	          return new EditionVariableData(16, SkewAngle.ToSmartString(DataType.Double));
          break;
        case 13:
          if (IsActive(17))
            return new EditionVariableData(17, SlopeAngle.ToSmartString(DataType.Double));
          break;
	      case 86:
          if (IsActive(18))
	          return new EditionVariableData(18, ConnEcc.ToUnitSystem().ToSmartString());
          break;
        case 18:
          if (IsActive(22))
	          return new EditionVariableData(22, Dc1.ToUnitSystem().ToSmartString());
          break;
        case 17:
          if (IsActive(23))
	          return new EditionVariableData(23, Ct.ToUnitSystem().ToSmartString());
          break;
        case 20:
          if (IsActive(24))
	          return new EditionVariableData(24, Dc2.ToUnitSystem().ToSmartString());
          break;
        case 19:
          if (IsActive(25))
	          return new EditionVariableData(25, Cb.ToUnitSystem().ToSmartString());
          break;
        case 35:
          if (IsActive(26))
	          return new EditionVariableData(26, SupportSection);
          break;
        case 36:
          if (IsActive(27))
	          return new EditionVariableData(27, SupportPlateMaterial);
          break;
        case 50:
          if (IsActive(31))
	          return new EditionVariableData(31, plateTp.ToUnitSystem().ToSmartString());
          break;
        case 54:
          if (IsActive(32))
	          return new EditionVariableData(32, PlateMaterial);
          break;
        case 6:
          if (IsActive(35))
	          return new EditionVariableData(35, Bolt);
          break;
        case 2:
          if (IsActive(38))
	          return new EditionVariableData(38, SpaH.ToUnitSystem().ToSmartString());
          break;
        case 1:
          if (IsActive(39))
	          return new EditionVariableData(39, SpaV.ToUnitSystem().ToSmartString());
          break;
        case 4:
          if (IsActive(40))
	          return new EditionVariableData(40, Lev.ToUnitSystem().ToSmartString());
          break;
        case 5:
          if (IsActive(41))
	          return new EditionVariableData(41, Leh.ToUnitSystem().ToSmartString());
          break;
        case 84:
          if (IsActive(42))
	          return new EditionVariableData(42, A.ToUnitSystem().ToSmartString());
          break;
        // Enum inputs are shown through their localized descriptions, not their raw values.
        case 9:
          if (IsActive(44))
	          return new EditionVariableData(44, LanguageReport.Description(PlateBoltsHT));
          break;
        case 10:
          if (IsActive(45))
	          return new EditionVariableData(45, LanguageReport.Description(PlateBoltsVertSlot));
          break;
        case 7:
          if (IsActive(46))
	          return new EditionVariableData(46, LanguageReport.Description(BeamPlateBoltsHT));
          break;
        case 8:
          if (IsActive(47))
	          return new EditionVariableData(47, LanguageReport.Description(BeamPlateBoltsVertSlot));
          break;
        case 37:
          // The weld size is shown as a whole number with "/16" supplied separately, so a WeldD of
          // 5 reads as 5/16.
          if (IsActive(49))
	          return new EditionVariableData(49, WeldD.ToString(), null, "/16");
          break;
        // A label number without a case throws instead of returning an invalid result.
        default: throw new ArgumentException();
        }
      }
      else
        throw new ArgumentException();

      // Reached only when the label is known but its input is inactive.
      return EditionVariableData.CreateAsInvalid();
    }
    /// <summary>
    /// Copies geometry and materials from a host-model beam-to-column-web joint into the inputs.
    /// Both casts are used unchecked, so the arguments must implement the interfaces named in the
    /// Model attribute.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      IModelJointBeamColumnWeb ModelJointBeamColumnWeb = ModelJoint as IModelJointBeamColumnWeb;
      IModelJointDesignSupportBeamMomentAISC DesignParametersAISC = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
      // DesignCode and OppositeConnection are always overwritten; the remaining fields change only
      // when the matching member exists.
      DesignCode = DesignParametersAISC.DesignCode;
      OppositeConnection = ModelJointBeamColumnWeb.HasOppositeConnection;

      // Each beam-derived field is guarded separately, so a null Beam leaves all of them at their
      // current values.
      if (ModelJointBeamColumnWeb.Beam != null)
        BeamSection = ModelJointBeamColumnWeb.Beam.Section;
      if (ModelJointBeamColumnWeb.Beam != null)
        BeamPlateMaterial = ModelJointBeamColumnWeb.Beam.Material;
      if (ModelJointBeamColumnWeb.Beam != null)
        Setback = Quantity.FromSample(ModelJointBeamColumnWeb.Beam.SetBack, Setback);
      if (ModelJointBeamColumnWeb.Beam != null)
        SkewAngle = ModelJointBeamColumnWeb.Beam.SkewAngle;
      if (ModelJointBeamColumnWeb.Beam != null)
        SlopeAngle = ModelJointBeamColumnWeb.Beam.SlopeAngle;
      if (ModelJointBeamColumnWeb.Beam != null)
        BeamFlangePosition = ModelJointBeamColumnWeb.Beam.FlangePosition;
      if (ModelJointBeamColumnWeb.Beam != null)
        Rotation = Func_SectionRotationAngle(ModelJointBeamColumnWeb.Beam.RotationAngle);
      if (ModelJointBeamColumnWeb.Column != null)
        SupportSection = ModelJointBeamColumnWeb.Column.Section;
      if (ModelJointBeamColumnWeb.Column != null)
        SupportPlateMaterial = ModelJointBeamColumnWeb.Column.Material;
      // ColumnEnd takes the column's IsTop flag.
      if (ModelJointBeamColumnWeb.Column != null)
        ColumnEnd = ModelJointBeamColumnWeb.Column.IsTop;
      if (ModelJointBeamColumnWeb.Column != null)
        SupportFlangePosition = ModelJointBeamColumnWeb.Column.FlangePosition;
    }
    #endregion

    #region Style methods
    public bool CnxSinglePlateColWeb_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I)
        && (SinglePlateType == SinglePlateTypes.Standard);
    }
    public bool CnxSinglePlateColFlangeHSSRect_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
    }
    public bool CnxSinglePlateColFlangeHSSCirc_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.HSS_ROUND);
    }
    public bool cnxExtendedSinglePlateColWeb_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I)
        && (SinglePlateType == SinglePlateTypes.Extended);
    }
    /// <summary>
    /// The top-only diagram needs both top cope values above zero and the bottom pair incomplete.
    /// For example, Dc1 2, Ct 4, Dc2 0 shows the top diagram only; with all four at zero, none of
    /// the three cope diagrams shows.
    /// </summary>
    public bool CnxCopedSup_Visible()
    {
      return (Dc1.ToDouble() > 0) && (Ct.ToDouble() > 0) && ((Dc2.ToDouble() <= 0) || (Cb.ToDouble() <= 0));
    }
    public bool CnxCopedInf_Visible()
    {
      return (Dc2.ToDouble() > 0) && (Cb.ToDouble() > 0) && ((Dc1.ToDouble() <= 0) || (Ct.ToDouble() <= 0));
    }
    public bool CnxCopedSupInf_Visible()
    {
      return (Dc1.ToDouble() > 0) && (Ct.ToDouble() > 0) && (Dc2.ToDouble() > 0) && (Cb.ToDouble() > 0);
    }
    /// <summary>
    /// Hidden for ECC_2CASE, the same method under which IsActive enables Ncol.
    /// </summary>
    public bool SinglePlateNcol_Visible()
    {
      return CalcBoltsEccW != SinglePlateEccentricityCalcMethod.ECC_2CASE;
    }
    /// <summary>
    /// Shown when the skew is under 30 plus tolerance, or above that and beveled. A skew of 45 with
    /// beveled set shows this and Wa, while the four AWS and AISC weld diagrams for small skew are
    /// hidden.
    /// </summary>
    public bool WoAWS_Visible()
    {
      return (Math.Abs(SkewAngle) < (30.0 + MathEx.ZERO)) || ((Math.Abs(SkewAngle) > (30.0 + MathEx.ZERO)) && beveled);
    }
    public bool WaAWS_Visible()
    {
      return Math.Abs(SkewAngle) < (30.0 + MathEx.ZERO);
    }
    public bool WoAISC_Visible()
    {
      return Math.Abs(SkewAngle) < (30.0 + MathEx.ZERO);
    }
    public bool WaAISC_Visible()
    {
      return Math.Abs(SkewAngle) < (30.0 + MathEx.ZERO);
    }
    public bool Wa_Visible()
    {
      return (Math.Abs(SkewAngle) > (30.0 + MathEx.ZERO)) && beveled;
    }
    /// <summary>
    /// A skew above 30 without a beveled edge shows only this diagram.
    /// </summary>
    public bool MaxWoWa_Visible()
    {
      return (Math.Abs(SkewAngle) > (30.0 + MathEx.ZERO)) && (!beveled);
    }
    #endregion

    #region Errrors
    /// <summary>
    /// Collects reasons why a model joint cannot be assigned; the only reason checked here is
    /// non-prismatic members, reported as error 16. An empty Errors array means the joint can be
    /// assigned, and the method then returns true.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      IModelJointBeamColumnWeb mJoint = ModelJoint as IModelJointBeamColumnWeb;
      List<int> lerrs = new List<int>();

      if (!mJoint.AreMembersPrismatic)
        lerrs.Add(16);
      Errors = lerrs.ToArray();
      return lerrs.Count == 0;
    }
    #endregion
  }
}
