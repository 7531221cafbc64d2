/*
 * Holds the inputs of a shear connection in which one or two angles join a beam to a column
 * flange, and moves them between defaults, a persistence repository, another connection instance,
 * a ClipAngleJoint design object and a model joint. Each input has an integer ID from 1 to 47. The
 * same ID numbering is shared by VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData, so that numbering is a contract across all of them. Names of
 * sections, materials and bolts are stored as strings and resolved through the database given to
 * the constructor, both for validation and when AssingData pushes values into the joint.
 * AcquireData later reads the joint back, but only for IDs that IsActive reports as active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Bentley.Structural.Units;

using JalsaLia.LanguageStrings;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using General.Core;
using General.DataRepository;

using MathExtensions;

using SteelConnectionElements;
using SteelFrameConnectionElements;
using CFS = ConnectionDesignFramework.Database.SectionShapes;

namespace JalsaLia.Connections
{
/// <summary>
/// The Model and Design attributes name the same interface and class types that AssignModelData,
/// CanAssignModelJoint, AssingData and AcquireData cast their object arguments to, so those lists
/// must change together.
/// </summary>
[BSConnection("Shear", "BeamToColumnFlange", "Angle(s)")]
[Connection("Bentley.BS.CleatAngleBCF", "CA", "CleatAngleBCF.html", "{9745C867-7AA3-4CF6-8824-33D942C0A332}")]
[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamBS))]
[Design(typeof(ClipAngleJoint), typeof(DesignParametersBS))]
public class CleatAngleBCF : SteelConnection, ICleatAngleBCF
   {
   #region Loads

   /// <summary>
   /// Created once in the constructor, after the defaults are assigned. It is copied by
   /// CopySpreadsheetsTo and saved and loaded under the key "Loads". It takes no part in
   /// ResetToDefaults or EqualData.
   /// </summary>
   [Descriptor]
   public LoadsV2AxMmaxMLT Loads { get; private set; }

   #endregion  

   #region Properties

   // Analysis Parameters
   [Descriptor]
   public bool IsCorrosionExposed { get; set; }
   /// <summary>
   /// Input ID 3. It defaults to false, is only ever handed to DesignParametersBS and is never
   /// written to the joint.
   /// </summary>
   [Descriptor]
   public bool ConsiderStructuralIntegrity { get; set; }
   /// <summary>
   /// Input ID 4. It is the only analysis flag that defaults to true besides HoleDef.
   /// AssignModelData overwrites it from the model beam whenever a design beam is present.
   /// </summary>
   [Descriptor]
   public bool HasCLTRestraint { get; set; }
   /// <summary>
   /// Input ID 5. It reaches the design parameters as HoleDeformation and defaults to true.
   /// </summary>
   [Descriptor]
   public bool HoleDef { get; set; }
   /// <summary>
   /// Input ID 6. It goes only to the design parameters.
   /// </summary>
   [Descriptor]
   public bool ShearedEdges { get; set; }

   // Beam
   [Descriptor]
   public string BeamSection { get; set; }
   /// <summary>
   /// Input ID 8, a name looked up in mDatabase.Materials. HasError gives 0 when blank, 1 when not
   /// found and 19 when ValidMaterial rejects it.
   /// </summary>
   [Descriptor]
   public string BeamPlateMaterial { get; set; }

   // Axis Properties
   [Descriptor]
   public Quantity MemberLength1 { get; set; }
   /// <summary>
   /// Input ID 10, a plain double rather than a Quantity. HasError requires its magnitude to be
   /// under 15, but IsActive(10) is always false, so EqualData, AcquireData and the editor all skip
   /// it.
   /// </summary>
   [Descriptor]
   public double SkewAngle { get; set; }
   /// <summary>
   /// Input ID 11. Its magnitude must stay under 45, with the same MathEx.ZERO margin as the skew
   /// limit, or HasError returns 4.
   /// </summary>
   [Descriptor]
   public double SlopeAngle { get; set; }
   /// <summary>
   /// Input ID 12. HasError has no case for it, so any value passes, including negative ones. It
   /// reaches the joint as HorizontalEccentricity.
   /// </summary>
   [Descriptor]
   public Quantity ConnEccHrz { get; set; }
   /// <summary>
   /// Input ID 13, which defaults to 10 mm. Zero is allowed, since HasError returns 5 only for
   /// negative values. AssignModelData can replace it from the model beam.
   /// </summary>
   [Descriptor]
   public Quantity Setback { get; set; }

   // Copes
   [Descriptor]
   public Quantity Dc1 { get; set; }
   /// <summary>
   /// Cope inputs IDs 14 to 17. Dc1 and Ct describe the top cope, and Dc2 and Cb the bottom one,
   /// matching the TopCope and BottomCope fields in AssingData.
   /// </summary>
   [Descriptor]
   public Quantity Ct { get; set; }
   /// <summary>
   /// A cope counts in the visibility methods only when both its depth and its length are positive.
   /// </summary>
   [Descriptor]
   public Quantity Dc2 { get; set; }
   /// <summary>
   /// Each cope value must be zero or positive, or HasError returns 5.
   /// </summary>
   [Descriptor]
   public Quantity Cb { get; set; }

   // Supporting Column
   [Descriptor]
   public string SupportSection { get; set; }
   /// <summary>
   /// Input ID 19. It is validated the same way as the beam material.
   /// </summary>
   [Descriptor]
   public string SupportPlateMaterial { get; set; }
   /// <summary>
   /// Input ID 20. It is filled from the model column's IsTop flag and written to both the joint
   /// and the design parameters. AcquireData never reads it back.
   /// </summary>
   [Descriptor]
   public bool ColumnEnd { get; set; }

   // Angle
   [Descriptor]
   public bool Double { get; set; }
   /// <summary>
   /// Input ID 22. It is checked with ValidSection rather than a shape match, and a rejected name
   /// returns 18.
   /// </summary>
   [Descriptor]
   public string Angle { get; set; }
   /// <summary>
   /// Input ID 23. It resolves to the joint's Material.
   /// </summary>
   [Descriptor]
   public string CangleMaterial { get; set; }
   /// <summary>
   /// Input ID 24. Only TopLocated activates DistTopEdge (ID 25).
   /// </summary>
   [Descriptor]
   public ConnectionPosition PosC { get; set; }
   /// <summary>
   /// Input ID 25. It must be positive or HasError returns 6. The default of 80 mm is inactive
   /// while PosC is CenterLocated.
   /// </summary>
   [Descriptor]
   public Quantity DistTopEdge { get; set; }

   // Connection Beam Side (Angle)
   [Descriptor]
   public ConnectionTypes BeamPlateBoltsBolted { get; set; }
   /// <summary>
   /// Input ID 27. Blank gives 0, an unknown name gives 1 and a name ValidBolt rejects gives 21.
   /// </summary>
   [Descriptor]
   public string BeamPlateBoltsBolt { get; set; }
   /// <summary>
   /// Input ID 28. It must be at least 1 (code 11). A value of 1 switches off the horizontal
   /// spacing, ID 30.
   /// </summary>
   [Descriptor]
   public int BeamPlateBoltsNcol { get; set; }
   /// <summary>
   /// Input ID 29. It needs at least two rows, or HasError returns 12.
   /// </summary>
   [Descriptor]
   public int BeamPlateBoltsNrow { get; set; }
   /// <summary>
   /// Input ID 30. It is active only when the beam side is bolted and there is more than one
   /// column.
   /// </summary>
   [Descriptor]
   public Quantity BeamPlateBoltsSpaH { get; set; }
   /// <summary>
   /// Input ID 31. It must be positive.
   /// </summary>
   [Descriptor]
   public Quantity BeamPlateBoltsSpaV { get; set; }
   /// <summary>
   /// Beam-side edge distances, IDs 32 and 33. Each must be positive (code 6).
   /// </summary>
   [Descriptor]
   public Quantity BeamSidePlateLev { get; set; }
   [Descriptor]
   public Quantity BeamSidePlateLeh { get; set; }
   /// <summary>
   /// Input ID 34. The matching slot direction, ID 35, is active only when this is ShortSlot or
   /// LongSlot.
   /// </summary>
   [Descriptor]
   public HoleTypes BeamPlateBoltsBoltHT { get; set; }
   [Descriptor]
   public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
   /// <summary>
   /// IDs 36 and 37 form the second hole-type and slot pair on the beam side. They follow the same
   /// slotted-only rule.
   /// </summary>
   [Descriptor]
   public HoleTypes BeamSidePlateBoltHT { get; set; }
   [Descriptor]
   public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

   // Connection Support Side (Angle)
   [Descriptor]
   public ConnectionTypes SupportPlateBoltsBolted { get; set; }
   /// <summary>
   /// Input ID 39. It is validated like BeamPlateBoltsBolt.
   /// </summary>
   [Descriptor]
   public string SupportPlateBoltsBolt { get; set; }
   /// <summary>
   /// Input ID 40. It needs at least two rows (code 12). The support side has no column-count
   /// input, and AssingData fixes the support columns at 1.
   /// </summary>
   [Descriptor]
   public int SupportPlateBoltsNrow { get; set; }
   /// <summary>
   /// Support-side spacing and edge distances, IDs 41 to 43. Each must be positive.
   /// </summary>
   [Descriptor]
   public Quantity SupportPlateBoltsSpaV { get; set; }
   [Descriptor]
   public Quantity SupSidePlateLev { get; set; }
   [Descriptor]
   public Quantity SupSidePlateLeh { get; set; }
   /// <summary>
   /// Input ID 44. Its slot direction, ID 45, is active only for short or long slots.
   /// </summary>
   [Descriptor]
   public HoleTypes SupportPlateBoltsBoltHT { get; set; }
   [Descriptor]
   public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
   /// <summary>
   /// IDs 46 and 47 follow the same slotted-only rule as IDs 44 and 45.
   /// </summary>
   [Descriptor]
   public HoleTypes SupSidePlateBoltHT { get; set; }
   [Descriptor]
   public SlotDirection SupSidePlateBoltVertSlot { get; set; }

   #endregion

   #region Fields

   /// <summary>
   /// Assigned in the constructor before the defaults are set, because AssignDefaultVariablesValue
   /// reads default section, material and bolt names from it.
   /// </summary>
   private readonly IConnectionDatabase mDatabase;
   #endregion


   #region Private Methods

   // Copy Spreadsheets in Target
   //
   private void CopySpreadsheetsTo(ICleatAngleBCF Target)
      {
      // Called as the last step of CopyDataTo, so the loads travel with every copy.
      Loads.CopyDataTo(Target.Loads);
      }

   // Assign Default values to all variables
   private void AssignDefaultVariablesValue()
      {
      // The explicit base call is not virtual, so it resets the base state without re-entering the
      // ResetToDefaults override below, which itself calls this method.
      base.ResetToDefaults();

      // Analysis Parameters
      IsCorrosionExposed = false;
      ConsiderStructuralIntegrity = false;
      // HasCLTRestraint and HoleDef start true, and the other analysis flags start false.
      HasCLTRestraint = true;
      HoleDef = true;
      ShearedEdges = false;

      // Supporting Beam
      BeamSection = mDatabase.Sections.DefaultI.Name;
      BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

      // Axis Properties      
      MemberLength1 = Quantity.ParsePersistenceString("5 mt");
      // The member length comes from a persistence string, while the two angles are plain numbers
      // set to zero.
      SkewAngle = 0;
      SlopeAngle = 0;
      ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
      // A 10 mm setback passes the non-negative check.
      Setback = Quantity.ParsePersistenceString("10 mm");

      // Copes
      Dc1 = Quantity.ParsePersistenceString("0 mm");
      // With all four cope values at zero, none of the notch visibility methods returns true.
      Ct = Quantity.ParsePersistenceString("0 mm");
      Dc2 = Quantity.ParsePersistenceString("0 mm");
      Cb = Quantity.ParsePersistenceString("0 mm");

      // Supporting Column
      SupportSection = mDatabase.Sections.DefaultI.Name;
      SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // ColumnEnd starts false until AssignModelData sets it from the model column.
      ColumnEnd = false;

      // Angle      
      Double = true;
      // Defaults to a double angle, using the database's default L section.
      Angle = mDatabase.Sections.DefaultL.Name;
      CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
      // CenterLocated leaves the 80 mm DistTopEdge stored but inactive.
      PosC = ConnectionPosition.CenterLocated;
      DistTopEdge = Quantity.ParsePersistenceString("80 mm");

      // Connection Beam Side (Angle)
      BeamPlateBoltsBolted = ConnectionTypes.Bolted;
      BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      // One column and two rows meet the minimums in HasError. With one column, the horizontal
      // spacing (ID 30) starts inactive.
      BeamPlateBoltsNcol = 1;
      BeamPlateBoltsNrow = 2;
      BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
      BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
      BeamSidePlateLev = Quantity.ParsePersistenceString("40 mm");
      BeamSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
      // Standard holes keep the slot-direction inputs inactive, even though they are set to
      // ParallelToForce.
      BeamPlateBoltsBoltHT = HoleTypes.Standard;
      BeamPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
      BeamSidePlateBoltHT = HoleTypes.Standard;
      BeamSidePlateBoltVertSlot = SlotDirection.ParallelToForce;

      // Connection Support Side (Angle)
      SupportPlateBoltsBolted = ConnectionTypes.Bolted;
      SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
      // The support side mirrors the beam-side defaults: two rows, 70 mm spacing and 40 mm edges.
      SupportPlateBoltsNrow = 2;
      SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
      SupSidePlateLev = Quantity.ParsePersistenceString("40 mm");
      SupSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
      SupportPlateBoltsBoltHT = HoleTypes.Standard;
      SupportPlateBoltsBoltVertSlot = SlotDirection.ParallelToForce;
      SupSidePlateBoltHT = HoleTypes.Standard;
      SupSidePlateBoltVertSlot = SlotDirection.ParallelToForce;
      }

   // Get the count of variables
   //
   protected override int GetDataCount()
      {
      // A fixed count. Adding an input ID means changing this value together with every ID switch
      // in this class.
      return 48;
      }

   // Get the name of the variable, based on the ID
   //
   protected override string VariableName(int ID)
      {
      // Maps an input ID to its label constant, and any unknown ID gives an empty string. The
      // support-side IDs 38, 39, 40, 41, 42, 43, 46 and 47 reuse the labels of beam-side IDs 26,
      // 27, 29, 31, 32, 33, 36 and 37. Only IDs 44 and 45 have labels of their own.
      switch(ID)
      {
      default: return string.Empty;
      case 1: return BSStrings.LABEL_SCR_0000000C;
      case 2: return BSStrings.LABEL_SCR_0000000D;
      case 3: return BSStrings.LABEL_SCR_00000052;
      case 4: return BSStrings.LABEL_SCR_00000053;
      case 5: return BSStrings.LABEL_SCR_00000054;
      case 6: return BSStrings.LABEL_SCR_00000111;
      case 7: return BSStrings.LABEL_SCR_00000011;
      case 8: return BSStrings.LABEL_SCR_00000012;
      case 9: return BSStrings.LABEL_SCR_00000055;
      case 10: return BSStrings.LABEL_SCR_00000056;
      case 11: return BSStrings.LABEL_SCR_0000000F;
      case 12: return BSStrings.LABEL_SCR_00000112;
      case 13: return BSStrings.LABEL_SCR_00000058;
      case 14: return BSStrings.LABEL_SCR_00000059;
      case 15: return BSStrings.LABEL_SCR_0000005A;
      case 16: return BSStrings.LABEL_SCR_0000005B;
      case 17: return BSStrings.LABEL_SCR_0000005C;
      case 18: return BSStrings.LABEL_SCR_0000005D;
      case 19: return BSStrings.LABEL_SCR_0000005E;
      case 20: return BSStrings.LABEL_SCR_0000005F;
      case 21: return BSStrings.LABEL_SCR_00000060;
      case 22: return BSStrings.LABEL_SCR_00000061;
      case 23: return BSStrings.LABEL_SCR_00000062;
      case 24: return BSStrings.LABEL_SCR_00000063;
      case 25: return BSStrings.LABEL_SCR_00000064;
      case 26: return BSStrings.LABEL_SCR_00000065;
      case 27: return BSStrings.LABEL_JOA_00000001;
      case 28: return BSStrings.LABEL_SCR_00000066;
      case 29: return BSStrings.LABEL_SCR_00000067;
      case 30: return BSStrings.LABEL_SCR_00000068;
      case 31: return BSStrings.LABEL_SCR_00000069;
      case 32: return BSStrings.LABEL_SCR_0000006A;
      case 33: return BSStrings.LABEL_SCR_0000006B;
      case 34: return BSStrings.LABEL_SCR_0000006C;
      case 35: return BSStrings.LABEL_SCR_0000006D;
      case 36: return BSStrings.LABEL_SCR_0000006E;
      case 37: return BSStrings.LABEL_SCR_0000006F;
      case 38: return BSStrings.LABEL_SCR_00000065;
      case 39: return BSStrings.LABEL_JOA_00000001;
      case 40: return BSStrings.LABEL_SCR_00000067;
      case 41: return BSStrings.LABEL_SCR_00000069;
      case 42: return BSStrings.LABEL_SCR_0000006A;
      case 43: return BSStrings.LABEL_SCR_0000006B;
      case 44: return BSStrings.LABEL_SCR_00000070;
      case 45: return BSStrings.LABEL_SCR_00000071;
      case 46: return BSStrings.LABEL_SCR_0000006E;
      case 47: return BSStrings.LABEL_SCR_0000006F;
      }
      }


   // Check if a variable has error
   //
   protected override int? HasError(int ID)
      {
      // Returns null when the input is acceptable and an integer code otherwise. Name inputs
      // follow one ladder: 0 when blank, 1 when the database has no entry, then a code for a wrong
      // kind. Numeric checks are written as negated comparisons, so a NaN value fails them too.
      switch(ID)
      {
      default: return null;
      case 7:
          if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
          else if (mDatabase.Sections[BeamSection] == null) return 1;
          else if (!MatchesShape(BeamSection, CFS.I)) return 8;
          // A break from a case reaches the final return null, so a passing check reports no
          // error.
          break;
      case 8:
          if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
          else if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
          else if (!ValidMaterial(BeamPlateMaterial)) return 19;
          break;
      // The length must be strictly positive, so zero returns 6.
      case 9: if (!(MemberLength1.ToDouble() > 0)) return 6; break;
      // MathEx.ZERO is the same tolerance EqualData uses for angles, and it widens the limit of
      // 15. For example, 10 or -14 passes, while 15.5 or -20 returns 3.
      case 10: if (!(Math.Abs(SkewAngle) < 15 + MathEx.ZERO)) return 3; break;
      case 11: if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO)) return 4; break;
      // Unlike lengths and spacings, zero is allowed here and for the copes, because only negative
      // values return 5.
      case 13: if (!(Setback.ToDouble() >= 0)) return 5; break;
      case 14: if (!(Dc1.ToDouble() >= 0)) return 5; break;
      case 15: if (!(Ct.ToDouble() >= 0)) return 5; break;
      case 16: if (!(Dc2.ToDouble() >= 0)) return 5; break;
      case 17: if (!(Cb.ToDouble() >= 0)) return 5; break;
      case 18: 
          if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
          else if (mDatabase.Sections[SupportSection] == null) return 1;
          else if (!MatchesShape(SupportSection, CFS.I, CFS.HSS_RECT)) return 7;
          break;
      case 19:
          if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
          else if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
          else if (!ValidMaterial(SupportPlateMaterial)) return 19;
          break;
      case 22: 
          // The angle is checked with ValidSection instead of MatchesShape, and its failure code
          // is 18.
          if (string.IsNullOrWhiteSpace(Angle)) return 0;
          else if (mDatabase.Sections[Angle] == null) return 1;
          else if (!ValidSection(Angle)) return 18;
          break;
      case 23:
          if (string.IsNullOrWhiteSpace(CangleMaterial)) return 0;
          else if (mDatabase.Materials[CangleMaterial] == null) return 1;
          else if (!ValidMaterial(CangleMaterial)) return 19;
          break;
      // Checked even when PosC makes ID 25 inactive.
      case 25: if (!(DistTopEdge.ToDouble() > 0)) return 6; break;
      case 27:
          // Both bolt names use the same ladder, ending in 21 from ValidBolt.
          if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 0;
          else if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 1;
          else if (!ValidBolt(BeamPlateBoltsBolt)) return 21;
          break;
      // Zero or negative column counts return 11.
      case 28: if (BeamPlateBoltsNcol < 1) return 11; break;
      case 29:
          // A single row returns 12. The break on the same line belongs to this case.
          if (BeamPlateBoltsNrow < 2) return 12; break;
      case 30: if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) return 6; break;
      case 31: if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) return 6; break;
      case 32: if (!(BeamSidePlateLev.ToDouble() > 0)) return 6; break;
      case 33: if (!(BeamSidePlateLeh.ToDouble() > 0)) return 6; break;
      case 38:
          if (!MatchesShape(SupportSection, CFS.HSS_RECT) || SupportPlateBoltsBolted != ConnectionTypes.Welded)
              if (!MatchesShape(SupportSection, CFS.I)) return 13;
          break;
      case 39: 
          if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 0;
          else if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 1;
          else if (!ValidBolt(SupportPlateBoltsBolt)) return 21;
          break;
      case 40: if (SupportPlateBoltsNrow < 2) return 12; break;
      case 41: if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) return 6; break;
      case 42: if (!(SupSidePlateLev.ToDouble() > 0)) return 6; break;
      case 43: if (!(SupSidePlateLeh.ToDouble() > 0)) return 6; break;
      }
      
      // Reached by every case that breaks without returning a code, and by any ID the switch does
      // not list.
      return null;
      }

   #endregion

   #region Constructor

   /// <summary>
   /// The steps must run in this order. The base is set up first, then mDatabase, which the
   /// defaults read from, and finally Loads, which the defaults do not touch.
   /// </summary>
   public CleatAngleBCF(Guid ID, IConnectionDatabase Database)
      : base(ID, Database)
      {
      mDatabase = Database;

      // Fills every input with its default before anything is loaded or acquired, so later Load
      // and AcquireData calls always have current values to fall back on or use as unit samples.
      AssignDefaultVariablesValue();

      Loads = new LoadsV2AxMmaxMLT("Loads");
      }

   #endregion

   #region Base Class Methods

   // Copy data to target
   //
   public override void CopyDataTo(IConnection Target)
      {
      // Base data is copied first, then the inputs of this class.
      base.CopyDataTo(Target);

      // Target must implement ICleatAngleBCF. If it does not, m is null and the first assignment
      // below throws NullReferenceException.
      ICleatAngleBCF m = Target as ICleatAngleBCF;

      // Analysis Parameters
      m.IsCorrosionExposed = IsCorrosionExposed;
      m.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
      m.HasCLTRestraint = HasCLTRestraint;
      m.HoleDef = HoleDef;
      m.ShearedEdges = ShearedEdges;

      // Supporting Beam
      m.BeamSection = BeamSection;
      m.BeamPlateMaterial = BeamPlateMaterial;

      // Axis Properties
      m.MemberLength1 = MemberLength1;
      m.SkewAngle = SkewAngle;
      m.SlopeAngle = SlopeAngle;
      m.ConnEccHrz = ConnEccHrz;
      m.Setback = Setback;

      // Copes
      m.Dc1 = Dc1;
      m.Ct = Ct;
      m.Dc2 = Dc2;
      m.Cb = Cb;

      // Supporting Column
      m.SupportSection = SupportSection;
      m.SupportPlateMaterial = SupportPlateMaterial;
      m.ColumnEnd = ColumnEnd;

      // Angle      
      m.Double = Double;
      m.Angle = Angle;
      m.CangleMaterial = CangleMaterial;
      m.PosC = PosC;
      m.DistTopEdge = DistTopEdge;

      // Connection Beam Side (Angle)
      m.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
      m.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
      m.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
      m.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
      m.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
      m.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
      m.BeamSidePlateLev = BeamSidePlateLev;
      m.BeamSidePlateLeh = BeamSidePlateLeh;
      m.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
      m.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
      m.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
      m.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;

      // Connection Support Side (Angle)
      m.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
      m.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
      m.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
      m.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
      m.SupSidePlateLev = SupSidePlateLev;
      m.SupSidePlateLeh = SupSidePlateLeh;
      m.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
      m.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
      m.SupSidePlateBoltHT = SupSidePlateBoltHT;
      m.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;

      // Loads are copied last, through the interface property on the target.
      CopySpreadsheetsTo(m);
      }

   // Determine if a variable is active
   //
   public override bool IsActive(int ID)
      {
      // Decides which input IDs take part in comparison, acquisition and editing. IDs 10, 21, 26
      // and 38 are always off. Bolt-group IDs depend on whether their side is Bolted. Slot
      // directions also need a slotted hole type, and anything unlisted defers to the base class.
      // For example, with the beam side bolted and BeamPlateBoltsNcol = 1, ID 30 is false while ID
      // 31 is true.
      switch(ID)
      {
      // Because this is off, SkewAngle is never compared, read back from the joint or offered for
      // editing, though HasError still checks it and AssingData still sends it.
      case 10: return false;
      // With ID 21 off, the single or double choice is sent to the joint but never compared or
      // read back.
      case 21: return false;
      // DistTopEdge matters only when the angle is placed from the top.
      case 25: return (PosC == ConnectionPosition.TopLocated);
      // The bolted or welded choice itself is never compared or acquired, though it still controls
      // IDs 27 to 37.
      case 26: return false;
      case 27: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
      case 28: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
      case 29: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
      // The horizontal spacing needs a second column to be meaningful. For example, Ncol = 2 with
      // Bolted gives true.
      case 30: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted &&
            BeamPlateBoltsNcol > 1);
      case 31: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
      case 32: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
      case 33: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
      case 34: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
      // A slot direction applies only to slotted holes. Standard holes leave ID 35 off.
      case 35: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted &&
            (BeamPlateBoltsBoltHT == HoleTypes.ShortSlot ||
            BeamPlateBoltsBoltHT == HoleTypes.LongSlot));
      case 36: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
      case 37: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted &&
            (BeamSidePlateBoltHT == HoleTypes.ShortSlot ||
            BeamSidePlateBoltHT == HoleTypes.LongSlot));
      // Same as ID 26, but for the support-side connection type, which controls IDs 39 to 47.
      case 38: return false;
      case 39: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
      case 40: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
      case 41: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
      case 42: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
      case 43: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
      case 44: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
      case 45: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted &&
            (SupportPlateBoltsBoltHT == HoleTypes.ShortSlot ||
            SupportPlateBoltsBoltHT == HoleTypes.LongSlot));
      case 46: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
      case 47: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted &&
            (SupSidePlateBoltHT == HoleTypes.ShortSlot ||
            SupSidePlateBoltHT == HoleTypes.LongSlot));
      // IDs 1 to 9, 11 to 20 and the others not listed above fall through to the base rule.
      default: return base.IsActive(ID);
      }
      }

   // Check if the fields are equal
   //
   public override bool EqualData(CDFConnection Other)
      {
      // Returns false for any other connection type. Only inputs that are active on this instance
      // are compared, and Loads are not compared. For example, two connections that differ only in
      // DistTopEdge compare equal while PosC is CenterLocated.
      if (!(Other is CleatAngleBCF)) return false;
      CleatAngleBCF m = Other as CleatAngleBCF;

      // Analysis Parameters
      if (IsActive(2) && m.IsCorrosionExposed != IsCorrosionExposed) return false;
      // IDs 2 to 6 depend on base.IsActive, since this class lists none of them.
      if (IsActive(3) && m.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
      if (IsActive(4) && m.HasCLTRestraint != HasCLTRestraint) return false;
      if (IsActive(5) && m.HoleDef != HoleDef) return false;
      if (IsActive(6) && m.ShearedEdges != ShearedEdges) return false;

      // Supporting Beam
      if (IsActive(7) && !m.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
      // Names compare without regard to case, so "ub" and "UB" match. The other connection's name
      // must not be null while the ID is active, because Equals is called on it.
      if (IsActive(8) && !m.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      
      // Axis Properties
      if (IsActive(9) && m.MemberLength1 != MemberLength1) return false;
      // Angles use the MathEx.ZERO tolerance, and Quantities use the != operator of Quantity.
      if (IsActive(10) && Math.Abs(m.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
      if (IsActive(11) && Math.Abs(m.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
      if (IsActive(12) && m.ConnEccHrz != ConnEccHrz) return false;
      if (IsActive(13) && m.Setback != Setback) return false;

      // Copes
      if (IsActive(14) && m.Dc1 != Dc1) return false;
      if (IsActive(15) && m.Ct != Ct) return false;
      if (IsActive(16) && m.Dc2 != Dc2) return false;
      if (IsActive(17) && m.Cb != Cb) return false;

      // Supporting Column
      if (IsActive(18) && !m.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(19) && !m.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      // ID 20 is compared here, although AcquireData never reads ColumnEnd back.
      if (IsActive(20) && m.ColumnEnd != ColumnEnd) return false;

      // Angle      
      if (IsActive(21) && m.Double != Double) return false;
      if (IsActive(22) && !m.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(23) && !m.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(24) && m.PosC != PosC) return false;
      // Effective only when this instance has PosC set to TopLocated, because IsActive is asked of
      // this instance and not of the other one.
      if (IsActive(25) && m.DistTopEdge != DistTopEdge) return false;

      // Connection Beam Side (Angle)
      if (IsActive(26) && m.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false;
      // These comparisons apply only while the beam side is bolted, so two welded connections with
      // different bolt data compare equal.
      if (IsActive(27) && !m.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(28) && m.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
      if (IsActive(29) && m.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
      if (IsActive(30) && m.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
      if (IsActive(31) && m.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
      if (IsActive(32) && m.BeamSidePlateLev != BeamSidePlateLev) return false;
      if (IsActive(33) && m.BeamSidePlateLeh != BeamSidePlateLeh) return false;
      if (IsActive(34) && m.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
      if (IsActive(35) && m.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
      if (IsActive(36) && m.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
      if (IsActive(37) && m.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;

      // Connection Support Side (Angle)
      if (IsActive(38) && m.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false;
      // The support-side group follows the same rule, driven by SupportPlateBoltsBolted.
      if (IsActive(39) && !m.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(40) && m.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
      if (IsActive(41) && m.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
      if (IsActive(42) && m.SupSidePlateLev != SupSidePlateLev) return false;
      if (IsActive(43) && m.SupSidePlateLeh != SupSidePlateLeh) return false;
      if (IsActive(44) && m.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
      if (IsActive(45) && m.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
      if (IsActive(46) && m.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
      if (IsActive(47) && m.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;

      // Reached only when every active input matched.
      return true;
      }

   // Assign data to joint
   //
   public override void AssingData(Joint Joint, object DesignParameters)
      {
      // Joint must be a ClipAngleJoint, because J is used without a check. DesignParameters may be
      // of another type, and then every write to B is skipped by its null guard.
      ClipAngleJoint J = Joint as ClipAngleJoint;
      DesignParametersBS B = DesignParameters as DesignParametersBS;

      // Supporting Beam
      J.SupportSection = mDatabase.Sections[SupportSection];

      // Connection
      //
      J.BeamConnectionType = BeamPlateBoltsBolted;
      J.SupportConnectionType = SupportPlateBoltsBolted;
      // The position type is fixed to BeamToColumnFlange here. The support side is given one bolt
      // column, and ShortSideOnBeam is fixed to false, rather than being taken from inputs.
      J.SupportPositionType = JointType.BeamToColumnFlange;

      // Bolts
      J.AngleSupportNcol = 1;

      // Toe of clip angle
      J.ShortSideOnBeam = false;

      // Names are resolved through the database indexers at this point, so a name HasError flagged
      // as missing reaches the joint as whatever the indexer returns for it.
      J.BeamSection = mDatabase.Sections[BeamSection];
      J.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

      J.TopCopeDepth = Dc1.ToDouble();
      J.TopCopeLength = Ct.ToDouble();
      J.BottomCopeDepth = Dc2.ToDouble();
      J.BottomCopeLength = Cb.ToDouble();
      J.SkewAngle = SkewAngle;
      J.SlopeAngle = SlopeAngle;
      J.HorizontalEccentricity = ConnEccHrz.ToDouble();

      // The member length goes only to the design parameters and never to the joint.
      if (B != null) B.MemberLength1 = MemberLength1.ToDouble();

      J.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      J.Setback = Setback.ToDouble();

      // Design Parameters
      //
      if (B != null) B.HoleDeformation = HoleDef;
      if (B != null) B.IsCorrosionExposed = IsCorrosionExposed;
      if (B != null) B.ShearedEdges = ShearedEdges;
      if (B != null) B.IsColumnEnd = ColumnEnd;
      // ColumnEnd is the one input written to both the design parameters and the joint.
      J.IsColumnEnd = ColumnEnd;
      if (B != null) B.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
      if (B != null) B.HasCLTRestraint = HasCLTRestraint;

      J.Section = mDatabase.Sections[Angle];
      J.DoubleAngle = Double;
      J.Material = mDatabase.Materials[CangleMaterial];
      J.PosOfConnection = PosC;

      // Sent regardless of PosC, so the joint always receives a top-edge distance.
      J.DistTopEdge = DistTopEdge.ToDouble();

      // Beam-side bolt data is sent even when the beam side is welded, and the joint receives the
      // connection type separately.
      J.AngleBeamNcol = BeamPlateBoltsNcol;
      J.AngleBeamNrow = BeamPlateBoltsNrow;
      J.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
      J.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
      J.AngleBeamLeV = BeamSidePlateLev.ToDouble();
      J.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
      J.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
      J.BeamHoleType = BeamPlateBoltsBoltHT;
      J.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
      J.AngleBeamHoleType = BeamSidePlateBoltHT;
      J.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;

      // Support-side rows, spacing, edges, bolt and hole data. The column count was already fixed
      // to 1 above.
      J.AngleSupportNrow = SupportPlateBoltsNrow;
      J.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
      J.AngleSupportLeV = SupSidePlateLev.ToDouble();
      J.AngleSupportLeH = SupSidePlateLeh.ToDouble();
      J.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
      J.SupportHoleType = SupportPlateBoltsBoltHT;
      J.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
      J.AngleSupportHoleType = SupSidePlateBoltHT;
      J.AngleSupportVertSlot = SupSidePlateBoltVertSlot;

      // Called after every field has been assigned, so the joint's update works on the complete
      // set of inputs.
      J.UpdateData();
      }

   // Acquire data from joint
   //
   public override void AcquireData(Joint Joint, object DesignParameters)
      {
      // The reverse of AssingData, limited to active IDs. Name inputs change only when the joint's
      // object is non-null, and otherwise the current name stays.
      ClipAngleJoint J = Joint as ClipAngleJoint;

      // MemberLength1 (ID 9) and ColumnEnd (ID 20) are never read back, so they keep their current
      // values.
      if (IsActive(7))
        if (J.BeamSection != null) BeamSection = J.BeamSection.Name;

      if (IsActive(8))
        if (J.BeamMaterial != null) BeamPlateMaterial = J.BeamMaterial.Name;

      // ID 10 is never active, so this assignment never runs and SkewAngle keeps its own value.
      if (IsActive(10)) SkewAngle = J.SkewAngle;
      if (IsActive(11)) SlopeAngle = J.SlopeAngle;
      // FromSample takes its unit from the current value. For example, a 0 mm eccentricity sample
      // turns a joint value back into a Quantity of the same kind.
      if (IsActive(12)) ConnEccHrz = Quantity.FromSample(J.HorizontalEccentricity, ConnEccHrz);
      if (IsActive(13)) Setback = Quantity.FromSample(J.Setback, Setback);

      if (IsActive(14)) Dc1 = Quantity.FromSample(J.TopCopeDepth, Dc1);
      if (IsActive(15)) Ct = Quantity.FromSample(J.TopCopeLength, Ct);
      if (IsActive(16)) Dc2 = Quantity.FromSample(J.BottomCopeDepth, Dc2);
      if (IsActive(17)) Cb = Quantity.FromSample(J.BottomCopeLength, Cb);

      if (IsActive(18))
        if (J.SupportSection != null) SupportSection = J.SupportSection.Name;

      if (IsActive(19))
        if (J.SupportMaterial != null) SupportPlateMaterial = J.SupportMaterial.Name;

      // ID 21 is never active, so Double is never taken from the joint.
      if (IsActive(21)) Double = J.DoubleAngle;
      if (IsActive(22))
        if (J.Section != null) Angle = J.Section.Name;

      if (IsActive(23))
        if (J.Material != null) CangleMaterial = J.Material.Name;
      if (IsActive(24)) PosC = J.PosOfConnection;

      // Read back only while PosC is TopLocated. PosC is read on the line above, so the value just
      // acquired from the joint decides this.
      if (IsActive(25)) DistTopEdge = Quantity.FromSample(J.DistTopEdge, DistTopEdge);

      // ID 26 is never active, so the bolted or welded choice stays as it is. That current choice
      // gates IDs 27 to 37 below.
      if (IsActive(26)) BeamPlateBoltsBolted = J.BeamConnectionType;
      if (IsActive(27))
        if (J.BoltsBeam != null) BeamPlateBoltsBolt = J.BoltsBeam.Name;
      if (IsActive(28)) BeamPlateBoltsNcol = J.AngleBeamNcol;
      if (IsActive(29)) BeamPlateBoltsNrow = J.AngleBeamNrow;
      if (IsActive(30)) BeamPlateBoltsSpaH = Quantity.FromSample(J.AngleBeamSpaH, BeamPlateBoltsSpaH);
      if (IsActive(31)) BeamPlateBoltsSpaV = Quantity.FromSample(J.AngleBeamSpaV, BeamPlateBoltsSpaV);
      if (IsActive(32)) BeamSidePlateLev = Quantity.FromSample(J.AngleBeamLeV, BeamSidePlateLev);
      if (IsActive(33)) BeamSidePlateLeh = Quantity.FromSample(J.AngleBeamLeH, BeamSidePlateLeh);
      if (IsActive(34)) BeamPlateBoltsBoltHT = J.BeamHoleType;
      if (IsActive(35)) BeamPlateBoltsBoltVertSlot = J.BeamVertSlot;
      if (IsActive(36)) BeamSidePlateBoltHT = J.AngleBeamHoleType;
      if (IsActive(37)) BeamSidePlateBoltVertSlot = J.AngleBeamVertSlot;

      // ID 38 is never active either, so the support-side reads below depend on the existing
      // support connection type.
      if (IsActive(38)) SupportPlateBoltsBolted = J.SupportConnectionType;
      if (IsActive(39))
        if (J.BoltsSupport != null) SupportPlateBoltsBolt = J.BoltsSupport.Name;
      if (IsActive(40)) SupportPlateBoltsNrow = J.AngleSupportNrow;
      if (IsActive(41)) SupportPlateBoltsSpaV = Quantity.FromSample(J.AngleSupportSpaV, SupportPlateBoltsSpaV);
      if (IsActive(42)) SupSidePlateLev = Quantity.FromSample(J.AngleSupportLeV, SupSidePlateLev);
      if (IsActive(43)) SupSidePlateLeh = Quantity.FromSample(J.AngleSupportLeH, SupSidePlateLeh);
      if (IsActive(44)) SupportPlateBoltsBoltHT = J.SupportHoleType;
      if (IsActive(45)) SupportPlateBoltsBoltVertSlot = J.SupportVertSlot;
      if (IsActive(46)) SupSidePlateBoltHT = J.AngleSupportHoleType;
      if (IsActive(47)) SupSidePlateBoltVertSlot = J.AngleSupportVertSlot;
      }

   // Reset the data to default values
   public override void ResetToDefaults()
      {
      // Loads are not reset, because AssignDefaultVariablesValue does not touch them.
      AssignDefaultVariablesValue();
      }

   // Save to repository
   //
   public override void Save(IData Data)
      {
      // Base data is saved first, then Loads, then each input under its property name. Load reads
      // the same keys, so renaming a key breaks previously saved data.
      base.Save(Data);

      Loads.SaveToRepository("Loads", Data);  

      // Analysis Parameters
      Data.Write("IsCorrosionExposed", IsCorrosionExposed);
      Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
      Data.Write("HasCLTRestraint", HasCLTRestraint);
      Data.Write("HoleDef", HoleDef);
      Data.Write("ShearedEdges", ShearedEdges);

      // Supporting Beam
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);

      // Axis Properties
      QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
      Data.Write("SkewAngle", SkewAngle);
      Data.Write("SlopeAngle", SlopeAngle);
      QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
      QuantityRepositoryTools.Write(Data, "Setback", Setback);

      // Copes
      QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
      QuantityRepositoryTools.Write(Data, "Ct", Ct);
      QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
      QuantityRepositoryTools.Write(Data, "Cb", Cb);

      // Supporting Column
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("ColumnEnd", ColumnEnd);

      // Angle      
      Data.Write("Double", Double);
      Data.Write("Angle", Angle);
      Data.Write("CangleMaterial", CangleMaterial);
      // Enums are stored as their integer values, so changing an enum's numbering changes the
      // meaning of saved data.
      Data.Write("PosC", (int)PosC);
      QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);

      // Connection Beam Side (Angle)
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

      // Connection Support Side (Angle)
      Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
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

   // Load from repository
   //
   public override void Load(IData Data)
      {
      // Reads mirror Save key for key. Each call passes the current value, which comes from the
      // constructor defaults on a fresh instance, along with the key.
      base.Load(Data);

      Loads.ReadFromRepository(Data, "Loads");  

      // Analysis Parameters
      IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
      ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
      HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
      HoleDef = Data.Read("HoleDef", HoleDef);
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);

      // Supporting Beam
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);

      // Axis Properties
      MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
      SkewAngle = Data.Read("SkewAngle", SkewAngle);
      SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
      ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
      Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);

      // Copes
      Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
      Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
      Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
      Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);

      // Supporting Column
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);

      // Angle      
      Double = Data.Read("Double", Double);
      Angle = Data.Read("Angle", Angle);
      CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
      // The stored integer is cast straight back to the enum. A number outside the enum's members
      // still becomes a value of that enum type, without any check.
      PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
      DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);

      // Connection Beam Side (Angle)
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

      // Connection Support Side (Angle)
      SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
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

   // Obtain a variable edition information
   //
   public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
      {
      // Only Location 0 is handled, and any other location throws ArgumentException. VariableName
      // uses its own numbering, which is mapped here to input IDs, for example 15 to ID 7 and 2 to
      // ID 30. An unlisted name throws, and a listed name whose ID is inactive breaks out to the
      // invalid result.
      switch(Location)
      {
      case 0:
          switch(VariableName)
          {
          default: throw new ArgumentException();
          case 15: if(IsActive(7)) return new EditionVariableData(7, BeamSection); else break;
          case 16: if(IsActive(8)) return new EditionVariableData(8, BeamPlateMaterial); else break;

          // Name 12 maps to ID 10, which is never active, so it always yields the invalid result.
          case 12: if(IsActive(10)) return new EditionVariableData(10, SkewAngle.ToSmartString()); else break;
          case 13: if(IsActive(11)) return new EditionVariableData(11, SlopeAngle.ToSmartString()); else break;
          // Quantities are converted with ToUnitSystem before ToSmartString. Enums are shown
          // through Description, and names are passed as stored.
          case 86: if(IsActive(12)) return new EditionVariableData(12, ConnEccHrz.ToUnitSystem().ToSmartString()); else break;
          case 14: if(IsActive(13)) return new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString()); else break;

          case 18: if(IsActive(14)) return new EditionVariableData(14, Dc1.ToUnitSystem().ToSmartString()); else break;
          case 17: if(IsActive(15)) return new EditionVariableData(15, Ct.ToUnitSystem().ToSmartString()); else break;
          case 20: if(IsActive(16)) return new EditionVariableData(16, Dc2.ToUnitSystem().ToSmartString()); else break;
          case 19: if(IsActive(17)) return new EditionVariableData(17, Cb.ToUnitSystem().ToSmartString()); else break;

          case 35: if(IsActive(18)) return new EditionVariableData(18, SupportSection); else break;
          case 36: if(IsActive(19)) return new EditionVariableData(19, SupportPlateMaterial); else break;
          
          case 53: if(IsActive(22)) return new EditionVariableData(22, Angle); else break;
          case 54: if(IsActive(23)) return new EditionVariableData(23, CangleMaterial); else break;

          case 6: if(IsActive(27)) return new EditionVariableData(27, BeamPlateBoltsBolt); else break;
          // For example, with BeamPlateBoltsNcol = 1, ID 30 is inactive, so name 2 returns
          // CreateAsInvalid.
          case 2: if(IsActive(30)) return new EditionVariableData(30, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString()); else break;
          case 1: if(IsActive(31)) return new EditionVariableData(31, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString()); else break;
          case 4: if(IsActive(32)) return new EditionVariableData(32, BeamSidePlateLev.ToUnitSystem().ToSmartString()); else break;
          case 5: if(IsActive(33)) return new EditionVariableData(33, BeamSidePlateLeh.ToUnitSystem().ToSmartString()); else break;
          case 7: if(IsActive(34)) return new EditionVariableData(34, BeamPlateBoltsBoltHT.Description()); else break;
          case 8: if(IsActive(35)) return new EditionVariableData(35, BeamPlateBoltsBoltVertSlot.Description()); else break;
          case 9: if(IsActive(36)) return new EditionVariableData(36, BeamSidePlateBoltHT.Description()); else break;
          case 10: if(IsActive(37)) return new EditionVariableData(37, BeamSidePlateBoltVertSlot.Description()); else break;

          case 30: if(IsActive(39)) return new EditionVariableData(39, SupportPlateBoltsBolt); else break;
          case 25: if(IsActive(41)) return new EditionVariableData(41, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString()); else break;
          case 28: if(IsActive(42)) return new EditionVariableData(42, SupSidePlateLev.ToUnitSystem().ToSmartString()); else break;
          case 29: if(IsActive(43)) return new EditionVariableData(43, SupSidePlateLeh.ToUnitSystem().ToSmartString()); else break;
          case 31: if(IsActive(44)) return new EditionVariableData(44, SupportPlateBoltsBoltHT.Description()); else break;
          case 32: if(IsActive(45)) return new EditionVariableData(45, SupportPlateBoltsBoltVertSlot.Description()); else break;
          case 33: if(IsActive(46)) return new EditionVariableData(46, SupSidePlateBoltHT.Description()); else break;
          case 34: if(IsActive(47)) return new EditionVariableData(47, SupSidePlateBoltVertSlot.Description()); else break;
          }
          // Reached when the inner switch breaks because the mapped ID is inactive.
          return EditionVariableData.CreateAsInvalid();
      }
      // Reached for any Location other than 0.
      throw new ArgumentException();
      }
   #endregion

   #region Model Mapping

   // Assign data from members
   //
   public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
      {
      // Both arguments must be of these interface types, because JMB and DSJ are used without a
      // check. Only the beam and column inside them are tested for null.
      IModelJointBeamColumnFlange JMB = ModelJoint as IModelJointBeamColumnFlange;
      IModelJointDesignSupportBeamBS DSJ = ModelDesignParameters as IModelJointDesignSupportBeamBS;

      // The restraint flag comes from the design-parameter beam, while the other beam data comes
      // from the model joint's beam.
      if (DSJ.Beam != null) HasCLTRestraint = DSJ.Beam.HasCLTRestraint;

      if (JMB.Beam != null) BeamSection = JMB.Beam.Section;
      if (JMB.Beam != null) BeamPlateMaterial = JMB.Beam.Material;
      // The length and setback are wrapped with FromSample, which keeps the unit of the current
      // Quantity.
      if (JMB.Beam != null) MemberLength1 = Quantity.FromSample(JMB.Beam.Length, MemberLength1);
      if (JMB.Beam != null) SkewAngle = JMB.Beam.SkewAngle;
      if (JMB.Beam != null) SlopeAngle = JMB.Beam.SlopeAngle;
      if (JMB.Beam != null) Setback = Quantity.FromSample(JMB.Beam.SetBack, Setback);

      if (JMB.Column != null) SupportSection = JMB.Column.Section;
      if (JMB.Column != null) SupportPlateMaterial = JMB.Column.Material;
      // The column's IsTop flag becomes ColumnEnd. There is no column section shape check here, so
      // a later HasError call must catch an unsupported shape.
      if (JMB.Column != null) ColumnEnd = JMB.Column.IsTop;
      }

   #endregion

   #region Visualization

   /// <summary>
   /// Diagram selectors. A double-angle or single-angle diagram appears only while the beam side is
   /// bolted, and never both, because Double picks exactly one of them.
   /// </summary>
   public bool CnxCleatDoubleAngle_Visible() { return Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
   public bool CnxCleatSingleAngle_Visible() { return !Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
   /// <summary>
   /// The I-column and rectangular hollow column diagrams split on the support shape. Both also
   /// require a bolted beam side.
   /// </summary>
   public bool CnxCleatAngleBCF_Visible() { return MatchesShape(SupportSection, CFS.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }
   public bool CnxCleatAngleRHSBCF_Visible() { return MatchesShape(SupportSection, CFS.HSS_RECT) && BeamPlateBoltsBolted == ConnectionTypes.Bolted; }

   /// <summary>
   /// The three notch selectors are mutually exclusive. For example, Dc1 = 50 and Ct = 100 with no
   /// bottom cope shows only the top single notch. Adding Dc2 = 40 and Cb = 80 shows only the
   /// double notch, and a depth without a length shows none.
   /// </summary>
   public bool CnxSingleNotchedSup_Visible() { return (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0)); }
   public bool CnxSingleNotchedInf_Visible() { return (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0)); }
   public bool CnxDoubleNotched_Visible() { return (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0); }

   /// <summary>
   /// True when either side is bolted.
   /// </summary>
   public bool ConnectorAngleLength_Visible() { return (BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted); }
   /// <summary>
   /// True for every position except TopLocated.
   /// </summary>
   public bool DistTopEdge_Visible() { return (PosC != ConnectionPosition.TopLocated); }

   #endregion  
   
   /// <summary>
   /// Rejects members that are non-prismatic, skewed or have unequal flanges, returning codes 22,
   /// 23 and 29. The result is true only when no code was added. JM is used without a null
   /// check; a missing beam is skipped.
   /// </summary>
   public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
       {
       IModelJointBeamColumnFlange JM = ModelJoint as IModelJointBeamColumnFlange;
       var DM = ModelJoint.DesignParameters;

       // All three checks run regardless of earlier results, so every failing code is reported
       // together. For example, a non-prismatic beam with a skew angle gives Errors {22, 23}.
       List<int> E = new List<int>();

       if (!JM.AreMembersPrismatic) E.Add(22);
       if (JM.Beam != null && JM.Beam.HasSkewAngle) E.Add(23);
       if (!JM.AreSymmetricFlangesMembers) E.Add(29);      
   
       // Errors is always assigned, and it is empty when the joint is accepted.
       Errors = E.ToArray();

       return E.Count == 0;       
       }

   }
}
