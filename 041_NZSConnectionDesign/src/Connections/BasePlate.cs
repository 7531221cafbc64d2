/*
 * Holds, stores and moves the input of a column base plate connection: design options, plate
 * optimisation limits, column, plate, shear lug, concrete support and anchors. The constructor
 * keeps the connection database and fills every property with defaults. Catalogue items stay as
 * name strings until AssingData looks them up in that database. VariableName, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData share one set of numeric variable IDs, and IsActive
 * uses other property values to switch each field on or off. AssingData pushes the data into a
 * BasePlateJoint and design parameters, then calls UpdateData. AcquireData reads active values
 * back, and Save, Load and CopyDataTo move the data elsewhere.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using Core = General.Core;

namespace NZSConnectionDesign.Connections
{
  /// <summary>
  /// The attributes tie the class to its helper types. Model names the interfaces that
  /// AssignModelData and CanAssignModelJoint cast the model joint and model design parameters to.
  /// Design names BasePlateJoint and DesignParametersNZS, the types that AssingData and AcquireData
  /// cast their arguments to.
  /// </summary>
  [Connection("Bentley.NZS.BasePlate", "CB", "BasePlate.html", "{B5E00D15-7A9B-490B-A94F-1CCF57493739}")]
  [NZSConnection("Combined", "ColumnToBase", "Base plate")]
  [Model(typeof(IModelJointColumnBase), typeof(IModelJointDesignNZS))]
  [Design(typeof(BasePlateJoint), typeof(DesignParametersNZS))]
  public class BasePlate
    : SteelConnection,
      IBasePlate,
      IConnection
  {
    /// <summary>
    /// Connection database used to fill default catalogue names and, in AssingData, to turn stored
    /// names into section, material, weld and anchor objects. It is set once in the constructor and
    /// must be set before any default is assigned.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;
    /// <summary>
    /// Passes the target's own Loads and AnchorCoordinates objects to the CopyDataTo of this
    /// instance's objects, so the target keeps the objects it already holds and only their contents
    /// change. CopyDataTo calls this after all scalar properties are written.
    /// </summary>
    private void CopySpreadsheetsTo(IBasePlate Target)
    {
      Loads.CopyDataTo(Target.Loads);
      AnchorCoordinates.CopyDataTo(Target.AnchorCoordinates);
    }
    /// <summary>
    /// Gives every property its starting value. The base reset runs first, then each field is
    /// assigned. Quantities are parsed from unit strings such as "30 mm", and section, material,
    /// weld and anchor names come from the database defaults, so mDatabase must already be set.
    /// Loads and AnchorCoordinates are not touched here, so a reset keeps their contents.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // The call is qualified with base on purpose: this class's ResetToDefaults calls back into
      // this method, so an unqualified call would recurse without end.
      base.ResetToDefaults();
      // With Major, IsActive shows ColumnLongitudinalOffset (ID 27) and hides
      // ColumnTransversalOffset (ID 28). AssingData derives its two offset flags from this same
      // value.
      BasePlateDesignAxis = BasePlateDesignAxisOption.Major;
      PressureDistribution = BasePlatePressureDistributionTypes.Calculated;
      ConsiderStrainCompatibility = false;
      IsFixed = false;
      // False keeps AnchorRequirementsForEarthquakeEffects (ID 7) inactive, so the A assigned next
      // only matters once seismic provisions are switched on.
      SeismicProvisions = false;
      AnchorRequirementsForEarthquakeEffects = RequirementsForEarthquakeEffects.A;
      MinimumDesignActions = false;
      FrictionAtBasePlateAndConcrete = false;
      WeldCategory = WeldingCategory.SP;
      // Thickness optimisation starts enabled with a 20 mm to 70 mm range in 2 mm steps. IsActive
      // shows IDs 12 to 14 only while this flag is true.
      OptimizePlateThickness = true;
      OptimizationPlateMaxThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
      OptimizationPlateMinThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("20 mm");
      OptimizationPlateThicknessStep = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 mm");
      // Plan optimisation of the plate lets the long side range from 40 mm to 600 mm and the
      // transverse side from 40 mm to 400 mm. Both sides share the single 2 mm step
      // OptimizationPlateDimStep, which stays active while either flag is on.
      OptimizeLongDim = true;
      OptimizationPlateMaxLongDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("600 mm");
      OptimizationPlateMinLongDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
      OptimizeTransvDim = true;
      OptimizationPlateMaxTransvDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("400 mm");
      OptimizationPlateMinTransvDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
      OptimizationPlateDimStep = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 mm");
      // Diameter optimisation starts off, but the flag itself stays active, because IsActive(22)
      // only requires AnchorGeometry not to be None.
      OptimizeAnchorsDiameter = false;
      OptimizationMinAnchorEffectiveLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      // With a plan dimension being optimised and a non-Custom layout, both true for these
      // defaults, IsActive(24) shows this choice.
      ConserveDuringOptimization = BasePlateAnchorsOptimization.DiameterOnly;
      ColumnSection = mDatabase.Sections.DefaultI.Name;
      ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
      // These offsets are written in centimetres while most lengths here use millimetres. Both
      // parse to zero, so the column starts with no offset on either axis.
      ColumnLongitudinalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 cm");
      ColumnTransversalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 cm");
      // Plain type. IsActive shows StiffenerChannelSection (ID 30) only for ChannelStiffened, and
      // never when the column section matches the circular hollow shape.
      BasePlateConnectionType = BasePlateType.Plain;
      StiffenerChannelSection = mDatabase.Sections.DefaultC.Name;
      // BasePlateColumn_None hides both BasePlateLongitudinalOffset and BasePlateTransversalOffset
      // (IDs 32 and 33). The 25 mm offsets below therefore take no part in comparison or read-back
      // until another location is chosen.
      BasePlateLocation = BasePlateLocationOnSupport.BasePlateColumn_None;
      BasePlateLongitudinalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
      BasePlateTransversalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
      BasePlateLongitudinalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("750 mm");
      BasePlateTransversalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("500 mm");
      BasePlateThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("30 mm");
      BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      BasePlateComponentType = PlateComponentType.Plate;
      BasePlateWeld = mDatabase.Welds.Default.Name;
      BasePlateWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
      // With the override off, IsActive(42) hides the ratio, so the 1.0 default is neither
      // compared in EqualData nor read back in AcquireData.
      OverrideConcreteAreaPlateAreaRatio = false;
      ConcreteAreaPlateAreaRatio = 1.0;
      // None hides every shear lug field, IDs 44 to 55, because each of those cases in IsActive
      // requires ShearKeyType.Steel.
      ShearKeyType = ShearKeyType.None;
      ShearLugMaterial = mDatabase.Materials.DefaultSteel.Name;
      ShearLugComponentType = PlateComponentType.Plate;
      ShearLugOrientation = BasePlateShearLugOrientation.Transversal;
      // True keeps ShearLugWidth and ShearLugLongitudinalWidth (IDs 49 and 51) hidden even after a
      // steel key is chosen.
      ConsiderShearLugWidthAsBasePlate = true;
      ShearLugDepth = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
      ShearLugWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
      ShearLugThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("30 mm");
      ShearLugLongitudinalWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
      ShearLugLongitudinalThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("30 mm");
      // A continuous weld keeps ShearLugWeld and ShearLugWeldSize (IDs 54 and 55) eligible for a
      // steel key. Any other weld type hides them.
      ShearLugWeldType = WeldTypeDraw.Continuous;
      ShearLugWeld = mDatabase.Welds.Default.Name;
      ShearLugWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
      // Without a pedestal, the plain support dimensions (IDs 59 and 60) are active and the
      // pedestal ones (57 and 58) are hidden. IsActive makes the two pairs exclude each other.
      SupportWithPedestal = false;
      SupportPedestalLongitudinalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("1200 mm");
      SupportPedestalTransversalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("800 mm");
      SupportLongitudinalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("1200 mm");
      SupportTransversalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("800 mm");
      SupportThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("400 mm");
      SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
      // Grout is on, so SupportGroutThickness (ID 64) is active with its 50 mm value.
      SupportConsiderGrout = true;
      SupportGroutThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      // TwoByCoordinates makes rows, anchors per row and both edge distances (IDs 67 to 70) active
      // and hides AnchorCoordinates (ID 66). With one row and IsFixed false, AnchorsSpa (ID 71)
      // also stays hidden.
      AnchorGeometry = BasePlateAnchorsGeometry.TwoByCoordinates;
      AnchorsNrRows = 1;
      AnchorsNrPerRow = 2;
      AnchorsLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      AnchorsLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      AnchorsSpa = Bentley.Structural.Units.Quantity.ParsePersistenceString("75 mm");
      // Cast-in-place anchors make AnchorHeadType (ID 73) active. Any other anchor type hides it.
      AnchorType = AnchorTypes.CAST_IN_PLACE;
      AnchorHeadType = AnchorHeadTypes.Nut;
      AnchorLockNutProvided = true;
      Anchor = mDatabase.Anchors.Default.Name;
      AnchorsLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
      AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
      CrackedConcrete = false;
      AnchorsWelded = false;
      // Both reinforcement switches start off. This hides their diameter, grade and bar count
      // fields: IDs 81 to 83 for tension and 85 to 88 for shear.
      AnchorTensionReinforcement = false;
      AnchorTensionReinforcementDiameter = ReinforcementBarSize.M16;
      AnchorTensionReinforcementGrade = Bentley.Structural.Units.Quantity.ParsePersistenceString("500 nw mm-2");
      AnchorTensionReinforcementBarsNumber = 4;
      AnchorShearReinforcement = false;
      AnchorShearReinforcementDiameter = ReinforcementBarSize.M16;
      AnchorShearReinforcementGrade = Bentley.Structural.Units.Quantity.ParsePersistenceString("500 nw mm-2");
      AnchorShearReinforcementBarsNumberMajorAxis = 4;
      AnchorShearReinforcementBarsNumberMinorAxis = 4;
    }

    #region VariablesInfo (Generado automáticamente)

    /// <summary>
    /// Number of variables on this connection.
    /// </summary>
    /// <returns></returns>
    protected override int GetDataCount() { return 89; }

    /// <summary>
    /// Name of each variables
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    protected override string VariableName(int ID)
    {
      // Maps a variable ID to its localised label in NZSStrings. These IDs are the same numbers
      // IsActive, EqualData and AcquireData use, so adding or moving a property means changing all
      // of them together. Some labels are shared by more than one ID, for example 16 and 19, and
      // 17 and 20.
      switch (ID)
      {
        case 1:
          return NZSStrings.LABEL_CAR_00000001;
        case 2:
          return NZSStrings.LABEL_CAR_0000004D;
        case 3:
          return NZSStrings.LABEL_CAR_0000004E;
        case 4:
          return NZSStrings.LABEL_CAR_0000004F;
        case 5:
          return NZSStrings.LABEL_CAR_00000050;
        case 6:
          return NZSStrings.LABEL_CAR_00000008;
        case 7:
          return NZSStrings.LABEL_CAR_00000051;
        case 8:
          return NZSStrings.LABEL_CAR_00000190;
        case 9:
          return NZSStrings.LABEL_CAR_00000052;
        case 10:
          return NZSStrings.LABEL_CAR_00000007;
        case 11:
          return NZSStrings.LABEL_CAR_00000053;
        case 12:
          return NZSStrings.LABEL_CAR_00000054;
        case 13:
          return NZSStrings.LABEL_CAR_00000055;
        case 14:
          return NZSStrings.LABEL_CAR_00000056;
        case 15:
          return NZSStrings.LABEL_CAR_00000057;
        case 16:
          return NZSStrings.LABEL_CAR_00000058;
        case 17:
          return NZSStrings.LABEL_CAR_00000059;
        case 18:
          return NZSStrings.LABEL_CAR_0000005A;
        case 19:
          return NZSStrings.LABEL_CAR_00000058;
        case 20:
          return NZSStrings.LABEL_CAR_00000059;
        case 21:
          return NZSStrings.LABEL_CAR_0000005B;
        case 22:
          return NZSStrings.LABEL_CAR_0000005C;
        case 23:
          return NZSStrings.LABEL_CAR_0000005D;
        case 24:
          return NZSStrings.LABEL_CAR_0000005E;
        case 25:
          return NZSStrings.LABEL_CAR_0000005F;
        case 26:
          return NZSStrings.LABEL_CAR_0000001A;
        case 27:
          return NZSStrings.LABEL_CAR_00000060;
        case 28:
          return NZSStrings.LABEL_CAR_00000061;
        case 29:
          return NZSStrings.LABEL_CAR_00000020;
        case 30:
          return NZSStrings.LABEL_CAR_00000062;
        case 31:
          return NZSStrings.LABEL_CAR_00000063;
        case 32:
          return NZSStrings.LABEL_CAR_00000064;
        case 33:
          return NZSStrings.LABEL_CAR_00000065;
        case 34:
          return NZSStrings.LABEL_CAR_00000066;
        case 35:
          return NZSStrings.LABEL_CAR_00000067;
        case 36:
          return NZSStrings.LABEL_CAR_00000068;
        case 37:
          return NZSStrings.LABEL_CAR_0000001A;
        case 38:
          return NZSStrings.LABEL_CAR_000000A7;
        case 39:
          return NZSStrings.LABEL_CAR_00000069;
        case 40:
          return NZSStrings.LABEL_CAR_0000006A;
        case 41:
          return NZSStrings.LABEL_CAR_0000006B;
        case 42:
          return NZSStrings.LABEL_CAR_0000006C;
        case 43:
          return NZSStrings.LABEL_CAR_0000006D;
        case 44:
          return NZSStrings.LABEL_CAR_0000001A;
        case 45:
          return NZSStrings.LABEL_CAR_000000A7;
        case 46:
          return NZSStrings.LABEL_CAR_0000006E;
        case 47:
          return NZSStrings.LABEL_CAR_0000006F;
        case 48:
          return NZSStrings.LABEL_CAR_00000070;
        case 49:
          return NZSStrings.LABEL_CAR_00000071;
        case 50:
          return NZSStrings.LABEL_CAR_00000072;
        case 51:
          return NZSStrings.LABEL_CAR_00000073;
        case 52:
          return NZSStrings.LABEL_CAR_00000074;
        case 53:
          return NZSStrings.LABEL_CAR_00000075;
        case 54:
          return NZSStrings.LABEL_CAR_00000076;
        case 55:
          return NZSStrings.LABEL_CAR_00000077;
        case 56:
          return NZSStrings.LABEL_CAR_00000078;
        case 57:
          return NZSStrings.LABEL_CAR_00000079;
        case 58:
          return NZSStrings.LABEL_CAR_0000007A;
        case 59:
          return NZSStrings.LABEL_CAR_0000007B;
        case 60:
          return NZSStrings.LABEL_CAR_0000007C;
        case 61:
          return NZSStrings.LABEL_CAR_0000007D;
        case 62:
          return NZSStrings.LABEL_CAR_0000001A;
        case 63:
          return NZSStrings.LABEL_CAR_0000007E;
        case 64:
          return NZSStrings.LABEL_CAR_0000007F;
        case 65:
          return NZSStrings.LABEL_CAR_00000080;
        case 66:
          return NZSStrings.LABEL_CAR_00000081;
        case 67:
          return NZSStrings.LABEL_CAR_00000082;
        case 68:
          return NZSStrings.LABEL_CAR_00000083;
        case 69:
          return NZSStrings.LABEL_CAR_00000084;
        case 70:
          return NZSStrings.LABEL_CAR_00000085;
        case 71:
          return NZSStrings.LABEL_CAR_00000086;
        case 72:
          return NZSStrings.LABEL_CAR_00000087;
        case 73:
          return NZSStrings.LABEL_CAR_00000088;
        case 74:
          return NZSStrings.LABEL_CAR_00000089;
        case 75:
          return NZSStrings.LABEL_CAR_0000008A;
        case 76:
          return NZSStrings.LABEL_CAR_0000008B;
        case 77:
          return NZSStrings.LABEL_CAR_0000001A;
        case 78:
          return NZSStrings.LABEL_CAR_0000008C;
        case 79:
          return NZSStrings.LABEL_CAR_0000008D;
        case 80:
          return NZSStrings.LABEL_CAR_0000008E;
        case 81:
          return NZSStrings.LABEL_CAR_0000008F;
        case 82:
          return NZSStrings.LABEL_CAR_00000090;
        case 83:
          return NZSStrings.LABEL_CAR_00000091;
        case 84:
          return NZSStrings.LABEL_CAR_00000092;
        case 85:
          return NZSStrings.LABEL_CAR_00000093;
        case 86:
          return NZSStrings.LABEL_CAR_00000094;
        case 87:
          return NZSStrings.LABEL_CAR_00000095;
        case 88:
          return NZSStrings.LABEL_CAR_00000096;
        // Any ID without a case, such as 0, a negative number or 89 and above, gets an empty label
        // rather than an exception.
        default:
          return string.Empty;
      }
    }

    #endregion

    /// <summary>
    /// Constructor. The connection ID and database must be asigned when creating the instance.
    /// </summary>
    /// <param name="ID">The connection ID</param>
    /// <param name="Database">The connection database</param>
    public BasePlate(Guid ID, IConnectionDatabase Database)
      : base(ID, Database)
    {
      // Stored before the defaults run. AssignDefaultVariablesValue reads default names through
      // this field, and on a null field the first mDatabase access would throw a
      // NullReferenceException.
      mDatabase = Database;
      // Fills every scalar property before the two data objects below exist; the defaults routine
      // does not use them.
      AssignDefaultVariablesValue();


      // Loads and AnchorCoordinates are created only here, because their setters are private.
      // ResetToDefaults does not recreate them, so their contents survive a reset.
      Loads = new LoadsAxV2V3M2M3("Loads");
      AnchorCoordinates = new heBPAnchorGeometry("AnchorCoordinates");
    }

    /// <summary>
    /// Copies data from one instance to other
    /// </summary>
    /// <param name="Target"> Target instance</param>
    public override void CopyDataTo(IConnection Target)
    {
      // The base class copies its own data first, then the BasePlate fields are written onto the
      // target.
      base.CopyDataTo(Target);

      // The target is handled through IBasePlate, and every assignment below goes through that
      // interface. A new property therefore needs a member on IBasePlate as well as a line here.
      var lTarget = Target as IBasePlate;

      // Design options come first; these values are plain enums and booleans assigned one by one.
      lTarget.BasePlateDesignAxis = BasePlateDesignAxis;
      lTarget.PressureDistribution = PressureDistribution;
      lTarget.ConsiderStrainCompatibility = ConsiderStrainCompatibility;
      lTarget.IsFixed = IsFixed;
      lTarget.SeismicProvisions = SeismicProvisions;
      lTarget.AnchorRequirementsForEarthquakeEffects = AnchorRequirementsForEarthquakeEffects;
      lTarget.MinimumDesignActions = MinimumDesignActions;
      lTarget.FrictionAtBasePlateAndConcrete = FrictionAtBasePlateAndConcrete;
      lTarget.WeldCategory = WeldCategory;
      lTarget.OptimizePlateThickness = OptimizePlateThickness;
      lTarget.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness;
      lTarget.OptimizationPlateMinThickness = OptimizationPlateMinThickness;
      lTarget.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep;
      lTarget.OptimizeLongDim = OptimizeLongDim;
      lTarget.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim;
      lTarget.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim;
      lTarget.OptimizeTransvDim = OptimizeTransvDim;
      lTarget.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim;
      lTarget.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim;
      lTarget.OptimizationPlateDimStep = OptimizationPlateDimStep;
      lTarget.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
      lTarget.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength;
      lTarget.ConserveDuringOptimization = ConserveDuringOptimization;
      // Catalogue references are copied as name strings. No database lookup happens here.
      lTarget.ColumnSection = ColumnSection;
      lTarget.ColumnMaterial = ColumnMaterial;
      lTarget.ColumnLongitudinalOffset = ColumnLongitudinalOffset;
      lTarget.ColumnTransversalOffset = ColumnTransversalOffset;
      lTarget.BasePlateConnectionType = BasePlateConnectionType;
      lTarget.StiffenerChannelSection = StiffenerChannelSection;
      lTarget.BasePlateLocation = BasePlateLocation;
      lTarget.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset;
      lTarget.BasePlateTransversalOffset = BasePlateTransversalOffset;
      lTarget.BasePlateLongitudinalDim = BasePlateLongitudinalDim;
      lTarget.BasePlateTransversalDim = BasePlateTransversalDim;
      lTarget.BasePlateThickness = BasePlateThickness;
      lTarget.BasePlateMaterial = BasePlateMaterial;
      lTarget.BasePlateComponentType = BasePlateComponentType;
      lTarget.BasePlateWeld = BasePlateWeld;
      lTarget.BasePlateWeldSize = BasePlateWeldSize;
      lTarget.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
      lTarget.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
      lTarget.ShearKeyType = ShearKeyType;
      lTarget.ShearLugMaterial = ShearLugMaterial;
      lTarget.ShearLugComponentType = ShearLugComponentType;
      lTarget.ShearLugOrientation = ShearLugOrientation;
      lTarget.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
      lTarget.ShearLugDepth = ShearLugDepth;
      lTarget.ShearLugWidth = ShearLugWidth;
      lTarget.ShearLugThickness = ShearLugThickness;
      lTarget.ShearLugLongitudinalWidth = ShearLugLongitudinalWidth;
      lTarget.ShearLugLongitudinalThickness = ShearLugLongitudinalThickness;
      lTarget.ShearLugWeldType = ShearLugWeldType;
      lTarget.ShearLugWeld = ShearLugWeld;
      lTarget.ShearLugWeldSize = ShearLugWeldSize;
      lTarget.SupportWithPedestal = SupportWithPedestal;
      lTarget.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim;
      lTarget.SupportPedestalTransversalDim = SupportPedestalTransversalDim;
      lTarget.SupportLongitudinalDim = SupportLongitudinalDim;
      lTarget.SupportTransversalDim = SupportTransversalDim;
      lTarget.SupportThickness = SupportThickness;
      lTarget.SupportMaterial = SupportMaterial;
      lTarget.SupportConsiderGrout = SupportConsiderGrout;
      lTarget.SupportGroutThickness = SupportGroutThickness;
      lTarget.AnchorGeometry = AnchorGeometry;
      lTarget.AnchorsNrRows = AnchorsNrRows;
      lTarget.AnchorsNrPerRow = AnchorsNrPerRow;
      lTarget.AnchorsLeV = AnchorsLeV;
      lTarget.AnchorsLeH = AnchorsLeH;
      lTarget.AnchorsSpa = AnchorsSpa;
      lTarget.AnchorType = AnchorType;
      lTarget.AnchorHeadType = AnchorHeadType;
      lTarget.AnchorLockNutProvided = AnchorLockNutProvided;
      lTarget.Anchor = Anchor;
      lTarget.AnchorsLength = AnchorsLength;
      lTarget.AnchorMaterial = AnchorMaterial;
      lTarget.CrackedConcrete = CrackedConcrete;
      lTarget.AnchorsWelded = AnchorsWelded;
      lTarget.AnchorTensionReinforcement = AnchorTensionReinforcement;
      lTarget.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
      lTarget.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade;
      lTarget.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
      lTarget.AnchorShearReinforcement = AnchorShearReinforcement;
      lTarget.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
      lTarget.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade;
      lTarget.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
      lTarget.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;

      // The Loads and AnchorCoordinates contents go last, through CopySpreadsheetsTo, after every
      // scalar property has been set.
      CopySpreadsheetsTo(lTarget);
    }

    #region IsActive (Generado automáticamente. Modificar a mano.)
    /// <summary>
    /// Determines is a variable should be shown on the user interface.
    /// </summary>
    /// <param name="ID">The ID of the variable</param>
    /// <returns></returns>
    public override bool IsActive(int ID)
    {
      // Each case shows or hides one variable ID, based on the current values of other properties.
      // The rule is evaluated on every call, so changing a controlling property such as
      // ShearKeyType changes the answer at once. IDs without a case here are decided by
      // base.IsActive. EqualData and AcquireData both call this method, so a hidden field is
      // neither compared nor read back from the joint.
      switch (ID)
      {
        case 7: // AnchorRequirementsForEarthquakeEffects
          return SeismicProvisions;

        // The three thickness limits, IDs 12 to 14, all follow the same thickness optimisation
        // switch.
        case 12: // OptimizationPlateMaxThickness
          return OptimizePlateThickness;

        case 13: // OptimizationPlateMinThickness
          return OptimizePlateThickness;

        case 14: // OptimizationPlateThicknessStep
          return OptimizePlateThickness;

        // The long-side limits follow OptimizeLongDim and the transverse limits follow
        // OptimizeTransvDim, each on its own.
        case 16: // OptimizationPlateMaxLongDim
          return OptimizeLongDim;

        case 17: // OptimizationPlateMinLongDim
          return OptimizeLongDim;

        case 19: // OptimizationPlateMaxTransvDim
          return OptimizeTransvDim;

        case 20: // OptimizationPlateMinTransvDim
          return OptimizeTransvDim;

        // The step is shared by both plan dimensions, so it stays active while either one is
        // optimised. For example, long only gives true, and neither gives false.
        case 21: // OptimizationPlateDimStep
          return OptimizeTransvDim || OptimizeLongDim;

        // Diameter optimisation is offered for every anchor layout except None.
        case 22: // OptimizeAnchorsDiameter
          return AnchorGeometry != SteelFrameConnectionElements.BasePlateAnchorsGeometry.None;

        // Needs at least one plan dimension being optimised and a layout other than Custom. For
        // example, OptimizeLongDim true with Custom gives false, and OptimizeTransvDim true with
        // OneByFaces gives true.
        case 24: // ConserveDuringOptimization
          return (OptimizeLongDim || OptimizeTransvDim) && AnchorGeometry != SteelFrameConnectionElements.BasePlateAnchorsGeometry.Custom;

        // Column offsets follow the design axis: Major shows only the longitudinal offset, Minor
        // only the transversal one, and Both shows the two. AssingData sets
        // ConsiderColumnLongitudinalOffset and ConsiderColumnTransversalOffset with these same
        // tests.
        case 27: // ColumnLongitudinalOffset
          return BasePlateDesignAxis == BasePlateDesignAxisOption.Major || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;

        case 28: // ColumnTransversalOffset
          return BasePlateDesignAxis == BasePlateDesignAxisOption.Minor || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;

        // MatchesShape gets the ColumnSection name and the circular hollow shape. A match hides
        // the plate type, and through the same test also hides the stiffener channel.
        case 29: // BasePlateConnectionType
          return !MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);

        case 30: // StiffenerChannelSection
          return !MatchesShape(ColumnSection, SectionShapes.HSS_CIRC) && BasePlateConnectionType == BasePlateType.ChannelStiffened;

        // Each offset is hidden for None and for two locations tied to its direction.
        // BasePlateColumn_MinimumCover hides the longitudinal offset but leaves the transversal
        // one active, and BasePlateColumn_MinimumEdgeDistance does the reverse.
        case 32: // BasePlateLongitudinalOffset
          return BasePlateLocation != SteelFrameConnectionElements.BasePlateLocationOnSupport.BasePlateColumn_None && BasePlateLocation != SteelFrameConnectionElements.BasePlateLocationOnSupport.BasePlateColumn_MinimumCover && BasePlateLocation != SteelFrameConnectionElements.BasePlateLocationOnSupport.BasePlateColumn_FilledInStiffenerFlange;

        case 33: // BasePlateTransversalOffset
          return BasePlateLocation != SteelFrameConnectionElements.BasePlateLocationOnSupport.BasePlateColumn_None && BasePlateLocation != SteelFrameConnectionElements.BasePlateLocationOnSupport.BasePlateColumn_MinimumEdgeDistance && BasePlateLocation != SteelFrameConnectionElements.BasePlateLocationOnSupport.BasePlateColumn_FilledInColumnFlange;

        // The ratio can be edited only while the override flag is set.
        case 42: // ConcreteAreaPlateAreaRatio
          return OverrideConcreteAreaPlateAreaRatio;

        // All shear lug fields need a steel shear key, so every other ShearKeyType value hides IDs
        // 44 to 55.
        case 44: // ShearLugMaterial
          return ShearKeyType == ShearKeyType.Steel;

        case 45: // ShearLugComponentType
          return ShearKeyType == ShearKeyType.Steel;

        case 46: // ShearLugOrientation
          return ShearKeyType == ShearKeyType.Steel;

        case 47: // ConsiderShearLugWidthAsBasePlate
          return ShearKeyType == ShearKeyType.Steel;

        case 48: // ShearLugDepth
          return ShearKeyType == ShearKeyType.Steel;

        // The width is hidden when the lug takes its width from the base plate.
        case 49: // ShearLugWidth
          return ShearKeyType == ShearKeyType.Steel && !ConsiderShearLugWidthAsBasePlate;

        case 50: // ShearLugThickness
          return ShearKeyType == ShearKeyType.Steel;

        // The longitudinal lug width needs a steel key, Longitudinal orientation and a width of
        // its own. The longitudinal thickness drops that last condition. With Transversal
        // orientation both are hidden.
        case 51: // ShearLugLongitudinalWidth
          return ShearLugOrientation == BasePlateShearLugOrientation.Longitudinal && ShearKeyType == ShearKeyType.Steel && !ConsiderShearLugWidthAsBasePlate;

        case 52: // ShearLugLongitudinalThickness
          return ShearLugOrientation == BasePlateShearLugOrientation.Longitudinal && ShearKeyType == ShearKeyType.Steel;

        case 53: // ShearLugWeldType
          return ShearKeyType == ShearKeyType.Steel;

        // Weld name and weld size apply only to continuous lug welds on a steel key.
        case 54: // ShearLugWeld
          return ShearKeyType == ShearKeyType.Steel && ShearLugWeldType == WeldTypeDraw.Continuous;

        case 55: // ShearLugWeldSize
          return ShearKeyType == ShearKeyType.Steel && ShearLugWeldType == WeldTypeDraw.Continuous;

        // Pedestal dimensions and plain support dimensions swap with SupportWithPedestal, so
        // exactly one of the pairs 57/58 and 59/60 is active.
        case 57: // SupportPedestalLongitudinalDim
          return SupportWithPedestal;

        case 58: // SupportPedestalTransversalDim
          return SupportWithPedestal;

        case 59: // SupportLongitudinalDim
          return !SupportWithPedestal;

        case 60: // SupportTransversalDim
          return !SupportWithPedestal;

        // The grout thickness only matters while grout is considered.
        case 64: // SupportGroutThickness
          return SupportConsiderGrout;

        // Coordinates are entered only for a Custom layout. IDs 67 to 70 need OneByFaces or
        // TwoByCoordinates, so Custom and None hide the row-based inputs.
        case 66: // AnchorCoordinates
          return AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.Custom;

        case 67: // AnchorsNrRows
          return AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.OneByFaces || AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.TwoByCoordinates;

        case 68: // AnchorsNrPerRow
          return AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.OneByFaces || AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.TwoByCoordinates;

        case 69: // AnchorsLeV
          return AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.OneByFaces || AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.TwoByCoordinates;

        case 70: // AnchorsLeH
          return AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.OneByFaces || AnchorGeometry == SteelFrameConnectionElements.BasePlateAnchorsGeometry.TwoByCoordinates;

        // Spacing needs a layout other than Custom, more than one row and a fixed base. Two rows
        // with IsFixed true and OneByFaces give true, while a single row gives false whatever the
        // other values are.
        case 71: // AnchorsSpa
          return AnchorGeometry != SteelFrameConnectionElements.BasePlateAnchorsGeometry.Custom && AnchorsNrRows > 1 && IsFixed;

        // Head type applies to cast-in-place anchors only.
        case 73: // AnchorHeadType
          return AnchorType == AnchorTypes.CAST_IN_PLACE;

        // Reinforcement details follow their switch: tension details 81 to 83 follow
        // AnchorTensionReinforcement, and shear details 85 to 88 follow AnchorShearReinforcement.
        case 81: // AnchorTensionReinforcementDiameter
          return AnchorTensionReinforcement;

        case 82: // AnchorTensionReinforcementGrade
          return AnchorTensionReinforcement;

        case 83: // AnchorTensionReinforcementBarsNumber
          return AnchorTensionReinforcement;

        case 85: // AnchorShearReinforcementDiameter
          return AnchorShearReinforcement;

        case 86: // AnchorShearReinforcementGrade
          return AnchorShearReinforcement;

        case 87: // AnchorShearReinforcementBarsNumberMajorAxis
          return AnchorShearReinforcement;

        case 88: // AnchorShearReinforcementBarsNumberMinorAxis
          return AnchorShearReinforcement;

        // Unlisted IDs fall back to the base class rule.
        default:
          return base.IsActive(ID);
      }
    }
    #endregion

    #region EqualData (auto generated)
    /// <summary>
    /// Determines if the conenction data is equal to another connection data
    /// </summary>
    /// <param name="Other">Another instance to compare with</param>
    /// <returns></returns>
    public override bool EqualData(CDFConnection Other)
    {
      // Anything that is not a BasePlate, null included, is never equal.
      if (!(Other is BasePlate))
        return false;

      var lOther = Other as BasePlate;

      // Each field is compared only when IsActive reports it active for this instance, so this
      // instance's controlling values decide what is compared. For example, with
      // OptimizePlateThickness false here, two different maximum thicknesses are ignored. The
      // first difference found returns false.
      if (IsActive(2) && lOther.BasePlateDesignAxis != BasePlateDesignAxis)
        return false;

      if (IsActive(3) && lOther.PressureDistribution != PressureDistribution)
        return false;

      if (IsActive(4) && lOther.ConsiderStrainCompatibility != ConsiderStrainCompatibility)
        return false;

      if (IsActive(5) && lOther.IsFixed != IsFixed)
        return false;

      if (IsActive(6) && lOther.SeismicProvisions != SeismicProvisions)
        return false;

      if (IsActive(7) && lOther.AnchorRequirementsForEarthquakeEffects != AnchorRequirementsForEarthquakeEffects)
        return false;

      if (IsActive(8) && lOther.MinimumDesignActions != MinimumDesignActions)
        return false;

      if (IsActive(9) && lOther.FrictionAtBasePlateAndConcrete != FrictionAtBasePlateAndConcrete)
        return false;

      if (IsActive(10) && lOther.WeldCategory != WeldCategory)
        return false;

      if (IsActive(11) && lOther.OptimizePlateThickness != OptimizePlateThickness)
        return false;

      if (IsActive(12) && lOther.OptimizationPlateMaxThickness != OptimizationPlateMaxThickness)
        return false;

      if (IsActive(13) && lOther.OptimizationPlateMinThickness != OptimizationPlateMinThickness)
        return false;

      if (IsActive(14) && lOther.OptimizationPlateThicknessStep != OptimizationPlateThicknessStep)
        return false;

      if (IsActive(15) && lOther.OptimizeLongDim != OptimizeLongDim)
        return false;

      if (IsActive(16) && lOther.OptimizationPlateMaxLongDim != OptimizationPlateMaxLongDim)
        return false;

      if (IsActive(17) && lOther.OptimizationPlateMinLongDim != OptimizationPlateMinLongDim)
        return false;

      if (IsActive(18) && lOther.OptimizeTransvDim != OptimizeTransvDim)
        return false;

      if (IsActive(19) && lOther.OptimizationPlateMaxTransvDim != OptimizationPlateMaxTransvDim)
        return false;

      if (IsActive(20) && lOther.OptimizationPlateMinTransvDim != OptimizationPlateMinTransvDim)
        return false;

      if (IsActive(21) && lOther.OptimizationPlateDimStep != OptimizationPlateDimStep)
        return false;

      if (IsActive(22) && lOther.OptimizeAnchorsDiameter != OptimizeAnchorsDiameter)
        return false;

      if (IsActive(23) && lOther.OptimizationMinAnchorEffectiveLength != OptimizationMinAnchorEffectiveLength)
        return false;

      if (IsActive(24) && lOther.ConserveDuringOptimization != ConserveDuringOptimization)
        return false;

      // Catalogue names are compared ordinally while ignoring case, so names differing only in
      // letter case count as equal.
      if (IsActive(25) && !lOther.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(26) && !lOther.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(27) && lOther.ColumnLongitudinalOffset != ColumnLongitudinalOffset)
        return false;

      if (IsActive(28) && lOther.ColumnTransversalOffset != ColumnTransversalOffset)
        return false;

      if (IsActive(29) && lOther.BasePlateConnectionType != BasePlateConnectionType)
        return false;

      if (IsActive(30) && !lOther.StiffenerChannelSection.Equals(StiffenerChannelSection, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(31) && lOther.BasePlateLocation != BasePlateLocation)
        return false;

      if (IsActive(32) && lOther.BasePlateLongitudinalOffset != BasePlateLongitudinalOffset)
        return false;

      if (IsActive(33) && lOther.BasePlateTransversalOffset != BasePlateTransversalOffset)
        return false;

      if (IsActive(34) && lOther.BasePlateLongitudinalDim != BasePlateLongitudinalDim)
        return false;

      if (IsActive(35) && lOther.BasePlateTransversalDim != BasePlateTransversalDim)
        return false;

      if (IsActive(36) && lOther.BasePlateThickness != BasePlateThickness)
        return false;

      if (IsActive(37) && !lOther.BasePlateMaterial.Equals(BasePlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(38) && lOther.BasePlateComponentType != BasePlateComponentType)
        return false;

      if (IsActive(39) && !lOther.BasePlateWeld.Equals(BasePlateWeld, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(40) && lOther.BasePlateWeldSize != BasePlateWeldSize)
        return false;

      if (IsActive(41) && lOther.OverrideConcreteAreaPlateAreaRatio != OverrideConcreteAreaPlateAreaRatio)
        return false;

      // The double ratio is compared with the MathEx.ZERO tolerance instead of exact equality.
      // Values that differ by no more than that tolerance count as equal.
      if (IsActive(42) && Math.Abs(lOther.ConcreteAreaPlateAreaRatio - ConcreteAreaPlateAreaRatio) > MathExtensions.MathEx.ZERO)
        return false;


      if (IsActive(43) && lOther.ShearKeyType != ShearKeyType)
        return false;

      if (IsActive(44) && !lOther.ShearLugMaterial.Equals(ShearLugMaterial, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(45) && lOther.ShearLugComponentType != ShearLugComponentType)
        return false;

      if (IsActive(46) && lOther.ShearLugOrientation != ShearLugOrientation)
        return false;

      if (IsActive(47) && lOther.ConsiderShearLugWidthAsBasePlate != ConsiderShearLugWidthAsBasePlate)
        return false;

      if (IsActive(48) && lOther.ShearLugDepth != ShearLugDepth)
        return false;

      if (IsActive(49) && lOther.ShearLugWidth != ShearLugWidth)
        return false;

      if (IsActive(50) && lOther.ShearLugThickness != ShearLugThickness)
        return false;

      if (IsActive(51) && lOther.ShearLugLongitudinalWidth != ShearLugLongitudinalWidth)
        return false;

      if (IsActive(52) && lOther.ShearLugLongitudinalThickness != ShearLugLongitudinalThickness)
        return false;

      if (IsActive(53) && lOther.ShearLugWeldType != ShearLugWeldType)
        return false;

      if (IsActive(54) && !lOther.ShearLugWeld.Equals(ShearLugWeld, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(55) && lOther.ShearLugWeldSize != ShearLugWeldSize)
        return false;

      if (IsActive(56) && lOther.SupportWithPedestal != SupportWithPedestal)
        return false;

      if (IsActive(57) && lOther.SupportPedestalLongitudinalDim != SupportPedestalLongitudinalDim)
        return false;

      if (IsActive(58) && lOther.SupportPedestalTransversalDim != SupportPedestalTransversalDim)
        return false;

      if (IsActive(59) && lOther.SupportLongitudinalDim != SupportLongitudinalDim)
        return false;

      if (IsActive(60) && lOther.SupportTransversalDim != SupportTransversalDim)
        return false;

      if (IsActive(61) && lOther.SupportThickness != SupportThickness)
        return false;

      if (IsActive(62) && !lOther.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(63) && lOther.SupportConsiderGrout != SupportConsiderGrout)
        return false;

      if (IsActive(64) && lOther.SupportGroutThickness != SupportGroutThickness)
        return false;

      if (IsActive(65) && lOther.AnchorGeometry != AnchorGeometry)
        return false;

      if (IsActive(67) && lOther.AnchorsNrRows != AnchorsNrRows)
        return false;

      if (IsActive(68) && lOther.AnchorsNrPerRow != AnchorsNrPerRow)
        return false;

      if (IsActive(69) && lOther.AnchorsLeV != AnchorsLeV)
        return false;

      if (IsActive(70) && lOther.AnchorsLeH != AnchorsLeH)
        return false;

      if (IsActive(71) && lOther.AnchorsSpa != AnchorsSpa)
        return false;

      if (IsActive(72) && lOther.AnchorType != AnchorType)
        return false;

      if (IsActive(73) && lOther.AnchorHeadType != AnchorHeadType)
        return false;

      if (IsActive(74) && lOther.AnchorLockNutProvided != AnchorLockNutProvided)
        return false;

      if (IsActive(75) && !lOther.Anchor.Equals(Anchor, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(76) && lOther.AnchorsLength != AnchorsLength)
        return false;

      if (IsActive(77) && !lOther.AnchorMaterial.Equals(AnchorMaterial, StringComparison.OrdinalIgnoreCase))
        return false;

      if (IsActive(78) && lOther.CrackedConcrete != CrackedConcrete)
        return false;

      if (IsActive(79) && lOther.AnchorsWelded != AnchorsWelded)
        return false;

      if (IsActive(80) && lOther.AnchorTensionReinforcement != AnchorTensionReinforcement)
        return false;

      if (IsActive(81) && lOther.AnchorTensionReinforcementDiameter != AnchorTensionReinforcementDiameter)
        return false;

      if (IsActive(82) && lOther.AnchorTensionReinforcementGrade != AnchorTensionReinforcementGrade)
        return false;

      if (IsActive(83) && lOther.AnchorTensionReinforcementBarsNumber != AnchorTensionReinforcementBarsNumber)
        return false;

      if (IsActive(84) && lOther.AnchorShearReinforcement != AnchorShearReinforcement)
        return false;

      if (IsActive(85) && lOther.AnchorShearReinforcementDiameter != AnchorShearReinforcementDiameter)
        return false;

      if (IsActive(86) && lOther.AnchorShearReinforcementGrade != AnchorShearReinforcementGrade)
        return false;

      if (IsActive(87) && lOther.AnchorShearReinforcementBarsNumberMajorAxis != AnchorShearReinforcementBarsNumberMajorAxis)
        return false;

      if (IsActive(88) && lOther.AnchorShearReinforcementBarsNumberMinorAxis != AnchorShearReinforcementBarsNumberMinorAxis)
        return false;

      // Reached only when no active field differs.
      return true;
    }
    #endregion

    #region AssingData (auto generated)
    /// <summary>
    /// Assign the connection data to a joint using a particular set of design parameters
    /// </summary>
    /// <param name="Joint">The joint to asign the data</param>
    /// <param name="DesignParameters">THe design parameters to asign the data</param>
    public override void AssingData(Joint Joint, object DesignParameters)
    {
      // DesignParameters is written only when it is a DesignParametersNZS. Passing null or another
      // type skips every design parameter value and still fills the joint.
      var lJoint = Joint as BasePlateJoint;
      var lDesignParameters = DesignParameters as DesignParametersNZS;

      // IDs 2 to 10 go to the design parameters, not to the joint. This is why AcquireData has
      // nothing to read back for them.
      if (lDesignParameters != null)
        lDesignParameters.BasePlateDesignAxis = BasePlateDesignAxis;

      if (lDesignParameters != null)
        lDesignParameters.PressureDistribution = PressureDistribution;

      if (lDesignParameters != null)
        lDesignParameters.ConsiderStrainCompatibility = ConsiderStrainCompatibility;

      // IsFixed is stored on the design parameters under the name BasePlateFixed.
      if (lDesignParameters != null)
        lDesignParameters.BasePlateFixed = IsFixed;

      if (lDesignParameters != null)
        lDesignParameters.SeismicProvisions = SeismicProvisions;

      if (lDesignParameters != null)
        lDesignParameters.AnchorRequirementsForEarthquakeEffects = AnchorRequirementsForEarthquakeEffects;

      if (lDesignParameters != null)
        lDesignParameters.MinimumDesignActions = MinimumDesignActions;

      if (lDesignParameters != null)
        lDesignParameters.FrictionAtBasePlateAndConcrete = FrictionAtBasePlateAndConcrete;

      if (lDesignParameters != null)
        lDesignParameters.WeldCategory = WeldCategory;

      lJoint.OptimizePlateThickness = OptimizePlateThickness;
      lJoint.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness.ToDouble();
      lJoint.OptimizationPlateMinThickness = OptimizationPlateMinThickness.ToDouble();
      lJoint.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep.ToDouble();
      lJoint.OptimizeLongDim = OptimizeLongDim;
      lJoint.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim.ToDouble();
      lJoint.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim.ToDouble();
      lJoint.OptimizeTransvDim = OptimizeTransvDim;
      lJoint.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim.ToDouble();
      lJoint.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim.ToDouble();
      lJoint.OptimizationPlateDimStep = OptimizationPlateDimStep.ToDouble();
      lJoint.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
      lJoint.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength.ToDouble();
      lJoint.ConserveDuringOptimization = ConserveDuringOptimization;
      // Name strings become catalogue objects here through the database indexers. AcquireData
      // turns them back into strings by taking each object's Name.
      lJoint.ColumnSection = mDatabase.Sections[ColumnSection];
      lJoint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
      lJoint.ColumnLongitudinalOffset = ColumnLongitudinalOffset.ToDouble();
      lJoint.ColumnTransversalOffset = ColumnTransversalOffset.ToDouble();
      lJoint.BasePlateConnectionType = BasePlateConnectionType;
      lJoint.StiffenerChannelSection = mDatabase.Sections[StiffenerChannelSection];
      lJoint.BasePlateLocation = BasePlateLocation;
      lJoint.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset.ToDouble();
      lJoint.BasePlateTransversalOffset = BasePlateTransversalOffset.ToDouble();
      lJoint.BasePlateLongitudinalDim = BasePlateLongitudinalDim.ToDouble();
      lJoint.BasePlateTransversalDim = BasePlateTransversalDim.ToDouble();
      lJoint.BasePlateThickness = BasePlateThickness.ToDouble();
      lJoint.BasePlateMaterial = mDatabase.Materials[BasePlateMaterial];
      lJoint.BasePlateComponentType = BasePlateComponentType;
      lJoint.BasePlateWeld = mDatabase.Welds[BasePlateWeld];
      lJoint.BasePlateWeldSize = BasePlateWeldSize.ToDouble();
      lJoint.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
      // The ratio is already a double, so it passes without conversion.
      lJoint.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;

      // ShearKeyType is the one value written to both the design parameters, when present, and the
      // joint.
      if (lDesignParameters != null)
        lDesignParameters.ShearKeyType = ShearKeyType;

      lJoint.ShearKeyType = ShearKeyType;
      lJoint.ShearLugMaterial = mDatabase.Materials[ShearLugMaterial];
      lJoint.ShearLugComponentType = ShearLugComponentType;
      lJoint.ShearLugOrientation = ShearLugOrientation;
      lJoint.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
      lJoint.ShearLugDepth = ShearLugDepth.ToDouble();
      lJoint.ShearLugWidth = ShearLugWidth.ToDouble();
      lJoint.ShearLugThickness = ShearLugThickness.ToDouble();
      lJoint.ShearLugLongitudinalWidth = ShearLugLongitudinalWidth.ToDouble();
      lJoint.ShearLugLongitudinalThickness = ShearLugLongitudinalThickness.ToDouble();
      lJoint.ShearLugWeldType = ShearLugWeldType;
      lJoint.ShearLugWeld = mDatabase.Welds[ShearLugWeld];
      lJoint.ShearLugWeldSize = ShearLugWeldSize.ToDouble();
      lJoint.SupportWithPedestal = SupportWithPedestal;
      lJoint.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim.ToDouble();
      lJoint.SupportPedestalTransversalDim = SupportPedestalTransversalDim.ToDouble();
      lJoint.SupportLongitudinalDim = SupportLongitudinalDim.ToDouble();
      lJoint.SupportTransversalDim = SupportTransversalDim.ToDouble();
      lJoint.SupportThickness = SupportThickness.ToDouble();
      lJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
      lJoint.SupportConsiderGrout = SupportConsiderGrout;
      lJoint.SupportGroutThickness = SupportGroutThickness.ToDouble();
      lJoint.AnchorGeometry = AnchorGeometry;
      // The anchor coordinates pass through SpreadsheetConverter.AssignFrom; AcquireData uses
      // SpreadsheetConverter.AssignTo for the way back.
      lJoint.AnchorCoordinates = SpreadsheetConverter.AssignFrom(AnchorCoordinates);
      lJoint.AnchorsNrRows = AnchorsNrRows;
      lJoint.AnchorsNrPerRow = AnchorsNrPerRow;
      lJoint.AnchorsLeV = AnchorsLeV.ToDouble();
      lJoint.AnchorsLeH = AnchorsLeH.ToDouble();
      lJoint.AnchorsSpa = AnchorsSpa.ToDouble();
      lJoint.AnchorType = AnchorType;
      lJoint.AnchorHeadType = AnchorHeadType;
      lJoint.AnchorLockNutProvided = AnchorLockNutProvided;
      lJoint.Anchor = mDatabase.Anchors[Anchor];
      lJoint.AnchorsLength = AnchorsLength.ToDouble();
      lJoint.AnchorMaterial = mDatabase.Materials[AnchorMaterial];

      // Cracked concrete and welded anchors go only to the design parameters.
      if (lDesignParameters != null)
        lDesignParameters.CrackedConcrete = CrackedConcrete;

      if (lDesignParameters != null)
        lDesignParameters.AnchorsWelded = AnchorsWelded;

      lJoint.AnchorTensionReinforcement = AnchorTensionReinforcement;
      lJoint.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
      lJoint.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade.ToDouble();
      lJoint.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
      lJoint.AnchorShearReinforcement = AnchorShearReinforcement;
      lJoint.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
      lJoint.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade.ToDouble();
      lJoint.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
      lJoint.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;
      // The offset flags are derived, not stored. Major gives longitudinal true and transversal
      // false, Minor gives the reverse, and Both sets both, matching IsActive for IDs 27 and 28.
      lJoint.ConsiderColumnLongitudinalOffset = BasePlateDesignAxis == BasePlateDesignAxisOption.Major || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
      lJoint.ConsiderColumnTransversalOffset = BasePlateDesignAxis == BasePlateDesignAxisOption.Minor || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;

      // Called after every field has been assigned, so it runs on the full set of values just
      // written rather than a partial one.
      lJoint.UpdateData();
    }
    #endregion

    #region AcquireData (auto generated)
    /// <summary>
    /// Acquire the connection data from a joint using a particular set of design parameters
    /// </summary>
    /// <param name="Joint">The joint to acquire the data</param>
    /// <param name="DesignParameters">The design parameters</param>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      // Copies values back from the joint, but only for IDs that IsActive reports active when each
      // line runs. DesignParameters is not used, so values held only there keep their current
      // state. Lengths are rebuilt as Quantity values with FromSample, with the current property
      // as the sample.
      var lJoint = Joint as BasePlateJoint;

      // Order matters here. IsActive(12) to (14) test OptimizePlateThickness, which this line may
      // just have changed, so the limits are read only when the flag now held is true.
      if (IsActive(11))
        OptimizePlateThickness = lJoint.OptimizePlateThickness;

      // The joint holds a double. FromSample builds the Quantity from it, using the property's
      // current value as the sample.
      if (IsActive(12))
        OptimizationPlateMaxThickness = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationPlateMaxThickness, OptimizationPlateMaxThickness);

      if (IsActive(13))
        OptimizationPlateMinThickness = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationPlateMinThickness, OptimizationPlateMinThickness);

      if (IsActive(14))
        OptimizationPlateThicknessStep = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationPlateThicknessStep, OptimizationPlateThicknessStep);

      if (IsActive(15))
        OptimizeLongDim = lJoint.OptimizeLongDim;

      if (IsActive(16))
        OptimizationPlateMaxLongDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationPlateMaxLongDim, OptimizationPlateMaxLongDim);

      if (IsActive(17))
        OptimizationPlateMinLongDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationPlateMinLongDim, OptimizationPlateMinLongDim);

      if (IsActive(18))
        OptimizeTransvDim = lJoint.OptimizeTransvDim;

      if (IsActive(19))
        OptimizationPlateMaxTransvDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationPlateMaxTransvDim, OptimizationPlateMaxTransvDim);

      if (IsActive(20))
        OptimizationPlateMinTransvDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationPlateMinTransvDim, OptimizationPlateMinTransvDim);

      if (IsActive(21))
        OptimizationPlateDimStep = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationPlateDimStep, OptimizationPlateDimStep);

      if (IsActive(22))
        OptimizeAnchorsDiameter = lJoint.OptimizeAnchorsDiameter;

      if (IsActive(23))
        OptimizationMinAnchorEffectiveLength = Bentley.Structural.Units.Quantity.FromSample(lJoint.OptimizationMinAnchorEffectiveLength, OptimizationMinAnchorEffectiveLength);

      // IsActive(24) sees OptimizeLongDim and OptimizeTransvDim as read above. It sees
      // AnchorGeometry as it was before this call, because AnchorGeometry is only read further
      // down.
      if (IsActive(24))
        ConserveDuringOptimization = lJoint.ConserveDuringOptimization;

      // Catalogue objects come back by Name. A null object on the joint leaves the current name in
      // place.
      if (IsActive(25) && lJoint.ColumnSection != null)
        ColumnSection = lJoint.ColumnSection.Name;

      if (IsActive(26) && lJoint.ColumnMaterial != null)
        ColumnMaterial = lJoint.ColumnMaterial.Name;

      if (IsActive(27))
        ColumnLongitudinalOffset = Bentley.Structural.Units.Quantity.FromSample(lJoint.ColumnLongitudinalOffset, ColumnLongitudinalOffset);

      if (IsActive(28))
        ColumnTransversalOffset = Bentley.Structural.Units.Quantity.FromSample(lJoint.ColumnTransversalOffset, ColumnTransversalOffset);

      // Read after ColumnSection, so the circular hollow test in IsActive(29) uses the column name
      // just taken from the joint.
      if (IsActive(29))
        BasePlateConnectionType = lJoint.BasePlateConnectionType;

      if (IsActive(30) && lJoint.StiffenerChannelSection != null)
        StiffenerChannelSection = lJoint.StiffenerChannelSection.Name;

      // The location is read before its offsets, so IsActive(32) and (33) decide from the joint's
      // location.
      if (IsActive(31))
        BasePlateLocation = lJoint.BasePlateLocation;

      if (IsActive(32))
        BasePlateLongitudinalOffset = Bentley.Structural.Units.Quantity.FromSample(lJoint.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset);

      if (IsActive(33))
        BasePlateTransversalOffset = Bentley.Structural.Units.Quantity.FromSample(lJoint.BasePlateTransversalOffset, BasePlateTransversalOffset);

      if (IsActive(34))
        BasePlateLongitudinalDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.BasePlateLongitudinalDim, BasePlateLongitudinalDim);

      if (IsActive(35))
        BasePlateTransversalDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.BasePlateTransversalDim, BasePlateTransversalDim);

      if (IsActive(36))
        BasePlateThickness = Bentley.Structural.Units.Quantity.FromSample(lJoint.BasePlateThickness, BasePlateThickness);

      if (IsActive(37) && lJoint.BasePlateMaterial != null)
        BasePlateMaterial = lJoint.BasePlateMaterial.Name;

      if (IsActive(38))
        BasePlateComponentType = lJoint.BasePlateComponentType;

      if (IsActive(39) && lJoint.BasePlateWeld != null)
        BasePlateWeld = lJoint.BasePlateWeld.Name;

      if (IsActive(40))
        BasePlateWeldSize = Bentley.Structural.Units.Quantity.FromSample(lJoint.BasePlateWeldSize, BasePlateWeldSize);

      if (IsActive(41))
        OverrideConcreteAreaPlateAreaRatio = lJoint.OverrideConcreteAreaPlateAreaRatio;

      if (IsActive(42))
        ConcreteAreaPlateAreaRatio = lJoint.ConcreteAreaPlateAreaRatio;

      if (IsActive(44) && lJoint.ShearLugMaterial != null)
        ShearLugMaterial = lJoint.ShearLugMaterial.Name;

      if (IsActive(45))
        ShearLugComponentType = lJoint.ShearLugComponentType;

      if (IsActive(46))
        ShearLugOrientation = lJoint.ShearLugOrientation;

      // ConsiderShearLugWidthAsBasePlate and ShearLugOrientation are read before the widths and
      // thickness whose activity depends on them.
      if (IsActive(47))
        ConsiderShearLugWidthAsBasePlate = lJoint.ConsiderShearLugWidthAsBasePlate;

      if (IsActive(48))
        ShearLugDepth = Bentley.Structural.Units.Quantity.FromSample(lJoint.ShearLugDepth, ShearLugDepth);

      if (IsActive(49))
        ShearLugWidth = Bentley.Structural.Units.Quantity.FromSample(lJoint.ShearLugWidth, ShearLugWidth);

      if (IsActive(50))
        ShearLugThickness = Bentley.Structural.Units.Quantity.FromSample(lJoint.ShearLugThickness, ShearLugThickness);

      if (IsActive(51))
        ShearLugLongitudinalWidth = Bentley.Structural.Units.Quantity.FromSample(lJoint.ShearLugLongitudinalWidth, ShearLugLongitudinalWidth);

      if (IsActive(52))
        ShearLugLongitudinalThickness = Bentley.Structural.Units.Quantity.FromSample(lJoint.ShearLugLongitudinalThickness, ShearLugLongitudinalThickness);

      if (IsActive(53))
        ShearLugWeldType = lJoint.ShearLugWeldType;

      if (IsActive(54) && lJoint.ShearLugWeld != null)
        ShearLugWeld = lJoint.ShearLugWeld.Name;

      if (IsActive(55))
        ShearLugWeldSize = Bentley.Structural.Units.Quantity.FromSample(lJoint.ShearLugWeldSize, ShearLugWeldSize);

      // The pedestal switch comes first, so only the dimension pair it activates is read.
      if (IsActive(56))
        SupportWithPedestal = lJoint.SupportWithPedestal;

      if (IsActive(57))
        SupportPedestalLongitudinalDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim);

      if (IsActive(58))
        SupportPedestalTransversalDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.SupportPedestalTransversalDim, SupportPedestalTransversalDim);

      if (IsActive(59))
        SupportLongitudinalDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.SupportLongitudinalDim, SupportLongitudinalDim);

      if (IsActive(60))
        SupportTransversalDim = Bentley.Structural.Units.Quantity.FromSample(lJoint.SupportTransversalDim, SupportTransversalDim);

      if (IsActive(61))
        SupportThickness = Bentley.Structural.Units.Quantity.FromSample(lJoint.SupportThickness, SupportThickness);

      if (IsActive(62) && lJoint.SupportMaterial != null)
        SupportMaterial = lJoint.SupportMaterial.Name;

      if (IsActive(63))
        SupportConsiderGrout = lJoint.SupportConsiderGrout;

      if (IsActive(64))
        SupportGroutThickness = Bentley.Structural.Units.Quantity.FromSample(lJoint.SupportGroutThickness, SupportGroutThickness);

      // AnchorGeometry is read before the layout inputs that depend on it, IDs 66 to 71.
      if (IsActive(65))
        AnchorGeometry = lJoint.AnchorGeometry;

      // The coordinates are handed to SpreadsheetConverter.AssignTo together with the existing
      // AnchorCoordinates object, the reverse of AssingData.
      if (IsActive(66))
        SpreadsheetConverter.AssignTo(AnchorCoordinates, lJoint.AnchorCoordinates);

      if (IsActive(67))
        AnchorsNrRows = lJoint.AnchorsNrRows;

      if (IsActive(68))
        AnchorsNrPerRow = lJoint.AnchorsNrPerRow;

      if (IsActive(69))
        AnchorsLeV = Bentley.Structural.Units.Quantity.FromSample(lJoint.AnchorsLeV, AnchorsLeV);

      if (IsActive(70))
        AnchorsLeH = Bentley.Structural.Units.Quantity.FromSample(lJoint.AnchorsLeH, AnchorsLeH);

      // Spacing uses the row count read just above, but IsFixed as already held, since IsFixed is
      // not read from the joint.
      if (IsActive(71))
        AnchorsSpa = Bentley.Structural.Units.Quantity.FromSample(lJoint.AnchorsSpa, AnchorsSpa);

      if (IsActive(72))
        AnchorType = lJoint.AnchorType;

      if (IsActive(73))
        AnchorHeadType = lJoint.AnchorHeadType;

      if (IsActive(74))
        AnchorLockNutProvided = lJoint.AnchorLockNutProvided;

      if (IsActive(75) && lJoint.Anchor != null)
        Anchor = lJoint.Anchor.Name;

      if (IsActive(76))
        AnchorsLength = Bentley.Structural.Units.Quantity.FromSample(lJoint.AnchorsLength, AnchorsLength);

      if (IsActive(77) && lJoint.AnchorMaterial != null)
        AnchorMaterial = lJoint.AnchorMaterial.Name;

      // Each reinforcement switch is read before its details. IDs 78 and 79 are skipped because
      // their values go only to the design parameters.
      if (IsActive(80))
        AnchorTensionReinforcement = lJoint.AnchorTensionReinforcement;

      if (IsActive(81))
        AnchorTensionReinforcementDiameter = lJoint.AnchorTensionReinforcementDiameter;

      if (IsActive(82))
        AnchorTensionReinforcementGrade = Bentley.Structural.Units.Quantity.FromSample(lJoint.AnchorTensionReinforcementGrade, AnchorTensionReinforcementGrade);

      if (IsActive(83))
        AnchorTensionReinforcementBarsNumber = lJoint.AnchorTensionReinforcementBarsNumber;

      if (IsActive(84))
        AnchorShearReinforcement = lJoint.AnchorShearReinforcement;

      if (IsActive(85))
        AnchorShearReinforcementDiameter = lJoint.AnchorShearReinforcementDiameter;

      if (IsActive(86))
        AnchorShearReinforcementGrade = Bentley.Structural.Units.Quantity.FromSample(lJoint.AnchorShearReinforcementGrade, AnchorShearReinforcementGrade);

      if (IsActive(87))
        AnchorShearReinforcementBarsNumberMajorAxis = lJoint.AnchorShearReinforcementBarsNumberMajorAxis;

      if (IsActive(88))
        AnchorShearReinforcementBarsNumberMinorAxis = lJoint.AnchorShearReinforcementBarsNumberMinorAxis;
    }
    #endregion

    /// <summary>
    /// Restores defaults through the same routine the constructor uses, which also runs the base
    /// reset. Loads and AnchorCoordinates keep their contents.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    #region Load (auto generated)
    /// <summary>
    /// Copy the connection data to a data table
    /// </summary>
    /// <param name="Data">The data table to save the data</param>
    public override void Save(General.DataRepository.IData Data)
    {
      // Writes the base data, then the loads, then every property under a key equal to its name.
      // Load reads the same keys, so renaming a key makes stored data fall back to the current
      // value on load.
      base.Save(Data);
      Loads.SaveToRepository("Loads", Data);
      // Enums are stored as their integer values, so renumbering an enum changes the meaning of
      // saved data.
      Data.Write("BasePlateDesignAxis", (int)BasePlateDesignAxis);
      Data.Write("PressureDistribution", (int)PressureDistribution);
      Data.Write("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
      Data.Write("IsFixed", IsFixed);
      Data.Write("SeismicProvisions", SeismicProvisions);
      Data.Write("AnchorRequirementsForEarthquakeEffects", (int)AnchorRequirementsForEarthquakeEffects);
      Data.Write("MinimumDesignActions", MinimumDesignActions);
      Data.Write("FrictionAtBasePlateAndConcrete", FrictionAtBasePlateAndConcrete);
      Data.Write("WeldCategory", (int)WeldCategory);
      Data.Write("OptimizePlateThickness", OptimizePlateThickness);
      // Quantities go through QuantityRepositoryTools and are read back by the matching Read in
      // Load.
      Core.QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxThickness", OptimizationPlateMaxThickness);
      Core.QuantityRepositoryTools.Write(Data, "OptimizationPlateMinThickness", OptimizationPlateMinThickness);
      Core.QuantityRepositoryTools.Write(Data, "OptimizationPlateThicknessStep", OptimizationPlateThicknessStep);
      Data.Write("OptimizeLongDim", OptimizeLongDim);
      Core.QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxLongDim", OptimizationPlateMaxLongDim);
      Core.QuantityRepositoryTools.Write(Data, "OptimizationPlateMinLongDim", OptimizationPlateMinLongDim);
      Data.Write("OptimizeTransvDim", OptimizeTransvDim);
      Core.QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxTransvDim", OptimizationPlateMaxTransvDim);
      Core.QuantityRepositoryTools.Write(Data, "OptimizationPlateMinTransvDim", OptimizationPlateMinTransvDim);
      Core.QuantityRepositoryTools.Write(Data, "OptimizationPlateDimStep", OptimizationPlateDimStep);
      Data.Write("OptimizeAnchorsDiameter", OptimizeAnchorsDiameter);
      Core.QuantityRepositoryTools.Write(Data, "OptimizationMinAnchorEffectiveLength", OptimizationMinAnchorEffectiveLength);
      Data.Write("ConserveDuringOptimization", (int)ConserveDuringOptimization);
      // Catalogue items are stored by name only; nothing is looked up while saving.
      Data.Write("ColumnSection", ColumnSection);
      Data.Write("ColumnMaterial", ColumnMaterial);
      Core.QuantityRepositoryTools.Write(Data, "ColumnLongitudinalOffset", ColumnLongitudinalOffset);
      Core.QuantityRepositoryTools.Write(Data, "ColumnTransversalOffset", ColumnTransversalOffset);
      Data.Write("BasePlateConnectionType", (int)BasePlateConnectionType);
      Data.Write("StiffenerChannelSection", StiffenerChannelSection);
      Data.Write("BasePlateLocation", (int)BasePlateLocation);
      Core.QuantityRepositoryTools.Write(Data, "BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
      Core.QuantityRepositoryTools.Write(Data, "BasePlateTransversalOffset", BasePlateTransversalOffset);
      Core.QuantityRepositoryTools.Write(Data, "BasePlateLongitudinalDim", BasePlateLongitudinalDim);
      Core.QuantityRepositoryTools.Write(Data, "BasePlateTransversalDim", BasePlateTransversalDim);
      Core.QuantityRepositoryTools.Write(Data, "BasePlateThickness", BasePlateThickness);
      Data.Write("BasePlateMaterial", BasePlateMaterial);
      Data.Write("BasePlateComponentType", (int)BasePlateComponentType);
      Data.Write("BasePlateWeld", BasePlateWeld);
      Core.QuantityRepositoryTools.Write(Data, "BasePlateWeldSize", BasePlateWeldSize);
      Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
      // The ratio is written as a plain double.
      Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);

      Data.Write("ShearKeyType", (int)ShearKeyType);
      Data.Write("ShearLugMaterial", ShearLugMaterial);
      Data.Write("ShearLugComponentType", (int)ShearLugComponentType);
      Data.Write("ShearLugOrientation", (int)ShearLugOrientation);
      Data.Write("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);
      Core.QuantityRepositoryTools.Write(Data, "ShearLugDepth", ShearLugDepth);
      Core.QuantityRepositoryTools.Write(Data, "ShearLugWidth", ShearLugWidth);
      Core.QuantityRepositoryTools.Write(Data, "ShearLugThickness", ShearLugThickness);
      Core.QuantityRepositoryTools.Write(Data, "ShearLugLongitudinalWidth", ShearLugLongitudinalWidth);
      Core.QuantityRepositoryTools.Write(Data, "ShearLugLongitudinalThickness", ShearLugLongitudinalThickness);
      Data.Write("ShearLugWeldType", (int)ShearLugWeldType);
      Data.Write("ShearLugWeld", ShearLugWeld);
      Core.QuantityRepositoryTools.Write(Data, "ShearLugWeldSize", ShearLugWeldSize);
      Data.Write("SupportWithPedestal", SupportWithPedestal);
      Core.QuantityRepositoryTools.Write(Data, "SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
      Core.QuantityRepositoryTools.Write(Data, "SupportPedestalTransversalDim", SupportPedestalTransversalDim);
      Core.QuantityRepositoryTools.Write(Data, "SupportLongitudinalDim", SupportLongitudinalDim);
      Core.QuantityRepositoryTools.Write(Data, "SupportTransversalDim", SupportTransversalDim);
      Core.QuantityRepositoryTools.Write(Data, "SupportThickness", SupportThickness);
      Data.Write("SupportMaterial", SupportMaterial);
      Data.Write("SupportConsiderGrout", SupportConsiderGrout);
      Core.QuantityRepositoryTools.Write(Data, "SupportGroutThickness", SupportGroutThickness);
      Data.Write("AnchorGeometry", (int)AnchorGeometry);

      // AnchorCoordinates writes itself under its own key, between AnchorGeometry and the row
      // count.
      AnchorCoordinates.SaveToRepository("AnchorCoordinates", Data);

      Data.Write("AnchorsNrRows", AnchorsNrRows);
      Data.Write("AnchorsNrPerRow", AnchorsNrPerRow);
      Core.QuantityRepositoryTools.Write(Data, "AnchorsLeV", AnchorsLeV);
      Core.QuantityRepositoryTools.Write(Data, "AnchorsLeH", AnchorsLeH);
      Core.QuantityRepositoryTools.Write(Data, "AnchorsSpa", AnchorsSpa);
      Data.Write("AnchorType", (int)AnchorType);
      Data.Write("AnchorHeadType", (int)AnchorHeadType);
      Data.Write("AnchorLockNutProvided", AnchorLockNutProvided);
      Data.Write("Anchor", Anchor);
      Core.QuantityRepositoryTools.Write(Data, "AnchorsLength", AnchorsLength);
      Data.Write("AnchorMaterial", AnchorMaterial);
      Data.Write("CrackedConcrete", CrackedConcrete);
      Data.Write("AnchorsWelded", AnchorsWelded);
      Data.Write("AnchorTensionReinforcement", AnchorTensionReinforcement);
      Data.Write("AnchorTensionReinforcementDiameter", (int)AnchorTensionReinforcementDiameter);
      Core.QuantityRepositoryTools.Write(Data, "AnchorTensionReinforcementGrade", AnchorTensionReinforcementGrade);
      Data.Write("AnchorTensionReinforcementBarsNumber", AnchorTensionReinforcementBarsNumber);
      Data.Write("AnchorShearReinforcement", AnchorShearReinforcement);
      Data.Write("AnchorShearReinforcementDiameter", (int)AnchorShearReinforcementDiameter);
      Core.QuantityRepositoryTools.Write(Data, "AnchorShearReinforcementGrade", AnchorShearReinforcementGrade);
      Data.Write("AnchorShearReinforcementBarsNumberMajorAxis", AnchorShearReinforcementBarsNumberMajorAxis);
      Data.Write("AnchorShearReinforcementBarsNumberMinorAxis", AnchorShearReinforcementBarsNumberMinorAxis);
    }
    /// <summary>
    /// Copy the connection data from a data table
    /// </summary>
    /// <param name="Data">The data table to copy the data</param>
    public override void Load(General.DataRepository.IData Data)
    {
      // Mirrors Save: base data first, then the loads, then each property. Every Read gets the
      // current value as its default, so a key missing from the repository leaves that property
      // unchanged. For a fresh instance that is the constructor's default. Load does not reset
      // first.
      base.Load(Data);
      Loads.ReadFromRepository(Data, "Loads");
      // The enum is read as an integer, with the current value as fallback, then cast back to the
      // enum type.
      BasePlateDesignAxis = (BasePlateDesignAxisOption)Data.Read("BasePlateDesignAxis", (int)BasePlateDesignAxis);
      PressureDistribution = (BasePlatePressureDistributionTypes)Data.Read("PressureDistribution", (int)PressureDistribution);
      ConsiderStrainCompatibility = Data.Read("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
      IsFixed = Data.Read("IsFixed", IsFixed);
      SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
      AnchorRequirementsForEarthquakeEffects = (RequirementsForEarthquakeEffects)Data.Read("AnchorRequirementsForEarthquakeEffects", (int)AnchorRequirementsForEarthquakeEffects);
      MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
      FrictionAtBasePlateAndConcrete = Data.Read("FrictionAtBasePlateAndConcrete", FrictionAtBasePlateAndConcrete);
      WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
      OptimizePlateThickness = Data.Read("OptimizePlateThickness", OptimizePlateThickness);
      OptimizationPlateMaxThickness = Core.QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxThickness", OptimizationPlateMaxThickness);
      OptimizationPlateMinThickness = Core.QuantityRepositoryTools.Read(Data, "OptimizationPlateMinThickness", OptimizationPlateMinThickness);
      OptimizationPlateThicknessStep = Core.QuantityRepositoryTools.Read(Data, "OptimizationPlateThicknessStep", OptimizationPlateThicknessStep);
      OptimizeLongDim = Data.Read("OptimizeLongDim", OptimizeLongDim);
      OptimizationPlateMaxLongDim = Core.QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxLongDim", OptimizationPlateMaxLongDim);
      OptimizationPlateMinLongDim = Core.QuantityRepositoryTools.Read(Data, "OptimizationPlateMinLongDim", OptimizationPlateMinLongDim);
      OptimizeTransvDim = Data.Read("OptimizeTransvDim", OptimizeTransvDim);
      OptimizationPlateMaxTransvDim = Core.QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxTransvDim", OptimizationPlateMaxTransvDim);
      OptimizationPlateMinTransvDim = Core.QuantityRepositoryTools.Read(Data, "OptimizationPlateMinTransvDim", OptimizationPlateMinTransvDim);
      OptimizationPlateDimStep = Core.QuantityRepositoryTools.Read(Data, "OptimizationPlateDimStep", OptimizationPlateDimStep);
      OptimizeAnchorsDiameter = Data.Read("OptimizeAnchorsDiameter", OptimizeAnchorsDiameter);
      OptimizationMinAnchorEffectiveLength = Core.QuantityRepositoryTools.Read(Data, "OptimizationMinAnchorEffectiveLength", OptimizationMinAnchorEffectiveLength);
      ConserveDuringOptimization = (BasePlateAnchorsOptimization)Data.Read("ConserveDuringOptimization", (int)ConserveDuringOptimization);
      ColumnSection = Data.Read("ColumnSection", ColumnSection);
      ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
      ColumnLongitudinalOffset = Core.QuantityRepositoryTools.Read(Data, "ColumnLongitudinalOffset", ColumnLongitudinalOffset);
      ColumnTransversalOffset = Core.QuantityRepositoryTools.Read(Data, "ColumnTransversalOffset", ColumnTransversalOffset);
      BasePlateConnectionType = (BasePlateType)Data.Read("BasePlateConnectionType", (int)BasePlateConnectionType);
      StiffenerChannelSection = Data.Read("StiffenerChannelSection", StiffenerChannelSection);
      BasePlateLocation = (BasePlateLocationOnSupport)Data.Read("BasePlateLocation", (int)BasePlateLocation);
      BasePlateLongitudinalOffset = Core.QuantityRepositoryTools.Read(Data, "BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
      BasePlateTransversalOffset = Core.QuantityRepositoryTools.Read(Data, "BasePlateTransversalOffset", BasePlateTransversalOffset);
      BasePlateLongitudinalDim = Core.QuantityRepositoryTools.Read(Data, "BasePlateLongitudinalDim", BasePlateLongitudinalDim);
      BasePlateTransversalDim = Core.QuantityRepositoryTools.Read(Data, "BasePlateTransversalDim", BasePlateTransversalDim);
      BasePlateThickness = Core.QuantityRepositoryTools.Read(Data, "BasePlateThickness", BasePlateThickness);
      BasePlateMaterial = Data.Read("BasePlateMaterial", BasePlateMaterial);
      BasePlateComponentType = (PlateComponentType)Data.Read("BasePlateComponentType", (int)BasePlateComponentType);
      BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
      BasePlateWeldSize = Core.QuantityRepositoryTools.Read(Data, "BasePlateWeldSize", BasePlateWeldSize);
      OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
      // Read as a double, with the current ratio as fallback.
      ConcreteAreaPlateAreaRatio = (double)Data.Read("ConcreteAreaPlateAreaRatio", (double)ConcreteAreaPlateAreaRatio);

      ShearKeyType = (ShearKeyType)Data.Read("ShearKeyType", (int)ShearKeyType);
      ShearLugMaterial = Data.Read("ShearLugMaterial", ShearLugMaterial);
      ShearLugComponentType = (PlateComponentType)Data.Read("ShearLugComponentType", (int)ShearLugComponentType);
      ShearLugOrientation = (BasePlateShearLugOrientation)Data.Read("ShearLugOrientation", (int)ShearLugOrientation);
      ConsiderShearLugWidthAsBasePlate = Data.Read("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);
      ShearLugDepth = Core.QuantityRepositoryTools.Read(Data, "ShearLugDepth", ShearLugDepth);
      ShearLugWidth = Core.QuantityRepositoryTools.Read(Data, "ShearLugWidth", ShearLugWidth);
      ShearLugThickness = Core.QuantityRepositoryTools.Read(Data, "ShearLugThickness", ShearLugThickness);
      ShearLugLongitudinalWidth = Core.QuantityRepositoryTools.Read(Data, "ShearLugLongitudinalWidth", ShearLugLongitudinalWidth);
      ShearLugLongitudinalThickness = Core.QuantityRepositoryTools.Read(Data, "ShearLugLongitudinalThickness", ShearLugLongitudinalThickness);
      ShearLugWeldType = (WeldTypeDraw)Data.Read("ShearLugWeldType", (int)ShearLugWeldType);
      ShearLugWeld = Data.Read("ShearLugWeld", ShearLugWeld);
      ShearLugWeldSize = Core.QuantityRepositoryTools.Read(Data, "ShearLugWeldSize", ShearLugWeldSize);
      SupportWithPedestal = Data.Read("SupportWithPedestal", SupportWithPedestal);
      SupportPedestalLongitudinalDim = Core.QuantityRepositoryTools.Read(Data, "SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
      SupportPedestalTransversalDim = Core.QuantityRepositoryTools.Read(Data, "SupportPedestalTransversalDim", SupportPedestalTransversalDim);
      SupportLongitudinalDim = Core.QuantityRepositoryTools.Read(Data, "SupportLongitudinalDim", SupportLongitudinalDim);
      SupportTransversalDim = Core.QuantityRepositoryTools.Read(Data, "SupportTransversalDim", SupportTransversalDim);
      SupportThickness = Core.QuantityRepositoryTools.Read(Data, "SupportThickness", SupportThickness);
      SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
      SupportConsiderGrout = Data.Read("SupportConsiderGrout", SupportConsiderGrout);
      SupportGroutThickness = Core.QuantityRepositoryTools.Read(Data, "SupportGroutThickness", SupportGroutThickness);
      AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", (int)AnchorGeometry);

      // The coordinate data reads itself back under the same key Save used.
      AnchorCoordinates.ReadFromRepository(Data, "AnchorCoordinates");

      AnchorsNrRows = Data.Read("AnchorsNrRows", AnchorsNrRows);
      AnchorsNrPerRow = Data.Read("AnchorsNrPerRow", AnchorsNrPerRow);
      AnchorsLeV = Core.QuantityRepositoryTools.Read(Data, "AnchorsLeV", AnchorsLeV);
      AnchorsLeH = Core.QuantityRepositoryTools.Read(Data, "AnchorsLeH", AnchorsLeH);
      AnchorsSpa = Core.QuantityRepositoryTools.Read(Data, "AnchorsSpa", AnchorsSpa);
      AnchorType = (AnchorTypes)Data.Read("AnchorType", (int)AnchorType);
      AnchorHeadType = (AnchorHeadTypes)Data.Read("AnchorHeadType", (int)AnchorHeadType);
      AnchorLockNutProvided = Data.Read("AnchorLockNutProvided", AnchorLockNutProvided);
      Anchor = Data.Read("Anchor", Anchor);
      AnchorsLength = Core.QuantityRepositoryTools.Read(Data, "AnchorsLength", AnchorsLength);
      AnchorMaterial = Data.Read("AnchorMaterial", AnchorMaterial);
      CrackedConcrete = Data.Read("CrackedConcrete", CrackedConcrete);
      AnchorsWelded = Data.Read("AnchorsWelded", AnchorsWelded);
      AnchorTensionReinforcement = Data.Read("AnchorTensionReinforcement", AnchorTensionReinforcement);
      AnchorTensionReinforcementDiameter = (SteelFrameConnectionElements.ReinforcementBarSize)Data.Read("AnchorTensionReinforcementDiameter", (int)AnchorTensionReinforcementDiameter);
      AnchorTensionReinforcementGrade = Core.QuantityRepositoryTools.Read(Data, "AnchorTensionReinforcementGrade", AnchorTensionReinforcementGrade);
      AnchorTensionReinforcementBarsNumber = Data.Read("AnchorTensionReinforcementBarsNumber", AnchorTensionReinforcementBarsNumber);
      AnchorShearReinforcement = Data.Read("AnchorShearReinforcement", AnchorShearReinforcement);
      AnchorShearReinforcementDiameter = (SteelFrameConnectionElements.ReinforcementBarSize)Data.Read("AnchorShearReinforcementDiameter", (int)AnchorShearReinforcementDiameter);
      AnchorShearReinforcementGrade = Core.QuantityRepositoryTools.Read(Data, "AnchorShearReinforcementGrade", AnchorShearReinforcementGrade);
      AnchorShearReinforcementBarsNumberMajorAxis = Data.Read("AnchorShearReinforcementBarsNumberMajorAxis", AnchorShearReinforcementBarsNumberMajorAxis);
      AnchorShearReinforcementBarsNumberMinorAxis = Data.Read("AnchorShearReinforcementBarsNumberMinorAxis", AnchorShearReinforcementBarsNumberMinorAxis);
    }
    #endregion

    #region User interface control (Generado automaticamente)

    /// <summary>
    /// Obtain data eidtion variable data
    /// </summary>
    /// <param name="Location"></param>
    /// <param name="VariableName"></param>
    /// <returns></returns>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Returns the data for one editable item at a location. Only Location 0 is known; any other
      // throws ArgumentException. The inner VariableName is an item code, not the property ID: 35
      // maps to ColumnSection (ID 25), and 1009 maps to Anchor (ID 75). A known code whose
      // property is inactive falls through to an invalid result, while an unknown code throws.
      switch (Location)
      {
        case 0:
          switch (VariableName)
          {
            // Names are returned as stored. Quantities are first converted with ToUnitSystem and
            // then formatted with ToSmartString.
            case 35:
              if (IsActive(25)) // ColumnSection
                return new EditionVariableData(25, ColumnSection, null, null);
              break;

            case 36:
              if (IsActive(26)) // ColumnMaterial
                return new EditionVariableData(26, ColumnMaterial, null, null);
              break;

            case 1005:
              if (IsActive(30)) //  StiffenerChannelSection
                return new EditionVariableData(30, StiffenerChannelSection, null, null);
              break;

            case 51:
              if (IsActive(34)) //  BasePlateLongitudinalDim
                return new EditionVariableData(34, BasePlateLongitudinalDim.ToUnitSystem().ToSmartString(), null, null);
              break;

            case 52:
              if (IsActive(35)) // BasePlateTransversalDim
                return new EditionVariableData(35, BasePlateTransversalDim.ToUnitSystem().ToSmartString(), null, null);
              break;

            case 50:
              if (IsActive(36)) // BasePlateThickness
                return new EditionVariableData(36, BasePlateThickness.ToUnitSystem().ToSmartString(), null, null);
              break;

            case 54:
              if (IsActive(37)) // BasePlateMaterial
                return new EditionVariableData(37, BasePlateMaterial, null, null);
              break;

            // The weld size is the only entry here that passes a non-null third argument, "z".
            case 37:
              if (IsActive(40)) // BasePlateWeldSize
                return new EditionVariableData(40, BasePlateWeldSize.ToUnitSystem().ToSmartString(), "z", null);
              break;

            case 1007:
              if (IsActive(48)) // ShearLugDepth
                return new EditionVariableData(48, ShearLugDepth.ToUnitSystem().ToSmartString(), null, null);


              break;

            // Code 1006 serves two properties. ShearLugWidth is returned if active, otherwise
            // ShearLugLongitudinalWidth if active, otherwise the result is invalid.
            case 1006:
              if (IsActive(49)) // ShearLugWidth
                return new EditionVariableData(49, ShearLugWidth.ToUnitSystem().ToSmartString(), null, null);

              if (IsActive(51)) // ShearLugLongitudinalWidth
                return new EditionVariableData(51, ShearLugLongitudinalWidth.ToUnitSystem().ToSmartString(), null, null);


              break;

            // Code 1008 likewise tries ShearLugThickness before ShearLugLongitudinalThickness.
            case 1008:
              if (IsActive(50)) // ShearLugThickness
                return new EditionVariableData(50, ShearLugThickness.ToUnitSystem().ToSmartString(), null, null);

              if (IsActive(52)) // ShearLugLongitudinalThickness
                return new EditionVariableData(52, ShearLugLongitudinalThickness.ToUnitSystem().ToSmartString(), null, null);


              break;

            case 1002:
              if (IsActive(57)) // SupportPedestalLongitudinalDim
                return new EditionVariableData(57, SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString(), null, null);
              break;

            case 1003:
              if (IsActive(58)) // SupportPedestalTransversalDim
                return new EditionVariableData(58, SupportPedestalTransversalDim.ToUnitSystem().ToSmartString(), null, null);
              break;

            case 1000:
              if (IsActive(59)) // SupportLongitudinalDim
                return new EditionVariableData(59, SupportLongitudinalDim.ToUnitSystem().ToSmartString(), null, null);
              break;

            case 1001:
              if (IsActive(60)) // SupportTransversalDim
                return new EditionVariableData(60, SupportTransversalDim.ToUnitSystem().ToSmartString(), null, null);
              break;

            case 1004:
              if (IsActive(61)) // SupportThickness
                return new EditionVariableData(61, SupportThickness.ToUnitSystem().ToSmartString(), null, null);
              break;

            case 1009:
              if (IsActive(75)) // Anchor
                return new EditionVariableData(75, Anchor, null, null);
              break;

            case 1010:
              if (IsActive(76)) // AnchorsLength
                return new EditionVariableData(76, AnchorsLength.ToUnitSystem().ToSmartString(), null, null);
              break;

            // A code with no case is treated as an invalid argument, not as an inactive item.
            default:
              throw new ArgumentException();
          }
          break;

        default:
          throw new ArgumentException();
      }

      // Reached only when the code is known but its property is inactive.
      return EditionVariableData.CreateAsInvalid();

    }

    #endregion

    #region AssignModelData (Autogenerado junto con el código ModelTable)
    /// <summary>
    /// Obtain the connection data from another data object
    /// </summary>
    /// <param name="ModelJoint">The model joint, if required.</param>
    /// <param name="ModelDesignParameters">The model design parameters objects</param>
    /// <param name="Conversors">The data conversors for reference tables</param>
    public override void AssignModelData(
      object ModelJoint,
      object ModelDesignParameters,
      IModelTableConversors Conversors)
    {
      // Fills the connection from a model joint: the seismic flag from the model design
      // parameters, and the column section and material names from the model column. All other
      // properties keep their values.
      var lModelJoint = ModelJoint as IModelJointColumnBase;
      var lModelDesignParameters = ModelDesignParameters as IModelJointDesignNZS;

      SeismicProvisions = lModelDesignParameters.ConsiderSeismicProvisions; // SeismicProvisions

      // The column is checked for null before each name. Without a column, both names keep their
      // current values.
      if (lModelJoint.Column != null)
        ColumnSection = lModelJoint.Column.Section; // ColumnSection

      if (lModelJoint.Column != null)
        ColumnMaterial = lModelJoint.Column.Material; // ColumnMaterial
    }
    #endregion

    #region  ITabVariable Support

    public bool NZSBasePlateShapeIWithoutStiffener_Visible()
    {
      return MatchesShape(ColumnSection, SectionShapes.Curvado_I) || MatchesShape(ColumnSection, SectionShapes.I);
    }

    public bool NZSBasePlateShapeHSSRectWithoutStiffener_Visible()
    {
      return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
    }

    /// <summary>
    /// The same circular hollow test that IsActive uses to hide the plate type and the stiffener
    /// channel.
    /// </summary>
    public bool NZSBasePlateShapeHSSCirc_Visible()
    {
      return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
    }

    public bool ASNZSBasePlateShapeC_Visible()
    {
      return MatchesShape(ColumnSection, SectionShapes.CF);
    }


    #endregion

    #region  ICanAssignModelJoint Support
    /// <summary>
    /// Validates if this connection con be solved from a model joint.
    /// </summary>
    /// <param name="ModelJoint">The model joint used to check the connection data.</param>
    /// <param name="Errors">An array of unsupported connection data.</param>
    /// <returns>True if the data is supported. False otherwise and details are provided in  the Errors paramter</returns>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      // Collects numeric error codes for model joints this connection does not take: 22 when the
      // column's member type is HSS, and 24 when either brace is present. For example, an HSS
      // column with a brace gives Errors {22, 24} and returns false.
      var lModelJoint = ModelJoint as IModelJointColumnBase;
      var lModelParameters = ModelJoint.DesignParameters;

      var lErrors = new List<int>();

      if (lModelJoint.Column.MemberType == SteelFrameConnectionElements.MemberSectionType.HSS)
        lErrors.Add(22);

      if (lModelJoint.HasBrace1 || lModelJoint.HasBrace2)
      {
        lErrors.Add(24);
      }

      // Errors is always assigned, and is empty when no code was added.
      Errors = lErrors.ToArray();

      // True only when no error code was collected.
      return lErrors.Count == 0;
    }

    #endregion

    #region Registered properties

    /// <summary>
    /// Loads
    /// </summary>
    [Descriptor]
    public LoadsAxV2V3M2M3 Loads
    {
      // Created once in the constructor and never replaced, since the setter is private.
      // CopyDataTo, Save and Load work on this existing object, and defaults do not touch it.
      get;
      private set;
    }

    /// <summary>
    /// Design check axis
    /// </summary>
    [Descriptor]
    public BasePlateDesignAxisOption BasePlateDesignAxis
    {
      // ID 2. Also drives IsActive for both column offsets and the derived offset flags in
      // AssingData. The value goes only to the design parameters.
      get;
      set;
    }

    /// <summary>
    /// Pressure distribution
    /// </summary>
    [Descriptor]
    public BasePlatePressureDistributionTypes PressureDistribution
    {
      get;
      set;
    }

    /// <summary>
    /// Onsider strain compatibility
    /// </summary>
    [Descriptor]
    public bool ConsiderStrainCompatibility
    {
      get;
      set;
    }

    /// <summary>
    /// Consider fixed support
    /// </summary>
    [Descriptor]
    public bool IsFixed
    {
      // ID 5. Sent to the design parameters as BasePlateFixed, and one of the three conditions for
      // AnchorsSpa to be active.
      get;
      set;
    }

    /// <summary>
    /// Anple A: earthquake endurance
    /// </summary>
    [Descriptor]
    public bool SeismicProvisions
    {
      // ID 6. Controls whether AnchorRequirementsForEarthquakeEffects is active. AssignModelData
      // overwrites it from the model's ConsiderSeismicProvisions.
      get;
      set;
    }

    /// <summary>
    /// Anchor antiseismic- ductile requirement
    /// </summary>
    [Descriptor]
    public RequirementsForEarthquakeEffects AnchorRequirementsForEarthquakeEffects
    {
      get;
      set;
    }

    /// <summary>
    /// Minimum design actions
    /// </summary>
    [Descriptor]
    public bool MinimumDesignActions
    {
      get;
      set;
    }

    /// <summary>
    /// Friction at base plate and concrete
    /// </summary>
    [Descriptor]
    public bool FrictionAtBasePlateAndConcrete
    {
      get;
      set;
    }

    /// <summary>
    /// Weld category
    /// </summary>
    [Descriptor]
    public WeldingCategory WeldCategory
    {
      get;
      set;
    }

    /// <summary>
    /// Optimize plate thickness
    /// </summary>
    [Descriptor]
    public bool OptimizePlateThickness
    {
      // ID 11. Gates the thickness limits, IDs 12 to 14.
      get;
      set;
    }

    /// <summary>
    /// Optimization max plate thickness
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationPlateMaxThickness
    {
      get;
      set;
    }

    /// <summary>
    /// Optimization min plate thickness
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationPlateMinThickness
    {
      get;
      set;
    }

    /// <summary>
    /// Optimization thickness step
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationPlateThicknessStep
    {
      get;
      set;
    }

    /// <summary>
    /// Optimize long dimension
    /// </summary>
    [Descriptor]
    public bool OptimizeLongDim
    {
      // ID 15. Gates IDs 16 and 17, and with OptimizeTransvDim also the shared step and
      // ConserveDuringOptimization.
      get;
      set;
    }

    /// <summary>
    /// Optimization max long dimension
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationPlateMaxLongDim
    {
      get;
      set;
    }

    /// <summary>
    /// Optimization min long dimension
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationPlateMinLongDim
    {
      get;
      set;
    }

    /// <summary>
    /// Optimize transverse dimension
    /// </summary>
    [Descriptor]
    public bool OptimizeTransvDim
    {
      // ID 18. Gates IDs 19 and 20, and with OptimizeLongDim also the shared step and
      // ConserveDuringOptimization.
      get;
      set;
    }

    /// <summary>
    /// Optimization max transverse dimension
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationPlateMaxTransvDim
    {
      get;
      set;
    }

    /// <summary>
    /// The Base plate optimization min transv dimension
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationPlateMinTransvDim
    {
      get;
      set;
    }

    /// <summary>
    /// The Base plate optimization min size
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationPlateDimStep
    {
      get;
      set;
    }

    /// <summary>
    /// Optimize anchors diameter
    /// </summary>
    [Descriptor]
    public bool OptimizeAnchorsDiameter
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate optimization min anchor effective length
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity OptimizationMinAnchorEffectiveLength
    {
      get;
      set;
    }

    /// <summary>
    /// Conserve during optimizations
    /// </summary>
    [Descriptor]
    public BasePlateAnchorsOptimization ConserveDuringOptimization
    {
      // ID 24. Active only while a plan dimension is optimised and AnchorGeometry is not Custom.
      get;
      set;
    }

    /// <summary>
    /// The columns section
    /// </summary>
    [Descriptor]
    public string ColumnSection
    {
      // ID 25. Looked up in mDatabase.Sections by AssingData, and tested by the shape checks in
      // IsActive and the visibility methods. AssignModelData overwrites it when the model has a
      // column.
      get;
      set;
    }

    /// <summary>
    /// The column material
    /// </summary>
    [Descriptor]
    public string ColumnMaterial
    {
      get;
      set;
    }

    /// <summary>
    /// The offset between column axis and pinned force (longitudinal)
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity ColumnLongitudinalOffset
    {
      get;
      set;
    }

    /// <summary>
    /// The offset between column axis and pinned force (transversal)
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity ColumnTransversalOffset
    {
      get;
      set;
    }

    /// <summary>
    /// Type of base plate
    /// </summary>
    [Descriptor]
    public BasePlateType BasePlateConnectionType
    {
      // ID 29. Hidden for circular hollow columns. ChannelStiffened activates
      // StiffenerChannelSection.
      get;
      set;
    }

    /// <summary>
    /// The stiffener channel section
    /// </summary>
    [Descriptor]
    public string StiffenerChannelSection
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate location on support
    /// </summary>
    [Descriptor]
    public BasePlateLocationOnSupport BasePlateLocation
    {
      // ID 31. Decides which of the two plate offsets are active.
      get;
      set;
    }

    /// <summary>
    /// The base plate longitudinal offset
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity BasePlateLongitudinalOffset
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate transversal offset
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity BasePlateTransversalOffset
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate longitudinal dim
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity BasePlateLongitudinalDim
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate transversal dim
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity BasePlateTransversalDim
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate thickness
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity BasePlateThickness
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate material
    /// </summary>
    [Descriptor]
    public string BasePlateMaterial
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate component type
    /// </summary>
    [Descriptor]
    public PlateComponentType BasePlateComponentType
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate weld
    /// </summary>
    [Descriptor]
    public string BasePlateWeld
    {
      get;
      set;
    }

    /// <summary>
    /// The base plate weld size
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity BasePlateWeldSize
    {
      get;
      set;
    }

    /// <summary>
    /// Override concrete area plate area ratio
    /// </summary>
    [Descriptor]
    public bool OverrideConcreteAreaPlateAreaRatio
    {
      // ID 41. Only while this is true is the ratio (ID 42) active, compared and read back.
      get;
      set;
    }

    /// <summary>
    /// The base plate concrete area plate area ratio
    /// </summary>
    [Descriptor]
    public double ConcreteAreaPlateAreaRatio
    {
      // ID 42. A plain double, so EqualData compares it with a tolerance and AssingData passes it
      // without conversion.
      get;
      set;
    }

    /// <summary>
    /// The shear key type
    /// </summary>
    [Descriptor]
    public ShearKeyType ShearKeyType
    {
      // ID 43. Steel activates the shear lug fields. The value goes to both the joint and the
      // design parameters.
      get;
      set;
    }

    /// <summary>
    /// The shear lug material
    /// </summary>
    [Descriptor]
    public string ShearLugMaterial
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug component type
    /// </summary>
    [Descriptor]
    public PlateComponentType ShearLugComponentType
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug orientation
    /// </summary>
    [Descriptor]
    public BasePlateShearLugOrientation ShearLugOrientation
    {
      get;
      set;
    }

    /// <summary>
    /// Consider shear lug width as base plate
    /// </summary>
    [Descriptor]
    public bool ConsiderShearLugWidthAsBasePlate
    {
      // ID 47. True hides both lug width inputs.
      get;
      set;
    }

    /// <summary>
    /// The shear lug depth
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity ShearLugDepth
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug width
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity ShearLugWidth
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug thickness
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity ShearLugThickness
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug longitudinal width
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity ShearLugLongitudinalWidth
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug longitudinal thickness
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity ShearLugLongitudinalThickness
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug weld type
    /// </summary>
    [Descriptor]
    public WeldTypeDraw ShearLugWeldType
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug weld
    /// </summary>
    [Descriptor]
    public string ShearLugWeld
    {
      get;
      set;
    }

    /// <summary>
    /// The shear lug weld size
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity ShearLugWeldSize
    {
      get;
      set;
    }

    /// <summary>
    /// Support with pedestal
    /// </summary>
    [Descriptor]
    public bool SupportWithPedestal
    {
      // ID 56. Chooses between the pedestal and the plain support dimension pairs.
      get;
      set;
    }

    /// <summary>
    /// The support pedestal longitudinal dim
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity SupportPedestalLongitudinalDim
    {
      get;
      set;
    }

    /// <summary>
    /// The support pedestal transversal dim
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity SupportPedestalTransversalDim
    {
      get;
      set;
    }

    /// <summary>
    /// The support longitudinal dim
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity SupportLongitudinalDim
    {
      get;
      set;
    }

    /// <summary>
    /// The support transversal dim
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity SupportTransversalDim
    {
      get;
      set;
    }

    /// <summary>
    /// The support thickness
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity SupportThickness
    {
      get;
      set;
    }

    /// <summary>
    /// The support material
    /// </summary>
    [Descriptor]
    public string SupportMaterial
    {
      get;
      set;
    }

    /// <summary>
    /// Support consider grout
    /// </summary>
    [Descriptor]
    public bool SupportConsiderGrout
    {
      get;
      set;
    }

    /// <summary>
    /// The support grout thickness
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity SupportGroutThickness
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor anchorage geometry
    /// </summary>
    [Descriptor]
    public BasePlateAnchorsGeometry AnchorGeometry
    {
      // ID 65. Selects which anchor inputs are active: coordinates for Custom, rows and edge
      // distances for OneByFaces and TwoByCoordinates. None also hides OptimizeAnchorsDiameter.
      get;
      set;
    }

    /// <summary>
    /// The anchor coordinates
    /// </summary>
    [Descriptor]
    public heBPAnchorGeometry AnchorCoordinates
    {
      get;
      // ID 66. Created in the constructor with a private setter. CopyDataTo and Load work on this
      // existing object, and AssingData and AcquireData pass it through SpreadsheetConverter.
      private set;
    }

    /// <summary>
    /// The anchors number of rows
    /// </summary>
    [Descriptor]
    public int AnchorsNrRows
    {
      // ID 67. More than one row is one of the conditions for AnchorsSpa to be active.
      get;
      set;
    }

    /// <summary>
    /// The anchors number per row
    /// </summary>
    [Descriptor]
    public int AnchorsNrPerRow
    {
      get;
      set;
    }

    /// <summary>
    /// The anchors le v
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity AnchorsLeV
    {
      get;
      set;
    }

    /// <summary>
    /// The anchors le h
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity AnchorsLeH
    {
      get;
      set;
    }

    /// <summary>
    /// The anchors spa
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity AnchorsSpa
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor type
    /// </summary>
    [Descriptor]
    public AnchorTypes AnchorType
    {
      // ID 72. Only CAST_IN_PLACE activates AnchorHeadType.
      get;
      set;
    }

    /// <summary>
    /// The anchor head type
    /// </summary>
    [Descriptor]
    public AnchorHeadTypes AnchorHeadType
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor lock nut provided
    /// </summary>
    [Descriptor]
    public bool AnchorLockNutProvided
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor
    /// </summary>
    [Descriptor]
    public string Anchor
    {
      // ID 75. Anchor catalogue name, looked up in mDatabase.Anchors by AssingData.
      get;
      set;
    }

    /// <summary>
    /// The anchors length
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity AnchorsLength
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor material
    /// </summary>
    [Descriptor]
    public string AnchorMaterial
    {
      get;
      set;
    }

    /// <summary>
    /// Cracked concrete
    /// </summary>
    [Descriptor]
    public bool CrackedConcrete
    {
      get;
      set;
    }

    /// <summary>
    /// Anchors welded
    /// </summary>
    [Descriptor]
    public bool AnchorsWelded
    {
      get;
      set;
    }

    /// <summary>
    /// Anchor tension reinforcement
    /// </summary>
    [Descriptor]
    public bool AnchorTensionReinforcement
    {
      // ID 80. Gates the tension reinforcement diameter, grade and bar count.
      get;
      set;
    }

    /// <summary>
    /// The anchor tension reinforcement diameter
    /// </summary>
    [Descriptor]
    public ReinforcementBarSize AnchorTensionReinforcementDiameter
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor tension reinforcement grade
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity AnchorTensionReinforcementGrade
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor tension reinforcement bars number
    /// </summary>
    [Descriptor]
    public int AnchorTensionReinforcementBarsNumber
    {
      get;
      set;
    }

    /// <summary>
    /// Anchor shear reinforcement
    /// </summary>
    [Descriptor]
    public bool AnchorShearReinforcement
    {
      // ID 84. Gates the shear reinforcement diameter, grade and both bar counts.
      get;
      set;
    }

    /// <summary>
    /// The anchor shear reinforcement diameter
    /// </summary>
    [Descriptor]
    public ReinforcementBarSize AnchorShearReinforcementDiameter
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor shear reinforcement grade
    /// </summary>
    [Descriptor]
    public Bentley.Structural.Units.Quantity AnchorShearReinforcementGrade
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor shear reinforcement bars number in major axis
    /// </summary>
    [Descriptor]
    public int AnchorShearReinforcementBarsNumberMajorAxis
    {
      get;
      set;
    }

    /// <summary>
    /// The anchor shear reinforcement bars number in minor axis
    /// </summary>
    [Descriptor]
    public int AnchorShearReinforcementBarsNumberMinorAxis
    {
      get;
      set;
    }

    #endregion

  }
}
