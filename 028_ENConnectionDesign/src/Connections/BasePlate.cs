/*
 * Holds every setting of a column-to-base plate connection as properties and moves them between
 * several places: saved data (Save/Load by string key), another connection (CopyDataTo,
 * EqualData), the calculation objects BasePlateJoint and DesignParametersEN (AssingData out,
 * AcquireData back), and the analytical model (AssignModelData, CanAssignModelJoint). Each setting
 * has an integer ID. IsActive works out from the current settings which IDs matter, and EqualData,
 * AcquireData and ObtainEditionVariableData check it before touching a value. Defaults come from
 * AssignDefaultVariablesValue, which reads names from the connection database, so that database
 * must be stored before defaults are set.
 */
namespace ENConnectionDesign.Connections
{
  using ConnectionDesignFramework.Database;
  using ConnectionDesignFramework.Framework;
  using ConnectionDesignFramework.Joint;
  using ConnectionDesignFramework.Model;
  using ConnectionDesignFramework.Registry;
  using MathExtensions;
  using System.Collections.Generic;
  using SteelFrameConnectionElements;
  using General.Core;
  using Bentley.Structural.Units;
  using General.DataRepository;

  /// <summary>
  /// The attributes name the model and design types that the overrides cast to. AssignModelData and
  /// CanAssignModelJoint take IModelJointColumnBase and IModelJointDesign, and AssingData and
  /// AcquireData take BasePlateJoint and DesignParametersEN. The properties marked with
  /// DescriptorAttribute are the settings. Their declaration order follows the integer IDs used in
  /// IsActive, EqualData and AcquireData, from ID 2 for BiaxialDesignProcedure to ID 120 for
  /// AnchorShearReinforcementBarsNumberMinorAxis.
  /// </summary>
  [ConnectionAttribute("Bentley.EN.BasePlate", "CB", "BasePlate.html", "{5D3C3709-4981-4258-A1BD-B92AD04A71BB}")]
  [ENConnection("Combined", "ColumnToBase", "Base plate")]
  [ModelAttribute(typeof(IModelJointColumnBase),
                  typeof(IModelJointDesign))]
  [DesignAttribute(typeof(BasePlateJoint),
                   typeof(DesignParametersEN))]
  public class BasePlate : SteelConnectionElements.SteelConnection, IBasePlate
  {
    #region Private members

    /// <summary>
    /// Connection database passed to the constructor. It supplies the default section, material,
    /// weld and anchor names, and in AssingData its indexers turn stored names back into database
    /// objects. Being readonly, it is set exactly once, in the constructor.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Copies the two table-like settings, Loads and AnchorCoordinates. Their setters are private,
    /// so the target's own instances receive the data through their CopyDataTo instead of being
    /// replaced. CopyDataTo calls this as its last step.
    /// </summary>
    private void CopySpreadsheetsTo(IBasePlate Target)
    {
      // all spreadsheet variables must be added here
      Loads.CopyDataTo(Target.Loads);

      // anchor coordinates
      this.AnchorCoordinates.CopyDataTo(Target.AnchorCoordinates);
    }

    /// <summary>
    /// Sets every scalar setting to its starting value after the base class resets its common data.
    /// Loads and AnchorCoordinates are not touched here, so ResetToDefaults leaves their contents
    /// as they were. mDatabase must already be assigned, because the default section, material,
    /// weld and anchor names are read from it.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      base.ResetToDefaults();
      // Assign the default data and call the base to assign common data

      BiaxialDesignProcedure = false;
      // StrongAxis makes IsActive report ID 55 (ColumnLongitudinalOffset) active and ID 56
      // (ColumnTransversalOffset) inactive. It also makes AssingData set
      // ConsiderColumnLongitudinalOffset to true and ConsiderColumnTransversalOffset to false.
      BasePlateDesignAxis = BasePlateDesignAxisOption.StrongAxis;
      // ID 4 has no case in IsActive, so its answer comes from the base class. AssingData passes
      // this value only to the design parameters, and AcquireData does not read it back.
      PressureDistribution = BasePlatePressureDistributionTypes.Linear;
      ConsiderStrainCompatibility = false;
      // ID 6 goes straight onto the joint, and AcquireData takes it back from the joint when ID 6
      // is active.
      BearingStressCalculationMethod = BearingStressCalcMethod.EffectiveArea;
      // Thickness, longitudinal and transversal optimization all start on, so IDs 8-10, 12, 13 and
      // 15-17 start active. ID 20 is active as well, because the default anchor geometry is
      // FourAnchors and not Custom.
      OptimizePlateThickness = true;
      OptimizationPlateMaxThickness = Quantity.ParsePersistenceString("70 mm");
      OptimizationPlateMinThickness = Quantity.ParsePersistenceString("20 mm");
      OptimizationPlateThicknessStep = Quantity.ParsePersistenceString("2 mm");
      OptimizeLongDim = true;
      // Longitudinal bounds run from 40 mm to 600 mm and transversal bounds from 40 mm to 400 mm.
      // Both directions share the single 2 mm step held in OptimizationPlateDimStep (ID 17).
      OptimizationPlateMaxLongDim = Quantity.ParsePersistenceString("600 mm");
      OptimizationPlateMinLongDim = Quantity.ParsePersistenceString("40 mm");
      OptimizeTransvDim = true;
      OptimizationPlateMaxTransvDim = Quantity.ParsePersistenceString("400 mm");
      OptimizationPlateMinTransvDim = Quantity.ParsePersistenceString("40 mm");
      OptimizationPlateDimStep = Quantity.ParsePersistenceString("2 mm");
      // Anchor diameter optimization starts off. Its ID 18 is active whenever AnchorGeometry is
      // anything other than None, and that holds for the default FourAnchors.
      OptimizeAnchorsDiameter = false;
      OptimizationMinAnchorEffectiveLength = Quantity.ParsePersistenceString("50 mm");
      // ID 20 is the choice of what to keep during optimization. It is only active while a plate
      // direction is optimized and the anchor geometry is not Custom.
      ConserveDuringOptimization = BasePlateAnchorsOptimization.EffectiveLength;

      //Nat Annex
      NationalAnnexDescription = "General national annex";
      // A semicolon-separated list kept as one string. AssingData passes it unchanged to
      // AllowedBoltGradesStr on the design parameters, and EqualData compares it ignoring case.
      AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
      TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
      // Kept as a double. EqualData treats two values as equal when they differ by no more than
      // MathEx.ZERO.
      BoltPreloadReductionFactor = 1;
      // Also a semicolon-separated string. It is handed as BucklingCurveLimitsStr to the national
      // annex parameters and read back from the model in AssignModelData.
      BucklingCurveLimits = "2.0;2.0";

      //Conc.Strength
      AlphaCCFactor = 0.85;

      //PartialSafetyFactors
      PartialSafetyFactorsGammaM0 = 1.00;
      // Each partial factor is a double copied one-to-one into PartialSafetyFactorsData by
      // AssingData and read back from the model by AssignModelData. EqualData compares them with
      // the MathEx.ZERO tolerance.
      PartialSafetyFactorsGammaM1 = 1.00;
      PartialSafetyFactorsGammaM2 = 1.25;
      PartialSafetyFactorsGammaM3 = 1.25;
      PartialSafetyFactorsGammaM3Ser = 1.10;
      PartialSafetyFactorsGammaM4 = 1.00;
      PartialSafetyFactorsGammaM5 = 1.00;
      // Written as the integer literal 1, which C# converts to the double 1.0, so it matches the
      // other factors in type.
      PartialSafetyFactorsGammaM6Ser = 1;
      PartialSafetyFactorsGammaM7 = 1.10;
      PartialSafetyFactorsGammaM2Section= 1.1;
      PartialSafetyFactorsGammaMc = 1.50;
      PartialSafetyFactorsGammaMu = 1.1;
      PartialSafetyFactorsGammaMsre= 1.15;
      PartialSafetyFactorsGammaMp= 1.50;

      //FastenersPartialSafetyFactors
      FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
      // The tension value only counts when its type is Constant. With the default Equation type,
      // IsActive(42) is false, so EqualData skips this value. The shear pair below follows the
      // same pattern with ID 44.
      FastenersPartialSafetyFactorsGammaMsTension = 1.00;
      FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
      FastenersPartialSafetyFactorsGammaMsShear = 1.00;

      //Lateral Torsional Buckling
      LateralTorsionBucklingLambdaLT_x1 = 0.40;
      LateralTorsionBucklingLambdaLT_x2 = 0.00;
      // The Table type makes IDs 48 and 49 inactive, because IsActive enables the two alpha points
      // only for the Equation type. The values set below are still saved and passed to the design
      // parameters.
      LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
      LateralTorsionBucklingAlphaLT_x1 = 0.40;
      LateralTorsionBucklingAlphaLT_x2 = 0.20;
      // The Equation type disables ID 51, so the modification factor value below is only compared
      // once this type is switched to Constant.
      LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
      LateralTorsionBucklingModificationFactor = 1.00;
      LateralTorsionBucklingBetaFactor = 0.75;

      // Section, material, weld and anchor defaults are names, not objects, taken from the
      // database defaults. AssingData resolves them back by name through the mDatabase indexers.
      ColumnSection = mDatabase.Sections.DefaultI.Name;
      ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
      ColumnLongitudinalOffset = Quantity.ParsePersistenceString("0 cm");
      ColumnTransversalOffset = Quantity.ParsePersistenceString("0 cm");
      // Center placement makes IsActive report both base plate offsets (IDs 58 and 59) inactive.
      // The 25 mm values below are kept and saved but are not compared or acquired until the
      // location changes.
      BasePlateLocation = BasePlateLocationOnSupport.Center;
      BasePlateLongitudinalOffset = Quantity.ParsePersistenceString("25 mm");
      BasePlateTransversalOffset = Quantity.ParsePersistenceString("25 mm");
      BasePlateLongitudinalDim = Quantity.ParsePersistenceString("750 mm");
      BasePlateTransversalDim = Quantity.ParsePersistenceString("500 mm");
      BasePlateThickness = Quantity.ParsePersistenceString("30 mm");
      BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      BasePlateWeld = mDatabase.Welds.Default.Name;
      BasePlateWeldSize = Quantity.ParsePersistenceString("6 mm");
      // The ratio override starts off, so ID 67 (ConcreteAreaPlateAreaRatio) is inactive and the
      // ratio of 1 below is only stored and passed to the joint.
      OverrideConcreteAreaPlateAreaRatio = false;
      ConcreteAreaPlateAreaRatio = 1;

      // There is no shear key by default. Every lug ID (69-77) needs Welded and every stub ID
      // (78-82) needs Stub, so all of them start inactive. The values below come into play once
      // ShearKeyType changes.
      ShearKeyType = ShearKeyType.None;
      ShearLugMaterial = mDatabase.Materials.DefaultSteel.Name;
      ShearLugOrientation = BasePlateShearLugOrientation.Longitudinal;
      // A value of true keeps ID 72 (ShearLugWidth) inactive even for a welded key, because
      // IsActive requires this flag to be false.
      ConsiderShearLugWidthAsBasePlate = true;
      ShearLugWidth = Quantity.ParsePersistenceString("100 mm");
      ShearLugDepth = Quantity.ParsePersistenceString("100 mm");
      ShearLugThickness = Quantity.ParsePersistenceString("30 mm");
      // The Fillet weld type is what makes IDs 76 and 77 (the lug weld and its size) active once
      // the key is Welded.
      ShearLugWeldType = WeldTypeDraw.Fillet;
      ShearLugWeld = mDatabase.Welds.Default.Name;
      ShearLugWeldSize = Quantity.ParsePersistenceString("6 mm");
      StubSection = mDatabase.Sections.DefaultI.Name;
      StubMaterial = mDatabase.Materials.DefaultSteel.Name;
      StubEffectiveDepth = Quantity.ParsePersistenceString("60 mm");
      ShearStubWeld = mDatabase.Welds.Default.Name;
      ShearStubWeldSize = Quantity.ParsePersistenceString("6 mm");
      // Without a pedestal, IsActive enables the plain support dimensions (IDs 86 and 87) and
      // disables the pedestal ones (IDs 84 and 85). Exactly one of the two pairs is active at any
      // time.
      SupportWithPedestal = false;
      SupportPedestalLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
      SupportPedestalTransversalDim = Quantity.ParsePersistenceString("800 mm");
      SupportLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
      SupportTransversalDim = Quantity.ParsePersistenceString("800 mm");
      SupportThickness = Quantity.ParsePersistenceString("400 mm");
      SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
      // Grout is considered by default, so ID 91 (SupportGroutThickness) starts active.
      SupportConsiderGrout = true;
      SupportGroutThickness = Quantity.ParsePersistenceString("50 mm");
      SupportCover = Quantity.ParsePersistenceString("70 mm");
      // FourAnchors enables the edge and spacing IDs 96-98. ID 99 (AnchorsSpa) also needs more
      // than one row, and with AnchorsNrRows set to 1 below it starts inactive.
      AnchorGeometry = BasePlateAnchorsGeometry.FourAnchors;
      AnchorsNrRows = 1;
      AnchorsNrPerRow = 2;
      AnchorsLeV = Quantity.ParsePersistenceString("50 mm");
      AnchorsLeH = Quantity.ParsePersistenceString("50 mm");
      AnchorsSpa = Quantity.ParsePersistenceString("75 mm");
      // The cast-in-place type is what makes ID 101 (AnchorHeadType) active.
      AnchorType = AnchorTypes.CAST_IN_PLACE;
      AnchorHeadType = AnchorHeadTypes.None;
      AnchorLockNutProvided = true;
      Anchor = mDatabase.Anchors.Default.Name;
      AnchorsLength = Quantity.ParsePersistenceString("25 mm");
      AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
      SplittingFailure = false;
      CrackedConcrete = false;
      AnchorBrittleSteel = false;
      AnchorsWelded = false;
      LeverArm = false;
      // Both reinforcement switches start off, so their detail IDs (112-114 for tension, 116-120
      // for shear) start inactive.
      AnchorTensionReinforcement = false;
      AnchorTensionReinforcementDiameter = ReinforcementBarSize.H13;
      AnchorTensionReinforcementGrade = Quantity.ParsePersistenceString("500 nw mm-2");
      AnchorTensionReinforcementBarsNumber = 4;
      AnchorShearReinforcement = false;
      AnchorShearReinforcementSurface = false;
      AnchorShearReinforcementDiameter = ReinforcementBarSize.H13;
      AnchorShearReinforcementGrade = Quantity.ParsePersistenceString("500 nw mm-2");
      AnchorShearReinforcementBarsNumberMajorAxis = 4;
      AnchorShearReinforcementBarsNumberMinorAxis = 4;
    }

    #endregion // Private members

    #region Settings: Loads, BiaxialDesignProcedure, BasePlateDesignAxis, PressureDistribution, ConsiderStrainCompatibility, BearingStressCalculationMethod, OptimizePlateThickness, OptimizationPlateMaxThickness, OptimizationPlateMinThickness, OptimizationPlateThicknessStep, OptimizeLongDim, OptimizationPlateMaxLongDim, OptimizationPlateMinLongDim, OptimizeTransvDim, OptimizationPlateMaxTransvDim, OptimizationPlateMinTransvDim, OptimizationPlateDimStep, OptimizeAnchorsDiameter, OptimizationMinAnchorEffectiveLength, ConserveDuringOptimization

