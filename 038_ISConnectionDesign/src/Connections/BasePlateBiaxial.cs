/*
 * Holds every input of a biaxial column base plate connection as properties and moves those values
 * between storage, other instances and the design engine. AssignDefaultVariablesValue seeds them
 * from fixed quantities and catalog defaults. Save and Load persist them under fixed keys, and
 * CopyDataTo and EqualData copy and compare instances. AssingData pushes values into a
 * BasePlateJoint and a DesignParametersIS, resolving catalog names through mDatabase, and
 * AcquireData pulls results back. Integer variable IDs 1 to 89 tie together VariableName,
 * IsActive, EqualData, AcquireData and ObtainEditionVariableData. IsActive reads current property
 * values to decide which IDs are compared, read back or offered for editing.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.Data;
using General.DataRepository;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ISConnectionDesign.LanguageStrings;
using MathExtensions;

namespace ISConnectionDesign.Connections
{
  /// <summary>
  /// Implements the Base Plate Biaxial connection.
  /// </summary>
  [Connection("Bentley.IS.BasePlateBiaxial", "CB", "BasePlate.html", "{9EE5E6FE-6ED1-41F7-93A7-056BE1736E24}")]
  [ISConnection("Combined", "ColumnToBase", "Base plate")]
  [Model(typeof(IModelJointColumnBase), typeof(IModelJointDesignIS))]
  [Design(typeof(BasePlateJoint), typeof(DesignParametersIS))]
  public class BasePlateBiaxial : SteelConnection, IBasePlateBiaxial, IConnection
  {
    /// <summary>
    /// Variable IDs of the inputs, as BasePlateBiaxial_Report names them, numbered as EqualData and
    /// AcquireData number them.
    /// </summary>
    public enum ActiveObjects
    {
      /// <summary>
      /// Members begin at 20. IDs 2 to 19 (design axis, pressure distribution, bearing method and
      /// the optimization settings) appear only as bare numbers in IsActive, EqualData and
      /// AcquireData.
      /// </summary>
      ColumnSection = 20,
      ColumnMaterial = 21,
      ColumnLongitudinalOffset = 22,
      ColumnTransversalOffset = 23,
      BasePlateConnectionType = 24,
      StiffenerChannelSection = 25,
      BasePlateLocation = 26,
      BasePlateLongitudinalOffset = 27,
      BasePlateTransversalOffset = 28,
      BasePlateLongitudinalDimension = 29,
      BasePlateTransversalDimension = 30,
      BasePlateThickness = 31,
      BasePlateMaterial = 32,
      BasePlateWeld = 33,
      BasePlateWeldsize = 34,
      /// <summary>
      /// ID 35 is the switch that IsActive uses to gate ID 36. The ratio counts only while this
      /// override is set.
      /// </summary>
      OverrideConcreteAreaPlateAreaRatio = 35,
      ConcreteAreaPlateAreaRatio = 36,
      ShearKeyType = 37,
      ShearLugMaterial = 38,
      ShearLugOrientation = 39,
      /// <summary>
      /// ID 40 corresponds to the property ConsiderShearLugWidthAsBasePlate. When that property is
      /// true, IsActive turns ID 41, the lug width, off.
      /// </summary>
      ConsiderShearLugAsBasePlate = 40,
      ShearLugWidth = 41,
      /// <summary>
      /// ID 42 corresponds to the property ShearLugDepth. EqualData, AcquireData and
      /// ObtainEditionVariableData (drawing number 1007) all reach it through this ID.
      /// </summary>
      ShearLugLength = 42,
      ShearLugThickness = 43,
      ShearLugWeldType = 44,
      ShearLugWeld = 45,
      ShearLugWeldSize = 46,
      /// <summary>
      /// IDs 47 to 51 form the stub group. IsActive enables them only when ShearKeyType is
      /// WeldedStubs.
      /// </summary>
      StubSection = 47,
      StubMaterial = 48,
      /// <summary>
      /// ID 49 corresponds to the property StubDepth. AssingData hands it to the joint as
      /// ShearStubDepth.
      /// </summary>
      StubLength = 49,
      /// <summary>
      /// ID 50 corresponds to the stub weld catalog name held in ShearStubWeld. It is compared by
      /// name, ignoring case, in EqualData.
      /// </summary>
      ShearStubLugWeldType = 50,
      ShearStubLugWeldSize = 51,
      /// <summary>
      /// IDs 52 to 56 are tied together: the pedestal flag at 52 makes exactly one of the pairs
      /// 53/54 and 55/56 active.
      /// </summary>
      SupportWithPedestal = 52,
      SupportPedestalLongitudinalDim = 53,
      SupportPedestalTransversalDim = 54,
      SupportLongitudinalDimension = 55,
      SupportTransversalDimension = 56,
      SupportThickness = 57,
      SupportMaterial = 58,
      SupportConsiderGrout = 59,
      SupportGroutThickness = 60,
      SupportCover = 61,
      /// <summary>
      /// ID 62 gates IDs 63 to 68 in IsActive, which makes the anchor geometry the controlling
      /// input for every anchor layout value.
      /// </summary>
      AnchorGeometry = 62,
      /// <summary>
      /// ID 63 is the AnchorCoordinates spreadsheet. It is active only for GraphicallyDetermined
      /// geometry, and EqualData does not include it.
      /// </summary>
      AnchorCoordinates = 63,
      AnchorsRows = 64,
      AnchorsPerRow = 65,
      AnchorsTransversalSpacing = 66,
      AnchorsLongitudinalSpacing = 67,
      AnchorsShearSpacing = 68,
      /// <summary>
      /// IsActive reports ID 69 inactive in every state. As a result, a difference in anchor type
      /// alone never makes EqualData return false, and AcquireData keeps the current type.
      /// </summary>
      AnchorType = 69,
      AnchorHeadType = 70,
      ProvideLockNut = 71,
      Anchor = 72,
      /// <summary>
      /// ID 73 corresponds to the property AnchorsLength. It is offered for editing under drawing
      /// number 1010.
      /// </summary>
      AnchorShank = 73,
      AnchorMaterial = 74,
      ConsiderSplittingFailure = 75,
      ConsiderCrackedConcrete = 76,
      BrittleSteelFailure = 77,
      /// <summary>
      /// ID 78 corresponds to AnchorsWelded. Together with IDs 75 to 77 and 79, it goes only to
      /// DesignParametersIS in AssingData, and AcquireData does not read these IDs back.
      /// </summary>
      Weld = 78,
      LeverArm = 79,
      TensionReinforcement = 80,
      TensionReinforcementBarDiameter = 81,
      TensionReinforcementBarGrade = 82,
      TensionBarsNumber = 83,
      ShearReinforcement = 84,
      /// <summary>
      /// ID 85 corresponds to AnchorShearReinforcementSurface. It is sent only to the parameters
      /// object as ShearReinforcementSurface and is never read back.
      /// </summary>
      ShearReinforcementSurface = 85,
      ShearReinforcementBarDiameter = 86,
      ShearReinforcementBarGrade = 87,
      ShearBarsNumberMajorAxis = 88,
      /// <summary>
      /// ID 89 is the highest ID. GetDataCount's 90 covers 0 to 89.
      /// </summary>
      ShearBarsNumberMinorAxis = 89
    }

    /// <summary>
    /// This is the catalog used in two places. AssignDefaultVariablesValue takes default names from
    /// it, and AssingData turns stored names into section, material, weld and anchor objects
    /// through its indexers.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;
    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="Database">Connection catalog.</param>
    public BasePlateBiaxial(Guid ID, IConnectionDatabase Database) : base (ID, Database)
    {
      // The catalog must be stored before the defaults are assigned. AssignDefaultVariablesValue
      // reads default section, material, weld and anchor names from this field, and it would
      // dereference an unset field otherwise.
      mDatabase = Database;
      
      // This seeds every scalar input. The Loads and AnchorCoordinates spreadsheets are created
      // afterwards and are not touched by it, so ResetToDefaults, which runs the same routine,
      // leaves their contents in place.
      AssignDefaultVariablesValue();
      // The name "Loads" given here is the same key that Save and Load use for this spreadsheet's
      // repository entry.
      Loads = new LoadsAxV2V3M2M3("Loads");
      // The spreadsheet is created once, here. CopySpreadsheetsTo, AcquireData and Load later fill
      // this object in place instead of replacing it.
      AnchorCoordinates = new heBPAnchorGeometry("AnchorCoordinates");
    }
    /// <summary>
    /// This copies the spreadsheet contents into objects the target already holds, rather than
    /// assigning new ones. The target must therefore have created both spreadsheets, as this
    /// class's constructor does.
    /// </summary>
    void CopySpreadsheetsTo(IBasePlateBiaxial Target) {
      Loads.CopyDataTo(Target.Loads);
      AnchorCoordinates.CopyDataTo(Target.AnchorCoordinates);
    }
    /// <summary>
    /// Sets every input declared in this class to its starting value. Fixed values come from
    /// Quantity.ParsePersistenceString, which reads a number together with its unit, and catalog
    /// entries come from the names of mDatabase's defaults.
    /// </summary>
    void AssignDefaultVariablesValue() {
      // The base reset is called non-virtually first, so inherited inputs are reset too. Calling
      // ResetToDefaults here instead would dispatch to this class's override and re-enter this
      // method without end.
      base.ResetToDefaults();
      BasePlateDesignAxis = BasePlateDesignAxisOption.Major;
      PressureDistribution = BasePlatePressureDistributionTypes.Linear;
      ConsiderStrainCompatibility = false;
      BearingStressCalculationMethod = BearingStressCalcMethod.AllBearingSurface;
      // Thickness optimization is on by default, so IsActive reports IDs 7 to 9 (max, min and
      // step) as active, and EqualData compares them.
      OptimizePlateThickness = true;
      // The thickness range spans 70 − 20 = 50 mm, which the 2 mm step set two lines below divides
      // into 25 increments.
      OptimizationPlateMaxThickness = Quantity.ParsePersistenceString("70 mm");
      OptimizationPlateMinThickness = Quantity.ParsePersistenceString("20 mm");
      OptimizationPlateThicknessStep = Quantity.ParsePersistenceString("2 mm");
      // Both plan dimensions are optimized by default. With the ParallelSides geometry set below,
      // this keeps ID 16, the shared step, and ID 19, the conserve option, active.
      OptimizeLongDim = true;
      OptimizationPlateMaxLongDim = Quantity.ParsePersistenceString("600 mm");
      // The longitudinal range here (40 to 600 mm) and the transversal range below (40 to 400 mm)
      // share the one 2 mm step set at OptimizationPlateDimStep.
      OptimizationPlateMinLongDim = Quantity.ParsePersistenceString("40 mm");
      OptimizeTransvDim = true;
      OptimizationPlateMaxTransvDim = Quantity.ParsePersistenceString("400 mm");
      OptimizationPlateMinTransvDim = Quantity.ParsePersistenceString("40 mm");
      // One step value serves both plan dimensions. IsActive keeps it active when either dimension
      // is optimized.
      OptimizationPlateDimStep = Quantity.ParsePersistenceString("2 mm");
      // This flag is ID 17. IsActive ties it to the anchor geometry rather than to any optimize
      // switch, so it is active for every geometry except Square.
      OptimizeAnchorsDiameter = false;
      OptimizationMinAnchorEffectiveLength = Quantity.ParsePersistenceString("50 mm");
      ConserveDuringOptimization = BasePlateAnchorsOptimization.None;
      // Catalog entries are kept as names. AssingData resolves them with mDatabase's indexers, and
      // AcquireData turns the returned objects back into names.
      ColumnSection = mDatabase.Sections.DefaultI.Name;
      ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
      // Both column offsets start at zero. Which of them IsActive treats as live depends on
      // BasePlateDesignAxis, which defaults to Major, so only the longitudinal one is active.
      ColumnLongitudinalOffset = Quantity.ParsePersistenceString("0 cm");
      ColumnTransversalOffset = Quantity.ParsePersistenceString("0 cm");
      // With WithoutStiffeners, ID 25 (the channel section) is inactive. That ID is active only
      // for WithChannels on a column that is not circular hollow.
      BasePlateConnectionType = BasePlateType.WithoutStiffeners;
      StiffenerChannelSection = mDatabase.Sections.DefaultC.Name;
      // OnTopofThisSupport makes IsActive drop both plate offsets, IDs 27 and 28. The 25 mm values
      // below are therefore neither compared nor read back until the location changes.
      BasePlateLocation = BasePlateLocationOnSupport.OnTopofThisSupport;
      BasePlateLongitudinalOffset = Quantity.ParsePersistenceString("25 mm");
      BasePlateTransversalOffset = Quantity.ParsePersistenceString("25 mm");
      // These plan dimensions (750 by 500 mm) sit inside the 1200 by 800 mm support defaults set
      // further down.
      BasePlateLongitudinalDim = Quantity.ParsePersistenceString("750 mm");
      BasePlateTransversalDim = Quantity.ParsePersistenceString("500 mm");
      BasePlateThickness = Quantity.ParsePersistenceString("30 mm");
      BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      BasePlateWeld = mDatabase.Welds.Default.Name;
      // This weld size is the one ObtainEditionVariableData offers under drawing number 37, with
      // the extra "z" argument.
      BasePlateWeldSize = Quantity.ParsePersistenceString("6 mm");
      // With the override off, ID 36 is inactive, so EqualData and AcquireData ignore the 1.0
      // ratio. AssingData still passes it to the joint.
      OverrideConcreteAreaPlateAreaRatio = false;
      ConcreteAreaPlateAreaRatio = 1.0;
      // With no shear key, IDs 38 to 51 are all inactive, because each of them tests ShearKeyType
      // in IsActive. Their defaults below are still saved, copied and sent to the joint.
      ShearKeyType = ShearKeyType.None;
      ShearLugMaterial = mDatabase.Materials.DefaultSteel.Name;
      ShearLugOrientation = BasePlateShearLugOrientation.Longitudinal;
      // While this is true, ID 41 (the lug width) stays inactive even after welded lugs are
      // chosen.
      ConsiderShearLugWidthAsBasePlate = true;
      ShearLugWidth = Quantity.ParsePersistenceString("100 mm");
      // The property is ShearLugDepth, but IDs and labels list it as the lug length (ID 42).
      ShearLugDepth = Quantity.ParsePersistenceString("100 mm");
      ShearLugThickness = Quantity.ParsePersistenceString("30 mm");
      // The Fillet type keeps IDs 45 and 46 (lug weld and size) eligible once welded lugs are
      // chosen. Any other weld type disables them.
      ShearLugWeldType = WeldTypeDraw.Fillet;
      ShearLugWeld = mDatabase.Welds.Default.Name;
      ShearLugWeldSize = Quantity.ParsePersistenceString("6 mm");
      StubSection = mDatabase.Sections.DefaultI.Name;
      StubMaterial = mDatabase.Materials.DefaultSteel.Name;
      // The property is StubDepth. The joint receives it as ShearStubDepth.
      StubDepth = Quantity.ParsePersistenceString("60 mm");
      ShearStubWeld = mDatabase.Welds.Default.Name;
      ShearStubWeldSize = Quantity.ParsePersistenceString("6 mm");
      // Without a pedestal, IDs 55 and 56 (support dimensions) are active and IDs 53 and 54
      // (pedestal dimensions) are inactive. Setting the flag swaps the pairs.
      SupportWithPedestal = false;
      SupportPedestalLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
      SupportPedestalTransversalDim = Quantity.ParsePersistenceString("800 mm");
      SupportLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
      SupportTransversalDim = Quantity.ParsePersistenceString("800 mm");
      // The support thickness has no IsActive case, so base.IsActive alone decides whether
      // EqualData compares it.
      SupportThickness = Quantity.ParsePersistenceString("400 mm");
      SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
      // With grout on, ID 60 (the grout thickness) stays active.
      SupportConsiderGrout = true;
      SupportGroutThickness = Quantity.ParsePersistenceString("50 mm");
      // AssingData sends this value to DesignParametersIS.FreeCover, not to the joint, and
      // AcquireData does not read it back.
      SupportCover = Quantity.ParsePersistenceString("70 mm");
      // ParallelSides activates IDs 64 to 67 and leaves ID 63, the coordinate spreadsheet,
      // inactive.
      AnchorGeometry = BasePlateAnchorsGeometry.ParallelSides;
      // This gives one row of two anchors. IsActive(68) requires more than one row, so the 75 mm
      // spacing set below is inactive by default.
      AnchorsNrRows = 1;
      AnchorsNrPerRow = 2;
      AnchorsLeV = Quantity.ParsePersistenceString("50 mm");
      AnchorsLeH = Quantity.ParsePersistenceString("50 mm");
      AnchorsSpa = Quantity.ParsePersistenceString("75 mm");
      // CAST_IN_PLACE is what keeps ID 70, the head type, active. Any other anchor type turns it
      // off.
      AnchorType = AnchorTypes.CAST_IN_PLACE;
      AnchorHeadType = AnchorHeadTypes.Nut;
      AnchorLockNutProvided = true;
      Anchor = mDatabase.Anchors.Default.Name;
      // The anchor length is offered for editing under drawing number 1010 while ID 73 is active.
      AnchorsLength = Quantity.ParsePersistenceString("25 mm");
      AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
      // The five flags from here to LeverArm go to DesignParametersIS in AssingData rather than to
      // the joint.
      SplittingFailure = false;
      CrackedConcrete = false;
      AnchorBrittleSteel = false;
      AnchorsWelded = false;
      LeverArm = false;
      // With tension reinforcement off, IDs 81 to 83 (diameter, grade and bar count) are inactive.
      // Their defaults still reach the joint.
      AnchorTensionReinforcement = false;
      AnchorTensionReinforcementDiameter = ReinforcementBarSize.FivedEights;
      AnchorTensionReinforcementGrade = Quantity.ParsePersistenceString("500 nw mm-2");
      AnchorTensionReinforcementBarsNumber = 4;
      // With shear reinforcement off, IDs 85 to 89 are inactive. The surface flag on the next line
      // goes only to the parameters object.
      AnchorShearReinforcement = false;
      AnchorShearReinforcementSurface = false;
      AnchorShearReinforcementDiameter = ReinforcementBarSize.FivedEights;
      AnchorShearReinforcementGrade = Quantity.ParsePersistenceString("500 nw mm-2");
      // The default bar counts for the two axes are equal, four each. EqualData compares them
      // separately as IDs 88 and 89.
      AnchorShearReinforcementBarsNumberMajorAxis = 4;
      AnchorShearReinforcementBarsNumberMinorAxis = 4;
    }
    /// <summary>
    /// Get vars count.
    /// </summary>
    /// <returns>Vars count.</returns>
    protected override int GetDataCount() {
      // The count is 90 because IDs run up to 89. VariableName answers an empty string for any ID
      // outside 1 to 89, including 0.
      return 90;
    }
    /// <summary>
    /// Get var name by ID.
    /// </summary>
    /// <param name="ID">Variable index.</param>
    /// <returns>Variable name.</returns>
    protected override string VariableName(int ID) {
      // Labels are not unique to IDs. For example, ID 21 (column material) and IDs 32, 38, 48, 58
      // and 74 (the other materials) all return the same string, so a label cannot be mapped back
      // to an ID.
      switch (ID) {
        case 1:
          // ID 1 has a label here but no IsActive case and no EqualData check.
          return ISStrings.LABEL_SER_00000010;
        case 2:
          return ISStrings.LABEL_SER_00000011;
        case 3:
          return ISStrings.LABEL_SER_00000012;
        case 4:
          return ISStrings.LABEL_SER_00000013;
        case 5:
          return ISStrings.LABEL_SER_00000014;
        case 6:
          return ISStrings.LABEL_SER_00000015;
        case 7:
          return ISStrings.LABEL_SER_00000016;
        case 8:
          return ISStrings.LABEL_SER_00000017;
        case 9:
          return ISStrings.LABEL_SER_00000018;
        case 10:
          return ISStrings.LABEL_SER_00000019;
        case 11:
          return ISStrings.LABEL_SER_0000001A;
        case 12:
          return ISStrings.LABEL_SER_0000001B;
        case 13:
          return ISStrings.LABEL_SER_0000001C;
        case 14:
          // IDs 14 and 15 (transversal max and min) reuse the labels of IDs 11 and 12
          // (longitudinal max and min).
          return ISStrings.LABEL_SER_0000001A;
        case 15:
          return ISStrings.LABEL_SER_0000001B;
        case 16:
          return ISStrings.LABEL_SER_0000001D;
        case 17:
          return ISStrings.LABEL_SER_0000001E;
        case 18:
          return ISStrings.LABEL_SER_0000001F;
        case 19:
          return ISStrings.LABEL_SER_00000020;
        case 20:
          return ISStrings.LABEL_SER_00000021;
        case 21:
          return ISStrings.LABEL_SER_00000022;
        case 22:
          return ISStrings.LABEL_SER_00000023;
        case 23:
          return ISStrings.LABEL_SER_00000024;
        case 24:
          return ISStrings.LABEL_SER_00000025;
        case 25:
          return ISStrings.LABEL_SER_00000026;
        case 26:
          return ISStrings.LABEL_SER_00000027;
        case 27:
          return ISStrings.LABEL_SER_00000028;
        case 28:
          return ISStrings.LABEL_SER_00000029;
        case 29:
          return ISStrings.LABEL_SER_0000002A;
        case 30:
          return ISStrings.LABEL_SER_0000002B;
        case 31:
          return ISStrings.LABEL_SER_0000002C;
        case 32:
          // ID 32, the base plate material, shares its label with the other material IDs.
          return ISStrings.LABEL_SER_00000022;
        case 33:
          return ISStrings.LABEL_SER_0000002D;
        case 34:
          return ISStrings.LABEL_SER_0000002E;
        case 35:
          return ISStrings.LABEL_SER_0000002F;
        case 36:
          return ISStrings.LABEL_SER_00000030;
        case 37:
          return ISStrings.LABEL_SER_00000031;
        case 38:
          return ISStrings.LABEL_SER_00000022;
        case 39:
          return ISStrings.LABEL_SER_00000032;
        case 40:
          return ISStrings.LABEL_SER_00000033;
        case 41:
          return ISStrings.LABEL_SER_00000034;
        case 42:
          return ISStrings.LABEL_SER_00000035;
        case 43:
          return ISStrings.LABEL_SER_00000036;
        case 44:
          return ISStrings.LABEL_SER_00000037;
        case 45:
          return ISStrings.LABEL_SER_00000038;
        case 46:
          return ISStrings.LABEL_SER_00000039;
        case 47:
          // ID 47, the stub section, reuses the label of ID 20, the column section.
          return ISStrings.LABEL_SER_00000021;
        case 48:
          return ISStrings.LABEL_SER_00000022;
        case 49:
          // ID 49, the stub depth, reuses the label of ID 42, the lug depth. IDs 50 and 51
          // likewise reuse those of IDs 45 and 46.
          return ISStrings.LABEL_SER_00000035;
        case 50:
          return ISStrings.LABEL_SER_00000038;
        case 51:
          return ISStrings.LABEL_SER_00000039;
        case 52:
          return ISStrings.LABEL_SER_0000003A;
        case 53:
          return ISStrings.LABEL_SER_0000003B;
        case 54:
          return ISStrings.LABEL_SER_0000003C;
        case 55:
          return ISStrings.LABEL_SER_0000003D;
        case 56:
          return ISStrings.LABEL_SER_0000003E;
        case 57:
          // ID 57, the support thickness, reuses the label of ID 43, the lug thickness.
          return ISStrings.LABEL_SER_00000036;
        case 58:
          return ISStrings.LABEL_SER_00000022;
        case 59:
          return ISStrings.LABEL_SER_0000003F;
        case 60:
          return ISStrings.LABEL_SER_00000040;
        case 61:
          return ISStrings.LABEL_SER_00000041;
        case 62:
          return ISStrings.LABEL_SER_00000042;
        case 63:
          return ISStrings.LABEL_SER_00000043;
        case 64:
          return ISStrings.LABEL_SER_00000044;
        case 65:
          return ISStrings.LABEL_SER_00000045;
        case 66:
          return ISStrings.LABEL_SER_00000046;
        case 67:
          return ISStrings.LABEL_SER_00000047;
        case 68:
          return ISStrings.LABEL_SER_00000048;
        case 69:
          return ISStrings.LABEL_SER_00000049;
        case 70:
          return ISStrings.LABEL_SER_0000004A;
        case 71:
          return ISStrings.LABEL_SER_0000004B;
        case 72:
          return ISStrings.LABEL_SER_0000004C;
        case 73:
          return ISStrings.LABEL_SER_0000004D;
        case 74:
          return ISStrings.LABEL_SER_00000022;
        case 75:
          return ISStrings.LABEL_SER_0000004E;
        case 76:
          return ISStrings.LABEL_SER_0000004F;
        case 77:
          return ISStrings.LABEL_SER_00000050;
        case 78:
          return ISStrings.LABEL_SER_00000051;
        case 79:
          return ISStrings.LABEL_SER_00000052;
        case 80:
          return ISStrings.LABEL_SER_00000053;
        case 81:
          return ISStrings.LABEL_SER_00000054;
        case 82:
          return ISStrings.LABEL_SER_00000055;
        case 83:
          return ISStrings.LABEL_SER_00000056;
        case 84:
          return ISStrings.LABEL_SER_00000057;
        case 85:
          return ISStrings.LABEL_SER_00000058;
        case 86:
          return ISStrings.LABEL_SER_00000059;
        case 87:
          return ISStrings.LABEL_SER_0000005A;
        case 88:
          return ISStrings.LABEL_SER_0000005B;
        case 89:
          return ISStrings.LABEL_SER_0000005C;
        // Any ID without a case yields an empty name rather than an exception.
        default:
          return String.Empty;
      }
    }
    /// <summary>
    /// Copies the variable values to the specified Connection instance.
    /// </summary>
    /// <param name="Target">Target connection to assign the data to.</param>
    public override void CopyDataTo(IConnection Target) {
      // Base data is copied first. The target then receives every input declared here, followed by
      // the spreadsheets.
      base.CopyDataTo(Target);
      // Target must implement IBasePlateBiaxial. With any other type, cnn is null and the next
      // assignment throws a NullReferenceException.
      var cnn = Target as IBasePlateBiaxial;
      // Unlike EqualData and AcquireData, nothing here is gated by IsActive. Inactive values, such
      // as the plate offsets under OnTopofThisSupport, are carried over too.
      cnn.BasePlateDesignAxis = BasePlateDesignAxis;
      cnn.PressureDistribution = PressureDistribution;
      cnn.ConsiderStrainCompatibility = ConsiderStrainCompatibility;
      cnn.BearingStressCalculationMethod = BearingStressCalculationMethod;
      cnn.OptimizePlateThickness = OptimizePlateThickness;
      cnn.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness;
      cnn.OptimizationPlateMinThickness = OptimizationPlateMinThickness;
      cnn.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep;
      cnn.OptimizeLongDim = OptimizeLongDim;
      cnn.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim;
      cnn.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim;
      cnn.OptimizeTransvDim = OptimizeTransvDim;
      cnn.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim;
      cnn.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim;
      cnn.OptimizationPlateDimStep = OptimizationPlateDimStep;
      cnn.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
      cnn.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength;
      cnn.ConserveDuringOptimization = ConserveDuringOptimization;
      // Catalog names are copied as strings, and no lookup in any database takes place at this
      // point.
      cnn.ColumnSection = ColumnSection;
      cnn.ColumnMaterial = ColumnMaterial;
      cnn.ColumnLongitudinalOffset = ColumnLongitudinalOffset;
      cnn.ColumnTransversalOffset = ColumnTransversalOffset;
      cnn.BasePlateConnectionType = BasePlateConnectionType;
      cnn.StiffenerChannelSection = StiffenerChannelSection;
      cnn.BasePlateLocation = BasePlateLocation;
      cnn.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset;
      cnn.BasePlateTransversalOffset = BasePlateTransversalOffset;
      cnn.BasePlateLongitudinalDim = BasePlateLongitudinalDim;
      cnn.BasePlateTransversalDim = BasePlateTransversalDim;
      cnn.BasePlateThickness = BasePlateThickness;
      cnn.BasePlateMaterial = BasePlateMaterial;
      cnn.BasePlateWeld = BasePlateWeld;
      cnn.BasePlateWeldSize = BasePlateWeldSize;
      cnn.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
      // The ratio is copied even while the override flag is off. It then sits unused until the
      // target sets the flag.
      cnn.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
      cnn.ShearKeyType = ShearKeyType;
      cnn.ShearLugMaterial = ShearLugMaterial;
      cnn.ShearLugOrientation = ShearLugOrientation;
      cnn.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
      cnn.ShearLugWidth = ShearLugWidth;
      cnn.ShearLugDepth = ShearLugDepth;
      cnn.ShearLugThickness = ShearLugThickness;
      cnn.ShearLugWeldType = ShearLugWeldType;
      cnn.ShearLugWeld = ShearLugWeld;
      cnn.ShearLugWeldSize = ShearLugWeldSize;
      cnn.StubSection = StubSection;
      cnn.StubMaterial = StubMaterial;
      cnn.StubDepth = StubDepth;
      cnn.ShearStubWeld = ShearStubWeld;
      cnn.ShearStubWeldSize = ShearStubWeldSize;
      cnn.SupportWithPedestal = SupportWithPedestal;
      cnn.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim;
      cnn.SupportPedestalTransversalDim = SupportPedestalTransversalDim;
      cnn.SupportLongitudinalDim = SupportLongitudinalDim;
      cnn.SupportTransversalDim = SupportTransversalDim;
      cnn.SupportThickness = SupportThickness;
      cnn.SupportMaterial = SupportMaterial;
      cnn.SupportConsiderGrout = SupportConsiderGrout;
      cnn.SupportGroutThickness = SupportGroutThickness;
      cnn.SupportCover = SupportCover;
      cnn.AnchorGeometry = AnchorGeometry;
      // The row and per-row counts are copied even for GraphicallyDetermined geometry, where
      // IsActive ignores them. They become live again if the target's geometry changes.
      cnn.AnchorsNrRows = AnchorsNrRows;
      cnn.AnchorsNrPerRow = AnchorsNrPerRow;
      cnn.AnchorsLeV = AnchorsLeV;
      cnn.AnchorsLeH = AnchorsLeH;
      cnn.AnchorsSpa = AnchorsSpa;
      cnn.AnchorType = AnchorType;
      cnn.AnchorHeadType = AnchorHeadType;
      cnn.AnchorLockNutProvided = AnchorLockNutProvided;
      cnn.Anchor = Anchor;
      cnn.AnchorsLength = AnchorsLength;
      cnn.AnchorMaterial = AnchorMaterial;
      cnn.SplittingFailure = SplittingFailure;
      cnn.CrackedConcrete = CrackedConcrete;
      cnn.AnchorBrittleSteel = AnchorBrittleSteel;
      cnn.AnchorsWelded = AnchorsWelded;
      cnn.LeverArm = LeverArm;
      cnn.AnchorTensionReinforcement = AnchorTensionReinforcement;
      cnn.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
      cnn.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade;
      cnn.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
      cnn.AnchorShearReinforcement = AnchorShearReinforcement;
      cnn.AnchorShearReinforcementSurface = AnchorShearReinforcementSurface;
      cnn.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
      cnn.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade;
      cnn.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
      cnn.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;
      // The spreadsheets are copied last, into the target's own Loads and AnchorCoordinates
      // objects.
      this.CopySpreadsheetsTo(cnn);
    }
    /// <summary>
    /// True if variable is active.
    /// </summary>
    /// <param name="ID">Variable index.</param>
    /// <returns>Variable Active status.</returns>
    public override bool IsActive(int ID) {
      // The answer comes from this instance's current property values, so it changes as soon as a
      // controlling input changes. IDs without a case (1 to 6, 10, 13, 18, 20, 21, 26, 29 to 35,
      // 37, 52, 57 to 59, 61, 62, 71 to 80 and 84) fall through to base.IsActive.
      switch (ID) {
        // The three thickness-range inputs follow OptimizePlateThickness, which is ID 6.
        case 7:
          return OptimizePlateThickness;
        case 8:
          return OptimizePlateThickness;
        case 9:
          return OptimizePlateThickness;
        // The longitudinal max and min follow OptimizeLongDim (ID 10). IDs 14 and 15 follow
        // OptimizeTransvDim (ID 13) in the same way.
        case 11:
          return OptimizeLongDim;
        case 12:
          return OptimizeLongDim;
        case 14:
          return OptimizeTransvDim;
        case 15:
          return OptimizeTransvDim;
        // The shared dimension step is needed when either plan dimension is optimized. Both flags
        // false gives false, and either one true gives true.
        case 16:
          return OptimizeTransvDim || OptimizeLongDim;
        // Active for every geometry except Square, whatever the optimize switches say.
        case 17:
          return AnchorGeometry != BasePlateAnchorsGeometry.Square;
        // For example, OptimizeLongDim true with RadialLines gives true, and the same flag with
        // GraphicallyDetermined gives false. Both optimize flags false gives false whatever the
        // geometry.
        case 19:
          return (OptimizeLongDim || OptimizeTransvDim) && AnchorGeometry != BasePlateAnchorsGeometry.GraphicallyDetermined;
        // The column offsets follow the design axis: Major enables the longitudinal offset, Minor
        // the transversal one, and Both enables each. AssingData sets the joint's two
        // ConsiderColumn offset flags from the same tests.
        case 22:
          return BasePlateDesignAxis == BasePlateDesignAxisOption.Major || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
        case 23:
          return BasePlateDesignAxis == BasePlateDesignAxisOption.Minor || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
        // A circular hollow column section turns the connection type off, and the channel section
        // of ID 25 with it.
        case 24:
          return !MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
        case 25:
          return !MatchesShape(ColumnSection, SectionShapes.HSS_CIRC) && BasePlateConnectionType == BasePlateType.WithChannels;
        // The longitudinal offset is off for OnTopofThisSupport, OnColumnBelow and
        // OtherConfiguration. ID 28 excludes OnTopofThisSupport, OnSideofSupport and
        // OtherConfigurationBeam instead, so several locations enable only one of the two offsets.
        case 27:
          return BasePlateLocation != BasePlateLocationOnSupport.OnTopofThisSupport && BasePlateLocation != BasePlateLocationOnSupport.OnColumnBelow && BasePlateLocation != BasePlateLocationOnSupport.OtherConfiguration;
        case 28:
          return BasePlateLocation != BasePlateLocationOnSupport.OnTopofThisSupport && BasePlateLocation != BasePlateLocationOnSupport.OnSideofSupport && BasePlateLocation != BasePlateLocationOnSupport.OtherConfigurationBeam;
        // The ratio value counts only when the override flag, ID 35, is set.
        case 36:
          return OverrideConcreteAreaPlateAreaRatio;
        // IDs 38 to 46 require ShearKeyType WeldedShearLugs. IDs 41, 45 and 46 below add a further
        // condition.
        case 38:
          return ShearKeyType == ShearKeyType.WeldedShearLugs;
        case 39:
          return ShearKeyType == ShearKeyType.WeldedShearLugs;
        case 40:
          return ShearKeyType == ShearKeyType.WeldedShearLugs;
        // The width is a separate input only when it is not taken from the base plate.
        case 41:
          return ShearKeyType == ShearKeyType.WeldedShearLugs && !ConsiderShearLugWidthAsBasePlate;
        case 42:
          return ShearKeyType == ShearKeyType.WeldedShearLugs;
        case 43:
          return ShearKeyType == ShearKeyType.WeldedShearLugs;
        case 44:
          return ShearKeyType == ShearKeyType.WeldedShearLugs;
        // The weld name and size apply only to fillet lug welds. Any other ShearLugWeldType leaves
        // only ID 44, the weld type itself, active.
        case 45:
          return ShearKeyType == ShearKeyType.WeldedShearLugs && ShearLugWeldType == WeldTypeDraw.Fillet;
        case 46:
          return ShearKeyType == ShearKeyType.WeldedShearLugs && ShearLugWeldType == WeldTypeDraw.Fillet;
        // The stub group (IDs 47 to 51) shares one condition: ShearKeyType must be WeldedStubs.
        case 47:
          return ShearKeyType == ShearKeyType.WeldedStubs;
        case 48:
          return ShearKeyType == ShearKeyType.WeldedStubs;
        case 49:
          return ShearKeyType == ShearKeyType.WeldedStubs;
        case 50:
          return ShearKeyType == ShearKeyType.WeldedStubs;
        case 51:
          return ShearKeyType == ShearKeyType.WeldedStubs;
        // IDs 53/54 and 55/56 are mutually exclusive. Exactly one pair is active for either value
        // of SupportWithPedestal.
        case 53:
          return SupportWithPedestal;
        case 54:
          return SupportWithPedestal;
        case 55:
          return !SupportWithPedestal;
        case 56:
          return !SupportWithPedestal;
        // The grout thickness matters only while grout is considered (ID 59).
        case 60:
          return SupportConsiderGrout;
        // The coordinates are used only for GraphicallyDetermined geometry. Rows, count per row,
        // LeV and LeH (IDs 64 to 67) need ParallelSides or RadialLines, and Square geometry
        // activates neither group.
        case 63:
          return AnchorGeometry == BasePlateAnchorsGeometry.GraphicallyDetermined;
        case 64:
          return AnchorGeometry == BasePlateAnchorsGeometry.ParallelSides || AnchorGeometry == BasePlateAnchorsGeometry.RadialLines;
        case 65:
          return AnchorGeometry == BasePlateAnchorsGeometry.ParallelSides || AnchorGeometry == BasePlateAnchorsGeometry.RadialLines;
        case 66:
          return AnchorGeometry == BasePlateAnchorsGeometry.ParallelSides || AnchorGeometry == BasePlateAnchorsGeometry.RadialLines;
        case 67:
          return AnchorGeometry == BasePlateAnchorsGeometry.ParallelSides || AnchorGeometry == BasePlateAnchorsGeometry.RadialLines;
        // The spacing needs more than one row and a geometry that is not graphical. One row gives
        // false and two rows with ParallelSides give true; unlike IDs 64 to 67, Square with two
        // rows also gives true.
        case 68:
          return AnchorGeometry != BasePlateAnchorsGeometry.GraphicallyDetermined && AnchorsNrRows > 1;
        // Reported inactive in every state of the connection.
        case 69:
          return false;
        // The head type matters only for cast-in-place anchors.
        case 70:
          return AnchorType == AnchorTypes.CAST_IN_PLACE;
        // IDs 81 to 83 follow the tension reinforcement flag (ID 80), and IDs 85 to 89 follow the
        // shear reinforcement flag (ID 84).
        case 81:
          return AnchorTensionReinforcement;
        case 82:
          return AnchorTensionReinforcement;
        case 83:
          return AnchorTensionReinforcement;
        case 85:
          return AnchorShearReinforcement;
        case 86:
          return AnchorShearReinforcement;
        case 87:
          return AnchorShearReinforcement;
        case 88:
          return AnchorShearReinforcement;
        case 89:
          return AnchorShearReinforcement;
        // Any ID not handled above takes the base class's answer.
        default:
          return base.IsActive(ID);
      }
    }
    /// <summary>
    /// Checks if this object is equivalent to another.
    /// </summary>
    /// <returns>Objects equivalence.</returns>
    /// <param name="Other">Object to be checked for equivalence.</param>
    public override bool EqualData(CDFConnection Other) {
      // A different type, or null, returns false, since the is test fails for null.
      if (!(Other is BasePlateBiaxial))
        return false;
      // The method checks IDs 2 to 89 in order and returns false at the first active difference.
      // Activity is asked of this instance only, so a field that is inactive here is ignored even
      // if Other has it active and different. ID 1 and both spreadsheets take no part.
      var cnn = Other as BasePlateBiaxial;
      if (IsActive(2) && cnn.BasePlateDesignAxis != BasePlateDesignAxis)
        return false;
      if (IsActive(3) && cnn.PressureDistribution != PressureDistribution)
        return false;
      if (IsActive(4) && cnn.ConsiderStrainCompatibility != ConsiderStrainCompatibility)
        return false;
      if (IsActive(5) && cnn.BearingStressCalculationMethod != BearingStressCalculationMethod)
        return false;
      // The optimize flag (ID 6) is compared before IDs 7 to 9. Two instances with thickness
      // optimization off count as equal whatever their thickness ranges hold.
      if (IsActive(6) && cnn.OptimizePlateThickness != OptimizePlateThickness)
        return false;
      if (IsActive(7) && cnn.OptimizationPlateMaxThickness != OptimizationPlateMaxThickness)
        return false;
      if (IsActive(8) && cnn.OptimizationPlateMinThickness != OptimizationPlateMinThickness)
        return false;
      if (IsActive(9) && cnn.OptimizationPlateThicknessStep != OptimizationPlateThicknessStep)
        return false;
      if (IsActive(10) && cnn.OptimizeLongDim != OptimizeLongDim)
        return false;
      if (IsActive(11) && cnn.OptimizationPlateMaxLongDim != OptimizationPlateMaxLongDim)
        return false;
      if (IsActive(12) && cnn.OptimizationPlateMinLongDim != OptimizationPlateMinLongDim)
        return false;
      if (IsActive(13) && cnn.OptimizeTransvDim != OptimizeTransvDim)
        return false;
      if (IsActive(14) && cnn.OptimizationPlateMaxTransvDim != OptimizationPlateMaxTransvDim)
        return false;
      if (IsActive(15) && cnn.OptimizationPlateMinTransvDim != OptimizationPlateMinTransvDim)
        return false;
      if (IsActive(16) && cnn.OptimizationPlateDimStep != OptimizationPlateDimStep)
        return false;
      if (IsActive(17) && cnn.OptimizeAnchorsDiameter != OptimizeAnchorsDiameter)
        return false;
      if (IsActive(18) && cnn.OptimizationMinAnchorEffectiveLength != OptimizationMinAnchorEffectiveLength)
        return false;
      if (IsActive(19) && cnn.ConserveDuringOptimization != ConserveDuringOptimization)
        return false;
      // Catalog names compare with OrdinalIgnoreCase, so names that differ only in letter case
      // count as equal. Quantity fields rely on the Quantity type's != operator.
      if (IsActive(20) && !cnn.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(21) && !cnn.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(22) && cnn.ColumnLongitudinalOffset != ColumnLongitudinalOffset)
        return false;
      if (IsActive(23) && cnn.ColumnTransversalOffset != ColumnTransversalOffset)
        return false;
      if (IsActive(24) && cnn.BasePlateConnectionType != BasePlateConnectionType)
        return false;
      // The channel section counts only for WithChannels on a non-circular column, so differing
      // channel names are ignored for any other connection type.
      if (IsActive(25) && !cnn.StiffenerChannelSection.Equals(StiffenerChannelSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(26) && cnn.BasePlateLocation != BasePlateLocation)
        return false;
      // Under the default location OnTopofThisSupport, neither plate offset takes part in the
      // comparison.
      if (IsActive(27) && cnn.BasePlateLongitudinalOffset != BasePlateLongitudinalOffset)
        return false;
      if (IsActive(28) && cnn.BasePlateTransversalOffset != BasePlateTransversalOffset)
        return false;
      if (IsActive(29) && cnn.BasePlateLongitudinalDim != BasePlateLongitudinalDim)
        return false;
      if (IsActive(30) && cnn.BasePlateTransversalDim != BasePlateTransversalDim)
        return false;
      if (IsActive(31) && cnn.BasePlateThickness != BasePlateThickness)
        return false;
      if (IsActive(32) && !cnn.BasePlateMaterial.Equals(BasePlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(33) && !cnn.BasePlateWeld.Equals(BasePlateWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(34) && cnn.BasePlateWeldSize != BasePlateWeldSize)
        return false;
      if (IsActive(35) && cnn.OverrideConcreteAreaPlateAreaRatio != OverrideConcreteAreaPlateAreaRatio)
        return false;
      // The ratio is a plain double, so it is compared within MathEx.ZERO rather than exactly. Two
      // values whose difference does not exceed that tolerance count as equal.
      if (IsActive(36) && Math.Abs(cnn.ConcreteAreaPlateAreaRatio - ConcreteAreaPlateAreaRatio) > MathEx.ZERO)
        return false;
      if (IsActive(37) && cnn.ShearKeyType != ShearKeyType)
        return false;
      if (IsActive(38) && !cnn.ShearLugMaterial.Equals(ShearLugMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(39) && cnn.ShearLugOrientation != ShearLugOrientation)
        return false;
      // With welded lugs, a difference in this flag is caught here before ID 41 decides whether
      // the width itself is compared.
      if (IsActive(40) && cnn.ConsiderShearLugWidthAsBasePlate != ConsiderShearLugWidthAsBasePlate)
        return false;
      if (IsActive(41) && cnn.ShearLugWidth != ShearLugWidth)
        return false;
      if (IsActive(42) && cnn.ShearLugDepth != ShearLugDepth)
        return false;
      if (IsActive(43) && cnn.ShearLugThickness != ShearLugThickness)
        return false;
      if (IsActive(44) && cnn.ShearLugWeldType != ShearLugWeldType)
        return false;
      if (IsActive(45) && !cnn.ShearLugWeld.Equals(ShearLugWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(46) && cnn.ShearLugWeldSize != ShearLugWeldSize)
        return false;
      if (IsActive(47) && !cnn.StubSection.Equals(StubSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(48) && !cnn.StubMaterial.Equals(StubMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(49) && cnn.StubDepth != StubDepth)
        return false;
      if (IsActive(50) && !cnn.ShearStubWeld.Equals(ShearStubWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(51) && cnn.ShearStubWeldSize != ShearStubWeldSize)
        return false;
      // The pedestal flag is compared first. The dimension pair it enables is then the only pair
      // checked.
      if (IsActive(52) && cnn.SupportWithPedestal != SupportWithPedestal)
        return false;
      if (IsActive(53) && cnn.SupportPedestalLongitudinalDim != SupportPedestalLongitudinalDim)
        return false;
      if (IsActive(54) && cnn.SupportPedestalTransversalDim != SupportPedestalTransversalDim)
        return false;
      if (IsActive(55) && cnn.SupportLongitudinalDim != SupportLongitudinalDim)
        return false;
      if (IsActive(56) && cnn.SupportTransversalDim != SupportTransversalDim)
        return false;
      if (IsActive(57) && cnn.SupportThickness != SupportThickness)
        return false;
      if (IsActive(58) && !cnn.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(59) && cnn.SupportConsiderGrout != SupportConsiderGrout)
        return false;
      if (IsActive(60) && cnn.SupportGroutThickness != SupportGroutThickness)
        return false;
      if (IsActive(61) && cnn.SupportCover != SupportCover)
        return false;
      // After AnchorGeometry, the checks continue at ID 64, and the coordinate spreadsheet is left
      // out of the comparison.
      if (IsActive(62) && cnn.AnchorGeometry != AnchorGeometry)
        return false;
      if (IsActive(64) && cnn.AnchorsNrRows != AnchorsNrRows)
        return false;
      if (IsActive(65) && cnn.AnchorsNrPerRow != AnchorsNrPerRow)
        return false;
      if (IsActive(66) && cnn.AnchorsLeV != AnchorsLeV)
        return false;
      if (IsActive(67) && cnn.AnchorsLeH != AnchorsLeH)
        return false;
      // The spacing is compared only with more than one row, so two single-row layouts with
      // different spacings count as equal.
      if (IsActive(68) && cnn.AnchorsSpa != AnchorsSpa)
        return false;
      if (IsActive(69) && cnn.AnchorType != AnchorType)
        return false;
      if (IsActive(70) && cnn.AnchorHeadType != AnchorHeadType)
        return false;
      if (IsActive(71) && cnn.AnchorLockNutProvided != AnchorLockNutProvided)
        return false;
      // Anchor catalog names compare ignoring case, like the other catalog names.
      if (IsActive(72) && !cnn.Anchor.Equals(Anchor, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(73) && cnn.AnchorsLength != AnchorsLength)
        return false;
      if (IsActive(74) && !cnn.AnchorMaterial.Equals(AnchorMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(75) && cnn.SplittingFailure != SplittingFailure)
        return false;
      if (IsActive(76) && cnn.CrackedConcrete != CrackedConcrete)
        return false;
      if (IsActive(77) && cnn.AnchorBrittleSteel != AnchorBrittleSteel)
        return false;
      if (IsActive(78) && cnn.AnchorsWelded != AnchorsWelded)
        return false;
      if (IsActive(79) && cnn.LeverArm != LeverArm)
        return false;
      if (IsActive(80) && cnn.AnchorTensionReinforcement != AnchorTensionReinforcement)
        return false;
      if (IsActive(81) && cnn.AnchorTensionReinforcementDiameter != AnchorTensionReinforcementDiameter)
        return false;
      if (IsActive(82) && cnn.AnchorTensionReinforcementGrade != AnchorTensionReinforcementGrade)
        return false;
      if (IsActive(83) && cnn.AnchorTensionReinforcementBarsNumber != AnchorTensionReinforcementBarsNumber)
        return false;
      if (IsActive(84) && cnn.AnchorShearReinforcement != AnchorShearReinforcement)
        return false;
      if (IsActive(85) && cnn.AnchorShearReinforcementSurface != AnchorShearReinforcementSurface)
        return false;
      if (IsActive(86) && cnn.AnchorShearReinforcementDiameter != AnchorShearReinforcementDiameter)
        return false;
      if (IsActive(87) && cnn.AnchorShearReinforcementGrade != AnchorShearReinforcementGrade)
        return false;
      if (IsActive(88) && cnn.AnchorShearReinforcementBarsNumberMajorAxis != AnchorShearReinforcementBarsNumberMajorAxis)
        return false;
      if (IsActive(89) && cnn.AnchorShearReinforcementBarsNumberMinorAxis != AnchorShearReinforcementBarsNumberMinorAxis)
        return false;
      // Reached only when no active field differs.
      return true;
    }
    /// <summary>
    /// Assigns design data to be used in a Steel Frame calculation.
    /// </summary>
    /// <param name="Joint">A TJoint for BasePlate connections.</param>
    /// <param name="DesignParameters">A DesignParametersIS object.</param>
    public override void AssingData(Joint Joint, object DesignParameters) {
      // Joint must be a BasePlateJoint. DesignParameters may be any object: when it is not a
      // DesignParametersIS, dsPr0 is null and only the joint receives values. Every input is sent
      // regardless of IsActive.
      var jnt = Joint as BasePlateJoint;
      var dsPr0 = DesignParameters as DesignParametersIS;
      // Design-wide settings go to the parameters object rather than the joint. These are the
      // axis, pressure distribution, strain compatibility, shear key type, free cover, five anchor
      // failure flags and the shear reinforcement surface flag.
      if (dsPr0 != null)
        dsPr0.BasePlateDesignAxis = BasePlateDesignAxis;
      if (dsPr0 != null)
        dsPr0.PressureDistribution = PressureDistribution;
      if (dsPr0 != null)
        dsPr0.ConsiderStrainCompatibility = ConsiderStrainCompatibility;
      jnt.BearingStressCalculationMethod = BearingStressCalculationMethod;
      jnt.OptimizePlateThickness = OptimizePlateThickness;
      // The optimization bounds are sent even while optimization is off. Only AcquireData applies
      // IsActive when taking them back.
      jnt.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness.ToDouble();
      jnt.OptimizationPlateMinThickness = OptimizationPlateMinThickness.ToDouble();
      jnt.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep.ToDouble();
      jnt.OptimizeLongDim = OptimizeLongDim;
      jnt.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim.ToDouble();
      jnt.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim.ToDouble();
      jnt.OptimizeTransvDim = OptimizeTransvDim;
      jnt.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim.ToDouble();
      jnt.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim.ToDouble();
      jnt.OptimizationPlateDimStep = OptimizationPlateDimStep.ToDouble();
      jnt.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
      jnt.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength.ToDouble();
      jnt.ConserveDuringOptimization = ConserveDuringOptimization;
      // Catalog names are resolved through mDatabase's indexers, so the joint receives catalog
      // objects rather than names. AcquireData reverses this through each object's Name.
      jnt.ColumnSection = mDatabase.Sections[ColumnSection];
      jnt.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
      jnt.ColumnLongitudinalOffset = ColumnLongitudinalOffset.ToDouble();
      jnt.ColumnTransversalOffset = ColumnTransversalOffset.ToDouble();
      jnt.BasePlateConnectionType = BasePlateConnectionType;
      // The channel section is resolved even for connection types that do not use it, so the
      // stored name must still exist in the catalog.
      jnt.StiffenerChannelSection = mDatabase.Sections[StiffenerChannelSection];
      jnt.BasePlateLocation = BasePlateLocation;
      jnt.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset.ToDouble();
      jnt.BasePlateTransversalOffset = BasePlateTransversalOffset.ToDouble();
      jnt.BasePlateLongitudinalDim = BasePlateLongitudinalDim.ToDouble();
      jnt.BasePlateTransversalDim = BasePlateTransversalDim.ToDouble();
      jnt.BasePlateThickness = BasePlateThickness.ToDouble();
      jnt.BasePlateMaterial = mDatabase.Materials[BasePlateMaterial];
      jnt.BasePlateWeld = mDatabase.Welds[BasePlateWeld];
      jnt.BasePlateWeldSize = BasePlateWeldSize.ToDouble();
      jnt.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
      // The ratio goes to the joint together with its override flag. Whether the joint uses it
      // depends on that flag, not on this method.
      jnt.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
      // The shear key type goes to both the parameters object and the joint.
      if (dsPr0 != null)
        dsPr0.ShearKeyType = ShearKeyType;
      jnt.ShearKeyType = ShearKeyType;
      jnt.ShearLugMaterial = mDatabase.Materials[ShearLugMaterial];
      jnt.ShearLugOrientation = ShearLugOrientation;
      jnt.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
      jnt.ShearLugWidth = ShearLugWidth.ToDouble();
      jnt.ShearLugDepth = ShearLugDepth.ToDouble();
      jnt.ShearLugThickness = ShearLugThickness.ToDouble();
      jnt.ShearLugWeldType = ShearLugWeldType;
      jnt.ShearLugWeld = mDatabase.Welds[ShearLugWeld];
      jnt.ShearLugWeldSize = ShearLugWeldSize.ToDouble();
      jnt.StubSection = mDatabase.Sections[StubSection];
      jnt.StubMaterial = mDatabase.Materials[StubMaterial];
      // The joint holds the stub depth as ShearStubDepth. AcquireData reads it back from the same
      // field.
      jnt.ShearStubDepth = StubDepth.ToDouble();
      jnt.ShearStubWeld = mDatabase.Welds[ShearStubWeld];
      jnt.ShearStubWeldSize = ShearStubWeldSize.ToDouble();
      jnt.SupportWithPedestal = SupportWithPedestal;
      jnt.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim.ToDouble();
      jnt.SupportPedestalTransversalDim = SupportPedestalTransversalDim.ToDouble();
      jnt.SupportLongitudinalDim = SupportLongitudinalDim.ToDouble();
      jnt.SupportTransversalDim = SupportTransversalDim.ToDouble();
      jnt.SupportThickness = SupportThickness.ToDouble();
      jnt.SupportMaterial = mDatabase.Materials[SupportMaterial];
      jnt.SupportConsiderGrout = SupportConsiderGrout;
      jnt.SupportGroutThickness = SupportGroutThickness.ToDouble();
      // The cover ends up as FreeCover on the parameters object. It is not written to the joint,
      // and AcquireData does not read it back.
      if (dsPr0 != null)
        dsPr0.FreeCover = SupportCover.ToDouble();
      jnt.AnchorGeometry = AnchorGeometry;
      // The coordinate spreadsheet is converted into the joint's form by
      // SpreadsheetConverter.AssignFrom. AcquireData uses AssignTo for the reverse direction.
      jnt.AnchorCoordinates = SpreadsheetConverter.AssignFrom(AnchorCoordinates);
      jnt.AnchorsNrRows = AnchorsNrRows;
      // The counts and spacings are sent for every geometry, including GraphicallyDetermined,
      // where the coordinates above describe the layout.
      jnt.AnchorsNrPerRow = AnchorsNrPerRow;
      jnt.AnchorsLeV = AnchorsLeV.ToDouble();
      jnt.AnchorsLeH = AnchorsLeH.ToDouble();
      jnt.AnchorsSpa = AnchorsSpa.ToDouble();
      jnt.AnchorType = AnchorType;
      jnt.AnchorHeadType = AnchorHeadType;
      jnt.AnchorLockNutProvided = AnchorLockNutProvided;
      // The anchor catalog entry is looked up by name, like sections, materials and welds.
      jnt.Anchor = mDatabase.Anchors[Anchor];
      jnt.AnchorsLength = AnchorsLength.ToDouble();
      jnt.AnchorMaterial = mDatabase.Materials[AnchorMaterial];
      // The failure and lever arm flags have no joint field here; they reach the design only
      // through DesignParametersIS.
      if (dsPr0 != null)
        dsPr0.SplittingFailure = SplittingFailure;
      if (dsPr0 != null)
        dsPr0.CrackedConcrete = CrackedConcrete;
      if (dsPr0 != null)
        dsPr0.AnchorBrittleSteel = AnchorBrittleSteel;
      if (dsPr0 != null)
        dsPr0.AnchorsWelded = AnchorsWelded;
      if (dsPr0 != null)
        dsPr0.LeverArm = LeverArm;
      // The reinforcement details are sent even when their flag is off. Only the flag tells the
      // joint whether they apply.
      jnt.AnchorTensionReinforcement = AnchorTensionReinforcement;
      jnt.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
      jnt.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade.ToDouble();
      jnt.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
      jnt.AnchorShearReinforcement = AnchorShearReinforcement;
      // The surface flag is the only shear reinforcement value that goes to the parameters object
      // instead of the joint.
      if (dsPr0 != null)
        dsPr0.ShearReinforcementSurface = AnchorShearReinforcementSurface;
      jnt.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
      jnt.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade.ToDouble();
      jnt.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
      jnt.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;
      // The offset flags repeat IsActive's tests for IDs 22 and 23: Major gives true/false, Minor
      // gives false/true and Both gives true/true.
      jnt.ConsiderColumnLongitudinalOffset = BasePlateDesignAxis == BasePlateDesignAxisOption.Major || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
      jnt.ConsiderColumnTransversalOffset = BasePlateDesignAxis == BasePlateDesignAxisOption.Minor || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
      // Called once every field, including the two flags above, has been assigned, so the joint's
      // update sees the complete input set.
      jnt.UpdateData();
    }
    /// <summary>
    /// Acquires design calculations into an instance of Connection.
    /// </summary>
    /// <param name="Joint">A TJoint for BasePlate connections.</param>
    /// <param name="DesignParameters">A DesignParametersIS object.</param>
    public override void AcquireData(Joint Joint, object DesignParameters) {
      // Copies values from the joint back into the properties, but only for IDs that IsActive
      // reports active at that moment. Because IsActive reads the current properties, each
      // controlling flag is read before the inputs it gates. IDs 2 to 4, 37, 61, 75 to 79 and 85
      // are not read back; AssingData handed all of them to DesignParametersIS.
      var jnt = Joint as BasePlateJoint;
      if (IsActive(5)) 
        BearingStressCalculationMethod = jnt.BearingStressCalculationMethod;
      // The flag is read first. If the joint returns OptimizePlateThickness false, IDs 7 to 9
      // become inactive and keep their previous values.
      if (IsActive(6)) 
        OptimizePlateThickness = jnt.OptimizePlateThickness;
      // FromSample builds a Quantity from the joint's raw double, with the current property
      // supplied as the sample.
      if (IsActive(7)) 
        OptimizationPlateMaxThickness = Quantity.FromSample(jnt.OptimizationPlateMaxThickness, OptimizationPlateMaxThickness);
      if (IsActive(8)) 
        OptimizationPlateMinThickness = Quantity.FromSample(jnt.OptimizationPlateMinThickness, OptimizationPlateMinThickness);
      if (IsActive(9)) 
        OptimizationPlateThicknessStep = Quantity.FromSample(jnt.OptimizationPlateThicknessStep, OptimizationPlateThicknessStep);
      if (IsActive(10)) 
        OptimizeLongDim = jnt.OptimizeLongDim;
      if (IsActive(11)) 
        OptimizationPlateMaxLongDim = Quantity.FromSample(jnt.OptimizationPlateMaxLongDim, OptimizationPlateMaxLongDim);
      if (IsActive(12)) 
        OptimizationPlateMinLongDim = Quantity.FromSample(jnt.OptimizationPlateMinLongDim, OptimizationPlateMinLongDim);
      if (IsActive(13)) 
        OptimizeTransvDim = jnt.OptimizeTransvDim;
      if (IsActive(14)) 
        OptimizationPlateMaxTransvDim = Quantity.FromSample(jnt.OptimizationPlateMaxTransvDim, OptimizationPlateMaxTransvDim);
      if (IsActive(15)) 
        OptimizationPlateMinTransvDim = Quantity.FromSample(jnt.OptimizationPlateMinTransvDim, OptimizationPlateMinTransvDim);
      if (IsActive(16)) 
        OptimizationPlateDimStep = Quantity.FromSample(jnt.OptimizationPlateDimStep, OptimizationPlateDimStep);
      if (IsActive(17)) 
        OptimizeAnchorsDiameter = jnt.OptimizeAnchorsDiameter;
      if (IsActive(18)) 
        OptimizationMinAnchorEffectiveLength = Quantity.FromSample(jnt.OptimizationMinAnchorEffectiveLength, OptimizationMinAnchorEffectiveLength);
      if (IsActive(19)) 
        ConserveDuringOptimization = jnt.ConserveDuringOptimization;
      // A null catalog object from the joint leaves the current name unchanged.
      if (IsActive(20) && jnt.ColumnSection != null) 
        ColumnSection = jnt.ColumnSection.Name;
      if (IsActive(21) && jnt.ColumnMaterial != null) 
        ColumnMaterial = jnt.ColumnMaterial.Name;
      if (IsActive(22)) 
        ColumnLongitudinalOffset = Quantity.FromSample(jnt.ColumnLongitudinalOffset, ColumnLongitudinalOffset);
      if (IsActive(23)) 
        ColumnTransversalOffset = Quantity.FromSample(jnt.ColumnTransversalOffset, ColumnTransversalOffset);
      // The connection type is taken before ID 25, so the channel section is read back only if the
      // returned type is WithChannels.
      if (IsActive(24)) 
        BasePlateConnectionType = jnt.BasePlateConnectionType;
      if (IsActive(25) && jnt.StiffenerChannelSection != null) 
        StiffenerChannelSection = jnt.StiffenerChannelSection.Name;
      // The location is taken before IDs 27 and 28, so the joint's location decides which offsets
      // come back.
      if (IsActive(26)) 
        BasePlateLocation = jnt.BasePlateLocation;
      if (IsActive(27)) 
        BasePlateLongitudinalOffset = Quantity.FromSample(jnt.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset);
      if (IsActive(28)) 
        BasePlateTransversalOffset = Quantity.FromSample(jnt.BasePlateTransversalOffset, BasePlateTransversalOffset);
      if (IsActive(29)) 
        BasePlateLongitudinalDim = Quantity.FromSample(jnt.BasePlateLongitudinalDim, BasePlateLongitudinalDim);
      if (IsActive(30)) 
        BasePlateTransversalDim = Quantity.FromSample(jnt.BasePlateTransversalDim, BasePlateTransversalDim);
      if (IsActive(31)) 
        BasePlateThickness = Quantity.FromSample(jnt.BasePlateThickness, BasePlateThickness);
      if (IsActive(32) && jnt.BasePlateMaterial != null) 
        BasePlateMaterial = jnt.BasePlateMaterial.Name;
      if (IsActive(33) && jnt.BasePlateWeld != null) 
        BasePlateWeld = jnt.BasePlateWeld.Name;
      if (IsActive(34)) 
        BasePlateWeldSize = Quantity.FromSample(jnt.BasePlateWeldSize, BasePlateWeldSize);
      // The override flag is read before ID 36, so the ratio is taken back only if the returned
      // flag is set.
      if (IsActive(35)) 
        OverrideConcreteAreaPlateAreaRatio = jnt.OverrideConcreteAreaPlateAreaRatio;
      if (IsActive(36)) 
        ConcreteAreaPlateAreaRatio = jnt.ConcreteAreaPlateAreaRatio;
      // ID 37, the shear key type, is not read back. The lug and stub IDs below are therefore
      // gated by the key type already held here.
      if (IsActive(38) && jnt.ShearLugMaterial != null) 
        ShearLugMaterial = jnt.ShearLugMaterial.Name;
      if (IsActive(39)) 
        ShearLugOrientation = jnt.ShearLugOrientation;
      // This flag is read before ID 41, so a returned true leaves the width unchanged.
      if (IsActive(40)) 
        ConsiderShearLugWidthAsBasePlate = jnt.ConsiderShearLugWidthAsBasePlate;
      if (IsActive(41)) 
        ShearLugWidth = Quantity.FromSample(jnt.ShearLugWidth, ShearLugWidth);
      if (IsActive(42)) 
        ShearLugDepth = Quantity.FromSample(jnt.ShearLugDepth, ShearLugDepth);
      if (IsActive(43)) 
        ShearLugThickness = Quantity.FromSample(jnt.ShearLugThickness, ShearLugThickness);
      if (IsActive(44)) 
        ShearLugWeldType = jnt.ShearLugWeldType;
      // The weld name and size return only for fillet lug welds, judged on the weld type just read
      // at ID 44.
      if (IsActive(45) && jnt.ShearLugWeld != null) 
        ShearLugWeld = jnt.ShearLugWeld.Name;
      if (IsActive(46)) 
        ShearLugWeldSize = Quantity.FromSample(jnt.ShearLugWeldSize, ShearLugWeldSize);
      if (IsActive(47) && jnt.StubSection != null) 
        StubSection = jnt.StubSection.Name;
      if (IsActive(48) && jnt.StubMaterial != null) 
        StubMaterial = jnt.StubMaterial.Name;
      if (IsActive(49)) 
        StubDepth = Quantity.FromSample(jnt.ShearStubDepth, StubDepth);
      if (IsActive(50) && jnt.ShearStubWeld != null) 
        ShearStubWeld = jnt.ShearStubWeld.Name;
      if (IsActive(51)) 
        ShearStubWeldSize = Quantity.FromSample(jnt.ShearStubWeldSize, ShearStubWeldSize);
      // The pedestal flag is taken first, so the joint's choice decides which dimension pair,
      // 53/54 or 55/56, is read.
      if (IsActive(52)) 
        SupportWithPedestal = jnt.SupportWithPedestal;
      if (IsActive(53)) 
        SupportPedestalLongitudinalDim = Quantity.FromSample(jnt.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim);
      if (IsActive(54)) 
        SupportPedestalTransversalDim = Quantity.FromSample(jnt.SupportPedestalTransversalDim, SupportPedestalTransversalDim);
      if (IsActive(55)) 
        SupportLongitudinalDim = Quantity.FromSample(jnt.SupportLongitudinalDim, SupportLongitudinalDim);
      if (IsActive(56)) 
        SupportTransversalDim = Quantity.FromSample(jnt.SupportTransversalDim, SupportTransversalDim);
      if (IsActive(57)) 
        SupportThickness = Quantity.FromSample(jnt.SupportThickness, SupportThickness);
      if (IsActive(58) && jnt.SupportMaterial != null) 
        SupportMaterial = jnt.SupportMaterial.Name;
      // The grout flag comes before its thickness for the same reason.
      if (IsActive(59)) 
        SupportConsiderGrout = jnt.SupportConsiderGrout;
      if (IsActive(60)) 
        SupportGroutThickness = Quantity.FromSample(jnt.SupportGroutThickness, SupportGroutThickness);
      // The geometry is read first, and IDs 63 to 68 are then gated on the geometry just taken
      // from the joint.
      if (IsActive(62)) 
        AnchorGeometry = jnt.AnchorGeometry;
      // The coordinates are written into the existing spreadsheet object rather than replacing it.
      if (IsActive(63)) 
        SpreadsheetConverter.AssignTo(AnchorCoordinates, jnt.AnchorCoordinates);
      // The row count is read before ID 68, so the spacing returns only if the joint reports more
      // than one row.
      if (IsActive(64)) 
        AnchorsNrRows = jnt.AnchorsNrRows;
      if (IsActive(65)) 
        AnchorsNrPerRow = jnt.AnchorsNrPerRow;
      if (IsActive(66)) 
        AnchorsLeV = Quantity.FromSample(jnt.AnchorsLeV, AnchorsLeV);
      if (IsActive(67)) 
        AnchorsLeH = Quantity.FromSample(jnt.AnchorsLeH, AnchorsLeH);
      if (IsActive(68)) 
        AnchorsSpa = Quantity.FromSample(jnt.AnchorsSpa, AnchorsSpa);
      if (IsActive(69)) 
        AnchorType = jnt.AnchorType;
      if (IsActive(70)) 
        AnchorHeadType = jnt.AnchorHeadType;
      if (IsActive(71)) 
        AnchorLockNutProvided = jnt.AnchorLockNutProvided;
      if (IsActive(72) && jnt.Anchor != null) 
        Anchor = jnt.Anchor.Name;
      if (IsActive(73)) 
        AnchorsLength = Quantity.FromSample(jnt.AnchorsLength, AnchorsLength);
      if (IsActive(74) && jnt.AnchorMaterial != null) 
        AnchorMaterial = jnt.AnchorMaterial.Name;
      // IDs 75 to 79 are skipped here, because those flags went only to DesignParametersIS in
      // AssingData.
      if (IsActive(80)) 
        AnchorTensionReinforcement = jnt.AnchorTensionReinforcement;
      if (IsActive(81)) 
        AnchorTensionReinforcementDiameter = jnt.AnchorTensionReinforcementDiameter;
      if (IsActive(82)) 
        AnchorTensionReinforcementGrade = Quantity.FromSample(jnt.AnchorTensionReinforcementGrade, AnchorTensionReinforcementGrade);
      if (IsActive(83)) 
        AnchorTensionReinforcementBarsNumber = jnt.AnchorTensionReinforcementBarsNumber;
      // ID 85, the surface flag, is skipped as well. The bar details below follow the shear
      // reinforcement flag just read.
      if (IsActive(84)) 
        AnchorShearReinforcement = jnt.AnchorShearReinforcement;
      if (IsActive(86)) 
        AnchorShearReinforcementDiameter = jnt.AnchorShearReinforcementDiameter;
      if (IsActive(87)) 
        AnchorShearReinforcementGrade = Quantity.FromSample(jnt.AnchorShearReinforcementGrade, AnchorShearReinforcementGrade);
      if (IsActive(88)) 
        AnchorShearReinforcementBarsNumberMajorAxis = jnt.AnchorShearReinforcementBarsNumberMajorAxis;
      if (IsActive(89)) 
        AnchorShearReinforcementBarsNumberMinorAxis = jnt.AnchorShearReinforcementBarsNumberMinorAxis;
    }
    /// <summary>
    /// Assigns default values to the connection.
    /// </summary>
    public override void ResetToDefaults() {
      // Resets only the scalar inputs. The contents of Loads and AnchorCoordinates stay as they
      // are.
      AssignDefaultVariablesValue();
    }
    /// <summary>
    /// Save connection to a Data.
    /// </summary>
    /// <param name="Data">Data to output to.</param>
    public override void Save(IData Data) {
      // Base data is written first, then the Loads spreadsheet, then each input under a key equal
      // to its property name. Load reads the same keys.
      base.Save(Data);
      Loads.SaveToRepository("Loads", Data);
      // Enums are stored as their integer values, so renumbering an enum's members would change
      // how existing saved data is read back.
      Data.Write("BasePlateDesignAxis", (int)BasePlateDesignAxis);
      Data.Write("PressureDistribution", (int)PressureDistribution);
      Data.Write("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
      Data.Write("BearingStressCalculationMethod", (int)BearingStressCalculationMethod);
      Data.Write("OptimizePlateThickness", OptimizePlateThickness);
      // Quantities go through QuantityRepositoryTools.Write. Load mirrors this with
      // QuantityRepositoryTools.Read under the same key.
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
      Data.Write("ConserveDuringOptimization", (int)ConserveDuringOptimization);
      // Catalog entries are saved by name only, so loading them depends on the same names being
      // present in the catalog.
      Data.Write("ColumnSection", ColumnSection);
      Data.Write("ColumnMaterial", ColumnMaterial);
      QuantityRepositoryTools.Write(Data, "ColumnLongitudinalOffset", ColumnLongitudinalOffset);
      QuantityRepositoryTools.Write(Data, "ColumnTransversalOffset", ColumnTransversalOffset);
      Data.Write("BasePlateConnectionType", (int)BasePlateConnectionType);
      Data.Write("StiffenerChannelSection", StiffenerChannelSection);
      Data.Write("BasePlateLocation", (int)BasePlateLocation);
      QuantityRepositoryTools.Write(Data, "BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
      QuantityRepositoryTools.Write(Data, "BasePlateTransversalOffset", BasePlateTransversalOffset);
      QuantityRepositoryTools.Write(Data, "BasePlateLongitudinalDim", BasePlateLongitudinalDim);
      QuantityRepositoryTools.Write(Data, "BasePlateTransversalDim", BasePlateTransversalDim);
      QuantityRepositoryTools.Write(Data, "BasePlateThickness", BasePlateThickness);
      Data.Write("BasePlateMaterial", BasePlateMaterial);
      Data.Write("BasePlateWeld", BasePlateWeld);
      QuantityRepositoryTools.Write(Data, "BasePlateWeldSize", BasePlateWeldSize);
      Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
      // The ratio is written as a plain double, not as a Quantity.
      Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
      Data.Write("ShearKeyType", (int)ShearKeyType);
      Data.Write("ShearLugMaterial", ShearLugMaterial);
      Data.Write("ShearLugOrientation", (int)ShearLugOrientation);
      // The key follows the property name ConsiderShearLugWidthAsBasePlate, not the ActiveObjects
      // member name.
      Data.Write("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);
      QuantityRepositoryTools.Write(Data, "ShearLugWidth", ShearLugWidth);
      QuantityRepositoryTools.Write(Data, "ShearLugDepth", ShearLugDepth);
      QuantityRepositoryTools.Write(Data, "ShearLugThickness", ShearLugThickness);
      Data.Write("ShearLugWeldType", (int)ShearLugWeldType);
      Data.Write("ShearLugWeld", ShearLugWeld);
      QuantityRepositoryTools.Write(Data, "ShearLugWeldSize", ShearLugWeldSize);
      Data.Write("StubSection", StubSection);
      Data.Write("StubMaterial", StubMaterial);
      // The key is "StubDepth", matching the property, although the joint field is ShearStubDepth.
      QuantityRepositoryTools.Write(Data, "StubDepth", StubDepth);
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
      Data.Write("AnchorGeometry", (int)AnchorGeometry);
      // The coordinate spreadsheet is saved under its own key, between the anchor geometry and the
      // row count.
      AnchorCoordinates.SaveToRepository("AnchorCoordinates", Data);
      Data.Write("AnchorsNrRows", AnchorsNrRows);
      Data.Write("AnchorsNrPerRow", AnchorsNrPerRow);
      QuantityRepositoryTools.Write(Data, "AnchorsLeV", AnchorsLeV);
      QuantityRepositoryTools.Write(Data, "AnchorsLeH", AnchorsLeH);
      QuantityRepositoryTools.Write(Data, "AnchorsSpa", AnchorsSpa);
      Data.Write("AnchorType", (int)AnchorType);
      Data.Write("AnchorHeadType", (int)AnchorHeadType);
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
      // Bar sizes are enums and are stored as integers, like the other enum inputs.
      Data.Write("AnchorTensionReinforcementDiameter", (int)AnchorTensionReinforcementDiameter);
      QuantityRepositoryTools.Write(Data, "AnchorTensionReinforcementGrade", AnchorTensionReinforcementGrade);
      Data.Write("AnchorTensionReinforcementBarsNumber", AnchorTensionReinforcementBarsNumber);
      Data.Write("AnchorShearReinforcement", AnchorShearReinforcement);
      Data.Write("AnchorShearReinforcementSurface", AnchorShearReinforcementSurface);
      Data.Write("AnchorShearReinforcementDiameter", (int)AnchorShearReinforcementDiameter);
      QuantityRepositoryTools.Write(Data, "AnchorShearReinforcementGrade", AnchorShearReinforcementGrade);
      Data.Write("AnchorShearReinforcementBarsNumberMajorAxis", AnchorShearReinforcementBarsNumberMajorAxis);
      Data.Write("AnchorShearReinforcementBarsNumberMinorAxis", AnchorShearReinforcementBarsNumberMinorAxis);
    }
    /// <summary>
    /// Load connection from a Data.
    /// </summary>
    /// <param name="Data">Data with input data.</param>
    public override void Load(IData Data) {
      // Every Read receives the property's current value as its default argument, after the base
      // data and the Loads spreadsheet have been read.
      base.Load (Data);
      Loads.ReadFromRepository(Data, "Loads");
      // The stored integer is cast straight back to the enum, and a C# cast accepts any integer,
      // including one without a named member.
      BasePlateDesignAxis = (BasePlateDesignAxisOption)Data.Read("BasePlateDesignAxis", (int)BasePlateDesignAxis);
      PressureDistribution = (BasePlatePressureDistributionTypes)Data.Read("PressureDistribution", (int)PressureDistribution);
      ConsiderStrainCompatibility = Data.Read("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
      BearingStressCalculationMethod = (BearingStressCalcMethod)Data.Read("BearingStressCalculationMethod", (int)BearingStressCalculationMethod);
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
      ConserveDuringOptimization = (BasePlateAnchorsOptimization)Data.Read("ConserveDuringOptimization", (int)ConserveDuringOptimization);
      // Names are read as stored, without any catalog lookup. AssingData resolves them later
      // through mDatabase.
      ColumnSection = Data.Read("ColumnSection", ColumnSection);
      ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
      ColumnLongitudinalOffset = QuantityRepositoryTools.Read(Data, "ColumnLongitudinalOffset", ColumnLongitudinalOffset);
      ColumnTransversalOffset = QuantityRepositoryTools.Read(Data, "ColumnTransversalOffset", ColumnTransversalOffset);
      BasePlateConnectionType = (BasePlateType)Data.Read("BasePlateConnectionType", (int)BasePlateConnectionType);
      StiffenerChannelSection = Data.Read("StiffenerChannelSection", StiffenerChannelSection);
      BasePlateLocation = (BasePlateLocationOnSupport)Data.Read("BasePlateLocation", (int)BasePlateLocation);
      BasePlateLongitudinalOffset = QuantityRepositoryTools.Read(Data, "BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
      BasePlateTransversalOffset = QuantityRepositoryTools.Read(Data, "BasePlateTransversalOffset", BasePlateTransversalOffset);
      BasePlateLongitudinalDim = QuantityRepositoryTools.Read(Data, "BasePlateLongitudinalDim", BasePlateLongitudinalDim);
      BasePlateTransversalDim = QuantityRepositoryTools.Read(Data, "BasePlateTransversalDim", BasePlateTransversalDim);
      BasePlateThickness = QuantityRepositoryTools.Read(Data, "BasePlateThickness", BasePlateThickness);
      BasePlateMaterial = Data.Read("BasePlateMaterial", BasePlateMaterial);
      BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
      BasePlateWeldSize = QuantityRepositoryTools.Read(Data, "BasePlateWeldSize", BasePlateWeldSize);
      OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
      // The ratio is read as a plain double, matching how Save wrote it.
      ConcreteAreaPlateAreaRatio = Data.Read("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
      ShearKeyType = (ShearKeyType)Data.Read("ShearKeyType", (int)ShearKeyType);
      ShearLugMaterial = Data.Read("ShearLugMaterial", ShearLugMaterial);
      ShearLugOrientation = (BasePlateShearLugOrientation)Data.Read("ShearLugOrientation", (int)ShearLugOrientation);
      ConsiderShearLugWidthAsBasePlate = Data.Read("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);
      ShearLugWidth = QuantityRepositoryTools.Read(Data, "ShearLugWidth", ShearLugWidth);
      ShearLugDepth = QuantityRepositoryTools.Read(Data, "ShearLugDepth", ShearLugDepth);
      ShearLugThickness = QuantityRepositoryTools.Read(Data, "ShearLugThickness", ShearLugThickness);
      ShearLugWeldType = (WeldTypeDraw)Data.Read("ShearLugWeldType", (int)ShearLugWeldType);
      ShearLugWeld = Data.Read("ShearLugWeld", ShearLugWeld);
      ShearLugWeldSize = QuantityRepositoryTools.Read(Data, "ShearLugWeldSize", ShearLugWeldSize);
      StubSection = Data.Read("StubSection", StubSection);
      StubMaterial = Data.Read("StubMaterial", StubMaterial);
      StubDepth = QuantityRepositoryTools.Read(Data, "StubDepth", StubDepth);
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
      AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", (int)AnchorGeometry);
      // Read into the existing spreadsheet object that the constructor created.
      AnchorCoordinates.ReadFromRepository(Data, "AnchorCoordinates");
      AnchorsNrRows = Data.Read("AnchorsNrRows", AnchorsNrRows);
      AnchorsNrPerRow = Data.Read("AnchorsNrPerRow", AnchorsNrPerRow);
      AnchorsLeV = QuantityRepositoryTools.Read(Data, "AnchorsLeV", AnchorsLeV);
      AnchorsLeH = QuantityRepositoryTools.Read(Data, "AnchorsLeH", AnchorsLeH);
      AnchorsSpa = QuantityRepositoryTools.Read(Data, "AnchorsSpa", AnchorsSpa);
      AnchorType = (AnchorTypes)Data.Read("AnchorType", (int)AnchorType);
      AnchorHeadType = (AnchorHeadTypes)Data.Read("AnchorHeadType", (int)AnchorHeadType);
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
      // Bar sizes come back through the same integer-to-enum cast as the other enums.
      AnchorTensionReinforcementDiameter = (ReinforcementBarSize)Data.Read("AnchorTensionReinforcementDiameter", (int)AnchorTensionReinforcementDiameter);
      AnchorTensionReinforcementGrade = QuantityRepositoryTools.Read(Data, "AnchorTensionReinforcementGrade", AnchorTensionReinforcementGrade);
      AnchorTensionReinforcementBarsNumber = Data.Read("AnchorTensionReinforcementBarsNumber", AnchorTensionReinforcementBarsNumber);
      AnchorShearReinforcement = Data.Read("AnchorShearReinforcement", AnchorShearReinforcement);
      AnchorShearReinforcementSurface = Data.Read("AnchorShearReinforcementSurface", AnchorShearReinforcementSurface);
      AnchorShearReinforcementDiameter = (ReinforcementBarSize)Data.Read("AnchorShearReinforcementDiameter", (int)AnchorShearReinforcementDiameter);
      AnchorShearReinforcementGrade = QuantityRepositoryTools.Read(Data, "AnchorShearReinforcementGrade", AnchorShearReinforcementGrade);
      AnchorShearReinforcementBarsNumberMajorAxis = Data.Read("AnchorShearReinforcementBarsNumberMajorAxis", AnchorShearReinforcementBarsNumberMajorAxis);
      AnchorShearReinforcementBarsNumberMinorAxis = Data.Read("AnchorShearReinforcementBarsNumberMinorAxis", AnchorShearReinforcementBarsNumberMinorAxis);
    }
    /// <summary>
    /// Obtains data to be edited in the Edition Variable Dialog.
    /// </summary>
    /// <param name="Location">Drawing location.</param>
    /// <param name="VariableName">Variable index.</param>
    /// <returns>Edition variable data.</returns>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
      // Maps a drawing variable number at location 0 to a variable ID and its current value. For
      // example, 1006 asks for ID 41, which is inactive under the default ShearKeyType None, so an
      // invalid entry is returned. Any other location throws ArgumentException.
      if (Location == 0)
        switch (VariableName) {
          // Numbers 35 and 36 map to IDs 20 and 21, the column section and material, whose names
          // are returned as stored.
          case 35:
            if (IsActive(20))
              return new EditionVariableData(20, ColumnSection);
            return EditionVariableData.CreateAsInvalid();
          case 36:
            if (IsActive(21))
              return new EditionVariableData(21, ColumnMaterial);
            return EditionVariableData.CreateAsInvalid();
          case 1005:
            if (IsActive(25))
              return new EditionVariableData(25, StiffenerChannelSection);
            return EditionVariableData.CreateAsInvalid();
          // Drawing numbers do not follow ID order: 51, 52 and 50 map to IDs 29, 30 and 31.
          case 51:
            if (IsActive(29))
              return new EditionVariableData(29, BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 52:
            if (IsActive(30))
              return new EditionVariableData(30, BasePlateTransversalDim.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 50:
            if (IsActive(31))
              return new EditionVariableData(31, BasePlateThickness.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 54:
            if (IsActive(32))
              return new EditionVariableData(32, BasePlateMaterial);
            return EditionVariableData.CreateAsInvalid();
          case 37:
            if (IsActive(34))
              return new EditionVariableData(34, BasePlateWeldSize.ToUnitSystem().ToSmartString(), "z");
            return EditionVariableData.CreateAsInvalid();
          // Numbers 1006 to 1008 cover the lug width, depth and thickness. Each is offered only
          // while its ID is active under WeldedShearLugs.
          case 1006:
            if (IsActive(41))
              return new EditionVariableData(41, ShearLugWidth.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 1007:
            if (IsActive(42))
              return new EditionVariableData(42, ShearLugDepth.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 1008:
            if (IsActive(43))
              return new EditionVariableData(43, ShearLugThickness.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          // Numbers 1013 to 1016 cover the stub inputs, which require WeldedStubs.
          case 1013:
            if (IsActive(47))
              return new EditionVariableData(47, StubSection);
            return EditionVariableData.CreateAsInvalid();
          case 1014:
            if (IsActive(49))
              return new EditionVariableData(49, StubDepth.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 1015:
            if (IsActive(50))
              return new EditionVariableData(50, ShearStubWeld);
            return EditionVariableData.CreateAsInvalid();
          case 1016:
            if (IsActive(51))
              return new EditionVariableData(51, ShearStubWeldSize.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          // The pedestal pair (1002, 1003) and the support pair (1000, 1001) are never both
          // editable, since IsActive enables only one pair.
          case 1002:
            if (IsActive(53))
              return new EditionVariableData(53, SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 1003:
            if (IsActive(54))
              return new EditionVariableData(54, SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 1000:
            if (IsActive(55))
              return new EditionVariableData(55, SupportLongitudinalDim.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 1001:
            if (IsActive(56))
              return new EditionVariableData(56, SupportTransversalDim.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          case 1004:
            if (IsActive(57))
              return new EditionVariableData(57, SupportThickness.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          // Numbers 1009 and 1010 map to the anchor name and length, IDs 72 and 73.
          case 1009:
            if (IsActive(72))
              return new EditionVariableData(72, Anchor);
            return EditionVariableData.CreateAsInvalid();
          case 1010:
            if (IsActive(73))
              return new EditionVariableData(73, AnchorsLength.ToUnitSystem().ToSmartString());
            return EditionVariableData.CreateAsInvalid();
          default:
            // An unknown variable number at location 0 throws rather than returning an invalid
            // entry.
            throw new ArgumentException();
        }
      throw new ArgumentException();
    }
    /// <summary>
    /// Model data assignment.
    /// </summary>
    /// <param name="ModelJoint">Model joint.</param>
    /// <param name="ModelDesignParameters">Model design parameters.</param>
    /// <param name="Conversors">Model table conversors.</param>
    public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors) {
      // Takes only the column's section and material names from the model joint and leaves every
      // other input alone. Nothing changes when the joint has no column. ModelJoint must be an
      // IModelJointColumnBase.
      var jnt = ModelJoint as IModelJointColumnBase;
      if (jnt.Column != null) ColumnSection = jnt.Column.Section;
      if (jnt.Column != null) ColumnMaterial = jnt.Column.Material;
    }
    /// <summary>
    /// ISBasePlateShapeIWithoutStiffener_Visible.
    /// </summary>
    /// <returns>True if visible.</returns>
    public Boolean ISBasePlateShapeIWithoutStiffener_Visible() {
      // True for SectionShapes.I or SectionShapes.GenericExceptRound whatever
      // BasePlateConnectionType is. It can therefore be true at the same time as the
      // WithStiffeners or WithChannels variants below.
      return MatchesShape(ColumnSection, SectionShapes.I) || MatchesShape(ColumnSection, SectionShapes.GenericExceptRound);
    }
    /// <summary>
    /// ISBasePlateShapeHSSRectWithoutStiffener_Visible.
    /// </summary>
    /// <returns>True if visible.</returns>
    public Boolean ISBasePlateShapeHSSRectWithoutStiffener_Visible() {
      return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
    }
    /// <summary>
    /// ISBasePlateShapeHSSCirc_Visible.
    /// </summary>
    /// <returns>True if visible.</returns>
    public Boolean ISBasePlateShapeHSSCirc_Visible() {
      // Circular hollow sections have no stiffened variant here, and IsActive(24) also switches
      // their connection type off.
      return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
    }
    /// <summary>
    /// ISBasePlateShapeIWithPlateStiffener_Visible.
    /// </summary>
    /// <returns>True if visible.</returns>
    public Boolean ISBasePlateShapeIWithPlateStiffener_Visible() {
      // The stiffened variants add a BasePlateConnectionType test to the shape test.
      return (MatchesShape(ColumnSection, SectionShapes.I) || MatchesShape(ColumnSection, SectionShapes.GenericExceptRound)) && BasePlateConnectionType == BasePlateType.WithStiffeners;
    }
    /// <summary>
    /// ISBasePlateShapeIWithChannelStiffener_Visible.
    /// </summary>
    /// <returns>True if visible.</returns>
    public Boolean ISBasePlateShapeIWithChannelStiffener_Visible() {
      // Requires WithChannels, the same type that activates ID 25, the channel section.
      return (MatchesShape(ColumnSection, SectionShapes.I) || MatchesShape(ColumnSection, SectionShapes.GenericExceptRound)) && BasePlateConnectionType == BasePlateType.WithChannels;
    }
    /// <summary>
    /// ISBasePlateShapeHSSRectWithPlateStiffener_Visible.
    /// </summary>
    /// <returns>True if visible.</returns>
    public Boolean ISBasePlateShapeHSSRectWithPlateStiffener_Visible() {
      return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BasePlateConnectionType == BasePlateType.WithStiffeners;
    }
    /// <summary>
    /// ISBasePlateShapeHSSRectWithChannelStiffener_Visible.
    /// </summary>
    /// <returns>True if visible.</returns>
    public Boolean ISBasePlateShapeHSSRectWithChannelStiffener_Visible() {
      return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BasePlateConnectionType == BasePlateType.WithChannels;
    }
    /// <summary>
    /// ISBasePlateShapeC_Visible.
    /// </summary>
    /// <returns>True if visible.</returns>
    public Boolean ISBasePlateShapeC_Visible() {
      // Depends only on the C shape test.
      return MatchesShape(ColumnSection, SectionShapes.C);
    }
    /// <summary>
    /// Checks if connection can take a model joint.
    /// </summary>
    /// <returns>Can take joint.</returns>
    /// <param name="ModelJoint">Model joint.</param>
    /// <param name="Errors">Errors</param>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors) {
      // Collects one error code per rejected feature and accepts the joint only when no codes were
      // collected. A Channel column adds 37 and any brace adds 30, so a channel column with a
      // brace gives Errors {37, 30} and false.
      var jnt = ModelJoint as IModelJointColumnBase;
      var prm = ModelJoint.DesignParameters;
      var lst = new List<int>();
      // Column may be missing, as in AssignModelData.
      if (jnt.Column != null && jnt.Column.MemberType == MemberSectionType.Channel)
        lst.Add(37); // Shape
      // Either brace alone is enough to add code 30, and the code is added once.
      if (jnt.HasBrace1 || jnt.HasBrace2)
        lst.Add(30); // Braces
      // Errors is always assigned, and it is empty when the joint is accepted.
      Errors = lst.ToArray();
      return lst.Count == 0;
    }
    /// <summary>
    /// Loads applied at the connection.
    /// </summary>
    [DescriptorAttribute]
    public LoadsAxV2V3M2M3 Loads { get; private set; }
    /// <summary>
    /// Design Axes.
    /// </summary>
    [DescriptorAttribute]
    public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
    /// <summary>
    /// Pressure distribution.
    /// </summary>
    [DescriptorAttribute]
    public BasePlatePressureDistributionTypes PressureDistribution { get; set; }
    /// <summary>
    /// Consider strain compatibility of steel and concrete.
    /// </summary>
    [DescriptorAttribute]
    public Boolean ConsiderStrainCompatibility { get; set; }
    /// <summary>
    /// Bearing stress calculation method.
    /// </summary>
    [DescriptorAttribute]
    public BearingStressCalcMethod BearingStressCalculationMethod { get; set; }
    /// <summary>
    /// Optimize plate thickness.
    /// </summary>
    [DescriptorAttribute]
    public Boolean OptimizePlateThickness { get; set; }
    /// <summary>
    /// Maximum thickness.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationPlateMaxThickness { get; set; }
    /// <summary>
    /// Minimum thickness.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationPlateMinThickness { get; set; }
    /// <summary>
    /// Thickness variation step.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationPlateThicknessStep { get; set; }
    /// <summary>
    /// Optimize long dim.
    /// </summary>
    [DescriptorAttribute]
    public Boolean OptimizeLongDim { get; set; }
    /// <summary>
    /// Maximum value.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationPlateMaxLongDim { get; set; }
    /// <summary>
    /// Minimum value.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationPlateMinLongDim { get; set; }
    /// <summary>
    /// Optimize transv dim.
    /// </summary>
    [DescriptorAttribute]
    public Boolean OptimizeTransvDim { get; set; }
    /// <summary>
    /// Maximum value.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationPlateMaxTransvDim { get; set; }
    /// <summary>
    /// Minimum value.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationPlateMinTransvDim { get; set; }
    /// <summary>
    /// Dimensions variation step.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationPlateDimStep { get; set; }
    /// <summary>
    /// Optimize anchors diameter.
    /// </summary>
    [DescriptorAttribute]
    public Boolean OptimizeAnchorsDiameter { get; set; }
    /// <summary>
    /// Minimum effective depth.
    /// </summary>
    [DescriptorAttribute]
    public Quantity OptimizationMinAnchorEffectiveLength { get; set; }
    /// <summary>
    /// Conserve during optimization.
    /// </summary>
    [DescriptorAttribute]
    public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }
    /// <summary>
    /// Column section.
    /// </summary>
    [DescriptorAttribute]
    public String ColumnSection { get; set; }
    /// <summary>
    /// Column material.
    /// </summary>
    [DescriptorAttribute]
    public String ColumnMaterial { get; set; }
    /// <summary>
    /// Longitudinal offset.
    /// </summary>
    [DescriptorAttribute]
    public Quantity ColumnLongitudinalOffset { get; set; }
    /// <summary>
    /// Transversal offset.
    /// </summary>
    [DescriptorAttribute]
    public Quantity ColumnTransversalOffset { get; set; }
    /// <summary>
    /// Connection Type.
    /// </summary>
    [DescriptorAttribute]
    public BasePlateType BasePlateConnectionType { get; set; }
    /// <summary>
    /// Channel section.
    /// </summary>
    [DescriptorAttribute]
    public String StiffenerChannelSection { get; set; }
    /// <summary>
    /// Location.
    /// </summary>
    [DescriptorAttribute]
    public BasePlateLocationOnSupport BasePlateLocation { get; set; }
    /// <summary>
    /// Longitudinal offset.
    /// </summary>
    [DescriptorAttribute]
    public Quantity BasePlateLongitudinalOffset { get; set; }
    /// <summary>
    /// Transversal offset.
    /// </summary>
    [DescriptorAttribute]
    public Quantity BasePlateTransversalOffset { get; set; }
    /// <summary>
    /// Longi dim.
    /// </summary>
    [DescriptorAttribute]
    public Quantity BasePlateLongitudinalDim { get; set; }
    /// <summary>
    /// Transv dim.
    /// </summary>
    [DescriptorAttribute]
    public Quantity BasePlateTransversalDim { get; set; }
    /// <summary>
    /// Thickness.
    /// </summary>
    [DescriptorAttribute]
    public Quantity BasePlateThickness { get; set; }
    /// <summary>
    /// Material.
    /// </summary>
    [DescriptorAttribute]
    public String BasePlateMaterial { get; set; }
    /// <summary>
    /// Weld.
    /// </summary>
    [DescriptorAttribute]
    public String BasePlateWeld { get; set; }
    /// <summary>
    /// Size.
    /// </summary>
    [DescriptorAttribute]
    public Quantity BasePlateWeldSize { get; set; }
    /// <summary>
    /// Override the concrete area / Base Plate area ratio.
    /// </summary>
    [DescriptorAttribute]
    public Boolean OverrideConcreteAreaPlateAreaRatio { get; set; }
    /// <summary>
    /// Concrete area / Base Plate area ratio.
    /// </summary>
    [DescriptorAttribute]
    public Double ConcreteAreaPlateAreaRatio { get; set; }
    /// <summary>
    /// Shear Keys.
    /// </summary>
    [DescriptorAttribute]
    public ShearKeyType ShearKeyType { get; set; }
    /// <summary>
    /// Material.
    /// </summary>
    [DescriptorAttribute]
    public String ShearLugMaterial { get; set; }
    /// <summary>
    /// Shear lug orientation.
    /// </summary>
    [DescriptorAttribute]
    public BasePlateShearLugOrientation ShearLugOrientation { get; set; }
    /// <summary>
    /// Include shear lug width as base plate.
    /// </summary>
    [DescriptorAttribute]
    public Boolean ConsiderShearLugWidthAsBasePlate { get; set; }
    /// <summary>
    /// Shear lug width.
    /// </summary>
    [DescriptorAttribute]
    public Quantity ShearLugWidth { get; set; }
    /// <summary>
    /// Shear lug depth.
    /// </summary>
    [DescriptorAttribute]
    public Quantity ShearLugDepth { get; set; }
    /// <summary>
    /// Shear lug thickness.
    /// </summary>
    [DescriptorAttribute]
    public Quantity ShearLugThickness { get; set; }
    /// <summary>
    /// Shear lug weld type.
    /// </summary>
    [DescriptorAttribute]
    public WeldTypeDraw ShearLugWeldType { get; set; }
    /// <summary>
    /// Weld.
    /// </summary>
    [DescriptorAttribute]
    public String ShearLugWeld { get; set; }
    /// <summary>
    /// Size.
    /// </summary>
    [DescriptorAttribute]
    public Quantity ShearLugWeldSize { get; set; }
    /// <summary>
    /// Stub section.
    /// </summary>
    [DescriptorAttribute]
    public String StubSection { get; set; }
    /// <summary>
    /// Stub material.
    /// </summary>
    [DescriptorAttribute]
    public String StubMaterial { get; set; }
    /// <summary>
    /// Stub depth.
    /// </summary>
    [DescriptorAttribute]
    public Quantity StubDepth { get; set; }
    /// <summary>
    /// Stub weld.
    /// </summary>
    [DescriptorAttribute]
    public String ShearStubWeld { get; set; }
    /// <summary>
    /// Stub weld size.
    /// </summary>
    [DescriptorAttribute]
    public Quantity ShearStubWeldSize { get; set; }
    /// <summary>
    /// Support with pedestal.
    /// </summary>
    [DescriptorAttribute]
    public Boolean SupportWithPedestal { get; set; }
    /// <summary>
    /// Pedestal longitudinal dim.
    /// </summary>
    [DescriptorAttribute]
    public Quantity SupportPedestalLongitudinalDim { get; set; }
    /// <summary>
    /// Pedestal transversal dim.
    /// </summary>
    [DescriptorAttribute]
    public Quantity SupportPedestalTransversalDim { get; set; }
    /// <summary>
    /// Longitudinal dim.
    /// </summary>
    [DescriptorAttribute]
    public Quantity SupportLongitudinalDim { get; set; }
    /// <summary>
    /// Transversal dim.
    /// </summary>
    [DescriptorAttribute]
    public Quantity SupportTransversalDim { get; set; }
    /// <summary>
    /// Thickness.
    /// </summary>
    [DescriptorAttribute]
    public Quantity SupportThickness { get; set; }
    /// <summary>
    /// Material.
    /// </summary>
    [DescriptorAttribute]
    public String SupportMaterial { get; set; }
    /// <summary>
    /// Grout located between support and base plate.
    /// </summary>
    [DescriptorAttribute]
    public Boolean SupportConsiderGrout { get; set; }
    /// <summary>
    /// Thickness.
    /// </summary>
    [DescriptorAttribute]
    public Quantity SupportGroutThickness { get; set; }
    /// <summary>
    /// Free cover.
    /// </summary>
    [DescriptorAttribute]
    public Quantity SupportCover { get; set; }
    /// <summary>
    /// Anchor geometry.
    /// </summary>
    [DescriptorAttribute]
    public BasePlateAnchorsGeometry AnchorGeometry { get; set; }
    /// <summary>
    /// Anchor coordinates.
    /// </summary>
    [DescriptorAttribute]
    public heBPAnchorGeometry AnchorCoordinates { get; private set; }
    /// <summary>
    /// Number of anchor rows.
    /// </summary>
    [DescriptorAttribute]
    public Int32 AnchorsNrRows { get; set; }
    /// <summary>
    /// Number of anchors per row.
    /// </summary>
    [DescriptorAttribute]
    public Int32 AnchorsNrPerRow { get; set; }
    /// <summary>
    /// Anchors LeV.
    /// </summary>
    [DescriptorAttribute]
    public Quantity AnchorsLeV { get; set; }
    /// <summary>
    /// Anchors LeH.
    /// </summary>
    [DescriptorAttribute]
    public Quantity AnchorsLeH { get; set; }
    /// <summary>
    /// Anchors spacing.
    /// </summary>
    [DescriptorAttribute]
    public Quantity AnchorsSpa { get; set; }
    /// <summary>
    /// Anchor type.
    /// </summary>
    [DescriptorAttribute]
    public AnchorTypes AnchorType { get; set; }
    /// <summary>
    /// Anchor head type.
    /// </summary>
    [DescriptorAttribute]
    public AnchorHeadTypes AnchorHeadType { get; set; }
    /// <summary>
    /// Lock nut provided.
    /// </summary>
    [DescriptorAttribute]
    public Boolean AnchorLockNutProvided { get; set; }
    /// <summary>
    /// Anchor.
    /// </summary>
    [DescriptorAttribute]
    public String Anchor { get; set; }
    /// <summary>
    /// Anchors length.
    /// </summary>
    [DescriptorAttribute]
    public Quantity AnchorsLength { get; set; }
    /// <summary>
    /// Anchor material.
    /// </summary>
    [DescriptorAttribute]
    public String AnchorMaterial { get; set; }
    /// <summary>
    /// Splitting failure.
    /// </summary>
    [DescriptorAttribute]
    public Boolean SplittingFailure { get; set; }
    /// <summary>
    /// Cracked concrete.
    /// </summary>
    [DescriptorAttribute]
    public Boolean CrackedConcrete { get; set; }
    /// <summary>
    /// Brittle steel.
    /// </summary>
    [DescriptorAttribute]
    public Boolean AnchorBrittleSteel { get; set; }
    /// <summary>
    /// Welded anchors.
    /// </summary>
    [DescriptorAttribute]
    public Boolean AnchorsWelded { get; set; }
    /// <summary>
    /// Consider lever arm.
    /// </summary>
    [DescriptorAttribute]
    public Boolean LeverArm { get; set; }
    /// <summary>
    /// Tension reinforcement.
    /// </summary>
    [DescriptorAttribute]
    public Boolean AnchorTensionReinforcement { get; set; }
    /// <summary>
    /// Tension reinforcement diameter.
    /// </summary>
    [DescriptorAttribute]
    public ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }
    /// <summary>
    /// Tension reinforcement grade.
    /// </summary>
    [DescriptorAttribute]
    public Quantity AnchorTensionReinforcementGrade { get; set; }
    /// <summary>
    /// Number of tension reinforcement bars.
    /// </summary>
    [DescriptorAttribute]
    public Int32 AnchorTensionReinforcementBarsNumber { get; set; }
    /// <summary>
    /// Shear reinforcement.
    /// </summary>
    [DescriptorAttribute]
    public Boolean AnchorShearReinforcement { get; set; }
    /// <summary>
    /// Shear surface reinforcement.
    /// </summary>
    [DescriptorAttribute]
    public Boolean AnchorShearReinforcementSurface { get; set; }
    /// <summary>
    /// Shear reinforcement diameter.
    /// </summary>
    [DescriptorAttribute]
    public ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
    /// <summary>
    /// Shear reinforcement grade.
    /// </summary>
    [DescriptorAttribute]
    public Quantity AnchorShearReinforcementGrade { get; set; }
    /// <summary>
    /// Number of shear reinforcement bars in major axis.
    /// </summary>
    [DescriptorAttribute]
    public Int32 AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
    /// <summary>
    /// Number of shear reinforcement bars in minor axis.
    /// </summary>
    [DescriptorAttribute]
    public Int32 AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
  }
}
