/*
 * Keeps the full set of base plate connection inputs as properties with defaults, and moves them
 * between storage, other connection objects and a BasePlateJoint used for design. Each input has a
 * numeric ID shared by VariableName, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData. IsActive switches IDs on or off from the current values of the
 * properties that control them, so comparing and reading back skip inputs that the chosen options
 * leave unused. AssingData turns quantities into doubles and names into database objects for the
 * joint, and AcquireData reverses that for active IDs only. Save and Load pair each property with
 * a string key, and the database given to the constructor must be stored before defaults are
 * assigned, because several defaults come from it.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Joint;
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework;
using Registry = ConnectionDesignFramework.Registry;
using ASConnectionDesign.LanguageStrings;

using heBPAnchorGeometry = CSAConnectionDesign.Connections.heBPAnchorGeometry;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// These attributes register the class with the framework. The Model attribute names
    /// IModelJointColumnBase and IModelJointDesignAS, the types that AssignModelData and
    /// CanAssignModelJoint cast the model joint to. The Design attribute names BasePlateJoint and
    /// DesignParametersAS, the types that AssingData and AcquireData cast their arguments to.
    /// </summary>
    [Registry.Connection("Bentley.AS.BasePlate", "CB", "BasePlate.html", "{78309A6B-4967-4176-930B-CAB6BE6CCB96}")]
    [ConnectionDesignFramework.Registry.Model(typeof(IModelJointColumnBase), typeof(IModelJointDesignAS))]
    [ConnectionDesignFramework.Registry.Design(typeof(BasePlateJoint), typeof(DesignParametersAS))]
    [ASConnection("Combined", "ColumnToBase", "Base plate")]
    public class BasePlate :
        SteelConnectionElements.SteelConnection,
        IBasePlate, IConnection
    {
        #region Data
        /// <summary>
        /// Database used for default names in AssignDefaultVariablesValue and for turning stored
        /// names into sections, materials, welds and anchors in AssingData. It is set once in the
        /// constructor, before anything reads it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the loads table and the anchor coordinate table into the target's own instances
        /// through their CopyDataTo, so the target keeps its objects and only receives this
        /// object's data. The target's Loads and AnchorCoordinates must already exist; the
        /// constructor creates both for a BasePlate.
        /// </summary>
        private void CopySpreadsheetsTo(IBasePlate Target)
        {
            Loads.CopyDataTo(Target.Loads);
            AnchorCoordinates.CopyDataTo(Target.AnchorCoordinates);
        }

        /// <summary>
        /// Sets every ID-numbered property to its starting value, after letting the base class
        /// reset its own state. Section, material, weld and anchor names come from the defaults of
        /// mDatabase, so that field must be assigned before this runs, which the constructor does.
        /// Quantities are parsed from persistence strings that carry a unit, such as "30 mm". The
        /// Loads and AnchorCoordinates tables are not touched here, so ResetToDefaults keeps their
        /// contents.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The explicit base call matters: calling ResetToDefaults without base would reach
            // this class's override, which calls this method again and never returns.
            base.ResetToDefaults();
            BasePlateDesignAxis = BasePlateDesignAxisOption.Major;
            PressureDistribution = BasePlatePressureDistributionTypes.Uniform;
            ConsiderStrainCompatibility = false;
            IsFixed = false;
            FrictionAtBasePlateAndConcrete = false;
            WeldCategory = WeldingCategory.SP;

            // The thickness search defaults to 20 to 70 mm in 2 mm steps, a 50 mm span, and the
            // default plate thickness of 30 mm lies inside it.
            OptimizePlateThickness = true;
            OptimizationPlateMaxThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            OptimizationPlateMinThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("20 mm");
            OptimizationPlateThicknessStep = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 mm");

            // The longitudinal range is 40 to 600 mm and the transversal range below is 40 to 400
            // mm. Both share the single OptimizationPlateDimStep of 2 mm.
            OptimizeLongDim = true;
            OptimizationPlateMaxLongDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("600 mm");
            OptimizationPlateMinLongDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");

            OptimizeTransvDim = true;
            OptimizationPlateMaxTransvDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("400 mm");
            OptimizationPlateMinTransvDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
            OptimizationPlateDimStep = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 mm");

            // Anchor diameter optimization is off by default. Its ID 19 stays active for every
            // geometry except Inner, and the default geometry is Rect.
            OptimizeAnchorsDiameter = false;
            OptimizationMinAnchorEffectiveLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            ConserveDuringOptimization = BasePlateAnchorsOptimization.InitialPosition;

            // Names come from the DefaultI section and the DefaultSteel material of the database.
            // AssignModelData can later replace both with the model column's values.
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;

            // Both column offsets start at zero. IDs 24 and 25 gate them by design axis, and the
            // default Major axis leaves only the longitudinal one active.
            ColumnLongitudinalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 cm");
            ColumnTransversalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 cm");

            BasePlateConnectionType = BasePlateType.Plain;

            StiffenerChannelSection = mDatabase.Sections.DefaultC.Name;

            // The default location End makes IDs 29 and 30 inactive, so the 25 mm plate offsets
            // set next are neither compared nor read back until another location is chosen.
            BasePlateLocation = BasePlateLocationOnSupport.End;

            BasePlateLongitudinalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            BasePlateTransversalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");

            // The default plate is 750 by 500 mm and 30 mm thick. IDs 31 to 33 have no case in
            // IsActive, so whether they are active is decided by the base class.
            BasePlateLongitudinalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("750 mm");
            BasePlateTransversalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("500 mm");

            BasePlateThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("30 mm");

            BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BasePlateComponentType = PlateComponentType.Plate;

            BasePlateWeld = mDatabase.Welds.Default.Name;
            BasePlateWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");

            // The ratio of 1.0 only matters once the override flag is set, because ID 39 is active
            // only then. EqualData compares it with the MathEx.ZERO tolerance rather than exact
            // equality.
            OverrideConcreteAreaPlateAreaRatio = false;
            ConcreteAreaPlateAreaRatio = 1.0;

            BasePlateFullContact = true;

            // With ShearKeyType None, every lug input (IDs 42 to 53) is inactive, so the lug
            // defaults below are saved and copied but not compared or acquired.
            ShearKeyType = ShearKeyType.None;
            ShearLugMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShearLugComponentType = PlateComponentType.Plate;
            ShearLugOrientation = BasePlateShearLugOrientation.Transversal;
            ConsiderShearLugWidthAsBasePlate = true;
            ShearLugDepth = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
            ShearLugWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
            ShearLugThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("30 mm");
            ShearLugLongitudinalWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("100 mm");
            ShearLugLongitudinalThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("30 mm");
            ShearLugWeldType = WeldTypeDraw.Fillet;
            ShearLugWeld = mDatabase.Welds.Default.Name;
            ShearLugWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");

            // Without a pedestal, IDs 55 and 56 are inactive and IDs 57 and 58 active. The
            // pedestal and support defaults share the same 1200 by 800 mm size.
            SupportWithPedestal = false;
            SupportPedestalLongitudinalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("1200 mm");
            SupportPedestalTransversalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("800 mm");

            SupportLongitudinalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("1200 mm");
            SupportTransversalDim = Bentley.Structural.Units.Quantity.ParsePersistenceString("800 mm");
            SupportThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("400 mm");
            SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
            // Grout is considered by default, which makes ID 62 and its 50 mm thickness active.
            SupportConsiderGrout = true;
            SupportGroutThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");

            // Rect geometry activates IDs 65 to 68 (rows, anchors per row and both edge distances)
            // and leaves ID 64, the custom coordinate table, inactive. Spacing, ID 69, also stays
            // inactive, because there is one row and IsFixed is false.
            AnchorGeometry = BasePlateAnchorsGeometry.Rect;

            AnchorsNrRows = 1;
            AnchorsNrPerRow = 2;

            AnchorsLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            AnchorsLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            AnchorsSpa = Bentley.Structural.Units.Quantity.ParsePersistenceString("75 mm");

            // The cast-in-place anchor type keeps ID 71, the head type, active.
            AnchorType = AnchorTypes.CAST_IN_PLACE;
            AnchorHeadType = AnchorHeadTypes.Hexagonal;
            AnchorLockNutProvided = true;
            Anchor = mDatabase.Anchors.Default.Name;
            AnchorsLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
            BoltPryingReductionFactor = 1.00;
            AllAnchorsEffectiveInShear = true;

            // Both reinforcement flags start false, so IDs 79 to 81 and 83 to 86 are inactive.
            // Grades are parsed quantities like the lengths, and bar sizes are enum values.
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
        #endregion

        #region Override SteelConnection
        /// <summary>
        /// Returns 87, one more than the highest ID (86) handled by VariableName, IsActive and
        /// EqualData. A new input would need this count, and a new case in each of those methods
        /// and in AcquireData, Save, Load and CopyDataTo, to stay in step.
        /// </summary>
        protected override int GetDataCount()
        {
            return 87;
        }

        /// <summary>
        /// Maps an input ID to its label constant from ASStrings; IDs outside 1 to 86, including 0,
        /// get an empty string. Several IDs share one constant: 23, 34, 42, 60 and 75 all return
        /// LABEL_SER_00000033, 13 and 16 share one label, 14 and 17 another, and 35 and 43 another.
        /// Changing one of those constants therefore relabels every ID that uses it.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ASStrings.LABEL_SER_0000001E;
                case 2: return ASStrings.LABEL_SER_00000064;
                case 3: return ASStrings.LABEL_SER_00000065;
                case 4: return ASStrings.LABEL_SER_00000066;
                case 5: return ASStrings.LABEL_SER_00000067;
                case 6: return ASStrings.LABEL_SER_00000069;
                case 7: return ASStrings.LABEL_SER_00000022;
                case 8: return ASStrings.LABEL_SER_0000006A;
                case 9: return ASStrings.LABEL_SER_0000006B;
                case 10: return ASStrings.LABEL_SER_0000006C;
                case 11: return ASStrings.LABEL_SER_0000006D;
                case 12: return ASStrings.LABEL_SER_0000006E;
                case 13: return ASStrings.LABEL_SER_0000006F;
                case 14: return ASStrings.LABEL_SER_00000070;
                case 15: return ASStrings.LABEL_SER_00000071;
                case 16: return ASStrings.LABEL_SER_0000006F;
                case 17: return ASStrings.LABEL_SER_00000070;
                case 18: return ASStrings.LABEL_SER_00000072;
                case 19: return ASStrings.LABEL_SER_00000073;
                case 20: return ASStrings.LABEL_SER_00000074;
                case 21: return ASStrings.LABEL_SER_00000075;
                case 22: return ASStrings.LABEL_SER_00000076;
                case 23: return ASStrings.LABEL_SER_00000033;
                case 24: return ASStrings.LABEL_SER_00000077;
                case 25: return ASStrings.LABEL_SER_00000078;
                case 26: return ASStrings.LABEL_SER_00000039;
                case 27: return ASStrings.LABEL_SER_00000079;
                case 28: return ASStrings.LABEL_SER_0000007A;
                case 29: return ASStrings.LABEL_SER_0000007B;
                case 30: return ASStrings.LABEL_SER_0000007C;
                case 31: return ASStrings.LABEL_CAR_00000001;
                case 32: return ASStrings.LABEL_CAR_00000002;
                case 33: return ASStrings.LABEL_SER_00000135;
                case 34: return ASStrings.LABEL_SER_00000033;
                case 35: return ASStrings.LABEL_SER_000000C1;
                case 36: return ASStrings.LABEL_SER_00000080;
                case 37: return ASStrings.LABEL_CAR_00000003;
                case 38: return ASStrings.LABEL_CAR_00000004;
                case 39: return ASStrings.LABEL_CAR_00000005;
                case 40: return ASStrings.LABEL_SER_00000084;
                case 41: return ASStrings.LABEL_SER_00000085;
                case 42: return ASStrings.LABEL_SER_00000033;
                case 43: return ASStrings.LABEL_SER_000000C1;
                case 44: return ASStrings.LABEL_SER_00000086;
                case 45: return ASStrings.LABEL_SER_00000087;
                case 46: return ASStrings.LABEL_SER_00000088;
                case 47: return ASStrings.LABEL_SER_00000089;
                case 48: return ASStrings.LABEL_SER_0000008A;
                case 49: return ASStrings.LABEL_SER_0000008B;
                case 50: return ASStrings.LABEL_SER_0000008C;
                case 51: return ASStrings.LABEL_SER_0000008D;
                case 52: return ASStrings.LABEL_SER_0000008E;
                case 53: return ASStrings.LABEL_SER_0000008F;
                case 54: return ASStrings.LABEL_SER_00000090;
                case 55: return ASStrings.LABEL_SER_00000091;
                case 56: return ASStrings.LABEL_SER_00000092;
                case 57: return ASStrings.LABEL_SER_00000093;
                case 58: return ASStrings.LABEL_SER_00000094;
                case 59: return ASStrings.LABEL_SER_00000095;
                case 60: return ASStrings.LABEL_SER_00000033;
                case 61: return ASStrings.LABEL_SER_00000096;
                case 62: return ASStrings.LABEL_SER_00000097;
                case 63: return ASStrings.LABEL_SER_00000098;
                case 64: return ASStrings.LABEL_SER_00000099;
                case 65: return ASStrings.LABEL_SER_0000009A;
                case 66: return ASStrings.LABEL_SER_0000009B;
                case 67: return ASStrings.LABEL_SER_0000009C;
                case 68: return ASStrings.LABEL_SER_0000009D;
                case 69: return ASStrings.LABEL_SER_0000009E;
                case 70: return ASStrings.LABEL_SER_0000009F;
                case 71: return ASStrings.LABEL_SER_000000A0;
                case 72: return ASStrings.LABEL_SER_000000A1;
                case 73: return ASStrings.LABEL_SER_000000A2;
                case 74: return ASStrings.LABEL_SER_000000A3;
                case 75: return ASStrings.LABEL_SER_00000033;
                case 76: return ASStrings.LABEL_SER_000000A4;
                case 77: return ASStrings.LABEL_SER_000000A5;
                case 78: return ASStrings.LABEL_SER_000000A8;
                case 79: return ASStrings.LABEL_SER_000000A9;
                case 80: return ASStrings.LABEL_SER_000000AA;
                case 81: return ASStrings.LABEL_SER_000000AB;
                case 82: return ASStrings.LABEL_SER_000000AC;
                case 83: return ASStrings.LABEL_SER_000000AD;
                case 84: return ASStrings.LABEL_SER_000000AE;
                case 85: return ASStrings.LABEL_SER_000000AF;
                case 86: return ASStrings.LABEL_SER_000000B0;
                default: return string.Empty;
            }
        }


        /// <summary>
        /// Builds a connection with the given ID and database, then fills defaults and creates the
        /// two tables, in that order.
        /// </summary>
        public BasePlate(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // mDatabase must be set before the defaults are assigned, because
            // AssignDefaultVariablesValue reads default names from it. With the two steps swapped,
            // the field would still be null there and the call would throw a
            // NullReferenceException.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            #region Spreadsheets synchronization with public properties
            // Loads and AnchorCoordinates have private setters and are created only here, with
            // whatever content their own constructors give. Other code fills them through
            // CopyDataTo, ReadFromRepository or SpreadsheetConverter instead of replacing them,
            // and resets do not recreate them.
            this.Loads = new LoadsAxV2V3M2M3("Loads");
            
            AnchorCoordinates = new heBPAnchorGeometry("AnchorCoordinates");
            #endregion
        }

        /// <summary>
        /// Copies every input to another connection: base state first, then each IBasePlate
        /// property, then the two tables. Unlike EqualData and AcquireData it ignores IsActive, so
        /// inactive inputs are copied too and the target ends with the same hidden values. Target
        /// must implement IBasePlate. Otherwise the as cast gives null, and the first property
        /// assignment throws a NullReferenceException after the base copy has already run.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IBasePlate lTarget = Target as IBasePlate;
            lTarget.BasePlateDesignAxis = this.BasePlateDesignAxis;
            lTarget.PressureDistribution = this.PressureDistribution;
            lTarget.ConsiderStrainCompatibility = this.ConsiderStrainCompatibility;
            lTarget.IsFixed = this.IsFixed;
            lTarget.FrictionAtBasePlateAndConcrete = this.FrictionAtBasePlateAndConcrete;
            lTarget.WeldCategory = this.WeldCategory;

            lTarget.OptimizePlateThickness = this.OptimizePlateThickness;
            lTarget.OptimizationPlateMaxThickness = this.OptimizationPlateMaxThickness;
            lTarget.OptimizationPlateMinThickness = this.OptimizationPlateMinThickness;
            lTarget.OptimizationPlateThicknessStep = this.OptimizationPlateThicknessStep;

            lTarget.OptimizeLongDim = this.OptimizeLongDim;
            lTarget.OptimizationPlateMaxLongDim = this.OptimizationPlateMaxLongDim;
            lTarget.OptimizationPlateMinLongDim = this.OptimizationPlateMinLongDim;

            lTarget.OptimizeTransvDim = this.OptimizeTransvDim;
            lTarget.OptimizationPlateMaxTransvDim = this.OptimizationPlateMaxTransvDim;
            lTarget.OptimizationPlateMinTransvDim = this.OptimizationPlateMinTransvDim;
            lTarget.OptimizationPlateDimStep = this.OptimizationPlateDimStep;

            lTarget.OptimizeAnchorsDiameter = this.OptimizeAnchorsDiameter;
            lTarget.OptimizationMinAnchorEffectiveLength = this.OptimizationMinAnchorEffectiveLength;
            lTarget.ConserveDuringOptimization = this.ConserveDuringOptimization;

            lTarget.ColumnSection = this.ColumnSection;
            lTarget.ColumnMaterial = this.ColumnMaterial;

            lTarget.ColumnLongitudinalOffset = this.ColumnLongitudinalOffset;
            lTarget.ColumnTransversalOffset = this.ColumnTransversalOffset;

            lTarget.BasePlateConnectionType = this.BasePlateConnectionType;

            lTarget.StiffenerChannelSection = this.StiffenerChannelSection;

            lTarget.BasePlateLocation = this.BasePlateLocation;

            lTarget.BasePlateLongitudinalOffset = this.BasePlateLongitudinalOffset;
            lTarget.BasePlateTransversalOffset = this.BasePlateTransversalOffset;

            lTarget.BasePlateLongitudinalDim = this.BasePlateLongitudinalDim;
            lTarget.BasePlateTransversalDim = this.BasePlateTransversalDim;

            lTarget.BasePlateThickness = this.BasePlateThickness;

            lTarget.BasePlateMaterial = this.BasePlateMaterial;
            lTarget.BasePlateComponentType = this.BasePlateComponentType;

            lTarget.BasePlateWeld = this.BasePlateWeld;
            lTarget.BasePlateWeldSize = this.BasePlateWeldSize;

            lTarget.OverrideConcreteAreaPlateAreaRatio = this.OverrideConcreteAreaPlateAreaRatio;
            lTarget.ConcreteAreaPlateAreaRatio = this.ConcreteAreaPlateAreaRatio;

            lTarget.BasePlateFullContact = this.BasePlateFullContact;

            lTarget.ShearKeyType = this.ShearKeyType;
            lTarget.ShearLugMaterial = this.ShearLugMaterial;
            lTarget.ShearLugComponentType = this.ShearLugComponentType;
            lTarget.ShearLugOrientation = this.ShearLugOrientation;
            lTarget.ConsiderShearLugWidthAsBasePlate = this.ConsiderShearLugWidthAsBasePlate;

            lTarget.ShearLugDepth = this.ShearLugDepth;
            lTarget.ShearLugWidth = this.ShearLugWidth;
            lTarget.ShearLugThickness = this.ShearLugThickness;

            lTarget.ShearLugLongitudinalWidth = this.ShearLugLongitudinalWidth;
            lTarget.ShearLugLongitudinalThickness = this.ShearLugLongitudinalThickness;

            lTarget.ShearLugWeldType = this.ShearLugWeldType;
            lTarget.ShearLugWeld = this.ShearLugWeld;
            lTarget.ShearLugWeldSize = this.ShearLugWeldSize;

            lTarget.SupportWithPedestal = this.SupportWithPedestal;
            lTarget.SupportPedestalLongitudinalDim = this.SupportPedestalLongitudinalDim;
            lTarget.SupportPedestalTransversalDim = this.SupportPedestalTransversalDim;

            lTarget.SupportLongitudinalDim = this.SupportLongitudinalDim;
            lTarget.SupportTransversalDim = this.SupportTransversalDim;
            lTarget.SupportThickness = this.SupportThickness;
            lTarget.SupportMaterial = this.SupportMaterial;
            lTarget.SupportConsiderGrout = this.SupportConsiderGrout;
            lTarget.SupportGroutThickness = this.SupportGroutThickness;

            lTarget.AnchorGeometry = this.AnchorGeometry;

            lTarget.AnchorsNrRows = this.AnchorsNrRows;
            lTarget.AnchorsNrPerRow = this.AnchorsNrPerRow;

            lTarget.AnchorsLeV = this.AnchorsLeV;
            lTarget.AnchorsLeH = this.AnchorsLeH;
            lTarget.AnchorsSpa = this.AnchorsSpa;

            lTarget.AnchorType = this.AnchorType;
            lTarget.AnchorHeadType = this.AnchorHeadType;
            lTarget.AnchorLockNutProvided = this.AnchorLockNutProvided;
            lTarget.Anchor = this.Anchor;
            lTarget.AnchorsLength = this.AnchorsLength;
            lTarget.AnchorMaterial = this.AnchorMaterial;
            lTarget.BoltPryingReductionFactor = this.BoltPryingReductionFactor;
            lTarget.AllAnchorsEffectiveInShear = this.AllAnchorsEffectiveInShear;

            lTarget.AnchorTensionReinforcement = this.AnchorTensionReinforcement;
            lTarget.AnchorTensionReinforcementDiameter = this.AnchorTensionReinforcementDiameter;
            lTarget.AnchorTensionReinforcementGrade = this.AnchorTensionReinforcementGrade;
            lTarget.AnchorTensionReinforcementBarsNumber = this.AnchorTensionReinforcementBarsNumber;

            lTarget.AnchorShearReinforcement = this.AnchorShearReinforcement;
            lTarget.AnchorShearReinforcementDiameter = this.AnchorShearReinforcementDiameter;
            lTarget.AnchorShearReinforcementGrade = this.AnchorShearReinforcementGrade;
            lTarget.AnchorShearReinforcementBarsNumberMajorAxis = this.AnchorShearReinforcementBarsNumberMajorAxis;
            lTarget.AnchorShearReinforcementBarsNumberMinorAxis = this.AnchorShearReinforcementBarsNumberMinorAxis;

            // Tables go last and are copied into the target's existing instances rather than by
            // reference.
            CopySpreadsheetsTo(lTarget);
        }

        /// <summary>
        /// Decides for each ID whether an input applies under the current values of the properties
        /// that control it. IDs without a case here, such as the flags 8, 12 and 15 and the plate
        /// dimensions 31 to 33, defer to the base class. The answer depends on this object's state
        /// at the moment of the call, which AcquireData relies on as it assigns flags before the
        /// fields they gate. Example: OptimizeLongDim true and OptimizeTransvDim false make 13, 14
        /// and 18 active, and 16 and 17 inactive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The thickness search bounds and step (IDs 9 to 11) follow
                // OptimizePlateThickness.
                case 9: return OptimizePlateThickness;
                case 10: return OptimizePlateThickness;
                case 11: return OptimizePlateThickness;

                case 13: return OptimizeLongDim;
                case 14: return OptimizeLongDim;
                
                case 16: return OptimizeTransvDim;
                case 17: return OptimizeTransvDim;
                
                // The single dimension step serves both searches, so it is active when either
                // dimension is optimized.
                case 18: return OptimizeTransvDim || OptimizeLongDim;

                // Anchor diameter optimization is offered for every geometry except Inner.
                case 19: return AnchorGeometry != BasePlateAnchorsGeometry.Inner;

                // Needs a dimension search and a generated layout: with Custom geometry, or with
                // both dimension flags false, it is inactive. Example: Rect with OptimizeLongDim
                // true gives true, while Custom with the same flag gives false.
                case 21: return (OptimizeLongDim || OptimizeTransvDim) && (AnchorGeometry != BasePlateAnchorsGeometry.Custom);

                // The column offsets follow the design axis: Major activates 24 only, Minor
                // activates 25 only, and Both activates both. AssingData uses the same rule for
                // ConsiderColumnLongitudinalOffset and ConsiderColumnTransversalOffset.
                case 24: return BasePlateDesignAxis == BasePlateDesignAxisOption.Major || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
                case 25: return BasePlateDesignAxis == BasePlateDesignAxisOption.Minor || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;

                // The connection type and the stiffener channel do not apply to HSS_CIRC column
                // sections. The channel also needs the ChannelStiffened type.
                case 26: return !MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);

                case 27: return !MatchesShape(ColumnSection, SectionShapes.HSS_CIRC) && (BasePlateConnectionType == BasePlateType.ChannelStiffened);

                // The longitudinal plate offset is inactive for the End, BottomFree and Centered
                // locations; the transversal one below is inactive for End, BottomCenter and
                // TopFree. End, the default, switches both off, while Centered switches off only
                // the longitudinal one.
                case 29: return (BasePlateLocation != BasePlateLocationOnSupport.End) && (BasePlateLocation != BasePlateLocationOnSupport.BottomFree) && (BasePlateLocation != BasePlateLocationOnSupport.Centered);

                case 30: return (BasePlateLocation != BasePlateLocationOnSupport.End) && (BasePlateLocation != BasePlateLocationOnSupport.BottomCenter) && (BasePlateLocation != BasePlateLocationOnSupport.TopFree);

                //Concrete Area to Plate Area Ratio
                case 39: return OverrideConcreteAreaPlateAreaRatio;

                // IDs 42 to 46, 48 and 51 need only a lug shear key; the width, longitudinal and
                // weld entries add further conditions.
                case 42: return ShearKeyType == ShearKeyType.Lug;

                case 43: return ShearKeyType == ShearKeyType.Lug;

                case 44: return ShearKeyType == ShearKeyType.Lug;

                case 45: return ShearKeyType == ShearKeyType.Lug;

                case 46: return ShearKeyType == ShearKeyType.Lug;

                //Key PlateWidth
                case 47: return (ShearKeyType == ShearKeyType.Lug) && !ConsiderShearLugWidthAsBasePlate;

                case 48: return ShearKeyType == ShearKeyType.Lug;

                // The longitudinal lug width needs a lug in Longitudinal orientation whose width
                // is not taken from the base plate, and ID 47 drops the orientation condition.
                // With the default ConsiderShearLugWidthAsBasePlate true, neither width is active.
                // ID 50, the longitudinal thickness, needs Longitudinal orientation and a lug but
                // ignores the width flag.
                case 49: return (ShearLugOrientation == BasePlateShearLugOrientation.Longitudinal) && (ShearKeyType == ShearKeyType.Lug) && !ConsiderShearLugWidthAsBasePlate;

                //Key Thickness
                case 50: return (ShearLugOrientation == BasePlateShearLugOrientation.Longitudinal) && (ShearKeyType == ShearKeyType.Lug);

                // The weld type is active for any lug; the weld name and size (52 and 53) also
                // need the Fillet type.
                case 51: return ShearKeyType == ShearKeyType.Lug;

                //Key Weld
                case 52: return (ShearKeyType == ShearKeyType.Lug) && (ShearLugWeldType == WeldTypeDraw.Fillet);

                //Key Weld Size
                case 53: return (ShearKeyType == ShearKeyType.Lug) && (ShearLugWeldType == WeldTypeDraw.Fillet);

                //Pedestal Length
                case 55: return SupportWithPedestal;

                //Pedestal Width
                case 56: return SupportWithPedestal;

                //Support Length
                case 57: return !SupportWithPedestal;

                //Support Width
                case 58: return !SupportWithPedestal;

                //Grout Thickness
                case 62: return SupportConsiderGrout;

                // The custom coordinate table applies only to Custom geometry, and the row,
                // per-row and edge-distance inputs (65 to 68) only to Side or Rect. Spacing (69)
                // further needs more than one row and IsFixed. Example: Rect with 2 rows and
                // IsFixed false leaves 69 inactive, and setting IsFixed true makes it active.
                case 64: return AnchorGeometry == BasePlateAnchorsGeometry.Custom;

                case 65: return (AnchorGeometry == BasePlateAnchorsGeometry.Side) || (AnchorGeometry == BasePlateAnchorsGeometry.Rect);
                case 66: return (AnchorGeometry == BasePlateAnchorsGeometry.Side) || (AnchorGeometry == BasePlateAnchorsGeometry.Rect);
                case 67: return (AnchorGeometry == BasePlateAnchorsGeometry.Side) || (AnchorGeometry == BasePlateAnchorsGeometry.Rect);
                case 68: return (AnchorGeometry == BasePlateAnchorsGeometry.Side) || (AnchorGeometry == BasePlateAnchorsGeometry.Rect);

                //Anchors Spacing
                case 69: return (AnchorGeometry != BasePlateAnchorsGeometry.Custom) && (AnchorsNrRows > 1) && IsFixed;

                //Anchor Head Type
                case 71: return AnchorType == AnchorTypes.CAST_IN_PLACE;

                //Reinforcement            
                case 79: return AnchorTensionReinforcement;
                // The reinforcement details 79 to 81 follow the tension flag and 83 to 86 follow
                // the shear flag; the flags themselves (78 and 82) defer to the base class.
                case 80: return AnchorTensionReinforcement;
                case 81: return AnchorTensionReinforcement;

                case 83: return AnchorShearReinforcement;
                case 84: return AnchorShearReinforcement;
                case 85: return AnchorShearReinforcement;
                case 86: return AnchorShearReinforcement;
            }
            // Every other ID is decided by the base class, for instance the flags 8, 12 and 15, or
            // the anchor inputs 70 and 72 to 77.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Reports whether Other holds the same inputs, looking only at IDs active on this object,
        /// so an inactive field may differ without making the result false. Anything that is not a
        /// BasePlate, null included, gives false. Enum, bool, int and Quantity values use !=, names
        /// use case-insensitive ordinal comparison, and the two plain doubles use the MathEx.ZERO
        /// tolerance. Because activity is read from this object only, a.EqualData(b) can differ
        /// from b.EqualData(a) when a gating property is itself inactive and differs.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is BasePlate))
                return false;
            BasePlate lOther = Other as BasePlate;

            // Flags that gate other fields, such as 8 for 9 to 11, are compared before those
            // fields. So when a flag's own ID is active, a mismatch in it returns false before any
            // field it gates is skipped.
            if (this.IsActive(2))
                if (lOther.BasePlateDesignAxis != this.BasePlateDesignAxis)
                    return false;

            if (this.IsActive(3))
                if (lOther.PressureDistribution != this.PressureDistribution)
                    return false;

            if (this.IsActive(4))
                if (lOther.ConsiderStrainCompatibility != this.ConsiderStrainCompatibility)
                    return false;

            if (this.IsActive(5))
                if (lOther.IsFixed != this.IsFixed)
                    return false;

            if (this.IsActive(6))
                if (lOther.FrictionAtBasePlateAndConcrete != this.FrictionAtBasePlateAndConcrete)
                    return false;

            if (this.IsActive(7))
                if (lOther.WeldCategory != this.WeldCategory)
                    return false;

            if (this.IsActive(8))
                if (lOther.OptimizePlateThickness != this.OptimizePlateThickness)
                    return false;

            if (this.IsActive(9))
                if (lOther.OptimizationPlateMaxThickness != this.OptimizationPlateMaxThickness)
                    return false;

            if (this.IsActive(10))
                if (lOther.OptimizationPlateMinThickness != this.OptimizationPlateMinThickness)
                    return false;

            if (this.IsActive(11))
                if (lOther.OptimizationPlateThicknessStep != this.OptimizationPlateThicknessStep)
                    return false;

            if (this.IsActive(12))
                if (lOther.OptimizeLongDim != this.OptimizeLongDim)
                    return false;

            if (this.IsActive(13))
                if (lOther.OptimizationPlateMaxLongDim != this.OptimizationPlateMaxLongDim)
                    return false;

            if (this.IsActive(14))
                if (lOther.OptimizationPlateMinLongDim != this.OptimizationPlateMinLongDim)
                    return false;

            if (this.IsActive(15))
                if (lOther.OptimizeTransvDim != this.OptimizeTransvDim)
                    return false;

            if (this.IsActive(16))
                if (lOther.OptimizationPlateMaxTransvDim != this.OptimizationPlateMaxTransvDim)
                    return false;

            if (this.IsActive(17))
                if (lOther.OptimizationPlateMinTransvDim != this.OptimizationPlateMinTransvDim)
                    return false;

            if (this.IsActive(18))
                if (lOther.OptimizationPlateDimStep != this.OptimizationPlateDimStep)
                    return false;

            if (this.IsActive(19))
                if (lOther.OptimizeAnchorsDiameter != this.OptimizeAnchorsDiameter)
                    return false;

            if (this.IsActive(20))
                if (lOther.OptimizationMinAnchorEffectiveLength != this.OptimizationMinAnchorEffectiveLength)
                    return false;

            if (this.IsActive(21))
                if (lOther.ConserveDuringOptimization != this.ConserveDuringOptimization)
                    return false;

            // Name comparisons call Equals on Other's string, so Other's names must not be null; a
            // null name there throws instead of counting as a difference.
            if (this.IsActive(22))
                if (!lOther.ColumnSection.Equals(this.ColumnSection, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(23))
                if (!lOther.ColumnMaterial.Equals(this.ColumnMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(24))
                if (lOther.ColumnLongitudinalOffset != this.ColumnLongitudinalOffset)
                    return false;

            if (this.IsActive(25))
                if (lOther.ColumnTransversalOffset != this.ColumnTransversalOffset)
                    return false;

            if (this.IsActive(26))
                if (lOther.BasePlateConnectionType != this.BasePlateConnectionType)
                    return false;

            if (this.IsActive(27))
                if (!lOther.StiffenerChannelSection.Equals(this.StiffenerChannelSection, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(28))
                if (lOther.BasePlateLocation != this.BasePlateLocation)
                    return false;

            if (this.IsActive(29))
                if (lOther.BasePlateLongitudinalOffset != this.BasePlateLongitudinalOffset)
                    return false;

            if (this.IsActive(30))
                if (lOther.BasePlateTransversalOffset != this.BasePlateTransversalOffset)
                    return false;

            if (this.IsActive(31))
                if (lOther.BasePlateLongitudinalDim != this.BasePlateLongitudinalDim)
                    return false;

            if (this.IsActive(32))
                if (lOther.BasePlateTransversalDim != this.BasePlateTransversalDim)
                    return false;

            if (this.IsActive(33))
                if (lOther.BasePlateThickness != this.BasePlateThickness)
                    return false;

            if (this.IsActive(34))
                if (!lOther.BasePlateMaterial.Equals(this.BasePlateMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(35))
                if (lOther.BasePlateComponentType != this.BasePlateComponentType)
                    return false;

            if (this.IsActive(36))
                if (!lOther.BasePlateWeld.Equals(this.BasePlateWeld, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(37))
                if (lOther.BasePlateWeldSize != this.BasePlateWeldSize)
                    return false;

            if (this.IsActive(38))
                if (lOther.OverrideConcreteAreaPlateAreaRatio != this.OverrideConcreteAreaPlateAreaRatio)
                    return false;

            // The ratio here and the prying factor further down are doubles. Differences up to
            // MathEx.ZERO count as equal, since only a larger gap returns false.
            if (this.IsActive(39))
                if (Math.Abs(lOther.ConcreteAreaPlateAreaRatio - this.ConcreteAreaPlateAreaRatio) > MathEx.ZERO)
                    return false;

            if (this.IsActive(40))
                if (lOther.BasePlateFullContact != this.BasePlateFullContact)
                    return false;

            if (this.IsActive(41))
                if (lOther.ShearKeyType != this.ShearKeyType)
                    return false;

            if (this.IsActive(42))
                if (!lOther.ShearLugMaterial.Equals(this.ShearLugMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(43))
                if (lOther.ShearLugComponentType != this.ShearLugComponentType)
                    return false;

            if (this.IsActive(44))
                if (lOther.ShearLugOrientation != this.ShearLugOrientation)
                    return false;

            if (this.IsActive(45))
                if (lOther.ConsiderShearLugWidthAsBasePlate != this.ConsiderShearLugWidthAsBasePlate)
                    return false;

            if (this.IsActive(46))
                if (lOther.ShearLugDepth != this.ShearLugDepth)
                    return false;

            if (this.IsActive(47))
                if (lOther.ShearLugWidth != this.ShearLugWidth)
                    return false;

            if (this.IsActive(48))
                if (lOther.ShearLugThickness != this.ShearLugThickness)
                    return false;

            if (this.IsActive(49))
                if (lOther.ShearLugLongitudinalWidth != this.ShearLugLongitudinalWidth)
                    return false;

            if (this.IsActive(50))
                if (lOther.ShearLugLongitudinalThickness != this.ShearLugLongitudinalThickness)
                    return false;

            if (this.IsActive(51))
                if (lOther.ShearLugWeldType != this.ShearLugWeldType)
                    return false;

            if (this.IsActive(52))
                if (!lOther.ShearLugWeld.Equals(this.ShearLugWeld, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(53))
                if (lOther.ShearLugWeldSize != this.ShearLugWeldSize)
                    return false;

            if (this.IsActive(54))
                if (lOther.SupportWithPedestal != this.SupportWithPedestal)
                    return false;

            if (this.IsActive(55))
                if (lOther.SupportPedestalLongitudinalDim != this.SupportPedestalLongitudinalDim)
                    return false;

            if (this.IsActive(56))
                if (lOther.SupportPedestalTransversalDim != this.SupportPedestalTransversalDim)
                    return false;

            if (this.IsActive(57))
                if (lOther.SupportLongitudinalDim != this.SupportLongitudinalDim)
                    return false;

            if (this.IsActive(58))
                if (lOther.SupportTransversalDim != this.SupportTransversalDim)
                    return false;

            if (this.IsActive(59))
                if (lOther.SupportThickness != this.SupportThickness)
                    return false;

            if (this.IsActive(60))
                if (!lOther.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(61))
                if (lOther.SupportConsiderGrout != this.SupportConsiderGrout)
                    return false;

            if (this.IsActive(62))
                if (lOther.SupportGroutThickness != this.SupportGroutThickness)
                    return false;

            // AnchorGeometry is compared before the counts and distances (65 to 69) whose activity
            // it decides.
            if (this.IsActive(63))
                if (lOther.AnchorGeometry != this.AnchorGeometry)
                    return false;

            if (this.IsActive(65))
                if (lOther.AnchorsNrRows != this.AnchorsNrRows)
                    return false;

            if (this.IsActive(66))
                if (lOther.AnchorsNrPerRow != this.AnchorsNrPerRow)
                    return false;

            if (this.IsActive(67))
                if (lOther.AnchorsLeV != this.AnchorsLeV)
                    return false;

            if (this.IsActive(68))
                if (lOther.AnchorsLeH != this.AnchorsLeH)
                    return false;

            if (this.IsActive(69))
                if (lOther.AnchorsSpa != this.AnchorsSpa)
                    return false;

            if (this.IsActive(70))
                if (lOther.AnchorType != this.AnchorType)
                    return false;

            if (this.IsActive(71))
                if (lOther.AnchorHeadType != this.AnchorHeadType)
                    return false;

            if (this.IsActive(72))
                if (lOther.AnchorLockNutProvided != this.AnchorLockNutProvided)
                    return false;

            if (this.IsActive(73))
                if (!lOther.Anchor.Equals(this.Anchor, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(74))
                if (lOther.AnchorsLength != this.AnchorsLength)
                    return false;

            if (this.IsActive(75))
                if (!lOther.AnchorMaterial.Equals(this.AnchorMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (this.IsActive(76))
                if (Math.Abs(lOther.BoltPryingReductionFactor - this.BoltPryingReductionFactor) > MathEx.ZERO)
                    return false;
            
            if (this.IsActive(77))
                if (lOther.AllAnchorsEffectiveInShear != this.AllAnchorsEffectiveInShear)
                    return false;

            if (this.IsActive(78))
                if (lOther.AnchorTensionReinforcement != this.AnchorTensionReinforcement)
                    return false;

            if (this.IsActive(79))
                if (lOther.AnchorTensionReinforcementDiameter != this.AnchorTensionReinforcementDiameter)
                    return false;

            if (this.IsActive(80))
                if (lOther.AnchorTensionReinforcementGrade != this.AnchorTensionReinforcementGrade)
                    return false;

            if (this.IsActive(81))
                if (lOther.AnchorTensionReinforcementBarsNumber != this.AnchorTensionReinforcementBarsNumber)
                    return false;

            if (this.IsActive(82))
                if (lOther.AnchorShearReinforcement != this.AnchorShearReinforcement)
                    return false;

            if (this.IsActive(83))
                if (lOther.AnchorShearReinforcementDiameter != this.AnchorShearReinforcementDiameter)
                    return false;

            if (this.IsActive(84))
                if (lOther.AnchorShearReinforcementGrade != this.AnchorShearReinforcementGrade)
                    return false;

            if (this.IsActive(85))
                if (lOther.AnchorShearReinforcementBarsNumberMajorAxis != this.AnchorShearReinforcementBarsNumberMajorAxis)
                    return false;

            if (this.IsActive(86))
                if (lOther.AnchorShearReinforcementBarsNumberMinorAxis != this.AnchorShearReinforcementBarsNumberMinorAxis)
                    return false;

            // Reaching this point means every active ID matched.
            return true;
        }

        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            BasePlateJoint lJoint = Joint as BasePlateJoint;
            DesignParametersAS lDesignParameters = DesignParameters as DesignParametersAS;
            // Design-wide options go to the design parameters rather than the joint, and IsFixed
            // is stored there as BasePlateFixed. Each write repeats the null check, so a missing
            // parameters object only skips these assignments.
            if (lDesignParameters != null)
                lDesignParameters.BasePlateDesignAxis = this.BasePlateDesignAxis;
            if (lDesignParameters != null)
                lDesignParameters.PressureDistribution = this.PressureDistribution;
            if (lDesignParameters != null)
                lDesignParameters.ConsiderStrainCompatibility = this.ConsiderStrainCompatibility;
            if (lDesignParameters != null)
                lDesignParameters.BasePlateFixed = this.IsFixed;
            if (lDesignParameters != null)
                lDesignParameters.FrictionAtBasePlateAndConcrete = this.FrictionAtBasePlateAndConcrete;
            if (lDesignParameters != null)
                lDesignParameters.WeldCategory = this.WeldCategory;

            lJoint.OptimizePlateThickness = this.OptimizePlateThickness;
            lJoint.OptimizationPlateMaxThickness = this.OptimizationPlateMaxThickness.ToDouble();
            lJoint.OptimizationPlateMinThickness = this.OptimizationPlateMinThickness.ToDouble();
            lJoint.OptimizationPlateThicknessStep = this.OptimizationPlateThicknessStep.ToDouble();

            lJoint.OptimizeLongDim = this.OptimizeLongDim;
            lJoint.OptimizationPlateMaxLongDim = this.OptimizationPlateMaxLongDim.ToDouble();
            lJoint.OptimizationPlateMinLongDim = this.OptimizationPlateMinLongDim.ToDouble();

            lJoint.OptimizeTransvDim = this.OptimizeTransvDim;
            lJoint.OptimizationPlateMaxTransvDim = this.OptimizationPlateMaxTransvDim.ToDouble();
            lJoint.OptimizationPlateMinTransvDim = this.OptimizationPlateMinTransvDim.ToDouble();
            lJoint.OptimizationPlateDimStep = this.OptimizationPlateDimStep.ToDouble();

            lJoint.OptimizeAnchorsDiameter = this.OptimizeAnchorsDiameter;
            lJoint.OptimizationMinAnchorEffectiveLength = this.OptimizationMinAnchorEffectiveLength.ToDouble();
            lJoint.ConserveDuringOptimization = this.ConserveDuringOptimization;

            // Each name is looked up by indexer, with the strings this object holds as keys. A
            // renamed or removed database entry therefore shows up here, not in Load, which only
            // reads the strings.
            lJoint.ColumnSection = mDatabase.Sections[this.ColumnSection];
            lJoint.ColumnMaterial = mDatabase.Materials[this.ColumnMaterial];

            lJoint.ColumnLongitudinalOffset = this.ColumnLongitudinalOffset.ToDouble();
            lJoint.ColumnTransversalOffset = this.ColumnTransversalOffset.ToDouble();

            lJoint.BasePlateConnectionType = this.BasePlateConnectionType;

            // The stiffener channel is looked up whatever the connection type and whatever
            // IsActive says for ID 27.
            lJoint.StiffenerChannelSection = mDatabase.Sections[this.StiffenerChannelSection];

            lJoint.BasePlateLocation = this.BasePlateLocation;

            lJoint.BasePlateLongitudinalOffset = this.BasePlateLongitudinalOffset.ToDouble();
            lJoint.BasePlateTransversalOffset = this.BasePlateTransversalOffset.ToDouble();

            lJoint.BasePlateLongitudinalDim = this.BasePlateLongitudinalDim.ToDouble();
            lJoint.BasePlateTransversalDim = this.BasePlateTransversalDim.ToDouble();

            lJoint.BasePlateThickness = this.BasePlateThickness.ToDouble();

            lJoint.BasePlateMaterial = mDatabase.Materials[this.BasePlateMaterial];
            lJoint.BasePlateComponentType = this.BasePlateComponentType;

            lJoint.BasePlateWeld = mDatabase.Welds[this.BasePlateWeld];
            lJoint.BasePlateWeldSize = this.BasePlateWeldSize.ToDouble();

            lJoint.OverrideConcreteAreaPlateAreaRatio = this.OverrideConcreteAreaPlateAreaRatio;
            lJoint.ConcreteAreaPlateAreaRatio = this.ConcreteAreaPlateAreaRatio;

            if (lDesignParameters != null)
                lDesignParameters.BasePlateFullContact = this.BasePlateFullContact;
            // ShearKeyType is written both to the design parameters and to the joint.
            if (lDesignParameters != null)
                lDesignParameters.ShearKeyType = this.ShearKeyType;
            lJoint.ShearKeyType = this.ShearKeyType;
            lJoint.ShearLugMaterial = mDatabase.Materials[this.ShearLugMaterial];
            lJoint.ShearLugComponentType = this.ShearLugComponentType;
            lJoint.ShearLugOrientation = this.ShearLugOrientation;
            lJoint.ConsiderShearLugWidthAsBasePlate = this.ConsiderShearLugWidthAsBasePlate;

            lJoint.ShearLugDepth = this.ShearLugDepth.ToDouble();
            lJoint.ShearLugWidth = this.ShearLugWidth.ToDouble();
            lJoint.ShearLugThickness = this.ShearLugThickness.ToDouble();

            lJoint.ShearLugLongitudinalWidth = this.ShearLugLongitudinalWidth.ToDouble();
            lJoint.ShearLugLongitudinalThickness = this.ShearLugLongitudinalThickness.ToDouble();

            lJoint.ShearLugWeldType = this.ShearLugWeldType;
            lJoint.ShearLugWeld = mDatabase.Welds[this.ShearLugWeld];
            lJoint.ShearLugWeldSize = this.ShearLugWeldSize.ToDouble();

            lJoint.SupportWithPedestal = this.SupportWithPedestal;
            lJoint.SupportPedestalLongitudinalDim = this.SupportPedestalLongitudinalDim.ToDouble();
            lJoint.SupportPedestalTransversalDim = this.SupportPedestalTransversalDim.ToDouble();

            lJoint.SupportLongitudinalDim = this.SupportLongitudinalDim.ToDouble();
            lJoint.SupportTransversalDim = this.SupportTransversalDim.ToDouble();
            lJoint.SupportThickness = this.SupportThickness.ToDouble();
            lJoint.SupportMaterial = mDatabase.Materials[this.SupportMaterial];
            lJoint.SupportConsiderGrout = this.SupportConsiderGrout;
            lJoint.SupportGroutThickness = this.SupportGroutThickness.ToDouble();

            lJoint.AnchorGeometry = this.AnchorGeometry;
            // The coordinate table is converted for the joint whatever the geometry; only Custom
            // makes it an editable input, through IsActive(64).
            lJoint.AnchorCoordinates = SpreadsheetConverter.AssignFrom(AnchorCoordinates);

            lJoint.AnchorsNrRows = this.AnchorsNrRows;
            lJoint.AnchorsNrPerRow = this.AnchorsNrPerRow;

            lJoint.AnchorsLeV = this.AnchorsLeV.ToDouble();
            lJoint.AnchorsLeH = this.AnchorsLeH.ToDouble();
            lJoint.AnchorsSpa = this.AnchorsSpa.ToDouble();

            lJoint.AnchorType = this.AnchorType;
            lJoint.AnchorHeadType = this.AnchorHeadType;
            lJoint.AnchorLockNutProvided = this.AnchorLockNutProvided;
            lJoint.Anchor = mDatabase.Anchors[this.Anchor];
            lJoint.AnchorsLength = this.AnchorsLength.ToDouble();
            lJoint.AnchorMaterial = mDatabase.Materials[this.AnchorMaterial];
            if (lDesignParameters != null)
                lDesignParameters.BoltPryingReductionFactor = this.BoltPryingReductionFactor;
            if (lDesignParameters != null)
                lDesignParameters.AllAnchorsEffectiveInShear = this.AllAnchorsEffectiveInShear;

            lJoint.AnchorTensionReinforcement = this.AnchorTensionReinforcement;
            lJoint.AnchorTensionReinforcementDiameter = this.AnchorTensionReinforcementDiameter;
            lJoint.AnchorTensionReinforcementGrade = this.AnchorTensionReinforcementGrade.ToDouble();
            lJoint.AnchorTensionReinforcementBarsNumber = this.AnchorTensionReinforcementBarsNumber;

            lJoint.AnchorShearReinforcement = this.AnchorShearReinforcement;
            lJoint.AnchorShearReinforcementDiameter = this.AnchorShearReinforcementDiameter;
            lJoint.AnchorShearReinforcementGrade = this.AnchorShearReinforcementGrade.ToDouble();
            lJoint.AnchorShearReinforcementBarsNumberMajorAxis = this.AnchorShearReinforcementBarsNumberMajorAxis;
            lJoint.AnchorShearReinforcementBarsNumberMinorAxis = this.AnchorShearReinforcementBarsNumberMinorAxis;

            // The two axis flags are derived, not stored. Major gives longitudinal true and
            // transversal false, Minor gives the reverse, and Both sets both true. The same rule
            // gates IDs 24 and 25 in IsActive.
            lJoint.ConsiderColumnLongitudinalOffset = ((BasePlateDesignAxis == BasePlateDesignAxisOption.Major) || (BasePlateDesignAxis == BasePlateDesignAxisOption.Both));
            lJoint.ConsiderColumnTransversalOffset = ((BasePlateDesignAxis == BasePlateDesignAxisOption.Minor) || (BasePlateDesignAxis == BasePlateDesignAxisOption.Both));

            // UpdateData runs after every assignment above, so whatever it derives inside the
            // joint starts from the full set of inputs.
            lJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back from a BasePlateJoint into this object, taking only IDs active at the
        /// moment each check runs. Doubles become Quantities through Quantity.FromSample, with the
        /// current property passed as the sample. Database objects become their Name, and the
        /// stored name is kept when the joint holds null. Joint must be a BasePlateJoint, as lJoint
        /// is not null-checked.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            BasePlateJoint lJoint = Joint as BasePlateJoint;

            // Order matters: each flag is assigned before the IDs it gates are tested, so a flag
            // just changed by the joint decides which of the following fields are read. Example:
            // if this object had OptimizePlateThickness false, the joint has true and ID 8 is
            // active, the flag becomes true first and IDs 9 to 11 are then read from the joint.
            if (this.IsActive(8))
                this.OptimizePlateThickness = lJoint.OptimizePlateThickness;
            if (this.IsActive(9))
                this.OptimizationPlateMaxThickness = Quantity.FromSample(lJoint.OptimizationPlateMaxThickness, this.OptimizationPlateMaxThickness);
            if (this.IsActive(10))
                this.OptimizationPlateMinThickness = Quantity.FromSample(lJoint.OptimizationPlateMinThickness, this.OptimizationPlateMinThickness);
            if (this.IsActive(11))
                this.OptimizationPlateThicknessStep = Quantity.FromSample(lJoint.OptimizationPlateThicknessStep, this.OptimizationPlateThicknessStep);

            if (this.IsActive(12))
                this.OptimizeLongDim = lJoint.OptimizeLongDim;
            if (this.IsActive(13))
                this.OptimizationPlateMaxLongDim = Quantity.FromSample(lJoint.OptimizationPlateMaxLongDim, this.OptimizationPlateMaxLongDim);
            if (this.IsActive(14))
                this.OptimizationPlateMinLongDim = Quantity.FromSample(lJoint.OptimizationPlateMinLongDim, this.OptimizationPlateMinLongDim);

            if (this.IsActive(15))
                this.OptimizeTransvDim = lJoint.OptimizeTransvDim;
            if (this.IsActive(16))
                this.OptimizationPlateMaxTransvDim = Quantity.FromSample(lJoint.OptimizationPlateMaxTransvDim, this.OptimizationPlateMaxTransvDim);
            if (this.IsActive(17))
                this.OptimizationPlateMinTransvDim = Quantity.FromSample(lJoint.OptimizationPlateMinTransvDim, this.OptimizationPlateMinTransvDim);
            if (this.IsActive(18))
                this.OptimizationPlateDimStep = Quantity.FromSample(lJoint.OptimizationPlateDimStep, this.OptimizationPlateDimStep);

            if (this.IsActive(19))
                this.OptimizeAnchorsDiameter = lJoint.OptimizeAnchorsDiameter;
            if (this.IsActive(20))
                this.OptimizationMinAnchorEffectiveLength = Quantity.FromSample(lJoint.OptimizationMinAnchorEffectiveLength, this.OptimizationMinAnchorEffectiveLength);
            if (this.IsActive(21))
                this.ConserveDuringOptimization = lJoint.ConserveDuringOptimization;

            // A null section, material, weld or anchor on the joint leaves the stored name as it
            // was, so names are never cleared here.
            if (this.IsActive(22))
                if (lJoint.ColumnSection != null)
                    this.ColumnSection = lJoint.ColumnSection.Name;

            if (this.IsActive(23))
                if (lJoint.ColumnMaterial != null)
                    this.ColumnMaterial = lJoint.ColumnMaterial.Name;

            if (this.IsActive(24))
                this.ColumnLongitudinalOffset = Quantity.FromSample(lJoint.ColumnLongitudinalOffset, this.ColumnLongitudinalOffset);
            if (this.IsActive(25))
                this.ColumnTransversalOffset = Quantity.FromSample(lJoint.ColumnTransversalOffset, this.ColumnTransversalOffset);

            if (this.IsActive(26))
                this.BasePlateConnectionType = lJoint.BasePlateConnectionType;

            if (this.IsActive(27))
                if (lJoint.StiffenerChannelSection != null)
                    this.StiffenerChannelSection = lJoint.StiffenerChannelSection.Name;

            if (this.IsActive(28))
                this.BasePlateLocation = lJoint.BasePlateLocation;

            if (this.IsActive(29))
                this.BasePlateLongitudinalOffset = Quantity.FromSample(lJoint.BasePlateLongitudinalOffset, this.BasePlateLongitudinalOffset);
            if (this.IsActive(30))
                this.BasePlateTransversalOffset = Quantity.FromSample(lJoint.BasePlateTransversalOffset, this.BasePlateTransversalOffset);

            if (this.IsActive(31))
                this.BasePlateLongitudinalDim = Quantity.FromSample(lJoint.BasePlateLongitudinalDim, this.BasePlateLongitudinalDim);
            if (this.IsActive(32))
                this.BasePlateTransversalDim = Quantity.FromSample(lJoint.BasePlateTransversalDim, this.BasePlateTransversalDim);

            if (this.IsActive(33))
                this.BasePlateThickness = Quantity.FromSample(lJoint.BasePlateThickness, this.BasePlateThickness);

            if (this.IsActive(34))
                if (lJoint.BasePlateMaterial != null)
                    this.BasePlateMaterial = lJoint.BasePlateMaterial.Name;
            if (this.IsActive(35))
                this.BasePlateComponentType = lJoint.BasePlateComponentType;

            if (this.IsActive(36))
                if (lJoint.BasePlateWeld != null)
                    this.BasePlateWeld = lJoint.BasePlateWeld.Name;
            if (this.IsActive(37))
                this.BasePlateWeldSize = Quantity.FromSample(lJoint.BasePlateWeldSize, this.BasePlateWeldSize);

            if (this.IsActive(38))
                this.OverrideConcreteAreaPlateAreaRatio = lJoint.OverrideConcreteAreaPlateAreaRatio;
            if (this.IsActive(39))
                this.ConcreteAreaPlateAreaRatio = lJoint.ConcreteAreaPlateAreaRatio;

            // The lug fields are gated by this object's ShearKeyType, which this method does not
            // assign, so they are read only when a lug was already chosen here.
            if (this.IsActive(42))
                if (lJoint.ShearLugMaterial != null)
                    this.ShearLugMaterial = lJoint.ShearLugMaterial.Name;
            if (this.IsActive(43))
                this.ShearLugComponentType = lJoint.ShearLugComponentType;
            if (this.IsActive(44))
                this.ShearLugOrientation = lJoint.ShearLugOrientation;
            if (this.IsActive(45))
                this.ConsiderShearLugWidthAsBasePlate = lJoint.ConsiderShearLugWidthAsBasePlate;

            if (this.IsActive(46))
                this.ShearLugDepth = Quantity.FromSample(lJoint.ShearLugDepth, this.ShearLugDepth);
            if (this.IsActive(47))
                this.ShearLugWidth = Quantity.FromSample(lJoint.ShearLugWidth, this.ShearLugWidth);
            if (this.IsActive(48))
                this.ShearLugThickness = Quantity.FromSample(lJoint.ShearLugThickness, this.ShearLugThickness);

            if (this.IsActive(49))
                this.ShearLugLongitudinalWidth = Quantity.FromSample(lJoint.ShearLugLongitudinalWidth, this.ShearLugLongitudinalWidth);
            if (this.IsActive(50))
                this.ShearLugLongitudinalThickness = Quantity.FromSample(lJoint.ShearLugLongitudinalThickness, this.ShearLugLongitudinalThickness);

            if (this.IsActive(51))
                this.ShearLugWeldType = lJoint.ShearLugWeldType;
            if (this.IsActive(52))
                if (lJoint.ShearLugWeld != null)
                    this.ShearLugWeld = lJoint.ShearLugWeld.Name;
            if (this.IsActive(53))
                this.ShearLugWeldSize = Quantity.FromSample(lJoint.ShearLugWeldSize, this.ShearLugWeldSize);

            if (this.IsActive(54))
                this.SupportWithPedestal = lJoint.SupportWithPedestal;
            if (this.IsActive(55))
                this.SupportPedestalLongitudinalDim = Quantity.FromSample(lJoint.SupportPedestalLongitudinalDim, this.SupportPedestalLongitudinalDim);
            if (this.IsActive(56))
                this.SupportPedestalTransversalDim = Quantity.FromSample(lJoint.SupportPedestalTransversalDim, this.SupportPedestalTransversalDim);

            if (this.IsActive(57))
                this.SupportLongitudinalDim = Quantity.FromSample(lJoint.SupportLongitudinalDim, this.SupportLongitudinalDim);
            if (this.IsActive(58))
                this.SupportTransversalDim = Quantity.FromSample(lJoint.SupportTransversalDim, this.SupportTransversalDim);
            if (this.IsActive(59))
                this.SupportThickness = Quantity.FromSample(lJoint.SupportThickness, this.SupportThickness);
            if (this.IsActive(60))
                if (lJoint.SupportMaterial != null)
                    this.SupportMaterial = lJoint.SupportMaterial.Name;
            if (this.IsActive(61))
                this.SupportConsiderGrout = lJoint.SupportConsiderGrout;
            if (this.IsActive(62))
                this.SupportGroutThickness = Quantity.FromSample(lJoint.SupportGroutThickness, this.SupportGroutThickness);

            // AnchorGeometry is taken first, so IDs 64 to 69 below are tested against the geometry
            // the joint now holds. With Custom, SpreadsheetConverter.AssignTo writes the joint's
            // coordinates into the existing table.
            if (this.IsActive(63))
                this.AnchorGeometry = lJoint.AnchorGeometry;
            if (this.IsActive(64))
                SpreadsheetConverter.AssignTo(AnchorCoordinates, lJoint.AnchorCoordinates);
            if (this.IsActive(65))
                this.AnchorsNrRows = lJoint.AnchorsNrRows;
            if (this.IsActive(66))
                this.AnchorsNrPerRow = lJoint.AnchorsNrPerRow;

            if (this.IsActive(67))
                this.AnchorsLeV = Quantity.FromSample(lJoint.AnchorsLeV, this.AnchorsLeV);
            if (this.IsActive(68))
                this.AnchorsLeH = Quantity.FromSample(lJoint.AnchorsLeH, this.AnchorsLeH);
            if (this.IsActive(69))
                this.AnchorsSpa = Quantity.FromSample(lJoint.AnchorsSpa, this.AnchorsSpa);

            if (this.IsActive(70))
                this.AnchorType = lJoint.AnchorType;
            if (this.IsActive(71))
                this.AnchorHeadType = lJoint.AnchorHeadType;
            if (this.IsActive(72))
                this.AnchorLockNutProvided = lJoint.AnchorLockNutProvided;
            if (this.IsActive(73))
                if (lJoint.Anchor != null)
                    this.Anchor = lJoint.Anchor.Name;
            if (this.IsActive(74))
                this.AnchorsLength = Quantity.FromSample(lJoint.AnchorsLength, this.AnchorsLength);
            if (this.IsActive(75))
                if (lJoint.AnchorMaterial != null)
                    this.AnchorMaterial = lJoint.AnchorMaterial.Name;

            // The reinforcement flags again come before their details (79 to 81 and 83 to 86),
            // which are read only when the flag just acquired is true.
            if (this.IsActive(78))
                this.AnchorTensionReinforcement = lJoint.AnchorTensionReinforcement;
            if (this.IsActive(79))
                this.AnchorTensionReinforcementDiameter = lJoint.AnchorTensionReinforcementDiameter;
            if (this.IsActive(80))
                this.AnchorTensionReinforcementGrade = Quantity.FromSample(lJoint.AnchorTensionReinforcementGrade, this.AnchorTensionReinforcementGrade);
            if (this.IsActive(81))
                this.AnchorTensionReinforcementBarsNumber = lJoint.AnchorTensionReinforcementBarsNumber;

            if (this.IsActive(82))
                this.AnchorShearReinforcement = lJoint.AnchorShearReinforcement;
            if (this.IsActive(83))
                this.AnchorShearReinforcementDiameter = lJoint.AnchorShearReinforcementDiameter;
            if (this.IsActive(84))
                this.AnchorShearReinforcementGrade = Quantity.FromSample(lJoint.AnchorShearReinforcementGrade, this.AnchorShearReinforcementGrade);
            if (this.IsActive(85))
                this.AnchorShearReinforcementBarsNumberMajorAxis = lJoint.AnchorShearReinforcementBarsNumberMajorAxis;
            if (this.IsActive(86))
                this.AnchorShearReinforcementBarsNumberMinorAxis = lJoint.AnchorShearReinforcementBarsNumberMinorAxis;
        }

        /// <summary>
        /// Restores every ID-numbered input through AssignDefaultVariablesValue, which also resets
        /// the base class; the Loads and AnchorCoordinates tables keep their contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        //Save and Load data for the connection
        public override void Save(IData Data)
        {
            // Writes base data, then the loads table, then every input under a key equal to its
            // property name, regardless of IsActive. Enums are stored as their int values and
            // Quantities through QuantityRepositoryTools, so renumbering or reordering an enum's
            // members would change what existing saved values mean. The keys must stay identical
            // to the ones Load reads.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);

            Data.Write("BasePlateDesignAxis", (int)BasePlateDesignAxis);
            Data.Write("PressureDistribution", (int)PressureDistribution);
            Data.Write("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
            Data.Write("IsFixed", IsFixed);
            Data.Write("FrictionAtBasePlateAndConcrete", FrictionAtBasePlateAndConcrete);
            Data.Write("WeldCategory", (int)WeldCategory);

            Data.Write("OptimizePlateThickness", OptimizePlateThickness);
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
            Data.Write("BasePlateComponentType", (int)BasePlateComponentType);

            Data.Write("BasePlateWeld", BasePlateWeld);
            QuantityRepositoryTools.Write(Data, "BasePlateWeldSize", BasePlateWeldSize);

            Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            // ConcreteAreaPlateAreaRatio and, further down, BoltPryingReductionFactor are plain
            // doubles and go through Data.Write directly, unlike the Quantity lengths.
            Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);

            Data.Write("BasePlateFullContact", BasePlateFullContact);

            Data.Write("ShearKeyType", (int)ShearKeyType);

            Data.Write("ShearLugMaterial", ShearLugMaterial);
            Data.Write("ShearLugComponentType", (int)ShearLugComponentType);
            Data.Write("ShearLugOrientation", (int)ShearLugOrientation);
            Data.Write("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);

            QuantityRepositoryTools.Write(Data, "ShearLugDepth", ShearLugDepth);
            QuantityRepositoryTools.Write(Data, "ShearLugWidth", ShearLugWidth);
            QuantityRepositoryTools.Write(Data, "ShearLugThickness", ShearLugThickness);

            QuantityRepositoryTools.Write(Data, "ShearLugLongitudinalWidth", ShearLugLongitudinalWidth);
            QuantityRepositoryTools.Write(Data, "ShearLugLongitudinalThickness", ShearLugLongitudinalThickness);

            Data.Write("ShearLugWeldType", (int)ShearLugWeldType);
            Data.Write("ShearLugWeld", ShearLugWeld);
            QuantityRepositoryTools.Write(Data, "ShearLugWeldSize", ShearLugWeldSize);

            Data.Write("SupportWithPedestal", SupportWithPedestal);
            QuantityRepositoryTools.Write(Data, "SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            QuantityRepositoryTools.Write(Data, "SupportPedestalTransversalDim", SupportPedestalTransversalDim);

            QuantityRepositoryTools.Write(Data, "SupportLongitudinalDim", SupportLongitudinalDim);
            QuantityRepositoryTools.Write(Data, "SupportTransversalDim", SupportTransversalDim);
            QuantityRepositoryTools.Write(Data, "SupportThickness", SupportThickness);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("SupportConsiderGrout", SupportConsiderGrout);

            QuantityRepositoryTools.Write(Data, "SupportGroutThickness", SupportGroutThickness);

            Data.Write("AnchorGeometry", (int)AnchorGeometry);
            // The anchor table stores itself under its own key, placed between the geometry and
            // the row counts.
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
            Data.Write("BoltPryingReductionFactor", BoltPryingReductionFactor);
            Data.Write("AllAnchorsEffectiveInShear", AllAnchorsEffectiveInShear);

            Data.Write("AnchorTensionReinforcement", AnchorTensionReinforcement);
            // Bar sizes are enums, so they too are saved as ints.
            Data.Write("AnchorTensionReinforcementDiameter", (int)AnchorTensionReinforcementDiameter);
            QuantityRepositoryTools.Write(Data, "AnchorTensionReinforcementGrade", AnchorTensionReinforcementGrade);
            Data.Write("AnchorTensionReinforcementBarsNumber", AnchorTensionReinforcementBarsNumber);

            Data.Write("AnchorShearReinforcement", AnchorShearReinforcement);
            Data.Write("AnchorShearReinforcementDiameter", (int)AnchorShearReinforcementDiameter);
            QuantityRepositoryTools.Write(Data, "AnchorShearReinforcementGrade", AnchorShearReinforcementGrade);
            Data.Write("AnchorShearReinforcementBarsNumberMajorAxis", AnchorShearReinforcementBarsNumberMajorAxis);
            Data.Write("AnchorShearReinforcementBarsNumberMinorAxis", AnchorShearReinforcementBarsNumberMinorAxis);
        }


        /// <summary>
        /// Mirrors Save, key for key. Each read passes the property's current value as the second
        /// argument; right after construction, that is the default from
        /// AssignDefaultVariablesValue. Int results are cast back to their enum types, and a C#
        /// cast does no range check, so a stored number outside an enum's members still becomes a
        /// value of that enum.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Base data and the loads table are read first, in the same order Save wrote them.
            Loads.ReadFromRepository(Data, "Loads");

            BasePlateDesignAxis = (BasePlateDesignAxisOption)Data.Read("BasePlateDesignAxis", (int)BasePlateDesignAxis);
            PressureDistribution = (BasePlatePressureDistributionTypes)Data.Read("PressureDistribution", (int)PressureDistribution);
            ConsiderStrainCompatibility = Data.Read("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
            IsFixed = Data.Read("IsFixed", IsFixed);
            FrictionAtBasePlateAndConcrete = Data.Read("FrictionAtBasePlateAndConcrete", FrictionAtBasePlateAndConcrete);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);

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
            BasePlateComponentType = (PlateComponentType)Data.Read("BasePlateComponentType", (int)BasePlateComponentType);

            BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
            BasePlateWeldSize = QuantityRepositoryTools.Read(Data, "BasePlateWeldSize", BasePlateWeldSize);

            OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            ConcreteAreaPlateAreaRatio = Data.Read("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);

            BasePlateFullContact = Data.Read("BasePlateFullContact", BasePlateFullContact);

            ShearKeyType = (ShearKeyType)Data.Read("ShearKeyType", (int)ShearKeyType);

            ShearLugMaterial = Data.Read("ShearLugMaterial", ShearLugMaterial);
            ShearLugComponentType = (PlateComponentType)Data.Read("ShearLugComponentType", (int)ShearLugComponentType);
            ShearLugOrientation = (BasePlateShearLugOrientation)Data.Read("ShearLugOrientation", (int)ShearLugOrientation);
            ConsiderShearLugWidthAsBasePlate = Data.Read("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);

            ShearLugDepth = QuantityRepositoryTools.Read(Data, "ShearLugDepth", ShearLugDepth);
            ShearLugWidth = QuantityRepositoryTools.Read(Data, "ShearLugWidth", ShearLugWidth);
            ShearLugThickness = QuantityRepositoryTools.Read(Data, "ShearLugThickness", ShearLugThickness);

            ShearLugLongitudinalWidth = QuantityRepositoryTools.Read(Data, "ShearLugLongitudinalWidth", ShearLugLongitudinalWidth);
            ShearLugLongitudinalThickness = QuantityRepositoryTools.Read(Data, "ShearLugLongitudinalThickness", ShearLugLongitudinalThickness);

            ShearLugWeldType = (WeldTypeDraw)Data.Read("ShearLugWeldType", (int)ShearLugWeldType);
            ShearLugWeld = Data.Read("ShearLugWeld", ShearLugWeld);
            ShearLugWeldSize = QuantityRepositoryTools.Read(Data, "ShearLugWeldSize", ShearLugWeldSize);

            SupportWithPedestal = Data.Read("SupportWithPedestal", SupportWithPedestal);
            SupportPedestalLongitudinalDim = QuantityRepositoryTools.Read(Data, "SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            SupportPedestalTransversalDim = QuantityRepositoryTools.Read(Data, "SupportPedestalTransversalDim", SupportPedestalTransversalDim);

            SupportLongitudinalDim = QuantityRepositoryTools.Read(Data, "SupportLongitudinalDim", SupportLongitudinalDim);
            SupportTransversalDim = QuantityRepositoryTools.Read(Data, "SupportTransversalDim", SupportTransversalDim);
            SupportThickness = QuantityRepositoryTools.Read(Data, "SupportThickness", SupportThickness);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            SupportConsiderGrout = Data.Read("SupportConsiderGrout", SupportConsiderGrout);

            SupportGroutThickness = QuantityRepositoryTools.Read(Data, "SupportGroutThickness", SupportGroutThickness);

            AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", (int)AnchorGeometry);
            // The anchor table reads its own entries under the AnchorCoordinates key into the
            // existing instance.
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
            BoltPryingReductionFactor = Data.Read("BoltPryingReductionFactor", BoltPryingReductionFactor);
            AllAnchorsEffectiveInShear = Data.Read("AllAnchorsEffectiveInShear", AllAnchorsEffectiveInShear);

            AnchorTensionReinforcement = Data.Read("AnchorTensionReinforcement", AnchorTensionReinforcement);
            AnchorTensionReinforcementDiameter = (ReinforcementBarSize)Data.Read("AnchorTensionReinforcementDiameter", (int)AnchorTensionReinforcementDiameter);
            AnchorTensionReinforcementGrade = QuantityRepositoryTools.Read(Data, "AnchorTensionReinforcementGrade", AnchorTensionReinforcementGrade);
            AnchorTensionReinforcementBarsNumber = Data.Read("AnchorTensionReinforcementBarsNumber", AnchorTensionReinforcementBarsNumber);

            AnchorShearReinforcement = Data.Read("AnchorShearReinforcement", AnchorShearReinforcement);
            AnchorShearReinforcementDiameter = (ReinforcementBarSize)Data.Read("AnchorShearReinforcementDiameter", (int)AnchorShearReinforcementDiameter);
            AnchorShearReinforcementGrade = QuantityRepositoryTools.Read(Data, "AnchorShearReinforcementGrade", AnchorShearReinforcementGrade);
            AnchorShearReinforcementBarsNumberMajorAxis = Data.Read("AnchorShearReinforcementBarsNumberMajorAxis", AnchorShearReinforcementBarsNumberMajorAxis);
            AnchorShearReinforcementBarsNumberMinorAxis = Data.Read("AnchorShearReinforcementBarsNumberMinorAxis", AnchorShearReinforcementBarsNumberMinorAxis);
        }
        #endregion


        /// <summary>
        /// Returns the editable value for a variable code at Location 0, translated to this class's
        /// input ID. For instance, code 35 gives ID 22 with ColumnSection, and 51 gives ID 31 with
        /// the plate's longitudinal size turned to text by ToUnitSystem and ToSmartString. Any
        /// other Location, or a code not in the switch, throws ArgumentException. A known code
        /// whose input is inactive breaks out and returns EditionVariableData.CreateAsInvalid.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Name inputs are passed with two null trailing arguments and lengths as text;
                    // the weld size alone adds an extra "z" argument.
                    case 35: if (IsActive(22))
                        {
                            return new EditionVariableData(22, this.ColumnSection, null, null);
                        }
                        break;
                    case 36: if (IsActive(23))
                        {
                            return new EditionVariableData(23, this.ColumnMaterial, null, null);
                        }
                        break;
                    case 1005: if (IsActive(27))
                        {
                            return new EditionVariableData(27, this.StiffenerChannelSection, null, null);
                        }
                        break;
                    case 51: if (IsActive(31))
                        {
                            return new EditionVariableData(31, this.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 52: if (IsActive(32))
                        {
                            return new EditionVariableData(32, this.BasePlateTransversalDim.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 50: if (IsActive(33))
                        {
                            return new EditionVariableData(33, this.BasePlateThickness.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 54: if (IsActive(34))
                        {
                            return new EditionVariableData(34, this.BasePlateMaterial, null, null);
                        }
                        break;
                    case 37: if (IsActive(37))
                        {
                            return new EditionVariableData(37, this.BasePlateWeldSize.ToUnitSystem().ToSmartString(), "z");
                        }
                        break;
                    case 1007: if (IsActive(46))
                        {
                            return new EditionVariableData(46, this.ShearLugDepth.ToUnitSystem().ToSmartString());
                        }
                        break;
                    // Code 1006 tries ID 47 first and ID 49 second, and code 1008 below likewise
                    // tries 48, then 50.
                    case 1006: if (IsActive(47))
                        {
                            return new EditionVariableData(47, this.ShearLugWidth.ToUnitSystem().ToSmartString());
                        }
                        else if (IsActive(49))
                        {
                            return new EditionVariableData(49, this.ShearLugLongitudinalWidth.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 1008: if (IsActive(48))
                        {
                            return new EditionVariableData(48, this.ShearLugThickness.ToUnitSystem().ToSmartString());
                        }
                        else if (IsActive(50))
                        {
                            return new EditionVariableData(50, this.ShearLugLongitudinalThickness.ToUnitSystem().ToSmartString());
                        }
                        break;
                    // Pedestal codes 1002 and 1003 and support codes 1000 and 1001 depend on
                    // SupportWithPedestal in opposite ways. In any state one pair returns data and
                    // the other returns the invalid marker.
                    case 1002: if (IsActive(55))
                        {
                            return new EditionVariableData(55, this.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 1003: if (IsActive(56))
                        {
                            return new EditionVariableData(56, this.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 1000: if (IsActive(57))
                        {
                            return new EditionVariableData(57, this.SupportLongitudinalDim.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 1001: if (IsActive(58))
                        {
                            return new EditionVariableData(58, this.SupportTransversalDim.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 1004: if (IsActive(59))
                        {
                            return new EditionVariableData(59, this.SupportThickness.ToUnitSystem().ToSmartString());
                        }
                        break;
                    case 1009: if (IsActive(73))
                        {
                            return new EditionVariableData(73, this.Anchor, null, null);
                        }
                        break;
                    case 1010: if (IsActive(74))
                        {
                            return new EditionVariableData(74, this.AnchorsLength.ToUnitSystem().ToSmartString());
                        }
                        break;
                    // Unknown codes are treated as an error, unlike known codes whose input is
                    // merely inactive.
                    default:
                        throw new ArgumentException();
                }
            }
            else
            {
                throw new ArgumentException();
            }
            // Reached only through a break, that is, for a known code whose input is inactive.
            return EditionVariableData.CreateAsInvalid();
        }


        #region Model assignment

        /// <summary>
        /// Takes the column's section and material names from the model joint and leaves every
        /// other input as it is. ModelJoint must be an IModelJointColumnBase, the model type named
        /// in the class's registration, because the cast result is used without a null check.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointColumnBase lModelJointColumnBase = ModelJoint as IModelJointColumnBase;

            // Column is checked before each read, so a model joint without a column leaves both
            // names unchanged.
            if (lModelJointColumnBase.Column != null)
                this.ColumnSection = lModelJointColumnBase.Column.Section;
            if (lModelJointColumnBase.Column != null)
                this.ColumnMaterial = lModelJointColumnBase.Column.Material;

        }

        #endregion

        #region Shared procedures
        public bool ASBasePlateShapeIWithoutStiffener_Visible()
        {
            return this.MatchesShape(this.ColumnSection, SectionShapes.I) || this.MatchesShape(this.ColumnSection, SectionShapes.BuiltupI);
        }

        public bool ASBasePlateShapeHSSRectWithoutStiffener_Visible()
        {
            return this.MatchesShape(this.ColumnSection, SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// HSS_CIRC is also the shape that makes IDs 26 and 27 inactive in IsActive.
        /// </summary>
        public bool ASBasePlateShapeHSSCirc_Visible()
        {
            return this.MatchesShape(this.ColumnSection, SectionShapes.HSS_CIRC);
        }

        public bool ASNZSBasePlateShapeC_Visible()
        {
            return this.MatchesShape(this.ColumnSection, SectionShapes.C);
        }

        /// <summary>
        /// Collects numeric error codes for model joints this connection rejects: 22 for a tapered
        /// column and 24 when either brace is present. Returns true only when the list is empty.
        /// Example: a tapered column with Brace1 gives Errors {22, 24} and false, while a column of
        /// another member type without braces gives an empty array and true.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointColumnBase lJoint = ModelJoint as IModelJointColumnBase;
            IModelJointDesignAS lDesignParameters = ModelJoint.DesignParameters as IModelJointDesignAS;

            List<int> lErrors = new List<int>();

            if (lJoint.Column.MemberType == MemberSectionType.Tapered)
                lErrors.Add(22);

            // The non-short-circuit | evaluates both brace properties, and for two bools the
            // result equals that of ||.
            if (lJoint.HasBrace1 | lJoint.HasBrace2)
                lErrors.Add(24);

            // Errors is assigned even when empty, as an out parameter must be before returning.
            Errors = lErrors.ToArray();

            return lErrors.Count == 0;
        }
        #endregion

        /// <summary>
        /// Load table created in the constructor under the name "Loads", with a private setter. It
        /// has no input ID, so IsActive and EqualData do not cover it, while CopyDataTo, Save and
        /// Load carry it.
        /// </summary>
        [Registry.Descriptor]
        public LoadsAxV2V3M2M3 Loads
        {
            get;
            private set;
        }

        /// <summary>
        /// ID 2. Besides going to the design parameters, it decides which column offset (ID 24 or
        /// 25) is active and sets the joint's two ConsiderColumn...Offset flags in AssingData.
        /// </summary>
        [Registry.Descriptor]
        public BasePlateDesignAxisOption BasePlateDesignAxis
        {
            get;
            set;
        }

        /// <summary>
        /// ID 3, sent only to the design parameters; Uniform by default.
        /// </summary>
        [Registry.Descriptor]
        public BasePlatePressureDistributionTypes PressureDistribution
        {
            get;
            set;
        }

        /// <summary>
        /// ID 4, a design-parameter option; false by default.
        /// </summary>
        [Registry.Descriptor]
        public bool ConsiderStrainCompatibility
        {
            get;
            set;
        }

        /// <summary>
        /// ID 5, sent to the design parameters as BasePlateFixed. It is also one of the conditions
        /// for anchor spacing (ID 69) to be active.
        /// </summary>
        [Registry.Descriptor]
        public bool IsFixed
        {
            get;
            set;
        }

        /// <summary>
        /// ID 6, sent only to the design parameters.
        /// </summary>
        [Registry.Descriptor]
        public bool FrictionAtBasePlateAndConcrete
        {
            get;
            set;
        }

        /// <summary>
        /// ID 7, a design-parameter option; SP by default.
        /// </summary>
        [Registry.Descriptor]
        public WeldingCategory WeldCategory
        {
            get;
            set;
        }

        /// <summary>
        /// ID 8; gates the thickness search inputs 9 to 11 in IsActive and is assigned before them
        /// in AcquireData.
        /// </summary>
        [Registry.Descriptor]
        public bool OptimizePlateThickness
        {
            get;
            set;
        }

        /// <summary>
        /// ID 9, the upper thickness bound; 70 mm by default, sent to the joint as a double.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMaxThickness
        {
            get;
            set;
        }

        /// <summary>
        /// ID 10, the lower thickness bound; 20 mm by default.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMinThickness
        {
            get;
            set;
        }

        /// <summary>
        /// ID 11, the increment of the thickness search; 2 mm by default.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateThicknessStep
        {
            get;
            set;
        }

        /// <summary>
        /// ID 12; gates 13 and 14, and together with OptimizeTransvDim also 18 and 21.
        /// </summary>
        [Registry.Descriptor]
        public bool OptimizeLongDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 13, active only while OptimizeLongDim is true; 600 mm by default.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMaxLongDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 14, active only while OptimizeLongDim is true; 40 mm by default.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMinLongDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 15; gates 16 and 17 and shares control of 18 and 21 with OptimizeLongDim.
        /// </summary>
        [Registry.Descriptor]
        public bool OptimizeTransvDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 16, active only while OptimizeTransvDim is true; 400 mm by default.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMaxTransvDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 17, active only while OptimizeTransvDim is true; 40 mm by default.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMinTransvDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 18, one step shared by both dimension searches and active when either flag is set; 2
        /// mm by default.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateDimStep
        {
            get;
            set;
        }

        /// <summary>
        /// ID 19, active for every AnchorGeometry except Inner.
        /// </summary>
        [Registry.Descriptor]
        public bool OptimizeAnchorsDiameter
        {
            get;
            set;
        }

        /// <summary>
        /// ID 20; it has no case in IsActive, so the base class decides its activity. 50 mm by
        /// default.
        /// </summary>
        [Registry.Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationMinAnchorEffectiveLength
        {
            get;
            set;
        }

        /// <summary>
        /// ID 21, active when a dimension search is on and the geometry is not Custom;
        /// InitialPosition by default.
        /// </summary>
        [Registry.Descriptor]
        public BasePlateAnchorsOptimization ConserveDuringOptimization
        {
            get;
            set;
        }

        /// <summary>
        /// ID 22, a database name looked up in mDatabase.Sections by AssingData. It is tested with
        /// MatchesShape in IsActive and the shape helpers, so changing it can switch IDs 26 and 27
        /// on or off. Edit code 35.
        /// </summary>
        [Descriptor]
        public string ColumnSection
        {
            get;
            set;
        }

        /// <summary>
        /// ID 23, a material name; edit code 36. AssignModelData overwrites it when the model joint
        /// has a column.
        /// </summary>
        [Descriptor]
        public string ColumnMaterial
        {
            get;
            set;
        }

        /// <summary>
        /// ID 24, active only for the Major or Both design axis.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ColumnLongitudinalOffset
        {
            get;
            set;
        }

        /// <summary>
        /// ID 25, active only for the Minor or Both design axis.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ColumnTransversalOffset
        {
            get;
            set;
        }

        /// <summary>
        /// ID 26, inactive for HSS_CIRC columns; ChannelStiffened here activates ID 27.
        /// </summary>
        [Descriptor]
        public BasePlateType BasePlateConnectionType
        {
            get;
            set;
        }

        /// <summary>
        /// ID 27, active for non-HSS_CIRC columns with the ChannelStiffened type; edit code 1005.
        /// AssingData looks it up whatever the type.
        /// </summary>
        [Descriptor]
        public string StiffenerChannelSection
        {
            get;
            set;
        }

        /// <summary>
        /// ID 28; selects which of the plate offsets 29 and 30 apply. End by default, which makes
        /// both inactive.
        /// </summary>
        [Descriptor]
        public BasePlateLocationOnSupport BasePlateLocation
        {
            get;
            set;
        }

        /// <summary>
        /// ID 29, inactive for the End, BottomFree and Centered locations.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateLongitudinalOffset
        {
            get;
            set;
        }

        /// <summary>
        /// ID 30, inactive for the End, BottomCenter and TopFree locations.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateTransversalOffset
        {
            get;
            set;
        }

        /// <summary>
        /// ID 31, exposed for editing through code 51; 750 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateLongitudinalDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 32, exposed for editing through code 52; 500 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateTransversalDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 33, exposed for editing through code 50; 30 mm by default, inside the default search
        /// range of 20 to 70 mm.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateThickness
        {
            get;
            set;
        }

        /// <summary>
        /// ID 34, a material name resolved through mDatabase.Materials; edit code 54.
        /// </summary>
        [Descriptor]
        public string BasePlateMaterial
        {
            get;
            set;
        }

        /// <summary>
        /// ID 35, passed to the joint unchanged; Plate by default.
        /// </summary>
        [Descriptor]
        public PlateComponentType BasePlateComponentType
        {
            get;
            set;
        }

        /// <summary>
        /// ID 36, a weld name resolved through mDatabase.Welds.
        /// </summary>
        [Descriptor]
        public string BasePlateWeld
        {
            get;
            set;
        }

        /// <summary>
        /// ID 37, exposed for editing through code 37; 6 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateWeldSize
        {
            get;
            set;
        }

        /// <summary>
        /// ID 38; switching it on activates the ratio, ID 39.
        /// </summary>
        [Descriptor]
        public bool OverrideConcreteAreaPlateAreaRatio
        {
            get;
            set;
        }

        /// <summary>
        /// ID 39, a plain double compared with the MathEx.ZERO tolerance; 1.0 by default.
        /// </summary>
        [Descriptor]
        public double ConcreteAreaPlateAreaRatio
        {
            get;
            set;
        }

        /// <summary>
        /// ID 40, sent only to the design parameters; true by default.
        /// </summary>
        [Descriptor]
        public bool BasePlateFullContact
        {
            get;
            set;
        }

        /// <summary>
        /// ID 41. Lug activates IDs 42 to 53, and the value is written to both the joint and the
        /// design parameters.
        /// </summary>
        [Descriptor]
        public ShearKeyType ShearKeyType
        {
            get;
            set;
        }

        /// <summary>
        /// ID 42, a material name, active for a lug.
        /// </summary>
        [Descriptor]
        public string ShearLugMaterial
        {
            get;
            set;
        }

        /// <summary>
        /// ID 43, active for a lug; Plate by default.
        /// </summary>
        [Descriptor]
        public PlateComponentType ShearLugComponentType
        {
            get;
            set;
        }

        /// <summary>
        /// ID 44; Longitudinal orientation is required for the longitudinal width and thickness,
        /// IDs 49 and 50.
        /// </summary>
        [Descriptor]
        public BasePlateShearLugOrientation ShearLugOrientation
        {
            get;
            set;
        }

        /// <summary>
        /// ID 45; while true, the lug widths 47 and 49 are inactive. True by default.
        /// </summary>
        [Descriptor]
        public bool ConsiderShearLugWidthAsBasePlate
        {
            get;
            set;
        }

        /// <summary>
        /// ID 46, exposed for editing through code 1007.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ShearLugDepth
        {
            get;
            set;
        }

        /// <summary>
        /// ID 47, active for a lug whose width is not taken from the base plate; edit code 1006.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ShearLugWidth
        {
            get;
            set;
        }

        /// <summary>
        /// ID 48, active for any lug; edit code 1008.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ShearLugThickness
        {
            get;
            set;
        }

        /// <summary>
        /// ID 49, the longitudinal lug width; edit code 1006 as the second choice after ID 47.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ShearLugLongitudinalWidth
        {
            get;
            set;
        }

        /// <summary>
        /// ID 50, the longitudinal lug thickness; edit code 1008 as the second choice after ID 48.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ShearLugLongitudinalThickness
        {
            get;
            set;
        }

        /// <summary>
        /// ID 51; Fillet activates the weld name and size, IDs 52 and 53.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw ShearLugWeldType
        {
            get;
            set;
        }

        /// <summary>
        /// ID 52, a weld name resolved through mDatabase.Welds.
        /// </summary>
        [Descriptor]
        public string ShearLugWeld
        {
            get;
            set;
        }

        /// <summary>
        /// ID 53, active for a fillet-welded lug; 6 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ShearLugWeldSize
        {
            get;
            set;
        }

        /// <summary>
        /// ID 54; true activates the pedestal size (55 and 56) and deactivates the support size (57
        /// and 58).
        /// </summary>
        [Descriptor]
        public bool SupportWithPedestal
        {
            get;
            set;
        }

        /// <summary>
        /// ID 55, active only with a pedestal; edit code 1002.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportPedestalLongitudinalDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 56, active only with a pedestal; edit code 1003.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportPedestalTransversalDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 57, active only without a pedestal; edit code 1000.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportLongitudinalDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 58, active only without a pedestal; edit code 1001.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportTransversalDim
        {
            get;
            set;
        }

        /// <summary>
        /// ID 59, edit code 1004. It has no IsActive case, so the base class decides its activity.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportThickness
        {
            get;
            set;
        }

        /// <summary>
        /// ID 60, a material name; the database's DefaultConcrete by default.
        /// </summary>
        [Descriptor]
        public string SupportMaterial
        {
            get;
            set;
        }

        /// <summary>
        /// ID 61; gates the grout thickness, ID 62.
        /// </summary>
        [Descriptor]
        public bool SupportConsiderGrout
        {
            get;
            set;
        }

        /// <summary>
        /// ID 62, active only while SupportConsiderGrout is true; 50 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportGroutThickness
        {
            get;
            set;
        }

        /// <summary>
        /// ID 63. Custom activates the coordinate table (64), Side or Rect activate the layout
        /// inputs (65 to 68), and Inner deactivates ID 19.
        /// </summary>
        [Descriptor]
        public BasePlateAnchorsGeometry AnchorGeometry
        {
            get;
            set;
        }

        /// <summary>
        /// ID 64, the table of anchor positions, created once in the constructor. It is copied,
        /// saved and loaded as a whole, and read back from the joint only when the geometry is
        /// Custom.
        /// </summary>
        [Descriptor]
        public heBPAnchorGeometry AnchorCoordinates
        {
            get;
            private set;
        }

        /// <summary>
        /// ID 65, active for Side or Rect; more than one row is one of the conditions for spacing,
        /// ID 69.
        /// </summary>
        [Descriptor]
        public int AnchorsNrRows
        {
            get;
            set;
        }

        /// <summary>
        /// ID 66, active for Side or Rect geometry; 2 by default.
        /// </summary>
        [Descriptor]
        public int AnchorsNrPerRow
        {
            get;
            set;
        }

        /// <summary>
        /// ID 67, an edge distance active for Side or Rect geometry; 50 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorsLeV
        {
            get;
            set;
        }

        /// <summary>
        /// ID 68, an edge distance active for Side or Rect geometry; 50 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorsLeH
        {
            get;
            set;
        }

        /// <summary>
        /// ID 69; needs non-Custom geometry, more than one row and IsFixed. 75 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorsSpa
        {
            get;
            set;
        }

        /// <summary>
        /// ID 70; CAST_IN_PLACE activates the head type, ID 71.
        /// </summary>
        [Descriptor]
        public AnchorTypes AnchorType
        {
            get;
            set;
        }

        /// <summary>
        /// ID 71, active only for the CAST_IN_PLACE anchor type.
        /// </summary>
        [Descriptor]
        public AnchorHeadTypes AnchorHeadType
        {
            get;
            set;
        }

        /// <summary>
        /// ID 72, passed to the joint as is; true by default.
        /// </summary>
        [Descriptor]
        public bool AnchorLockNutProvided
        {
            get;
            set;
        }

        /// <summary>
        /// ID 73, an anchor name resolved through mDatabase.Anchors; edit code 1009.
        /// </summary>
        [Descriptor]
        public string Anchor
        {
            get;
            set;
        }

        /// <summary>
        /// ID 74, exposed for editing through code 1010; 25 mm by default.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorsLength
        {
            get;
            set;
        }

        /// <summary>
        /// ID 75, a material name resolved through mDatabase.Materials.
        /// </summary>
        [Descriptor]
        public string AnchorMaterial
        {
            get;
            set;
        }

        /// <summary>
        /// ID 76, a plain double sent to the design parameters and compared with the MathEx.ZERO
        /// tolerance; 1.00 by default.
        /// </summary>
        [Descriptor]
        public double BoltPryingReductionFactor
        {
            get;
            set;
        }

        /// <summary>
        /// ID 77, sent only to the design parameters; true by default.
        /// </summary>
        [Descriptor]
        public bool AllAnchorsEffectiveInShear
        {
            get;
            set;
        }

        /// <summary>
        /// ID 78; gates the tension reinforcement details 79 to 81.
        /// </summary>
        [Descriptor]
        public bool AnchorTensionReinforcement
        {
            get;
            set;
        }

        /// <summary>
        /// ID 79, a bar size enum saved as an int; M16 by default.
        /// </summary>
        [Descriptor]
        public ReinforcementBarSize AnchorTensionReinforcementDiameter
        {
            get;
            set;
        }

        /// <summary>
        /// ID 80, stored as a Quantity and sent to the joint as a double.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorTensionReinforcementGrade
        {
            get;
            set;
        }

        /// <summary>
        /// ID 81, active only with tension reinforcement; 4 bars by default.
        /// </summary>
        [Descriptor]
        public int AnchorTensionReinforcementBarsNumber
        {
            get;
            set;
        }

        /// <summary>
        /// ID 82; gates the shear reinforcement details 83 to 86.
        /// </summary>
        [Descriptor]
        public bool AnchorShearReinforcement
        {
            get;
            set;
        }

        /// <summary>
        /// ID 83, a bar size enum saved as an int; M16 by default.
        /// </summary>
        [Descriptor]
        public ReinforcementBarSize AnchorShearReinforcementDiameter
        {
            get;
            set;
        }

        /// <summary>
        /// ID 84, stored as a Quantity and sent to the joint as a double.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorShearReinforcementGrade
        {
            get;
            set;
        }

        /// <summary>
        /// ID 85, active only with shear reinforcement; 4 bars by default.
        /// </summary>
        [Descriptor]
        public int AnchorShearReinforcementBarsNumberMajorAxis
        {
            get;
            set;
        }

        /// <summary>
        /// ID 86, the highest input ID, active only with shear reinforcement; 4 bars by default.
        /// </summary>
        [Descriptor]
        public int AnchorShearReinforcementBarsNumberMinorAxis
        {
            get;
            set;
        }
    }
}