    /// <summary>
    /// ID 1 is the Loads table, created in the constructor. It is saved and loaded under the key
    /// "Loads" and copied by CopySpreadsheetsTo, but EqualData, AssingData and AcquireData do not
    /// read it.
    /// </summary>
    [DescriptorAttribute] public LoadsAxV2V3M2M3 Loads { get; private set; }
    /// <summary>
    /// ID 2. IsActive returns false for IDs 2 and 3, so EqualData does not compare this flag or
    /// BasePlateDesignAxis. AssingData still passes both to the design parameters.
    /// </summary>
    [DescriptorAttribute] public bool BiaxialDesignProcedure { get; set; }
    /// <summary>
    /// ID 3. Three options matter in the code. StrongAxis activates only the longitudinal column
    /// offset (ID 55), WeakAxis only the transversal one (ID 56), and Both activates the two
    /// together.
    /// </summary>
    [DescriptorAttribute] public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
    [DescriptorAttribute] public BasePlatePressureDistributionTypes PressureDistribution { get; set; }
    /// <summary>
    /// ID 5 reaches only the design parameters through AssingData. AcquireData has no branch for
    /// it.
    /// </summary>
    [DescriptorAttribute] public bool ConsiderStrainCompatibility { get; set; }
    [DescriptorAttribute] public BearingStressCalcMethod BearingStressCalculationMethod { get; set; }
    /// <summary>
    /// ID 7. When it is false, IDs 8-10 (the thickness bounds and step) become inactive.
    /// </summary>
    [DescriptorAttribute] public bool OptimizePlateThickness { get; set; }
    [DescriptorAttribute] public Quantity OptimizationPlateMaxThickness { get; set; }
    [DescriptorAttribute] public Quantity OptimizationPlateMinThickness { get; set; }
    [DescriptorAttribute] public Quantity OptimizationPlateThicknessStep { get; set; }
    /// <summary>
    /// ID 11 gates IDs 12 and 13. Together with OptimizeTransvDim it also gates the shared step (ID
    /// 17) and ID 20.
    /// </summary>
    [DescriptorAttribute] public bool OptimizeLongDim { get; set; }
    [DescriptorAttribute] public Quantity OptimizationPlateMaxLongDim { get; set; }
    [DescriptorAttribute] public Quantity OptimizationPlateMinLongDim { get; set; }
    /// <summary>
    /// ID 14 gates IDs 15 and 16 and shares control of IDs 17 and 20 with OptimizeLongDim.
    /// </summary>
    [DescriptorAttribute] public bool OptimizeTransvDim { get; set; }
    [DescriptorAttribute] public Quantity OptimizationPlateMaxTransvDim { get; set; }
    [DescriptorAttribute] public Quantity OptimizationPlateMinTransvDim { get; set; }
    /// <summary>
    /// ID 17 is one step value used for both plate directions. It is active when either direction
    /// is optimized.
    /// </summary>
    [DescriptorAttribute] public Quantity OptimizationPlateDimStep { get; set; }
    [DescriptorAttribute] public bool OptimizeAnchorsDiameter { get; set; }
    [DescriptorAttribute] public Quantity OptimizationMinAnchorEffectiveLength { get; set; }
    /// <summary>
    /// ID 20. Example: OptimizeLongDim false, OptimizeTransvDim true and FourAnchors gives active.
    /// Switching the geometry to Custom makes it inactive whatever the optimize flags are.
    /// </summary>
    [DescriptorAttribute] public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

    #endregion // Settings: Loads, BiaxialDesignProcedure, BasePlateDesignAxis, PressureDistribution, ConsiderStrainCompatibility, BearingStressCalculationMethod, OptimizePlateThickness, OptimizationPlateMaxThickness, OptimizationPlateMinThickness, OptimizationPlateThicknessStep, OptimizeLongDim, OptimizationPlateMaxLongDim, OptimizationPlateMinLongDim, OptimizeTransvDim, OptimizationPlateMaxTransvDim, OptimizationPlateMinTransvDim, OptimizationPlateDimStep, OptimizeAnchorsDiameter, OptimizationMinAnchorEffectiveLength, ConserveDuringOptimization
    #region National annex: NationalAnnexDescription, AllowedBoltGrades, TriangularLimitCalculationMethod, BoltPreloadReductionFactor, BucklingCurveLimits

    /// <summary>
    /// IDs 21-25 form the national annex group. AssingData writes them into
    /// dp.NationalAnnexParameters, and AssignModelData reads them back when the model's
    /// NationalAnnexParameters exists.
    /// </summary>
    [DescriptorAttribute] public string NationalAnnexDescription { get; set; }
    [DescriptorAttribute] public string AllowedBoltGrades { get; set; }

    /// <summary>
    /// ID 23. On the design parameters it is stored under the name EffectiveResistancesOfBoltRows,
    /// not its own name.
    /// </summary>
    [DescriptorAttribute] public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

    /// <summary>
    /// ID 24. It is compared with the MathEx.ZERO tolerance rather than by exact equality.
    /// </summary>
    [DescriptorAttribute] public double BoltPreloadReductionFactor { get; set; }

    /// <summary>
    /// ID 25. Strings in this group are compared by EqualData with OrdinalIgnoreCase, so case-only
    /// differences count as equal.
    /// </summary>
    [DescriptorAttribute] public string BucklingCurveLimits { get; set; }

    #endregion // National annex: NationalAnnexDescription, AllowedBoltGrades, TriangularLimitCalculationMethod, BoltPreloadReductionFactor, BucklingCurveLimits
    #region Conc.Strength: AlphaCCFactor 

    /// <summary>
    /// ID 26. Although it sits in its own region, it travels with the national annex data as
    /// NationalAnnexParameters.AlphaCCFactor.
    /// </summary>
    [DescriptorAttribute] public double AlphaCCFactor { get; set; }

    #endregion // Conc.Strength: AlphaCCFactor
    #region PartialSafetyFactors: PartialSafetyFactorsGammaM0, PartialSafetyFactorsGammaM1, PartialSafetyFactorsGammaM2, PartialSafetyFactorsGammaM3, PartialSafetyFactorsGammaM3Ser, PartialSafetyFactorsGammaM4, PartialSafetyFactorsGammaM5, PartialSafetyFactorsGammaM6Ser, PartialSafetyFactorsGammaM7, PartialSafetyFactorsGammaM2Section, PartialSafetyFactorsGammaMc, PartialSafetyFactorsGammaMu, PartialSafetyFactorsGammaMsre, PartialSafetyFactorsGammaMp

