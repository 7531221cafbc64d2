/*
 * Holds the inputs of one bolt-group connection and moves them between storage, other connections,
 * the model and the design engine. Each input is addressed by an integer ID, and VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all switch on those
 * same IDs, so they have to change together. AssingData pushes the inputs into a BoltGroupJoint,
 * and into a DesignParametersEN when one is given, then calls UpdateData. AcquireData reads the
 * joint's geometry back, but only for IDs that IsActive reports as active. Save and Load persist
 * each descriptor under a key equal to its property name, and CopyDataTo clones them onto another
 * IBoltGroup.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using System;
using System.Collections.Generic;
using ENConnectionDesign.LanguageStrings;
using ENStrings = ENConnectionDesign.LanguageStrings.ENStrings;

namespace ENConnectionDesign.Connections
{
  /// <summary>
  /// These attributes register the class with the framework. The Design attribute names
  /// BoltGroupJoint and DesignParametersEN, which are the two types AssingData and AcquireData cast
  /// their untyped arguments to. The Model attribute names IModelJointDesign, which AssignModelData
  /// casts to.
  /// </summary>
  [Connection("Bentley.EN.BoltGroup", "BGr", "BoltGroup.html", "{CEF43EBB-F30B-4D85-A110-AE438797E275}")]
  [ENConnection("Combined", "Empty", "Bolt Group")]
  [Model(typeof (IEmptyModelJoint), typeof (IModelJointDesign))]
  [Design(typeof (BoltGroupJoint), typeof (DesignParametersEN))]
  public class BoltGroup : SteelConnectionElements.SteelConnection, IBoltGroup
  {
    /// <summary>
    /// The setter is private because the constructor creates this spreadsheet once. After that it
    /// is only filled in place by Load, and copied out by CopySpreadsheetsTo. ResetToDefaults does
    /// not recreate it, so its rows survive a reset.
    /// </summary>
    [Descriptor]
    public BoltGroupLoad Loads { get; private set; }

    /// <summary>
    /// In EqualData's order this is ID 2. The IDs then run in declaration order up to MaxRows at
    /// 61, with BoltsCoordinates at 40, which is the ID AcquireData uses for it.
    /// </summary>
    [Descriptor]
    public SteelFrameConnectionElements.BoltGroupAnalysisMethod AnalysisMethod { get; set; }

    [Descriptor]
    public bool ShearPlanePassesThroughBoltThreads { get; set; }

    /// <summary>
    /// HasError accepts this only in the range (0, 1]. The default 1.0 passes, while 0.0 and 1.2
    /// are both reported.
    /// </summary>
    [Descriptor]
    public double PryingFactor { get; set; }

    [Descriptor]
    public bool ConsiderSlipResistanceAtBeam { get; set; }

    /// <summary>
    /// This and the national-annex values down to LateralTorsionBucklingBetaFactor are the fields
    /// that AssingData writes into DesignParametersEN.NationalAnnexParameters. AssignModelData
    /// reads the same fields back from a model, except NationalAnnexDescription comes back from the
    /// annex Description.
    /// </summary>
    [Descriptor]
    public string NationalAnnexDescription { get; set; }

    /// <summary>
    /// This is a single semicolon-separated string, not a list. HasError passes it to
    /// AreValidBoltGrades, and EqualData compares it as a whole, ignoring case.
    /// </summary>
    [Descriptor]
    public string AllowedBoltGrades { get; set; }

    [Descriptor]
    public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

    /// <summary>
    /// The default is 1.0, and HasError requires a value strictly above zero.
    /// </summary>
    [Descriptor]
    public double BoltPreloadReductionFactor { get; set; }

    /// <summary>
    /// This is a semicolon-separated string with the default "2.0;2.0". HasError checks it through
    /// AreValidBucklingCurveLimits, and AssingData passes it on as BucklingCurveLimitsStr.
    /// </summary>
    [Descriptor]
    public string BucklingCurveLimits { get; set; }

    [Descriptor]
    public double AlphaCCFactor { get; set; }

    /// <summary>
    /// HasError requires each of the partial safety factors from GammaM0 through GammaMp (IDs 12 to
    /// 25) to be strictly positive. Each one is copied one-to-one into PartialSafetyFactorsData.
    /// </summary>
    [Descriptor]
    public double PartialSafetyFactorsGammaM0 { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM1 { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM2 { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM3 { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM3Ser { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM4 { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM5 { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM6Ser { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM7 { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaM2Section { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaMc { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaMu { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaMsre { get; set; }

    [Descriptor]
    public double PartialSafetyFactorsGammaMp { get; set; }

    /// <summary>
    /// This type switches the matching constant value (ID 27) on and off. IsActive treats that
    /// value as active only when the type is Constant. The default is Equation, so out of the box
    /// the constant is ignored by EqualData even though HasError still checks it.
    /// </summary>
    [Descriptor]
    public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

    [Descriptor]
    public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

    [Descriptor]
    public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

    [Descriptor]
    public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

    /// <summary>
    /// HasError requires x1 to be above zero but has no case for x2 (ID 31). That is why the
    /// default x2 of 0.0 raises no error.
    /// </summary>
    [Descriptor]
    public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

    [Descriptor]
    public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

    /// <summary>
    /// When this type is Equation, IsActive enables the alpha x1 and x2 values (IDs 33 and 34). The
    /// default is Table, which leaves both inactive.
    /// </summary>
    [Descriptor]
    public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

    [Descriptor]
    public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

    [Descriptor]
    public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

    /// <summary>
    /// Only the Constant type makes the modification factor value (ID 36) active in IsActive.
    /// </summary>
    [Descriptor]
    public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

    [Descriptor]
    public double LateralTorsionBucklingModificationFactor { get; set; }

    [Descriptor]
    public double LateralTorsionBucklingBetaFactor { get; set; }

    /// <summary>
    /// This stores the bolt's name rather than the bolt itself. AssingData resolves it through
    /// mDatabase.Bolts, and HasError checks that it is present, known to the database and accepted
    /// by ValidBolt.
    /// </summary>
    [Descriptor]
    public string Bolt { get; set; }

    /// <summary>
    /// This decides which geometry inputs count. Matrix activates Ncol, Nrow, Spah, Spav and the
    /// Min/Max limits, while Custom activates BoltsCoordinates instead.
    /// </summary>
    [Descriptor]
    public SteelFrameConnectionElements.ArrangementType ArrangementType { get; set; }

    /// <summary>
    /// This is created once in the constructor. It is read and written as a spreadsheet through
    /// SpreadsheetConverter, and it is only consulted while ArrangementType is Custom.
    /// </summary>
    [Descriptor]
    public heBoltsCoordinates BoltsCoordinates { get; private set; }

    /// <summary>
    /// HasError applies the same rule to this and Nrow (IDs 41 and 42): at least one of the two
    /// must exceed 1. A 1×1 group fails, and 1×3 passes.
    /// </summary>
    [Descriptor]
    public int Ncol { get; set; }

    [Descriptor]
    public int Nrow { get; set; }

    [Descriptor]
    public Quantity Spah { get; set; }

    [Descriptor]
    public Quantity Spav { get; set; }

    [Descriptor]
    public Quantity LeH { get; set; }

    [Descriptor]
    public Quantity Lev { get; set; }

    /// <summary>
    /// IsActive treats this as active only for a Matrix arrangement with Ncol &gt; 1 and Nrow &gt;
    /// 2. The two *_Visible methods key off it.
    /// </summary>
    [Descriptor]
    public bool Staggered { get; set; }

    [Descriptor]
    public SteelFrameConnectionElements.ShearPlanes ShearPlanes { get; set; }

    /// <summary>
    /// This is a material name that is resolved through mDatabase.Materials. HasError gives
    /// separate codes for an empty name, a name the database does not know, and a material that
    /// ValidMaterial rejects.
    /// </summary>
    [Descriptor]
    public string PlateMaterial1 { get; set; }

    [Descriptor]
    public Quantity PlateThickness1 { get; set; }

    /// <summary>
    /// The slot direction of the same plate only matters, according to IsActive, when this is
    /// Slotted or Oversize.
    /// </summary>
    [Descriptor]
    public SteelFrameConnectionElements.HoleTypes HoleType1 { get; set; }

    [Descriptor]
    public SteelFrameConnectionElements.SlotDirection VertSlot1 { get; set; }

    /// <summary>
    /// Plate 2 repeats plate 1's four inputs at IDs 53 to 56, with the same checks and the same
    /// activation rules.
    /// </summary>
    [Descriptor]
    public string PlateMaterial2 { get; set; }

    [Descriptor]
    public Quantity PlateThickness2 { get; set; }

    [Descriptor]
    public SteelFrameConnectionElements.HoleTypes HoleType2 { get; set; }

    [Descriptor]
    public SteelFrameConnectionElements.SlotDirection VertSlot2 { get; set; }

    /// <summary>
    /// This is passed to the joint as it is. MinCols through MaxRows give the column and row ranges
    /// that go with it, and they are only active for a Matrix arrangement.
    /// </summary>
    [Descriptor]
    public bool OptimizeBolt { get; set; }

    /// <summary>
    /// HasError requires MaxCols &gt;= MinCols and MaxRows &gt;= MinRows, and it requires at least
    /// one minimum to exceed 1. The defaults 1/4 and 2/12 pass because MinRows is 2.
    /// </summary>
    [Descriptor]
    public int MinCols { get; set; }

    [Descriptor]
    public int MaxCols { get; set; }

    [Descriptor]
    public int MinRows { get; set; }

    [Descriptor]
    public int MaxRows { get; set; }

    /// <summary>
    /// This is the number of ID slots that the ID switches below work over (0 to 61). Adding a
    /// descriptor means raising it, and extending VariableName, HasError, IsActive, EqualData,
    /// CopyDataTo, Save and Load to match.
    /// </summary>
    protected override int GetDataCount() => 62;

    /// <summary>
    /// Maps an ID to its localized label from the ENStrings resources. Any ID outside 1 to 61,
    /// including 0, gets an empty string.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1:
          return ENStrings.LABEL_SCR_00000016;
        case 2:
          return ENStrings.LABEL_GON_00000001;
        case 3:
          return ENStrings.LABEL_SCR_0000009D;
        case 4:
          return ENStrings.LABEL_GON_00000002;
        case 5:
          return ENStrings.LABEL_GON_00000003;
        case 6:
          return ENStrings.LABEL_SCR_00000028;
        case 7:
          return ENStrings.LABEL_SCR_00000029;
        case 8:
          return ENStrings.LABEL_SCR_0000002A;
        case 9:
          return ENStrings.LABEL_SCR_0000002B;
        case 10:
          return ENStrings.LABEL_SCR_0000002C;
        case 11:
          return ENStrings.LABEL_SCR_0000002D;
        case 12:
          return ENStrings.LABEL_SCR_0000002E;
        case 13:
          return ENStrings.LABEL_SCR_0000002F;
        case 14:
          return ENStrings.LABEL_SCR_00000030;
        case 15:
          return ENStrings.LABEL_SCR_00000031;
        case 16:
          return ENStrings.LABEL_SCR_00000032;
        case 17:
          return ENStrings.LABEL_SCR_00000033;
        case 18:
          return ENStrings.LABEL_SCR_00000034;
        case 19:
          return ENStrings.LABEL_SCR_00000035;
        case 20:
          return ENStrings.LABEL_SCR_00000036;
        case 21:
          return ENStrings.LABEL_SCR_00000037;
        case 22:
          return ENStrings.LABEL_SCR_00000038;
        case 23:
          return ENStrings.LABEL_SCR_00000039;
        case 24:
          return ENStrings.LABEL_SCR_0000003A;
        case 25:
          return ENStrings.LABEL_SCR_0000003B;
        case 26:
          return ENStrings.LABEL_SCR_0000003C;
        case 27:
          return ENStrings.LABEL_SCR_0000003D;
        case 28:
          return ENStrings.LABEL_SCR_0000003E;
        case 29:
          return ENStrings.LABEL_SCR_0000003F;
        case 30:
          return ENStrings.LABEL_SCR_00000040;
        case 31:
          return ENStrings.LABEL_SCR_00000041;
        case 32:
          return ENStrings.LABEL_SCR_00000042;
        case 33:
          return ENStrings.LABEL_SCR_00000043;
        case 34:
          return ENStrings.LABEL_SCR_00000044;
        case 35:
          return ENStrings.LABEL_SCR_00000045;
        case 36:
          return ENStrings.LABEL_SCR_00000046;
        case 37:
          return ENStrings.LABEL_SCR_00000047;
        case 38:
          return ENStrings.LABEL_SCR_000000BA;
        case 39:
          return ENStrings.LABEL_GON_00000004;
        case 40:
          return ENStrings.LABEL_GON_00000005;
        case 41:
          return ENStrings.LABEL_GON_00000006;
        case 42:
          return ENStrings.LABEL_GON_00000007;
        case 43:
          return ENStrings.LABEL_GON_00000027;
        case 44:
          return ENStrings.LABEL_GON_00000009;
        case 45:
          return ENStrings.LABEL_GON_0000000A;
        case 46:
          return ENStrings.LABEL_GON_0000000B;
        case 47:
          return ENStrings.LABEL_GON_0000000C;
        case 48:
          return ENStrings.LABEL_GON_0000000D;
        case 49:
          return ENStrings.LABEL_GON_0000000E;
        case 50:
          return ENStrings.LABEL_GON_0000000F;
        case 51:
          return ENStrings.LABEL_GON_00000010;
        case 52:
          return ENStrings.LABEL_GON_00000011;
        case 53:
          return ENStrings.LABEL_GON_00000012;
        case 54:
          return ENStrings.LABEL_GON_00000013;
        case 55:
          return ENStrings.LABEL_GON_00000014;
        case 56:
          return ENStrings.LABEL_GON_00000015;
        case 57:
          return ENStrings.LABEL_GON_00000016;
        case 58:
          return ENStrings.LABEL_GON_00000017;
        case 59:
          return ENStrings.LABEL_GON_00000018;
        case 60:
          return ENStrings.LABEL_GON_00000017;
        case 61:
          return ENStrings.LABEL_GON_00000018;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Returns null when the value behind the ID is acceptable, and otherwise an error code. IDs
    /// with no case, such as the enum and flag inputs, the x2 factors, BoltsCoordinates and the
    /// hole and slot settings, fall through and report no error. Every case breaks on success, so
    /// the break leads to the final null.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        // Both ends are checked. Zero and negative values fail, and so does anything above 1.0.
        case 4:
          if (PryingFactor > 0.0 && PryingFactor <= 1.0)
            break;
          return 49;
        // Grade and buckling-limit strings are handed to helpers that are not declared in this
        // class. Their rules are therefore not visible here.
        case 7:
          if (AreValidBoltGrades(AllowedBoltGrades))
            break;
          return 36;
        case 9:
          if (BoltPreloadReductionFactor > 0.0)
            break;
          return 6;
        case 10:
          if (AreValidBucklingCurveLimits(BucklingCurveLimits))
            break;
          return 35;
        case 11:
          if (AlphaCCFactor > 0.0)
            break;
          return 6;
        // The same "strictly positive" rule repeats for each partial safety factor. The code 6 is
        // shared by every such check in this method.
        case 12:
          if (PartialSafetyFactorsGammaM0 > 0.0)
            break;
          return 6;
        case 13:
          if (PartialSafetyFactorsGammaM1 > 0.0)
            break;
          return 6;
        case 14:
          if (PartialSafetyFactorsGammaM2 > 0.0)
            break;
          return 6;
        case 15:
          if (PartialSafetyFactorsGammaM3 > 0.0)
            break;
          return 6;
        case 16:
          if (PartialSafetyFactorsGammaM3Ser > 0.0)
            break;
          return 6;
        case 17:
          if (PartialSafetyFactorsGammaM4 > 0.0)
            break;
          return 6;
        case 18:
          if (PartialSafetyFactorsGammaM5 > 0.0)
            break;
          return 6;
        case 19:
          if (PartialSafetyFactorsGammaM6Ser > 0.0)
            break;
          return 6;
        case 20:
          if (PartialSafetyFactorsGammaM7 > 0.0)
            break;
          return 6;
        case 21:
          if (PartialSafetyFactorsGammaM2Section > 0.0)
            break;
          return 6;
        case 22:
          if (PartialSafetyFactorsGammaMc > 0.0)
            break;
          return 6;
        case 23:
          if (PartialSafetyFactorsGammaMu > 0.0)
            break;
          return 6;
        case 24:
          if (PartialSafetyFactorsGammaMsre > 0.0)
            break;
          return 6;
        case 25:
          if (PartialSafetyFactorsGammaMp > 0.0)
            break;
          return 6;
        // These constants are validated whether or not IsActive currently has them enabled. Only
        // their comparison and acquisition depend on activation.
        case 27:
          if (FastenersPartialSafetyFactorsGammaMsTension > 0.0)
            break;
          return 6;
        case 29:
          if (FastenersPartialSafetyFactorsGammaMsShear > 0.0)
            break;
          return 6;
        case 30:
          if (LateralTorsionBucklingLambdaLT_x1 > 0.0)
            break;
          return 6;
        case 33:
          if (LateralTorsionBucklingAlphaLT_x1 > 0.0)
            break;
          return 6;
        case 36:
          if (LateralTorsionBucklingModificationFactor > 0.0)
            break;
          return 6;
        case 37:
          if (LateralTorsionBucklingBetaFactor > 0.0)
            break;
          return 6;
        // The checks are ordered from cheapest to most specific. An empty or whitespace name is
        // reported first, then a name the database lookup does not find, and only then a bolt that
        // ValidBolt rejects.
        case 38:
          if (!string.IsNullOrWhiteSpace(Bolt))
          {
            // The database indexer is expected to return null for an unknown name. That null is
            // what separates code 1 from code 16.
            if (mDatabase.Bolts[Bolt] != null)
            {
              if (ValidBolt(Bolt))
                break;
              return 16;
            }
            return 1;
          }
          return 0;
        // Ncol and Nrow share one rule, so both IDs report the same code when the group would be a
        // single bolt.
        case 41:
          if (Ncol > 1 || Nrow > 1)
            break;
          return 10;
        case 42:
          if (Ncol > 1 || Nrow > 1)
            break;
          return 10;
        case 43:
          if (Spah.ToDouble() > 0.0)
            break;
          return 6;
        case 44:
          if (Spav.ToDouble() > 0.0)
            break;
          return 6;
        case 45:
          if (LeH.ToDouble() > 0.0)
            break;
          return 6;
        case 46:
          if (Lev.ToDouble() > 0.0)
            break;
          return 6;
        // This mirrors the bolt check in the same order, with 14 as the code for a material that
        // exists but is not accepted.
        case 49:
          if (!string.IsNullOrWhiteSpace(PlateMaterial1))
          {
            if (mDatabase.Materials[PlateMaterial1] != null)
            {
              if (ValidMaterial(PlateMaterial1))
                break;
              return 14;
            }
            return 1;
          }
          return 0;
        case 50:
          if (PlateThickness1.ToDouble() > 0.0)
            break;
          return 6;
        case 53:
          if (!string.IsNullOrWhiteSpace(PlateMaterial2))
          {
            if (mDatabase.Materials[PlateMaterial2] != null)
            {
              if (ValidMaterial(PlateMaterial2))
                break;
              return 14;
            }
            return 1;
          }
          return 0;
        case 54:
          if (PlateThickness2.ToDouble() > 0.0)
            break;
          return 6;
        // The MinCols slot checks two things: that at least one minimum exceeds 1, and that the
        // column range is not inverted. With MinCols=3 and MaxCols=2 it fails even though MinCols
        // > 1.
        case 58:
          if ((MinCols > 1 || MinRows > 1) && MaxCols >= MinCols)
            break;
          return 51;
        // This is the column range alone. MaxCols equal to MinCols is allowed, which gives a range
        // of exactly one count.
        case 59:
          if (MaxCols >= MinCols)
            break;
          return 51;
        // The MinRows slot repeats the rule for rows. With the defaults MinRows=2 and MaxRows=12
        // it passes.
        case 60:
          if ((MinCols > 1 || MinRows > 1) && MaxRows >= MinRows)
            break;
          return 51;
        case 61:
          if (MaxRows >= MinRows)
            break;
          return 51;
      }
      // An empty nullable int means "no error"; callers distinguish it from a numeric code.
      return new int?();
    }

    /// <summary>
    /// The database has to be stored before the defaults are assigned, because
    /// AssignDefaultVariablesValue reads the default bolt and default steel from mDatabase. If the
    /// order were swapped, those lookups would run against a null field.
    /// </summary>
    public BoltGroup(Guid ID, IConnectionDatabase Database)
      : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();
      // The two spreadsheets are created after the defaults, and ResetToDefaults never recreates
      // them. Resetting therefore keeps any loads or coordinates that were already entered.
      Loads = new BoltGroupLoad("Loads");
      BoltsCoordinates = new heBoltsCoordinates("BoltsCoordinates");
    }

    /// <summary>
    /// This is the only source of bolts and materials for this class. Defaults, HasError,
    /// AssingData and the name lookups all go through it.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Spreadsheet contents are copied with their own CopyDataTo rather than by assigning the
    /// reference. The target keeps its own Loads and BoltsCoordinates objects, which have private
    /// setters.
    /// </summary>
    private void CopySpreadsheetsTo(IBoltGroup Target)
    {
      Loads.CopyDataTo(Target.Loads);
      BoltsCoordinates.CopyDataTo(Target.BoltsCoordinates);
    }

    /// <summary>
    /// Sets every descriptor to its starting value. It is shared by the constructor and
    /// ResetToDefaults.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // This calls the base class reset directly. Calling this class's ResetToDefaults here would
      // re-enter this method forever.
      base.ResetToDefaults();
      AnalysisMethod = SteelFrameConnectionElements.BoltGroupAnalysisMethod.Simple;
      ShearPlanePassesThroughBoltThreads = true;
      // This default sits at the upper limit of the range that HasError accepts.
      PryingFactor = 1.0;
      ConsiderSlipResistanceAtBeam = false;
      NationalAnnexDescription = "General national annex";
      // The grade list is stored as one string in the same semicolon-separated form that
      // AreValidBoltGrades is given.
      AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
      TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
      BoltPreloadReductionFactor = 1.0;
      BucklingCurveLimits = "2.0;2.0";
      AlphaCCFactor = 0.85;
      PartialSafetyFactorsGammaM0 = 1.0;
      PartialSafetyFactorsGammaM1 = 1.0;
      PartialSafetyFactorsGammaM2 = 1.25;
      PartialSafetyFactorsGammaM3 = 1.25;
      PartialSafetyFactorsGammaM3Ser = 1.1;
      PartialSafetyFactorsGammaM4 = 1.0;
      PartialSafetyFactorsGammaM5 = 1.0;
      PartialSafetyFactorsGammaM6Ser = 1.0;
      PartialSafetyFactorsGammaM7 = 1.1;
      PartialSafetyFactorsGammaM2Section = 1.1;
      PartialSafetyFactorsGammaMc = 1.5;
      PartialSafetyFactorsGammaMu = 1.1;
      PartialSafetyFactorsGammaMsre = 1.15;
      PartialSafetyFactorsGammaMp = 1.5;
      FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
      FastenersPartialSafetyFactorsGammaMsTension = 1.0;
      FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
      FastenersPartialSafetyFactorsGammaMsShear = 1.0;
      // The lambda x2 default of 0.0 is allowed because HasError has no check for ID 31.
      LateralTorsionBucklingLambdaLT_x1 = 0.4;
      LateralTorsionBucklingLambdaLT_x2 = 0.0;
      // With Table here, IsActive leaves the alpha x1 and x2 values inactive until the type is
      // switched to Equation.
      LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
      LateralTorsionBucklingAlphaLT_x1 = 0.4;
      LateralTorsionBucklingAlphaLT_x2 = 0.2;
      LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
      LateralTorsionBucklingModificationFactor = 1.0;
      LateralTorsionBucklingBetaFactor = 0.75;
      // The name is taken from the database's default bolt, so HasError's database lookup for this
      // name succeeds with the default.
      Bolt = mDatabase.Bolts.Default.Name;
      ArrangementType = SteelFrameConnectionElements.ArrangementType.Matrix;
      // A 2 by 3 matrix meets the Ncol/Nrow rule, and it also makes Staggered active, since that
      // needs Ncol > 1 and Nrow > 2.
      Ncol = 2;
      Nrow = 3;
      // Lengths are created from persistence strings with explicit units, so the stored values
      // carry their unit.
      Spah = Quantity.ParsePersistenceString("3 in");
      Spav = Quantity.ParsePersistenceString("3 in");
      LeH = Quantity.ParsePersistenceString("2 in");
      Lev = Quantity.ParsePersistenceString("2 in");
      Staggered = false;
      ShearPlanes = SteelFrameConnectionElements.ShearPlanes.One;
      // Both plates start with the database's default steel, looked up by name in the same way as
      // the bolt.
      PlateMaterial1 = mDatabase.Materials.DefaultSteel.Name;
      PlateThickness1 = Quantity.ParsePersistenceString("0.5 in");
      HoleType1 = SteelFrameConnectionElements.HoleTypes.Standard;
      VertSlot1 = SteelFrameConnectionElements.SlotDirection.Vertical;
      PlateMaterial2 = mDatabase.Materials.DefaultSteel.Name;
      PlateThickness2 = Quantity.ParsePersistenceString("0.5 in");
      HoleType2 = SteelFrameConnectionElements.HoleTypes.Standard;
      VertSlot2 = SteelFrameConnectionElements.SlotDirection.Vertical;
      OptimizeBolt = false;
      // These limits satisfy HasError's range rules: MinRows 2 exceeds 1, and each maximum is at
      // least its minimum.
      MinCols = 1;
      MaxCols = 4;
      MinRows = 2;
      MaxRows = 12;
    }

    /// <summary>
    /// These two are complementary. For any value of Staggered exactly one of them is true, so one
    /// set of inputs or the other is shown.
    /// </summary>
    public bool BoltGroupVariables_Visible() => !Staggered;

    public bool StaggeredBoltGroupVariables_Visible() => Staggered;

    /// <summary>
    /// Copies every descriptor and both spreadsheets onto another connection. The base data is
    /// copied first, then the scalar inputs, and the spreadsheets last.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      // The target has to implement IBoltGroup; the assignments below dereference the cast result
      // without a null check.
      var boltGroup = Target as IBoltGroup;
      boltGroup.AnalysisMethod = AnalysisMethod;
      boltGroup.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
      boltGroup.PryingFactor = PryingFactor;
      boltGroup.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
      boltGroup.NationalAnnexDescription = NationalAnnexDescription;
      boltGroup.AllowedBoltGrades = AllowedBoltGrades;
      boltGroup.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
      boltGroup.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
      boltGroup.BucklingCurveLimits = BucklingCurveLimits;
      boltGroup.AlphaCCFactor = AlphaCCFactor;
      boltGroup.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
      boltGroup.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
      boltGroup.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
      boltGroup.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
      boltGroup.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
      boltGroup.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
      boltGroup.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
      boltGroup.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
      boltGroup.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
      boltGroup.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
      boltGroup.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
      boltGroup.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
      boltGroup.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
      boltGroup.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
      boltGroup.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
      boltGroup.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
      boltGroup.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
      boltGroup.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
      boltGroup.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
      boltGroup.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
      boltGroup.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
      boltGroup.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
      boltGroup.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
      boltGroup.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
      boltGroup.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
      boltGroup.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
      // Names and Quantities are assigned as they are, with no database lookup. The target
      // therefore refers to the same bolt and material names.
      boltGroup.Bolt = Bolt;
      boltGroup.ArrangementType = ArrangementType;
      boltGroup.Ncol = Ncol;
      boltGroup.Nrow = Nrow;
      boltGroup.Spah = Spah;
      boltGroup.Spav = Spav;
      boltGroup.LeH = LeH;
      boltGroup.Lev = Lev;
      boltGroup.Staggered = Staggered;
      boltGroup.ShearPlanes = ShearPlanes;
      boltGroup.PlateMaterial1 = PlateMaterial1;
      boltGroup.PlateThickness1 = PlateThickness1;
      boltGroup.HoleType1 = HoleType1;
      boltGroup.VertSlot1 = VertSlot1;
      boltGroup.PlateMaterial2 = PlateMaterial2;
      boltGroup.PlateThickness2 = PlateThickness2;
      boltGroup.HoleType2 = HoleType2;
      boltGroup.VertSlot2 = VertSlot2;
      boltGroup.OptimizeBolt = OptimizeBolt;
      boltGroup.MinCols = MinCols;
      boltGroup.MaxCols = MaxCols;
      boltGroup.MinRows = MinRows;
      boltGroup.MaxRows = MaxRows;
      CopySpreadsheetsTo(boltGroup);
    }

    /// <summary>
    /// Reports whether an input currently matters, based on the values of other inputs. EqualData,
    /// AcquireData and ObtainEditionVariableData skip inactive IDs. IDs without a case here,
    /// including LeH and Lev, defer to the base class.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        // The tension constant only counts when its type is Constant. With the default Equation
        // type it is inactive.
        case 27:
          return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
        case 29:
          return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
        // Both alpha values depend on one type. They count under Equation and not under the
        // default Table.
        case 33:
          return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
        case 34:
          return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
        case 36:
          return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
        // Coordinates and the matrix inputs exclude each other: Custom activates 40, and Matrix
        // activates 41 to 44 and 58 to 61.
        case 40:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Custom;
        case 41:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
        case 42:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
        case 43:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
        case 44:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
        // Example: Matrix with Ncol=2 and Nrow=3 is active. Matrix with Ncol=2 and Nrow=2 is not,
        // and neither is a Custom arrangement.
        case 47:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix && Ncol > 1 && Nrow > 2;
        // A slot direction is only relevant for hole types other than Standard that the code lists
        // here, which are Slotted and Oversize.
        case 52:
          return HoleType1 == SteelFrameConnectionElements.HoleTypes.Slotted ||
                 HoleType1 == SteelFrameConnectionElements.HoleTypes.Oversize;
        case 56:
          return HoleType2 == SteelFrameConnectionElements.HoleTypes.Slotted ||
                 HoleType2 == SteelFrameConnectionElements.HoleTypes.Oversize;
        case 58:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
        case 59:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
        case 60:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
        case 61:
          return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
        default:
          return base.IsActive(ID);
      }
    }

    /// <summary>
    /// Two connections count as equal when every input that is active on this instance matches.
    /// Differences in inputs that are inactive here are ignored.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      // Anything other than a BoltGroup is unequal, and the type check comes before any field is
      // read.
      if (!(Other is BoltGroup))
        return false;
      var boltGroup = Other as BoltGroup;
      // Activation is always taken from this instance. If this one uses a Table alpha type,
      // differing alpha x1 values on the other one do not matter.
      if (IsActive(2) && boltGroup.AnalysisMethod != AnalysisMethod)
        return false;
      if (IsActive(3) && boltGroup.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
        return false;
      // Doubles are compared with the MathEx.ZERO tolerance rather than ==. Differences no larger
      // than that tolerance count as equal.
      if (IsActive(4) && Math.Abs(boltGroup.PryingFactor - PryingFactor) > MathEx.ZERO)
        return false;
      if (IsActive(5) && boltGroup.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
        return false;
      // Strings are compared ordinally and ignoring case, so a bolt or material name that differs
      // only in letter case still matches.
      if (IsActive(6) && !boltGroup.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(7) && !boltGroup.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(8) && boltGroup.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
        return false;
      if (IsActive(9) && Math.Abs(boltGroup.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
        return false;
      if (IsActive(10) && !boltGroup.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(11) && Math.Abs(boltGroup.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
        return false;
      if (IsActive(12) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
        return false;
      if (IsActive(13) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
        return false;
      if (IsActive(14) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
        return false;
      if (IsActive(15) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
        return false;
      if (IsActive(16) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
        return false;
      if (IsActive(17) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
        return false;
      if (IsActive(18) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
        return false;
      if (IsActive(19) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
        return false;
      if (IsActive(20) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
        return false;
      if (IsActive(21) && Math.Abs(boltGroup.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
        return false;
      if (IsActive(22) && Math.Abs(boltGroup.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
        return false;
      if (IsActive(23) && Math.Abs(boltGroup.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
        return false;
      if (IsActive(24) && Math.Abs(boltGroup.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
        return false;
      if (IsActive(25) && Math.Abs(boltGroup.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
        return false;
      if (IsActive(26) && boltGroup.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
        return false;
      if (IsActive(27) && Math.Abs(boltGroup.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
        return false;
      if (IsActive(28) && boltGroup.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
        return false;
      if (IsActive(29) && Math.Abs(boltGroup.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
        return false;
      if (IsActive(30) && Math.Abs(boltGroup.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
        return false;
      if (IsActive(31) && Math.Abs(boltGroup.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
        return false;
      if (IsActive(32) && boltGroup.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
        return false;
      if (IsActive(33) && Math.Abs(boltGroup.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
        return false;
      if (IsActive(34) && Math.Abs(boltGroup.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
        return false;
      if (IsActive(35) && boltGroup.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
        return false;
      if (IsActive(36) && Math.Abs(boltGroup.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
        return false;
      if (IsActive(37) && Math.Abs(boltGroup.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
        return false;
      if (IsActive(38) && !boltGroup.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(39) && boltGroup.ArrangementType != ArrangementType)
        return false;
      if (IsActive(41) && boltGroup.Ncol != Ncol)
        return false;
      if (IsActive(42) && boltGroup.Nrow != Nrow)
        return false;
      // Quantities are compared with the Quantity != operator, not with a numeric tolerance.
      if (IsActive(43) && boltGroup.Spah != Spah)
        return false;
      if (IsActive(44) && boltGroup.Spav != Spav)
        return false;
      if (IsActive(45) && boltGroup.LeH != LeH)
        return false;
      if (IsActive(46) && boltGroup.Lev != Lev)
        return false;
      if (IsActive(47) && boltGroup.Staggered != Staggered)
        return false;
      if (IsActive(48) && boltGroup.ShearPlanes != ShearPlanes)
        return false;
      if (IsActive(49) && !boltGroup.PlateMaterial1.Equals(PlateMaterial1, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(50) && boltGroup.PlateThickness1 != PlateThickness1)
        return false;
      if (IsActive(51) && boltGroup.HoleType1 != HoleType1)
        return false;
      if (IsActive(52) && boltGroup.VertSlot1 != VertSlot1)
        return false;
      if (IsActive(53) && !boltGroup.PlateMaterial2.Equals(PlateMaterial2, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(54) && boltGroup.PlateThickness2 != PlateThickness2)
        return false;
      if (IsActive(55) && boltGroup.HoleType2 != HoleType2)
        return false;
      if (IsActive(56) && boltGroup.VertSlot2 != VertSlot2)
        return false;
      if (IsActive(57) && boltGroup.OptimizeBolt != OptimizeBolt)
        return false;
      if (IsActive(58) && boltGroup.MinCols != MinCols)
        return false;
      if (IsActive(59) && boltGroup.MaxCols != MaxCols)
        return false;
      if (IsActive(60) && boltGroup.MinRows != MinRows)
        return false;
      if (IsActive(61) && boltGroup.MaxRows != MaxRows)
        return false;
      // Reached only when no active input differed.
      return true;
    }

    /// <summary>
    /// Writes the inputs into the design engine's objects. The national-annex settings go into
    /// DesignParametersEN when that is the type supplied, and the bolt geometry and plates go into
    /// the BoltGroupJoint. The joint's UpdateData runs last, after every field has been set.
    /// </summary>
    public override void AssingData(Joint Joint, object DesignParameters)
    {
      // Both arguments are untyped. A DesignParameters of another type is tolerated by the null
      // checks below, but the joint must be a BoltGroupJoint, because it is written without a
      // check.
      var boltGroupJoint = Joint as BoltGroupJoint;
      var designParametersEn = DesignParameters as DesignParametersEN;
      // Each annex assignment repeats the same null guard. When no EN parameters are given, the
      // whole group is skipped and only the joint is filled.
      if (designParametersEn != null)
        designParametersEn.AnalysisMethod = AnalysisMethod;
      if (designParametersEn != null)
        designParametersEn.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
      if (designParametersEn != null)
        designParametersEn.PryingFactor = PryingFactor;
      if (designParametersEn != null)
        designParametersEn.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.Description = NationalAnnexDescription;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
      // The triangular-limit choice is stored on the annex under the name
      // EffectiveResistancesOfBoltRows. AssignModelData reads it back from that same property.
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser =
          PartialSafetyFactorsGammaM3Ser;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser =
          PartialSafetyFactorsGammaM6Ser;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section =
          PartialSafetyFactorsGammaM2Section;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
      // The fasteners' types and constant values are passed over regardless of IsActive. The
      // design side receives both the type and the value and decides between them.
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType =
          FastenersTensionPartialSafetyFactorsType;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue =
          FastenersPartialSafetyFactorsGammaMsTension;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType =
          FastenersShearPartialSafetyFactorsType;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue =
          FastenersPartialSafetyFactorsGammaMsShear;
      // The lambda and alpha pairs are written into x1 and x2 fields of sub-objects of
      // LateralTorsionBucklingData.
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 =
          LateralTorsionBucklingLambdaLT_x1;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 =
          LateralTorsionBucklingLambdaLT_x2;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType =
          LateralTorsionBucklingAlphaLTFactorType;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 =
          LateralTorsionBucklingAlphaLT_x1;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 =
          LateralTorsionBucklingAlphaLT_x2;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType =
          LateralTorsionBucklingModificationFactorType;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue =
          LateralTorsionBucklingModificationFactor;
      if (designParametersEn != null)
        designParametersEn.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
      // Names are turned back into database objects here. An unknown name passes on whatever the
      // indexer returns, which HasError's lookup reports as code 1.
      boltGroupJoint.Bolt = mDatabase.Bolts[Bolt];
      boltGroupJoint.ArrangementType = ArrangementType;
      // Coordinates are converted from the spreadsheet even when the arrangement is Matrix, so the
      // joint always receives them.
      boltGroupJoint.BoltsCoordinates = SpreadsheetConverter.AssignFrom(BoltsCoordinates);
      boltGroupJoint.Ncol = Ncol;
      boltGroupJoint.Nrow = Nrow;
      boltGroupJoint.SpaH = Spah.ToDouble();
      boltGroupJoint.SpaV = Spav.ToDouble();
      boltGroupJoint.LeH = LeH.ToDouble();
      boltGroupJoint.LeV = Lev.ToDouble();
      boltGroupJoint.Staggered = Staggered;
      boltGroupJoint.ShearPlanes = ShearPlanes;
      boltGroupJoint.PlateMaterial1 = mDatabase.Materials[PlateMaterial1];
      boltGroupJoint.PlateThickness1 = PlateThickness1.ToDouble();
      boltGroupJoint.HoleType1 = HoleType1;
      boltGroupJoint.VertSlot1 = VertSlot1;
      boltGroupJoint.PlateMaterial2 = mDatabase.Materials[PlateMaterial2];
      boltGroupJoint.PlateThickness2 = PlateThickness2.ToDouble();
      boltGroupJoint.HoleType2 = HoleType2;
      boltGroupJoint.VertSlot2 = VertSlot2;
      boltGroupJoint.OptimizeBolt = OptimizeBolt;
      boltGroupJoint.MinCols = MinCols;
      boltGroupJoint.MaxCols = MaxCols;
      boltGroupJoint.MinRows = MinRows;
      boltGroupJoint.MaxRows = MaxRows;
      // UpdateData is called only after every joint field above has been assigned, so it sees the
      // complete set of inputs.
      boltGroupJoint.UpdateData();
    }

    /// <summary>
    /// Reads the bolt geometry and plate inputs back from the joint, for example after
    /// optimization, but only for IDs that are currently active. National-annex values and loads
    /// are not read back.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      var boltGroupJoint = Joint as BoltGroupJoint;
      // The name is only replaced when the joint actually holds a bolt, so a null bolt leaves the
      // current name in place.
      if (IsActive(38) && boltGroupJoint.Bolt != null)
        Bolt = boltGroupJoint.Bolt.Name;
      // The arrangement is read first, and the IsActive calls that follow use the new value. If
      // the joint comes back as Custom, the coordinates are read and Ncol, Nrow, Spah and Spav are
      // skipped.
      if (IsActive(39))
        ArrangementType = boltGroupJoint.ArrangementType;
      if (IsActive(40))
        SpreadsheetConverter.AssignTo(BoltsCoordinates, boltGroupJoint.BoltsCoordinates);
      if (IsActive(41))
        Ncol = boltGroupJoint.Ncol;
      if (IsActive(42))
        Nrow = boltGroupJoint.Nrow;
      // The current Quantity is passed as the sample for the joint's plain double, and the
      // property is replaced with the result.
      if (IsActive(43))
        Spah = Quantity.FromSample(boltGroupJoint.SpaH, Spah);
      if (IsActive(44))
        Spav = Quantity.FromSample(boltGroupJoint.SpaV, Spav);
      if (IsActive(45))
        LeH = Quantity.FromSample(boltGroupJoint.LeH, LeH);
      if (IsActive(46))
        Lev = Quantity.FromSample(boltGroupJoint.LeV, Lev);
      // Activation of Staggered is tested with the Ncol and Nrow just read above. A joint that
      // returns Nrow=2 therefore leaves Staggered unchanged.
      if (IsActive(47))
        Staggered = boltGroupJoint.Staggered;
      if (IsActive(48))
        ShearPlanes = boltGroupJoint.ShearPlanes;
      // This follows the same rule as the bolt: a null material on the joint keeps the existing
      // name.
      if (IsActive(49) && boltGroupJoint.PlateMaterial1 != null)
        PlateMaterial1 = boltGroupJoint.PlateMaterial1.Name;
      if (IsActive(50))
        PlateThickness1 = Quantity.FromSample(boltGroupJoint.PlateThickness1, PlateThickness1);
      if (IsActive(51))
        HoleType1 = boltGroupJoint.HoleType1;
      // The slot direction check uses HoleType1 as it was just acquired on the line above.
      if (IsActive(52))
        VertSlot1 = boltGroupJoint.VertSlot1;
      if (IsActive(53) && boltGroupJoint.PlateMaterial2 != null)
        PlateMaterial2 = boltGroupJoint.PlateMaterial2.Name;
      if (IsActive(54))
        PlateThickness2 = Quantity.FromSample(boltGroupJoint.PlateThickness2, PlateThickness2);
      if (IsActive(55))
        HoleType2 = boltGroupJoint.HoleType2;
      if (IsActive(56))
        VertSlot2 = boltGroupJoint.VertSlot2;
      if (IsActive(57))
        OptimizeBolt = boltGroupJoint.OptimizeBolt;
      // The Min/Max limits are read back only for Matrix arrangements.
      if (IsActive(58))
        MinCols = boltGroupJoint.MinCols;
      if (IsActive(59))
        MaxCols = boltGroupJoint.MaxCols;
      if (IsActive(60))
        MinRows = boltGroupJoint.MinRows;
      if (IsActive(61))
        MaxRows = boltGroupJoint.MaxRows;
    }

    /// <summary>
    /// Restores the descriptor defaults through the same routine the constructor uses. The Loads
    /// and BoltsCoordinates objects are not recreated.
    /// </summary>
    public override void ResetToDefaults() => AssignDefaultVariablesValue();

    /// <summary>
    /// Writes every input under a key equal to its property name. Renaming a key here without the
    /// same change in Load would drop that value when an existing file is read.
    /// </summary>
    public override void Save(IData Data)
    {
      // The base data is written first, matching the order in which Load reads it.
      base.Save(Data);
      // The spreadsheets write themselves under their own key with SaveToRepository, and are not
      // written as a single value.
      Loads.SaveToRepository("Loads", Data);
      // Enums are stored as their integer values. Reordering or renumbering one of these enums
      // changes what a saved file means.
      Data.Write("AnalysisMethod", (int) AnalysisMethod);
      Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
      Data.Write("PryingFactor", PryingFactor);
      Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
      Data.Write("NationalAnnexDescription", NationalAnnexDescription);
      Data.Write("AllowedBoltGrades", AllowedBoltGrades);
      Data.Write("TriangularLimitCalculationMethod", (int) TriangularLimitCalculationMethod);
      Data.Write("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
      Data.Write("BucklingCurveLimits", BucklingCurveLimits);
      Data.Write("AlphaCCFactor", AlphaCCFactor);
      Data.Write("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
      Data.Write("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
      Data.Write("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
      Data.Write("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
      Data.Write("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
      Data.Write("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
      Data.Write("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
      Data.Write("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
      Data.Write("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
      Data.Write("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
      Data.Write("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
      Data.Write("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
      Data.Write("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
      Data.Write("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
      Data.Write("FastenersTensionPartialSafetyFactorsType", (int) FastenersTensionPartialSafetyFactorsType);
      Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
      Data.Write("FastenersShearPartialSafetyFactorsType", (int) FastenersShearPartialSafetyFactorsType);
      Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
      Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
      Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
      Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int) LateralTorsionBucklingAlphaLTFactorType);
      Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
      Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
      Data.Write("LateralTorsionBucklingModificationFactorType", (int) LateralTorsionBucklingModificationFactorType);
      Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
      Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
      // Bolt and materials are saved by name only, so the file depends on the database holding
      // those names when it is loaded.
      Data.Write("Bolt", Bolt);
      Data.Write("ArrangementType", (int) ArrangementType);
      BoltsCoordinates.SaveToRepository("BoltsCoordinates", Data);
      Data.Write("Ncol", Ncol);
      Data.Write("Nrow", Nrow);
      // Quantities go through QuantityRepositoryTools rather than Data.Write.
      QuantityRepositoryTools.Write(Data, "Spah", Spah);
      QuantityRepositoryTools.Write(Data, "Spav", Spav);
      QuantityRepositoryTools.Write(Data, "LeH", LeH);
      QuantityRepositoryTools.Write(Data, "Lev", Lev);
      Data.Write("Staggered", Staggered);
      Data.Write("ShearPlanes", (int) ShearPlanes);
      Data.Write("PlateMaterial1", PlateMaterial1);
      QuantityRepositoryTools.Write(Data, "PlateThickness1", PlateThickness1);
      Data.Write("HoleType1", (int) HoleType1);
      Data.Write("VertSlot1", (int) VertSlot1);
      Data.Write("PlateMaterial2", PlateMaterial2);
      QuantityRepositoryTools.Write(Data, "PlateThickness2", PlateThickness2);
      Data.Write("HoleType2", (int) HoleType2);
      Data.Write("VertSlot2", (int) VertSlot2);
      Data.Write("OptimizeBolt", OptimizeBolt);
      Data.Write("MinCols", MinCols);
      Data.Write("MaxCols", MaxCols);
      Data.Write("MinRows", MinRows);
      Data.Write("MaxRows", MaxRows);
    }

    /// <summary>
    /// Reads the inputs back under the same keys that Save used. Each Read is given the current
    /// value as its fallback, so a key missing from older data leaves the default from the
    /// constructor in place.
    /// </summary>
    public override void Load(IData Data)
    {
      // The base data is read first, which matches Save.
      base.Load(Data);
      Loads.ReadFromRepository(Data, "Loads");
      // The stored int is cast back to the enum. A C# enum cast accepts any integer, including one
      // with no named member.
      AnalysisMethod =
        (SteelFrameConnectionElements.BoltGroupAnalysisMethod) Data.Read("AnalysisMethod", (int) AnalysisMethod);
      ShearPlanePassesThroughBoltThreads =
        Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
      PryingFactor = Data.Read("PryingFactor", PryingFactor);
      ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
      NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
      AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
      TriangularLimitCalculationMethod =
        (TriangularLimitMethod) Data.Read("TriangularLimitCalculationMethod", (int) TriangularLimitCalculationMethod);
      BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
      BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
      AlphaCCFactor = Data.Read("AlphaCCFactor", AlphaCCFactor);
      PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
      PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
      PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
      PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
      PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
      PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
      PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
      PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
      PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
      PartialSafetyFactorsGammaM2Section =
        Data.Read("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
      PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
      PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
      PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
      PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
      FastenersTensionPartialSafetyFactorsType =
        (ModificationFactor) Data.Read("FastenersTensionPartialSafetyFactorsType",
          (int) FastenersTensionPartialSafetyFactorsType);
      FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension",
        FastenersPartialSafetyFactorsGammaMsTension);
      FastenersShearPartialSafetyFactorsType = (ModificationFactor) Data.Read("FastenersShearPartialSafetyFactorsType",
        (int) FastenersShearPartialSafetyFactorsType);
      FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear",
        FastenersPartialSafetyFactorsGammaMsShear);
      LateralTorsionBucklingLambdaLT_x1 =
        Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
      LateralTorsionBucklingLambdaLT_x2 =
        Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
      LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor) Data.Read("LateralTorsionBucklingAlphaLTFactorType",
        (int) LateralTorsionBucklingAlphaLTFactorType);
      LateralTorsionBucklingAlphaLT_x1 =
        Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
      LateralTorsionBucklingAlphaLT_x2 =
        Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
      LateralTorsionBucklingModificationFactorType = (ModificationFactor) Data.Read(
        "LateralTorsionBucklingModificationFactorType", (int) LateralTorsionBucklingModificationFactorType);
      LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor",
        LateralTorsionBucklingModificationFactor);
      LateralTorsionBucklingBetaFactor =
        Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
      // The name is restored as text without a database lookup. Whether it resolves is only
      // checked later, by HasError or by AssingData.
      Bolt = Data.Read("Bolt", Bolt);
      ArrangementType =
        (SteelFrameConnectionElements.ArrangementType) Data.Read("ArrangementType", (int) ArrangementType);
      // The coordinates are read into the existing spreadsheet object and do not replace it.
      BoltsCoordinates.ReadFromRepository(Data, "BoltsCoordinates");
      Ncol = Data.Read("Ncol", Ncol);
      Nrow = Data.Read("Nrow", Nrow);
      // Quantities are read with the current value passed as the fallback, the same pattern as the
      // plain values.
      Spah = QuantityRepositoryTools.Read(Data, "Spah", Spah);
      Spav = QuantityRepositoryTools.Read(Data, "Spav", Spav);
      LeH = QuantityRepositoryTools.Read(Data, "LeH", LeH);
      Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
      Staggered = Data.Read("Staggered", Staggered);
      ShearPlanes = (SteelFrameConnectionElements.ShearPlanes) Data.Read("ShearPlanes", (int) ShearPlanes);
      PlateMaterial1 = Data.Read("PlateMaterial1", PlateMaterial1);
      PlateThickness1 = QuantityRepositoryTools.Read(Data, "PlateThickness1", PlateThickness1);
      HoleType1 = (SteelFrameConnectionElements.HoleTypes) Data.Read("HoleType1", (int) HoleType1);
      VertSlot1 = (SteelFrameConnectionElements.SlotDirection) Data.Read("VertSlot1", (int) VertSlot1);
      PlateMaterial2 = Data.Read("PlateMaterial2", PlateMaterial2);
      PlateThickness2 = QuantityRepositoryTools.Read(Data, "PlateThickness2", PlateThickness2);
      HoleType2 = (SteelFrameConnectionElements.HoleTypes) Data.Read("HoleType2", (int) HoleType2);
      VertSlot2 = (SteelFrameConnectionElements.SlotDirection) Data.Read("VertSlot2", (int) VertSlot2);
      OptimizeBolt = Data.Read("OptimizeBolt", OptimizeBolt);
      MinCols = Data.Read("MinCols", MinCols);
      MaxCols = Data.Read("MaxCols", MaxCols);
      MinRows = Data.Read("MinRows", MinRows);
      MaxRows = Data.Read("MaxRows", MaxRows);
    }

    /// <summary>
    /// Translates the caller's variable code into one of this class's IDs and the current value as
    /// text. Quantities are converted to the unit system and formatted with ToSmartString. A code
    /// whose ID is inactive gets an invalid result, and an unknown code throws.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Only location 0 is supported, and any other location throws ArgumentException before the
      // code is looked up.
      if (Location != 0)
        throw new ArgumentException();
      switch (VariableName)
      {
        // The incoming codes are unrelated to the internal IDs. Code 30 here yields ID 38 (Bolt),
        // and the other cases pair codes with the IDs shown beside them.
        case 30:
          return !IsActive(38) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(38, Bolt);
        case 27:
          return !IsActive(43) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(43, Spah.ToUnitSystem().ToSmartString());
        case 200:
          return !IsActive(44) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(44, Spav.ToUnitSystem().ToSmartString());
        case 204:
          return !IsActive(45) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(45, LeH.ToUnitSystem().ToSmartString());
        case 203:
          return !IsActive(46) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(46, Lev.ToUnitSystem().ToSmartString());
        case 208:
          return !IsActive(49) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(49, PlateMaterial1);
        case 237:
          return !IsActive(53) ? EditionVariableData.CreateAsInvalid() : new EditionVariableData(53, PlateMaterial2);
        // Codes not listed are rejected with ArgumentException and do not return an invalid
        // result.
        default:
          throw new ArgumentException();
      }
    }

    /// <summary>
    /// Copies only the national-annex settings from a model's design parameters into this
    /// connection. Geometry, bolt and plates are left as they are.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      // The cast result is used below without a null check, so the argument has to be an
      // IModelJointDesign.
      var modelDesignParameters = ModelDesignParameters as IModelJointDesign;
      // Each assignment repeats its own null guard. When the annex is missing, every field keeps
      // its current value rather than being reset.
      if (modelDesignParameters.NationalAnnexParameters != null)
        NationalAnnexDescription = modelDesignParameters.NationalAnnexParameters.Description;
      if (modelDesignParameters.NationalAnnexParameters != null)
        AllowedBoltGrades = modelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
      if (modelDesignParameters.NationalAnnexParameters != null)
        TriangularLimitCalculationMethod = modelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
      if (modelDesignParameters.NationalAnnexParameters != null)
        BoltPreloadReductionFactor = modelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
      if (modelDesignParameters.NationalAnnexParameters != null)
        BucklingCurveLimits = modelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
      if (modelDesignParameters.NationalAnnexParameters != null)
        AlphaCCFactor = modelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
      // The partial safety factors also need PartialSafetyFactorsData to be present. When only
      // that sub-object is missing, the earlier annex fields are still copied.
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM0 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM1 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM2 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM3 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM3Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM4 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM5 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM6Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM7 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM2Section = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaMc = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaMu = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaMsre = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaMp = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
        FastenersTensionPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
        FastenersPartialSafetyFactorsGammaMsTension = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
        FastenersShearPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
        FastenersPartialSafetyFactorsGammaMsShear = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
      // The lambda and alpha pairs are guarded three levels deep: the annex,
      // LateralTorsionBucklingData, and the pair object. This lets the type fields below be copied
      // while a pair is absent.
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
        LateralTorsionBucklingLambdaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
        LateralTorsionBucklingLambdaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
        LateralTorsionBucklingAlphaLTFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
        LateralTorsionBucklingAlphaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
        LateralTorsionBucklingAlphaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
        LateralTorsionBucklingModificationFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
        LateralTorsionBucklingModificationFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
      if (modelDesignParameters.NationalAnnexParameters != null && modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
        LateralTorsionBucklingBetaFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
    }

    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      _ = ModelJoint.DesignParameters;
      var intList = new List<int>();
      Errors = intList.ToArray();
      return intList.Count == 0;
    }
  }
}
