/*
 * Holds the input values of a bolted or welded angle-cleat shear connection between a beam and a
 * girder, keeps them valid, and moves them between the user interface, a model, a design joint and
 * storage. Each value has a numeric ID from 1 to 56. HasError and IsActive switch on these IDs,
 * and EqualData, AcquireData and ObtainEditionVariableData consult IsActive, so a value only
 * counts while it applies. AssingData pushes the values into a ClipAngleJoint and optional
 * DesignParametersIS, resolving names through the shared mDatabase, and ends with UpdateData;
 * AcquireData reads active values back from the joint. Save and Load persist every value under
 * fixed keys. The constructor must store the database before any defaults are assigned, because
 * the defaults read names from it.
 */
extern alias MathExtensions;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using General.Core;
using General.DataRepository;
using ISConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Registry = ConnectionDesignFramework.Registry;

namespace ISConnectionDesign.Connections
{
  /// <summary>
  /// Implementation of CleatAngleBG
  /// </summary>
  [Registry.Connection("Bentley.IS.CleatAngleBG", "CA", "CleatAngleBG.html", "{AB554409-C1F7-486F-AE84-4141FA20A269}")]
  [ISConnection("Shear", "BeamToGirder", "Angle(s)")]
  [Registry.Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamIS))]
  [Registry.Design(typeof(ClipAngleJoint), typeof(DesignParametersIS))]
  public class CleatAngleBG : SteelConnection, ICleatAngleBG
  {
    /// <summary>
    /// Database
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Copies only the load table, and it copies into the target's own Loads object rather than
    /// handing over this instance's reference, so the two connections never share a load table.
    /// CopyDataTo calls this last, after all scalar values have been copied.
    /// </summary>
    private void CopySpreadsheetsTo(ICleatAngleBG Target)
    {
      Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Assigns default value.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // The base reset runs first, so any member it also sets ends with the value assigned below.
      // The call goes explicitly to the base, and the public ResetToDefaults override calls this
      // method, so there is no recursion. Loads is not touched here, so resetting keeps the load
      // table.
      base.ResetToDefaults();
      ShearPlanePassesThroughBoltThreads = true;
      BoltsBearingStrengthReductionForNonStandardHoles = false;
      ShearedEdges = false;
      IsCorrosionExposed = false;
      OppositeConnection = false;
      ConsiderSlipResistanceAtBeam = false;
      ConsiderSlipResistanceAtSupport = false;
      SlipLimitState = SlipResistanceLimitState.Ultimate;
      // The friction coefficient and the slip limit state are IDs 10 and 9. Both are inactive
      // while the two slip flags above are false, so with these defaults EqualData ignores them
      // and AcquireData does not overwrite them.
      FrictionCoefficient = 0.48;
      // The section, material and bolt defaults are names read from mDatabase. The constructor
      // therefore has to assign mDatabase before calling this method; otherwise these lines would
      // dereference a null field.
      BeamSection = mDatabase.Sections.DefaultI.Name;
      BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // Quantities are built from persistence strings that carry their unit. Each default is
      // chosen to pass its HasError rule: the member length of 5 is positive (ID 13 needs more
      // than 0), and the 50 mm girder distance and 10 mm setback are not negative (IDs 15 and 19).
      MemberLength1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 mt");
      centered = GirderBeamAlignment.Centered;
      DistTopGirder = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      // A skew and slope of 0 pass every angle rule in HasError: case 11 accepts magnitudes under
      // 1, case 16 accepts magnitudes under 15 and case 17 accepts magnitudes under 45.
      SkewAngle = 0;
      SlopeAngle = 0;
      ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
      BeamFlangePosition = BuiltUpIFlangePosition.Outside;
      Rotation = SectionRotationAngle.Angle_0;
      // All four cope values start at 0. With them, ENSingleNotchedSup_Visible,
      // ENSingleNotchedInf_Visible and ENDoubleNotched_Visible all return false, so no notch view
      // shows until both the depth and the length of a cope are positive.
      Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      SupportSection = mDatabase.Sections.DefaultI.Name;
      SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      SupportFlangePosition = BuiltUpIFlangePosition.Outside;
      // A double angle with a bolted beam side (set further down) makes ISCleatDoubleAngle_Visible
      // true and ISCleatSingleAngle_Visible false by default.
      Double = true;
      Angle = mDatabase.Sections.DefaultL.Name;
      CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
      PosC = ConnectionPosition.CenterLocated;
      // Distance from the top edge is ID 33. IsActive enables it only for TopLocated, and the
      // default position is CenterLocated, so this 80 mm value is inactive until the position
      // changes.
      DistTopEdge = Bentley.Structural.Units.Quantity.ParsePersistenceString("80 mm");
      BeamPlateBoltsBolted = ConnectionTypes.Bolted;
      BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      // One column and two rows are the lowest counts HasError accepts (ID 36 needs at least 1, ID
      // 37 at least 2). With one column, IsActive turns off the horizontal spacing (ID 38), so the
      // 50 mm below is ignored until a second column is added.
      BeamPlateBoltsNcol = 1;
      BeamPlateBoltsNrow = 2;
      BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
      BeamSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
      BeamSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
      // Standard holes keep every slot-direction ID (43, 45, 54, 56) inactive, because IsActive
      // enables those only for Oversize or LS holes.
      BeamPlateBoltsBoltHT = HoleTypes.Standard;
      BeamPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
      BeamSidePlateBoltHT = HoleTypes.Standard;
      BeamSidePlateBoltVertSlot = SlotDirection.Horizontal;
      SupportPlateBoltsBolted = ConnectionTypes.Bolted;
      // The support centre of pressure reaches only the design parameters in AssingData.
      // AcquireData never reads it back from a joint.
      SupportCentreOfPressure = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
      SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      // Two rows is the minimum HasError accepts for ID 49. The support side has no column count
      // of its own; AssingData always sends one column for it to the joint.
      SupportPlateBoltsNrow = 2;
      SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
      SupSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
      SupSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
      SupportPlateBoltsBoltHT = HoleTypes.Standard;
      SupportPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
      SupSidePlateBoltHT = HoleTypes.Standard;
      SupSidePlateBoltVertSlot = SlotDirection.Horizontal;
    }

    /// <summary>
    /// Returns the number of data used to count progress
    /// </summary>
    /// <returns>57</returns>
    protected override int GetDataCount()
    {
      // Fixed count of data items reported for progress. The variable IDs handled in this class
      // run from 1 to 56.
      return 57;
    }

    /// <summary>
    /// Returns a variable name
    /// </summary>
    /// <param name="ID"></param>
    /// <returns>Variable name</returns>
    protected override string VariableName(int ID)
    {
      // Maps each variable ID to its display label. IDs outside 1 to 56 return an empty string.
      // Beam-side and support-side IDs often share a label: 11, 26 and 30 share one, as do 12, 27
      // and 31; 20 and 28; 34 and 46; 35 and 48; 37 and 49; 39 and 50; 40 and 51; 41 and 52; 44
      // and 55; 45 and 56. A label alone therefore does not say which member a value belongs to.
      switch (ID)
      {
        case 1:
          return ISStrings.LABEL_SER_00000010;
        case 2:
          return ISStrings.LABEL_SER_00000071;
        case 3:
          return ISStrings.LABEL_SER_00000072;
        case 4:
          return ISStrings.LABEL_SER_000000D5;
        case 5:
          return ISStrings.LABEL_SER_00000073;
        case 6:
          return ISStrings.LABEL_SER_000000B3;
        case 7:
          return ISStrings.LABEL_SER_000000D6;
        case 8:
          return ISStrings.LABEL_SER_000000D7;
        case 9:
          return ISStrings.LABEL_SER_00000077;
        case 10:
          return ISStrings.LABEL_SER_00000078;
        case 11:
          return ISStrings.LABEL_SER_00000021;
        case 12:
          return ISStrings.LABEL_SER_00000022;
        case 13:
          return ISStrings.LABEL_SER_0000007F;
        case 14:
          return ISStrings.LABEL_SER_000000F1;
        case 15:
          return ISStrings.LABEL_SER_000000F2;
        case 16:
          return ISStrings.LABEL_SER_000000B7;
        case 17:
          return ISStrings.LABEL_SER_00000079;
        case 18:
          return ISStrings.LABEL_SER_000000D8;
        case 19:
          return ISStrings.LABEL_SER_000000D9;
        case 20:
          return ISStrings.LABEL_SER_000000DA;
        case 21:
          return ISStrings.LABEL_SER_00000176;
        case 22:
          return ISStrings.LABEL_SER_000000DB;
        case 23:
          return ISStrings.LABEL_SER_000000DC;
        case 24:
          return ISStrings.LABEL_SER_000000DD;
        case 25:
          return ISStrings.LABEL_SER_000000DE;
        case 26:
          return ISStrings.LABEL_SER_00000021;
        case 27:
          return ISStrings.LABEL_SER_00000022;
        case 28:
          return ISStrings.LABEL_SER_000000DA;
        case 29:
          return ISStrings.LABEL_SER_000000E0;
        case 30:
          return ISStrings.LABEL_SER_00000021;
        case 31:
          return ISStrings.LABEL_SER_00000022;
        case 32:
          return ISStrings.LABEL_SER_000000E1;
        case 33:
          return ISStrings.LABEL_SER_000000F3;
        case 34:
          return ISStrings.LABEL_SER_00000025;
        case 35:
          return ISStrings.LABEL_SER_00000093;
        case 36:
          return ISStrings.LABEL_SER_000000E3;
        case 37:
          return ISStrings.LABEL_SER_000000E4;
        case 38:
          return ISStrings.LABEL_SER_000000E5;
        case 39:
          return ISStrings.LABEL_SER_000000E6;
        case 40:
          return ISStrings.LABEL_SER_000000E7;
        case 41:
          return ISStrings.LABEL_SER_000000E8;
        case 42:
          return ISStrings.LABEL_SER_000000E9;
        case 43:
          return ISStrings.LABEL_SER_000000EA;
        case 44:
          return ISStrings.LABEL_SER_000000EB;
        case 45:
          return ISStrings.LABEL_SER_000000EC;
        case 46:
          return ISStrings.LABEL_SER_00000025;
        case 47:
          return ISStrings.LABEL_SER_000000ED;
        case 48:
          return ISStrings.LABEL_SER_00000093;
        case 49:
          return ISStrings.LABEL_SER_000000E4;
        case 50:
          return ISStrings.LABEL_SER_000000E6;
        case 51:
          return ISStrings.LABEL_SER_000000E7;
        case 52:
          return ISStrings.LABEL_SER_000000E8;
        case 53:
          return ISStrings.LABEL_SER_000000BB;
        case 54:
          return ISStrings.LABEL_SER_000000BC;
        case 55:
          return ISStrings.LABEL_SER_000000EB;
        case 56:
          return ISStrings.LABEL_SER_000000EC;
        // An unknown ID gets an empty label rather than an exception.
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Has errors at variable
    /// </summary>
    /// <param name="ID">Variable</param>
    /// <returns>Error</returns>
    protected override int? HasError(int ID)
    {
      // Returns an error code for one variable ID, or null when the value is acceptable or the ID
      // has no rule. Within a case the checks run in order and the first failure is returned.
      // Codes are reused across IDs: 0 for a blank name, 1 for a name the database does not know,
      // 5 for a negative length and 6 for a length that is zero or negative.
      switch (ID)
      {
        case 11:

          // The blank test comes before the lookup, so the database indexer is never asked for an
          // empty or whitespace name; such a name gets 0, not 1.
          if (string.IsNullOrWhiteSpace(BeamSection))
          {
            return 0;
          }

          // The database indexer returns null for a name it does not hold, which gives code 1. The
          // shape and angle tests below only run for names that resolve.
          if (mDatabase.Sections[BeamSection] == null)
          {
            return 1;
          }

          // The beam section must be an I or an H shape. The existence check above runs
          // first, so this test only sees a name the database resolves.
          if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.H_Shape))
          {
            return 41;
          }

          // Error 42 unless the skew is under 1 in magnitude, or it is non-zero and the beam is an
          // I shape. An H beam with a skew of 0.5 passes; the same beam with a skew of 2
          // fails. An I beam passes either way.
          if (!((Math.Abs(SkewAngle) > MathExtensions::MathExtensions.MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I))
              || Math.Abs(SkewAngle) < 1.0))
          {
            return 42;
          }

          // The slope gets the same rule as the skew above, with the same error 42. A non-I
          // beam must keep the slope magnitude under 1.
          if (!((Math.Abs(SlopeAngle) > MathExtensions::MathExtensions.MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I))
              || Math.Abs(SlopeAngle) < 1.0))
          {
            return 42;
          }

          // Leaving the switch by break falls through to the final return null, which means no
          // error.
          break;
        case 12:

          // Materials follow the same three steps as sections: blank gives 0, unknown gives 1, and
          // a known material that ValidMaterial rejects gives 14. Cases 27 and 31 repeat this for
          // the support and cleat materials.
          if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
          {
            return 0;
          }

          if (mDatabase.Materials[BeamPlateMaterial] == null)
          {
            return 1;
          }

          if (!ValidMaterial(BeamPlateMaterial))
          {
            return 14;
          }

          break;
        case 13:

          // The member length must be strictly positive: 0 or a negative length gives 6.
          if (MemberLength1.ToDouble() <= 0)
          {
            return 6;
          }

          break;
        case 15:

          // Zero is allowed for the distance from the girder top; only a negative value, for
          // example -10 mm, gives 5.
          if (DistTopGirder.ToDouble() < 0)
          {
            return 5;
          }

          break;
        case 16:

          // Skew magnitude limit: a skew of 10 or -10 passes, and 20 or -20 gives 3. IsActive
          // always reports ID 16 as inactive, but this rule still answers when asked.
          if (Math.Abs(SkewAngle) >= 15 + MathExtensions::MathExtensions.MathEx.ZERO)
          {
            return 3;
          }

          break;
        case 17:

          // Slope magnitude limit: 30 or -30 passes, and 50 or -50 gives 4.
          if (Math.Abs(SlopeAngle) >= 45 + MathExtensions::MathExtensions.MathEx.ZERO)
          {
            return 4;
          }

          break;
        case 19:

          // A setback of zero is allowed; only a negative setback gives 5.
          if (Setback.ToDouble() < 0)
          {
            return 5;
          }

          break;
        case 20:

          // The beam flange position needs an I-shaped beam, otherwise 2. Case 28 applies the same
          // beam test to the support flange position.
          if (!MatchesShape(BeamSection, SectionShapes.I))
          {
            return 2;
          }

          break;
        case 22:

          // The four cope values share one rule: zero (no cope) is accepted, and a negative depth
          // or length gives 5.
          if (Dc1.ToDouble() < 0)
          {
            return 5;
          }

          break;
        case 23:

          if (Ct.ToDouble() < 0)
          {
            return 5;
          }

          break;
        case 24:

          if (Dc2.ToDouble() < 0)
          {
            return 5;
          }

          break;
        case 25:

          if (Cb.ToDouble() < 0)
          {
            return 5;
          }

          break;
        case 26:

          if (string.IsNullOrWhiteSpace(SupportSection))
          {
            return 0;
          }

          if (mDatabase.Sections[SupportSection] == null)
          {
            return 1;
          }

          if (!MatchesShape(SupportSection, SectionShapes.I))
          {
            return 8;
          }

          break;
        case 27:

          if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
          {
            return 0;
          }

          if (mDatabase.Materials[SupportPlateMaterial] == null)
          {
            return 1;
          }

          if (!ValidMaterial(SupportPlateMaterial))
          {
            return 14;
          }

          break;
        case 28:

          if (!MatchesShape(BeamSection, SectionShapes.I))
          {
            return 2;
          }

          break;
        case 30:

          if (string.IsNullOrWhiteSpace(Angle))
          {
            return 0;
          }

          if (mDatabase.Sections[Angle] == null)
          {
            return 1;
          }

          // The cleat section goes through the same blank and unknown checks; a known section that
          // ValidSection rejects gives 13.
          if (!ValidSection(Angle))
          {
            return 13;
          }

          break;
        case 31:

          if (string.IsNullOrWhiteSpace(CangleMaterial))
          {
            return 0;
          }

          if (mDatabase.Materials[CangleMaterial] == null)
          {
            return 1;
          }

          if (!ValidMaterial(CangleMaterial))
          {
            return 14;
          }

          break;
        case 33:

          // The distance from the top edge must be positive, so 0 gives 6 even though the default
          // is inactive.
          if (DistTopEdge.ToDouble() <= 0)
          {
            return 6;
          }

          break;
        case 35:

          // Bolt names follow the same pattern as sections: blank 0, unknown 1, and a known bolt
          // that ValidBolt rejects gives 16. Case 48 repeats this for the support bolts.
          if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
          {
            return 0;
          }

          if (mDatabase.Bolts[BeamPlateBoltsBolt] == null)
          {
            return 1;
          }

          if (!ValidBolt(BeamPlateBoltsBolt))
          {
            return 16;
          }

          break;
        case 36:
          // At least one column of beam-side bolts; 0 gives 10.
          if (BeamPlateBoltsNcol < 1)
          {
            return 10;
          }

          break;
        case 37:

          // At least two rows of beam-side bolts: a single row gives 11.
          if (BeamPlateBoltsNrow < 2)
          {
            return 11;
          }

          break;
        case 38:

          // Bolt spacings and edge distances on the beam side must be positive; any value of 0 or
          // less gives 6.
          if (BeamPlateBoltsSpaH.ToDouble() <= 0)
          {
            return 6;
          }

          break;
        case 39:

          if (BeamPlateBoltsSpaV.ToDouble() <= 0)
          {
            return 6;
          }

          break;
        case 40:

          if (BeamSidePlateLev.ToDouble() <= 0)
          {
            return 6;
          }

          break;
        case 41:

          if (BeamSidePlateLeh.ToDouble() <= 0)
          {
            return 6;
          }

          break;
        case 46:

          // Error 12 is raised only when the support is not an I shape. A plate support with a
          // welded support side is let through by the outer test before the I check is reached.
          if (!MatchesShape(SupportSection, SectionShapes.BPlate)
              || SupportPlateBoltsBolted != ConnectionTypes.Welded)
          {
            if (!MatchesShape(SupportSection, SectionShapes.I))
            {
              return 12;
            }
          }

          break;
        case 48:

          if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
          {
            return 0;
          }

          if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
          {
            return 1;
          }

          if (!ValidBolt(SupportPlateBoltsBolt))
          {
            return 16;
          }

          break;
        case 49:
          // The support side needs at least two rows, the same limit as the beam side, and also
          // gives 11.
          if (SupportPlateBoltsNrow < 2)
          {
            return 11;
          }

          break;
        case 50:

          // Support-side spacing and edge distances must be positive, the same as on the beam
          // side, with code 6.
          if (SupportPlateBoltsSpaV.ToDouble() <= 0)
          {
            return 6;
          }

          break;
        case 51:

          if (SupSidePlateLev.ToDouble() <= 0)
          {
            return 6;
          }

          break;
        case 52:

          if (SupSidePlateLeh.ToDouble() <= 0)
          {
            return 6;
          }

          break;
      }

      // Reached for IDs with no case and for every case whose checks all passed.
      return null;
    }

    /// <summary>
    /// c'tor
    /// </summary>
    /// <param name="ID">Connection's guid</param>
    /// <param name="Database">Database</param>
    public CleatAngleBG(Guid ID, IConnectionDatabase Database)
      : base(ID, Database)
    {
      // The field must be set before the defaults, because AssignDefaultVariablesValue reads
      // default section, material and bolt names from it.
      mDatabase = Database;
      AssignDefaultVariablesValue();
      // The load table is created after the defaults and outlives later resets, since
      // AssignDefaultVariablesValue never replaces it. Save and Load use the same "Loads" key for
      // it.
      Loads = new LoadsV2AxOpV2("Loads");
    }

    /// <summary>
    /// Copies data to <paramref name="Target" />
    /// </summary>
    /// <param name="Target">Target</param>
    public override void CopyDataTo(IConnection Target)
    {
      // The base copies its own data first. The casts below require Target to implement
      // ICleatAngleBG.
      base.CopyDataTo(Target);

      ICleatAngleBG target = Target as ICleatAngleBG;
      // Every value is copied whether or not it is active. EqualData, in contrast, compares only
      // active values, so a copy always compares equal, but equal connections need not hold
      // identical values.
      target.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
      target.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
      target.ShearedEdges = ShearedEdges;
      target.IsCorrosionExposed = IsCorrosionExposed;
      target.OppositeConnection = OppositeConnection;
      target.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
      target.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
      target.SlipLimitState = SlipLimitState;
      target.FrictionCoefficient = FrictionCoefficient;
      target.BeamSection = BeamSection;
      target.BeamPlateMaterial = BeamPlateMaterial;
      target.MemberLength1 = MemberLength1;
      target.centered = centered;
      target.DistTopGirder = DistTopGirder;
      target.SkewAngle = SkewAngle;
      target.SlopeAngle = SlopeAngle;
      target.ConnEccHrz = ConnEccHrz;
      target.Setback = Setback;
      target.BeamFlangePosition = BeamFlangePosition;
      target.Rotation = Rotation;
      target.Dc1 = Dc1;
      target.Ct = Ct;
      target.Dc2 = Dc2;
      target.Cb = Cb;
      target.SupportSection = SupportSection;
      target.SupportPlateMaterial = SupportPlateMaterial;
      target.SupportFlangePosition = SupportFlangePosition;
      target.Double = Double;
      target.Angle = Angle;
      target.CangleMaterial = CangleMaterial;
      target.PosC = PosC;
      target.DistTopEdge = DistTopEdge;
      target.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
      target.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
      target.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
      target.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
      target.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
      target.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
      target.BeamSidePlateLev = BeamSidePlateLev;
      target.BeamSidePlateLeh = BeamSidePlateLeh;
      target.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
      target.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
      target.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
      target.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
      target.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
      target.SupportCentreOfPressure = SupportCentreOfPressure;
      target.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
      target.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
      target.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
      target.SupSidePlateLev = SupSidePlateLev;
      target.SupSidePlateLeh = SupSidePlateLeh;
      target.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
      target.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
      target.SupSidePlateBoltHT = SupSidePlateBoltHT;
      target.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
      // The load table is copied last, through CopySpreadsheetsTo.
      CopySpreadsheetsTo(target);
    }

    /// <summary>
    /// One variable is active when
    /// </summary>
    /// <param name="ID">Variable</param>
    /// <returns>True or False</returns>
    public override bool IsActive(int ID)
    {
      // Tells whether a variable ID currently applies. EqualData, AcquireData and
      // ObtainEditionVariableData all consult it, so changing a rule here changes which values are
      // compared, read back from a joint or offered for editing.
      switch (ID)
      {
        // The slip limit state and the friction coefficient both apply as soon as either slip flag
        // is set; with both flags false, both are ignored.
        case 9:
          return ConsiderSlipResistanceAtSupport || ConsiderSlipResistanceAtBeam;
        case 10:
          return ConsiderSlipResistanceAtBeam || ConsiderSlipResistanceAtSupport;
        // The distance from the girder top only matters when the alignment is eccentric.
        case 15:
          return centered == GirderBeamAlignment.eccentric;
        // IDs 16, 20, 28, 29, 34 and 46 are always inactive. As a result, skew, both flange
        // positions, the single or double choice and both bolted or welded choices are never
        // compared in EqualData, never read back in AcquireData, and skew always yields an invalid
        // edition entry.
        case 16:
          return false;
        // The slope applies only to an I-shaped beam; for an H shape it is ignored.
        case 17:
          return MatchesShape(BeamSection, SectionShapes.I);
        case 20:
          return false;
        // Rotation applies only to an H-shaped beam.
        case 21:
          return MatchesShape(BeamSection, SectionShapes.H_Shape);
        case 28:
          return false;
        case 29:
          return false;
        case 33:
          // The distance from the top edge applies only when the connection position is TopLocated.
          return PosC == ConnectionPosition.TopLocated;
        case 34:
          return false;
        // IDs 35 to 45 describe the beam-side bolts, so all of them switch off when the beam side
        // is welded.
        case 35:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 36:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 37:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        // Horizontal spacing needs a second column: with the default single column, ID 38 is
        // inactive even when the beam side is bolted.
        case 38:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
        case 39:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 40:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 41:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 42:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        // The slot direction only applies when the hole type is Oversize or LS. With Standard
        // holes, ID 43 is inactive.
        case 43:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted
                 && (BeamPlateBoltsBoltHT == HoleTypes.Oversize || BeamPlateBoltsBoltHT == HoleTypes.LS);
        case 44:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 45:
          return BeamPlateBoltsBolted == ConnectionTypes.Bolted
                 && (BeamSidePlateBoltHT == HoleTypes.Oversize || BeamSidePlateBoltHT == HoleTypes.LS);
        case 46:
          return false;
        // IDs 47 to 56 describe the support-side bolts and follow the support connection type the
        // same way IDs 35 to 45 follow the beam side.
        case 47:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 48:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 49:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 50:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 51:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 52:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 53:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 54:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted
                 && (SupportPlateBoltsBoltHT == HoleTypes.Oversize || SupportPlateBoltsBoltHT == HoleTypes.LS);
        case 55:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 56:
          return SupportPlateBoltsBolted == ConnectionTypes.Bolted
                 && (SupSidePlateBoltHT == HoleTypes.Oversize || SupSidePlateBoltHT == HoleTypes.LS);
      }

      // Any ID not handled above, such as 1 to 8, 11 to 14, 18, 19 and 22 to 27, is decided by the
      // base class.
      return base.IsActive(ID);
    }

    /// <inheritdoc />
    public override bool EqualData(CDFConnection Other)
    {
      // Compares only with another CleatAngleBG; any other connection type is never equal.
      if (!(Other is CleatAngleBG))
      {
        return false;
      }

      CleatAngleBG target = Other as CleatAngleBG;
      Debug.Assert(target != null, "target is not null");
      // A value is compared only when this instance reports its ID as active; the other instance's
      // IsActive is not asked. For example, with both slip flags false here, friction coefficients
      // of 0.48 and 0.3 still compare equal, because ID 10 is inactive.
      if (IsActive(2) && target.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
      {
        return false;
      }
      if (IsActive(3) && target.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles)
      {
        return false;
      }
      if (IsActive(4) && target.ShearedEdges != ShearedEdges)
      {
        return false;
      }
      if (IsActive(5) && target.IsCorrosionExposed != IsCorrosionExposed)
      {
        return false;
      }
      if (IsActive(6) && target.OppositeConnection != OppositeConnection)
      {
        return false;
      }
      if (IsActive(7) && target.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
      {
        return false;
      }
      if (IsActive(8) && target.ConsiderSlipResistanceAtSupport != ConsiderSlipResistanceAtSupport)
      {
        return false;
      }
      if (IsActive(9) && target.SlipLimitState != SlipLimitState)
      {
        return false;
      }
      // Doubles are compared within the MathEx.ZERO tolerance rather than exactly. Skew and slope
      // below are compared the same way.
      if (IsActive(10) && Math.Abs(target.FrictionCoefficient - FrictionCoefficient) > MathExtensions::MathExtensions.MathEx.ZERO)
      {
        return false;
      }
      // Section, material and bolt names compare without regard to case, so "abc" and "ABC" count
      // as the same name.
      if (IsActive(11) && !target.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }
      if (IsActive(12) && !target.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }
      if (IsActive(13) && target.MemberLength1 != MemberLength1)
      {
        return false;
      }
      if (IsActive(14) && target.centered != centered)
      {
        return false;
      }
      if (IsActive(15) && target.DistTopGirder != DistTopGirder)
      {
        return false;
      }
      // Because IsActive(16) is always false, the skew is never compared here.
      if (IsActive(16) && Math.Abs(target.SkewAngle - SkewAngle) > MathExtensions::MathExtensions.MathEx.ZERO)
      {
        return false;
      }
      if (IsActive(17) && Math.Abs(target.SlopeAngle - SlopeAngle) > MathExtensions::MathExtensions.MathEx.ZERO)
      {
        return false;
      }
      if (IsActive(18) && target.ConnEccHrz != ConnEccHrz)
      {
        return false;
      }
      if (IsActive(19) && target.Setback != Setback)
      {
        return false;
      }
      if (IsActive(20) && target.BeamFlangePosition != BeamFlangePosition)
      {
        return false;
      }
      if (IsActive(21) && target.Rotation != Rotation)
      {
        return false;
      }
      if (IsActive(22) && target.Dc1 != Dc1)
      {
        return false;
      }
      if (IsActive(23) && target.Ct != Ct)
      {
        return false;
      }
      if (IsActive(24) && target.Dc2 != Dc2)
      {
        return false;
      }
      if (IsActive(25) && target.Cb != Cb)
      {
        return false;
      }
      if (IsActive(26) && !target.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }
      if (IsActive(27) && !target.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }
      if (IsActive(28) && target.SupportFlangePosition != SupportFlangePosition)
      {
        return false;
      }
      if (IsActive(29) && target.Double != Double)
      {
        return false;
      }
      if (IsActive(30) && !target.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }
      if (IsActive(31) && !target.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }
      if (IsActive(32) && target.PosC != PosC)
      {
        return false;
      }
      if (IsActive(33) && target.DistTopEdge != DistTopEdge)
      {
        return false;
      }
      if (IsActive(34) && target.BeamPlateBoltsBolted != BeamPlateBoltsBolted)
      {
        return false;
      }
      if (IsActive(35) && !target.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }
      if (IsActive(36) && target.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
      {
        return false;
      }
      if (IsActive(37) && target.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
      {
        return false;
      }
      if (IsActive(38) && target.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
      {
        return false;
      }
      if (IsActive(39) && target.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
      {
        return false;
      }
      if (IsActive(40) && target.BeamSidePlateLev != BeamSidePlateLev)
      {
        return false;
      }
      if (IsActive(41) && target.BeamSidePlateLeh != BeamSidePlateLeh)
      {
        return false;
      }
      if (IsActive(42) && target.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
      {
        return false;
      }
      if (IsActive(43) && target.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
      {
        return false;
      }
      if (IsActive(44) && target.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
      {
        return false;
      }
      if (IsActive(45) && target.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
      {
        return false;
      }
      if (IsActive(46) && target.SupportPlateBoltsBolted != SupportPlateBoltsBolted)
      {
        return false;
      }
      if (IsActive(47) && target.SupportCentreOfPressure != SupportCentreOfPressure)
      {
        return false;
      }
      if (IsActive(48) && !target.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }
      if (IsActive(49) && target.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
      {
        return false;
      }
      if (IsActive(50) && target.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
      {
        return false;
      }
      if (IsActive(51) && target.SupSidePlateLev != SupSidePlateLev)
      {
        return false;
      }
      if (IsActive(52) && target.SupSidePlateLeh != SupSidePlateLeh)
      {
        return false;
      }
      if (IsActive(53) && target.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
      {
        return false;
      }
      if (IsActive(54) && target.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
      {
        return false;
      }
      if (IsActive(55) && target.SupSidePlateBoltHT != SupSidePlateBoltHT)
      {
        return false;
      }
      if (IsActive(56) && target.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
      {
        return false;
      }
      // Reached when no active value differs. The load table and ID 1 are not compared.
      return true;
    }

    /// <summary>
    /// Assigns Joint and DesignParameters values to Connection.
    /// </summary>
    /// <param name="Joint">Joint</param>
    /// <param name="DesignParameters">DesignParameters</param>
    public override void AssingData(Joint Joint, object DesignParameters)
    {
      // Both casts use as. The design parameters are optional and every write to them is guarded,
      // but joint is used without a check, so Joint is expected to be a ClipAngleJoint.
      var joint = Joint as ClipAngleJoint;
      var designParameters = DesignParameters as DesignParametersIS;
      if (designParameters != null)
      {
        designParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
      }
      if (designParameters != null)
      {
        designParameters.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
      }
      if (designParameters != null)
      {
        designParameters.ShearedEdges = ShearedEdges;
      }
      if (designParameters != null)
      {
        designParameters.IsCorrosionExposed = IsCorrosionExposed;
      }
      if (designParameters != null)
      {
        designParameters.HasOppositeConnectionOnWeb = OppositeConnection;
      }
      // The opposite-connection flag goes to both the design parameters and the joint, and the
      // joint copy is written even when there are no design parameters.
      joint.HasOppositeBeam = OppositeConnection;
      if (designParameters != null)
      {
        designParameters.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
      }
      if (designParameters != null)
      {
        designParameters.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
      }
      if (designParameters != null)
      {
        designParameters.SlipLimitState = SlipLimitState;
      }
      if (designParameters != null)
      {
        designParameters.FrictionCoefficient = FrictionCoefficient;
      }
      // Names are resolved through mDatabase at this point. The lookup result is passed through as
      // is, so a name HasError would flag with code 1 reaches the joint as whatever the indexer
      // returned.
      joint.BeamSection = mDatabase.Sections[BeamSection];
      joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      if (designParameters != null)
      {
        // The member length goes only to the design parameters. AcquireData has no joint field to
        // read it back from.
        designParameters.MemberLength1 = MemberLength1.ToDouble();
      }
      joint.CenteredMembers = centered;
      joint.DistTopGirder = DistTopGirder.ToDouble();
      joint.SkewAngle = SkewAngle;
      joint.SlopeAngle = SlopeAngle;
      joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
      joint.Setback = Setback.ToDouble();
      joint.BeamFlangePosition = BeamFlangePosition;
      joint.Rotation = Rotation;
      // The cope values map as Dc1 to top depth, Ct to top length, Dc2 to bottom depth and Cb to
      // bottom length. AcquireData uses the same pairing in reverse.
      joint.TopCopeDepth = Dc1.ToDouble();
      joint.TopCopeLength = Ct.ToDouble();
      joint.BottomCopeDepth = Dc2.ToDouble();
      joint.BottomCopeLength = Cb.ToDouble();
      joint.SupportSection = mDatabase.Sections[SupportSection];
      joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      joint.SupportFlangePosition = SupportFlangePosition;
      joint.DoubleAngle = Double;
      joint.Section = mDatabase.Sections[Angle];
      joint.Material = mDatabase.Materials[CangleMaterial];
      joint.PosOfConnection = PosC;
      joint.DistTopEdge = DistTopEdge.ToDouble();
      joint.BeamConnectionType = BeamPlateBoltsBolted;
      joint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
      joint.AngleBeamNcol = BeamPlateBoltsNcol;
      joint.AngleBeamNrow = BeamPlateBoltsNrow;
      joint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
      joint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
      joint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
      joint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
      joint.BeamHoleType = BeamPlateBoltsBoltHT;
      joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
      joint.AngleBeamHoleType = BeamSidePlateBoltHT;
      joint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
      joint.SupportConnectionType = SupportPlateBoltsBolted;
      if (designParameters != null)
      {
        // The support centre of pressure reaches only the design parameters, never the joint.
        designParameters.CentreOfPressure = SupportCentreOfPressure.ToDouble();
      }
      joint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
      joint.AngleSupportNrow = SupportPlateBoltsNrow;
      joint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
      joint.AngleSupportLeV = SupSidePlateLev.ToDouble();
      joint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
      joint.SupportHoleType = SupportPlateBoltsBoltHT;
      joint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
      joint.AngleSupportHoleType = SupSidePlateBoltHT;
      joint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
      // These three joint settings are fixed: a beam-to-girder support, a single column of support
      // bolts, and ShortSideOnBeam false. They do not depend on any stored value.
      joint.SupportPositionType = JointType.BeamToGirder;
      joint.AngleSupportNcol = 1;
      joint.ShortSideOnBeam = false;
      // Called once after every joint field above has been written, so the joint updates from a
      // complete set of values.
      joint.UpdateData();
    }

    /// <summary>
    /// Acquires Joint and DesignParameters values from Connection.
    /// </summary>
    /// <param name="Joint">Joint</param>
    /// <param name="DesignParameters">DesignParameters</param>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      // Reads values back from the joint, but only for IDs that IsActive reports as active; every
      // other value keeps what it held before. The design parameters argument is not read.
      var joint = Joint as ClipAngleJoint;
      // Sections, materials and bolts are stored by name. A null object on the joint leaves the
      // current name unchanged instead of clearing it.
      if (IsActive(11) && joint.BeamSection != null)
      {
        BeamSection = joint.BeamSection.Name;
      }
      if (IsActive(12) && joint.BeamMaterial != null)
      {
        BeamPlateMaterial = joint.BeamMaterial.Name;
      }
      if (IsActive(14))
      {
        centered = joint.CenteredMembers;
      }
      if (IsActive(15))
      {
        // The current quantity is passed as the sample for the double read from the joint, so the
        // field stays a quantity.
        DistTopGirder = Bentley.Structural.Units.Quantity.FromSample(joint.DistTopGirder, DistTopGirder);
      }
      // ID 16 is always inactive, so the joint's skew is never read back. The same holds for IDs
      // 20, 28, 29, 34 and 46.
      if (IsActive(16))
      {
        SkewAngle = joint.SkewAngle;
      }
      if (IsActive(17))
      {
        SlopeAngle = joint.SlopeAngle;
      }
      if (IsActive(18))
      {
        ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
      }
      if (IsActive(19))
      {
        Setback = Bentley.Structural.Units.Quantity.FromSample(joint.Setback, Setback);
      }
      if (IsActive(20))
      {
        BeamFlangePosition = joint.BeamFlangePosition;
      }
      if (IsActive(21))
      {
        Rotation = joint.Rotation;
      }
      if (IsActive(22))
      {
        Dc1 = Bentley.Structural.Units.Quantity.FromSample(joint.TopCopeDepth, Dc1);
      }
      if (IsActive(23))
      {
        Ct = Bentley.Structural.Units.Quantity.FromSample(joint.TopCopeLength, Ct);
      }
      if (IsActive(24))
      {
        Dc2 = Bentley.Structural.Units.Quantity.FromSample(joint.BottomCopeDepth, Dc2);
      }
      if (IsActive(25))
      {
        Cb = Bentley.Structural.Units.Quantity.FromSample(joint.BottomCopeLength, Cb);
      }
      if (IsActive(26) && joint.SupportSection != null)
      {
        SupportSection = joint.SupportSection.Name;
      }
      if (IsActive(27) && joint.SupportMaterial != null)
      {
        SupportPlateMaterial = joint.SupportMaterial.Name;
      }
      if (IsActive(28))
      {
        SupportFlangePosition = joint.SupportFlangePosition;
      }
      if (IsActive(29))
      {
        Double = joint.DoubleAngle;
      }
      if (IsActive(30) && joint.Section != null)
      {
        Angle = joint.Section.Name;
      }
      if (IsActive(31) && joint.Material != null)
      {
        CangleMaterial = joint.Material.Name;
      }
      if (IsActive(32))
      {
        PosC = joint.PosOfConnection;
      }
      if (IsActive(33))
      {
        // Only read back when the position is TopLocated, the one case where IsActive enables ID
        // 33.
        DistTopEdge = Bentley.Structural.Units.Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
      }
      if (IsActive(34))
      {
        BeamPlateBoltsBolted = joint.BeamConnectionType;
      }
      if (IsActive(35) && joint.BoltsBeam != null)
      {
        BeamPlateBoltsBolt = joint.BoltsBeam.Name;
      }
      if (IsActive(36))
      {
        BeamPlateBoltsNcol = joint.AngleBeamNcol;
      }
      if (IsActive(37))
      {
        BeamPlateBoltsNrow = joint.AngleBeamNrow;
      }
      if (IsActive(38))
      {
        BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(joint.AngleBeamSpaH, BeamPlateBoltsSpaH);
      }
      if (IsActive(39))
      {
        BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(joint.AngleBeamSpaV, BeamPlateBoltsSpaV);
      }
      if (IsActive(40))
      {
        BeamSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(joint.AngleBeamLeV, BeamSidePlateLev);
      }
      if (IsActive(41))
      {
        BeamSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(joint.AngleBeamLeH, BeamSidePlateLeh);
      }
      if (IsActive(42))
      {
        BeamPlateBoltsBoltHT = joint.BeamHoleType;
      }
      if (IsActive(43))
      {
        BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
      }
      if (IsActive(44))
      {
        BeamSidePlateBoltHT = joint.AngleBeamHoleType;
      }
      if (IsActive(45))
      {
        BeamSidePlateBoltVertSlot = joint.AngleBeamVertSlot;
      }
      if (IsActive(46))
      {
        SupportPlateBoltsBolted = joint.SupportConnectionType;
      }
      // The support bolt name follows the same rule as the beam bolt above: it is read only when
      // active and only when the joint holds a bolt object.
      if (IsActive(48) && joint.BoltsSupport != null)
      {
        SupportPlateBoltsBolt = joint.BoltsSupport.Name;
      }
      if (IsActive(49))
      {
        SupportPlateBoltsNrow = joint.AngleSupportNrow;
      }
      if (IsActive(50))
      {
        SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(joint.AngleSupportSpaV, SupportPlateBoltsSpaV);
      }
      if (IsActive(51))
      {
        SupSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(joint.AngleSupportLeV, SupSidePlateLev);
      }
      if (IsActive(52))
      {
        SupSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(joint.AngleSupportLeH, SupSidePlateLeh);
      }
      if (IsActive(53))
      {
        SupportPlateBoltsBoltHT = joint.SupportHoleType;
      }
      if (IsActive(54))
      {
        SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
      }
      if (IsActive(55))
      {
        SupSidePlateBoltHT = joint.AngleSupportHoleType;
      }
      // The support-side slot direction is read only when the support side is bolted and its hole
      // type is Oversize or LS.
      if (IsActive(56))
      {
        SupSidePlateBoltVertSlot = joint.AngleSupportVertSlot;
      }
    }

    /// <inheritdoc />
    public override void ResetToDefaults()
    {
      // Reassigns every default, including the base reset, but keeps the current load table.
      AssignDefaultVariablesValue();
    }

    /// <inheritdoc />
    public override void Save(IData Data)
    {
      // The base data and the load table are written first, then each value under a key equal to
      // its property name. Load reads the same keys, so renaming a key here breaks reading of data
      // saved before.
      base.Save(Data);
      Loads.SaveToRepository("Loads", Data);
      Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
      Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
      Data.Write("ShearedEdges", ShearedEdges);
      Data.Write("IsCorrosionExposed", IsCorrosionExposed);
      Data.Write("OppositeConnection", OppositeConnection);
      Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
      Data.Write("ConsiderSlipResistanceAtSupport", ConsiderSlipResistanceAtSupport);
      // Enums are stored as their integer values, and Load casts them back.
      Data.Write("SlipLimitState", (int)SlipLimitState);
      Data.Write("FrictionCoefficient", FrictionCoefficient);
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      // Quantities go through QuantityRepositoryTools, not Data.Write, and Load reads them back
      // the same way.
      QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
      Data.Write("centered", (int)centered);
      QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
      Data.Write("SkewAngle", SkewAngle);
      Data.Write("SlopeAngle", SlopeAngle);
      QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
      QuantityRepositoryTools.Write(Data, "Setback", Setback);
      Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
      Data.Write("Rotation", (int)Rotation);
      QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
      QuantityRepositoryTools.Write(Data, "Ct", Ct);
      QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
      QuantityRepositoryTools.Write(Data, "Cb", Cb);
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
      Data.Write("Double", Double);
      Data.Write("Angle", Angle);
      Data.Write("CangleMaterial", CangleMaterial);
      Data.Write("PosC", (int)PosC);
      QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
      Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
      Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
      Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
      Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
      QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
      QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
      QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
      Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
      Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
      Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
      Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
      Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
      QuantityRepositoryTools.Write(Data, "SupportCentreOfPressure", SupportCentreOfPressure);
      Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
      Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
      QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
      QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
      Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
      Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
      Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
      Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
    }

    /// <inheritdoc />
    public override void Load(IData Data)
    {
      // Each read passes the current value as the fallback. A key missing from the data therefore
      // keeps the value set by the constructor's defaults, or the value held before Load was
      // called.
      base.Load(Data);
      Loads.ReadFromRepository(Data, "Loads");
      ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
      BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
      IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
      OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
      ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
      ConsiderSlipResistanceAtSupport = Data.Read("ConsiderSlipResistanceAtSupport", ConsiderSlipResistanceAtSupport);
      // The cast back to the enum takes any stored integer; in C# a number outside the enum's
      // members is still cast without error.
      SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
      FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
      centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
      DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
      SkewAngle = Data.Read("SkewAngle", SkewAngle);
      SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
      ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
      Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
      BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
      Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
      Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
      Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
      Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
      Double = Data.Read("Double", Double);
      Angle = Data.Read("Angle", Angle);
      CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
      PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
      DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
      BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
      BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
      BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
      BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
      BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
      BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
      BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
      BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
      BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
      BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
      BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
      BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
      SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
      SupportCentreOfPressure = QuantityRepositoryTools.Read(Data, "SupportCentreOfPressure", SupportCentreOfPressure);
      SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
      SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
      SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
      SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
      SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
      SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
      SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
      SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
      SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
    }

    /// <inheritdoc />
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Only location 0 is handled; any other location throws ArgumentException.
      if (Location == 0)
      {
        // Translates an edition variable number into this class's variable ID and current value,
        // rendered as text. Numbers such as 15 map to ID 11, the beam section. When the ID is
        // inactive, an invalid entry is returned instead of the value.
        switch (VariableName)
        {
          case 15:
            if (!IsActive(11))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(11, BeamSection);
          case 16:
            if (!IsActive(12))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(12, BeamPlateMaterial);
          // Number 12 maps to the skew, ID 16, which IsActive always reports as inactive, so this
          // case always returns an invalid entry.
          case 12:
            if (!IsActive(16))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            // Angles are formatted with ToSmartString for the angle data type. Lengths below are
            // first converted with ToUnitSystem and then formatted.
            return new EditionVariableData(16, SkewAngle.ToSmartString(DataType.Angle));
          case 13:
            if (!IsActive(17))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(17, SlopeAngle.ToSmartString(DataType.Angle));
          case 86:
            if (!IsActive(18))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(18, ConnEccHrz.ToUnitSystem().ToSmartString());
          case 14:
            if (!IsActive(19))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(19, Setback.ToUnitSystem().ToSmartString());
          case 18:
            if (!IsActive(22))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(22, Dc1.ToUnitSystem().ToSmartString());
          case 17:
            if (!IsActive(23))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(23, Ct.ToUnitSystem().ToSmartString());
          case 20:
            if (!IsActive(24))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(24, Dc2.ToUnitSystem().ToSmartString());
          case 19:
            if (!IsActive(25))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(25, Cb.ToUnitSystem().ToSmartString());
          case 35:
            if (!IsActive(26))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(26, SupportSection);
          case 36:
            if (!IsActive(27))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(27, SupportPlateMaterial);
          case 53:
            if (!IsActive(30))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(30, Angle);
          case 54:
            if (!IsActive(31))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(31, CangleMaterial);
          case 6:
            if (!IsActive(35))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(35, BeamPlateBoltsBolt);
          // Number 2 maps to the horizontal spacing, ID 38. With the default single column this
          // returns an invalid entry, and it becomes valid once there are two or more bolted
          // columns.
          case 2:
            if (!IsActive(38))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(38, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
          case 1:
            if (!IsActive(39))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(39, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
          case 4:
            if (!IsActive(40))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(40, BeamSidePlateLev.ToUnitSystem().ToSmartString());
          case 5:
            if (!IsActive(41))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(41, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
          case 7:
            if (!IsActive(42))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            // Hole types and slot directions are shown through their Description text, not their
            // numeric value.
            return new EditionVariableData(42, BeamPlateBoltsBoltHT.Description());
          case 8:
            if (!IsActive(43))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(43, BeamPlateBoltsBoltVertSlot.Description());
          case 9:
            if (!IsActive(44))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(44, BeamSidePlateBoltHT.Description());
          case 10:
            if (!IsActive(45))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(45, BeamSidePlateBoltVertSlot.Description());
          case 30:
            if (!IsActive(48))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(48, SupportPlateBoltsBolt);
          case 25:
            if (!IsActive(50))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(50, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
          case 28:
            if (!IsActive(51))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(51, SupSidePlateLev.ToUnitSystem().ToSmartString());
          case 29:
            if (!IsActive(52))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(52, SupSidePlateLeh.ToUnitSystem().ToSmartString());
          case 31:
            if (!IsActive(53))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(53, SupportPlateBoltsBoltHT.Description());
          case 32:
            if (!IsActive(54))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(54, SupportPlateBoltsBoltVertSlot.Description());
          case 33:
            if (!IsActive(55))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(55, SupSidePlateBoltHT.Description());
          case 34:
            if (!IsActive(56))
            {
              return EditionVariableData.CreateAsInvalid();
            }
            return new EditionVariableData(56, SupSidePlateBoltVertSlot.Description());
          // An unknown variable number at location 0 throws rather than returning an invalid
          // entry.
          default:
            throw new ArgumentException();
        }
      }

      throw new ArgumentException();
    }

    /// <summary>
    /// Assigns Framework Model joint
    /// </summary>
    /// <param name="ModelJoint">ModelJoint</param>
    /// <param name="ModelDesignParameters">ModelDesignParameters</param>
    /// <param name="Conversors">TableConversors.</param>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      // Fills values from a model joint that has a beam and a girder. The cast is unchecked, so
      // ModelJoint is expected to implement IModelJointGirderBeam. ModelDesignParameters and
      // Conversors are not used.
      var model = ModelJoint as IModelJointGirderBeam;

      // The opposite-connection flag is taken unconditionally. Every beam and girder value below
      // is taken only when that member exists, so a missing beam or girder leaves the current
      // values in place.
      OppositeConnection = model.HasOppositeConnection;
      if (model.Beam != null) BeamSection = model.Beam.Section;
      if (model.Beam != null) BeamPlateMaterial = model.Beam.Material;
      // The model's beam length is wrapped as a quantity, with the current MemberLength1 as the
      // sample.
      if (model.Beam != null) MemberLength1 = Bentley.Structural.Units.Quantity.FromSample(model.Beam.Length, MemberLength1);
      if (model.Beam != null) SkewAngle = model.Beam.SkewAngle;
      if (model.Beam != null) SlopeAngle = model.Beam.SlopeAngle;
      if (model.Beam != null) Setback = Bentley.Structural.Units.Quantity.FromSample(model.Beam.SetBack, Setback);
      if (model.Beam != null) BeamFlangePosition = model.Beam.FlangePosition;
      // The model's rotation angle is converted through Func_SectionRotationAngle before it is
      // stored.
      if (model.Beam != null) Rotation = Func_SectionRotationAngle(model.Beam.RotationAngle);
      if (model.Girder != null) SupportSection = model.Girder.Section;
      if (model.Girder != null) SupportPlateMaterial = model.Girder.Material;
      if (model.Girder != null) SupportFlangePosition = model.Girder.FlangePosition;
    }

    /// <summary>
    /// Property visible
    /// </summary>
    /// <returns>True or False</returns>
    public bool ISCleatDoubleAngle_Visible()
    {
      // The double-angle view needs both a double cleat and a bolted beam side. When the beam side
      // is welded, neither this view nor the single-angle view is visible.
      return Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Property visible
    /// </summary>
    /// <returns>True or False</returns>
    public bool ISCleatSingleAngle_Visible()
    {
      // The single-angle view is the counterpart of the double-angle view: it shows only for a
      // single cleat with a bolted beam side.
      return !Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Property visible
    /// </summary>
    /// <returns>True or False</returns>
    public bool ISCleatAngleBG_Visible()
    {
      // This view needs an I support and a bolted beam side.
      return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Property visible
    /// </summary>
    /// <returns>True or False</returns>
    public bool ENSingleNotchedSup_Visible()
    {
      // Visible when the top cope has both a positive depth and a positive length, and the bottom
      // cope is incomplete. For example, Dc1 30 mm, Ct 100 mm and Dc2 0 gives true; once Dc2 and
      // Cb are also positive, the double-notch view applies instead.
      return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (!(Dc2.ToDouble() > 0) || !(Cb.ToDouble() > 0));
    }

    /// <summary>
    /// Property visible
    /// </summary>
    /// <returns>True or False</returns>
    public bool ENSingleNotchedInf_Visible()
    {
      // The bottom-cope counterpart of ENSingleNotchedSup_Visible: true when Dc2 and Cb are both
      // positive and the top cope lacks a positive depth or length.
      return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (!(Dc1.ToDouble() > 0) || !(Ct.ToDouble() > 0));
    }

    /// <summary>
    /// Property visible
    /// </summary>
    /// <returns>True or False</returns>
    public bool ENDoubleNotched_Visible()
    {
      // Visible only when all four cope values are positive. At most one of the three notch views
      // can be visible at once.
      return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
    }

    /// <summary>
    /// Property visible
    /// </summary>
    /// <returns>True or False</returns>
    public bool ConnectorAngleLength_Visible()
    {
      // Shown when either side is bolted, and hidden only when both sides are welded.
      return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Property visible
    /// </summary>
    /// <returns>True or False</returns>
    public bool DistTopEdge_Visible()
    {
      // Visible for every position except TopLocated.
      return PosC != ConnectionPosition.TopLocated;
    }

    /// <inheritdoc />
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      // Collects every reason the model joint cannot be taken over, not just the first one. The
      // unchecked cast expects ModelJoint to implement IModelJointGirderBeam.
      var model = ModelJoint as IModelJointGirderBeam;
      var geometry = ModelJoint.DesignParameters;

      List<int> errors = new List<int>();
      // Error 17 when the members are not prismatic.
      if (!model.AreMembersPrismatic)
      {
        errors.Add(17);
      }

      // Error 18 only for a skew above MathEx.ZERO. The test is on the signed value, so a skew of
      // 5 adds error 18, while a skew of -5 or a missing beam adds nothing.
      if (model.Beam != null && model.Beam.SkewAngle > MathExtensions::MathExtensions.MathEx.ZERO)
      {
        errors.Add(18);
      }

      // Errors is always assigned, as an empty array when nothing failed, and the result is true
      // exactly when that array is empty.
      Errors = errors.ToArray();
      return errors.Count == 0;
    }

    /// <summary>
    /// Loads
    /// </summary>
    [Registry.Descriptor]
    public LoadsV2AxOpV2 Loads { get; private set; }

    /// <summary>
    /// ShearPlanePassesThroughBoltThreads
    /// </summary>
    [Registry.Descriptor]
    public bool ShearPlanePassesThroughBoltThreads { get; set; }

    /// <summary>
    /// BoltsBearingStrengthReductionForNonStandardHoles
    /// </summary>
    [Registry.Descriptor]
    public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

    /// <summary>
    /// ShearedEdges
    /// </summary>
    [Registry.Descriptor]
    public bool ShearedEdges { get; set; }

    /// <summary>
    /// IsCorrosionExposed
    /// </summary>
    [Registry.Descriptor]
    public bool IsCorrosionExposed { get; set; }

    /// <summary>
    /// OppositeConnection
    /// </summary>
    [Registry.Descriptor]
    public bool OppositeConnection { get; set; }

    /// <summary>
    /// ConsiderSlipResistanceAtBeam
    /// </summary>
    [Registry.Descriptor]
    public bool ConsiderSlipResistanceAtBeam { get; set; }

    /// <summary>
    /// ConsiderSlipResistanceAtSupport
    /// </summary>
    [Registry.Descriptor]
    public bool ConsiderSlipResistanceAtSupport { get; set; }

    /// <summary>
    /// SlipLimitState
    /// </summary>
    [Registry.Descriptor]
    public SlipResistanceLimitState SlipLimitState { get; set; }

    /// <summary>
    /// FrictionCoefficient
    /// </summary>
    [Registry.Descriptor]
    public double FrictionCoefficient { get; set; }

    /// <summary>
    /// BeamSection
    /// </summary>
    [Registry.Descriptor]
    public string BeamSection { get; set; }

    /// <summary>
    /// BeamPlateMaterial
    /// </summary>
    [Registry.Descriptor]
    public string BeamPlateMaterial { get; set; }

    /// <summary>
    /// MemberLength1
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity MemberLength1 { get; set; }

    /// <summary>
    /// centered
    /// </summary>
    [Registry.Descriptor]
    public GirderBeamAlignment centered { get; set; }

    /// <summary>
    /// DistTopGirder
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity DistTopGirder { get; set; }

    /// <summary>
    /// SkewAngle
    /// </summary>
    [Registry.Descriptor]
    public double SkewAngle { get; set; }

    /// <summary>
    /// SlopeAngle
    /// </summary>
    [Registry.Descriptor]
    public double SlopeAngle { get; set; }

    /// <summary>
    /// ConnEccHrz
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }

    /// <summary>
    /// Setback
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity Setback { get; set; }

    /// <summary>
    /// BeamFlangePosition
    /// </summary>
    [Registry.Descriptor]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    /// <summary>
    /// Rotation
    /// </summary>
    [Registry.Descriptor]
    public SectionRotationAngle Rotation { get; set; }

    /// <summary>
    /// Dc1
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity Dc1 { get; set; }

    /// <summary>
    /// Ct
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity Ct { get; set; }

    /// <summary>
    /// Dc2
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity Dc2 { get; set; }

    /// <summary>
    /// Cb
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity Cb { get; set; }

    /// <summary>
    /// SupportSection
    /// </summary>
    [Registry.Descriptor]
    public string SupportSection { get; set; }

    /// <summary>
    /// SupportPlateMaterial
    /// </summary>
    [Registry.Descriptor]
    public string SupportPlateMaterial { get; set; }

    /// <summary>
    /// SupportFlangePosition
    /// </summary>
    [Registry.Descriptor]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    /// <summary>
    /// Double
    /// </summary>
    [Registry.Descriptor]
    public bool Double { get; set; }

    /// <summary>
    /// Angle
    /// </summary>
    [Registry.Descriptor]
    public string Angle { get; set; }

    /// <summary>
    /// CangleMaterial
    /// </summary>
    [Registry.Descriptor]
    public string CangleMaterial { get; set; }

    /// <summary>
    /// PosC
    /// </summary>
    [Registry.Descriptor]
    public ConnectionPosition PosC { get; set; }

    /// <summary>
    /// DistTopEdge
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity DistTopEdge { get; set; }

    /// <summary>
    /// BeamPlateBoltsBolted
    /// </summary>
    [Registry.Descriptor]
    public ConnectionTypes BeamPlateBoltsBolted { get; set; }

    /// <summary>
    /// BeamPlateBoltsBolt
    /// </summary>
    [Registry.Descriptor]
    public string BeamPlateBoltsBolt { get; set; }

    /// <summary>
    /// BeamPlateBoltsNcol
    /// </summary>
    [Registry.Descriptor]
    public int BeamPlateBoltsNcol { get; set; }

    /// <summary>
    /// BeamPlateBoltsNrow
    /// </summary>
    [Registry.Descriptor]
    public int BeamPlateBoltsNrow { get; set; }

    /// <summary>
    /// BeamPlateBoltsSpaH
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaH { get; set; }

    /// <summary>
    /// BeamPlateBoltsSpaV
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaV { get; set; }

    /// <summary>
    /// BeamSidePlateLev
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity BeamSidePlateLev { get; set; }

    /// <summary>
    /// BeamSidePlateLeh
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity BeamSidePlateLeh { get; set; }

    /// <summary>
    /// BeamPlateBoltsBoltHT
    /// </summary>
    [Registry.Descriptor]
    public HoleTypes BeamPlateBoltsBoltHT { get; set; }

    /// <summary>
    /// BeamPlateBoltsBoltVertSlot
    /// </summary>
    [Registry.Descriptor]
    public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// BeamSidePlateBoltHT
    /// </summary>
    [Registry.Descriptor]
    public HoleTypes BeamSidePlateBoltHT { get; set; }

    /// <summary>
    /// BeamSidePlateBoltVertSlot
    /// </summary>
    [Registry.Descriptor]
    public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

    /// <summary>
    /// SupportPlateBoltsBolted
    /// </summary>
    [Registry.Descriptor]
    public ConnectionTypes SupportPlateBoltsBolted { get; set; }

    /// <summary>
    /// SupportCentreOfPressure
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity SupportCentreOfPressure { get; set; }

    /// <summary>
    /// SupportPlateBoltsBolt
    /// </summary>
    [Registry.Descriptor]
    public string SupportPlateBoltsBolt { get; set; }

    /// <summary>
    /// SupportPlateBoltsNrow
    /// </summary>
    [Registry.Descriptor]
    public int SupportPlateBoltsNrow { get; set; }

    /// <summary>
    /// SupportPlateBoltsSpaV
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaV { get; set; }

    /// <summary>
    /// SupSidePlateLev
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity SupSidePlateLev { get; set; }

    /// <summary>
    /// SupSidePlateLeh
    /// </summary>
    [Registry.Descriptor]
    public Bentley.Structural.Units.Quantity SupSidePlateLeh { get; set; }

    /// <summary>
    /// SupportPlateBoltsBoltHT
    /// </summary>
    [Registry.Descriptor]
    public HoleTypes SupportPlateBoltsBoltHT { get; set; }

    /// <summary>
    /// SupportPlateBoltsBoltVertSlot
    /// </summary>
    [Registry.Descriptor]
    public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// SupSidePlateBoltHT
    /// </summary>
    [Registry.Descriptor]
    public HoleTypes SupSidePlateBoltHT { get; set; }

    /// <summary>
    /// SupSidePlateBoltVertSlot
    /// </summary>
    [Registry.Descriptor]
    public SlotDirection SupSidePlateBoltVertSlot { get; set; }
  }
}