    /// <summary>
    /// The partial safety factors take IDs 27 to 40 in declaration order, so GammaM0 is ID 27 and
    /// GammaMp is ID 40. IsActive has no case for them.
    /// </summary>
    [DescriptorAttribute] public double PartialSafetyFactorsGammaM0 { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaM1 { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaM2 { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaM3 { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaM3Ser { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaM4 { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaM5 { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaM6Ser { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaM7 { get; set; }

    /// <summary>
    /// ID 36. On the design parameters it lands in PartialSafetyFactorsData.gammaM2Section.
    /// </summary>
    [DescriptorAttribute] public double PartialSafetyFactorsGammaM2Section { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaMc { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaMu { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaMsre { get; set; }

    [DescriptorAttribute] public double PartialSafetyFactorsGammaMp { get; set; }

    #endregion // PartialSafetyFactors: PartialSafetyFactorsGammaM0, PartialSafetyFactorsGammaM1, PartialSafetyFactorsGammaM2, PartialSafetyFactorsGammaM3, PartialSafetyFactorsGammaM3Ser, PartialSafetyFactorsGammaM4, PartialSafetyFactorsGammaM5, PartialSafetyFactorsGammaM6Ser, PartialSafetyFactorsGammaM7, PartialSafetyFactorsGammaM2Section, PartialSafetyFactorsGammaMc, PartialSafetyFactorsGammaMu, PartialSafetyFactorsGammaMsre, PartialSafetyFactorsGammaMp
    #region FastenersPartialSafetyFactors: FastenersTensionPartialSafetyFactorsType, FastenersPartialSafetyFactorsGammaMsTension, FastenersShearPartialSafetyFactorsType, FastenersPartialSafetyFactorsGammaMsShear

    /// <summary>
    /// IDs 41 to 44. Each type (41, 43) decides whether its value (42, 44) is active, which happens
    /// only for the Constant type.
    /// </summary>
    [DescriptorAttribute] public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

    /// <summary>
    /// ID 42. It is written to FastenersGammaFactorsData.gammaMsTensionValue.
    /// </summary>
    [DescriptorAttribute] public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

    [DescriptorAttribute] public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

    [DescriptorAttribute] public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

    #endregion // FastenersPartialSafetyFactors: FastenersTensionPartialSafetyFactorsType, FastenersPartialSafetyFactorsGammaMsTension, FastenersShearPartialSafetyFactorsType, FastenersPartialSafetyFactorsGammaMsShear
    #region Lateral Torsional Buckling: LateralTorsionBucklingLambdaLT_x1, LateralTorsionBucklingLambdaLT_x2, LateralTorsionBucklingAlphaLTFactorType, LateralTorsionBucklingAlphaLT_x1, LateralTorsionBucklingAlphaLT_x2, LateralTorsionBucklingModificationFactorType, LateralTorsionBucklingModificationFactor, LateralTorsionBucklingBetaFactor

    /// <summary>
    /// IDs 45 to 52. The x1/x2 pairs map onto the lambda_LT and alpha_LT sub-objects of
    /// LateralTorsionBucklingData.
    /// </summary>
    [DescriptorAttribute] public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

    [DescriptorAttribute] public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

    /// <summary>
    /// ID 47. Only the Equation type activates the two alpha points, IDs 48 and 49.
    /// </summary>
    [DescriptorAttribute] public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

    [DescriptorAttribute] public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

    [DescriptorAttribute] public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

    [DescriptorAttribute] public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

    [DescriptorAttribute] public double LateralTorsionBucklingModificationFactor { get; set; }

    [DescriptorAttribute] public double LateralTorsionBucklingBetaFactor { get; set; }

    #endregion // Lateral Torsional Buckling: LateralTorsionBucklingLambdaLT_x1, LateralTorsionBucklingLambdaLT_x2, LateralTorsionBucklingAlphaLTFactorType, LateralTorsionBucklingAlphaLT_x1, LateralTorsionBucklingAlphaLT_x2, LateralTorsionBucklingModificationFactorType, LateralTorsionBucklingModificationFactor, LateralTorsionBucklingBetaFactor
    #region Base Plate Geometry: ColumnSection, ColumnMaterial, ColumnLongitudinalOffset, ColumnTransversalOffset, BasePlateLocation, BasePlateLongitudinalOffset, BasePlateTransversalOffset, BasePlateLongitudinalDim, BasePlateTransversalDim, BasePlateThickness, BasePlateMaterial, BasePlateWeld, BasePlateWeldSize, OverrideConcreteAreaPlateAreaRatio, ConcreteAreaPlateAreaRatio

    /// <summary>
    /// ID 53, a section name. AssignModelData overwrites it from the model column, the Visible
    /// methods test its shape, and AssingData resolves it through mDatabase.Sections.
    /// </summary>
    [DescriptorAttribute] public string ColumnSection { get; set; }

    [DescriptorAttribute] public string ColumnMaterial { get; set; }

    /// <summary>
    /// ID 55. It is active only for StrongAxis or Both, the same condition AssingData uses for
    /// ConsiderColumnLongitudinalOffset.
    /// </summary>
    [DescriptorAttribute] public Quantity ColumnLongitudinalOffset { get; set; }

    [DescriptorAttribute] public Quantity ColumnTransversalOffset { get; set; }

    /// <summary>
    /// ID 57. It decides which plate offsets apply. ID 58 is off for Center, LeftEdge and
    /// LeftEdgeWithBracket, and ID 59 is off for Center, BottomEdge and BottomEdgeWithBracket.
    /// </summary>
    [DescriptorAttribute] public BasePlateLocationOnSupport BasePlateLocation { get; set; }

    /// <summary>
    /// ID 58. Example: with BasePlateLocation at BottomEdge this is active and the transversal
    /// offset (ID 59) is not.
    /// </summary>
    [DescriptorAttribute] public Quantity BasePlateLongitudinalOffset { get; set; }

    [DescriptorAttribute] public Quantity BasePlateTransversalOffset { get; set; }

    /// <summary>
    /// ID 60. The input page reaches it through edition code 51, shown as text in the current unit
    /// system.
    /// </summary>
    [DescriptorAttribute] public Quantity BasePlateLongitudinalDim { get; set; }

    [DescriptorAttribute] public Quantity BasePlateTransversalDim { get; set; }

    [DescriptorAttribute] public Quantity BasePlateThickness { get; set; }

    [DescriptorAttribute] public string BasePlateMaterial { get; set; }

    /// <summary>
    /// ID 64, a weld name. AssingData resolves it through mDatabase.Welds.
    /// </summary>
    [DescriptorAttribute] public string BasePlateWeld { get; set; }

    [DescriptorAttribute] public Quantity BasePlateWeldSize { get; set; }

    /// <summary>
    /// ID 66 gates ID 67, so the ratio below only matters for comparison and acquisition when this
    /// is true.
    /// </summary>
    [DescriptorAttribute] public bool OverrideConcreteAreaPlateAreaRatio { get; set; }

    [DescriptorAttribute] public double ConcreteAreaPlateAreaRatio { get; set; }

    #endregion // Base Plate Geometry: ColumnSection, ColumnMaterial, ColumnLongitudinalOffset, ColumnTransversalOffset, BasePlateLocation, BasePlateLongitudinalOffset, BasePlateTransversalOffset, BasePlateLongitudinalDim, BasePlateTransversalDim, BasePlateThickness, BasePlateMaterial, BasePlateWeld, BasePlateWeldSize, OverrideConcreteAreaPlateAreaRatio, ConcreteAreaPlateAreaRatio
    #region Shear key: ShearKeyType, ShearLugMaterial, ShearLugOrientation, ConsiderShearLugWidthAsBasePlate, ShearLugWidth, ShearLugDepth, ShearLugThickness, ShearLugWeldType, ShearLugWeld, ShearLugWeldSize, StubSection, StubMaterial, StubEffectiveDepth, ShearStubWeld, ShearStubWeldSize

    /// <summary>
    /// ID 68. The code tests Welded and Stub explicitly, and any other value leaves all lug and
    /// stub IDs inactive.
    /// </summary>
    [DescriptorAttribute] public ShearKeyType ShearKeyType { get; set; }

    [DescriptorAttribute] public string ShearLugMaterial { get; set; }

    /// <summary>
    /// ID 70. It is active for a welded key.
    /// </summary>
    [DescriptorAttribute] public BasePlateShearLugOrientation ShearLugOrientation { get; set; }

    /// <summary>
    /// ID 71. It is active for a welded key. While true, it turns ShearLugWidth (ID 72) off.
    /// </summary>
    [DescriptorAttribute] public bool ConsiderShearLugWidthAsBasePlate { get; set; }

    [DescriptorAttribute] public Quantity ShearLugWidth { get; set; }

    [DescriptorAttribute] public Quantity ShearLugDepth { get; set; }

    [DescriptorAttribute] public Quantity ShearLugThickness { get; set; }

    /// <summary>
    /// ID 75. The Fillet value is what makes the lug weld and its size (IDs 76 and 77) active.
    /// </summary>
    [DescriptorAttribute] public WeldTypeDraw ShearLugWeldType { get; set; }

    [DescriptorAttribute] public string ShearLugWeld { get; set; }

    [DescriptorAttribute] public Quantity ShearLugWeldSize { get; set; }

    /// <summary>
    /// ID 78. The stub group, IDs 78 to 82, is active only when ShearKeyType is Stub.
    /// </summary>
    [DescriptorAttribute] public string StubSection { get; set; }

    [DescriptorAttribute] public string StubMaterial { get; set; }

    /// <summary>
    /// ID 80. On the joint it becomes ShearStubDepth, and AcquireData reads it back from that name.
    /// </summary>
    [DescriptorAttribute] public Quantity StubEffectiveDepth { get; set; }

    [DescriptorAttribute] public string ShearStubWeld { get; set; }

    [DescriptorAttribute] public Quantity ShearStubWeldSize { get; set; }

    #endregion // Shear key: ShearKeyType, ShearLugMaterial, ShearLugOrientation, ConsiderShearLugWidthAsBasePlate, ShearLugWidth, ShearLugDepth, ShearLugThickness, ShearLugWeldType, ShearLugWeld, ShearLugWeldSize, StubSection, StubMaterial, StubEffectiveDepth, ShearStubWeld, ShearStubWeldSize
    #region Support: SupportWithPedestal, SupportPedestalLongitudinalDim, SupportPedestalTransversalDim, SupportLongitudinalDim, SupportTransversalDim, SupportThickness, SupportMaterial, SupportConsiderGrout, SupportGroutThickness, SupportCover

    /// <summary>
    /// ID 83. It switches between the pedestal dimensions (IDs 84 and 85) and the plain support
    /// dimensions (IDs 86 and 87).
    /// </summary>
    [DescriptorAttribute] public bool SupportWithPedestal { get; set; }

    [DescriptorAttribute] public Quantity SupportPedestalLongitudinalDim { get; set; }

    [DescriptorAttribute] public Quantity SupportPedestalTransversalDim { get; set; }

    /// <summary>
    /// ID 86. It is active only when SupportWithPedestal is false.
    /// </summary>
    [DescriptorAttribute] public Quantity SupportLongitudinalDim { get; set; }

    [DescriptorAttribute] public Quantity SupportTransversalDim { get; set; }

    [DescriptorAttribute] public Quantity SupportThickness { get; set; }

    [DescriptorAttribute] public string SupportMaterial { get; set; }

    /// <summary>
    /// ID 90 gates SupportGroutThickness (ID 91).
    /// </summary>
    [DescriptorAttribute] public bool SupportConsiderGrout { get; set; }

    [DescriptorAttribute] public Quantity SupportGroutThickness { get; set; }

    /// <summary>
    /// ID 92. It is not kept on the joint. It is passed as dp.FreeCover, so it only reaches the
    /// calculation when design parameters of type DesignParametersEN are supplied, and AcquireData
    /// does not read it back.
    /// </summary>
    [DescriptorAttribute] public Quantity SupportCover { get; set; }

    #endregion // Support: SupportWithPedestal, SupportPedestalLongitudinalDim, SupportPedestalTransversalDim, SupportLongitudinalDim, SupportTransversalDim, SupportThickness, SupportMaterial, SupportConsiderGrout, SupportGroutThickness, SupportCover
    #region Anchor geometry: AnchorGeometry, AnchorCoordinates, AnchorsNrRows, AnchorsNrPerRow, AnchorsLeV, AnchorsLeH, AnchorsSpa

    /// <summary>
    /// ID 93. IsActive returns false for IDs 93, 94 and 95. EqualData therefore skips
    /// AnchorGeometry and AnchorsNrRows and has no check at all for ID 94, and AcquireData does not
    /// take these three back.
    /// </summary>
    [DescriptorAttribute] public BasePlateAnchorsGeometry AnchorGeometry { get; set; }

    /// <summary>
    /// ID 94. A table object with a private setter, filled in the constructor. It is turned into
    /// joint data with SpreadsheetConverter.AssignFrom and saved under its own key.
    /// </summary>
    [DescriptorAttribute] public heBPAnchorGeometry AnchorCoordinates { get; private set; }

    /// <summary>
    /// ID 95. IsActive(99) also reads it: AnchorsSpa only matters with more than one row.
    /// </summary>
    [DescriptorAttribute] public int AnchorsNrRows { get; set; }

    /// <summary>
    /// ID 96. Like IDs 97 and 98, it is active only for the FourAnchors or SixAnchors geometry.
    /// </summary>
    [DescriptorAttribute] public int AnchorsNrPerRow { get; set; }

    [DescriptorAttribute] public Quantity AnchorsLeV { get; set; }

    [DescriptorAttribute] public Quantity AnchorsLeH { get; set; }

    /// <summary>
    /// ID 99. It is active for any geometry other than Custom once AnchorsNrRows is above 1.
    /// </summary>
    [DescriptorAttribute] public Quantity AnchorsSpa { get; set; }

    #endregion // Anchor geometry: AnchorGeometry, AnchorCoordinates, AnchorsNrRows, AnchorsNrPerRow, AnchorsLeV, AnchorsLeH, AnchorsSpa
    #region Steel: AnchorType, AnchorHeadType, AnchorLockNutProvided, Anchor, AnchorsLength, AnchorMaterial

    /// <summary>
    /// ID 100. IsActive returns false for it, yet it still decides whether ID 101 is active.
    /// </summary>
    [DescriptorAttribute] public AnchorTypes AnchorType { get; set; }

    /// <summary>
    /// ID 101. It is active only for cast-in-place anchors.
    /// </summary>
    [DescriptorAttribute] public AnchorHeadTypes AnchorHeadType { get; set; }

    [DescriptorAttribute] public bool AnchorLockNutProvided { get; set; }

    /// <summary>
    /// ID 103, an anchor name. AssingData resolves it through mDatabase.Anchors.
    /// </summary>
    [DescriptorAttribute] public string Anchor { get; set; }

    /// <summary>
    /// ID 104. The input page reaches it through edition code 1010.
    /// </summary>
    [DescriptorAttribute] public Quantity AnchorsLength { get; set; }

    [DescriptorAttribute] public string AnchorMaterial { get; set; }

    #endregion // Steel: AnchorType, AnchorHeadType, AnchorLockNutProvided, Anchor, AnchorsLength, AnchorMaterial
    #region National Annex (CEN only): SplittingFailure, CrackedConcrete, AnchorBrittleSteel, AnchorsWelded, LeverArm

    /// <summary>
    /// IDs 106 to 110. AssingData sends them only to the design parameters, and AcquireData has no
    /// branch for them.
    /// </summary>
    [DescriptorAttribute] public bool SplittingFailure { get; set; }

    [DescriptorAttribute] public bool CrackedConcrete { get; set; }

    [DescriptorAttribute] public bool AnchorBrittleSteel { get; set; }

    [DescriptorAttribute] public bool AnchorsWelded { get; set; }


    /// <summary>
    /// ID 110. It is passed to dp.LeverArm.
    /// </summary>
    [DescriptorAttribute] public bool LeverArm { get; set; }

    #endregion // National Annex (CEN only): SplittingFailure, CrackedConcrete, AnchorBrittleSteel, AnchorsWelded, LeverArm
    #region Reinforcement: AnchorTensionReinforcement, AnchorTensionReinforcementDiameter, AnchorTensionReinforcementGrade, AnchorTensionReinforcementBarsNumber, AnchorShearReinforcement, AnchorShearReinforcementSurface, AnchorShearReinforcementDiameter, AnchorShearReinforcementGrade, AnchorShearReinforcementBarsNumberMajorAxis, AnchorShearReinforcementBarsNumberMinorAxis

    /// <summary>
    /// ID 111 gates the tension reinforcement details, IDs 112 to 114.
    /// </summary>
    [DescriptorAttribute] public bool AnchorTensionReinforcement { get; set; }

    /// <summary>
    /// A bar size enum. Save and Load store it as its int value.
    /// </summary>
    [DescriptorAttribute] public ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }

    [DescriptorAttribute] public Quantity AnchorTensionReinforcementGrade { get; set; }

    [DescriptorAttribute] public int AnchorTensionReinforcementBarsNumber { get; set; }

    /// <summary>
    /// ID 115 gates IDs 116 to 120.
    /// </summary>
    [DescriptorAttribute] public bool AnchorShearReinforcement { get; set; }

    /// <summary>
    /// ID 116. It reaches only dp.ShearReinforcementSurface, and AcquireData skips it.
    /// </summary>
    [DescriptorAttribute] public bool AnchorShearReinforcementSurface { get; set; }

    [DescriptorAttribute] public ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }

    [DescriptorAttribute] public Quantity AnchorShearReinforcementGrade { get; set; }

    /// <summary>
    /// ID 119. Bar counts are ints passed to the joint unchanged.
    /// </summary>
    [DescriptorAttribute] public int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }

    [DescriptorAttribute] public int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }

    #endregion // Reinforcement: AnchorTensionReinforcement, AnchorTensionReinforcementDiameter, AnchorTensionReinforcementGrade, AnchorTensionReinforcementBarsNumber, AnchorShearReinforcement, AnchorShearReinforcementSurface, AnchorShearReinforcementDiameter, AnchorShearReinforcementGrade, AnchorShearReinforcementBarsNumberMajorAxis, AnchorShearReinforcementBarsNumberMinorAxis
    /// <summary>
    /// The switches in VariableName, IsActive and EqualData use IDs up to 120. This count must stay
    /// in step with them when a setting is added.
    /// </summary>
    protected override int GetDataCount()
    {
      return 121;
    }

    #region Name of variables

    /// <summary>
    /// Turns a setting ID into its display label from the language string table. IDs outside 1-120
    /// get an empty string. Several IDs share one label: the material IDs 54, 63, 69, 79, 89 and
    /// 105, the section IDs 53 and 78, the welds 76 and 81, their sizes 77 and 82, and the
    /// thicknesses 74 and 88.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1:
          return LanguageStrings.ENStrings.LABEL_SCR_00000016;
        case 2:
          return LanguageStrings.ENStrings.LABEL_SCR_00000017;
        case 3:
          return LanguageStrings.ENStrings.LABEL_SCR_00000018;
        case 4:
          return LanguageStrings.ENStrings.LABEL_SCR_00000019;
        case 5:
          return LanguageStrings.ENStrings.LABEL_SCR_0000001A;
        case 6:
          return LanguageStrings.ENStrings.LABEL_SCR_0000001B;
        case 7:
          return LanguageStrings.ENStrings.LABEL_SCR_0000001C;
        case 8:
          return LanguageStrings.ENStrings.LABEL_SCR_0000001D;
        case 9:
          return LanguageStrings.ENStrings.LABEL_SCR_0000001E;
        case 10:
          return LanguageStrings.ENStrings.LABEL_SCR_0000001F;
        case 11:
          return LanguageStrings.ENStrings.LABEL_SCR_00000020;
        case 12:
          return LanguageStrings.ENStrings.LABEL_SCR_00000021;
        case 13:
          return LanguageStrings.ENStrings.LABEL_SCR_00000022;
        case 14:
          return LanguageStrings.ENStrings.LABEL_SCR_00000023;
        // IDs 15 and 16 reuse the labels of IDs 12 and 13, so the transversal bounds show the same
        // text as the longitudinal ones.
        case 15:
          return LanguageStrings.ENStrings.LABEL_SCR_00000021;
        case 16:
          return LanguageStrings.ENStrings.LABEL_SCR_00000022;
        case 17:
          return LanguageStrings.ENStrings.LABEL_SCR_00000024;
        case 18:
          return LanguageStrings.ENStrings.LABEL_SCR_00000025;
        case 19:
          return LanguageStrings.ENStrings.LABEL_SCR_00000026;
        case 20:
          return LanguageStrings.ENStrings.LABEL_SCR_00000027;
        case 21:
          return LanguageStrings.ENStrings.LABEL_SCR_00000028;
        case 22:
          return LanguageStrings.ENStrings.LABEL_SCR_00000029;
        case 23:
          return LanguageStrings.ENStrings.LABEL_SCR_0000002A;
        case 24:
          return LanguageStrings.ENStrings.LABEL_SCR_0000002B;
        case 25:
          return LanguageStrings.ENStrings.LABEL_SCR_0000002C;
        case 26:
          return LanguageStrings.ENStrings.LABEL_SCR_0000002D;
        case 27:
          return LanguageStrings.ENStrings.LABEL_SCR_0000002E;
        case 28:
          return LanguageStrings.ENStrings.LABEL_SCR_0000002F;
        case 29:
          return LanguageStrings.ENStrings.LABEL_SCR_00000030;
        case 30:
          return LanguageStrings.ENStrings.LABEL_SCR_00000031;
        case 31:
          return LanguageStrings.ENStrings.LABEL_SCR_00000032;
        case 32:
          return LanguageStrings.ENStrings.LABEL_SCR_00000033;
        case 33:
          return LanguageStrings.ENStrings.LABEL_SCR_00000034;
        case 34:
          return LanguageStrings.ENStrings.LABEL_SCR_00000035;
        case 35:
          return LanguageStrings.ENStrings.LABEL_SCR_00000036;
        case 36:
          return LanguageStrings.ENStrings.LABEL_SCR_00000037;
        case 37:
          return LanguageStrings.ENStrings.LABEL_SCR_00000038;
        case 38:
          return LanguageStrings.ENStrings.LABEL_SCR_00000039;
        case 39:
          return LanguageStrings.ENStrings.LABEL_SCR_0000003A;
        case 40:
          return LanguageStrings.ENStrings.LABEL_SCR_0000003B;
        case 41:
          return LanguageStrings.ENStrings.LABEL_SCR_0000003C;
        case 42:
          return LanguageStrings.ENStrings.LABEL_SCR_0000003D;
        case 43:
          return LanguageStrings.ENStrings.LABEL_SCR_0000003E;
        case 44:
          return LanguageStrings.ENStrings.LABEL_SCR_0000003F;
        case 45:
          return LanguageStrings.ENStrings.LABEL_SCR_00000040;
        case 46:
          return LanguageStrings.ENStrings.LABEL_SCR_00000041;
        case 47:
          return LanguageStrings.ENStrings.LABEL_SCR_00000042;
        case 48:
          return LanguageStrings.ENStrings.LABEL_SCR_00000043;
        case 49:
          return LanguageStrings.ENStrings.LABEL_SCR_00000044;
        case 50:
          return LanguageStrings.ENStrings.LABEL_SCR_00000045;
        case 51:
          return LanguageStrings.ENStrings.LABEL_SCR_00000046;
        case 52:
          return LanguageStrings.ENStrings.LABEL_SCR_00000047;
        case 53:
          return LanguageStrings.ENStrings.LABEL_SCR_00000048;
        case 54:
          return LanguageStrings.ENStrings.LABEL_SCR_00000049;
        case 55:
          return LanguageStrings.ENStrings.LABEL_SCR_0000004A;
        case 56:
          return LanguageStrings.ENStrings.LABEL_SCR_0000004B;
        case 57:
          return LanguageStrings.ENStrings.LABEL_SCR_0000004C;
        case 58:
          return LanguageStrings.ENStrings.LABEL_SCR_0000004D;
        case 59:
          return LanguageStrings.ENStrings.LABEL_SCR_0000004E;
        case 60:
          return LanguageStrings.ENStrings.LABEL_SCR_0000004F;
        case 61:
          return LanguageStrings.ENStrings.LABEL_SCR_00000050;
        case 62:
          return LanguageStrings.ENStrings.LABEL_SCR_00000051;
        case 63:
          return LanguageStrings.ENStrings.LABEL_SCR_00000049;
        case 64:
          return LanguageStrings.ENStrings.LABEL_SCR_00000052;
        case 65:
          return LanguageStrings.ENStrings.LABEL_SCR_00000053;
        case 66:
          return LanguageStrings.ENStrings.LABEL_SCR_00000054;
        case 67:
          return LanguageStrings.ENStrings.LABEL_SCR_00000055;
        case 68:
          return LanguageStrings.ENStrings.LABEL_SCR_00000056;
        case 69:
          return LanguageStrings.ENStrings.LABEL_SCR_00000049;
        case 70:
          return LanguageStrings.ENStrings.LABEL_SCR_00000057;
        case 71:
          return LanguageStrings.ENStrings.LABEL_SCR_00000058;
        case 72:
          return LanguageStrings.ENStrings.LABEL_SCR_00000059;
        case 73:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005A;
        case 74:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005B;
        case 75:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005C;
        case 76:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005D;
        case 77:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005E;
        case 78:
          return LanguageStrings.ENStrings.LABEL_SCR_00000048;
        case 79:
          return LanguageStrings.ENStrings.LABEL_SCR_00000049;
        case 80:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005F;
        case 81:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005D;
        case 82:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005E;
        case 83:
          return LanguageStrings.ENStrings.LABEL_SCR_00000060;
        case 84:
          return LanguageStrings.ENStrings.LABEL_SCR_00000061;
        case 85:
          return LanguageStrings.ENStrings.LABEL_SCR_00000062;
        case 86:
          return LanguageStrings.ENStrings.LABEL_SCR_00000063;
        case 87:
          return LanguageStrings.ENStrings.LABEL_SCR_00000064;
        case 88:
          return LanguageStrings.ENStrings.LABEL_SCR_0000005B;
        case 89:
          return LanguageStrings.ENStrings.LABEL_SCR_00000049;
        case 90:
          return LanguageStrings.ENStrings.LABEL_SCR_00000065;
        case 91:
          return LanguageStrings.ENStrings.LABEL_SCR_00000066;
        case 92:
          return LanguageStrings.ENStrings.LABEL_SCR_00000067;
        case 93:
          return LanguageStrings.ENStrings.LABEL_SCR_00000068;
        case 94:
          return LanguageStrings.ENStrings.LABEL_SCR_00000069;
        case 95:
          return LanguageStrings.ENStrings.LABEL_SCR_0000006A;
        case 96:
          return LanguageStrings.ENStrings.LABEL_SCR_0000006B;
        case 97:
          return LanguageStrings.ENStrings.LABEL_SCR_0000006C;
        case 98:
          return LanguageStrings.ENStrings.LABEL_SCR_0000006D;
        case 99:
          return LanguageStrings.ENStrings.LABEL_SCR_0000006E;
        case 100:
          return LanguageStrings.ENStrings.LABEL_SCR_0000006F;
        case 101:
          return LanguageStrings.ENStrings.LABEL_SCR_00000070;
        case 102:
          return LanguageStrings.ENStrings.LABEL_SCR_00000071;
        case 103:
          return LanguageStrings.ENStrings.LABEL_SCR_00000072;
        case 104:
          return LanguageStrings.ENStrings.LABEL_SCR_00000073;
        case 105:
          return LanguageStrings.ENStrings.LABEL_SCR_00000049;
        case 106:
          return LanguageStrings.ENStrings.LABEL_SCR_00000074;
        case 107:
          return LanguageStrings.ENStrings.LABEL_SCR_00000075;
        case 108:
          return LanguageStrings.ENStrings.LABEL_SCR_00000076;
        case 109:
          return LanguageStrings.ENStrings.LABEL_SCR_00000077;
        case 110:
          return LanguageStrings.ENStrings.LABEL_SCR_00000078;
        case 111:
          return LanguageStrings.ENStrings.LABEL_SCR_00000079;
        case 112:
          return LanguageStrings.ENStrings.LABEL_SCR_0000007A;
        case 113:
          return LanguageStrings.ENStrings.LABEL_SCR_0000007B;
        case 114:
          return LanguageStrings.ENStrings.LABEL_SCR_0000007C;
        case 115:
          return LanguageStrings.ENStrings.LABEL_SCR_0000007D;
        case 116:
          return LanguageStrings.ENStrings.LABEL_SCR_0000007E;
        case 117:
          return LanguageStrings.ENStrings.LABEL_SCR_0000007F;
        case 118:
          return LanguageStrings.ENStrings.LABEL_SCR_00000080;
        case 119:
          return LanguageStrings.ENStrings.LABEL_SCR_00000081;
        case 120:
          return LanguageStrings.ENStrings.LABEL_SCR_00000082;
        // Any ID without a case, including 0 and negative values, falls here.
        default:
          return string.Empty;
      }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// mDatabase is stored before AssignDefaultVariablesValue, because the defaults look up names
    /// in it. Loads and AnchorCoordinates are created after the defaults, which do not refer to
    /// them. Each is given the same name used as its key in Save and Load.
    /// </summary>
    public BasePlate(System.Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();
      Loads = new LoadsAxV2V3M2M3("Loads");
      AnchorCoordinates = new heBPAnchorGeometry("AnchorCoordinates");
    }

    #endregion

    #region Conversion between Model and Member data

    /// <summary>
    /// Copies the base data, then every scalar setting, then the two tables. Target is cast with
    /// as, so a Target that is not an IBasePlate leaves basePlate null and the first assignment
    /// throws a NullReferenceException. A new setting needs a line here as well as in Save, Load
    /// and EqualData.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      var basePlate = Target as IBasePlate;
      basePlate.BiaxialDesignProcedure = BiaxialDesignProcedure;
      basePlate.BasePlateDesignAxis = BasePlateDesignAxis;
      basePlate.PressureDistribution = PressureDistribution;
      basePlate.ConsiderStrainCompatibility = ConsiderStrainCompatibility;
      basePlate.BearingStressCalculationMethod = BearingStressCalculationMethod;
      basePlate.OptimizePlateThickness = OptimizePlateThickness;
      basePlate.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness;
      basePlate.OptimizationPlateMinThickness = OptimizationPlateMinThickness;
      basePlate.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep;
      basePlate.OptimizeLongDim = OptimizeLongDim;
      basePlate.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim;
      basePlate.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim;
      basePlate.OptimizeTransvDim = OptimizeTransvDim;
      basePlate.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim;
      basePlate.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim;
      basePlate.OptimizationPlateDimStep = OptimizationPlateDimStep;
      basePlate.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
      basePlate.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength;
      basePlate.ConserveDuringOptimization = ConserveDuringOptimization;
      basePlate.NationalAnnexDescription = NationalAnnexDescription;
      basePlate.AllowedBoltGrades = AllowedBoltGrades;
      basePlate.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
      basePlate.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
      basePlate.BucklingCurveLimits = BucklingCurveLimits;
      basePlate.AlphaCCFactor = AlphaCCFactor;
      basePlate.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
      basePlate.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
      basePlate.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
      basePlate.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
      basePlate.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
      basePlate.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
      basePlate.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
      basePlate.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
      basePlate.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
      basePlate.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
      basePlate.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
      basePlate.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
      basePlate.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
      basePlate.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
      basePlate.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
      basePlate.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
      basePlate.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
      basePlate.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
      basePlate.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
      basePlate.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
      basePlate.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
      basePlate.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
      basePlate.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
      basePlate.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
      basePlate.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
      basePlate.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
      basePlate.ColumnSection = ColumnSection;
      basePlate.ColumnMaterial = ColumnMaterial;
      basePlate.ColumnLongitudinalOffset = ColumnLongitudinalOffset;
      basePlate.ColumnTransversalOffset = ColumnTransversalOffset;
      basePlate.BasePlateLocation = BasePlateLocation;
      basePlate.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset;
      basePlate.BasePlateTransversalOffset = BasePlateTransversalOffset;
      basePlate.BasePlateLongitudinalDim = BasePlateLongitudinalDim;
      basePlate.BasePlateTransversalDim = BasePlateTransversalDim;
      basePlate.BasePlateThickness = BasePlateThickness;
      basePlate.BasePlateMaterial = BasePlateMaterial;
      basePlate.BasePlateWeld = BasePlateWeld;
      basePlate.BasePlateWeldSize = BasePlateWeldSize;
      basePlate.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
      basePlate.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
      basePlate.ShearKeyType = ShearKeyType;
      basePlate.ShearLugMaterial = ShearLugMaterial;
      basePlate.ShearLugOrientation = ShearLugOrientation;
      basePlate.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
      basePlate.ShearLugWidth = ShearLugWidth;
      basePlate.ShearLugDepth = ShearLugDepth;
      basePlate.ShearLugThickness = ShearLugThickness;
      basePlate.ShearLugWeldType = ShearLugWeldType;
      basePlate.ShearLugWeld = ShearLugWeld;
      basePlate.ShearLugWeldSize = ShearLugWeldSize;
      basePlate.StubSection = StubSection;
      basePlate.StubMaterial = StubMaterial;
      basePlate.StubEffectiveDepth = StubEffectiveDepth;
      basePlate.ShearStubWeld = ShearStubWeld;
      basePlate.ShearStubWeldSize = ShearStubWeldSize;
      basePlate.SupportWithPedestal = SupportWithPedestal;
      basePlate.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim;
      basePlate.SupportPedestalTransversalDim = SupportPedestalTransversalDim;
      basePlate.SupportLongitudinalDim = SupportLongitudinalDim;
      basePlate.SupportTransversalDim = SupportTransversalDim;
      basePlate.SupportThickness = SupportThickness;
      basePlate.SupportMaterial = SupportMaterial;
      basePlate.SupportConsiderGrout = SupportConsiderGrout;
      basePlate.SupportGroutThickness = SupportGroutThickness;
      basePlate.SupportCover = SupportCover;
      basePlate.AnchorGeometry = AnchorGeometry;
      basePlate.AnchorsNrRows = AnchorsNrRows;
      basePlate.AnchorsNrPerRow = AnchorsNrPerRow;
      basePlate.AnchorsLeV = AnchorsLeV;
      basePlate.AnchorsLeH = AnchorsLeH;
      basePlate.AnchorsSpa = AnchorsSpa;
      basePlate.AnchorType = AnchorType;
      basePlate.AnchorHeadType = AnchorHeadType;
      basePlate.AnchorLockNutProvided = AnchorLockNutProvided;
      basePlate.Anchor = Anchor;
      basePlate.AnchorsLength = AnchorsLength;
      basePlate.AnchorMaterial = AnchorMaterial;
      basePlate.SplittingFailure = SplittingFailure;
      basePlate.CrackedConcrete = CrackedConcrete;
      basePlate.AnchorBrittleSteel = AnchorBrittleSteel;
      basePlate.AnchorsWelded = AnchorsWelded;
      basePlate.LeverArm = LeverArm;
      basePlate.AnchorTensionReinforcement = AnchorTensionReinforcement;
      basePlate.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
      basePlate.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade;
      basePlate.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
      basePlate.AnchorShearReinforcement = AnchorShearReinforcement;
      basePlate.AnchorShearReinforcementSurface = AnchorShearReinforcementSurface;
      basePlate.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
      basePlate.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade;
      basePlate.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
      basePlate.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;

      // Runs last, after all the scalar settings. CopySpreadsheetsTo is the one place that lists
      // the tables.
      CopySpreadsheetsTo(basePlate);
    }

    #endregion

    #region Active state

    /// <summary>
    /// Tells whether a setting ID currently matters, computed from other settings of this same
    /// object. IDs without a case fall through to the base class. Answers change as settings
    /// change, so callers ask at the moment of use. This override always returns false for IDs 2,
    /// 3, 93, 94, 95 and 100.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        // A constant false excludes these IDs from EqualData and AcquireData whatever the other
        // settings are.
        case 2:
          return false;
        case 3:
          return false;
        case 8:
          return OptimizePlateThickness;
        case 9:
          return OptimizePlateThickness;
        case 10:
          return OptimizePlateThickness;
        case 12:
          return OptimizeLongDim;
        case 13:
          return OptimizeLongDim;
        case 15:
          return OptimizeTransvDim;
        case 16:
          return OptimizeTransvDim;
        case 17:
          // The shared step is needed as long as either direction is optimized.
          return OptimizeTransvDim || OptimizeLongDim;
        case 18:
          // Example: with AnchorGeometry set to None, the anchor-diameter option (ID 18) is off.
          return AnchorGeometry != BasePlateAnchorsGeometry.None;
        case 20:
          // Example: both optimize flags false gives false even for FourAnchors. One flag true
          // with Custom geometry also gives false.
          return (OptimizeLongDim || OptimizeTransvDim) && !(AnchorGeometry == BasePlateAnchorsGeometry.Custom);
        case 42:
          return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
        case 44:
          return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
        case 48:
          return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
        case 49:
          return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
        case 51:
          return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
        case 55:
          // Example: with Both, IDs 55 and 56 are both active. With WeakAxis, only 56 is.
          return BasePlateDesignAxis == BasePlateDesignAxisOption.StrongAxis || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
        case 56:
          return BasePlateDesignAxis == BasePlateDesignAxisOption.WeakAxis || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
        case 58:
          // Example: with LeftEdge, ID 58 is false and ID 59 true. With BottomEdge it is the
          // reverse. Any location other than the listed ones makes both true.
          return BasePlateLocation != BasePlateLocationOnSupport.Center && BasePlateLocation != BasePlateLocationOnSupport.LeftEdge && BasePlateLocation != BasePlateLocationOnSupport.LeftEdgeWithBracket;
        case 59:
          return BasePlateLocation != BasePlateLocationOnSupport.Center && BasePlateLocation != BasePlateLocationOnSupport.BottomEdge && BasePlateLocation != BasePlateLocationOnSupport.BottomEdgeWithBracket;
        case 67:
          return OverrideConcreteAreaPlateAreaRatio;
        case 69:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded;
        case 70:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded;
        case 71:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded;
        case 72:
          // Width counts only when it is not taken from the base plate. With the default flag set
          // to true, this stays false.
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded && !ConsiderShearLugWidthAsBasePlate;
        case 73:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded;
        case 74:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded;
        case 75:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded;
        case 76:
          // The weld and its size need both a welded key and a fillet weld type.
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded && ShearLugWeldType == WeldTypeDraw.Fillet;
        case 77:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Welded && ShearLugWeldType == WeldTypeDraw.Fillet;
        case 78:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Stub;
        case 79:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Stub;
        case 80:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Stub;
        case 81:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Stub;
        case 82:
          return ShearKeyType == SteelFrameConnectionElements.ShearKeyType.Stub;
        case 84:
          return SupportWithPedestal;
        case 85:
          return SupportWithPedestal;
        case 86:
          return !SupportWithPedestal;
        case 87:
          return !SupportWithPedestal;
        case 91:
          return SupportConsiderGrout;
        case 93:
          return false;
        case 94:
          return false;
        case 95:
          return false;
        case 96:
          // IDs 96-98 are active only for the two fixed anchor layouts.
          return AnchorGeometry == BasePlateAnchorsGeometry.FourAnchors || AnchorGeometry == BasePlateAnchorsGeometry.SixAnchors;
        case 97:
          return AnchorGeometry == BasePlateAnchorsGeometry.FourAnchors || AnchorGeometry == BasePlateAnchorsGeometry.SixAnchors;
        case 98:
          return AnchorGeometry == BasePlateAnchorsGeometry.FourAnchors || AnchorGeometry == BasePlateAnchorsGeometry.SixAnchors;
        case 99:
          // Example: FourAnchors with AnchorsNrRows set to 2 gives true. The default of one row,
          // or Custom geometry with any row count, gives false.
          return AnchorGeometry != BasePlateAnchorsGeometry.Custom && AnchorsNrRows > 1;
        case 100:
          return false;
        case 101:
          // Gates ID 101 on AnchorType, even though AnchorType's own ID 100 is reported inactive.
          return AnchorType == AnchorTypes.CAST_IN_PLACE;
        case 112:
          return AnchorTensionReinforcement;
        case 113:
          return AnchorTensionReinforcement;
        case 114:
          return AnchorTensionReinforcement;
        case 116:
          return AnchorShearReinforcement;
        case 117:
          return AnchorShearReinforcement;
        case 118:
          return AnchorShearReinforcement;
        case 119:
          return AnchorShearReinforcement;
        case 120:
          return AnchorShearReinforcement;
        // The base class answers every ID not listed.
        default:
          return base.IsActive(ID);
      }
    }

    #endregion

    #region Comparison

    /// <summary>
    /// Checks whether two base plate connections hold the same settings, testing each ID only when
    /// it is active in this object, not in Other. So a.EqualData(b) and b.EqualData(a) can differ
    /// when their gating flags differ. Returns false at the first difference. Enums, booleans, ints
    /// and Quantity values use !=, doubles allow a difference up to MathEx.ZERO, and strings
    /// compare ordinal ignoring case. Loads, AnchorCoordinates and base-class data are not
    /// compared.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      // Any object that is not a BasePlate, null included, returns false before the cast, so o is
      // never null below.
      if (!(Other is BasePlate))
        return false;

      BasePlate o = Other as BasePlate;

      // IsActive reports IDs 2 and 3 as false, so these first two checks do not reject.
      if (IsActive(2) && o.BiaxialDesignProcedure != BiaxialDesignProcedure)
        return false;
      if (IsActive(3) && o.BasePlateDesignAxis != BasePlateDesignAxis)
        return false;
      if (IsActive(4) && o.PressureDistribution != PressureDistribution)
        return false;
      if (IsActive(5) && o.ConsiderStrainCompatibility != ConsiderStrainCompatibility)
        return false;
      if (IsActive(6) && o.BearingStressCalculationMethod != BearingStressCalculationMethod)
        return false;
      if (IsActive(7) && o.OptimizePlateThickness != OptimizePlateThickness)
        return false;
      if (IsActive(8) && o.OptimizationPlateMaxThickness != OptimizationPlateMaxThickness)
        return false;
      if (IsActive(9) && o.OptimizationPlateMinThickness != OptimizationPlateMinThickness)
        return false;
      if (IsActive(10) && o.OptimizationPlateThicknessStep != OptimizationPlateThicknessStep)
        return false;
      if (IsActive(11) && o.OptimizeLongDim != OptimizeLongDim)
        return false;
      if (IsActive(12) && o.OptimizationPlateMaxLongDim != OptimizationPlateMaxLongDim)
        return false;
      if (IsActive(13) && o.OptimizationPlateMinLongDim != OptimizationPlateMinLongDim)
        return false;
      if (IsActive(14) && o.OptimizeTransvDim != OptimizeTransvDim)
        return false;
      if (IsActive(15) && o.OptimizationPlateMaxTransvDim != OptimizationPlateMaxTransvDim)
        return false;
      if (IsActive(16) && o.OptimizationPlateMinTransvDim != OptimizationPlateMinTransvDim)
        return false;
      if (IsActive(17) && o.OptimizationPlateDimStep != OptimizationPlateDimStep)
        return false;
      if (IsActive(18) && o.OptimizeAnchorsDiameter != OptimizeAnchorsDiameter)
        return false;
      if (IsActive(19) && o.OptimizationMinAnchorEffectiveLength != OptimizationMinAnchorEffectiveLength)
        return false;
      if (IsActive(20) && o.ConserveDuringOptimization != ConserveDuringOptimization)
        return false;
      // Other's string is the one Equals is called on, so a null there throws. A null in this
      // object only compares unequal.
      if (IsActive(21) && !o.NationalAnnexDescription.Equals(NationalAnnexDescription, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(22) && !o.AllowedBoltGrades.Equals(AllowedBoltGrades, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(23) && o.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
        return false;
      // Doubles differing by more than MathEx.ZERO count as different. Anything within that
      // tolerance passes.
      if (IsActive(24) && System.Math.Abs(o.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
        return false;
      if (IsActive(25) && !o.BucklingCurveLimits.Equals(BucklingCurveLimits, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(26) && System.Math.Abs(o.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
        return false;
      if (IsActive(27) && System.Math.Abs(o.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
        return false;
      if (IsActive(28) && System.Math.Abs(o.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
        return false;
      if (IsActive(29) && System.Math.Abs(o.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
        return false;
      if (IsActive(30) && System.Math.Abs(o.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
        return false;
      if (IsActive(31) && System.Math.Abs(o.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
        return false;
      if (IsActive(32) && System.Math.Abs(o.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
        return false;
      if (IsActive(33) && System.Math.Abs(o.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
        return false;
      if (IsActive(34) && System.Math.Abs(o.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
        return false;
      if (IsActive(35) && System.Math.Abs(o.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
        return false;
      if (IsActive(36) && System.Math.Abs(o.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
        return false;
      if (IsActive(37) && System.Math.Abs(o.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
        return false;
      if (IsActive(38) && System.Math.Abs(o.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
        return false;
      if (IsActive(39) && System.Math.Abs(o.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
        return false;
      if (IsActive(40) && System.Math.Abs(o.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
        return false;
      // Types are compared before their values, but the value checks at 42 and 44 depend on this
      // object's type being Constant.
      if (IsActive(41) && o.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
        return false;
      if (IsActive(42) && System.Math.Abs(o.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
        return false;
      if (IsActive(43) && o.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
        return false;
      if (IsActive(44) && System.Math.Abs(o.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
        return false;
      if (IsActive(45) && System.Math.Abs(o.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
        return false;
      if (IsActive(46) && System.Math.Abs(o.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
        return false;
      if (IsActive(47) && o.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
        return false;
      if (IsActive(48) && System.Math.Abs(o.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
        return false;
      if (IsActive(49) && System.Math.Abs(o.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
        return false;
      if (IsActive(50) && o.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
        return false;
      if (IsActive(51) && System.Math.Abs(o.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
        return false;
      if (IsActive(52) && System.Math.Abs(o.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
        return false;
      // Section and material names are compared as text, so names differing only in case count as
      // equal.
      if (IsActive(53) && !o.ColumnSection.Equals(ColumnSection, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(54) && !o.ColumnMaterial.Equals(ColumnMaterial, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(55) && o.ColumnLongitudinalOffset != ColumnLongitudinalOffset)
        return false;
      if (IsActive(56) && o.ColumnTransversalOffset != ColumnTransversalOffset)
        return false;
      if (IsActive(57) && o.BasePlateLocation != BasePlateLocation)
        return false;
      if (IsActive(58) && o.BasePlateLongitudinalOffset != BasePlateLongitudinalOffset)
        return false;
      if (IsActive(59) && o.BasePlateTransversalOffset != BasePlateTransversalOffset)
        return false;
      if (IsActive(60) && o.BasePlateLongitudinalDim != BasePlateLongitudinalDim)
        return false;
      if (IsActive(61) && o.BasePlateTransversalDim != BasePlateTransversalDim)
        return false;
      if (IsActive(62) && o.BasePlateThickness != BasePlateThickness)
        return false;
      if (IsActive(63) && !o.BasePlateMaterial.Equals(BasePlateMaterial, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(64) && !o.BasePlateWeld.Equals(BasePlateWeld, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(65) && o.BasePlateWeldSize != BasePlateWeldSize)
        return false;
      if (IsActive(66) && o.OverrideConcreteAreaPlateAreaRatio != OverrideConcreteAreaPlateAreaRatio)
        return false;
      // The ratio is compared only when this object has its override switched on.
      if (IsActive(67) && System.Math.Abs(o.ConcreteAreaPlateAreaRatio - ConcreteAreaPlateAreaRatio) > MathEx.ZERO)
        return false;
      if (IsActive(68) && o.ShearKeyType != ShearKeyType)
        return false;
      if (IsActive(69) && !o.ShearLugMaterial.Equals(ShearLugMaterial, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(70) && o.ShearLugOrientation != ShearLugOrientation)
        return false;
      if (IsActive(71) && o.ConsiderShearLugWidthAsBasePlate != ConsiderShearLugWidthAsBasePlate)
        return false;
      // Skipped for a stub key, for no key, or when width comes from the base plate.
      if (IsActive(72) && o.ShearLugWidth != ShearLugWidth)
        return false;
      if (IsActive(73) && o.ShearLugDepth != ShearLugDepth)
        return false;
      if (IsActive(74) && o.ShearLugThickness != ShearLugThickness)
        return false;
      if (IsActive(75) && o.ShearLugWeldType != ShearLugWeldType)
        return false;
      if (IsActive(76) && !o.ShearLugWeld.Equals(ShearLugWeld, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(77) && o.ShearLugWeldSize != ShearLugWeldSize)
        return false;
      if (IsActive(78) && !o.StubSection.Equals(StubSection, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(79) && !o.StubMaterial.Equals(StubMaterial, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(80) && o.StubEffectiveDepth != StubEffectiveDepth)
        return false;
      if (IsActive(81) && !o.ShearStubWeld.Equals(ShearStubWeld, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(82) && o.ShearStubWeldSize != ShearStubWeldSize)
        return false;
      // Pedestal and plain dimensions below are compared as exclusive pairs according to this
      // object's SupportWithPedestal.
      if (IsActive(83) && o.SupportWithPedestal != SupportWithPedestal)
        return false;
      if (IsActive(84) && o.SupportPedestalLongitudinalDim != SupportPedestalLongitudinalDim)
        return false;
      if (IsActive(85) && o.SupportPedestalTransversalDim != SupportPedestalTransversalDim)
        return false;
      if (IsActive(86) && o.SupportLongitudinalDim != SupportLongitudinalDim)
        return false;
      if (IsActive(87) && o.SupportTransversalDim != SupportTransversalDim)
        return false;
      if (IsActive(88) && o.SupportThickness != SupportThickness)
        return false;
      if (IsActive(89) && !o.SupportMaterial.Equals(SupportMaterial, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(90) && o.SupportConsiderGrout != SupportConsiderGrout)
        return false;
      if (IsActive(91) && o.SupportGroutThickness != SupportGroutThickness)
        return false;
      if (IsActive(92) && o.SupportCover != SupportCover)
        return false;
      // ID 94 (AnchorCoordinates) has no check between IDs 93 and 95.
      if (IsActive(93) && o.AnchorGeometry != AnchorGeometry)
        return false;
      if (IsActive(95) && o.AnchorsNrRows != AnchorsNrRows)
        return false;
      if (IsActive(96) && o.AnchorsNrPerRow != AnchorsNrPerRow)
        return false;
      if (IsActive(97) && o.AnchorsLeV != AnchorsLeV)
        return false;
      if (IsActive(98) && o.AnchorsLeH != AnchorsLeH)
        return false;
      if (IsActive(99) && o.AnchorsSpa != AnchorsSpa)
        return false;
      // ID 100 is always inactive, so AnchorType differences do not make two connections unequal.
      if (IsActive(100) && o.AnchorType != AnchorType)
        return false;
      if (IsActive(101) && o.AnchorHeadType != AnchorHeadType)
        return false;
      if (IsActive(102) && o.AnchorLockNutProvided != AnchorLockNutProvided)
        return false;
      if (IsActive(103) && !o.Anchor.Equals(Anchor, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(104) && o.AnchorsLength != AnchorsLength)
        return false;
      if (IsActive(105) && !o.AnchorMaterial.Equals(AnchorMaterial, System.StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(106) && o.SplittingFailure != SplittingFailure)
        return false;
      if (IsActive(107) && o.CrackedConcrete != CrackedConcrete)
        return false;
      if (IsActive(108) && o.AnchorBrittleSteel != AnchorBrittleSteel)
        return false;
      if (IsActive(109) && o.AnchorsWelded != AnchorsWelded)
        return false;
      if (IsActive(110) && o.LeverArm != LeverArm)
        return false;
      if (IsActive(111) && o.AnchorTensionReinforcement != AnchorTensionReinforcement)
        return false;
      if (IsActive(112) && o.AnchorTensionReinforcementDiameter != AnchorTensionReinforcementDiameter)
        return false;
      if (IsActive(113) && o.AnchorTensionReinforcementGrade != AnchorTensionReinforcementGrade)
        return false;
      if (IsActive(114) && o.AnchorTensionReinforcementBarsNumber != AnchorTensionReinforcementBarsNumber)
        return false;
      if (IsActive(115) && o.AnchorShearReinforcement != AnchorShearReinforcement)
        return false;
      // ID 116 is compared only when shear reinforcement is switched on in this object.
      if (IsActive(116) && o.AnchorShearReinforcementSurface != AnchorShearReinforcementSurface)
        return false;
      if (IsActive(117) && o.AnchorShearReinforcementDiameter != AnchorShearReinforcementDiameter)
        return false;
      if (IsActive(118) && o.AnchorShearReinforcementGrade != AnchorShearReinforcementGrade)
        return false;
      if (IsActive(119) && o.AnchorShearReinforcementBarsNumberMajorAxis != AnchorShearReinforcementBarsNumberMajorAxis)
        return false;
      if (IsActive(120) && o.AnchorShearReinforcementBarsNumberMinorAxis != AnchorShearReinforcementBarsNumberMinorAxis)
        return false;

      // Reached only when every active setting matched.
      return true;
    }

    #endregion

    #region Assigning data

    public override void AssingData(Joint Joint, object DesignParameters)
    {
      var joint = Joint as BasePlateJoint;

      var dp = DesignParameters as DesignParametersEN;

      // Each dp assignment has its own null test. A null or differently typed DesignParameters
      // only drops these options, while the joint still receives all of its data.
      if (dp != null)
        dp.BiaxialDesignProcedure = BiaxialDesignProcedure;

      if (dp != null)
        dp.BasePlateDesignAxis = BasePlateDesignAxis;

      if (dp != null)
        dp.PressureDistribution = PressureDistribution;

      if (dp != null)
        dp.ConsiderStrainCompatibility = ConsiderStrainCompatibility;

      joint.BearingStressCalculationMethod = BearingStressCalculationMethod;
      joint.OptimizePlateThickness = OptimizePlateThickness;
      joint.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness.ToDouble();
      joint.OptimizationPlateMinThickness = OptimizationPlateMinThickness.ToDouble();
      joint.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep.ToDouble();
      joint.OptimizeLongDim = OptimizeLongDim;
      joint.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim.ToDouble();
      joint.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim.ToDouble();
      joint.OptimizeTransvDim = OptimizeTransvDim;
      joint.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim.ToDouble();
      joint.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim.ToDouble();
      joint.OptimizationPlateDimStep = OptimizationPlateDimStep.ToDouble();
      joint.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
      joint.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength.ToDouble();
      joint.ConserveDuringOptimization = ConserveDuringOptimization;

      // National annex values go only to dp.NationalAnnexParameters, which is assumed to exist
      // whenever dp does.
      if (dp != null)
        dp.NationalAnnexParameters.Description = NationalAnnexDescription;

      if (dp != null)
        dp.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;

      // The triangular limit method is stored under the name EffectiveResistancesOfBoltRows.
      if (dp != null)
        dp.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;

      if (dp != null)
        dp.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;

      if (dp != null)
        dp.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;

      if (dp != null)
        dp.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;

      // Each factor is placed in its matching lower-case field of PartialSafetyFactorsData.
      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;

      if (dp != null)
        dp.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;

      // Fastener types and values go into FastenersGammaFactorsData, with tension and shear kept
      // apart.
      if (dp != null)
        dp.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;

      if (dp != null)
        dp.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;

      if (dp != null)
        dp.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;

      if (dp != null)
        dp.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;

      // The x1 and x2 points go into the lambda_LT and alpha_LT sub-objects, which are used
      // without a null test here.
      if (dp != null)
        dp.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;

      if (dp != null)
        dp.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;

      if (dp != null)
        dp.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;

      if (dp != null)
        dp.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;

      if (dp != null)
        dp.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;

      if (dp != null)
        dp.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;

      if (dp != null)
        dp.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;

      if (dp != null)
        dp.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;

      // Names turn into database objects through the indexers. The joint holds objects while this
      // class holds only names.
      joint.ColumnSection = mDatabase.Sections[ColumnSection];
      joint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
      joint.ColumnLongitudinalOffset = ColumnLongitudinalOffset.ToDouble();
      joint.ColumnTransversalOffset = ColumnTransversalOffset.ToDouble();
      joint.BasePlateLocation = BasePlateLocation;
      joint.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset.ToDouble();
      joint.BasePlateTransversalOffset = BasePlateTransversalOffset.ToDouble();
      joint.BasePlateLongitudinalDim = BasePlateLongitudinalDim.ToDouble();
      joint.BasePlateTransversalDim = BasePlateTransversalDim.ToDouble();
      joint.BasePlateThickness = BasePlateThickness.ToDouble();
      // The plate material and weld are resolved through the Materials and Welds indexers, just
      // like the column entries above.
      joint.BasePlateMaterial = mDatabase.Materials[BasePlateMaterial];
      joint.BasePlateWeld = mDatabase.Welds[BasePlateWeld];
      joint.BasePlateWeldSize = BasePlateWeldSize.ToDouble();
      joint.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
      joint.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;

      // ShearKeyType is the one setting sent to both the design parameters and the joint.
      if (dp != null)
        dp.ShearKeyType = ShearKeyType;

      joint.ShearKeyType = ShearKeyType;
      joint.ShearLugMaterial = mDatabase.Materials[ShearLugMaterial];
      joint.ShearLugOrientation = ShearLugOrientation;
      joint.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
      joint.ShearLugWidth = ShearLugWidth.ToDouble();
      joint.ShearLugDepth = ShearLugDepth.ToDouble();
      joint.ShearLugThickness = ShearLugThickness.ToDouble();
      joint.ShearLugWeldType = ShearLugWeldType;
      joint.ShearLugWeld = mDatabase.Welds[ShearLugWeld];
      joint.ShearLugWeldSize = ShearLugWeldSize.ToDouble();
      joint.StubSection = mDatabase.Sections[StubSection];
      joint.StubMaterial = mDatabase.Materials[StubMaterial];
      // The stub's effective depth is stored on the joint as ShearStubDepth.
      joint.ShearStubDepth = StubEffectiveDepth.ToDouble();
      joint.ShearStubWeld = mDatabase.Welds[ShearStubWeld];
      joint.ShearStubWeldSize = ShearStubWeldSize.ToDouble();
      // Both pedestal and plain support dimensions are sent, whichever one SupportWithPedestal
      // selects.
      joint.SupportWithPedestal = SupportWithPedestal;
      joint.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim.ToDouble();
      joint.SupportPedestalTransversalDim = SupportPedestalTransversalDim.ToDouble();
      joint.SupportLongitudinalDim = SupportLongitudinalDim.ToDouble();
      joint.SupportTransversalDim = SupportTransversalDim.ToDouble();
      joint.SupportThickness = SupportThickness.ToDouble();
      joint.SupportMaterial = mDatabase.Materials[SupportMaterial];
      joint.SupportConsiderGrout = SupportConsiderGrout;
      joint.SupportGroutThickness = SupportGroutThickness.ToDouble();

      // The support cover has no joint property and reaches the calculation only as dp.FreeCover.
      if (dp != null)
        dp.FreeCover = SupportCover.ToDouble();

      joint.AnchorGeometry = AnchorGeometry;
      // AnchorCoordinates is converted for the joint through SpreadsheetConverter.AssignFrom.
      // AcquireData would use SpreadsheetConverter.AssignTo for the reverse direction.
      joint.AnchorCoordinates = SpreadsheetConverter.AssignFrom(AnchorCoordinates);
      joint.AnchorsNrRows = AnchorsNrRows;
      joint.AnchorsNrPerRow = AnchorsNrPerRow;
      joint.AnchorsLeV = AnchorsLeV.ToDouble();
      joint.AnchorsLeH = AnchorsLeH.ToDouble();
      joint.AnchorsSpa = AnchorsSpa.ToDouble();
      joint.AnchorType = AnchorType;
      joint.AnchorHeadType = AnchorHeadType;
      joint.AnchorLockNutProvided = AnchorLockNutProvided;
      // The anchor name is resolved through the Anchors indexer, and the anchor material through
      // Materials.
      joint.Anchor = mDatabase.Anchors[Anchor];
      joint.AnchorsLength = AnchorsLength.ToDouble();
      joint.AnchorMaterial = mDatabase.Materials[AnchorMaterial];

      // The five CEN options go only to the design parameters.
      if (dp != null)
        dp.SplittingFailure = SplittingFailure;

      if (dp != null)
        dp.CrackedConcrete = CrackedConcrete;

      if (dp != null)
        dp.AnchorBrittleSteel = AnchorBrittleSteel;

      if (dp != null)
        dp.AnchorsWelded = AnchorsWelded;

      if (dp != null)
        dp.LeverArm = LeverArm;

      // Tension reinforcement is sent whether or not it is switched on. The flag travels with it.
      joint.AnchorTensionReinforcement = AnchorTensionReinforcement;
      joint.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
      joint.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade.ToDouble();
      joint.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
      joint.AnchorShearReinforcement = AnchorShearReinforcement;

      if (dp != null)
        dp.ShearReinforcementSurface = AnchorShearReinforcementSurface;

      joint.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
      joint.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade.ToDouble();
      joint.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
      joint.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;

      // load
      joint.ConsiderColumnLongitudinalOffset = BasePlateDesignAxis == BasePlateDesignAxisOption.StrongAxis || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
      // Both flags follow the same conditions as IsActive(55) and IsActive(56). StrongAxis gives
      // longitudinal true and transversal false, WeakAxis the reverse, and Both makes both true.
      joint.ConsiderColumnTransversalOffset = BasePlateDesignAxis == BasePlateDesignAxisOption.WeakAxis || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;

      //activate/deactivate implicit variables
      joint.UpdateData();
    }

    /// <summary>
    /// Reads values back from the joint after a calculation, overwriting only settings whose ID is
    /// active at the moment of each test. DesignParameters is not read, so the design-parameter
    /// options are not changed here. Quantities are rebuilt with Quantity.FromSample, passing the
    /// current property as the sample, and database objects turn back into names.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      var joint = Joint as BasePlateJoint;

      if (IsActive(6))
        BearingStressCalculationMethod = joint.BearingStressCalculationMethod;

      // Flags come back before the values they gate, so IsActive for IDs 8-10 below uses the
      // OptimizePlateThickness just taken from the joint.
      if (IsActive(7))
        OptimizePlateThickness = joint.OptimizePlateThickness;

      if (IsActive(8))
        OptimizationPlateMaxThickness = Quantity.FromSample(joint.OptimizationPlateMaxThickness, OptimizationPlateMaxThickness);

      if (IsActive(9))
        OptimizationPlateMinThickness = Quantity.FromSample(joint.OptimizationPlateMinThickness, OptimizationPlateMinThickness);

      if (IsActive(10))
        OptimizationPlateThicknessStep = Quantity.FromSample(joint.OptimizationPlateThicknessStep, OptimizationPlateThicknessStep);

      // The same ordering holds for the longitudinal and transversal flags, which are acquired
      // before their bounds and before the shared step.
      if (IsActive(11))
        OptimizeLongDim = joint.OptimizeLongDim;

      if (IsActive(12))
        OptimizationPlateMaxLongDim = Quantity.FromSample(joint.OptimizationPlateMaxLongDim, OptimizationPlateMaxLongDim);

      if (IsActive(13))
        OptimizationPlateMinLongDim = Quantity.FromSample(joint.OptimizationPlateMinLongDim, OptimizationPlateMinLongDim);

      if (IsActive(14))
        OptimizeTransvDim = joint.OptimizeTransvDim;

      if (IsActive(15))
        OptimizationPlateMaxTransvDim = Quantity.FromSample(joint.OptimizationPlateMaxTransvDim, OptimizationPlateMaxTransvDim);

      if (IsActive(16))
        OptimizationPlateMinTransvDim = Quantity.FromSample(joint.OptimizationPlateMinTransvDim, OptimizationPlateMinTransvDim);

      if (IsActive(17))
        OptimizationPlateDimStep = Quantity.FromSample(joint.OptimizationPlateDimStep, OptimizationPlateDimStep);

      if (IsActive(18))
        OptimizeAnchorsDiameter = joint.OptimizeAnchorsDiameter;

      if (IsActive(19))
        OptimizationMinAnchorEffectiveLength = Quantity.FromSample(joint.OptimizationMinAnchorEffectiveLength, OptimizationMinAnchorEffectiveLength);

      if (IsActive(20))
        ConserveDuringOptimization = joint.ConserveDuringOptimization;


      // A null object on the joint keeps the existing name instead of clearing it.
      if (IsActive(53))
        if (joint.ColumnSection != null)
          ColumnSection = joint.ColumnSection.Name;

      if (IsActive(54))
        if (joint.ColumnMaterial != null)
          ColumnMaterial = joint.ColumnMaterial.Name;

      if (IsActive(55))
        ColumnLongitudinalOffset = Quantity.FromSample(joint.ColumnLongitudinalOffset, ColumnLongitudinalOffset);

      if (IsActive(56))
        ColumnTransversalOffset = Quantity.FromSample(joint.ColumnTransversalOffset, ColumnTransversalOffset);

      if (IsActive(57))
        BasePlateLocation = joint.BasePlateLocation;

      if (IsActive(58))
        BasePlateLongitudinalOffset = Quantity.FromSample(joint.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset);

      if (IsActive(59))
        BasePlateTransversalOffset = Quantity.FromSample(joint.BasePlateTransversalOffset, BasePlateTransversalOffset);

      if (IsActive(60))
        BasePlateLongitudinalDim = Quantity.FromSample(joint.BasePlateLongitudinalDim, BasePlateLongitudinalDim);

      if (IsActive(61))
        BasePlateTransversalDim = Quantity.FromSample(joint.BasePlateTransversalDim, BasePlateTransversalDim);

      if (IsActive(62))
        BasePlateThickness = Quantity.FromSample(joint.BasePlateThickness, BasePlateThickness);

      if (IsActive(63))
        if (joint.BasePlateMaterial != null)
          BasePlateMaterial = joint.BasePlateMaterial.Name;

      if (IsActive(64))
        if (joint.BasePlateWeld != null)
          BasePlateWeld = joint.BasePlateWeld.Name;

      if (IsActive(65))
        BasePlateWeldSize = Quantity.FromSample(joint.BasePlateWeldSize, BasePlateWeldSize);

      // The override flag is acquired before ID 67, so the ratio is taken only if the joint's flag
      // is on.
      if (IsActive(66))
        OverrideConcreteAreaPlateAreaRatio = joint.OverrideConcreteAreaPlateAreaRatio;

      if (IsActive(67))
        ConcreteAreaPlateAreaRatio = joint.ConcreteAreaPlateAreaRatio;

      // ID 68 (ShearKeyType) has no branch here. The lug and stub values below are taken according
      // to the ShearKeyType this object already holds.
      if (IsActive(69))
        if (joint.ShearLugMaterial != null)
          ShearLugMaterial = joint.ShearLugMaterial.Name;

      if (IsActive(70))
        ShearLugOrientation = joint.ShearLugOrientation;

      if (IsActive(71))
        ConsiderShearLugWidthAsBasePlate = joint.ConsiderShearLugWidthAsBasePlate;

      if (IsActive(72))
        ShearLugWidth = Quantity.FromSample(joint.ShearLugWidth, ShearLugWidth);

      if (IsActive(73))
        ShearLugDepth = Quantity.FromSample(joint.ShearLugDepth, ShearLugDepth);

      if (IsActive(74))
        ShearLugThickness = Quantity.FromSample(joint.ShearLugThickness, ShearLugThickness);

      if (IsActive(75))
        ShearLugWeldType = joint.ShearLugWeldType;

      if (IsActive(76))
        if (joint.ShearLugWeld != null)
          ShearLugWeld = joint.ShearLugWeld.Name;

      if (IsActive(77))
        ShearLugWeldSize = Quantity.FromSample(joint.ShearLugWeldSize, ShearLugWeldSize);

      if (IsActive(78))
        if (joint.StubSection != null)
          StubSection = joint.StubSection.Name;

      if (IsActive(79))
        if (joint.StubMaterial != null)
          StubMaterial = joint.StubMaterial.Name;

      if (IsActive(80))
        StubEffectiveDepth = Quantity.FromSample(joint.ShearStubDepth, StubEffectiveDepth);

      if (IsActive(81))
        if (joint.ShearStubWeld != null)
          ShearStubWeld = joint.ShearStubWeld.Name;

      if (IsActive(82))
        ShearStubWeldSize = Quantity.FromSample(joint.ShearStubWeldSize, ShearStubWeldSize);

      // Taken first, so the pedestal and plain dimension branches below use the joint's own
      // choice.
      if (IsActive(83))
        SupportWithPedestal = joint.SupportWithPedestal;

      if (IsActive(84))
        SupportPedestalLongitudinalDim = Quantity.FromSample(joint.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim);

      if (IsActive(85))
        SupportPedestalTransversalDim = Quantity.FromSample(joint.SupportPedestalTransversalDim, SupportPedestalTransversalDim);

      if (IsActive(86))
        SupportLongitudinalDim = Quantity.FromSample(joint.SupportLongitudinalDim, SupportLongitudinalDim);

      if (IsActive(87))
        SupportTransversalDim = Quantity.FromSample(joint.SupportTransversalDim, SupportTransversalDim);

      if (IsActive(88))
        SupportThickness = Quantity.FromSample(joint.SupportThickness, SupportThickness);

      if (IsActive(89))
        if (joint.SupportMaterial != null)
          SupportMaterial = joint.SupportMaterial.Name;

      if (IsActive(90))
        SupportConsiderGrout = joint.SupportConsiderGrout;

      if (IsActive(91))
        SupportGroutThickness = Quantity.FromSample(joint.SupportGroutThickness, SupportGroutThickness);

      // IsActive returns false for IDs 93, 94 and 95, so these three branches do not run in this
      // class.
      if (IsActive(93))
        AnchorGeometry = joint.AnchorGeometry;

      if (IsActive(94))
        SpreadsheetConverter.AssignTo(AnchorCoordinates, joint.AnchorCoordinates);

      if (IsActive(95))
        AnchorsNrRows = joint.AnchorsNrRows;

      if (IsActive(96))
        AnchorsNrPerRow = joint.AnchorsNrPerRow;

      if (IsActive(97))
        AnchorsLeV = Quantity.FromSample(joint.AnchorsLeV, AnchorsLeV);

      if (IsActive(98))
        AnchorsLeH = Quantity.FromSample(joint.AnchorsLeH, AnchorsLeH);

      if (IsActive(99))
        AnchorsSpa = Quantity.FromSample(joint.AnchorsSpa, AnchorsSpa);

      // ID 100 is inactive, so AnchorType stays as set. ID 101 is then decided by that unchanged
      // AnchorType.
      if (IsActive(100))
        AnchorType = joint.AnchorType;

      if (IsActive(101))
        AnchorHeadType = joint.AnchorHeadType;

      if (IsActive(102))
        AnchorLockNutProvided = joint.AnchorLockNutProvided;

      if (IsActive(103))
        if (joint.Anchor != null)
          Anchor = joint.Anchor.Name;

      if (IsActive(104))
        AnchorsLength = Quantity.FromSample(joint.AnchorsLength, AnchorsLength);

      if (IsActive(105))
        if (joint.AnchorMaterial != null)
          AnchorMaterial = joint.AnchorMaterial.Name;

      // The flag is acquired first, so IDs 112-114 depend on the joint's tension reinforcement
      // choice.
      if (IsActive(111))
        AnchorTensionReinforcement = joint.AnchorTensionReinforcement;

      if (IsActive(112))
        AnchorTensionReinforcementDiameter = joint.AnchorTensionReinforcementDiameter;

      if (IsActive(113))
        AnchorTensionReinforcementGrade = Quantity.FromSample(joint.AnchorTensionReinforcementGrade, AnchorTensionReinforcementGrade);

      if (IsActive(114))
        AnchorTensionReinforcementBarsNumber = joint.AnchorTensionReinforcementBarsNumber;

      // ID 115 is followed by ID 117. ID 116 (AnchorShearReinforcementSurface) has no branch,
      // because its value lives on the design parameters.
      if (IsActive(115))
        AnchorShearReinforcement = joint.AnchorShearReinforcement;

      if (IsActive(117))
        AnchorShearReinforcementDiameter = joint.AnchorShearReinforcementDiameter;

      if (IsActive(118))
        AnchorShearReinforcementGrade = Quantity.FromSample(joint.AnchorShearReinforcementGrade, AnchorShearReinforcementGrade);

      if (IsActive(119))
        AnchorShearReinforcementBarsNumberMajorAxis = joint.AnchorShearReinforcementBarsNumberMajorAxis;

      if (IsActive(120))
        AnchorShearReinforcementBarsNumberMinorAxis = joint.AnchorShearReinforcementBarsNumberMinorAxis;
    }

    #endregion // Assigning data

    #region Reseting data

    /// <summary>
    /// Resets through the same routine the constructor uses, which also calls the base reset. The
    /// contents of Loads and AnchorCoordinates are left untouched.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    #endregion Reseting data

    #region Load, Save

    /// <summary>
    /// Writes the base data, then each setting under a key equal to its property name. Enums are
    /// stored as int, Quantity values through QuantityRepositoryTools, and the two tables by their
    /// own SaveToRepository. Load reads the same keys, so a key must not change once data has been
    /// saved with it, and a new setting needs a line in both methods.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);

      // save specific variables
      Loads.SaveToRepository("Loads", Data);
      Data.Write("BiaxialDesignProcedure", BiaxialDesignProcedure);
      // Stored as the numeric enum value, so renumbering enum members would change what existing
      // saved data loads as.
      Data.Write("BasePlateDesignAxis", ((int)BasePlateDesignAxis));
      Data.Write("PressureDistribution", ((int)PressureDistribution));
      Data.Write("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
      Data.Write("BearingStressCalculationMethod", ((int)BearingStressCalculationMethod));
      Data.Write("OptimizePlateThickness", OptimizePlateThickness);
      // Quantity values go through QuantityRepositoryTools instead of Data.Write, and Load reads
      // them back the same way.
      QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxThickness", OptimizationPlateMaxThickness);
      QuantityRepositoryTools.Write(Data, "OptimizationPlateMinThickness", OptimizationPlateMinThickness);
      QuantityRepositoryTools.Write(Data, "OptimizationPlateThicknessStep", OptimizationPlateThicknessStep);
      Data.Write("OptimizeLongDim", OptimizeLongDim);
      QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxLongDim", OptimizationPlateMaxLongDim);
      QuantityRepositoryTools.Write(Data, "OptimizationPlateMinLongDim", OptimizationPlateMinLongDim);
      Data.Write("OptimizeTransvDim", OptimizeTransvDim);
      QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxTransvDim", OptimizationPlateMaxTransvDim);
      QuantityRepositoryTools.Write(Data, "OptimizationPlateMinTransvDim", OptimizationPlateMinTransvDim);
      QuantityRepositoryTools.Write(Data, "OptimizationPlateDimStep", OptimizationPlateDimStep);
      Data.Write("OptimizeAnchorsDiameter", OptimizeAnchorsDiameter);
      QuantityRepositoryTools.Write(Data, "OptimizationMinAnchorEffectiveLength", OptimizationMinAnchorEffectiveLength);
      Data.Write("ConserveDuringOptimization", ((int)ConserveDuringOptimization));
      Data.Write("NationalAnnexDescription", NationalAnnexDescription);
      Data.Write("AllowedBoltGrades", AllowedBoltGrades);
      Data.Write("TriangularLimitCalculationMethod", ((int)TriangularLimitCalculationMethod));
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
      Data.Write("FastenersTensionPartialSafetyFactorsType", ((int)FastenersTensionPartialSafetyFactorsType));
      Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
      Data.Write("FastenersShearPartialSafetyFactorsType", ((int)FastenersShearPartialSafetyFactorsType));
      Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
      Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
      Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
      Data.Write("LateralTorsionBucklingAlphaLTFactorType", ((int)LateralTorsionBucklingAlphaLTFactorType));
      Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
      Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
      Data.Write("LateralTorsionBucklingModificationFactorType", ((int)LateralTorsionBucklingModificationFactorType));
      Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
      Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
      // Names are saved as plain strings. They are resolved against the database only later, in
      // AssingData.
      Data.Write("ColumnSection", ColumnSection);
      Data.Write("ColumnMaterial", ColumnMaterial);
      QuantityRepositoryTools.Write(Data, "ColumnLongitudinalOffset", ColumnLongitudinalOffset);
      QuantityRepositoryTools.Write(Data, "ColumnTransversalOffset", ColumnTransversalOffset);
      Data.Write("BasePlateLocation", ((int)BasePlateLocation));
      QuantityRepositoryTools.Write(Data, "BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
      QuantityRepositoryTools.Write(Data, "BasePlateTransversalOffset", BasePlateTransversalOffset);
      QuantityRepositoryTools.Write(Data, "BasePlateLongitudinalDim", BasePlateLongitudinalDim);
      QuantityRepositoryTools.Write(Data, "BasePlateTransversalDim", BasePlateTransversalDim);
      QuantityRepositoryTools.Write(Data, "BasePlateThickness", BasePlateThickness);
      Data.Write("BasePlateMaterial", BasePlateMaterial);
      Data.Write("BasePlateWeld", BasePlateWeld);
      QuantityRepositoryTools.Write(Data, "BasePlateWeldSize", BasePlateWeldSize);
      Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
      Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
      Data.Write("ShearKeyType", ((int)ShearKeyType));
      Data.Write("ShearLugMaterial", ShearLugMaterial);
      Data.Write("ShearLugOrientation", ((int)ShearLugOrientation));
      Data.Write("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);
      QuantityRepositoryTools.Write(Data, "ShearLugWidth", ShearLugWidth);
      QuantityRepositoryTools.Write(Data, "ShearLugDepth", ShearLugDepth);
      QuantityRepositoryTools.Write(Data, "ShearLugThickness", ShearLugThickness);
      Data.Write("ShearLugWeldType", ((int)ShearLugWeldType));
      Data.Write("ShearLugWeld", ShearLugWeld);
      QuantityRepositoryTools.Write(Data, "ShearLugWeldSize", ShearLugWeldSize);
      Data.Write("StubSection", StubSection);
      Data.Write("StubMaterial", StubMaterial);
      QuantityRepositoryTools.Write(Data, "StubEffectiveDepth", StubEffectiveDepth);
      Data.Write("ShearStubWeld", ShearStubWeld);
      QuantityRepositoryTools.Write(Data, "ShearStubWeldSize", ShearStubWeldSize);
      Data.Write("SupportWithPedestal", SupportWithPedestal);
      QuantityRepositoryTools.Write(Data, "SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
      QuantityRepositoryTools.Write(Data, "SupportPedestalTransversalDim", SupportPedestalTransversalDim);
      QuantityRepositoryTools.Write(Data, "SupportLongitudinalDim", SupportLongitudinalDim);
      QuantityRepositoryTools.Write(Data, "SupportTransversalDim", SupportTransversalDim);
      QuantityRepositoryTools.Write(Data, "SupportThickness", SupportThickness);
      Data.Write("SupportMaterial", SupportMaterial);
      Data.Write("SupportConsiderGrout", SupportConsiderGrout);
      QuantityRepositoryTools.Write(Data, "SupportGroutThickness", SupportGroutThickness);
      QuantityRepositoryTools.Write(Data, "SupportCover", SupportCover);
      Data.Write("AnchorGeometry", ((int)AnchorGeometry));
      // The coordinates table saves itself under its key, placed between AnchorGeometry and
      // AnchorsNrRows in the same order Load uses.
      AnchorCoordinates.SaveToRepository("AnchorCoordinates", Data);
      Data.Write("AnchorsNrRows", AnchorsNrRows);
      Data.Write("AnchorsNrPerRow", AnchorsNrPerRow);
      QuantityRepositoryTools.Write(Data, "AnchorsLeV", AnchorsLeV);
      QuantityRepositoryTools.Write(Data, "AnchorsLeH", AnchorsLeH);
      QuantityRepositoryTools.Write(Data, "AnchorsSpa", AnchorsSpa);
      Data.Write("AnchorType", ((int)AnchorType));
      Data.Write("AnchorHeadType", ((int)AnchorHeadType));
      Data.Write("AnchorLockNutProvided", AnchorLockNutProvided);
      Data.Write("Anchor", Anchor);
      QuantityRepositoryTools.Write(Data, "AnchorsLength", AnchorsLength);
      Data.Write("AnchorMaterial", AnchorMaterial);
      Data.Write("SplittingFailure", SplittingFailure);
      Data.Write("CrackedConcrete", CrackedConcrete);
      Data.Write("AnchorBrittleSteel", AnchorBrittleSteel);
      Data.Write("AnchorsWelded", AnchorsWelded);
      Data.Write("LeverArm", LeverArm);
      Data.Write("AnchorTensionReinforcement", AnchorTensionReinforcement);
      Data.Write("AnchorTensionReinforcementDiameter", ((int)AnchorTensionReinforcementDiameter));
      QuantityRepositoryTools.Write(Data, "AnchorTensionReinforcementGrade", AnchorTensionReinforcementGrade);
      Data.Write("AnchorTensionReinforcementBarsNumber", AnchorTensionReinforcementBarsNumber);
      Data.Write("AnchorShearReinforcement", AnchorShearReinforcement);
      Data.Write("AnchorShearReinforcementSurface", AnchorShearReinforcementSurface);
      Data.Write("AnchorShearReinforcementDiameter", ((int)AnchorShearReinforcementDiameter));
      QuantityRepositoryTools.Write(Data, "AnchorShearReinforcementGrade", AnchorShearReinforcementGrade);
      Data.Write("AnchorShearReinforcementBarsNumberMajorAxis", AnchorShearReinforcementBarsNumberMajorAxis);
      Data.Write("AnchorShearReinforcementBarsNumberMinorAxis", AnchorShearReinforcementBarsNumberMinorAxis);
    }

    /// <summary>
    /// Mirrors Save key by key. Each read passes the property's current value as its second
    /// argument, and after construction that value is the default from AssignDefaultVariablesValue.
    /// Enum values come back as int and are cast without range checks, so an int with no matching
    /// member still becomes that enum value.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);

      // load specific variables
      Loads.ReadFromRepository(Data, "Loads");
      // The second argument fixes the overload used, so booleans are read as bool and the ints
      // cast below as int.
      BiaxialDesignProcedure = Data.Read("BiaxialDesignProcedure", BiaxialDesignProcedure);
      // The int is cast back to the enum. The cast follows the same numbering Save wrote with.
      BasePlateDesignAxis = (BasePlateDesignAxisOption)Data.Read("BasePlateDesignAxis", ((int)BasePlateDesignAxis));
      PressureDistribution = (BasePlatePressureDistributionTypes)Data.Read("PressureDistribution", ((int)PressureDistribution));
      ConsiderStrainCompatibility = Data.Read("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
      BearingStressCalculationMethod = (BearingStressCalcMethod)Data.Read("BearingStressCalculationMethod", ((int)BearingStressCalculationMethod));
      OptimizePlateThickness = Data.Read("OptimizePlateThickness", OptimizePlateThickness);
      OptimizationPlateMaxThickness = QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxThickness", OptimizationPlateMaxThickness);
      OptimizationPlateMinThickness = QuantityRepositoryTools.Read(Data, "OptimizationPlateMinThickness", OptimizationPlateMinThickness);
      OptimizationPlateThicknessStep = QuantityRepositoryTools.Read(Data, "OptimizationPlateThicknessStep", OptimizationPlateThicknessStep);
      OptimizeLongDim = Data.Read("OptimizeLongDim", OptimizeLongDim);
      OptimizationPlateMaxLongDim = QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxLongDim", OptimizationPlateMaxLongDim);
      OptimizationPlateMinLongDim = QuantityRepositoryTools.Read(Data, "OptimizationPlateMinLongDim", OptimizationPlateMinLongDim);
      OptimizeTransvDim = Data.Read("OptimizeTransvDim", OptimizeTransvDim);
      OptimizationPlateMaxTransvDim = QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxTransvDim", OptimizationPlateMaxTransvDim);
      OptimizationPlateMinTransvDim = QuantityRepositoryTools.Read(Data, "OptimizationPlateMinTransvDim", OptimizationPlateMinTransvDim);
      OptimizationPlateDimStep = QuantityRepositoryTools.Read(Data, "OptimizationPlateDimStep", OptimizationPlateDimStep);
      OptimizeAnchorsDiameter = Data.Read("OptimizeAnchorsDiameter", OptimizeAnchorsDiameter);
      OptimizationMinAnchorEffectiveLength = QuantityRepositoryTools.Read(Data, "OptimizationMinAnchorEffectiveLength", OptimizationMinAnchorEffectiveLength);
      ConserveDuringOptimization = (BasePlateAnchorsOptimization)Data.Read("ConserveDuringOptimization", ((int)ConserveDuringOptimization));
      NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
      AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
      TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", ((int)TriangularLimitCalculationMethod));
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
      PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
      PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
      PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
      PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
      PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
      FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", ((int)FastenersTensionPartialSafetyFactorsType));
      FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
      FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", ((int)FastenersShearPartialSafetyFactorsType));
      FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
      LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
      LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
      LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", ((int)LateralTorsionBucklingAlphaLTFactorType));
      LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
      LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
      LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", ((int)LateralTorsionBucklingModificationFactorType));
      LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
      LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
      // Names are loaded as text without checking that they exist in mDatabase.
      ColumnSection = Data.Read("ColumnSection", ColumnSection);
      ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
      ColumnLongitudinalOffset = QuantityRepositoryTools.Read(Data, "ColumnLongitudinalOffset", ColumnLongitudinalOffset);
      ColumnTransversalOffset = QuantityRepositoryTools.Read(Data, "ColumnTransversalOffset", ColumnTransversalOffset);
      BasePlateLocation = (BasePlateLocationOnSupport)Data.Read("BasePlateLocation", ((int)BasePlateLocation));
      BasePlateLongitudinalOffset = QuantityRepositoryTools.Read(Data, "BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
      BasePlateTransversalOffset = QuantityRepositoryTools.Read(Data, "BasePlateTransversalOffset", BasePlateTransversalOffset);
      BasePlateLongitudinalDim = QuantityRepositoryTools.Read(Data, "BasePlateLongitudinalDim", BasePlateLongitudinalDim);
      BasePlateTransversalDim = QuantityRepositoryTools.Read(Data, "BasePlateTransversalDim", BasePlateTransversalDim);
      BasePlateThickness = QuantityRepositoryTools.Read(Data, "BasePlateThickness", BasePlateThickness);
      BasePlateMaterial = Data.Read("BasePlateMaterial", BasePlateMaterial);
      BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
      BasePlateWeldSize = QuantityRepositoryTools.Read(Data, "BasePlateWeldSize", BasePlateWeldSize);
      OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
      ConcreteAreaPlateAreaRatio = Data.Read("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
      ShearKeyType = (SteelFrameConnectionElements.ShearKeyType)Data.Read("ShearKeyType", ((int)ShearKeyType));
      ShearLugMaterial = Data.Read("ShearLugMaterial", ShearLugMaterial);
      ShearLugOrientation = (BasePlateShearLugOrientation)Data.Read("ShearLugOrientation", ((int)ShearLugOrientation));
      ConsiderShearLugWidthAsBasePlate = Data.Read("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);
      ShearLugWidth = QuantityRepositoryTools.Read(Data, "ShearLugWidth", ShearLugWidth);
      ShearLugDepth = QuantityRepositoryTools.Read(Data, "ShearLugDepth", ShearLugDepth);
      ShearLugThickness = QuantityRepositoryTools.Read(Data, "ShearLugThickness", ShearLugThickness);
      ShearLugWeldType = (WeldTypeDraw)Data.Read("ShearLugWeldType", ((int)ShearLugWeldType));
      ShearLugWeld = Data.Read("ShearLugWeld", ShearLugWeld);
      ShearLugWeldSize = QuantityRepositoryTools.Read(Data, "ShearLugWeldSize", ShearLugWeldSize);
      StubSection = Data.Read("StubSection", StubSection);
      StubMaterial = Data.Read("StubMaterial", StubMaterial);
      StubEffectiveDepth = QuantityRepositoryTools.Read(Data, "StubEffectiveDepth", StubEffectiveDepth);
      ShearStubWeld = Data.Read("ShearStubWeld", ShearStubWeld);
      ShearStubWeldSize = QuantityRepositoryTools.Read(Data, "ShearStubWeldSize", ShearStubWeldSize);
      SupportWithPedestal = Data.Read("SupportWithPedestal", SupportWithPedestal);
      SupportPedestalLongitudinalDim = QuantityRepositoryTools.Read(Data, "SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
      SupportPedestalTransversalDim = QuantityRepositoryTools.Read(Data, "SupportPedestalTransversalDim", SupportPedestalTransversalDim);
      SupportLongitudinalDim = QuantityRepositoryTools.Read(Data, "SupportLongitudinalDim", SupportLongitudinalDim);
      SupportTransversalDim = QuantityRepositoryTools.Read(Data, "SupportTransversalDim", SupportTransversalDim);
      SupportThickness = QuantityRepositoryTools.Read(Data, "SupportThickness", SupportThickness);
      SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
      SupportConsiderGrout = Data.Read("SupportConsiderGrout", SupportConsiderGrout);
      SupportGroutThickness = QuantityRepositoryTools.Read(Data, "SupportGroutThickness", SupportGroutThickness);
      SupportCover = QuantityRepositoryTools.Read(Data, "SupportCover", SupportCover);
      AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", ((int)AnchorGeometry));
      // The table reads itself from the repository into the existing instance, which keeps its
      // constructor name.
      AnchorCoordinates.ReadFromRepository(Data, "AnchorCoordinates");
      AnchorsNrRows = Data.Read("AnchorsNrRows", AnchorsNrRows);
      AnchorsNrPerRow = Data.Read("AnchorsNrPerRow", AnchorsNrPerRow);
      AnchorsLeV = QuantityRepositoryTools.Read(Data, "AnchorsLeV", AnchorsLeV);
      AnchorsLeH = QuantityRepositoryTools.Read(Data, "AnchorsLeH", AnchorsLeH);
      AnchorsSpa = QuantityRepositoryTools.Read(Data, "AnchorsSpa", AnchorsSpa);
      AnchorType = (AnchorTypes)Data.Read("AnchorType", ((int)AnchorType));
      AnchorHeadType = (AnchorHeadTypes)Data.Read("AnchorHeadType", ((int)AnchorHeadType));
      AnchorLockNutProvided = Data.Read("AnchorLockNutProvided", AnchorLockNutProvided);
      Anchor = Data.Read("Anchor", Anchor);
      AnchorsLength = QuantityRepositoryTools.Read(Data, "AnchorsLength", AnchorsLength);
      AnchorMaterial = Data.Read("AnchorMaterial", AnchorMaterial);
      SplittingFailure = Data.Read("SplittingFailure", SplittingFailure);
      CrackedConcrete = Data.Read("CrackedConcrete", CrackedConcrete);
      AnchorBrittleSteel = Data.Read("AnchorBrittleSteel", AnchorBrittleSteel);
      AnchorsWelded = Data.Read("AnchorsWelded", AnchorsWelded);
      LeverArm = Data.Read("LeverArm", LeverArm);
      AnchorTensionReinforcement = Data.Read("AnchorTensionReinforcement", AnchorTensionReinforcement);
      // The bar size enum is restored from its int, just as Save wrote it.
      AnchorTensionReinforcementDiameter = (ReinforcementBarSize)Data.Read("AnchorTensionReinforcementDiameter", ((int)AnchorTensionReinforcementDiameter));
      AnchorTensionReinforcementGrade = QuantityRepositoryTools.Read(Data, "AnchorTensionReinforcementGrade", AnchorTensionReinforcementGrade);
      AnchorTensionReinforcementBarsNumber = Data.Read("AnchorTensionReinforcementBarsNumber", AnchorTensionReinforcementBarsNumber);
      AnchorShearReinforcement = Data.Read("AnchorShearReinforcement", AnchorShearReinforcement);
      AnchorShearReinforcementSurface = Data.Read("AnchorShearReinforcementSurface", AnchorShearReinforcementSurface);
      AnchorShearReinforcementDiameter = (ReinforcementBarSize)Data.Read("AnchorShearReinforcementDiameter", ((int)AnchorShearReinforcementDiameter));
      AnchorShearReinforcementGrade = QuantityRepositoryTools.Read(Data, "AnchorShearReinforcementGrade", AnchorShearReinforcementGrade);
      AnchorShearReinforcementBarsNumberMajorAxis = Data.Read("AnchorShearReinforcementBarsNumberMajorAxis", AnchorShearReinforcementBarsNumberMajorAxis);
      AnchorShearReinforcementBarsNumberMinorAxis = Data.Read("AnchorShearReinforcementBarsNumberMinorAxis", AnchorShearReinforcementBarsNumberMinorAxis);
    }

    #endregion

    #region Editions

    /// <summary>
    /// Serves the editable attributes of the input page (Location 0 only). It maps an external
    /// variable code, named in each case's trailing comment, to the setting ID and its current
    /// value as text. Quantities are converted to the unit system and formatted with ToSmartString,
    /// while names are returned as they are. An inactive setting, an unknown code or any other
    /// Location gets CreateAsInvalid.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      //Location 0: In attributes of input page
      if (Location == 0)
        switch (VariableName)
        {
          // The case codes follow the caller's numbering and differ from the setting IDs. Here
          // code 35 pairs with ID 53, and each pair must stay matched.
          case 35: //ColumnSection
            if (IsActive(53))
              return new EditionVariableData(53, ColumnSection);
            break;
          case 36: //ColumnMaterial
            if (IsActive(54))
              return new EditionVariableData(54, ColumnMaterial);
            break;
          case 51: //BasePlateLongitudinalDim
            if (IsActive(60))
              return new EditionVariableData(60, BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
            break;
          case 52: //BasePlateTransversalDim
            if (IsActive(61))
              return new EditionVariableData(61, BasePlateTransversalDim.ToUnitSystem().ToSmartString());
            break;
          // Code 50 comes after 51 and 52. Case order in a switch has no effect, only the
          // code-to-ID pairing matters.
          case 50: //BasePlateThickness
            if (IsActive(62))
              return new EditionVariableData(62, BasePlateThickness.ToUnitSystem().ToSmartString());
            break;
          case 54: //BasePlateMaterial
            if (IsActive(63))
              return new EditionVariableData(63, BasePlateMaterial);
            break;
          // The only entry built with a third argument, the string "z".
          case 37: //BasePlateWeldSize
            if (IsActive(65))
              return new EditionVariableData(65, BasePlateWeldSize.ToUnitSystem().ToSmartString(), "z");
            break;
          // Codes 1006-1008 are the lug dimensions, IDs 72-74, offered only for a welded key.
          // Width is also withheld while it is taken from the base plate.
          case 1006: //ShearLugWidth
            if (IsActive(72))
              return new EditionVariableData(72, ShearLugWidth.ToUnitSystem().ToSmartString());
            break;
          case 1007: //ShearLugDepth
            if (IsActive(73))
              return new EditionVariableData(73, ShearLugDepth.ToUnitSystem().ToSmartString());
            break;
          case 1008: //ShearLugThickness
            if (IsActive(74))
              return new EditionVariableData(74, ShearLugThickness.ToUnitSystem().ToSmartString());
            break;
          // Stub entries are offered only when ShearKeyType is Stub, because IDs 78, 80, 81 and 82
          // depend on it.
          case 1013: //StubSection
            if (IsActive(78))
              return new EditionVariableData(78, StubSection);
            break;
          case 1014: //StubEffectiveDepth
            if (IsActive(80))
              return new EditionVariableData(80, StubEffectiveDepth.ToUnitSystem().ToSmartString());
            break;
          case 1015: //ShearStubWeld
            if (IsActive(81))
              return new EditionVariableData(81, ShearStubWeld);
            break;
          case 1016: //ShearStubWeldSize
            if (IsActive(82))
              return new EditionVariableData(82, ShearStubWeldSize.ToUnitSystem().ToSmartString());
            break;
          // Codes 1002-1003 (pedestal) and 1000-1001 (plain support) are exclusive through
          // SupportWithPedestal, so only one pair is offered at a time.
          case 1002: //SupportPedestalLongitudinalDim
            if (IsActive(84))
              return new EditionVariableData(84, SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
            break;
          case 1003: //SupportPedestalTransversalDim
            if (IsActive(85))
              return new EditionVariableData(85, SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
            break;
          case 1000: //SupportLongitudinalDim
            if (IsActive(86))
              return new EditionVariableData(86, SupportLongitudinalDim.ToUnitSystem().ToSmartString());
            break;
          case 1001: //SupportTransversalDim
            if (IsActive(87))
              return new EditionVariableData(87, SupportTransversalDim.ToUnitSystem().ToSmartString());
            break;
          case 1004: //SupportThickness
            if (IsActive(88))
              return new EditionVariableData(88, SupportThickness.ToUnitSystem().ToSmartString());
            break;
          // The anchor name and length are offered whenever IDs 103 and 104 are active according
          // to IsActive.
          case 1009: //Anchor
            if (IsActive(103))
              return new EditionVariableData(103, Anchor);
            break;
          case 1010: //AnchorsLength
            if (IsActive(104))
              return new EditionVariableData(104, AnchorsLength.ToUnitSystem().ToSmartString());
            break;
        }
      // Reached for unmatched codes, inactive settings and any Location other than 0, because
      // every break leads here.
      return EditionVariableData.CreateAsInvalid();
    }

    #endregion

    #region Model synchronization

    /// <summary>
    /// Pulls data from the analytical model: national annex values from the model design
    /// parameters, and the column's section and material names from the column-base joint. Each
    /// assignment is guarded by a null test of the nested object it reads, so a missing annex,
    /// factor group or column leaves the current value unchanged. Both arguments are dereferenced
    /// after their as casts, so they must be of the types named in ModelAttribute.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      var modelJointColumnBase = ModelJoint as IModelJointColumnBase;
      var modelDesign = ModelDesignParameters as IModelJointDesign;

      // Only the annex object itself is tested for these six plain values.
      if (modelDesign.NationalAnnexParameters != null)
        NationalAnnexDescription = modelDesign.NationalAnnexParameters.Description;

      if (modelDesign.NationalAnnexParameters != null)
        AllowedBoltGrades = modelDesign.NationalAnnexParameters.AllowedBoltGradesStr;

      if (modelDesign.NationalAnnexParameters != null)
        TriangularLimitCalculationMethod = modelDesign.NationalAnnexParameters.EffectiveResistancesOfBoltRows;

      if (modelDesign.NationalAnnexParameters != null)
        BoltPreloadReductionFactor = modelDesign.NationalAnnexParameters.BoltPreloadReductionFactor;

      if (modelDesign.NationalAnnexParameters != null)
        BucklingCurveLimits = modelDesign.NationalAnnexParameters.BucklingCurveLimitsStr;

      if (modelDesign.NationalAnnexParameters != null)
        AlphaCCFactor = modelDesign.NationalAnnexParameters.AlphaCCFactor;

      // The factor values also need PartialSafetyFactorsData to be present, and the fastener and
      // buckling groups below test their own sub-objects in the same way.
      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM0 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM1 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM2 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM3 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM3Ser = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM4 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM5 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM6Ser = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM7 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaM2Section = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaMc = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaMu = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaMsre = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
        PartialSafetyFactorsGammaMp = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
        FastenersTensionPartialSafetyFactorsType = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
        FastenersPartialSafetyFactorsGammaMsTension = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
        FastenersShearPartialSafetyFactorsType = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
        FastenersPartialSafetyFactorsGammaMsShear = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;

      // The x1/x2 points need three levels present: the annex, LateralTorsionBucklingData, and
      // lambda_LT or alpha_LT.
      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
        LateralTorsionBucklingLambdaLT_x1 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
        LateralTorsionBucklingLambdaLT_x2 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;

      // The type, modification value and beta factor need only the buckling group, not its point
      // objects.
      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
        LateralTorsionBucklingAlphaLTFactorType = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
        LateralTorsionBucklingAlphaLT_x1 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
        LateralTorsionBucklingAlphaLT_x2 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
        LateralTorsionBucklingModificationFactorType = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
        LateralTorsionBucklingModificationFactor = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;

      if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
        LateralTorsionBucklingBetaFactor = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;

      // Column section and material come from the model column and replace whatever names were set
      // before, unless the column is null.
      if (modelJointColumnBase.Column != null)
        ColumnSection = modelJointColumnBase.Column.Section;

      if (modelJointColumnBase.Column != null)
        ColumnMaterial = modelJointColumnBase.Column.Material;
    }

    #endregion

    #region Model: Get methods

    public bool BasePlateShapeIWithoutStiffener_Visible()
    {
      return MatchesShape(ColumnSection, SectionShapes.I) ||
             MatchesShape(ColumnSection, SectionShapes.T2L);
    }

    /// <summary>
    /// True only for the HSS_RECT shape.
    /// </summary>
    public bool BasePlateShapeHSSRectWithoutStiffener_Visible()
    {
      return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
    }

    /// <summary>
    /// True only for the HSS_CIRC shape.
    /// </summary>
    public bool BasePlateShapeHSSCirc_Visible()
    {
      return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
    }

    /// <summary>
    /// True only for the C shape.
    /// </summary>
    public bool BasePlateShapeCEN_Visible()
    {
      return MatchesShape(ColumnSection, SectionShapes.C);
    }

    /// <summary>
    /// Checks whether a model joint can be taken as this base plate, collecting numeric error codes
    /// instead of stopping at the first. It adds 39 for a composite column and 40 when either brace
    /// is present. Example: a composite column with brace 1 gives Errors {39, 40} and false.
    /// ModelJoint must be an IModelJointColumnBase with a Column, since both are used directly.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      var jointData = ModelJoint as IModelJointColumnBase;

      var errors = new List<int>();

      if (jointData.Column.MemberType == MemberSectionType.Composite)
      {
        errors.Add(39);
      }

      // A single code 40 covers either brace, so a joint with both braces still adds 40 only once.
      if (jointData.HasBrace1 || jointData.HasBrace2)
      {
        errors.Add(40);
      }

      // Errors is always assigned, empty when no check failed, so callers can read it whatever the
      // result.
      Errors = errors.ToArray();
      return errors.Count == 0;
    }

    #endregion
  }
}
