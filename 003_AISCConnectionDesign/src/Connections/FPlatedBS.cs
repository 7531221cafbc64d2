/*
 * Defines a flange-plated beam splice moment connection as a set of design variables, each
 * identified by an integer ID from 1 to 41, which the other methods label, validate, gate, map to
 * spreadsheet cells, compare and persist using that same numbering. IsActive is the hub:
 * EqualData, AcquireData and ObtainEditionVariableData all consult it, so the bolted or welded
 * choice, the section shape, the row count and the hole types decide which variables count at any
 * moment. Values come in from a model joint through AssignModelData, go out to a
 * FlangePlateBSJoint through AssingData, and come back through AcquireData, while Save and Load
 * use matching string keys. The database held in mDatabase turns stored names into sections,
 * materials, bolts and welds throughout.
 */
using System;
using System.Collections.Generic;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using DBMaterial = ConnectionDesignFramework.Database.Material;
using CNXDESFRWK = ConnectionDesignFramework.Joint;
using CNXFRWK = ConnectionDesignFramework.Framework;
using Registry = ConnectionDesignFramework.Registry;
using SFCNXELE = SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// The registry attributes pair this connection with the model joint interfaces and the design
  /// joint and parameter types. AssignModelData, CanAssignModelJoint and AssingData cast their
  /// arguments to exactly these types (IModelJointBeamSplice,
  /// IModelJointDesignSupportBeamMomentAISC, FlangePlateBSJoint, DesignParametersAISC), so changing
  /// a type on one side means changing the matching cast on the other.
  /// </summary>
  [Registry.Connection("Bentley.AISC.FPlatedBS", "FP", "FPlatedBS.html", "{03F73B00-3B25-47E6-9797-72DD3E3DD315}")]
  [AISCConnection("Moment", "BeamSplice", "Flange-plated")]
  [Registry.Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
  [Registry.Design(typeof(FlangePlateBSJoint), typeof(DesignParametersAISC))]
  public class FPlatedBS : SteelConnection, IFPlatedBS
  {
    #region -- Fields --
    /// <summary>
    /// Database handed to the constructor, used to resolve stored names into sections, materials,
    /// bolts and welds. It must be assigned before AssignDefaultVariablesValue runs, because the
    /// defaults read names from it.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;
    #endregion

    #region -- Private Methods --

    private int FlangePlateNumberColumns(string beamSection)
    {
      // The section is looked up by its stored name and its shape alone decides the count.
      Section section = this.mDatabase.Sections[beamSection];
      if (section.Shape == SectionShapes.I)
        return 2;
      if (section.Shape == SectionShapes.C)
        return 1;
      throw new ArgumentException();
    }


    /// <summary>
    /// Checks whether the beam section is a wide-flange I shape.
    /// </summary>
    private bool IsValidSectionForColumnNumber(string beamSection) => this.mDatabase.Sections[beamSection]?.Shape == SectionShapes.I;

    /// <summary>
    /// Copies the spreadsheets of this connection to designated target
    /// </summary>
    /// <param name="Target">Connection that will receives the spreadsheets data</param>
    private void CopySpreadsheetsTo(IFPlatedBS Target)
    {
      // Only the Loads table is copied here; CopyDataTo calls this after it has copied every
      // scalar variable.
      this.Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Puts every editable variable back to its default, first running the base reset and then
    /// assigning each value; the constructor and ResetToDefaults both route through here. It calls
    /// base.ResetToDefaults rather than this.ResetToDefaults, because the override further down
    /// calls this method and the two would recurse without end.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      base.ResetToDefaults();
      // Every Welded-only and Bolted-only rule in IsActive starts from the values set here, so
      // changing a default can change which variables are active in a new connection.
      this.DesignCode = AISCDesignCode.AISC_16_LRFD;
      this.IsCorrosionExposed = false;
      this.HoleDef = true;
      this.ShearedEdges = false;
      // Section, beam material and plate material start from database default names, so they pass
      // the lookups in HasError only while those names exist in the database.
      this.Section = this.mDatabase.Sections.DefaultI.Name;
      this.beamPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
      // Lengths are parsed from persistence strings and held as Quantity; they become doubles only
      // when AssingData hands them to the joint.
      this.Setback = Quantity.ParsePersistenceString("0.5 in");
      this.BeamFlangePosition = BuiltUpIFlangePosition.BottomFlange;
      this.Rotation = SectionRotationAngle.Angle_0;
      this.TopFPlateL = Quantity.ParsePersistenceString("16 in");
      this.TopFPlateB = Quantity.ParsePersistenceString("4.5 in");
      this.TopFPlateTp = Quantity.ParsePersistenceString("0.25 in");
      this.BottomFPlateL = Quantity.ParsePersistenceString("16 in");
      this.BottomFPlateB = Quantity.ParsePersistenceString("4.5 in");
      this.BottomFPlateTp = Quantity.ParsePersistenceString("0.25 in");
      this.TopFPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
      this.HasDoublePlate = false;
      // Bolted by default, so the bolt variables (IDs 3 and 20 to 35) start active and the weld
      // variables (36 to 41) and plate lengths and widths (11, 12, 14, 15) start inactive.
      this.FPlatedBeamPlateBoltsBolted = ConnectionTypes.Bolted;
      this.FPlatedBeamPlateBoltsBolt = this.mDatabase.Bolts.Default.Name;
      // Four rows by default, which keeps vertical spacing (ID 23) active, since IsActive requires
      // more than one row for it.
      this.FPlatedBeamPlateBoltsNrow = 4;
      this.FPlatedBeamPlateBoltsSpah = Quantity.ParsePersistenceString("2.5 in");
      this.FPlatedBeamPlateBoltsSpav = Quantity.ParsePersistenceString("2 in");
      this.FPlatedTopFPlateLev = Quantity.ParsePersistenceString("1.5 in");
      this.FPlatedTopFPlateLeh = Quantity.ParsePersistenceString("1.5 in");
      this.FPlatedTopef = Quantity.ParsePersistenceString("2 in");
      this.FPlatedBottomFPlateLev = Quantity.ParsePersistenceString("1.5 in");
      this.FPlatedBottomFPlateLeh = Quantity.ParsePersistenceString("1.5 in");
      this.FPlatedBotef = Quantity.ParsePersistenceString("2 in");
      // Standard holes by default, so the slot direction variables (IDs 31, 33 and 35) start
      // inactive; they turn on only for Oversize or Slotted holes.
      this.FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
      this.FPBeamPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
      this.TopFPlateBoltsBoltHT = HoleTypes.Standard;
      this.TopFPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
      this.BottomFPlateBoltsBoltHT = HoleTypes.Standard;
      this.BottomFPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
      this.PlateWeldsWeld = this.mDatabase.Welds.Default.Name;
      this.Arrangef = FilletArrangeType.BothSides;
      // Weld sizes are whole numbers shown with a /16 suffix in the spreadsheet, so the default 2
      // appears as 2 followed by /16.
      this.BeamPlateWeldsWeldD = 2;
      this.TopWeldSetback = Quantity.ParsePersistenceString("2 in");
      this.BottomFplateWeldsWeldD = 2;
      this.BottomWeldSetback = Quantity.ParsePersistenceString("2 in");
    }

    #endregion

    #region -- Base Overrides --

    /// <summary>
    /// Reports 42 to the base class. VariableName labels IDs 1 to 41, so adding a variable means
    /// raising this count and adding a case in each ID switch of this class.
    /// </summary>
    protected override int GetDataCount()
    {
      return 42;
    }

    /// <summary>
    /// Maps each variable ID to its localized label. The numbering is shared with HasError,
    /// IsActive, EqualData, AcquireData and ObtainEditionVariableData: for example 6 is the beam
    /// section, 19 the bolted or welded choice and 41 the bottom weld setback.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1: return AISCStrings.LABEL_SCR_00000014;
        case 2: return AISCStrings.LABEL_SCR_00000018;
        case 3: return AISCStrings.LABEL_SCR_0000006A;
        case 4: return AISCStrings.LABEL_SCR_0000006B;
        case 5: return AISCStrings.LABEL_SCR_0000006C;
        case 6: return AISCStrings.LABEL_SCR_0000006D;
        case 7: return AISCStrings.LABEL_SCR_0000006E;
        case 8: return AISCStrings.LABEL_SCR_00000071;
        case 9: return AISCStrings.LABEL_SCR_0000029E;
        case 10: return AISCStrings.LABEL_SER_0000002D;
        case 11: return AISCStrings.LABEL_SCR_0000012A;
        case 12: return AISCStrings.LABEL_SCR_0000012B;
        case 13: return AISCStrings.LABEL_SCR_0000012C;
        case 14: return AISCStrings.LABEL_SCR_0000012D;
        case 15: return AISCStrings.LABEL_SCR_0000012E;
        case 16: return AISCStrings.LABEL_SCR_0000012F;
        case 17: return AISCStrings.LABEL_SCR_000000A6;
        case 18: return AISCStrings.LABEL_SCR_000000F2;
        case 19: return AISCStrings.LABEL_SCR_00000030;
        case 20: return AISCStrings.LABEL_SCR_0000007F;
        case 21: return AISCStrings.LABEL_SCR_00000081;
        case 22: return AISCStrings.LABEL_SCR_00000082;
        case 23: return AISCStrings.LABEL_SCR_00000083;
        case 24: return AISCStrings.LABEL_SCR_00000132;
        case 25: return AISCStrings.LABEL_SCR_00000133;
        case 26: return AISCStrings.LABEL_SCR_00000147;
        case 27: return AISCStrings.LABEL_SCR_00000135;
        case 28: return AISCStrings.LABEL_SCR_00000136;
        case 29: return AISCStrings.LABEL_SCR_00000148;
        case 30: return AISCStrings.LABEL_SCR_00000088;
        case 31: return AISCStrings.LABEL_SCR_00000089;
        case 32: return AISCStrings.LABEL_SCR_00000138;
        case 33: return AISCStrings.LABEL_SCR_00000139;
        case 34: return AISCStrings.LABEL_SCR_0000013A;
        case 35: return AISCStrings.LABEL_SCR_0000013B;
        case 36: return AISCStrings.LABEL_SCR_0000008D;
        case 37: return AISCStrings.LABEL_SCR_0000013C;
        case 38: return AISCStrings.LABEL_SCR_0000013D;
        case 39: return AISCStrings.LABEL_SCR_0000013F;
        case 40: return AISCStrings.LABEL_SCR_0000013E;
        case 41: return AISCStrings.LABEL_SCR_00000140;

        // Any ID outside 1 to 41 gets an empty label.
        default: return string.Empty;
      }
    }

    /// <summary>
    /// Returns an error code for the variable with the given ID, or null when the value passes or
    /// the ID has no check. Setbacks may be zero (only below zero gives 26), while sizes, counts
    /// and distances must be above zero (zero or below gives 27); for example a Setback of 0 in
    /// passes, while a TopFPlateL of 0 in returns 27.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        case 6:
          if (string.IsNullOrWhiteSpace(this.Section)) return 56;
          if (this.mDatabase.Sections[this.Section] == null) return 55;
          if (!this.MatchesShape(this.Section, SectionShapes.I, SectionShapes.C)) return 73;
          break;
        case 7:
          // Materials follow the same blank, missing, rejected order, returning 45 when the
          // material exists but ValidMaterial turns it down.
          if (string.IsNullOrWhiteSpace(this.beamPlateMaterial)) return 56;
          if (this.mDatabase.Materials[this.beamPlateMaterial] == null) return 55;
          if (!this.ValidMaterial(this.beamPlateMaterial)) return 45;
          break;
        case 8:
          if (this.Setback.ToDouble() < 0) return 26;
          break;
        case 9:
          if (!this.MatchesShape(this.Section, SectionShapes.I)) return 22;
          break;
        case 11:
          if (this.TopFPlateL.ToDouble() <= 0) return 27;
          break;
        case 12:
          if (this.TopFPlateB.ToDouble() <= 0) return 27;
          break;
        case 13:
          if (this.TopFPlateTp.ToDouble() <= 0) return 27;
          break;
        case 14:
          if (this.BottomFPlateL.ToDouble() <= 0) return 27;
          break;
        case 15:
          if (this.BottomFPlateB.ToDouble() <= 0) return 27;
          break;
        case 16:
          if (this.BottomFPlateTp.ToDouble() <= 0) return 27;
          break;
        case 17:
          if (string.IsNullOrWhiteSpace(this.TopFPlateMaterial)) return 56;
          if (this.mDatabase.Materials[this.TopFPlateMaterial] == null) return 55;
          if (!this.ValidMaterial(this.TopFPlateMaterial)) return 45;
          break;
        case 18:
          // A double plate needs a bolted connection and a non-C section. With HasDoublePlate true
          // and a welded type, 18 is returned before the shape is tested, so a welded C section
          // with a double plate reports only 18.
          if (this.HasDoublePlate && this.FPlatedBeamPlateBoltsBolted != ConnectionTypes.Bolted) return 18;
          if (this.HasDoublePlate && this.MatchesShape(this.Section, SectionShapes.C)) return 76;
          break;
        case 20:
          // Bolt name checks mirror the section ones: blank gives 56, missing gives 55, and
          // rejection by ValidBolt gives 37.
          if (string.IsNullOrWhiteSpace(this.FPlatedBeamPlateBoltsBolt)) return 56;
          if (this.mDatabase.Bolts[this.FPlatedBeamPlateBoltsBolt] == null) return 55;
          if (!this.ValidBolt(this.FPlatedBeamPlateBoltsBolt)) return 37;
          break;
        case 21:
          if (this.FPlatedBeamPlateBoltsNrow <= 0) return 27;
          break;
        case 22:
          if (this.FPlatedBeamPlateBoltsSpah.ToDouble() <= 0) return 27;
          break;
        case 23:
          if (this.FPlatedBeamPlateBoltsSpav.ToDouble() <= 0) return 27;
          break;
        case 24:
          if (this.FPlatedTopFPlateLev.ToDouble() <= 0) return 27;
          break;
        case 25:
          if (this.FPlatedTopFPlateLeh.ToDouble() <= 0) return 27;
          break;
        case 26:
          if (this.FPlatedTopef.ToDouble() <= 0) return 27;
          break;
        case 27:
          if (this.FPlatedBottomFPlateLev.ToDouble() <= 0) return 27;
          break;
        case 28:
          if (this.FPlatedBottomFPlateLeh.ToDouble() <= 0) return 27;
          break;
        case 29:
          if (this.FPlatedBotef.ToDouble() <= 0) return 27;
          break;
        case 36:
          // Weld checks use the same order, with 47 when ValidWelds rejects a weld that exists.
          if (string.IsNullOrWhiteSpace(this.PlateWeldsWeld)) return 56;
          if (this.mDatabase.Welds[this.PlateWeldsWeld] == null) return 55;
          if (!this.ValidWelds(this.PlateWeldsWeld)) return 47;
          break;
        case 38:
          // Weld sizes are integers, so any size of zero or below is reported as 27.
          if (this.BeamPlateWeldsWeldD <= 0) return 27;
          break;
        case 39:
          if (this.TopWeldSetback.ToDouble() < 0) return 26;
          break;
        case 40:
          if (this.BottomFplateWeldsWeldD <= 0) return 27;
          break;
        case 41:
          if (this.BottomWeldSetback.ToDouble() < 0) return 26;
          break;
      }

      // IDs with no case, for instance the enum choices 19, 30 to 35 and 37, fall through to null.
      return null;
    }

    #endregion

    #region -- Constructor --

    /// <summary>
    /// Stores the database before filling defaults, because AssignDefaultVariablesValue reads the
    /// default section, material, bolt and weld names from it. Loads is created after the defaults
    /// and only here, so ResetToDefaults leaves the loads table untouched.
    /// </summary>
    public FPlatedBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      this.mDatabase = Database;
      this.AssignDefaultVariablesValue();
      Loads = new LoadsM3Ax("Loads");
    }

    #endregion

    #region -- Connection Overrides --

    /// <summary>
    /// Copies every variable to the target after the base copy, whether or not it is active, then
    /// copies the Loads contents. Target is cast with as, so it must implement IFPlatedBS for the
    /// assignments to work.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      IFPlatedBS TargetCnx = Target as IFPlatedBS;

      TargetCnx.DesignCode = this.DesignCode;
      TargetCnx.IsCorrosionExposed = this.IsCorrosionExposed;
      TargetCnx.HoleDef = this.HoleDef;
      TargetCnx.ShearedEdges = this.ShearedEdges;
      TargetCnx.Section = this.Section;
      TargetCnx.beamPlateMaterial = this.beamPlateMaterial;
      TargetCnx.Setback = this.Setback;
      TargetCnx.BeamFlangePosition = this.BeamFlangePosition;
      TargetCnx.Rotation = this.Rotation;
      TargetCnx.TopFPlateL = this.TopFPlateL;
      TargetCnx.TopFPlateB = this.TopFPlateB;
      TargetCnx.TopFPlateTp = this.TopFPlateTp;
      TargetCnx.BottomFPlateL = this.BottomFPlateL;
      TargetCnx.BottomFPlateB = this.BottomFPlateB;
      TargetCnx.BottomFPlateTp = this.BottomFPlateTp;
      TargetCnx.TopFPlateMaterial = this.TopFPlateMaterial;
      TargetCnx.HasDoublePlate = this.HasDoublePlate;
      TargetCnx.FPlatedBeamPlateBoltsBolted = this.FPlatedBeamPlateBoltsBolted;
      TargetCnx.FPlatedBeamPlateBoltsBolt = this.FPlatedBeamPlateBoltsBolt;
      TargetCnx.FPlatedBeamPlateBoltsNrow = this.FPlatedBeamPlateBoltsNrow;
      TargetCnx.FPlatedBeamPlateBoltsSpah = this.FPlatedBeamPlateBoltsSpah;
      TargetCnx.FPlatedBeamPlateBoltsSpav = this.FPlatedBeamPlateBoltsSpav;
      TargetCnx.FPlatedTopFPlateLev = this.FPlatedTopFPlateLev;
      TargetCnx.FPlatedTopFPlateLeh = this.FPlatedTopFPlateLeh;
      TargetCnx.FPlatedTopef = this.FPlatedTopef;
      TargetCnx.FPlatedBottomFPlateLev = this.FPlatedBottomFPlateLev;
      TargetCnx.FPlatedBottomFPlateLeh = this.FPlatedBottomFPlateLeh;
      TargetCnx.FPlatedBotef = this.FPlatedBotef;
      TargetCnx.FPBeamPlateBoltsBoltHT = this.FPBeamPlateBoltsBoltHT;
      TargetCnx.FPBeamPlateBoltsBoltVertSlot = this.FPBeamPlateBoltsBoltVertSlot;
      TargetCnx.TopFPlateBoltsBoltHT = this.TopFPlateBoltsBoltHT;
      TargetCnx.TopFPlateBoltsBoltVertSlot = this.TopFPlateBoltsBoltVertSlot;
      TargetCnx.BottomFPlateBoltsBoltHT = this.BottomFPlateBoltsBoltHT;
      TargetCnx.BottomFPlateBoltsBoltVertSlot = this.BottomFPlateBoltsBoltVertSlot;
      TargetCnx.PlateWeldsWeld = this.PlateWeldsWeld;
      TargetCnx.Arrangef = this.Arrangef;
      TargetCnx.BeamPlateWeldsWeldD = this.BeamPlateWeldsWeldD;
      TargetCnx.TopWeldSetback = this.TopWeldSetback;
      TargetCnx.BottomFplateWeldsWeldD = this.BottomFplateWeldsWeldD;
      TargetCnx.BottomWeldSetback = this.BottomWeldSetback;

      // Loads go last, through the private helper that copies only the spreadsheet data.
      this.CopySpreadsheetsTo(TargetCnx);
    }

    /// <summary>
    /// Decides whether a variable currently applies. Most cases hinge on
    /// FPlatedBeamPlateBoltsBolted: bolt geometry and hole types (3 and 20 to 35) apply when
    /// Bolted, while weld variables (36 to 41) and plate length and width (11, 12, 14, 15) apply
    /// when Welded. IDs without a case here, among them 2, 4 to 8, 13, 16 to 19, go to the base
    /// class.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        case 3:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        // Flange position (9) is never active, so EqualData and AcquireData skip it, while
        // AssingData, Save and Load still carry it.
        case 9:
          return false;
        // Rotation (10) applies only to C sections; MatchesShape tests the current Section, so
        // changing the section can switch it on or off.
        case 10:
          return this.MatchesShape(this.Section, SectionShapes.C);
        case 11:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 12:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 14:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 15:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 20:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 21:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 22:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && this.IsValidSectionForColumnNumber(this.Section);
        case 23:
          // Vertical spacing (23) needs more than one row: the default of 4 keeps it active, while
          // a row count of 1 turns it off.
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && this.FPlatedBeamPlateBoltsNrow > 1;
        case 24:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 25:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 26:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 27:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 28:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 29:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 30:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 31:
          // Beam plate slot direction (31) counts only when its holes are Oversize or Slotted;
          // with the default Standard holes it is inactive. Cases 33 and 35 apply the same rule to
          // the top and bottom plate bolts.
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.FPBeamPlateBoltsBoltHT == HoleTypes.Oversize ||
                                                                                this.FPBeamPlateBoltsBoltHT == HoleTypes.Slotted);
        case 32:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 33:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.TopFPlateBoltsBoltHT == HoleTypes.Oversize ||
                                                                                this.TopFPlateBoltsBoltHT == HoleTypes.Slotted);
        case 34:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 35:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.BottomFPlateBoltsBoltHT == HoleTypes.Oversize ||
                                                                                this.BottomFPlateBoltsBoltHT == HoleTypes.Slotted);
        case 36:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 37:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 38:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 39:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 40:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 41:
          return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
      }

      // Every ID not handled above, including those whose activity depends on nothing in this
      // class, is decided by the base class.
      return base.IsActive(ID);
    }

    /// <summary>
    /// Two connections compare equal when every variable active on this instance matches; inactive
    /// variables are ignored. For example, if this one is bolted, plate lengths (IDs 11 and 14) are
    /// inactive, so 16 in here and 18 in on the other still compare equal.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      // Any other connection type is never equal; activity is then taken from this instance only,
      // not from Other.
      if (!(Other is FPlatedBS)) return false;
      FPlatedBS OtherCon = Other as FPlatedBS;

      if (this.IsActive(2) && OtherCon.DesignCode != this.DesignCode) return false;
      if (this.IsActive(3) && OtherCon.IsCorrosionExposed != this.IsCorrosionExposed) return false;
      if (this.IsActive(4) && OtherCon.HoleDef != this.HoleDef) return false;
      if (this.IsActive(5) && OtherCon.ShearedEdges != this.ShearedEdges) return false;
      // Section, material, bolt and weld names compare ordinal and case-insensitive, so a name
      // differing only in case still matches.
      if (this.IsActive(6) && !OtherCon.Section.Equals(this.Section, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(7) && !OtherCon.beamPlateMaterial.Equals(this.beamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(8) && OtherCon.Setback != this.Setback) return false;
      if (this.IsActive(9) && OtherCon.BeamFlangePosition != this.BeamFlangePosition) return false;
      if (this.IsActive(10) && OtherCon.Rotation != this.Rotation) return false;
      if (this.IsActive(11) && OtherCon.TopFPlateL != this.TopFPlateL) return false;
      if (this.IsActive(12) && OtherCon.TopFPlateB != this.TopFPlateB) return false;
      if (this.IsActive(13) && OtherCon.TopFPlateTp != this.TopFPlateTp) return false;
      if (this.IsActive(14) && OtherCon.BottomFPlateL != this.BottomFPlateL) return false;
      if (this.IsActive(15) && OtherCon.BottomFPlateB != this.BottomFPlateB) return false;
      if (this.IsActive(16) && OtherCon.BottomFPlateTp != this.BottomFPlateTp) return false;
      if (this.IsActive(17) && !OtherCon.TopFPlateMaterial.Equals(this.TopFPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(18) && OtherCon.HasDoublePlate != this.HasDoublePlate) return false;
      if (this.IsActive(19) && OtherCon.FPlatedBeamPlateBoltsBolted != this.FPlatedBeamPlateBoltsBolted) return false;
      if (this.IsActive(20) && !OtherCon.FPlatedBeamPlateBoltsBolt.Equals(this.FPlatedBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(21) && OtherCon.FPlatedBeamPlateBoltsNrow != this.FPlatedBeamPlateBoltsNrow) return false;
      if (this.IsActive(22) && OtherCon.FPlatedBeamPlateBoltsSpah != this.FPlatedBeamPlateBoltsSpah) return false;
      if (this.IsActive(23) && OtherCon.FPlatedBeamPlateBoltsSpav != this.FPlatedBeamPlateBoltsSpav) return false;
      if (this.IsActive(24) && OtherCon.FPlatedTopFPlateLev != this.FPlatedTopFPlateLev) return false;
      if (this.IsActive(25) && OtherCon.FPlatedTopFPlateLeh != this.FPlatedTopFPlateLeh) return false;
      if (this.IsActive(26) && OtherCon.FPlatedTopef != this.FPlatedTopef) return false;
      if (this.IsActive(27) && OtherCon.FPlatedBottomFPlateLev != this.FPlatedBottomFPlateLev) return false;
      if (this.IsActive(28) && OtherCon.FPlatedBottomFPlateLeh != this.FPlatedBottomFPlateLeh) return false;
      if (this.IsActive(29) && OtherCon.FPlatedBotef != this.FPlatedBotef) return false;
      if (this.IsActive(30) && OtherCon.FPBeamPlateBoltsBoltHT != this.FPBeamPlateBoltsBoltHT) return false;
      if (this.IsActive(31) && OtherCon.FPBeamPlateBoltsBoltVertSlot != this.FPBeamPlateBoltsBoltVertSlot) return false;
      if (this.IsActive(32) && OtherCon.TopFPlateBoltsBoltHT != this.TopFPlateBoltsBoltHT) return false;
      if (this.IsActive(33) && OtherCon.TopFPlateBoltsBoltVertSlot != this.TopFPlateBoltsBoltVertSlot) return false;
      if (this.IsActive(34) && OtherCon.BottomFPlateBoltsBoltHT != this.BottomFPlateBoltsBoltHT) return false;
      if (this.IsActive(35) && OtherCon.BottomFPlateBoltsBoltVertSlot != this.BottomFPlateBoltsBoltVertSlot) return false;
      if (this.IsActive(36) && !OtherCon.PlateWeldsWeld.Equals(this.PlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(37) && OtherCon.Arrangef != this.Arrangef) return false;
      if (this.IsActive(38) && OtherCon.BeamPlateWeldsWeldD != this.BeamPlateWeldsWeldD) return false;
      if (this.IsActive(39) && OtherCon.TopWeldSetback != this.TopWeldSetback) return false;
      if (this.IsActive(40) && OtherCon.BottomFplateWeldsWeldD != this.BottomFplateWeldsWeldD) return false;
      if (this.IsActive(41) && OtherCon.BottomWeldSetback != this.BottomWeldSetback) return false;
      return true;
    }

    /// <summary>
    /// Pushes every variable into the FlangePlateBSJoint, resolving names through the database and
    /// turning Quantity values into doubles, then calls UpdateData. Unlike AcquireData this ignores
    /// IsActive, so inactive values are passed too. The three AISC flags and DesignCode are written
    /// only when DesignParameters is a DesignParametersAISC.
    /// </summary>
    public override void AssingData(CNXFRWK.Joint Joint, object DesignParameters)
    {
      FlangePlateBSJoint cnn = Joint as FlangePlateBSJoint;
      DesignParametersAISC designData = DesignParameters as DesignParametersAISC;

      cnn.BeamConnectionType = this.FPlatedBeamPlateBoltsBolted;
      cnn.BeamSection = this.mDatabase.Sections[this.Section];
      cnn.BeamPlateNCol = this.FlangePlateNumberColumns(this.Section);
      cnn.BeamMaterial = this.mDatabase.Materials[this.beamPlateMaterial];
      cnn.Setback = this.Setback.ToDouble();
      // The hole, edge and corrosion flags go to the design parameters object, not to the joint.
      if (designData != null) designData.HoleDeformation = this.HoleDef;
      if (designData != null) designData.ShearedEdges = this.ShearedEdges;
      if (designData != null) designData.IsCorrosionExposed = this.IsCorrosionExposed;
      cnn.HasDoublePlate = this.HasDoublePlate;
      cnn.BeamPlateNrow = this.FPlatedBeamPlateBoltsNrow;
      cnn.BeamPlateSpaH = this.FPlatedBeamPlateBoltsSpah.ToDouble();
      cnn.BeamPlateSpaV = this.FPlatedBeamPlateBoltsSpav.ToDouble();
      cnn.TopPlateLeV = this.FPlatedTopFPlateLev.ToDouble();
      cnn.TopPlateLeH = this.FPlatedTopFPlateLeh.ToDouble();
      cnn.TopLongDistToEdge = this.FPlatedTopef.ToDouble();
      cnn.BottomPlateLeV = this.FPlatedBottomFPlateLev.ToDouble();
      cnn.BottomPlateLeH = this.FPlatedBottomFPlateLeh.ToDouble();
      cnn.BottomLongDistToEdge = this.FPlatedBotef.ToDouble();
      cnn.BoltsBeam = this.mDatabase.Bolts[this.FPlatedBeamPlateBoltsBolt];
      cnn.BeamHoleType = this.FPBeamPlateBoltsBoltHT;
      cnn.BeamVertSlot = this.FPBeamPlateBoltsBoltVertSlot;
      cnn.TopPlateHoleType = this.TopFPlateBoltsBoltHT;
      cnn.TopPlateVertSlot = this.TopFPlateBoltsBoltVertSlot;
      cnn.BottomPlateHoleType = this.BottomFPlateBoltsBoltHT;
      cnn.BottomPlateVertSlot = this.BottomFPlateBoltsBoltVertSlot;
      cnn.WeldsBeam = this.mDatabase.Welds[this.PlateWeldsWeld];
      cnn.WeldsBeamArrangeF = this.Arrangef;
      // The weld size variable named for the beam plate feeds the top plate weld size, while the
      // bottom plate weld size has its own variable.
      cnn.TopPlateWeldD = this.BeamPlateWeldsWeldD;
      cnn.TopPlateWeldSetBack = this.TopWeldSetback.ToDouble();
      cnn.BottomPlateWeldD = this.BottomFplateWeldsWeldD;
      cnn.BottomPlateWeldSetBack = this.BottomWeldSetback.ToDouble();
      cnn.TopPlateLength = this.TopFPlateL.ToDouble();
      cnn.TopPlateWidth = this.TopFPlateB.ToDouble();
      cnn.TopPlateThickness = this.TopFPlateTp.ToDouble();
      cnn.BottomPlateLength = this.BottomFPlateL.ToDouble();
      cnn.BottomPlateWidth = this.BottomFPlateB.ToDouble();
      cnn.BottomPlateThickness = this.BottomFPlateTp.ToDouble();
      // TopFPlateMaterial is the one plate material given to the joint.
      cnn.PlateMaterial = this.mDatabase.Materials[this.TopFPlateMaterial];
      if (designData != null) designData.DesignCode = this.DesignCode;
      cnn.BeamFlangePosition = this.BeamFlangePosition;
      cnn.Rotation = this.Rotation;

      // Called after every assignment, so the joint sees the complete set of inputs when it
      // updates.
      cnn.UpdateData();
    }

    /// <summary>
    /// Reads values back from the joint, but only for variables active at the moment each line
    /// runs, and leaves name-based values alone when the joint holds null for them. Doubles become
    /// Quantity through FromSample, with the current property passed as the sample.
    /// </summary>
    public override void AcquireData(CNXFRWK.Joint Joint, object DesignParameters)
    {
      FlangePlateBSJoint cnx = Joint as FlangePlateBSJoint;
      // Order matters here: Section is updated before Rotation (10) and horizontal spacing (22)
      // are tested, and the connection type (19) before the bolt and weld lines, so those later
      // IsActive calls already see the new section and type.
      if (this.IsActive(6) && cnx.BeamSection != null) this.Section = cnx.BeamSection.Name;
      if (this.IsActive(7) && cnx.BeamMaterial != null) this.beamPlateMaterial = cnx.BeamMaterial.Name;
      if (this.IsActive(8)) this.Setback = Quantity.FromSample(cnx.Setback, this.Setback);
      if (this.IsActive(9)) this.BeamFlangePosition = cnx.BeamFlangePosition;
      if (this.IsActive(10)) this.Rotation = cnx.Rotation;
      if (this.IsActive(11)) this.TopFPlateL = Quantity.FromSample(cnx.TopPlateLength, this.TopFPlateL);
      if (this.IsActive(12)) this.TopFPlateB = Quantity.FromSample(cnx.TopPlateWidth, this.TopFPlateB);
      if (this.IsActive(13)) this.TopFPlateTp = Quantity.FromSample(cnx.TopPlateThickness, this.TopFPlateTp);
      if (this.IsActive(14)) this.BottomFPlateL = Quantity.FromSample(cnx.BottomPlateLength, this.BottomFPlateL);
      if (this.IsActive(15)) this.BottomFPlateB = Quantity.FromSample(cnx.BottomPlateWidth, this.BottomFPlateB);
      if (this.IsActive(16)) this.BottomFPlateTp = Quantity.FromSample(cnx.BottomPlateThickness, this.BottomFPlateTp);
      if (this.IsActive(17) && cnx.PlateMaterial != null) this.TopFPlateMaterial = cnx.PlateMaterial.Name;
      if (this.IsActive(18)) this.HasDoublePlate = cnx.HasDoublePlate;
      if (this.IsActive(19)) this.FPlatedBeamPlateBoltsBolted = cnx.BeamConnectionType;
      if (this.IsActive(20) && cnx.BoltsBeam != null) this.FPlatedBeamPlateBoltsBolt = cnx.BoltsBeam.Name;
      // The row count is read before spacing (23) is tested, so a joint with a single row leaves
      // FPlatedBeamPlateBoltsSpav unchanged.
      if (this.IsActive(21)) this.FPlatedBeamPlateBoltsNrow = cnx.BeamPlateNrow;
      if (this.IsActive(22)) this.FPlatedBeamPlateBoltsSpah = Quantity.FromSample(cnx.BeamPlateSpaH, this.FPlatedBeamPlateBoltsSpah);
      if (this.IsActive(23)) this.FPlatedBeamPlateBoltsSpav = Quantity.FromSample(cnx.BeamPlateSpaV, this.FPlatedBeamPlateBoltsSpav);
      if (this.IsActive(24)) this.FPlatedTopFPlateLev = Quantity.FromSample(cnx.TopPlateLeV, this.FPlatedTopFPlateLev);
      if (this.IsActive(25)) this.FPlatedTopFPlateLeh = Quantity.FromSample(cnx.TopPlateLeH, this.FPlatedTopFPlateLeh);
      if (this.IsActive(26)) this.FPlatedTopef = Quantity.FromSample(cnx.TopLongDistToEdge, this.FPlatedTopef);
      if (this.IsActive(27)) this.FPlatedBottomFPlateLev = Quantity.FromSample(cnx.BottomPlateLeV, this.FPlatedBottomFPlateLev);
      if (this.IsActive(28)) this.FPlatedBottomFPlateLeh = Quantity.FromSample(cnx.BottomPlateLeH, this.FPlatedBottomFPlateLeh);
      if (this.IsActive(29)) this.FPlatedBotef = Quantity.FromSample(cnx.BottomLongDistToEdge, this.FPlatedBotef);
      if (this.IsActive(30)) this.FPBeamPlateBoltsBoltHT = cnx.BeamHoleType;
      if (this.IsActive(31)) this.FPBeamPlateBoltsBoltVertSlot = cnx.BeamVertSlot;
      if (this.IsActive(32)) this.TopFPlateBoltsBoltHT = cnx.TopPlateHoleType;
      if (this.IsActive(33)) this.TopFPlateBoltsBoltVertSlot = cnx.TopPlateVertSlot;
      if (this.IsActive(34)) this.BottomFPlateBoltsBoltHT = cnx.BottomPlateHoleType;
      if (this.IsActive(35)) this.BottomFPlateBoltsBoltVertSlot = cnx.BottomPlateVertSlot;
      if (this.IsActive(36) && cnx.WeldsBeam != null) this.PlateWeldsWeld = cnx.WeldsBeam.Name;
      if (this.IsActive(37)) this.Arrangef = cnx.WeldsBeamArrangeF;
      if (this.IsActive(38)) this.BeamPlateWeldsWeldD = cnx.TopPlateWeldD;
      if (this.IsActive(39)) this.TopWeldSetback = Quantity.FromSample(cnx.TopPlateWeldSetBack, this.TopWeldSetback);
      if (this.IsActive(40)) this.BottomFplateWeldsWeldD = cnx.BottomPlateWeldD;
      if (this.IsActive(41)) this.BottomWeldSetback = Quantity.FromSample(cnx.BottomPlateWeldSetBack, this.BottomWeldSetback);
    }

    #endregion

    #region -- Commands --

    /// <summary>
    /// Restores the defaults through AssignDefaultVariablesValue, leaving Loads as it is.
    /// </summary>
    public override void ResetToDefaults()
    {
      this.AssignDefaultVariablesValue();
    }

    #endregion

    #region -- Save & Load --

    /// <summary>
    /// Writes Loads and then each variable under a string key; enums are stored as int and Quantity
    /// values go through QuantityRepositoryTools. Every key must match the one Load reads, so
    /// renaming a key or renumbering an enum member breaks reading of stored data.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);
      this.Loads.SaveToRepository("Loads", Data);
      Data.Write("DesignCode", (int)this.DesignCode);
      Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
      Data.Write("HoleDef", this.HoleDef);
      Data.Write("ShearedEdges", this.ShearedEdges);
      Data.Write("Section", this.Section);
      Data.Write("beamPlateMaterial", this.beamPlateMaterial);
      QuantityRepositoryTools.Write(Data, "Setback", this.Setback);
      Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
      Data.Write("Rotation", (int)this.Rotation);
      QuantityRepositoryTools.Write(Data, "TopFPlateL", this.TopFPlateL);
      QuantityRepositoryTools.Write(Data, "TopFPlateB", this.TopFPlateB);
      QuantityRepositoryTools.Write(Data, "TopFPlateTp", this.TopFPlateTp);
      QuantityRepositoryTools.Write(Data, "BottomFPlateL", this.BottomFPlateL);
      QuantityRepositoryTools.Write(Data, "BottomFPlateB", this.BottomFPlateB);
      QuantityRepositoryTools.Write(Data, "BottomFPlateTp", this.BottomFPlateTp);
      Data.Write("TopFPlateMaterial", this.TopFPlateMaterial);
      Data.Write("HasDoublePlate", this.HasDoublePlate);
      Data.Write("FPlatedBeamPlateBoltsBolted", (int)this.FPlatedBeamPlateBoltsBolted);
      Data.Write("FPlatedBeamPlateBoltsBolt", this.FPlatedBeamPlateBoltsBolt);
      Data.Write("FPlatedBeamPlateBoltsNrow", this.FPlatedBeamPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpah", this.FPlatedBeamPlateBoltsSpah);
      QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpav", this.FPlatedBeamPlateBoltsSpav);
      QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLev", this.FPlatedTopFPlateLev);
      QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLeh", this.FPlatedTopFPlateLeh);
      QuantityRepositoryTools.Write(Data, "FPlatedTopef", this.FPlatedTopef);
      QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLev", this.FPlatedBottomFPlateLev);
      QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLeh", this.FPlatedBottomFPlateLeh);
      QuantityRepositoryTools.Write(Data, "FPlatedBotef", this.FPlatedBotef);
      Data.Write("FPBeamPlateBoltsBoltHT", (int)this.FPBeamPlateBoltsBoltHT);
      Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)this.FPBeamPlateBoltsBoltVertSlot);
      Data.Write("TopFPlateBoltsBoltHT", (int)this.TopFPlateBoltsBoltHT);
      Data.Write("TopFPlateBoltsBoltVertSlot", (int)this.TopFPlateBoltsBoltVertSlot);
      Data.Write("BottomFPlateBoltsBoltHT", (int)this.BottomFPlateBoltsBoltHT);
      Data.Write("BottomFPlateBoltsBoltVertSlot", (int)this.BottomFPlateBoltsBoltVertSlot);
      Data.Write("PlateWeldsWeld", this.PlateWeldsWeld);
      Data.Write("Arrangef", (int)this.Arrangef);
      Data.Write("BeamPlateWeldsWeldD", this.BeamPlateWeldsWeldD);
      QuantityRepositoryTools.Write(Data, "TopWeldSetback", this.TopWeldSetback);
      Data.Write("BottomFplateWeldsWeldD", this.BottomFplateWeldsWeldD);
      QuantityRepositoryTools.Write(Data, "BottomWeldSetback", this.BottomWeldSetback);
    }

    /// <summary>
    /// Reads in the same order and with the same keys as Save, casting ints back to their enum
    /// types. Each read passes the property's current value as the second argument, which after
    /// construction is the default from AssignDefaultVariablesValue.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);
      // Loads is read into the instance made by the constructor rather than replaced.
      this.Loads.ReadFromRepository(Data, "Loads");
      this.DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)this.DesignCode);
      this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
      this.HoleDef = Data.Read("HoleDef", this.HoleDef);
      this.ShearedEdges = Data.Read("ShearedEdges", this.ShearedEdges);
      this.Section = Data.Read("Section", this.Section);
      this.beamPlateMaterial = Data.Read("beamPlateMaterial", this.beamPlateMaterial);
      this.Setback = QuantityRepositoryTools.Read(Data, "Setback", this.Setback);
      this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
      this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)this.Rotation);
      this.TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", this.TopFPlateL);
      this.TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", this.TopFPlateB);
      this.TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", this.TopFPlateTp);
      this.BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", this.BottomFPlateL);
      this.BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", this.BottomFPlateB);
      this.BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", this.BottomFPlateTp);
      this.TopFPlateMaterial = Data.Read("TopFPlateMaterial", this.TopFPlateMaterial);
      this.HasDoublePlate = Data.Read("HasDoublePlate", this.HasDoublePlate);
      this.FPlatedBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlatedBeamPlateBoltsBolted", (int)this.FPlatedBeamPlateBoltsBolted);
      this.FPlatedBeamPlateBoltsBolt = Data.Read("FPlatedBeamPlateBoltsBolt", this.FPlatedBeamPlateBoltsBolt);
      this.FPlatedBeamPlateBoltsNrow = Data.Read("FPlatedBeamPlateBoltsNrow", this.FPlatedBeamPlateBoltsNrow);
      this.FPlatedBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpah", this.FPlatedBeamPlateBoltsSpah);
      this.FPlatedBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpav", this.FPlatedBeamPlateBoltsSpav);
      this.FPlatedTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLev", this.FPlatedTopFPlateLev);
      this.FPlatedTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLeh", this.FPlatedTopFPlateLeh);
      this.FPlatedTopef = QuantityRepositoryTools.Read(Data, "FPlatedTopef", this.FPlatedTopef);
      this.FPlatedBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLev", this.FPlatedBottomFPlateLev);
      this.FPlatedBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLeh", this.FPlatedBottomFPlateLeh);
      this.FPlatedBotef = QuantityRepositoryTools.Read(Data, "FPlatedBotef", this.FPlatedBotef);
      this.FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)this.FPBeamPlateBoltsBoltHT);
      this.FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)this.FPBeamPlateBoltsBoltVertSlot);
      this.TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)this.TopFPlateBoltsBoltHT);
      this.TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)this.TopFPlateBoltsBoltVertSlot);
      this.BottomFPlateBoltsBoltHT = (HoleTypes)Data.Read("BottomFPlateBoltsBoltHT", (int)this.BottomFPlateBoltsBoltHT);
      this.BottomFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BottomFPlateBoltsBoltVertSlot", (int)this.BottomFPlateBoltsBoltVertSlot);
      this.PlateWeldsWeld = Data.Read("PlateWeldsWeld", this.PlateWeldsWeld);
      this.Arrangef = (SFCNXELE.FilletArrangeType)Data.Read("Arrangef", (int)this.Arrangef);
      this.BeamPlateWeldsWeldD = Data.Read("BeamPlateWeldsWeldD", this.BeamPlateWeldsWeldD);
      this.TopWeldSetback = QuantityRepositoryTools.Read(Data, "TopWeldSetback", this.TopWeldSetback);
      this.BottomFplateWeldsWeldD = Data.Read("BottomFplateWeldsWeldD", this.BottomFplateWeldsWeldD);
      this.BottomWeldSetback = QuantityRepositoryTools.Read(Data, "BottomWeldSetback", this.BottomWeldSetback);
    }

    #endregion

    #region -- Spreadsheets Mappings --
    /// <summary>
    /// Returns what a spreadsheet cell shows, addressed by a location and a variable code. Each
    /// cell maps to one variable ID and gives an invalid entry when that variable is inactive; an
    /// unknown location or code throws ArgumentException. Quantities are shown in the current unit
    /// system and enums by their report description.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      switch (Location)
      {
        // Locations 1 and 2 hold the same two cells: section (code 15, ID 6) and beam material
        // (code 16, ID 7).
        case 1:
          switch (VariableName)
          {
            case 15:
              return this.IsActive(6)
                       ? new EditionVariableData(6, Section)
                       : EditionVariableData.CreateAsInvalid();
            case 16:
              return this.IsActive(7)
                       ? new EditionVariableData(7, this.beamPlateMaterial)
                       : EditionVariableData.CreateAsInvalid();
            default:
              throw new ArgumentException();
          }
        case 2:
          switch (VariableName)
          {
            case 15:
              return this.IsActive(6)
                       ? new EditionVariableData(6, Section)
                       : EditionVariableData.CreateAsInvalid();
            case 16:
              return this.IsActive(7)
                       ? new EditionVariableData(7, this.beamPlateMaterial)
                       : EditionVariableData.CreateAsInvalid();
            default:
              throw new ArgumentException();
          }
        // Location 0 holds the setback, plate, bolt and weld cells. The codes do not follow ID
        // order: for example 515 is top plate length (ID 11), 503 horizontal spacing (ID 22) and
        // 502 vertical spacing (ID 23).
        case 0:
          switch (VariableName)
          {
            case 14:
              return this.IsActive(8)
                       ? new EditionVariableData(8, this.Setback.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 515:
              return this.IsActive(11)
                       ? new EditionVariableData(11, this.TopFPlateL.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 516:
              return this.IsActive(12)
                       ? new EditionVariableData(12, this.TopFPlateB.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 517:
              return this.IsActive(13)
                       ? new EditionVariableData(13, this.TopFPlateTp.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 544:
              return this.IsActive(14)
                       ? new EditionVariableData(14, this.BottomFPlateL.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 545:
              return this.IsActive(15)
                       ? new EditionVariableData(15, this.BottomFPlateB.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 546:
              return this.IsActive(16)
                       ? new EditionVariableData(16, this.BottomFPlateTp.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 501:
              return this.IsActive(17)
                       ? new EditionVariableData(17, this.TopFPlateMaterial)
                       : EditionVariableData.CreateAsInvalid();
            case 508:
              return this.IsActive(20)
                       ? new EditionVariableData(20, FPlatedBeamPlateBoltsBolt)
                       : EditionVariableData.CreateAsInvalid();
            case 503:
              return this.IsActive(22)
                       ? new EditionVariableData(22, this.FPlatedBeamPlateBoltsSpah.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 502:
              return this.IsActive(23)
                       ? new EditionVariableData(23, this.FPlatedBeamPlateBoltsSpav.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 506:
              return this.IsActive(24)
                       ? new EditionVariableData(24, this.FPlatedTopFPlateLev.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 507:
              return this.IsActive(25)
                       ? new EditionVariableData(25, this.FPlatedTopFPlateLeh.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 518:
              return this.IsActive(26)
                       ? new EditionVariableData(26, this.FPlatedTopef.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 535:
              return this.IsActive(27)
                       ? new EditionVariableData(27, this.FPlatedBottomFPlateLev.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 536:
              return this.IsActive(28)
                       ? new EditionVariableData(28, this.FPlatedBottomFPlateLeh.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 547:
              return this.IsActive(29)
                       ? new EditionVariableData(29, this.FPlatedBotef.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            // Hole types and slot directions are shown through LanguageReport.Description rather
            // than as raw enum values.
            case 509:
              return this.IsActive(30)
                       ? new EditionVariableData(30, LanguageReport.Description(this.FPBeamPlateBoltsBoltHT))
                       : EditionVariableData.CreateAsInvalid();
            case 510:
              return this.IsActive(31)
                       ? new EditionVariableData(31, LanguageReport.Description(this.FPBeamPlateBoltsBoltVertSlot))
                       : EditionVariableData.CreateAsInvalid();
            case 511:
              return this.IsActive(32)
                       ? new EditionVariableData(32, LanguageReport.Description(this.TopFPlateBoltsBoltHT))
                       : EditionVariableData.CreateAsInvalid();
            case 512:
              return this.IsActive(33)
                       ? new EditionVariableData(33, LanguageReport.Description(this.TopFPlateBoltsBoltVertSlot))
                       : EditionVariableData.CreateAsInvalid();
            case 540:
              return this.IsActive(34)
                       ? new EditionVariableData(34, LanguageReport.Description(this.BottomFPlateBoltsBoltHT))
                       : EditionVariableData.CreateAsInvalid();
            case 541:
              return this.IsActive(35)
                       ? new EditionVariableData(35, LanguageReport.Description(this.BottomFPlateBoltsBoltVertSlot))
                       : EditionVariableData.CreateAsInvalid();
            // Weld sizes are passed as whole-number text with a /16 suffix, so the default 2 is
            // shown as 2 followed by /16.
            case 514:
              return this.IsActive(38)
                       ? new EditionVariableData(38, this.BeamPlateWeldsWeldD.ToString(), null, "/16")
                       : EditionVariableData.CreateAsInvalid();
            case 513:
              return this.IsActive(39)
                       ? new EditionVariableData(39, this.TopWeldSetback.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            case 543:
              return this.IsActive(40)
                       ? new EditionVariableData(40, BottomFplateWeldsWeldD.ToString(), null, "/16")
                       : EditionVariableData.CreateAsInvalid();
            case 542:
              return this.IsActive(41)
                       ? new EditionVariableData(41, this.BottomWeldSetback.ToUnitSystem().ToSmartString())
                       : EditionVariableData.CreateAsInvalid();
            default:
              throw new ArgumentException();
          }
        default:
          throw new ArgumentException();
      }
    }

    /// <summary>
    /// Fills section, material, setback, flange position and rotation from the model's right beam,
    /// and the design code from the model design parameters. With no right beam only DesignCode
    /// changes, and the left beam is never read here; CanAssignModelJoint reports code 61 when the
    /// two beams differ.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      IModelJointBeamSplice modelJoint = ModelJoint as IModelJointBeamSplice;
      IModelJointDesignSupportBeamMomentAISC modelParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

      this.DesignCode = modelParameters.DesignCode;
      if (modelJoint.RightBeam != null) this.Section = modelJoint.RightBeam.Section;
      if (modelJoint.RightBeam != null) this.beamPlateMaterial = modelJoint.RightBeam.Material;
      if (modelJoint.RightBeam != null) this.Setback = Quantity.FromSample(modelJoint.RightBeam.SetBack, this.Setback);
      if (modelJoint.RightBeam != null) this.BeamFlangePosition = modelJoint.RightBeam.FlangePosition;
      if (modelJoint.RightBeam != null) this.Rotation = this.Func_SectionRotationAngle(modelJoint.RightBeam.RotationAngle);
    }
    #endregion

    #region -- Framework Mappings --
    #endregion

    #region -- Vissible Editing Variables --

    /// <summary>
    /// For a Bolted or Welded type, exactly one of the double plate, single plate bolted and welded
    /// views is visible, since the first two split the bolted case on HasDoublePlate.
    /// </summary>
    public bool CnxFlangeplateBSboltedDoublePlate_Visible()
    {
      return this.HasDoublePlate && this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    public bool CnxFlangeplateBSbolted_Visible()
    {
      return !this.HasDoublePlate && this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    public bool CnxFlangeplateBSwelded_Visible()
    {
      return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
    }

    /// <summary>
    /// The column count is shown for bolted connections only, the same condition IsActive uses for
    /// the other bolt variables.
    /// </summary>
    public bool BeamPlateNCol_Visible()
    {
      return this.FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    #endregion
    #region -- Connection Suitable --

    /// <summary>
    /// Checks whether a model joint fits this connection, collecting every failure rather than
    /// stopping at the first. It adds 16 for non-prismatic members, 11 for each beam with angles,
    /// 23 when the joint is not fixed and 61 when the beams differ; if both beams have angles the
    /// array holds 11 twice.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      IModelJointBeamSplice cnxModel = ModelJoint as IModelJointBeamSplice;
      IModelJointDesignSupportBeamMomentAISC designModelData = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;
      List<int> err = new List<int>();

      if (!cnxModel.AreMembersPrismatic)
        err.Add(16);
      if (cnxModel.LeftBeam.HasAngles)
        err.Add(11);
      if (cnxModel.RightBeam.HasAngles)
        err.Add(11);
      if (!cnxModel.IsFixed)
        err.Add(23);
      if (!cnxModel.AreBeamsEqual)
        err.Add(61);

      // The result is true only when no code was collected, and Errors is then an empty array.
      Errors = err.ToArray();
      return (err.Count == 0);
    }
    #endregion

    #region -- Properties --

    /// <summary>
    /// Assigned only in the constructor; CopyDataTo, Save and Load work on its contents rather than
    /// replacing it.
    /// </summary>
    [Descriptor]
    public LoadsM3Ax Loads { get; private set; }

    [Descriptor]
    public AISCDesignCode DesignCode { get; set; }

    [Descriptor]
    public bool IsCorrosionExposed { get; set; }

    [Descriptor]
    public bool HoleDef { get; set; }

    [Descriptor]
    public bool ShearedEdges { get; set; }

    /// <summary>
    /// Holds a database name, not a section object; it is resolved on demand, and its shape drives
    /// the rules for IDs 10 and 22 in IsActive and for 6, 9 and 18 in HasError.
    /// </summary>
    [Descriptor]
    public string Section { get; set; }

    /// <summary>
    /// Beam material name (ID 7), filled from the right beam by AssignModelData and resolved
    /// through the database in AssingData.
    /// </summary>
    [Descriptor]
    public string beamPlateMaterial { get; set; }

    /// <summary>
    /// Beam setback; zero is accepted and only a negative value is reported by HasError.
    /// </summary>
    [Descriptor]
    public Quantity Setback { get; set; }

    [Descriptor]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    [Descriptor]
    public SectionRotationAngle Rotation { get; set; }

    /// <summary>
    /// Plate dimensions must be above zero; lengths and widths count in EqualData and AcquireData
    /// only for welded connections, while thicknesses follow the base activity rule.
    /// </summary>
    [Descriptor]
    public Quantity TopFPlateL { get; set; }

    [Descriptor]
    public Quantity TopFPlateB { get; set; }

    [Descriptor]
    public Quantity TopFPlateTp { get; set; }

    [Descriptor]
    public Quantity BottomFPlateL { get; set; }

    [Descriptor]
    public Quantity BottomFPlateB { get; set; }

    [Descriptor]
    public Quantity BottomFPlateTp { get; set; }

    /// <summary>
    /// AssingData passes this as the joint's PlateMaterial for the plates.
    /// </summary>
    [Descriptor]
    public string TopFPlateMaterial { get; set; }

    [Descriptor]
    public bool HasDoublePlate { get; set; }

    /// <summary>
    /// The Bolted or Welded choice that drives most IsActive rules and the visible editing views.
    /// </summary>
    [Descriptor]
    public ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }

    [Descriptor]
    public string FPlatedBeamPlateBoltsBolt { get; set; }

    /// <summary>
    /// Row count; it must be above zero, and above one for vertical spacing to apply.
    /// </summary>
    [Descriptor]
    public int FPlatedBeamPlateBoltsNrow { get; set; }

    [Descriptor]
    public Quantity FPlatedBeamPlateBoltsSpah { get; set; }

    [Descriptor]
    public Quantity FPlatedBeamPlateBoltsSpav { get; set; }

    [Descriptor]
    public Quantity FPlatedTopFPlateLev { get; set; }

    [Descriptor]
    public Quantity FPlatedTopFPlateLeh { get; set; }

    [Descriptor]
    public Quantity FPlatedTopef { get; set; }

    [Descriptor]
    public Quantity FPlatedBottomFPlateLev { get; set; }

    [Descriptor]
    public Quantity FPlatedBottomFPlateLeh { get; set; }

    [Descriptor]
    public Quantity FPlatedBotef { get; set; }

    /// <summary>
    /// Hole type per bolt group; Oversize or Slotted switches on the matching slot direction
    /// variable.
    /// </summary>
    [Descriptor]
    public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public HoleTypes TopFPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public HoleTypes BottomFPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public string PlateWeldsWeld { get; set; }

    [Descriptor]
    public FilletArrangeType Arrangef { get; set; }

    /// <summary>
    /// Weld size as a whole number, shown with a /16 suffix; AssingData passes it as the top plate
    /// weld size.
    /// </summary>
    [Descriptor]
    public int BeamPlateWeldsWeldD { get; set; }

    /// <summary>
    /// Weld setbacks may be zero; only a negative value is reported by HasError.
    /// </summary>
    [Descriptor]
    public Quantity TopWeldSetback { get; set; }

    [Descriptor]
    public int BottomFplateWeldsWeldD { get; set; }

    [Descriptor]
    public Quantity BottomWeldSetback { get; set; }

    #endregion
  }

}
