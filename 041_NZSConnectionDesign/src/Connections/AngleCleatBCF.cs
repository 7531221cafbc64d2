/*
 * Holds the inputs of a beam-to-column-flange angle cleat shear connection and moves them between
 * the editor, storage, an analysis model and the design joint. Each input has an integer ID from 1
 * to 61, and that ID links its label in VariableName, its check in HasError, its relevance in
 * IsActive, its comparison in EqualData, its read-back in AcquireData and its edit entry in
 * ObtainEditionVariableData. The constructor seeds the inputs with defaults, and AssignModelData
 * can fill them from a model joint. AssingData pushes them into a ClipAngleJoint and NZS design
 * parameters, and AcquireData reads the active ones back after design. Save and Load persist every
 * input under a string key, and CopyDataTo clones them into another instance.
 */
using General.Core;
using General.Data;
using General.DataRepository;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NZSConnectionDesign.Connections {
  /// <summary>
  /// The Model attribute names the two model interfaces that AssignModelData and
  /// CanAssignModelJoint cast to, and the Design attribute names the joint and parameter types that
  /// AssingData and AcquireData cast to. If either side changes without the other, those as casts
  /// yield null.
  /// </summary>
  [Connection("Bentley.NZS.AngleCleatBCF", "AC", "NZSAngleCleatBCF.html", "{4915F7C6-563B-49A4-9A3A-4B6F1A9EC9C6}"), 
   NZSConnection("Shear", "BeamToColumnFlange", "Angle Cleat"),
   ConnectionDesignFramework.Registry.Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamNZS)),
   Design(typeof(ConnectionDesignFramework.Joint.ClipAngleJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersNZS))]
  public class AngleCleatBCF : SteelConnectionElements.SteelConnection, IAngleCleatBCF, IConnection {
    /// <summary>
    /// The database handed to the constructor, kept for the object's lifetime. Every section,
    /// material, bolt and weld name stored on this object is resolved through it, for defaults, for
    /// validation in HasError and for the lookups in AssingData.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Copies only the load table, by contents, into the target's own Loads object. The target must
    /// therefore already own one, which the constructor creates for instances of this class.
    /// </summary>
    private void CopySpreadsheetsTo(IAngleCleatBCF Target) {
      this.Loads.CopyDataTo(Target.Loads);

    }

    private void AssignDefaultVariablesValue() {
      base.ResetToDefaults();

      this.SeismicProvisions = false;
      // Quantity defaults are parsed from strings that hold a number and a unit, so each default
      // carries its unit: kN for the shear here and mm for the lengths below.
      this.GravityDesignShear = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kn");
      this.MinimumDesignActions = false;
      this.EdgeType = ElementEdgeType.Sheared;
      this.IsCorrosionExposed = false;
      this.ThreadsIncludedInShearPlane = true;
      this.ConsiderSlipResistanceAtBeam = false;
      // This friction coefficient only enters EqualData while ID 9 is active, that is while slip
      // resistance at the beam is considered. That switch is off by default.
      this.FrictionCoefficient = 0.48;
      this.WeldCategory = WeldingCategory.SP;
      this.BeamSection = mDatabase.Sections.DefaultI.Name;
      this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // Zero skew and slope sit inside the HasError limits of 15 and 45 in absolute value.
      this.SkewAngle = 0;
      this.SlopeAngle = 0;
      this.ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      this.Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
      this.BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
      this.Rotation = ConnectionDesignFramework.Database.SectionRotationAngle.Angle_0;
      // Zero depths and lengths for both copes mean an uncoped beam. With these values,
      // ASSingleCopedSup_Visible, ASSingleCopedInf_Visible and ASDoubleCoped_Visible all return
      // false.
      this.Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      this.Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      this.Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      this.Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      this.SupportSection = mDatabase.Sections.DefaultI.Name;
      this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.ColumnEnd = false;
      this.SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
      // The cleat angle defaults to the database's default L section, which HasError checks with
      // ValidSection rather than a shape match.
      this.Angle = mDatabase.Sections.DefaultL.Name;
      this.CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.ShortSideOnBeam = true;
      this.Double = true;
      this.Length = Bentley.Structural.Units.Quantity.ParsePersistenceString("140 mm");
      // Manual positioning by default makes IsActive(33) false. EqualData then ignores
      // BoltDistanceToTopBeamFlange, AcquireData does not read it back, and DistTopEdge_Visible
      // returns true.
      this.PosC = SteelFrameConnectionElements.ConnectionPosition.Manual;
      this.BoltDistanceToTopBeamFlange = Bentley.Structural.Units.Quantity.ParsePersistenceString("80 mm");
      // Both legs are bolted by default. This makes IDs 6 and 7 active and IDs 10, 31, 46, 47, 60
      // and 61 inactive, even though weld defaults are still assigned below.
      this.BeamPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
      this.BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      // One column and two rows are exactly the HasError minimums for IDs 36 and 50 (columns) and
      // 37 and 51 (rows).
      this.BeamPlateBoltsNcol = 1;
      this.BeamPlateBoltsNrow = 2;
      // With one column, IsActive(38) and IsActive(52) are false. The 50 mm horizontal spacings
      // are therefore carried and saved but not compared in EqualData or read back in AcquireData.
      this.BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      this.BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
      this.BeamSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
      this.BeamSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
      // Round holes on all four hole-type inputs keep the slot-direction IDs 43, 45, 57 and 59
      // inactive. Those IDs become active only for Oversize or Slotted holes on a bolted leg.
      this.BeamPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Round;
      this.BeamPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
      this.BeamSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Round;
      this.BeamSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
      this.BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
      this.BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
      this.SupportPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
      this.SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      this.SupportPlateBoltsNcol = 1;
      this.SupportPlateBoltsNrow = 2;
      this.SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      this.SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
      this.SupSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
      this.SupSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
      this.SupportPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Round;
      this.SupportPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
      this.SupSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Round;
      this.SupSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
      this.SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
      this.SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
    }

    /// <summary>
    /// Returns a fixed count to the base class. The switch statements below use IDs from 1 to 61.
    /// </summary>
    protected override int GetDataCount() {
      return 62;
    }

    /// <summary>
    /// Maps an input ID to its localized label. The parallel beam-side and support-side inputs
    /// share labels: for example IDs 34 and 48 both use the 00000020 label, and IDs 35 and 49 the
    /// 00000021 label. Any ID outside 1 to 61 yields an empty string.
    /// </summary>
    protected override string VariableName(int ID) {
			switch (ID) {
			case 1: return LanguageStrings.NZSStrings.LABEL_CAR_00000001;
			case 2: return LanguageStrings.NZSStrings.LABEL_CAR_00000008;
			case 3: return LanguageStrings.NZSStrings.LABEL_CAR_00000009;
			case 4: return LanguageStrings.NZSStrings.LABEL_CAR_00000190;
			case 5: return LanguageStrings.NZSStrings.LABEL_CAR_00000002;
			case 6: return LanguageStrings.NZSStrings.LABEL_CAR_00000003;
			case 7: return LanguageStrings.NZSStrings.LABEL_CAR_00000004;
			case 8: return LanguageStrings.NZSStrings.LABEL_CAR_00000005;
			case 9: return LanguageStrings.NZSStrings.LABEL_CAR_00000006;
			case 10: return LanguageStrings.NZSStrings.LABEL_CAR_00000007;
			case 11: return LanguageStrings.NZSStrings.LABEL_CAR_0000000A;
			case 12: return LanguageStrings.NZSStrings.LABEL_CAR_0000000B;
			case 13: return LanguageStrings.NZSStrings.LABEL_CAR_0000000C;
			case 14: return LanguageStrings.NZSStrings.LABEL_CAR_0000000D;
			case 15: return LanguageStrings.NZSStrings.LABEL_CAR_0000000E;
			case 16: return LanguageStrings.NZSStrings.LABEL_CAR_0000000F;
			case 17: return LanguageStrings.NZSStrings.LABEL_CAR_00000010;
			case 18: return LanguageStrings.NZSStrings.LABEL_SER_0000007C;
			case 19: return LanguageStrings.NZSStrings.LABEL_CAR_00000011;
			case 20: return LanguageStrings.NZSStrings.LABEL_CAR_00000012;
			case 21: return LanguageStrings.NZSStrings.LABEL_CAR_00000013;
			case 22: return LanguageStrings.NZSStrings.LABEL_CAR_00000014;
			case 23: return LanguageStrings.NZSStrings.LABEL_CAR_00000015;
			case 24: return LanguageStrings.NZSStrings.LABEL_CAR_00000016;
			case 25: return LanguageStrings.NZSStrings.LABEL_CAR_00000017;
			case 26: return LanguageStrings.NZSStrings.LABEL_CAR_00000018;
			case 27: return LanguageStrings.NZSStrings.LABEL_CAR_00000019;
			case 28: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
			case 29: return LanguageStrings.NZSStrings.LABEL_CAR_0000001B;
			case 30: return LanguageStrings.NZSStrings.LABEL_CAR_0000001C;
			case 31: return LanguageStrings.NZSStrings.LABEL_CAR_0000001D;
			case 32: return LanguageStrings.NZSStrings.LABEL_CAR_0000001E;
			case 33: return LanguageStrings.NZSStrings.LABEL_CAR_0000001F;
			case 34: return LanguageStrings.NZSStrings.LABEL_CAR_00000020;
			case 35: return LanguageStrings.NZSStrings.LABEL_CAR_00000021;
			case 36: return LanguageStrings.NZSStrings.LABEL_CAR_00000022;
			case 37: return LanguageStrings.NZSStrings.LABEL_CAR_00000023;
			case 38: return LanguageStrings.NZSStrings.LABEL_CAR_00000024;
			case 39: return LanguageStrings.NZSStrings.LABEL_CAR_00000025;
			case 40: return LanguageStrings.NZSStrings.LABEL_CAR_00000026;
			case 41: return LanguageStrings.NZSStrings.LABEL_CAR_00000027;
			case 42: return LanguageStrings.NZSStrings.LABEL_CAR_00000028;
			case 43: return LanguageStrings.NZSStrings.LABEL_CAR_00000029;
			case 44: return LanguageStrings.NZSStrings.LABEL_CAR_0000002A;
			case 45: return LanguageStrings.NZSStrings.LABEL_CAR_0000002B;
			case 46: return LanguageStrings.NZSStrings.LABEL_CAR_0000002C;
			case 47: return LanguageStrings.NZSStrings.LABEL_CAR_0000002D;
			case 48: return LanguageStrings.NZSStrings.LABEL_CAR_00000020;
			case 49: return LanguageStrings.NZSStrings.LABEL_CAR_00000021;
			case 50: return LanguageStrings.NZSStrings.LABEL_CAR_0000002E;
			case 51: return LanguageStrings.NZSStrings.LABEL_CAR_0000002F;
			case 52: return LanguageStrings.NZSStrings.LABEL_CAR_00000024;
			case 53: return LanguageStrings.NZSStrings.LABEL_CAR_00000025;
			case 54: return LanguageStrings.NZSStrings.LABEL_CAR_00000026;
			case 55: return LanguageStrings.NZSStrings.LABEL_CAR_00000027;
			case 56: return LanguageStrings.NZSStrings.LABEL_CAR_00000030;
			case 57: return LanguageStrings.NZSStrings.LABEL_CAR_00000031;
			case 58: return LanguageStrings.NZSStrings.LABEL_CAR_0000002A;
			case 59: return LanguageStrings.NZSStrings.LABEL_CAR_0000002B;
			case 60: return LanguageStrings.NZSStrings.LABEL_CAR_00000032;
			case 61: return LanguageStrings.NZSStrings.LABEL_CAR_00000033;
			default: return String.Empty;
			}
    } 

    /// <summary>
    /// Returns an error code for the input with the given ID, or null when it passes or has no
    /// check. Name-based inputs are checked in a fixed order. A blank or whitespace name gives 0, a
    /// name for which the database indexer returns null gives 1, and only after that does a shape
    /// or suitability test give an input-specific code. A missing section is therefore reported as
    /// missing, never as a wrong shape.
    /// </summary>
    protected override int? HasError(int ID) {
      switch (ID) {
      // The negated comparison also rejects NaN, since NaN >= 0 is false. The same negated form is
      // used for every non-negative and strictly positive check below.
      case 3: if (!(this.GravityDesignShear.ToDouble() >= 0)) return 7;
        break;

      case 11:
        if (String.IsNullOrWhiteSpace(this.BeamSection)) return 0;
        if (this.mDatabase.Sections[this.BeamSection] == null) return 1;
        if (!this.MatchesShape(this.BeamSection, SectionShapes.I, SectionShapes.C)) return 46;
        break;

      case 12:
        if (String.IsNullOrWhiteSpace(this.BeamPlateMaterial)) return 0;
        if (this.mDatabase.Materials[this.BeamPlateMaterial] == null) return 1;
        if (!this.ValidMaterial(this.BeamPlateMaterial)) return 4;
        break;

      case 13:
        // The skew must lie strictly inside 15 plus the tolerance MathEx.ZERO in absolute value. A
        // skew of -20 gives Abs 20, fails, and returns 32, while a skew of 14 passes.
        if (!(Math.Abs(this.SkewAngle) < 15 + MathExtensions.MathEx.ZERO)) return 32;
        break;

      case 14:
        // Same pattern for the slope, with a limit of 45: a slope of 30 passes, and -50 returns 6.
        if (!(Math.Abs(this.SlopeAngle) < 45 + MathExtensions.MathEx.ZERO)) return 6;
        break;

      case 16:
        if (!(this.Setback.ToDouble() >= 0)) return 7;
        break;

      case 17:
        if (!this.MatchesShape(this.BeamSection, SectionShapes.I)) return 2;
        break;

      case 19:
        // The cope depths and lengths, IDs 19 to 22, may be zero, meaning no cope on that edge,
        // but not negative.
        if (!(this.Dc1.ToDouble() >= 0)) return 7;
        break;

      case 20:
        if (!(this.Ct.ToDouble() >= 0)) return 7;
        break;

      case 21:
        if (!(this.Dc2.ToDouble() >= 0)) return 7;
        break;

      case 22:
        if (!(this.Cb.ToDouble() >= 0)) return 7;
        break;

      case 23:
        if (String.IsNullOrWhiteSpace(this.SupportSection)) return 0;
        if (this.mDatabase.Sections[this.SupportSection] == null) return 1;
        if (!this.MatchesShape(this.SupportSection, SectionShapes.I)) return 12;
        break;

      case 24:
        if (String.IsNullOrWhiteSpace(this.SupportPlateMaterial)) return 0;
        if (this.mDatabase.Materials[this.SupportPlateMaterial] == null) return 1;
        if (!this.ValidMaterial(this.SupportPlateMaterial)) return 4;
        break;

      case 27:
        if (String.IsNullOrWhiteSpace(this.Angle)) return 0;
        if (this.mDatabase.Sections[this.Angle] == null) return 1;
        // The cleat angle is tested with ValidSection instead of a shape match. Its blank and
        // missing-name checks run first, as for the other names.
        if (!this.ValidSection(this.Angle)) return 3;
        break;

      case 28:
        if (String.IsNullOrWhiteSpace(this.CangleMaterial)) return 0;
        if (this.mDatabase.Materials[this.CangleMaterial] == null) return 1;
        if (!this.ValidMaterial(this.CangleMaterial)) return 4;
        break;

      case 33:
        // The top bolt row distance is checked against the beam section, the top cope depth Dc1
        // and the beam-side vertical edge distance together. Editing any of those four inputs can
        // change the result for ID 33.
        if (!this.TopRowDistanceValidForBeamGeometry(this.BeamSection, this.Dc1.ToDouble(), this.BeamSidePlateLev.ToDouble(), this.BoltDistanceToTopBeamFlange.ToDouble())) return 37;
        break;

      case 35:
        if (String.IsNullOrWhiteSpace(this.BeamPlateBoltsBolt)) return 0;
        if (this.mDatabase.Bolts[this.BeamPlateBoltsBolt] == null) return 1;
        if (!this.ValidBolt(this.BeamPlateBoltsBolt)) return 10;
        break;

      case 36:
        // The beam side needs at least one bolt column and two rows. The spacings, edge distances
        // and weld size that follow must be strictly positive, so zero is rejected there, while
        // the cope values above accept zero.
        if (!(this.BeamPlateBoltsNcol >= 1)) return 11;
        break;

      case 37:
        if (!(this.BeamPlateBoltsNrow >= 2)) return 18;
        break;

      case 38:
        if (!(this.BeamPlateBoltsSpaH.ToDouble() > 0)) return 5;
        break;

      case 39:
        if (!(this.BeamPlateBoltsSpaV.ToDouble() > 0)) return 5;
        break;

      case 40:
        if (!(this.BeamSidePlateLev.ToDouble() > 0)) return 5;
        break;

      case 41:
        if (!(this.BeamSidePlateLeh.ToDouble() > 0)) return 5;
        break;

      case 46:
        if (String.IsNullOrWhiteSpace(this.BeamPlateWeldsWeld)) return 0;
        if (this.mDatabase.Welds[this.BeamPlateWeldsWeld] == null) return 1;
        if (!this.ValidWelds(this.BeamPlateWeldsWeld)) return 9;
        break;

      case 47:
        if (!(this.BeamPlateWeldsWeldSize.ToDouble() > 0)) return 5;
        break;

      case 48:
        // ID 48 rejects a non-I support with code 2, mirroring ID 17 for the beam.
        if (!this.MatchesShape(this.SupportSection, SectionShapes.I)) return 2;
        break;

      case 49:
        if (String.IsNullOrWhiteSpace(this.SupportPlateBoltsBolt)) return 0;
        if (this.mDatabase.Bolts[this.SupportPlateBoltsBolt] == null) return 1;
        if (!this.ValidBolt(this.SupportPlateBoltsBolt)) return 10;
        break;

      case 50:
        if (!(this.SupportPlateBoltsNcol >= 1)) return 11;
        break;

      case 51:
        if (!(this.SupportPlateBoltsNrow >= 2)) return 18;
        break;

      case 52:
        if (!(this.SupportPlateBoltsSpaH.ToDouble() > 0)) return 5;
        break;

      case 53:
        if (!(this.SupportPlateBoltsSpaV.ToDouble() > 0)) return 5;
        break;

      case 54:
        if (!(this.SupSidePlateLev.ToDouble() > 0)) return 5;
        break;

      case 55:
        if (!(this.SupSidePlateLeh.ToDouble() > 0)) return 5;
        break;

      case 60:
        if (String.IsNullOrWhiteSpace(this.SupportPlateWeldsWeld)) return 0;
        if (this.mDatabase.Welds[this.SupportPlateWeldsWeld] == null) return 1;
        if (!this.ValidWelds(this.SupportPlateWeldsWeld)) return 9;
        break;

      case 61:
        if (!(this.SupportPlateWeldsWeldSize.ToDouble() > 0)) return 5;
        break;

			}

      // IDs with no case, and IDs whose checks all passed, fall through to null.
      return null;
    }

    /// <summary>
    /// The base constructor runs before this body, so the base class is set up before any input
    /// here is assigned.
    /// </summary>
    public AngleCleatBCF(Guid ID, IConnectionDatabase Database)
      : base(ID, Database) {

        // The database field must be set before AssignDefaultVariablesValue, because that method
        // reads the default names from it.
        mDatabase = Database;

        AssignDefaultVariablesValue();

        // Loads is created after the defaults and nowhere else in this class. Because
        // AssignDefaultVariablesValue never touches Loads, a later ResetToDefaults keeps the
        // existing load table.
        this.Loads = new LoadsV2Ax("Loads");
    }

    /// <summary>
    /// Copies base data, then each input by plain assignment, then the load table. Target must
    /// implement IAngleCleatBCF. Otherwise the as cast gives null and the first assignment throws a
    /// NullReferenceException.
    /// </summary>
    public override void CopyDataTo(IConnection Target) {
      base.CopyDataTo(Target);

      var t = (Target as IAngleCleatBCF);
      t.SeismicProvisions = this.SeismicProvisions;
      t.GravityDesignShear = this.GravityDesignShear;
      t.MinimumDesignActions = this.MinimumDesignActions;
      t.EdgeType = this.EdgeType;
      t.IsCorrosionExposed = this.IsCorrosionExposed;
      t.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
      t.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
      t.FrictionCoefficient = this.FrictionCoefficient;
      t.WeldCategory = this.WeldCategory;
      t.BeamSection = this.BeamSection;
      t.BeamPlateMaterial = this.BeamPlateMaterial;
      t.SkewAngle = this.SkewAngle;
      t.SlopeAngle = this.SlopeAngle;
      t.ConnEccHrz = this.ConnEccHrz;
      t.Setback = this.Setback;
      t.BeamFlangePosition = this.BeamFlangePosition;
      t.Rotation = this.Rotation;
      t.Dc1 = this.Dc1;
      t.Ct = this.Ct;
      t.Dc2 = this.Dc2;
      t.Cb = this.Cb;
      t.SupportSection = this.SupportSection;
      t.SupportPlateMaterial = this.SupportPlateMaterial;
      t.ColumnEnd = this.ColumnEnd;
      t.SupportFlangePosition = this.SupportFlangePosition;
      t.Angle = this.Angle;
      t.CangleMaterial = this.CangleMaterial;
      t.ShortSideOnBeam = this.ShortSideOnBeam;
      t.Double = this.Double;
      t.Length = this.Length;
      t.PosC = this.PosC;
      t.BoltDistanceToTopBeamFlange = this.BoltDistanceToTopBeamFlange;
      t.BeamPlateBoltsBolted = this.BeamPlateBoltsBolted;
      t.BeamPlateBoltsBolt = this.BeamPlateBoltsBolt;
      t.BeamPlateBoltsNcol = this.BeamPlateBoltsNcol;
      t.BeamPlateBoltsNrow = this.BeamPlateBoltsNrow;
      t.BeamPlateBoltsSpaH = this.BeamPlateBoltsSpaH;
      t.BeamPlateBoltsSpaV = this.BeamPlateBoltsSpaV;
      t.BeamSidePlateLev = this.BeamSidePlateLev;
      t.BeamSidePlateLeh = this.BeamSidePlateLeh;
      t.BeamPlateBoltsBoltHT = this.BeamPlateBoltsBoltHT;
      t.BeamPlateBoltsBoltVertSlot = this.BeamPlateBoltsBoltVertSlot;
      t.BeamSidePlateBoltHT = this.BeamSidePlateBoltHT;
      t.BeamSidePlateBoltVertSlot = this.BeamSidePlateBoltVertSlot;
      t.BeamPlateWeldsWeld = this.BeamPlateWeldsWeld;
      t.BeamPlateWeldsWeldSize = this.BeamPlateWeldsWeldSize;
      t.SupportPlateBoltsBolted = this.SupportPlateBoltsBolted;
      t.SupportPlateBoltsBolt = this.SupportPlateBoltsBolt;
      t.SupportPlateBoltsNcol = this.SupportPlateBoltsNcol;
      t.SupportPlateBoltsNrow = this.SupportPlateBoltsNrow;
      t.SupportPlateBoltsSpaH = this.SupportPlateBoltsSpaH;
      t.SupportPlateBoltsSpaV = this.SupportPlateBoltsSpaV;
      t.SupSidePlateLev = this.SupSidePlateLev;
      t.SupSidePlateLeh = this.SupSidePlateLeh;
      t.SupportPlateBoltsBoltHT = this.SupportPlateBoltsBoltHT;
      t.SupportPlateBoltsBoltVertSlot = this.SupportPlateBoltsBoltVertSlot;
      t.SupSidePlateBoltHT = this.SupSidePlateBoltHT;
      t.SupSidePlateBoltVertSlot = this.SupSidePlateBoltVertSlot;
      t.SupportPlateWeldsWeld = this.SupportPlateWeldsWeld;
      t.SupportPlateWeldsWeldSize = this.SupportPlateWeldsWeldSize;

      // The load table goes last, through CopySpreadsheetsTo, which copies contents into the
      // target's own Loads instead of handing over this object's instance.
      this.CopySpreadsheetsTo(t);
    }

		/// <summary>
		/// Decides whether an input ID matters under the current choices, and defers to the base
		/// class for IDs without a case. Many results depend on other inputs. After a change to a
		/// connection type, hole type, section shape or column count, the set of active IDs shifts,
		/// and that changes what EqualData compares and what AcquireData reads back.
		/// </summary>
		public override bool IsActive(int ID) {
      switch (ID) {
      case 3: return this.SeismicProvisions;
      // Corrosion exposure (ID 6) and threads in the shear plane (ID 7) matter when at least one
      // leg is bolted. A cleat that is bolted to the beam and welded to the support keeps both
      // active.
      case 6: return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ||
                      this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 7: return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ||
                      this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 9: return this.ConsiderSlipResistanceAtBeam;
      // The weld category (ID 10) is active when at least one leg is welded, the mirror of IDs 6
      // and 7. A mixed bolted and welded cleat has IDs 6, 7 and 10 all active.
      case 10: return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded ||
                       this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
      // IDs 13, 14 and 17 always report inactive. Skew, slope and beam flange position are
      // therefore not compared in EqualData and not read back in AcquireData, though AssingData
      // still passes them to the joint and AssignModelData still sets them.
      case 13: return false;
      case 14: return false;
      case 17: return false;
      case 18: return this.MatchesShape(this.BeamSection, SectionShapes.C);
      case 25:	return this.MatchesShape(this.SupportSection, SectionShapes.I);
      case 26:	return (this.MatchesShape(this.SupportSection, SectionShapes.I) && !this.IsBuiltUpSectionSymmetric(this.SupportSection));
      // The angle length (ID 31) is active only when both legs are welded, whereas
      // ConnectorAngleLength_Visible is true when either leg is bolted. For any pair of connection
      // types the two are never true together.
      case 31:	return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded && this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
      // The top bolt distance is active only for TopLocated positioning. DistTopEdge_Visible tests
      // the opposite condition.
      case 33:	return (this.PosC == SteelFrameConnectionElements.ConnectionPosition.TopLocated);
      case 35:	return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 36:	return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 37:	return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      // The horizontal spacing needs a bolted beam leg with more than one column. With the default
      // single column it stays inactive.
      case 38:	return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && this.BeamPlateBoltsNcol > 1);
      case 39:	return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 40:	return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 41:	return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      // The hole types themselves (IDs 42, 44, 56 and 58) always report inactive. Each slot
      // direction becomes active when its matching hole type is Oversize or Slotted on a bolted
      // leg.
      case 42: return false;
      case 43: return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && 
              (this.BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.Oversize || this.BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.Slotted));
      case 44: return false;
      case 45: return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && 
              (this.BeamSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.Oversize || this.BeamSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.Slotted));
      case 46: return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
      case 47: return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
      case 49: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      // Unlike the beam-side ID 36, the support column count (ID 50) always reports inactive.
      // EqualData therefore ignores SupportPlateBoltsNcol and AcquireData does not read it,
      // although IsActive(52) and HasError still use its value.
      case 50: return false;
      case 51: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 52: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && this.SupportPlateBoltsNcol > 1);
      case 53: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 54: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 55: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
      case 56: return false;
      case 57: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && 
                     (this.SupportPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.Oversize || this.SupportPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.Slotted));
      case 58: return false;
      case 59: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && 
                     (this.SupSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.Oversize || this.SupSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.Slotted));
      case 60: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
      case 61: return (this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
			}

      return base.IsActive(ID);
		}

    /// <summary>
    /// Returns false for any other connection class. Otherwise it compares each input only when
    /// IsActive on this instance reports it relevant, so two cleats that differ only in inactive
    /// inputs count as equal. Relevance is judged on this object and not on Other, so swapping the
    /// two sides can change the result when their choices differ.
    /// </summary>
    public override bool EqualData(CDFConnection Other) {
      
      if (!(Other is NZSConnectionDesign.Connections.AngleCleatBCF)) return false;
      var t = Other as NZSConnectionDesign.Connections.AngleCleatBCF;

      // IDs 2, 4, 5, 8, 11, 12, 15, 16, 19 to 24, 27 to 30, 32, 34 and 48 have no case in
      // IsActive, so their relevance here comes from the base class.
      if (this.IsActive(2) && t.SeismicProvisions != this.SeismicProvisions) return false;
      if (this.IsActive(3) && t.GravityDesignShear != this.GravityDesignShear) return false;
      if (this.IsActive(4) && t.MinimumDesignActions != this.MinimumDesignActions) return false;
      if (this.IsActive(5) && t.EdgeType != this.EdgeType) return false;
      if (this.IsActive(6) && t.IsCorrosionExposed != this.IsCorrosionExposed) return false;
      if (this.IsActive(7) && t.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane) return false;
      if (this.IsActive(8) && t.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam) return false;
      // Doubles are compared within MathEx.ZERO rather than exactly. Names further down use
      // ordinal case-insensitive comparison, so "abc" and "ABC" match, and Quantity inputs use the
      // != operator.
      if (this.IsActive(9) && Math.Abs(t.FrictionCoefficient - this.FrictionCoefficient) > MathExtensions.MathEx.ZERO) return false;
      if (this.IsActive(10) && t.WeldCategory != this.WeldCategory) return false;
      if (this.IsActive(11) && !t.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(12) && !t.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(13) && Math.Abs(t.SkewAngle - this.SkewAngle) > MathExtensions.MathEx.ZERO) return false;
      if (this.IsActive(14) && Math.Abs(t.SlopeAngle - this.SlopeAngle) > MathExtensions.MathEx.ZERO) return false;
      if (this.IsActive(15) && t.ConnEccHrz != this.ConnEccHrz) return false;
      if (this.IsActive(16) && t.Setback != this.Setback) return false;
      if (this.IsActive(17) && t.BeamFlangePosition != this.BeamFlangePosition) return false;
      if (this.IsActive(18) && t.Rotation != this.Rotation) return false;
      if (this.IsActive(19) && t.Dc1 != this.Dc1) return false;
      if (this.IsActive(20) && t.Ct != this.Ct) return false;
      if (this.IsActive(21) && t.Dc2 != this.Dc2) return false;
      if (this.IsActive(22) && t.Cb != this.Cb) return false;
      if (this.IsActive(23) && !t.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(24) && !t.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(25) && t.ColumnEnd != this.ColumnEnd) return false;
      if (this.IsActive(26) && t.SupportFlangePosition != this.SupportFlangePosition) return false;
      if (this.IsActive(27) && !t.Angle.Equals(this.Angle, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(28) && !t.CangleMaterial.Equals(this.CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(29) && t.ShortSideOnBeam != this.ShortSideOnBeam) return false;
      if (this.IsActive(30) && t.Double != this.Double) return false;
      if (this.IsActive(31) && t.Length != this.Length) return false;
      if (this.IsActive(32) && t.PosC != this.PosC) return false;
      if (this.IsActive(33) && t.BoltDistanceToTopBeamFlange != this.BoltDistanceToTopBeamFlange) return false;
      if (this.IsActive(34) && t.BeamPlateBoltsBolted != this.BeamPlateBoltsBolted) return false;
      if (this.IsActive(35) && !t.BeamPlateBoltsBolt.Equals(this.BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(36) && t.BeamPlateBoltsNcol != this.BeamPlateBoltsNcol) return false;
      if (this.IsActive(37) && t.BeamPlateBoltsNrow != this.BeamPlateBoltsNrow) return false;
      if (this.IsActive(38) && t.BeamPlateBoltsSpaH != this.BeamPlateBoltsSpaH) return false;
      if (this.IsActive(39) && t.BeamPlateBoltsSpaV != this.BeamPlateBoltsSpaV) return false;
      if (this.IsActive(40) && t.BeamSidePlateLev != this.BeamSidePlateLev) return false;
      if (this.IsActive(41) && t.BeamSidePlateLeh != this.BeamSidePlateLeh) return false;
      if (this.IsActive(42) && t.BeamPlateBoltsBoltHT != this.BeamPlateBoltsBoltHT) return false;
      if (this.IsActive(43) && t.BeamPlateBoltsBoltVertSlot != this.BeamPlateBoltsBoltVertSlot) return false;
      if (this.IsActive(44) && t.BeamSidePlateBoltHT != this.BeamSidePlateBoltHT) return false;
      if (this.IsActive(45) && t.BeamSidePlateBoltVertSlot != this.BeamSidePlateBoltVertSlot) return false;
      if (this.IsActive(46) && !t.BeamPlateWeldsWeld.Equals(this.BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(47) && t.BeamPlateWeldsWeldSize != this.BeamPlateWeldsWeldSize) return false;
      if (this.IsActive(48) && t.SupportPlateBoltsBolted != this.SupportPlateBoltsBolted) return false;
      if (this.IsActive(49) && !t.SupportPlateBoltsBolt.Equals(this.SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(50) && t.SupportPlateBoltsNcol != this.SupportPlateBoltsNcol) return false;
      if (this.IsActive(51) && t.SupportPlateBoltsNrow != this.SupportPlateBoltsNrow) return false;
      if (this.IsActive(52) && t.SupportPlateBoltsSpaH != this.SupportPlateBoltsSpaH) return false;
      if (this.IsActive(53) && t.SupportPlateBoltsSpaV != this.SupportPlateBoltsSpaV) return false;
      if (this.IsActive(54) && t.SupSidePlateLev != this.SupSidePlateLev) return false;
      if (this.IsActive(55) && t.SupSidePlateLeh != this.SupSidePlateLeh) return false;
      if (this.IsActive(56) && t.SupportPlateBoltsBoltHT != this.SupportPlateBoltsBoltHT) return false;
      if (this.IsActive(57) && t.SupportPlateBoltsBoltVertSlot != this.SupportPlateBoltsBoltVertSlot) return false;
      if (this.IsActive(58) && t.SupSidePlateBoltHT != this.SupSidePlateBoltHT) return false;
      if (this.IsActive(59) && t.SupSidePlateBoltVertSlot != this.SupSidePlateBoltVertSlot) return false;
      if (this.IsActive(60) && !t.SupportPlateWeldsWeld.Equals(this.SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (this.IsActive(61) && t.SupportPlateWeldsWeldSize != this.SupportPlateWeldsWeldSize) return false;

      return true;
    }

    public override void AssingData(Joint Joint, Object DesignParameters) {
      var j = Joint as ConnectionDesignFramework.Joint.ClipAngleJoint;
      var d = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersNZS;

      j.SupportSection = this.mDatabase.Sections[this.SupportSection];
      j.BeamConnectionType = this.BeamPlateBoltsBolted;
      j.SupportConnectionType = this.SupportPlateBoltsBolted;
      j.ShortSideOnBeam = this.ShortSideOnBeam;
      // The support position type is fixed to beam-to-column-flange whatever the inputs say.
      j.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnFlange;
      j.BeamSection = this.mDatabase.Sections[this.BeamSection];
      j.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
      j.TopCopeDepth = this.Dc1.ToDouble();
      j.TopCopeLength = this.Ct.ToDouble();
      j.BottomCopeDepth = this.Dc2.ToDouble();
      j.BottomCopeLength = this.Cb.ToDouble();
      j.SkewAngle = this.SkewAngle;
      j.SlopeAngle = this.SlopeAngle;
      j.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
      j.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
      j.Setback = this.Setback.ToDouble();
      // ColumnEnd is written to both the parameters (when present) and the joint.
      if (d != null) d.IsColumnEnd = this.ColumnEnd;
      j.IsColumnEnd = this.ColumnEnd;
      j.Section = this.mDatabase.Sections[this.Angle];
      j.DoubleAngle = this.Double;
      j.Material = this.mDatabase.Materials[this.CangleMaterial];
      j.PosOfConnection = this.PosC;
      j.BoltDistanceToTopBeamFlange = this.BoltDistanceToTopBeamFlange.ToDouble();
      j.AngleBeamNcol = this.BeamPlateBoltsNcol;
      j.AngleBeamNrow = this.BeamPlateBoltsNrow;
      j.AngleBeamSpaH = this.BeamPlateBoltsSpaH.ToDouble();
      j.AngleBeamSpaV = this.BeamPlateBoltsSpaV.ToDouble();
      j.AngleBeamLeV = this.BeamSidePlateLev.ToDouble();
      j.AngleBeamLeH = this.BeamSidePlateLeh.ToDouble();
      j.BoltsBeam = this.mDatabase.Bolts[this.BeamPlateBoltsBolt];
      j.BeamHoleType = this.BeamPlateBoltsBoltHT;
      j.BeamVertSlot = this.BeamPlateBoltsBoltVertSlot;
      j.AngleBeamHoleType = this.BeamSidePlateBoltHT;
      j.AngleBeamVertSlot = this.BeamSidePlateBoltVertSlot;
      j.WeldBeam = this.mDatabase.Welds[this.BeamPlateWeldsWeld];
      j.BeamWeldSize = this.BeamPlateWeldsWeldSize.ToDouble();
      j.AngleSupportNcol = this.SupportPlateBoltsNcol;
      j.AngleSupportNrow = this.SupportPlateBoltsNrow;
      j.AngleSupportSpaH = this.SupportPlateBoltsSpaH.ToDouble();
      j.AngleSupportSpaV = this.SupportPlateBoltsSpaV.ToDouble();
      j.AngleSupportLeV = this.SupSidePlateLev.ToDouble();
      j.AngleSupportLeH = this.SupSidePlateLeh.ToDouble();
      j.BoltsSupport = this.mDatabase.Bolts[this.SupportPlateBoltsBolt];
      j.SupportHoleType = this.SupportPlateBoltsBoltHT;
      j.SupportVertSlot = this.SupportPlateBoltsBoltVertSlot;
      j.AngleSupportHoleType = this.SupSidePlateBoltHT;
      j.AngleSupportVertSlot = this.SupSidePlateBoltVertSlot;
      j.WeldSupport = this.mDatabase.Welds[this.SupportPlateWeldsWeld];
      j.SupportWeldSize = this.SupportPlateWeldsWeldSize.ToDouble();
      j.AngleLength = this.Length.ToDouble();
      // The design options go only to the parameters object, so with null DesignParameters they
      // reach neither object.
      if (d != null) d.SeismicProvisions = this.SeismicProvisions;
      if (d != null) d.GravityDesignShear = this.GravityDesignShear.ToDouble();
      if (d != null) d.MinimumDesignActions = this.MinimumDesignActions;
      if (d != null) d.EdgeType = this.EdgeType;
      if (d != null) d.IsCorrosionExposed = this.IsCorrosionExposed;
      if (d != null) d.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
      if (d != null) d.ConsiderSlipResistance = this.ConsiderSlipResistanceAtBeam;
      if (d != null) d.FrictionCoefficient = this.FrictionCoefficient;
      if (d != null) d.WeldCategory = this.WeldCategory;
      j.BeamFlangePosition = this.BeamFlangePosition;
      j.Rotation = this.Rotation;
      j.SupportFlangePosition = this.SupportFlangePosition;
      // Always tells the joint to locate the angle from the bolt distance. UpdateData runs last,
      // only after every joint and parameter field has been assigned, so it sees the complete
      // input.
      j.UseBoltDistanceToLocateAngle = true;
      j.UpdateData();
    }

    /// <summary>
    /// Reads values back from the joint after design, but only for IDs that IsActive reports
    /// relevant; inactive inputs keep their current values. Database-backed names are replaced only
    /// when the joint's object is non-null. Quantity inputs are rebuilt from the joint's doubles
    /// with FromSample, passing the current Quantity as the sample. IDs 2 to 10 and ColumnEnd (ID
    /// 25) have no read-back line, and DesignParameters is not read.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters) {
      // The cast result is used without a null check, so Joint must be a ClipAngleJoint.
      var j = Joint as ClipAngleJoint;

      if (IsActive(11) && j.BeamSection != null) this.BeamSection = j.BeamSection.Name;
      if (IsActive(12) && j.BeamMaterial != null) this.BeamPlateMaterial = j.BeamMaterial.Name;
      if (IsActive(13)) this.SkewAngle = j.SkewAngle;
      if (IsActive(14)) this.SlopeAngle = j.SlopeAngle;
      if (IsActive(15)) this.ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(j.HorizontalEccentricity, this.ConnEccHrz);
      if (IsActive(16)) this.Setback = Bentley.Structural.Units.Quantity.FromSample(j.Setback, this.Setback);
      if (IsActive(17)) this.BeamFlangePosition = j.BeamFlangePosition;
      if (IsActive(18)) this.Rotation = j.Rotation;
      if (IsActive(19)) this.Dc1 = Bentley.Structural.Units.Quantity.FromSample(j.TopCopeDepth, this.Dc1);
      if (IsActive(20)) this.Ct = Bentley.Structural.Units.Quantity.FromSample(j.TopCopeLength, this.Ct);
      if (IsActive(21)) this.Dc2 = Bentley.Structural.Units.Quantity.FromSample(j.BottomCopeDepth, this.Dc2);
      if (IsActive(22)) this.Cb = Bentley.Structural.Units.Quantity.FromSample(j.BottomCopeLength, this.Cb);
      if (IsActive(23) && j.SupportSection != null) this.SupportSection = j.SupportSection.Name;
      if (IsActive(24) && j.SupportMaterial != null) this.SupportPlateMaterial = j.SupportMaterial.Name;
      if (IsActive(26)) this.SupportFlangePosition = j.SupportFlangePosition;
      if (IsActive(27) && j.Section != null) this.Angle = j.Section.Name;
      if (IsActive(28) && j.Material != null) this.CangleMaterial = j.Material.Name;
      if (IsActive(29)) this.ShortSideOnBeam = j.ShortSideOnBeam;
      if (IsActive(30)) this.Double = j.DoubleAngle;
      if (IsActive(31)) this.Length = Bentley.Structural.Units.Quantity.FromSample(j.AngleLength, this.Length);
      if (IsActive(32)) this.PosC = j.PosOfConnection;
      if (IsActive(33)) this.BoltDistanceToTopBeamFlange = Bentley.Structural.Units.Quantity.FromSample(j.BoltDistanceToTopBeamFlange, this.BoltDistanceToTopBeamFlange);
      if (IsActive(34)) this.BeamPlateBoltsBolted = j.BeamConnectionType;
      if (IsActive(35) && j.BoltsBeam != null) this.BeamPlateBoltsBolt = j.BoltsBeam.Name;
      if (IsActive(36)) this.BeamPlateBoltsNcol = j.AngleBeamNcol;
      if (IsActive(37)) this.BeamPlateBoltsNrow = j.AngleBeamNrow;
      if (IsActive(38)) this.BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(j.AngleBeamSpaH, this.BeamPlateBoltsSpaH);
      if (IsActive(39)) this.BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(j.AngleBeamSpaV, this.BeamPlateBoltsSpaV);
      if (IsActive(40)) this.BeamSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(j.AngleBeamLeV, this.BeamSidePlateLev);
      if (IsActive(41)) this.BeamSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(j.AngleBeamLeH, this.BeamSidePlateLeh);
      if (IsActive(42)) this.BeamPlateBoltsBoltHT = j.BeamHoleType;
      if (IsActive(43)) this.BeamPlateBoltsBoltVertSlot = j.BeamVertSlot;
      if (IsActive(44)) this.BeamSidePlateBoltHT = j.AngleBeamHoleType;
      if (IsActive(45)) this.BeamSidePlateBoltVertSlot = j.AngleBeamVertSlot;
      if (IsActive(46) && j.WeldBeam != null) this.BeamPlateWeldsWeld = j.WeldBeam.Name;
      if (IsActive(47)) this.BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(j.BeamWeldSize, this.BeamPlateWeldsWeldSize);
      if (IsActive(48)) this.SupportPlateBoltsBolted = j.SupportConnectionType;
      if (IsActive(49) && j.BoltsSupport != null) this.SupportPlateBoltsBolt = j.BoltsSupport.Name;
      if (IsActive(50)) this.SupportPlateBoltsNcol = j.AngleSupportNcol;
      if (IsActive(51)) this.SupportPlateBoltsNrow = j.AngleSupportNrow;
      if (IsActive(52)) this.SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(j.AngleSupportSpaH, this.SupportPlateBoltsSpaH);
      if (IsActive(53)) this.SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(j.AngleSupportSpaV, this.SupportPlateBoltsSpaV);
      if (IsActive(54)) this.SupSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(j.AngleSupportLeV, this.SupSidePlateLev);
      if (IsActive(55)) this.SupSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(j.AngleSupportLeH, this.SupSidePlateLeh);
      if (IsActive(56)) this.SupportPlateBoltsBoltHT = j.SupportHoleType;
      if (IsActive(57)) this.SupportPlateBoltsBoltVertSlot = j.SupportVertSlot;
      if (IsActive(58)) this.SupSidePlateBoltHT = j.AngleSupportHoleType;
      if (IsActive(59)) this.SupSidePlateBoltVertSlot = j.AngleSupportVertSlot;
      if (IsActive(60) && j.WeldSupport != null) this.SupportPlateWeldsWeld = j.WeldSupport.Name;
      if (IsActive(61)) this.SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(j.SupportWeldSize, this.SupportPlateWeldsWeldSize);
    }

		/// <summary>
		/// Reassigns every input default through the same helper the constructor uses, and leaves
		/// the load table as it is.
		/// </summary>
		public override void ResetToDefaults() {
			AssignDefaultVariablesValue();
		}

    /// <summary>
    /// Writes base data, then the load table under "Loads", then each input under a key equal to
    /// its property name. Enums are written as their int values, so renumbering an enum member
    /// would change how earlier saved data loads.
    /// </summary>
    public override void Save(IData Data) {
      base.Save(Data);

      this.Loads.SaveToRepository("Loads", Data);

      Data.Write("SeismicProvisions", this.SeismicProvisions);
      Data.Write("GravityDesignShear", this.GravityDesignShear);
      Data.Write("MinimumDesignActions", this.MinimumDesignActions);
      Data.Write("EdgeType", (int)this.EdgeType);
      Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
      Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
      Data.Write("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
      Data.Write("FrictionCoefficient", this.FrictionCoefficient);
      Data.Write("WeldCategory", (int)this.WeldCategory);
      Data.Write("BeamSection", this.BeamSection);
      Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
      Data.Write("SkewAngle", this.SkewAngle);
      Data.Write("SlopeAngle", this.SlopeAngle);
      Data.Write("ConnEccHrz", this.ConnEccHrz);
      Data.Write("Setback", this.Setback);
      Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
      Data.Write("Rotation", (int)this.Rotation);
      Data.Write("Dc1", this.Dc1);
      Data.Write("Ct", this.Ct);
      Data.Write("Dc2", this.Dc2);
      Data.Write("Cb", this.Cb);
      Data.Write("SupportSection", this.SupportSection);
      Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
      Data.Write("ColumnEnd", this.ColumnEnd);
      Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);
      Data.Write("Angle", this.Angle);
      Data.Write("CangleMaterial", this.CangleMaterial);
      Data.Write("ShortSideOnBeam", this.ShortSideOnBeam);
      Data.Write("Double", this.Double);
      Data.Write("Length", this.Length);
      Data.Write("PosC", (int)this.PosC);
      Data.Write("BoltDistanceToTopBeamFlange", this.BoltDistanceToTopBeamFlange);
      Data.Write("BeamPlateBoltsBolted", (int)this.BeamPlateBoltsBolted);
      Data.Write("BeamPlateBoltsBolt", this.BeamPlateBoltsBolt);
      Data.Write("BeamPlateBoltsNcol", this.BeamPlateBoltsNcol);
      Data.Write("BeamPlateBoltsNrow", this.BeamPlateBoltsNrow);
      Data.Write("BeamPlateBoltsSpaH", this.BeamPlateBoltsSpaH);
      Data.Write("BeamPlateBoltsSpaV", this.BeamPlateBoltsSpaV);
      Data.Write("BeamSidePlateLev", this.BeamSidePlateLev);
      Data.Write("BeamSidePlateLeh", this.BeamSidePlateLeh);
      Data.Write("BeamPlateBoltsBoltHT", (int)this.BeamPlateBoltsBoltHT);
      Data.Write("BeamPlateBoltsBoltVertSlot", (int)this.BeamPlateBoltsBoltVertSlot);
      Data.Write("BeamSidePlateBoltHT", (int)this.BeamSidePlateBoltHT);
      Data.Write("BeamSidePlateBoltVertSlot", (int)this.BeamSidePlateBoltVertSlot);
      Data.Write("BeamPlateWeldsWeld", this.BeamPlateWeldsWeld);
      Data.Write("BeamPlateWeldsWeldSize", this.BeamPlateWeldsWeldSize);
      Data.Write("SupportPlateBoltsBolted", (int)this.SupportPlateBoltsBolted);
      Data.Write("SupportPlateBoltsBolt", this.SupportPlateBoltsBolt);
      Data.Write("SupportPlateBoltsNcol", this.SupportPlateBoltsNcol);
      Data.Write("SupportPlateBoltsNrow", this.SupportPlateBoltsNrow);
      Data.Write("SupportPlateBoltsSpaH", this.SupportPlateBoltsSpaH);
      Data.Write("SupportPlateBoltsSpaV", this.SupportPlateBoltsSpaV);
      Data.Write("SupSidePlateLev", this.SupSidePlateLev);
      Data.Write("SupSidePlateLeh", this.SupSidePlateLeh);
      Data.Write("SupportPlateBoltsBoltHT", (int)this.SupportPlateBoltsBoltHT);
      Data.Write("SupportPlateBoltsBoltVertSlot", (int)this.SupportPlateBoltsBoltVertSlot);
      Data.Write("SupSidePlateBoltHT", (int)this.SupSidePlateBoltHT);
      Data.Write("SupSidePlateBoltVertSlot", (int)this.SupSidePlateBoltVertSlot);
      Data.Write("SupportPlateWeldsWeld", this.SupportPlateWeldsWeld);
      Data.Write("SupportPlateWeldsWeldSize", this.SupportPlateWeldsWeldSize);
    }

    /// <summary>
    /// Reads in the same order and with the same keys as Save, and each key must match its Save
    /// counterpart exactly. Each Read receives the current value as its second argument. Enum
    /// inputs are read as ints and cast back without a range check, so an int that no enum member
    /// defines still loads as that numeric value.
    /// </summary>
    public override void Load(IData Data) {
      base.Load(Data);

      // The load table is read before the other inputs, under the same "Loads" key that Save uses.
      this.Loads.ReadFromRepository(Data, "Loads");

      this.SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
      this.GravityDesignShear = Data.Read("GravityDesignShear", GravityDesignShear);
      this.MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
      this.EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
      this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
      this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
      this.ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
      this.FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
      this.WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
      this.BeamSection = Data.Read("BeamSection", BeamSection);
      this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      this.SkewAngle = Data.Read("SkewAngle", SkewAngle);
      this.SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
      this.ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
      this.Setback = Data.Read("Setback", Setback);
      this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
      this.Dc1 = Data.Read("Dc1", Dc1);
      this.Ct = Data.Read("Ct", Ct);
      this.Dc2 = Data.Read("Dc2", Dc2);
      this.Cb = Data.Read("Cb", Cb);
      this.SupportSection = Data.Read("SupportSection", SupportSection);
      this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      this.ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
      this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
      this.Angle = Data.Read("Angle", Angle);
      this.CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
      this.ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
      this.Double = Data.Read("Double", Double);
      this.Length = Data.Read("Length", Length);
      this.PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
      this.BoltDistanceToTopBeamFlange = Data.Read("BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
      this.BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
      this.BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
      this.BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
      this.BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
      this.BeamPlateBoltsSpaH = Data.Read("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
      this.BeamPlateBoltsSpaV = Data.Read("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
      this.BeamSidePlateLev = Data.Read("BeamSidePlateLev", BeamSidePlateLev);
      this.BeamSidePlateLeh = Data.Read("BeamSidePlateLeh", BeamSidePlateLeh);
      this.BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
      this.BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
      this.BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
      this.BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
      this.BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
      this.BeamPlateWeldsWeldSize = Data.Read("BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
      this.SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
      this.SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
      this.SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
      this.SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
      this.SupportPlateBoltsSpaH = Data.Read("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
      this.SupportPlateBoltsSpaV = Data.Read("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
      this.SupSidePlateLev = Data.Read("SupSidePlateLev", SupSidePlateLev);
      this.SupSidePlateLeh = Data.Read("SupSidePlateLeh", SupSidePlateLeh);
      this.SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
      this.SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
      this.SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
      this.SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
      this.SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
      this.SupportPlateWeldsWeldSize = Data.Read("SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
    }

    /// <summary>
    /// Supplies the editor's current text for one input. Location must be 0 and VariableName one of
    /// the listed editor numbers, otherwise ArgumentException is thrown. Editor numbers differ from
    /// input IDs: editor number 15 maps to ID 11 (BeamSection), and 86 maps to ID 15 (ConnEccHrz).
    /// When the mapped ID is inactive, the case breaks and an invalid entry is returned instead of
    /// throwing.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
			if (Location == 0) {
				switch (VariableName) {
				case 15: if (IsActive(11)) return new EditionVariableData(11, this.BeamSection);
					break;
				case 16: if (IsActive(12)) return new EditionVariableData(12, this.BeamPlateMaterial);
					break;
				// Angles are plain doubles without a unit and are formatted directly. The Quantity
				// lengths below go through ToUnitSystem before ToSmartString.
				case 12: if (IsActive(13)) return new EditionVariableData(13, this.SkewAngle.ToSmartString());
					break;
				case 13: if (IsActive(14)) return new EditionVariableData(14, this.SlopeAngle.ToSmartString());
					break;
				case 86: if (IsActive(15)) return new EditionVariableData(15, this.ConnEccHrz.ToUnitSystem().ToSmartString());
					break;
				case 14: if (IsActive(16)) return new EditionVariableData(16, this.Setback.ToUnitSystem().ToSmartString());
					break;
				case 18: if (IsActive(19)) return new EditionVariableData(19, this.Dc1.ToUnitSystem().ToSmartString());
					break;
				case 17: if (IsActive(20)) return new EditionVariableData(20, this.Ct.ToUnitSystem().ToSmartString());
					break;
				case 20: if (IsActive(21)) return new EditionVariableData(21, this.Dc2.ToUnitSystem().ToSmartString());
					break;
				case 19: if (IsActive(22)) return new EditionVariableData(22, this.Cb.ToUnitSystem().ToSmartString());
					break;
				case 35: if (IsActive(23)) return new EditionVariableData(23, this.SupportSection);
					break;
				case 36: if (IsActive(24)) return new EditionVariableData(24, this.SupportPlateMaterial);
					break;
				case 53: if (IsActive(27)) return new EditionVariableData(27, this.Angle);
					break;
				case 54: if (IsActive(28)) return new EditionVariableData(28, this.CangleMaterial);
					break;
				case 51: if (IsActive(31)) return new EditionVariableData(31, this.Length.ToUnitSystem().ToSmartString());
					break;
				// Bolt names for IDs 35 and 49 have editor numbers. Connection types, row and
				// column counts and weld names have none here, so asking for them reaches the
				// default branch and throws.
				case 6: if (IsActive(35)) return new EditionVariableData(35, this.BeamPlateBoltsBolt);
					break;
				case 2: if (IsActive(38)) return new EditionVariableData(38, this.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
					break;
				case 1: if (IsActive(39)) return new EditionVariableData(39, this.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
					break;
				case 4:  if (IsActive(40)) return new EditionVariableData(40, this.BeamSidePlateLev.ToUnitSystem().ToSmartString());
					break;
				case 5: if (IsActive(41)) return new EditionVariableData(41, this.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
					break;
				// Enum inputs are shown through their localized report description rather than
				// their raw member names.
				case 7: if (IsActive(42)) return new EditionVariableData(42,  NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.BeamPlateBoltsBoltHT));
					break;
				case 8: if (IsActive(43)) return new EditionVariableData(43, NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.BeamPlateBoltsBoltVertSlot));
					break;
				case 9: if (IsActive(44)) return new EditionVariableData(44,  NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.BeamSidePlateBoltHT));
					break;
				case 10: if (IsActive(45)) return new EditionVariableData(45,  NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.BeamSidePlateBoltVertSlot));
					break;
				case 11: if (IsActive(47)) return new EditionVariableData(47, this.BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
					break;
				case 30: if (IsActive(49)) return new EditionVariableData(49, this.SupportPlateBoltsBolt);
					break;
				case 26: if (IsActive(52)) return new EditionVariableData(52, this.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
					break;
				case 25: if (IsActive(53)) return new EditionVariableData(53, this.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
					break;
				case 28: if (IsActive(54)) return new EditionVariableData(54, this.SupSidePlateLev.ToUnitSystem().ToSmartString());
					break;
				case 29: if (IsActive(55)) return new EditionVariableData(55, this.SupSidePlateLeh.ToUnitSystem().ToSmartString());
					break;
				case 31: if (IsActive(56)) return new EditionVariableData(56,  NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.SupportPlateBoltsBoltHT));
					break;
				case 32: if (IsActive(57)) return new EditionVariableData(57,  NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.SupportPlateBoltsBoltVertSlot));
					break;
				case 33: if (IsActive(58)) return new EditionVariableData(58,  NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.SupSidePlateBoltHT));
					break;
				case 34: if (IsActive(59)) return new EditionVariableData(59,  NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.SupSidePlateBoltVertSlot));
					break;
				case 37: if (IsActive(61)) return new EditionVariableData(61, this.SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
					break;
				default: throw new ArgumentException();
				}
			} else
				throw new ArgumentException();

			// Reached only when a known editor number maps to an inactive ID.
			return EditionVariableData.CreateAsInvalid();
			
		}

    /// <summary>
    /// Fills inputs from an analysis model joint. The seismic option and gravity design shear come
    /// from the design parameters, which are dereferenced without a check. Beam-derived inputs
    /// change only when the model has a beam, and column-derived inputs only when it has a column;
    /// otherwise they keep their values. Bolts, welds, cleat and copes are left as they are.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors) {
      var j = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
      var d = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeamNZS;

      this.SeismicProvisions = d.ConsiderSeismicProvisions;
      // The model's shear between plastic hinges at the beam becomes the gravity design shear,
      // built with the current GravityDesignShear as the sample Quantity.
      this.GravityDesignShear = Bentley.Structural.Units.Quantity.FromSample(d.ShearBetweenPlasticHingesAtBeam, this.GravityDesignShear);
      if (j.Beam != null) this.BeamSection = j.Beam.Section;
      if (j.Beam != null) this.BeamPlateMaterial = j.Beam.Material;
      if (j.Beam != null) this.SkewAngle = j.Beam.SkewAngle;
      if (j.Beam != null) this.SlopeAngle = j.Beam.SlopeAngle;
      if (j.Beam != null) this.Setback = Bentley.Structural.Units.Quantity.FromSample(j.Beam.SetBack, this.Setback);
      if (j.Beam != null) this.BeamFlangePosition = j.Beam.FlangePosition;
      // The model's rotation angle is turned into the section rotation enum by the base helper
      // Func_SectionRotationAngle.
      if (j.Beam != null) this.Rotation = base.Func_SectionRotationAngle(j.Beam.RotationAngle);
      if (j.Column != null) this.SupportSection = j.Column.Section;
      if (j.Column != null) this.SupportPlateMaterial = j.Column.Material;
      // A column that the model reports as top marks this connection as at the column end.
      if (j.Column != null) this.ColumnEnd = j.Column.IsTop;
      if (j.Column != null) this.SupportFlangePosition = j.Column.FlangePosition;
    }

		public bool NZSAngleCleatBCF_Visible() {
			return (this.MatchesShape(this.SupportSection, SectionShapes.I) && this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
		}

		/// <summary>
		/// True for a top-only cope. Both top values must be positive, and the bottom pair must not
		/// both be positive. Dc1=50, Ct=100, Dc2=0 gives true. All four positive gives false. Dc1=0
		/// gives false whatever else is set.
		/// </summary>
		public bool ASSingleCopedSup_Visible() {
			if (this.Dc1.ToDouble() > 0)
				if (this.Ct.ToDouble() > 0)
					if (this.Dc2.ToDouble() > 0)
						return !(this.Cb.ToDouble() > 0);
					else
						return true;
			
			return false;
		}

		/// <summary>
		/// Mirror test for a bottom-only cope. Dc2=40, Cb=90, Dc1=0 gives true. Dc2=40, Cb=90,
		/// Dc1=50, Ct=100 gives false, because the top cope is also present.
		/// </summary>
		public bool ASSingleCopedInf_Visible() {
			if (this.Dc2.ToDouble() > 0)
				if (this.Cb.ToDouble() > 0)
					if (this.Dc1.ToDouble() > 0)
						return !(this.Ct.ToDouble() > 0);
					else
						return true;
			
			return false;
		}

		/// <summary>
		/// True only when all four cope values are positive. For any set of values, at most one of
		/// the three cope helpers returns true.
		/// </summary>
		public bool ASDoubleCoped_Visible() {

			if (this.Dc1.ToDouble() > 0)
				if (this.Ct.ToDouble() > 0)
					if (this.Dc2.ToDouble() > 0)
						return (this.Cb.ToDouble() > 0);
					else
						return false;

			return false;
		}

		/// <summary>
		/// True when either leg is bolted, and false only when both are welded.
		/// </summary>
		public bool ConnectorAngleLength_Visible() {
			return (this.BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ||
							this.SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
		}

		/// <summary>
		/// True unless the cleat is top-located, the reverse of IsActive(33).
		/// </summary>
		public bool DistTopEdge_Visible() {
			return this.PosC != ConnectionPosition.TopLocated;
		}

    /// <summary>
    /// Reports why a model joint cannot feed this connection: 13 when the members are not prismatic
    /// and 15 when the beam already has angles. Errors receives the collected codes, empty on
    /// success, and the result is true only when none were found. The cast result is used without a
    /// check, so ModelJoint must implement IModelJointBeamColumnFlange.
    /// </summary>
    public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors) {
      var j = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
      var d = ModelJoint.DesignParameters;

      var errors = new List<int>();
      if (!j.AreMembersPrismatic) errors.Add(13);
      if (j.Beam != null && j.Beam.HasAngles) errors.Add(15);

      Errors = errors.ToArray();
      return (errors.Count == 0);
    }

    #region Beam To Column Flange Angle Cleat Vars

    /// <summary>
    /// The load table, created once in the constructor and not replaced afterwards. CopyDataTo,
    /// Save and Load act on its contents rather than the reference.
    /// </summary>
    [DescriptorAttribute]
    public LoadsV2Ax Loads { get; private set; }

    // Design options
    [DescriptorAttribute]
    public bool SeismicProvisions { get; set; }

    /// <summary>
    /// ID 3. It is active only with seismic provisions, must be non-negative, and is set from the
    /// model's shear between plastic hinges.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity GravityDesignShear { get; set; }

    /// <summary>
    /// ID 4, passed to the design parameters when they are present.
    /// </summary>
    [DescriptorAttribute]
    public bool MinimumDesignActions { get; set; }

    /// <summary>
    /// ID 5, saved and loaded as an int.
    /// </summary>
    [DescriptorAttribute]
    public ElementEdgeType EdgeType { get; set; }

    /// <summary>
    /// ID 6, relevant only when at least one leg is bolted.
    /// </summary>
    [DescriptorAttribute]
    public bool IsCorrosionExposed { get; set; }

    /// <summary>
    /// ID 7. It follows the same rule as ID 6 and defaults to true.
    /// </summary>
    [DescriptorAttribute]
    public bool ThreadsIncludedInShearPlane { get; set; }

    /// <summary>
    /// ID 8. It switches ID 9 on and reaches the parameters as ConsiderSlipResistance.
    /// </summary>
    [DescriptorAttribute]
    public bool ConsiderSlipResistanceAtBeam { get; set; }

    /// <summary>
    /// ID 9, compared within MathEx.ZERO in EqualData.
    /// </summary>
    [DescriptorAttribute]
    public double FrictionCoefficient { get; set; }

    /// <summary>
    /// ID 10, relevant only when at least one leg is welded.
    /// </summary>
    [DescriptorAttribute]
    public WeldingCategory WeldCategory { get; set; }

    [DescriptorAttribute]
    public string BeamSection { get; set; }

    /// <summary>
    /// ID 12, passed to the joint as BeamMaterial.
    /// </summary>
    [DescriptorAttribute]
    public string BeamPlateMaterial { get; set; }

    // Beam data
    [DescriptorAttribute]
    public double SkewAngle { get; set; }

    /// <summary>
    /// ID 14. HasError limits it to under 45 in magnitude, although IsActive always reports it
    /// inactive.
    /// </summary>
    [DescriptorAttribute]
    public double SlopeAngle { get; set; }

    /// <summary>
    /// ID 15, passed to the joint as HorizontalEccentricity and edited under editor number 86.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }

    /// <summary>
    /// ID 16. It must be non-negative, defaults to 10 mm, and is taken from the model beam's
    /// SetBack.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Setback { get; set; }

    /// <summary>
    /// ID 17, always inactive but still passed to the joint.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    /// <summary>
    /// ID 18, active only for a C beam.
    /// </summary>
    [DescriptorAttribute]
    public ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }

    /// <summary>
    /// ID 19, passed as TopCopeDepth. It also feeds the ID 33 top row check.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Dc1 { get; set; }

    /// <summary>
    /// ID 20, passed as TopCopeLength. It pairs with Dc1 in the cope helpers.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Ct { get; set; }

    /// <summary>
    /// ID 21, passed as BottomCopeDepth.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Dc2 { get; set; }

    /// <summary>
    /// ID 22, passed as BottomCopeLength. Together with Dc1, Ct and Dc2, it decides which cope
    /// helper returns true.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Cb { get; set; }

    // Support Plate Data
    [DescriptorAttribute]
    public string SupportSection { get; set; }

    /// <summary>
    /// ID 24, the support material name, checked in the same blank, missing and valid order as the
    /// beam material.
    /// </summary>
    [DescriptorAttribute]
    public string SupportPlateMaterial { get; set; }

    /// <summary>
    /// ID 25. It is set from the model column's IsTop and passed to both the joint and the
    /// parameters, but not read back from the joint.
    /// </summary>
    [DescriptorAttribute]
    public bool ColumnEnd { get; set; }

    [DescriptorAttribute]
    public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    // Cleat Angle Data
    [DescriptorAttribute]
    public string Angle { get; set; }

    /// <summary>
    /// ID 28, the cleat angle material, passed to the joint as Material.
    /// </summary>
    [DescriptorAttribute]
    public string CangleMaterial { get; set; }

    /// <summary>
    /// ID 29, passed to the joint unchanged.
    /// </summary>
    [DescriptorAttribute]
    public bool ShortSideOnBeam { get; set; }

    /// <summary>
    /// ID 30, passed as DoubleAngle.
    /// </summary>
    [DescriptorAttribute]
    public bool Double { get; set; }

    /// <summary>
    /// ID 31, active only when both legs are welded, and passed as AngleLength.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Length { get; set; }

    /// <summary>
    /// ID 32. The TopLocated value activates ID 33.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

    /// <summary>
    /// ID 33. It is checked with the beam section, Dc1 and the beam-side vertical edge distance.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BoltDistanceToTopBeamFlange { get; set; }

    // Bolts on Beam
    [DescriptorAttribute]
    public SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted { get; set; }

    /// <summary>
    /// ID 35, the beam-side bolt name, active when the beam leg is bolted.
    /// </summary>
    [DescriptorAttribute]
    public string BeamPlateBoltsBolt { get; set; }

    /// <summary>
    /// ID 36, minimum 1. More than one column activates ID 38.
    /// </summary>
    [DescriptorAttribute]
    public int BeamPlateBoltsNcol { get; set; }

    /// <summary>
    /// ID 37, minimum 2.
    /// </summary>
    [DescriptorAttribute]
    public int BeamPlateBoltsNrow { get; set; }

    /// <summary>
    /// ID 38, strictly positive, active only for more than one beam-side column.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaH { get; set; }

    /// <summary>
    /// ID 39, strictly positive.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaV { get; set; }

    /// <summary>
    /// ID 40, strictly positive. It is also an argument to the ID 33 top row check.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamSidePlateLev { get; set; }

    /// <summary>
    /// ID 41, strictly positive.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamSidePlateLeh { get; set; }

    /// <summary>
    /// ID 42. Oversize or Slotted activates ID 43.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsBoltHT { get; set; }

    [DescriptorAttribute]
    public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// ID 44. Oversize or Slotted activates ID 45.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.HoleTypes BeamSidePlateBoltHT { get; set; }

    [DescriptorAttribute]
    public SteelFrameConnectionElements.SlotDirection BeamSidePlateBoltVertSlot { get; set; }
    
    /// <summary>
    /// ID 46, active only when the beam leg is welded.
    /// </summary>
    [DescriptorAttribute]
    public string BeamPlateWeldsWeld { get; set; }

    /// <summary>
    /// ID 47, strictly positive and active only when the beam leg is welded.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamPlateWeldsWeldSize { get; set; }

    // Bolts on Support
    [DescriptorAttribute]
    public SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted { get; set; }

    /// <summary>
    /// ID 49, the support-side bolt name, active when the support leg is bolted.
    /// </summary>
    [DescriptorAttribute]
    public string SupportPlateBoltsBolt { get; set; }

    /// <summary>
    /// ID 50, minimum 1. It is always inactive, yet its value still decides whether ID 52 is
    /// active.
    /// </summary>
    [DescriptorAttribute]
    public int SupportPlateBoltsNcol { get; set; }

    /// <summary>
    /// ID 51, minimum 2.
    /// </summary>
    [DescriptorAttribute]
    public int SupportPlateBoltsNrow { get; set; }

    /// <summary>
    /// ID 52, strictly positive, active only for more than one support-side column.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaH { get; set; }

    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaV { get; set; }

    /// <summary>
    /// ID 54, strictly positive.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupSidePlateLev { get; set; }

    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupSidePlateLeh { get; set; }

    /// <summary>
    /// ID 56. Oversize or Slotted activates ID 57.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.HoleTypes SupportPlateBoltsBoltHT { get; set; }

    [DescriptorAttribute]
    public SteelFrameConnectionElements.SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// ID 58. Oversize or Slotted activates ID 59.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.HoleTypes SupSidePlateBoltHT { get; set; }

    [DescriptorAttribute]
    public SteelFrameConnectionElements.SlotDirection SupSidePlateBoltVertSlot { get; set; }
    
    /// <summary>
    /// ID 60, active only when the support leg is welded.
    /// </summary>
    [DescriptorAttribute]
    public string SupportPlateWeldsWeld { get; set; }

    /// <summary>
    /// ID 61, strictly positive and active only when the support leg is welded.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupportPlateWeldsWeldSize { get; set; }

    #endregion
  }
}
