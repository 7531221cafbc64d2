/*
 * Holds every input of a CSA column base plate connection as typed properties and moves them
 * between four places. These are the data repository (Save, Load), another connection instance
 * (CopyDataTo), the BasePlateJoint and DesignParametersCSA used by the design (AssingData going
 * out, AcquireData coming back), and the structural model (AssignModelData, CanAssignModelJoint).
 * Each input has an integer ID: VariableName gives its label and IsActive decides from the other
 * settings whether it currently matters. EqualData, AcquireData and ObtainEditionVariableData all
 * consult IsActive, so inactive inputs are not compared, not overwritten from the joint and not
 * offered for editing. The constructor must store the database before defaults are assigned,
 * because the defaults take section, material, weld and anchor names from it.
 */
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Connections;
using System;
using System.Collections.Generic;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.Connections {
    /// <summary>
    /// The Design attribute names the same BasePlateJoint and DesignParametersCSA types that
    /// AssingData and AcquireData cast their arguments to. The Model attribute names the two model
    /// interfaces that AssignModelData and CanAssignModelJoint cast to, so these attributes and
    /// those casts must change together.
    /// </summary>
    [Connection("Bentley.CSA.BasePlate", "CB", "BasePlate.html", "{7F774FCF-3A70-4B7E-ABDD-49DEF42C4BCF}")]
    [CSAConnection("Combined", "ColumnToBase", "Base plate")]
    [Model(typeof(ConnectionDesignFramework.Model.IModelJointColumnBase), typeof(ConnectionDesignFramework.Model.IModelJointDesignCSA))]
    [Design(typeof(BasePlateJoint), typeof(DesignParametersCSA))]
    public class BasePlate : SteelConnectionElements.SteelConnection, IBasePlate {
        /// <summary>
        /// Kept so that stored name strings can be resolved. Defaults read the database's default
        /// section, material, weld and anchor names, and AssingData looks every stored name up
        /// through the Sections, Materials, Welds and Anchors indexers to hand objects to the
        /// joint.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the contents of both table inputs into the target's own table instances. The
        /// target keeps its objects because neither property can be reassigned from outside. Called
        /// as the last step of CopyDataTo.
        /// </summary>
        private void CopySpreadsheetsTo(IBasePlate Target) {
            Loads.CopyDataTo(Target.Loads);
            AnchorCoordinates.CopyDataTo(Target.AnchorCoordinates);
        }

        /// <summary>
        /// Sets every scalar input to its starting value and is shared by the constructor and
        /// ResetToDefaults. It reaches the inherited reset through base.ResetToDefaults rather than
        /// ResetToDefaults: the override in this class calls back into this method, so a virtual
        /// call here would recurse without end. The Loads and AnchorCoordinates tables are not
        /// touched.
        /// </summary>
        private void AssignDefaultVariablesValue() {
            base.ResetToDefaults();

            BasePlateDesignAxis = BasePlateDesignAxisOption.Major;
            PressureDistribution = BasePlatePressureDistributionTypes.Auto;
            ConsiderStrainCompatibility = false;
            SeismicProvisions = false;
            BearingStressCalculationMethod=BearingStressCalcMethod.Conservative;
            IncludeFrictionBetweenBasePlateAndConcrete = false;
            OptimizePlateThickness = true;
            // Quantity defaults are parsed from persistence strings that carry their unit. The
            // thickness search defaults to a 20 mm minimum, a 70 mm maximum and a 2 mm step, and
            // the plan dimensions below to 40 to 600 mm longitudinally and 40 to 400 mm
            // transversally.
            OptimizationPlateMaxThickness = Quantity.ParsePersistenceString("70 mm");
            OptimizationPlateMinThickness = Quantity.ParsePersistenceString("20 mm");
            OptimizationPlateThicknessStep = Quantity.ParsePersistenceString("2 mm");
            OptimizeLongDim = true;
            OptimizationPlateMaxLongDim = Quantity.ParsePersistenceString("600 mm");
            OptimizationPlateMinLongDim = Quantity.ParsePersistenceString("40 mm");
            OptimizeTransvDim = true;
            OptimizationPlateMaxTransvDim = Quantity.ParsePersistenceString("400 mm");
            OptimizationPlateMinTransvDim = Quantity.ParsePersistenceString("40 mm");
            OptimizationPlateDimStep = Quantity.ParsePersistenceString("2 mm");
            OptimizeAnchorsDiameter = false;
            OptimizationMinAnchorEffectiveLength = Quantity.ParsePersistenceString("50 mm");
            ConserveDuringOptimization = BasePlateAnchorsOptimization.YesMinimal;
            ColumnType=MemberSectionType.IShape;
            // Name defaults come from the database's default entries. This is why mDatabase has to
            // be assigned before this method runs; otherwise these lines would dereference a null
            // field.
            ColumnSection=mDatabase.Sections.DefaultI.Name;
            ColumnTaperedSection=mDatabase.Sections.DefaultI.Name;
            ColumnInitialDepth=Quantity.ParsePersistenceString("250 mm");
            ColumnFinalDepth=Quantity.ParsePersistenceString("500 mm");
            ColumnLength = Quantity.ParsePersistenceString("3000 mm");
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnLongitudinalOffset=Quantity.ParsePersistenceString("0 cm");
            ColumnTransversalOffset=Quantity.ParsePersistenceString("0 cm");
            // With the I_BasePlate type and the Major axis defaults, IsActive(29) is true and
            // IsActive(30) false. Only the column's longitudinal offset is then compared in
            // EqualData and read back in AcquireData.
            BasePlateConnectionType = BasePlateType.I_BasePlate;
            StiffenerChannelSection = mDatabase.Sections.DefaultC.Name;
            // The Center location makes IDs 34 and 35 inactive. The 25 mm plate offsets below are
            // still saved, copied and passed to the joint, but EqualData and AcquireData ignore
            // them until another location is chosen.
            BasePlateLocation = BasePlateLocationOnSupport.Center;
            BasePlateLongitudinalOffset=Quantity.ParsePersistenceString("25 mm");
            BasePlateTransversalOffset=Quantity.ParsePersistenceString("25 mm");
            BasePlateLongitudinalDim = Quantity.ParsePersistenceString("750 mm");
            BasePlateTransversalDim = Quantity.ParsePersistenceString("500 mm");
            BasePlateThickness= Quantity.ParsePersistenceString("30 mm");
            BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ConsiderExternalFlangeFaceWeldOnly=false;
            BasePlateWeld = mDatabase.Welds.Default.Name;
            BasePlateWeldSize=Quantity.ParsePersistenceString("6 mm");
            OverrideConcreteAreaPlateAreaRatio = false;
            // The ratio is a plain double, not a Quantity, and EqualData compares it within the
            // MathEx.ZERO tolerance. It is active (ID 44) only while
            // OverrideConcreteAreaPlateAreaRatio is true, which it is not by default.
            ConcreteAreaPlateAreaRatio = 1;
            // ShearKeyType None makes the shear lug inputs, IDs 46 to 56, inactive. Their defaults
            // still travel through Save, Load, CopyDataTo and AssingData.
            ShearKeyType = ShearKeyType.None;
            ShearLugMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShearLugOrientation = BasePlateShearLugOrientation.Transversal;
            ConsiderShearLugWidthAsBasePlate = true;
            ShearLugDepth=Quantity.ParsePersistenceString("100 mm");
            ShearLugWidth=Quantity.ParsePersistenceString("100 mm");
            ShearLugThickness=Quantity.ParsePersistenceString("30 mm");
            ShearLugLongitudinalWidth=Quantity.ParsePersistenceString("100 mm");
            ShearLugLongitudinalThickness=Quantity.ParsePersistenceString("30 mm");
            ShearLugWeldType=WeldTypeDraw.Fillet;
            ShearLugWeld = mDatabase.Welds.Default.Name;
            ShearLugWeldSize=Quantity.ParsePersistenceString("6 mm");
            // Without a pedestal, IDs 60 and 61 (support dimensions) are active and IDs 58 and 59
            // (pedestal dimensions) are inactive. IsActive makes the two pairs mutually exclusive
            // on this flag.
            SupportWithPedestal=false;
            SupportPedestalLongitudinalDim=Quantity.ParsePersistenceString("1200 mm");
            SupportPedestalTransversalDim=Quantity.ParsePersistenceString("800 mm");
            SupportLongitudinalDim=Quantity.ParsePersistenceString("1200 mm");
            SupportTransversalDim=Quantity.ParsePersistenceString("800 mm");
            SupportThickness=Quantity.ParsePersistenceString("400 mm");
            SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
            ConcreteDensityFactor = 1;
            SupportConsiderGrout = true;
            SupportGroutThickness=Quantity.ParsePersistenceString("50 mm");
            AnchorGeometry = BasePlateAnchorsGeometry.Side2Side;
            // Side2Side geometry with a single row makes IsActive(73) false, because spacing needs
            // AnchorsNrRows greater than 1. The 75 mm AnchorsSpa default is therefore skipped by
            // EqualData and AcquireData until a second row is added.
            AnchorsNrRows = 1;
            AnchorsNrPerRow = 2;
            AnchorsLeV=Quantity.ParsePersistenceString("50 mm");
            AnchorsLeH=Quantity.ParsePersistenceString("50 mm");
            AnchorsSpa=Quantity.ParsePersistenceString("75 mm");
            AnchorType = AnchorTypes.Bolt;
            AnchorHeadType=AnchorHeadTypes.HEADED;
            AnchorLockNutProvided = true;
            Anchor = mDatabase.Anchors.Default.Name;
            AnchorsLength=Quantity.ParsePersistenceString("25 mm");
            AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
            CrackedConcrete = false;
            AnchorBrittleSteel = false;
            AnchorsWelded = false;
            AnchorTensionSeismicRequirementsOption = AnchorTensionSeismicRequirements.None;
            AnchorShearSeismicRequirementsOption = AnchorShearSeismicRequirements.None;
            // IsActive requires PostInstalled, together with the matching tension or shear flag,
            // before the bar size, grade and count inputs (IDs 87 to 89 and 91 to 94) become
            // active. Both flags are off by default.
            AnchorReinforcementType=AnchorReinforcementType.PostInstalled;
            AnchorTensionReinforcement = false;
            AnchorTensionReinforcementDiameter = ReinforcementBarSize.M20; ;
            AnchorTensionReinforcementGrade=Quantity.ParsePersistenceString("500 nw mm-2");
            AnchorTensionReinforcementBarsNumber = 4;
            AnchorShearReinforcement = false;
            AnchorShearReinforcementDiameter = ReinforcementBarSize.M20;
            AnchorShearReinforcementGrade=Quantity.ParsePersistenceString("500 nw mm-2");
            AnchorShearReinforcementBarsNumberMajorAxis = 4;
            AnchorShearReinforcementBarsNumberMinorAxis = 4;
        }

        /// <summary>
        /// Reports 95 to the base class. The ID-driven methods of this class use IDs up to 94, so
        /// adding an input means raising this count as well as extending VariableName, IsActive,
        /// EqualData, AcquireData, Save and Load.
        /// </summary>
        protected override int GetDataCount() {
            return 95;
        }

        /// <summary>
        /// Maps an input ID to its localized label from CSAStrings; any ID not listed falls through
        /// to string.Empty. Several IDs share one label constant (13 and 16; 14 and 17; 38, 51 and
        /// 62; and 28, 39, 46, 63 and 79), so a label alone does not identify an input.
        /// </summary>
        protected override string VariableName(int ID) {
            switch (ID) {
                case 1: return CSAStrings.LABEL_DEP_00000014;
                case 2: return CSAStrings.LABEL_DEP_0000005B;
                case 3: return CSAStrings.LABEL_DEP_0000005C;
                case 4: return CSAStrings.LABEL_DEP_0000005D;
                case 5: return CSAStrings.LABEL_DEP_0000005E;
                case 6: return CSAStrings.LABEL_DEP_0000005F;
                case 7: return CSAStrings.LABEL_DEP_00000060;
                case 8: return CSAStrings.LABEL_DEP_00000061;
                case 9: return CSAStrings.LABEL_DEP_00000062;
                case 10: return CSAStrings.LABEL_DEP_00000063;
                case 11: return CSAStrings.LABEL_DEP_00000064;
                case 12: return CSAStrings.LABEL_DEP_00000065;
                case 13: return CSAStrings.LABEL_DEP_00000066;
                case 14: return CSAStrings.LABEL_DEP_00000067;
                case 15: return CSAStrings.LABEL_DEP_00000068;
                case 16: return CSAStrings.LABEL_DEP_00000066;
                case 17: return CSAStrings.LABEL_DEP_00000067;
                case 18: return CSAStrings.LABEL_DEP_00000069;
                case 19: return CSAStrings.LABEL_DEP_0000006A;
                case 20: return CSAStrings.LABEL_DEP_0000006B;
                case 21: return CSAStrings.LABEL_DEP_0000006C;
                case 22: return CSAStrings.LABEL_DEP_0000006D;
                case 23: return CSAStrings.LABEL_DEP_0000006E;
                case 24: return CSAStrings.LABEL_DEP_0000006F;
                case 25: return CSAStrings.LABEL_DEP_00000070;
                case 26: return CSAStrings.LABEL_DEP_00000071;
                case 27: return CSAStrings.LABEL_DEP_00000072;
                case 28: return CSAStrings.LABEL_DEP_00000029;
                case 29: return CSAStrings.LABEL_DEP_00000073;
                case 30: return CSAStrings.LABEL_DEP_00000074;
                case 31: return CSAStrings.LABEL_DEP_0000002F;
                case 32: return CSAStrings.LABEL_DEP_00000075;
                case 33: return CSAStrings.LABEL_DEP_00000076;
                case 34: return CSAStrings.LABEL_DEP_00000077;
                case 35: return CSAStrings.LABEL_DEP_00000078;
                case 36: return CSAStrings.LABEL_DEP_00000079;
                case 37: return CSAStrings.LABEL_DEP_0000007A;
                case 38: return CSAStrings.LABEL_DEP_0000007B;
                case 39: return CSAStrings.LABEL_DEP_00000029;
                case 40: return CSAStrings.LABEL_DEP_0000007C;
                case 41: return CSAStrings.LABEL_DEP_0000007D;
                case 42: return CSAStrings.LABEL_DEP_0000007E;
                case 43: return CSAStrings.LABEL_DEP_0000007F;
                case 44: return CSAStrings.LABEL_DEP_00000080;
                case 45: return CSAStrings.LABEL_DEP_00000081;
                case 46: return CSAStrings.LABEL_DEP_00000029;
                case 47: return CSAStrings.LABEL_DEP_00000082;
                case 48: return CSAStrings.LABEL_DEP_00000083;
                case 49: return CSAStrings.LABEL_DEP_00000084;
                case 50: return CSAStrings.LABEL_DEP_00000085;
                case 51: return CSAStrings.LABEL_DEP_0000007B;
                case 52: return CSAStrings.LABEL_DEP_00000086;
                case 53: return CSAStrings.LABEL_DEP_00000087;
                case 54: return CSAStrings.LABEL_DEP_00000088;
                case 55: return CSAStrings.LABEL_DEP_00000089;
                case 56: return CSAStrings.LABEL_DEP_0000008A;
                case 57: return CSAStrings.LABEL_DEP_0000008B;
                case 58: return CSAStrings.LABEL_DEP_0000008C;
                case 59: return CSAStrings.LABEL_DEP_0000008D;
                case 60: return CSAStrings.LABEL_DEP_0000008E;
                case 61: return CSAStrings.LABEL_DEP_0000008F;
                case 62: return CSAStrings.LABEL_DEP_0000007B;
                case 63: return CSAStrings.LABEL_DEP_00000029;
                case 64: return CSAStrings.LABEL_DEP_00000090;
                case 65: return CSAStrings.LABEL_DEP_00000091;
                case 66: return CSAStrings.LABEL_DEP_00000092;
                case 67: return CSAStrings.LABEL_DEP_00000093;
                case 68: return CSAStrings.LABEL_DEP_00000094;
                case 69: return CSAStrings.LABEL_DEP_00000095;
                case 70: return CSAStrings.LABEL_DEP_00000096;
                case 71: return CSAStrings.LABEL_DEP_00000097;
                case 72: return CSAStrings.LABEL_DEP_00000098;
                case 73: return CSAStrings.LABEL_DEP_00000099;
                case 74: return CSAStrings.LABEL_DEP_0000009A;
                case 75: return CSAStrings.LABEL_DEP_0000009B;
                case 76: return CSAStrings.LABEL_DEP_0000009C;
                case 77: return CSAStrings.LABEL_DEP_0000009D;
                case 78: return CSAStrings.LABEL_DEP_0000009E;
                case 79: return CSAStrings.LABEL_DEP_00000029;
                case 80: return CSAStrings.LABEL_DEP_0000009F;
                case 81: return CSAStrings.LABEL_DEP_000000A0;
                case 82: return CSAStrings.LABEL_DEP_000000A1;
                case 83: return CSAStrings.LABEL_DEP_000000A2;
                case 84: return CSAStrings.LABEL_DEP_000000A3;
                case 85: return CSAStrings.LABEL_DEP_000000A4;
                case 86: return CSAStrings.LABEL_DEP_000000A5;
                case 87: return CSAStrings.LABEL_DEP_000000A6;
                case 88: return CSAStrings.LABEL_DEP_000000A7;
                case 89: return CSAStrings.LABEL_DEP_000000A8;
                case 90: return CSAStrings.LABEL_DEP_000000A9;
                case 91: return CSAStrings.LABEL_DEP_000000AA;
                case 92: return CSAStrings.LABEL_DEP_000000AB;
                case 93: return CSAStrings.LABEL_DEP_000000AC;
                case 94: return CSAStrings.LABEL_DEP_000000AD;
            }
            return string.Empty;
        }

        /// <summary>
        /// Order matters here. The database field is stored first because
        /// AssignDefaultVariablesValue reads default names from it. The two tables are then created
        /// under the same names that Save and Load use as their repository keys. Because they are
        /// built only here, ResetToDefaults never recreates them.
        /// </summary>
        public BasePlate(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database) : base(ID, Database) {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads=new LoadsAxV2V3M2M3("Loads");
            AnchorCoordinates = new heBPAnchorGeometry("AnchorCoordinates");
        }

        /// <summary>
        /// Copies every input to another connection, active or not; unlike EqualData and
        /// AcquireData, it does not consult IsActive. The inherited part is copied first, then each
        /// property by assignment, and last the two tables by content through CopySpreadsheetsTo.
        /// Target is expected to implement IBasePlate.
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target) {
            base.CopyDataTo(Target);

            IBasePlate lTarget=Target as IBasePlate;

            lTarget.BasePlateDesignAxis=this.BasePlateDesignAxis;
            lTarget.PressureDistribution=this.PressureDistribution;
            lTarget.ConsiderStrainCompatibility=this.ConsiderStrainCompatibility;
            lTarget.SeismicProvisions=this.SeismicProvisions;
            lTarget.BearingStressCalculationMethod=this.BearingStressCalculationMethod;
            lTarget.IncludeFrictionBetweenBasePlateAndConcrete=this.IncludeFrictionBetweenBasePlateAndConcrete;
            lTarget.OptimizePlateThickness=this.OptimizePlateThickness;
            lTarget.OptimizationPlateMaxThickness=this.OptimizationPlateMaxThickness;
            lTarget.OptimizationPlateMinThickness=this.OptimizationPlateMinThickness;
            lTarget.OptimizationPlateThicknessStep=this.OptimizationPlateThicknessStep;
            lTarget.OptimizeLongDim=this.OptimizeLongDim;
            lTarget.OptimizationPlateMaxLongDim=this.OptimizationPlateMaxLongDim;
            lTarget.OptimizationPlateMinLongDim=this.OptimizationPlateMinLongDim;
            lTarget.OptimizeTransvDim=this.OptimizeTransvDim;
            lTarget.OptimizationPlateMaxTransvDim=this.OptimizationPlateMaxTransvDim;
            lTarget.OptimizationPlateMinTransvDim=this.OptimizationPlateMinTransvDim;
            lTarget.OptimizationPlateDimStep=this.OptimizationPlateDimStep;
            lTarget.OptimizeAnchorsDiameter=this.OptimizeAnchorsDiameter;
            lTarget.OptimizationMinAnchorEffectiveLength=this.OptimizationMinAnchorEffectiveLength;
            lTarget.ConserveDuringOptimization=this.ConserveDuringOptimization;
            lTarget.ColumnType=this.ColumnType;
            lTarget.ColumnSection=this.ColumnSection;
            lTarget.ColumnTaperedSection=this.ColumnTaperedSection;
            lTarget.ColumnInitialDepth=this.ColumnInitialDepth;
            lTarget.ColumnFinalDepth=this.ColumnFinalDepth;
            lTarget.ColumnLength=this.ColumnLength;
            lTarget.ColumnMaterial=this.ColumnMaterial;
            lTarget.ColumnLongitudinalOffset=this.ColumnLongitudinalOffset;
            lTarget.ColumnTransversalOffset=this.ColumnTransversalOffset;
            lTarget.BasePlateConnectionType=this.BasePlateConnectionType;
            lTarget.StiffenerChannelSection=this.StiffenerChannelSection;
            lTarget.BasePlateLocation=this.BasePlateLocation;
            lTarget.BasePlateLongitudinalOffset=this.BasePlateLongitudinalOffset;
            lTarget.BasePlateTransversalOffset=this.BasePlateTransversalOffset;
            lTarget.BasePlateLongitudinalDim=this.BasePlateLongitudinalDim;
            lTarget.BasePlateTransversalDim=this.BasePlateTransversalDim;
            lTarget.BasePlateThickness=this.BasePlateThickness;
            lTarget.BasePlateMaterial=this.BasePlateMaterial;
            lTarget.ConsiderExternalFlangeFaceWeldOnly=this.ConsiderExternalFlangeFaceWeldOnly;
            lTarget.BasePlateWeld=this.BasePlateWeld;
            lTarget.BasePlateWeldSize=this.BasePlateWeldSize;
            lTarget.OverrideConcreteAreaPlateAreaRatio=this.OverrideConcreteAreaPlateAreaRatio;
            lTarget.ConcreteAreaPlateAreaRatio=this.ConcreteAreaPlateAreaRatio;
            lTarget.ShearKeyType=this.ShearKeyType;
            lTarget.ShearLugMaterial=this.ShearLugMaterial;
            lTarget.ShearLugOrientation=this.ShearLugOrientation;
            lTarget.ConsiderShearLugWidthAsBasePlate=this.ConsiderShearLugWidthAsBasePlate;
            lTarget.ShearLugDepth=this.ShearLugDepth;
            lTarget.ShearLugWidth=this.ShearLugWidth;
            lTarget.ShearLugThickness=this.ShearLugThickness;
            lTarget.ShearLugLongitudinalWidth=this.ShearLugLongitudinalWidth;
            lTarget.ShearLugLongitudinalThickness=this.ShearLugLongitudinalThickness;
            lTarget.ShearLugWeldType=this.ShearLugWeldType;
            lTarget.ShearLugWeld=this.ShearLugWeld;
            lTarget.ShearLugWeldSize=this.ShearLugWeldSize;
            lTarget.SupportWithPedestal=this.SupportWithPedestal;
            lTarget.SupportPedestalLongitudinalDim=this.SupportPedestalLongitudinalDim;
            lTarget.SupportPedestalTransversalDim=this.SupportPedestalTransversalDim;
            lTarget.SupportLongitudinalDim=this.SupportLongitudinalDim;
            lTarget.SupportTransversalDim=this.SupportTransversalDim;
            lTarget.SupportThickness=this.SupportThickness;
            lTarget.SupportMaterial=this.SupportMaterial;
            lTarget.ConcreteDensityFactor=this.ConcreteDensityFactor;
            lTarget.SupportConsiderGrout=this.SupportConsiderGrout;
            lTarget.SupportGroutThickness=this.SupportGroutThickness;
            lTarget.AnchorGeometry=this.AnchorGeometry;
            lTarget.AnchorsNrRows=this.AnchorsNrRows;
            lTarget.AnchorsNrPerRow=this.AnchorsNrPerRow;
            lTarget.AnchorsLeV=this.AnchorsLeV;
            lTarget.AnchorsLeH=this.AnchorsLeH;
            lTarget.AnchorsSpa=this.AnchorsSpa;
            lTarget.AnchorType=this.AnchorType;
            lTarget.AnchorHeadType=this.AnchorHeadType;
            lTarget.AnchorLockNutProvided=this.AnchorLockNutProvided;
            lTarget.Anchor=this.Anchor;
            lTarget.AnchorsLength=this.AnchorsLength;
            lTarget.AnchorMaterial=this.AnchorMaterial;
            lTarget.CrackedConcrete=this.CrackedConcrete;
            lTarget.AnchorBrittleSteel=this.AnchorBrittleSteel;
            lTarget.AnchorsWelded=this.AnchorsWelded;
            lTarget.AnchorTensionSeismicRequirementsOption=this.AnchorTensionSeismicRequirementsOption;
            lTarget.AnchorShearSeismicRequirementsOption = this.AnchorShearSeismicRequirementsOption;
            lTarget.AnchorReinforcementType=this.AnchorReinforcementType;
            lTarget.AnchorTensionReinforcement=this.AnchorTensionReinforcement;
            lTarget.AnchorTensionReinforcementDiameter=this.AnchorTensionReinforcementDiameter;
            lTarget.AnchorTensionReinforcementGrade=this.AnchorTensionReinforcementGrade;
            lTarget.AnchorTensionReinforcementBarsNumber=this.AnchorTensionReinforcementBarsNumber;
            lTarget.AnchorShearReinforcement=this.AnchorShearReinforcement;
            lTarget.AnchorShearReinforcementDiameter=this.AnchorShearReinforcementDiameter;
            lTarget.AnchorShearReinforcementGrade=this.AnchorShearReinforcementGrade;
            lTarget.AnchorShearReinforcementBarsNumberMajorAxis=this.AnchorShearReinforcementBarsNumberMajorAxis;
            lTarget.AnchorShearReinforcementBarsNumberMinorAxis=this.AnchorShearReinforcementBarsNumberMinorAxis;
            CopySpreadsheetsTo(lTarget);
        }

        /// <summary>
        /// Decides from the current settings whether input ID matters; IDs not listed fall back to
        /// base.IsActive. EqualData, AcquireData and ObtainEditionVariableData all ask this method.
        /// A change here therefore alters what is compared, what is read back from a design and
        /// what can be edited.
        /// </summary>
        public override bool IsActive(int ID) {
            switch (ID) {
                // IDs 9 to 11 (thickness maximum, minimum and step) only matter while thickness
                // optimisation is on. With it off, AcquireData leaves them unchanged and EqualData
                // ignores differences in them.
                case 9: return OptimizePlateThickness;
                case 10: return OptimizePlateThickness;
                case 11: return OptimizePlateThickness;
                case 13: return OptimizeLongDim;
                case 14: return OptimizeLongDim;
                case 16: return OptimizeTransvDim;
                case 17: return OptimizeTransvDim;
                // ID 18, the dimension step, is shared by both plan dimensions, so it is active if
                // either the longitudinal or the transversal optimisation is on.
                case 18: return OptimizeTransvDim || OptimizeLongDim;
                // ID 19 (OptimizeAnchorsDiameter) is active for any anchor geometry except None.
                // The same test applies to IDs 74, 76 and 78 to 81 further down.
                case 19: return AnchorGeometry!=BasePlateAnchorsGeometry.None;
                // ID 21 (ConserveDuringOptimization) needs at least one plan dimension being
                // optimised and a geometry other than Custom. With Custom geometry the coordinate
                // table (ID 68) is active instead.
                case 21: return (OptimizeLongDim || OptimizeTransvDim) && AnchorGeometry != BasePlateAnchorsGeometry.Custom;
                // ID 23, the section name, applies to IShape columns. IDs 24 to 27 (tapered
                // section, initial depth, final depth and length) apply only to Tapered columns.
                case 23: return ColumnType==MemberSectionType.IShape;
                case 24: return ColumnType==MemberSectionType.Tapered;
                case 25: return ColumnType==MemberSectionType.Tapered;
                case 26: return ColumnType==MemberSectionType.Tapered;
                case 27: return ColumnType==MemberSectionType.Tapered;
                // Column offsets follow the design axis: ID 29 (longitudinal) for Major or
                // MajorMinor, ID 30 (transversal) for Minor or MajorMinor, and both only with the
                // I_BasePlate type. AssingData derives its two ConsiderColumn offset flags from
                // the same axis test, but without the plate type condition.
                case 29: return BasePlateConnectionType==BasePlateType.I_BasePlate && (BasePlateDesignAxis==BasePlateDesignAxisOption.Major || BasePlateDesignAxis==BasePlateDesignAxisOption.MajorMinor);
                case 30: return BasePlateConnectionType==BasePlateType.I_BasePlate && (BasePlateDesignAxis==BasePlateDesignAxisOption.Minor || BasePlateDesignAxis==BasePlateDesignAxisOption.MajorMinor);
                // ID 31, the base plate type, is offered only for IShape columns whose section
                // does not match circular HSS. ID 32, the stiffener channel section, additionally
                // requires the ChannelStiffened type.
                case 31: return !this.MatchesShape(ColumnSection, SectionShapes.HSS_CIRC) && ColumnType==MemberSectionType.IShape;
                case 32: return !this.MatchesShape(ColumnSection,SectionShapes.HSS_CIRC) && BasePlateConnectionType==BasePlateType.ChannelStiffened && ColumnType==MemberSectionType.IShape;
                // The longitudinal plate offset (34) is inactive for Center, E and Custom, and the
                // transversal offset (35) for Center, S and C. A Custom location therefore keeps
                // the transversal offset active but not the longitudinal one.
                case 34: return BasePlateLocation != BasePlateLocationOnSupport.Center && BasePlateLocation != BasePlateLocationOnSupport.E && BasePlateLocation!=BasePlateLocationOnSupport.Custom;
                case 35: return BasePlateLocation != BasePlateLocationOnSupport.Center && BasePlateLocation != BasePlateLocationOnSupport.S && BasePlateLocation!=BasePlateLocationOnSupport.C;
                case 40: return this.MatchesShape(ColumnSection, SectionShapes.I, SectionShapes.I);
                case 44: return OverrideConcreteAreaPlateAreaRatio;
                // All shear lug inputs 46 to 56 require ShearKeyType ShearLug. The width (50) is
                // also dropped when the lug takes the plate's width. The longitudinal width and
                // thickness (52, 53) need the BothDirections orientation, and the weld name and
                // size (55, 56) need the Fillet weld type.
                case 46: return ShearKeyType==ShearKeyType.ShearLug;
                case 47: return ShearKeyType==ShearKeyType.ShearLug;
                case 48: return ShearKeyType==ShearKeyType.ShearLug;
                case 49: return ShearKeyType==ShearKeyType.ShearLug;
                case 50: return ShearKeyType==ShearKeyType.ShearLug && !ConsiderShearLugWidthAsBasePlate;
                case 51: return ShearKeyType==ShearKeyType.ShearLug;
                case 52: return ShearLugOrientation==BasePlateShearLugOrientation.BothDirections && ShearKeyType==ShearKeyType.ShearLug && !ConsiderShearLugWidthAsBasePlate;
                case 53: return ShearLugOrientation==BasePlateShearLugOrientation.BothDirections && ShearKeyType==ShearKeyType.ShearLug;
                case 54: return ShearKeyType==ShearKeyType.ShearLug;
                case 55: return ShearKeyType==ShearKeyType.ShearLug && ShearLugWeldType==WeldTypeDraw.Fillet;
                case 56: return ShearKeyType==ShearKeyType.ShearLug && ShearLugWeldType==WeldTypeDraw.Fillet;
                // Pedestal dimensions (58, 59) and plain support dimensions (60, 61) switch on
                // SupportWithPedestal in opposite directions, so exactly one pair is active at a
                // time.
                case 58: return SupportWithPedestal;
                case 59: return SupportWithPedestal;
                case 60: return !SupportWithPedestal;
                case 61: return !SupportWithPedestal;
                // The grout thickness (66) is active only while SupportConsiderGrout is on.
                case 66: return SupportConsiderGrout;
                // Custom geometry enables the coordinate table (68), while Side2Side and Frame
                // enable rows, anchors per row and the two edge distances (69 to 72). Spacing (73)
                // additionally needs more than one row. For example, Frame with 2 rows of 2 makes
                // it active, but Frame with 1 row does not.
                case 68: return AnchorGeometry==BasePlateAnchorsGeometry.Custom;
                case 69: return AnchorGeometry==BasePlateAnchorsGeometry.Side2Side || AnchorGeometry==BasePlateAnchorsGeometry.Frame;
                case 70: return AnchorGeometry==BasePlateAnchorsGeometry.Side2Side || AnchorGeometry==BasePlateAnchorsGeometry.Frame;
                case 71: return AnchorGeometry==BasePlateAnchorsGeometry.Side2Side || AnchorGeometry==BasePlateAnchorsGeometry.Frame;
                case 72: return AnchorGeometry==BasePlateAnchorsGeometry.Side2Side || AnchorGeometry==BasePlateAnchorsGeometry.Frame;
                case 73: return (AnchorGeometry!=BasePlateAnchorsGeometry.None && AnchorGeometry!=BasePlateAnchorsGeometry.Custom) && AnchorsNrRows>1;
                case 74: return AnchorGeometry!=BasePlateAnchorsGeometry.None;
                // The head type (75) only matters for Bolt anchors. ID 77, the anchor name, is not
                // listed here, so its activity comes from the base class.
                case 75: return AnchorGeometry!=BasePlateAnchorsGeometry.None && AnchorType==AnchorTypes.Bolt;
                case 76: return AnchorGeometry!=BasePlateAnchorsGeometry.None;
                case 78: return AnchorGeometry!=BasePlateAnchorsGeometry.None;
                case 79: return AnchorGeometry!=BasePlateAnchorsGeometry.None;
                case 80: return AnchorGeometry!=BasePlateAnchorsGeometry.None;
                case 81: return AnchorGeometry!=BasePlateAnchorsGeometry.None;
                // The seismic anchor requirement options (83, 84) are active only when
                // SeismicProvisions is on. AssignModelData sets that flag from the model's design
                // parameters.
                case 83: return SeismicProvisions;
                case 84: return SeismicProvisions;
                // Bar diameter, grade and count for tension (87 to 89) and shear (91 to 94)
                // reinforcement need both the matching flag and the PostInstalled type. With both
                // flags false, as by default, all seven inputs stay inactive.
                case 87: return AnchorTensionReinforcement && AnchorReinforcementType==AnchorReinforcementType.PostInstalled;
                case 88: return AnchorTensionReinforcement && AnchorReinforcementType==AnchorReinforcementType.PostInstalled;
                case 89: return AnchorTensionReinforcement && AnchorReinforcementType==AnchorReinforcementType.PostInstalled;
                case 91: return AnchorShearReinforcement && AnchorReinforcementType==AnchorReinforcementType.PostInstalled;
                case 92: return AnchorShearReinforcement && AnchorReinforcementType==AnchorReinforcementType.PostInstalled;
                case 93: return AnchorShearReinforcement && AnchorReinforcementType==AnchorReinforcementType.PostInstalled;
                case 94: return AnchorShearReinforcement && AnchorReinforcementType==AnchorReinforcementType.PostInstalled;
            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Reports whether Other holds the same design inputs. It returns false for any other
        /// connection type; otherwise it compares field by field, limited to IDs active in this
        /// instance. Activity is judged only on this side, so with ShearKeyType None on both,
        /// differing shear lug depths still compare equal. The Loads table takes no part in the
        /// comparison.
        /// </summary>
        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other) {
            if (!(Other is BasePlate)) return false;

            BasePlate lOther = Other as BasePlate;
            if (IsActive(2) && lOther.BasePlateDesignAxis!=BasePlateDesignAxis) return false;
            if (IsActive(3) && lOther.PressureDistribution!=PressureDistribution) return false;
            if (IsActive(4) && lOther.ConsiderStrainCompatibility!=ConsiderStrainCompatibility) return false;
            if (IsActive(5) && lOther.SeismicProvisions!=SeismicProvisions) return false;
            if (IsActive(6) && lOther.BearingStressCalculationMethod!=BearingStressCalculationMethod) return false;
            if (IsActive(7) && lOther.IncludeFrictionBetweenBasePlateAndConcrete!=IncludeFrictionBetweenBasePlateAndConcrete) return false;
            if (IsActive(8) && lOther.OptimizePlateThickness!=OptimizePlateThickness) return false;
            if (IsActive(9) && lOther.OptimizationPlateMaxThickness!=OptimizationPlateMaxThickness) return false;
            if (IsActive(10) && lOther.OptimizationPlateMinThickness!=OptimizationPlateMinThickness) return false;
            if (IsActive(11) && lOther.OptimizationPlateThicknessStep!=OptimizationPlateThicknessStep) return false;
            if (IsActive(12) && lOther.OptimizeLongDim!=OptimizeLongDim) return false;
            if (IsActive(13) && lOther.OptimizationPlateMaxLongDim!=OptimizationPlateMaxLongDim) return false;
            if (IsActive(14) && lOther.OptimizationPlateMinLongDim!=OptimizationPlateMinLongDim) return false;
            if (IsActive(15) && lOther.OptimizeTransvDim!=OptimizeTransvDim) return false;
            if (IsActive(16) && lOther.OptimizationPlateMaxTransvDim!=OptimizationPlateMaxTransvDim) return false;
            if (IsActive(17) && lOther.OptimizationPlateMinTransvDim!=OptimizationPlateMinTransvDim) return false;
            if (IsActive(18) && lOther.OptimizationPlateDimStep!=OptimizationPlateDimStep) return false;
            if (IsActive(19) && lOther.OptimizeAnchorsDiameter!=OptimizeAnchorsDiameter) return false;
            if (IsActive(20) && lOther.OptimizationMinAnchorEffectiveLength!=OptimizationMinAnchorEffectiveLength) return false;
            if (IsActive(21) && lOther.ConserveDuringOptimization!=ConserveDuringOptimization) return false;
            if (IsActive(22) && lOther.ColumnType!=ColumnType) return false;
            // Section, material, weld and anchor names compare with OrdinalIgnoreCase, so names
            // that differ only in letter case count as equal.
            if (IsActive(23) && lOther.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(24) && lOther.ColumnTaperedSection.Equals(ColumnTaperedSection, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(25) && lOther.ColumnInitialDepth!=ColumnInitialDepth) return false;
            if (IsActive(26) && lOther.ColumnFinalDepth!=ColumnFinalDepth) return false;
            if (IsActive(27) && lOther.ColumnLength!=ColumnLength) return false;
            if (IsActive(28) && lOther.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(29) && lOther.ColumnLongitudinalOffset!=ColumnLongitudinalOffset) return false;
            if (IsActive(30) && lOther.ColumnTransversalOffset!=ColumnTransversalOffset) return false;
            if (IsActive(31) && lOther.BasePlateConnectionType!=BasePlateConnectionType) return false;
            if (IsActive(32) && lOther.StiffenerChannelSection.Equals(StiffenerChannelSection, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(33) && lOther.BasePlateLocation!=BasePlateLocation) return false;
            if (IsActive(34) && lOther.BasePlateLongitudinalOffset!=BasePlateLongitudinalOffset) return false;
            if (IsActive(35) && lOther.BasePlateTransversalOffset!=BasePlateTransversalOffset) return false;
            if (IsActive(36) && lOther.BasePlateLongitudinalDim!=BasePlateLongitudinalDim) return false;
            if (IsActive(37) && lOther.BasePlateTransversalDim!=BasePlateTransversalDim) return false;
            if (IsActive(38) && lOther.BasePlateThickness!=BasePlateThickness) return false;
            if (IsActive(39) && lOther.BasePlateMaterial.Equals(BasePlateMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(40) && lOther.ConsiderExternalFlangeFaceWeldOnly!=ConsiderExternalFlangeFaceWeldOnly) return false;
            if (IsActive(41) && lOther.BasePlateWeld.Equals(BasePlateWeld, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(42) && lOther.BasePlateWeldSize!=BasePlateWeldSize) return false;
            if (IsActive(43) && lOther.OverrideConcreteAreaPlateAreaRatio!=OverrideConcreteAreaPlateAreaRatio) return false;
            // This ratio and, further down, ConcreteDensityFactor are doubles. They count as equal
            // when they differ by no more than MathEx.ZERO, rather than requiring an exact match.
            if (IsActive(44) && Math.Abs(lOther.ConcreteAreaPlateAreaRatio-ConcreteAreaPlateAreaRatio)>MathEx.ZERO) return false;
            if (IsActive(45) && lOther.ShearKeyType!=ShearKeyType) return false;
            if (IsActive(46) && lOther.ShearLugMaterial.Equals(ShearLugMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(47) && lOther.ShearLugOrientation!=ShearLugOrientation) return false;
            if (IsActive(48) && lOther.ConsiderShearLugWidthAsBasePlate!=ConsiderShearLugWidthAsBasePlate) return false;
            if (IsActive(49) && lOther.ShearLugDepth!=ShearLugDepth) return false;
            if (IsActive(50) && lOther.ShearLugWidth!=ShearLugWidth) return false;
            if (IsActive(51) && lOther.ShearLugThickness!=ShearLugThickness) return false;
            if (IsActive(52) && lOther.ShearLugLongitudinalWidth!=ShearLugLongitudinalWidth) return false;
            if (IsActive(53) && lOther.ShearLugLongitudinalThickness!=ShearLugLongitudinalThickness) return false;
            if (IsActive(54) && lOther.ShearLugWeldType!=ShearLugWeldType) return false;
            if (IsActive(55) && lOther.ShearLugWeld.Equals(ShearLugWeld, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(56) && lOther.ShearLugWeldSize!=ShearLugWeldSize) return false;
            if (IsActive(57) && lOther.SupportWithPedestal!=SupportWithPedestal) return false;
            if (IsActive(58) && lOther.SupportPedestalLongitudinalDim!=SupportPedestalLongitudinalDim) return false;
            if (IsActive(59) && lOther.SupportPedestalTransversalDim!=SupportPedestalTransversalDim) return false;
            if (IsActive(60) && lOther.SupportLongitudinalDim!=SupportLongitudinalDim) return false;
            if (IsActive(61) && lOther.SupportTransversalDim!=SupportTransversalDim) return false;
            if (IsActive(62) && lOther.SupportThickness!=SupportThickness) return false;
            if (IsActive(63) && lOther.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(64) && Math.Abs(lOther.ConcreteDensityFactor-ConcreteDensityFactor)>MathEx.ZERO) return false;
            if (IsActive(65) && lOther.SupportConsiderGrout!=SupportConsiderGrout) return false;
            if (IsActive(66) && lOther.SupportGroutThickness!=SupportGroutThickness) return false;
            if (IsActive(67) && lOther.AnchorGeometry!=AnchorGeometry) return false;
            // ID 68, the anchor coordinate table, is skipped, so custom anchor positions are not
            // part of the comparison.
            if (IsActive(69) && lOther.AnchorsNrRows!=AnchorsNrRows) return false;
            if (IsActive(70) && lOther.AnchorsNrPerRow!=AnchorsNrPerRow) return false;
            if (IsActive(71) && lOther.AnchorsLeV!=AnchorsLeV) return false;
            if (IsActive(72) && lOther.AnchorsLeH!=AnchorsLeH) return false;
            if (IsActive(73) && lOther.AnchorsSpa!=AnchorsSpa) return false;
            if (IsActive(74) && lOther.AnchorType!=AnchorType) return false;
            if (IsActive(75) && lOther.AnchorHeadType!=AnchorHeadType) return false;
            if (IsActive(76) && lOther.AnchorLockNutProvided!=AnchorLockNutProvided) return false;
            if (IsActive(77) && lOther.Anchor.Equals(Anchor, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(78) && lOther.AnchorsLength!=AnchorsLength) return false;
            if (IsActive(79) && lOther.AnchorMaterial.Equals(AnchorMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(80) && lOther.CrackedConcrete!=CrackedConcrete) return false;
            if (IsActive(81) && lOther.AnchorBrittleSteel!=AnchorBrittleSteel) return false;
            if (IsActive(82) && lOther.AnchorsWelded!=AnchorsWelded) return false;
            if (IsActive(83) && lOther.AnchorTensionSeismicRequirementsOption!=AnchorTensionSeismicRequirementsOption) return false;
            if (IsActive(84) && lOther.AnchorShearSeismicRequirementsOption != AnchorShearSeismicRequirementsOption) return false;
            if (IsActive(85) && lOther.AnchorReinforcementType!=AnchorReinforcementType) return false;
            if (IsActive(86) && lOther.AnchorTensionReinforcement!=AnchorTensionReinforcement) return false;
            if (IsActive(87) && lOther.AnchorTensionReinforcementDiameter!=AnchorTensionReinforcementDiameter) return false;
            if (IsActive(88) && lOther.AnchorTensionReinforcementGrade!=AnchorTensionReinforcementGrade) return false;
            if (IsActive(89) && lOther.AnchorTensionReinforcementBarsNumber!=AnchorTensionReinforcementBarsNumber) return false;
            if (IsActive(90) && lOther.AnchorShearReinforcement!=AnchorShearReinforcement) return false;
            if (IsActive(91) && lOther.AnchorShearReinforcementDiameter!=AnchorShearReinforcementDiameter) return false;
            if (IsActive(92) && lOther.AnchorShearReinforcementGrade!=AnchorShearReinforcementGrade) return false;
            if (IsActive(93) && lOther.AnchorShearReinforcementBarsNumberMajorAxis!=AnchorShearReinforcementBarsNumberMajorAxis) return false;
            if (IsActive(94) && lOther.AnchorShearReinforcementBarsNumberMinorAxis!=AnchorShearReinforcementBarsNumberMinorAxis) return false;

            return true;
        }

        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters) {
            BasePlateJoint lJoint = Joint as BasePlateJoint;
            DesignParametersCSA lDesignParameters = DesignParameters as DesignParametersCSA;

            // Options that belong to the design parameters rather than the joint go through
            // lDesignParameters. Each such write is guarded because the as cast yields null for
            // any other parameter type.
            if (lDesignParameters != null)
                lDesignParameters.BasePlateDesignAxis = this.BasePlateDesignAxis;;
            if (lDesignParameters != null)
                lDesignParameters.PressureDistribution = this.PressureDistribution;;
            if (lDesignParameters != null)
                lDesignParameters.ConsiderStrainCompatibility = this.ConsiderStrainCompatibility;;
            if (lDesignParameters != null)
                lDesignParameters.SeismicProvisions = this.SeismicProvisions;;
            // From here on, values go to lJoint with no null check, so a Joint of another type
            // fails at this point.
            lJoint.BearingStressCalculationMethod = this.BearingStressCalculationMethod;;
            if (lDesignParameters != null)
                lDesignParameters.IncludeFrictionBetweenBasePlateAndConcrete = this.IncludeFrictionBetweenBasePlateAndConcrete;;
            lJoint.OptimizePlateThickness = this.OptimizePlateThickness;;
            lJoint.OptimizationPlateMaxThickness = this.OptimizationPlateMaxThickness.ToDouble();
            lJoint.OptimizationPlateMinThickness = this.OptimizationPlateMinThickness.ToDouble();
            lJoint.OptimizationPlateThicknessStep = this.OptimizationPlateThicknessStep.ToDouble();
            lJoint.OptimizeLongDim = this.OptimizeLongDim;;
            lJoint.OptimizationPlateMaxLongDim = this.OptimizationPlateMaxLongDim.ToDouble();
            lJoint.OptimizationPlateMinLongDim = this.OptimizationPlateMinLongDim.ToDouble();
            lJoint.OptimizeTransvDim = this.OptimizeTransvDim;;
            lJoint.OptimizationPlateMaxTransvDim = this.OptimizationPlateMaxTransvDim.ToDouble();
            lJoint.OptimizationPlateMinTransvDim = this.OptimizationPlateMinTransvDim.ToDouble();
            lJoint.OptimizationPlateDimStep = this.OptimizationPlateDimStep.ToDouble();
            lJoint.OptimizeAnchorsDiameter = this.OptimizeAnchorsDiameter;;
            lJoint.OptimizationMinAnchorEffectiveLength = this.OptimizationMinAnchorEffectiveLength.ToDouble();
            lJoint.ConserveDuringOptimization = this.ConserveDuringOptimization;;
            lJoint.ColumnType = this.ColumnType;
            // Each name string becomes the database object the joint works with. AcquireData
            // converts back by reading that object's Name.
            lJoint.ColumnSection = this.mDatabase.Sections[ColumnSection];
            lJoint.ColumnTaperedSection = this.mDatabase.Sections[ColumnTaperedSection];
            lJoint.ColumnInitialDepth = this.ColumnInitialDepth.ToDouble();
            lJoint.ColumnFinalDepth = this.ColumnFinalDepth.ToDouble();
            lJoint.ColumnLength = this.ColumnLength.ToDouble();
            lJoint.ColumnMaterial = this.mDatabase.Materials[ColumnMaterial];
            lJoint.ColumnLongitudinalOffset = this.ColumnLongitudinalOffset.ToDouble();
            lJoint.ColumnTransversalOffset = this.ColumnTransversalOffset.ToDouble();
            lJoint.BasePlateConnectionType = this.BasePlateConnectionType;;
            lJoint.StiffenerChannelSection = this.mDatabase.Sections[StiffenerChannelSection];
            lJoint.BasePlateLocation = this.BasePlateLocation;
            lJoint.BasePlateLongitudinalOffset = this.BasePlateLongitudinalOffset.ToDouble();
            lJoint.BasePlateTransversalOffset = this.BasePlateTransversalOffset.ToDouble();
            lJoint.BasePlateLongitudinalDim = this.BasePlateLongitudinalDim.ToDouble();
            lJoint.BasePlateTransversalDim = this.BasePlateTransversalDim.ToDouble();
            lJoint.BasePlateThickness = this.BasePlateThickness.ToDouble();
            lJoint.BasePlateMaterial = this.mDatabase.Materials[BasePlateMaterial];
            // ConsiderExternalFlangeFaceWeldOnly is written to both places: to the design
            // parameters when present, and always to the joint's HasExternalFlangeFaceWeldOnly.
            if (lDesignParameters != null)
                lDesignParameters.ConsiderExternalFlangeFaceWeldOnly = this.ConsiderExternalFlangeFaceWeldOnly;;
            lJoint.HasExternalFlangeFaceWeldOnly = this.ConsiderExternalFlangeFaceWeldOnly;;
            lJoint.BasePlateWeld = this.mDatabase.Welds[BasePlateWeld];
            lJoint.BasePlateWeldSize = this.BasePlateWeldSize.ToDouble();
            lJoint.OverrideConcreteAreaPlateAreaRatio = this.OverrideConcreteAreaPlateAreaRatio;;
            lJoint.ConcreteAreaPlateAreaRatio = this.ConcreteAreaPlateAreaRatio;
            // ShearKeyType likewise goes to both the design parameters and the joint.
            if (lDesignParameters != null)
                lDesignParameters.ShearKeyType = this.ShearKeyType;;
            lJoint.ShearKeyType = this.ShearKeyType;;
            lJoint.ShearLugMaterial = this.mDatabase.Materials[ShearLugMaterial];
            lJoint.ShearLugOrientation = ShearLugOrientation;
            lJoint.ConsiderShearLugWidthAsBasePlate = this.ConsiderShearLugWidthAsBasePlate;;
            lJoint.ShearLugDepth = this.ShearLugDepth.ToDouble();
            lJoint.ShearLugWidth = this.ShearLugWidth.ToDouble();
            lJoint.ShearLugThickness = this.ShearLugThickness.ToDouble();
            lJoint.ShearLugLongitudinalWidth = this.ShearLugLongitudinalWidth.ToDouble();
            lJoint.ShearLugLongitudinalThickness = this.ShearLugLongitudinalThickness.ToDouble();
            lJoint.ShearLugWeldType = this.ShearLugWeldType;;
            lJoint.ShearLugWeld = this.mDatabase.Welds[ShearLugWeld];
            lJoint.ShearLugWeldSize = this.ShearLugWeldSize.ToDouble();
            lJoint.SupportWithPedestal = this.SupportWithPedestal;;
            lJoint.SupportPedestalLongitudinalDim = this.SupportPedestalLongitudinalDim.ToDouble();
            lJoint.SupportPedestalTransversalDim = this.SupportPedestalTransversalDim.ToDouble();
            lJoint.SupportLongitudinalDim = this.SupportLongitudinalDim.ToDouble();
            lJoint.SupportTransversalDim = this.SupportTransversalDim.ToDouble();
            lJoint.SupportThickness = this.SupportThickness.ToDouble();
            lJoint.SupportMaterial = this.mDatabase.Materials[SupportMaterial];
            if (lDesignParameters != null)
                lDesignParameters.ConcreteDensityFactor = this.ConcreteDensityFactor;;
            lJoint.SupportConsiderGrout = this.SupportConsiderGrout;;
            lJoint.SupportGroutThickness = this.SupportGroutThickness.ToDouble();
            lJoint.AnchorGeometry = this.AnchorGeometry;
            // The coordinate table is converted into the joint's form by
            // SpreadsheetConverter.AssignFrom. AcquireData uses AssignTo for the reverse, and only
            // while Custom geometry keeps ID 68 active.
            lJoint.AnchorCoordinates=SpreadsheetConverter.AssignFrom(AnchorCoordinates);
            lJoint.AnchorsNrRows = this.AnchorsNrRows;;
            lJoint.AnchorsNrPerRow = this.AnchorsNrPerRow;;
            lJoint.AnchorsLeV = this.AnchorsLeV.ToDouble();
            lJoint.AnchorsLeH = this.AnchorsLeH.ToDouble();
            lJoint.AnchorsSpa = this.AnchorsSpa.ToDouble();
            lJoint.AnchorType = AnchorType;
            lJoint.AnchorHeadType = AnchorHeadType;
            lJoint.AnchorLockNutProvided = this.AnchorLockNutProvided;;
            lJoint.Anchor = this.mDatabase.Anchors[Anchor];
            lJoint.AnchorsLength = this.AnchorsLength.ToDouble();
            lJoint.AnchorMaterial = this.mDatabase.Materials[AnchorMaterial];
            if (lDesignParameters != null)
                lDesignParameters.CrackedConcrete = this.CrackedConcrete;;
            if (lDesignParameters != null)
                lDesignParameters.AnchorBrittleSteel = this.AnchorBrittleSteel;;
            if (lDesignParameters != null)
                lDesignParameters.AnchorsWelded = this.AnchorsWelded;;
            if (lDesignParameters != null)
                lDesignParameters.AnchorTensionSeismicRequirementsOption = this.AnchorTensionSeismicRequirementsOption;;
            if (lDesignParameters != null)
                lDesignParameters.AnchorShearSeismicRequirementsOption = this.AnchorShearSeismicRequirementsOption;;
            lJoint.AnchorReinforcementType = AnchorReinforcementType;
            lJoint.AnchorTensionReinforcement = this.AnchorTensionReinforcement;;
            lJoint.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
            lJoint.AnchorTensionReinforcementGrade = this.AnchorTensionReinforcementGrade.ToDouble();
            lJoint.AnchorTensionReinforcementBarsNumber = this.AnchorTensionReinforcementBarsNumber;;
            lJoint.AnchorShearReinforcement = this.AnchorShearReinforcement;;
            lJoint.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
            lJoint.AnchorShearReinforcementGrade = this.AnchorShearReinforcementGrade.ToDouble();
            lJoint.AnchorShearReinforcementBarsNumberMajorAxis = this.AnchorShearReinforcementBarsNumberMajorAxis;;
            lJoint.AnchorShearReinforcementBarsNumberMinorAxis = this.AnchorShearReinforcementBarsNumberMinorAxis;
            // These two flags are derived rather than stored: Major sets only the longitudinal
            // one, Minor only the transversal one, and MajorMinor sets both. For the default Major
            // axis the joint gets true and false.
            lJoint.ConsiderColumnLongitudinalOffset = BasePlateDesignAxis==BasePlateDesignAxisOption.Major || BasePlateDesignAxis==BasePlateDesignAxisOption.MajorMinor;
            lJoint.ConsiderColumnTransversalOffset = BasePlateDesignAxis==BasePlateDesignAxisOption.Minor || BasePlateDesignAxis==BasePlateDesignAxisOption.MajorMinor;
            // Called only after every field above has been assigned, so the joint's update works
            // from the complete set of values.
            lJoint.UpdateData();
        }

        /// <summary>
        /// Reads design results back from the BasePlateJoint, but only into inputs that IsActive
        /// reports as active at that moment; the rest keep their values. Inputs 2 to 5, 7, 40, 45,
        /// 64 and 80 to 84 are never read back, and DesignParameters is not used. Doubles become
        /// Quantities through Quantity.FromSample, with the current value passed as the sample.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters) {
            BasePlateJoint lJoint = Joint as BasePlateJoint;

            if (IsActive(6))
                BearingStressCalculationMethod = lJoint.BearingStressCalculationMethod;
            // Order matters because each IsActive call sees the values already copied.
            // OptimizePlateThickness is read before IDs 9 to 11, so if the design turned
            // optimisation off, those three become inactive and keep their old values. The same
            // applies to ColumnType before 23 to 27, SupportWithPedestal before 58 to 61,
            // AnchorGeometry before 68 to 73, and the reinforcement flags before their details.
            if (IsActive(8))
                OptimizePlateThickness = lJoint.OptimizePlateThickness;
            if (IsActive(9))
                OptimizationPlateMaxThickness = Quantity.FromSample(lJoint.OptimizationPlateMaxThickness, OptimizationPlateMaxThickness);
            if (IsActive(10))
                OptimizationPlateMinThickness = Quantity.FromSample(lJoint.OptimizationPlateMinThickness, OptimizationPlateMinThickness);
            if (IsActive(11))
                OptimizationPlateThicknessStep = Quantity.FromSample(lJoint.OptimizationPlateThicknessStep, OptimizationPlateThicknessStep);
            if (IsActive(12))
                OptimizeLongDim = lJoint.OptimizeLongDim;
            if (IsActive(13))
                OptimizationPlateMaxLongDim = Quantity.FromSample(lJoint.OptimizationPlateMaxLongDim, OptimizationPlateMaxLongDim);
            if (IsActive(14))
                OptimizationPlateMinLongDim = Quantity.FromSample(lJoint.OptimizationPlateMinLongDim, OptimizationPlateMinLongDim);
            if (IsActive(15))
                OptimizeTransvDim = lJoint.OptimizeTransvDim;
            if (IsActive(16))
                OptimizationPlateMaxTransvDim = Quantity.FromSample(lJoint.OptimizationPlateMaxTransvDim, OptimizationPlateMaxTransvDim);
            if (IsActive(17))
                OptimizationPlateMinTransvDim = Quantity.FromSample(lJoint.OptimizationPlateMinTransvDim, OptimizationPlateMinTransvDim);
            if (IsActive(18))
                OptimizationPlateDimStep = Quantity.FromSample(lJoint.OptimizationPlateDimStep, OptimizationPlateDimStep);
            if (IsActive(19))
                OptimizeAnchorsDiameter = lJoint.OptimizeAnchorsDiameter;
            if (IsActive(20))
                OptimizationMinAnchorEffectiveLength = Quantity.FromSample(lJoint.OptimizationMinAnchorEffectiveLength, OptimizationMinAnchorEffectiveLength);
            if (IsActive(21))
                ConserveDuringOptimization = lJoint.ConserveDuringOptimization;
            if (IsActive(22))
                ColumnType = lJoint.ColumnType;
            // A null section, material, weld or anchor object from the joint leaves the stored
            // name unchanged rather than clearing it.
            if (IsActive(23) && lJoint.ColumnSection != null)
                ColumnSection = lJoint.ColumnSection.Name;
            if (IsActive(24) && lJoint.ColumnTaperedSection != null)
                ColumnTaperedSection = lJoint.ColumnTaperedSection.Name;
            if (IsActive(25))
                ColumnInitialDepth = Quantity.FromSample(lJoint.ColumnInitialDepth, ColumnInitialDepth);
            if (IsActive(26))
                ColumnFinalDepth = Quantity.FromSample(lJoint.ColumnFinalDepth, ColumnFinalDepth);
            if (IsActive(27))
                ColumnLength = Quantity.FromSample(lJoint.ColumnLength, ColumnLength);
            if (IsActive(28) && lJoint.ColumnMaterial != null)
                ColumnMaterial = lJoint.ColumnMaterial.Name;
            if (IsActive(29))
                ColumnLongitudinalOffset = Quantity.FromSample(lJoint.ColumnLongitudinalOffset, ColumnLongitudinalOffset);
            if (IsActive(30))
                ColumnTransversalOffset = Quantity.FromSample(lJoint.ColumnTransversalOffset, ColumnTransversalOffset);
            if (IsActive(31))
                BasePlateConnectionType = lJoint.BasePlateConnectionType;
            if (IsActive(32) && lJoint.StiffenerChannelSection != null)
                StiffenerChannelSection = lJoint.StiffenerChannelSection.Name;
            if (IsActive(33))
                BasePlateLocation = lJoint.BasePlateLocation;
            if (IsActive(34))
                BasePlateLongitudinalOffset = Quantity.FromSample(lJoint.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset);
            if (IsActive(35))
                BasePlateTransversalOffset = Quantity.FromSample(lJoint.BasePlateTransversalOffset, BasePlateTransversalOffset);
            if (IsActive(36))
                BasePlateLongitudinalDim = Quantity.FromSample(lJoint.BasePlateLongitudinalDim, BasePlateLongitudinalDim);
            if (IsActive(37))
                BasePlateTransversalDim = Quantity.FromSample(lJoint.BasePlateTransversalDim, BasePlateTransversalDim);
            if (IsActive(38))
                BasePlateThickness = Quantity.FromSample(lJoint.BasePlateThickness, BasePlateThickness);
            if (IsActive(39) && lJoint.BasePlateMaterial != null)
                BasePlateMaterial = lJoint.BasePlateMaterial.Name;
            if (IsActive(41) && lJoint.BasePlateWeld != null)
                BasePlateWeld = lJoint.BasePlateWeld.Name;
            if (IsActive(42))
                BasePlateWeldSize = Quantity.FromSample(lJoint.BasePlateWeldSize, BasePlateWeldSize);
            if (IsActive(43))
                OverrideConcreteAreaPlateAreaRatio = lJoint.OverrideConcreteAreaPlateAreaRatio;
            if (IsActive(44))
                ConcreteAreaPlateAreaRatio = lJoint.ConcreteAreaPlateAreaRatio;
            if (IsActive(46) && lJoint.ShearLugMaterial != null)
                ShearLugMaterial = lJoint.ShearLugMaterial.Name;
            if (IsActive(47))
                ShearLugOrientation = lJoint.ShearLugOrientation;
            if (IsActive(48))
                ConsiderShearLugWidthAsBasePlate = lJoint.ConsiderShearLugWidthAsBasePlate;
            if (IsActive(49))
                ShearLugDepth = Quantity.FromSample(lJoint.ShearLugDepth, ShearLugDepth);
            if (IsActive(50))
                ShearLugWidth = Quantity.FromSample(lJoint.ShearLugWidth, ShearLugWidth);
            if (IsActive(51))
                ShearLugThickness = Quantity.FromSample(lJoint.ShearLugThickness, ShearLugThickness);
            if (IsActive(52))
                ShearLugLongitudinalWidth = Quantity.FromSample(lJoint.ShearLugLongitudinalWidth, ShearLugLongitudinalWidth);
            if (IsActive(53))
                ShearLugLongitudinalThickness = Quantity.FromSample(lJoint.ShearLugLongitudinalThickness, ShearLugLongitudinalThickness);
            if (IsActive(54))
                ShearLugWeldType = lJoint.ShearLugWeldType;
            if (IsActive(55) && lJoint.ShearLugWeld != null)
                ShearLugWeld = lJoint.ShearLugWeld.Name;
            if (IsActive(56))
                ShearLugWeldSize = Quantity.FromSample(lJoint.ShearLugWeldSize, ShearLugWeldSize);
            if (IsActive(57))
                SupportWithPedestal = lJoint.SupportWithPedestal;
            if (IsActive(58))
                SupportPedestalLongitudinalDim = Quantity.FromSample(lJoint.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim);
            if (IsActive(59))
                SupportPedestalTransversalDim = Quantity.FromSample(lJoint.SupportPedestalTransversalDim, SupportPedestalTransversalDim);
            if (IsActive(60))
                SupportLongitudinalDim = Quantity.FromSample(lJoint.SupportLongitudinalDim, SupportLongitudinalDim);
            if (IsActive(61))
                SupportTransversalDim = Quantity.FromSample(lJoint.SupportTransversalDim, SupportTransversalDim);
            if (IsActive(62))
                SupportThickness = Quantity.FromSample(lJoint.SupportThickness, SupportThickness);
            if (IsActive(63) && lJoint.SupportMaterial != null)
                SupportMaterial = lJoint.SupportMaterial.Name;
            if (IsActive(65))
                SupportConsiderGrout = lJoint.SupportConsiderGrout;
            if (IsActive(66))
                SupportGroutThickness = Quantity.FromSample(lJoint.SupportGroutThickness, SupportGroutThickness);
            if (IsActive(67))
                AnchorGeometry = lJoint.AnchorGeometry;
            // With Custom geometry, the joint's coordinates are written into the existing
            // AnchorCoordinates instance.
            if (IsActive(68))
                SpreadsheetConverter.AssignTo(AnchorCoordinates, lJoint.AnchorCoordinates);
            // AnchorsNrRows is read before AnchorsSpa. A result with a single row makes ID 73
            // inactive, and the spacing is then not read back.
            if (IsActive(69))
                AnchorsNrRows = lJoint.AnchorsNrRows;
            if (IsActive(70))
                AnchorsNrPerRow = lJoint.AnchorsNrPerRow;
            if (IsActive(71))
                AnchorsLeV = Quantity.FromSample(lJoint.AnchorsLeV, AnchorsLeV);
            if (IsActive(72))
                AnchorsLeH = Quantity.FromSample(lJoint.AnchorsLeH, AnchorsLeH);
            if (IsActive(73))
                AnchorsSpa = Quantity.FromSample(lJoint.AnchorsSpa, AnchorsSpa);
            if (IsActive(74))
                AnchorType = lJoint.AnchorType;
            if (IsActive(75))
                AnchorHeadType = lJoint.AnchorHeadType;
            if (IsActive(76))
                AnchorLockNutProvided = lJoint.AnchorLockNutProvided;
            if (IsActive(77) && lJoint.Anchor != null)
                Anchor = lJoint.Anchor.Name;
            if (IsActive(78))
                AnchorsLength = Quantity.FromSample(lJoint.AnchorsLength, AnchorsLength);
            if (IsActive(79) && lJoint.AnchorMaterial != null)
                AnchorMaterial = lJoint.AnchorMaterial.Name;
            // AnchorReinforcementType is read before the reinforcement details, so a change away
            // from PostInstalled makes IDs 87 to 89 and 91 to 94 inactive before they would be
            // copied.
            if (IsActive(85))
                AnchorReinforcementType = lJoint.AnchorReinforcementType;
            if (IsActive(86))
                AnchorTensionReinforcement = lJoint.AnchorTensionReinforcement;
            if (IsActive(87))
                AnchorTensionReinforcementDiameter = lJoint.AnchorTensionReinforcementDiameter;
            if (IsActive(88))
                AnchorTensionReinforcementGrade = Quantity.FromSample(lJoint.AnchorTensionReinforcementGrade, AnchorTensionReinforcementGrade);
            if (IsActive(89))
                AnchorTensionReinforcementBarsNumber = lJoint.AnchorTensionReinforcementBarsNumber;
            if (IsActive(90))
                AnchorShearReinforcement = lJoint.AnchorShearReinforcement;
            if (IsActive(91))
                AnchorShearReinforcementDiameter = lJoint.AnchorShearReinforcementDiameter;
            if (IsActive(92))
                AnchorShearReinforcementGrade = Quantity.FromSample(lJoint.AnchorShearReinforcementGrade, AnchorShearReinforcementGrade);
            if (IsActive(93))
                AnchorShearReinforcementBarsNumberMajorAxis = lJoint.AnchorShearReinforcementBarsNumberMajorAxis;
            if (IsActive(94))
                AnchorShearReinforcementBarsNumberMinorAxis = lJoint.AnchorShearReinforcementBarsNumberMinorAxis;
        }

        /// <summary>
        /// Restores scalar inputs through AssignDefaultVariablesValue, which itself runs the
        /// inherited reset. The Loads and AnchorCoordinates tables keep their contents.
        /// </summary>
        public override void ResetToDefaults() {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the inherited data, then the Loads table, then each input under a key equal to
        /// its property name. Enumerations are stored as ints and Quantities through
        /// QuantityRepositoryTools. Load must use the same keys and forms, so renaming a key or
        /// renumbering an enumeration changes what stored data loads as.
        /// </summary>
        public override void Save(General.DataRepository.IData Data) {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("BasePlateDesignAxis", (int)BasePlateDesignAxis);
            Data.Write("PressureDistribution", (int)PressureDistribution);
            Data.Write("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
            Data.Write("SeismicProvisions", SeismicProvisions);
            Data.Write("BearingStressCalculationMethod", (int)BearingStressCalculationMethod);
            Data.Write("IncludeFrictionBetweenBasePlateAndConcrete", IncludeFrictionBetweenBasePlateAndConcrete);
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
            Data.Write("ColumnType", (int)ColumnType);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnTaperedSection", ColumnTaperedSection);
            QuantityRepositoryTools.Write(Data, "ColumnInitialDepth", ColumnInitialDepth);
            QuantityRepositoryTools.Write(Data, "ColumnFinalDepth", ColumnFinalDepth);
            QuantityRepositoryTools.Write(Data, "ColumnLength", ColumnLength);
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
            Data.Write("ConsiderExternalFlangeFaceWeldOnly", ConsiderExternalFlangeFaceWeldOnly);
            Data.Write("BasePlateWeld", BasePlateWeld);
            QuantityRepositoryTools.Write(Data, "BasePlateWeldSize", BasePlateWeldSize);
            Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            Data.Write("ShearKeyType", (int)ShearKeyType);
            Data.Write("ShearLugMaterial", ShearLugMaterial);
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
            Data.Write("ConcreteDensityFactor", ConcreteDensityFactor);
            Data.Write("SupportConsiderGrout", SupportConsiderGrout);
            QuantityRepositoryTools.Write(Data, "SupportGroutThickness", SupportGroutThickness);
            Data.Write("AnchorGeometry", (int)AnchorGeometry);
            // The coordinate table writes its own repository entry. It sits between AnchorGeometry
            // and AnchorsNrRows, matching the order in Load.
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
            Data.Write("CrackedConcrete", CrackedConcrete);
            Data.Write("AnchorBrittleSteel", AnchorBrittleSteel);
            Data.Write("AnchorsWelded", AnchorsWelded);
            Data.Write("AnchorTensionSeismicRequirementsOption", (int)AnchorTensionSeismicRequirementsOption);
            Data.Write("AnchorShearSeismicRequirementsOption", (int)AnchorShearSeismicRequirementsOption);
            Data.Write("AnchorReinforcementType", (int)AnchorReinforcementType);
            Data.Write("AnchorTensionReinforcement", AnchorTensionReinforcement);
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
        /// Reads the same keys that Save writes. Every read passes the current value as its
        /// fallback, so a key absent from Data leaves the constructor default, or whatever was set
        /// before, in place. Stored ints are cast straight back to their enumeration types.
        /// </summary>
        public override void Load(General.DataRepository.IData Data) {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            BasePlateDesignAxis = (BasePlateDesignAxisOption)Data.Read("BasePlateDesignAxis", (int)BasePlateDesignAxis);
            PressureDistribution = (BasePlatePressureDistributionTypes)Data.Read("PressureDistribution", (int)PressureDistribution);
            ConsiderStrainCompatibility = Data.Read("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            BearingStressCalculationMethod = (BearingStressCalcMethod)Data.Read("BearingStressCalculationMethod", (int)BearingStressCalculationMethod);
            IncludeFrictionBetweenBasePlateAndConcrete = Data.Read("IncludeFrictionBetweenBasePlateAndConcrete", IncludeFrictionBetweenBasePlateAndConcrete);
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
            ColumnType = (MemberSectionType)Data.Read("ColumnType", (int)ColumnType);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnTaperedSection = Data.Read("ColumnTaperedSection", ColumnTaperedSection);
            ColumnInitialDepth = QuantityRepositoryTools.Read(Data, "ColumnInitialDepth", ColumnInitialDepth);
            ColumnFinalDepth = QuantityRepositoryTools.Read(Data, "ColumnFinalDepth", ColumnFinalDepth);
            ColumnLength = QuantityRepositoryTools.Read(Data, "ColumnLength", ColumnLength);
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
            ConsiderExternalFlangeFaceWeldOnly = Data.Read("ConsiderExternalFlangeFaceWeldOnly", ConsiderExternalFlangeFaceWeldOnly);
            BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
            BasePlateWeldSize = QuantityRepositoryTools.Read(Data, "BasePlateWeldSize", BasePlateWeldSize);
            OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            ConcreteAreaPlateAreaRatio = Data.Read("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            ShearKeyType = (ShearKeyType)Data.Read("ShearKeyType", (int)ShearKeyType);
            ShearLugMaterial = Data.Read("ShearLugMaterial", ShearLugMaterial);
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
            ConcreteDensityFactor = Data.Read("ConcreteDensityFactor", ConcreteDensityFactor);
            SupportConsiderGrout = Data.Read("SupportConsiderGrout", SupportConsiderGrout);
            SupportGroutThickness = QuantityRepositoryTools.Read(Data, "SupportGroutThickness", SupportGroutThickness);
            AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", (int)AnchorGeometry);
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
            CrackedConcrete = Data.Read("CrackedConcrete", CrackedConcrete);
            AnchorBrittleSteel = Data.Read("AnchorBrittleSteel", AnchorBrittleSteel);
            AnchorsWelded = Data.Read("AnchorsWelded", AnchorsWelded);
            AnchorTensionSeismicRequirementsOption = (AnchorTensionSeismicRequirements)Data.Read("AnchorTensionSeismicRequirementsOption", (int)AnchorTensionSeismicRequirementsOption);
            AnchorShearSeismicRequirementsOption = (AnchorShearSeismicRequirements)Data.Read("AnchorShearSeismicRequirementsOption", (int)AnchorShearSeismicRequirementsOption);
            AnchorReinforcementType = (AnchorReinforcementType)Data.Read("AnchorReinforcementType", (int)AnchorReinforcementType);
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

        /// <summary>
        /// For a Location and VariableName code, returns the input ID and current text to edit.
        /// Only Location 0 is known, and each listed code maps to one input ID, or two for codes
        /// 1006 and 1008. An active input yields EditionVariableData with its ID: names are passed
        /// as they are, Quantities via ToUnitSystem and ToSmartString. Unknown locations or codes
        /// throw ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
            switch (Location) {
                case 0:
                    switch (VariableName) {
                        case 35:
                            if (IsActive(23))
                                return new EditionVariableData(23, ColumnSection);
                            break;
                        case 110:
                            if (IsActive(24))
                                return new EditionVariableData(24, ColumnTaperedSection);
                            break;
                        case 36:
                            if (IsActive(28))
                                return new EditionVariableData(28, ColumnMaterial);
                            break;
                        case 1005:
                            if (IsActive(32))
                                return new EditionVariableData(32, StiffenerChannelSection);
                            break;
                        case 51:
                            if (IsActive(36))
                                return new EditionVariableData(36, BasePlateLongitudinalDim.ToUnitSystem().ToSmartString());
                            break;
                        case 52:
                            if (IsActive(37))
                                return new EditionVariableData(37, BasePlateTransversalDim.ToUnitSystem().ToSmartString());
                            break;
                        case 50:
                            if (IsActive(38))
                                return new EditionVariableData(38, BasePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(39))
                                return new EditionVariableData(39, BasePlateMaterial);
                            break;
                        case 37:
                            if (IsActive(42))
                                return new EditionVariableData(42, BasePlateWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;
                        case 1007:
                            if (IsActive(49))
                                return new EditionVariableData(49, ShearLugDepth.ToUnitSystem().ToSmartString());
                            break;
                        // Code 1006 serves two inputs: the lug width (50) is tried first and the
                        // longitudinal width (52) second. Code 1008 does the same for the
                        // thicknesses 51 and 53.
                        case 1006:
                            if (IsActive(50))
                                return new EditionVariableData(50, ShearLugWidth.ToUnitSystem().ToSmartString());
                            if (IsActive(52))
                                return new EditionVariableData(52, ShearLugLongitudinalWidth.ToUnitSystem().ToSmartString());
                            break;
                        case 1008:
                            if (IsActive(51))
                                return new EditionVariableData(51, ShearLugThickness.ToUnitSystem().ToSmartString());
                            if (IsActive(53))
                                return new EditionVariableData(53, ShearLugLongitudinalThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 1002:
                            if (IsActive(58))
                                return new EditionVariableData(58, SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString());
                            break;
                        case 1003:
                            if (IsActive(59))
                                return new EditionVariableData(59, SupportPedestalTransversalDim.ToUnitSystem().ToSmartString());
                            break;
                        case 1000:
                            if (IsActive(60))
                                return new EditionVariableData(60, SupportLongitudinalDim.ToUnitSystem().ToSmartString());
                            break;
                        case 1001:
                            if (IsActive(61))
                                return new EditionVariableData(61, SupportTransversalDim.ToUnitSystem().ToSmartString());
                            break;
                        case 1004:
                            if (IsActive(62))
                                return new EditionVariableData(62, SupportThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 1009:
                            if (IsActive(77))
                                return new EditionVariableData(77, Anchor);
                            break;
                        case 1010:
                            if (IsActive(78))
                                return new EditionVariableData(78, AnchorsLength.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached when a listed code's input is inactive. For example, code 1000 while
            // SupportWithPedestal is true lands here, because that makes ID 60 inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Takes the seismic flag and column data from a structural model joint. ModelJoint is
        /// expected to implement IModelJointColumnBase and ModelDesignParameters
        /// IModelJointDesignCSA; Conversors is not used. Column fields are set only when the model
        /// has a column, and the tapered section and depths only when it also has tapered
        /// parameters. Every other input keeps its value.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors) {
            ConnectionDesignFramework.Model.IModelJointColumnBase lModelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnBase;
            ConnectionDesignFramework.Model.IModelJointDesignCSA lModelDesignParameters = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignCSA;

            SeismicProvisions = lModelDesignParameters.ConsiderSeismicProvisions;
            if (lModelJoint.Column != null)
                ColumnType = lModelJoint.Column.MemberType;
            if (lModelJoint.Column != null)
                ColumnSection = lModelJoint.Column.Section;
            if (lModelJoint.Column != null && lModelJoint.Column.TaperedMemberParameters != null)
                ColumnTaperedSection = lModelJoint.Column.TaperedMemberParameters.SectionTapered;
            // Model numbers become Quantities through FromSample with the current value as the
            // sample, as in AcquireData.
            if (lModelJoint.Column != null && lModelJoint.Column.TaperedMemberParameters != null)
                ColumnInitialDepth = Quantity.FromSample(lModelJoint.Column.TaperedMemberParameters.InitialDepth, ColumnInitialDepth);
            if (lModelJoint.Column != null && lModelJoint.Column.TaperedMemberParameters != null)
                ColumnFinalDepth = Quantity.FromSample(lModelJoint.Column.TaperedMemberParameters.FinalDepth, ColumnFinalDepth);
            if (lModelJoint.Column != null)
                ColumnLength = Quantity.FromSample(lModelJoint.Column.Length, ColumnLength);
            if (lModelJoint.Column != null)
                ColumnMaterial = lModelJoint.Column.Material;
        }

        public bool BasePlateShapeIWithoutStiffener_Visible() {
            return ((MatchesShape(ColumnSection, SectionShapes.I) || MatchesShape(ColumnSection, SectionShapes.I)) && BasePlateConnectionType==BasePlateType.I_BasePlate);
        }

        /// <summary>
        /// The I-section check paired with the T_StiffenedBasePlate type.
        /// </summary>
        public bool BasePlateShapeIWithPlateStiffener_Visible() {
            return ((MatchesShape(ColumnSection, SectionShapes.I) || MatchesShape(ColumnSection, SectionShapes.I)) && BasePlateConnectionType==BasePlateType.T_StiffenedBasePlate);
        }

        /// <summary>
        /// The I-section check paired with the ChannelStiffened type; IsActive likewise offers the
        /// stiffener channel section (32) only for this type.
        /// </summary>
        public bool BasePlateShapeIWithChannelStiffener_Visible() {
            return ((MatchesShape(ColumnSection, SectionShapes.I) || MatchesShape(ColumnSection, SectionShapes.I)) && BasePlateConnectionType==BasePlateType.ChannelStiffened);
        }

        /// <summary>
        /// The rectangular HSS counterparts of the three I-section checks follow, keyed on the same
        /// three plate types.
        /// </summary>
        public bool BasePlateShapeHSSRectWithoutStiffener_Visible() {
            return (MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BasePlateConnectionType==BasePlateType.I_BasePlate);
        }

        public bool BasePlateShapeHSSRectWithPlateStiffener_Visible() {
            return (MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BasePlateConnectionType==BasePlateType.T_StiffenedBasePlate);
        }

        public bool BasePlateShapeHSSRectWithChannelStiffener_Visible() {
            return (MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BasePlateConnectionType==BasePlateType.ChannelStiffened);
        }

        /// <summary>
        /// The circular HSS check does not depend on the plate type; IsActive likewise hides the
        /// plate type input (31) for circular sections.
        /// </summary>
        public bool BasePlateShapeHSSCirc_Visible() {
            return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
        }

        public bool BasePlateShapeBuiltUpI_Visible() {
            return MatchesShape(ColumnSection, SectionShapes.I);
        }

        /// <summary>
        /// True for sections matching the C shape, with no plate type condition.
        /// </summary>
        public bool BasePlateShapeCCSA_Visible() {
            return MatchesShape(ColumnSection, SectionShapes.C);
        }

        /// <summary>
        /// Checks whether a model joint can be taken over and reports numeric reasons when it
        /// cannot: 22 for a column of member type T, 24 when either brace is present. Both can be
        /// reported together; a T column with a brace gives [22, 24] and false. Errors is always
        /// assigned, and is empty on success.
        /// </summary>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors) {
            ConnectionDesignFramework.Model.IModelJointColumnBase lModelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnBase;
            var lModelDesignParameters = ModelJoint.DesignParameters;
            List<int> lErrors = new List<int>();

            if (lModelJoint.Column != null && lModelJoint.Column.MemberType == MemberSectionType.T) lErrors.Add(22);

            if (lModelJoint.HasBrace1 || lModelJoint.HasBrace2)
                lErrors.Add(24);

            Errors = lErrors.ToArray();

            return (lErrors.Count==0);
        }

        #region IBasePlate Members

        /// <summary>
        /// The load table, created once in the constructor. Save, Load and CopyDataTo handle it as
        /// a whole table.
        /// </summary>
        [Descriptor()]
        public LoadsAxV2V3M2M3 Loads {
            get; private set;
        }

        /// <summary>
        /// ID 2, default Major. It goes to the design parameters rather than the joint, decides the
        /// activity of the column offsets (29, 30), and drives the two offset flags that AssingData
        /// derives.
        /// </summary>
        [Descriptor()]
        public BasePlateDesignAxisOption BasePlateDesignAxis {
            get; set;
        }

        /// <summary>
        /// ID 3; a design-parameter option that AssingData writes but AcquireData never reads back.
        /// </summary>
        [Descriptor()]
        public BasePlatePressureDistributionTypes PressureDistribution {
            get; set;
        }

        /// <summary>
        /// ID 4; a design-parameter option, not read back after design.
        /// </summary>
        [Descriptor()]
        public bool ConsiderStrainCompatibility {
            get; set;
        }

        /// <summary>
        /// ID 5. AssignModelData sets it from the model, and it gates the anchor seismic options 83
        /// and 84.
        /// </summary>
        [Descriptor()]
        public bool SeismicProvisions {
            get; set;
        }

        /// <summary>
        /// ID 6. Unlike its neighbours it lives on the joint, so AcquireData can read it back.
        /// </summary>
        [Descriptor()]
        public BearingStressCalcMethod BearingStressCalculationMethod {
            get; set;
        }

        /// <summary>
        /// ID 7; a design-parameter option, not read back after design.
        /// </summary>
        [Descriptor()]
        public bool IncludeFrictionBetweenBasePlateAndConcrete {
            get; set;
        }

        /// <summary>
        /// ID 8; switches IDs 9 to 11 on and off in IsActive.
        /// </summary>
        [Descriptor()]
        public bool OptimizePlateThickness {
            get; set;
        }

        /// <summary>
        /// IDs 9, 10 and 11 are the maximum, minimum and step of the thickness range. They are
        /// passed to the joint as doubles and rebuilt with FromSample.
        /// </summary>
        [Descriptor()]
        public Quantity OptimizationPlateMaxThickness {
            get; set;
        }

        [Descriptor()]
        public Quantity OptimizationPlateMinThickness {
            get; set;
        }

        [Descriptor()]
        public Quantity OptimizationPlateThicknessStep {
            get; set;
        }

        /// <summary>
        /// ID 12. Together with ID 15 it decides whether the shared dimension step (18) and
        /// ConserveDuringOptimization (21) are active.
        /// </summary>
        [Descriptor()]
        public bool OptimizeLongDim {
            get; set;
        }

        /// <summary>
        /// IDs 13 and 14 are active only with OptimizeLongDim; defaults are 600 mm and 40 mm.
        /// </summary>
        [Descriptor()]
        public Quantity OptimizationPlateMaxLongDim {
            get; set;
        }

        [Descriptor()]
        public Quantity OptimizationPlateMinLongDim {
            get; set;
        }

        /// <summary>
        /// ID 15; enables IDs 16 and 17.
        /// </summary>
        [Descriptor()]
        public bool OptimizeTransvDim {
            get; set;
        }

        /// <summary>
        /// IDs 16 and 17 are active only with OptimizeTransvDim; defaults are 400 mm and 40 mm.
        /// VariableName gives them the same labels as IDs 13 and 14.
        /// </summary>
        [Descriptor()]
        public Quantity OptimizationPlateMaxTransvDim {
            get; set;
        }

        [Descriptor()]
        public Quantity OptimizationPlateMinTransvDim {
            get; set;
        }

        /// <summary>
        /// ID 18; a single step used for both plan dimensions.
        /// </summary>
        [Descriptor()]
        public Quantity OptimizationPlateDimStep {
            get; set;
        }

        /// <summary>
        /// ID 19; inactive when AnchorGeometry is None.
        /// </summary>
        [Descriptor()]
        public bool OptimizeAnchorsDiameter {
            get; set;
        }

        /// <summary>
        /// ID 20; default 50 mm, with no activity condition in this class.
        /// </summary>
        [Descriptor()]
        public Quantity OptimizationMinAnchorEffectiveLength {
            get; set;
        }

        /// <summary>
        /// ID 21; default YesMinimal.
        /// </summary>
        [Descriptor()]
        public BasePlateAnchorsOptimization ConserveDuringOptimization {
            get; set;
        }

        /// <summary>
        /// ID 22. AssignModelData sets it from the model column, and in IsActive it selects between
        /// ColumnSection (23) and the tapered inputs (24 to 27).
        /// </summary>
        [Descriptor()]
        public MemberSectionType ColumnType {
            get; set;
        }

        /// <summary>
        /// ID 23, a database section name and edit code 35. Its matched shape decides IDs 31, 32
        /// and 40 and every _Visible check.
        /// </summary>
        [Descriptor()]
        public string ColumnSection {
            get; set;
        }

        /// <summary>
        /// ID 24, edit code 110; active only for Tapered columns.
        /// </summary>
        [Descriptor()]
        public string ColumnTaperedSection {
            get; set;
        }

        /// <summary>
        /// IDs 25 and 26; active only for Tapered columns, with defaults of 250 mm and 500 mm.
        /// </summary>
        [Descriptor()]
        public Quantity ColumnInitialDepth {
            get; set;
        }

        [Descriptor()]
        public Quantity ColumnFinalDepth {
            get; set;
        }

        /// <summary>
        /// ID 27. IsActive ties it to Tapered columns, so for IShape columns it is neither compared
        /// nor read back, although AssignModelData still sets it from the model column.
        /// </summary>
        [Descriptor()]
        public Quantity ColumnLength {
            get; set;
        }

        /// <summary>
        /// ID 28, edit code 36; a material name.
        /// </summary>
        [Descriptor()]
        public string ColumnMaterial {
            get; set;
        }

        /// <summary>
        /// IDs 29 and 30; their activity depends on the design axis and the I_BasePlate type.
        /// </summary>
        [Descriptor()]
        public Quantity ColumnLongitudinalOffset {
            get; set;
        }

        [Descriptor()]
        public Quantity ColumnTransversalOffset {
            get; set;
        }

        /// <summary>
        /// ID 31; hidden for circular HSS sections and for non-IShape column types.
        /// </summary>
        [Descriptor()]
        public BasePlateType BasePlateConnectionType {
            get; set;
        }

        /// <summary>
        /// ID 32, edit code 1005; defaults to the database's default C section.
        /// </summary>
        [Descriptor()]
        public string StiffenerChannelSection {
            get; set;
        }

        /// <summary>
        /// ID 33; its value decides whether offsets 34 and 35 are active.
        /// </summary>
        [Descriptor()]
        public BasePlateLocationOnSupport BasePlateLocation {
            get; set;
        }

        /// <summary>
        /// IDs 34 and 35; both inactive for the Center location.
        /// </summary>
        [Descriptor()]
        public Quantity BasePlateLongitudinalOffset {
            get; set;
        }

        [Descriptor()]
        public Quantity BasePlateTransversalOffset {
            get; set;
        }

        /// <summary>
        /// IDs 36, 37 and 38, editable through codes 51, 52 and 50; defaults are 750 by 500 by 30
        /// mm.
        /// </summary>
        [Descriptor()]
        public Quantity BasePlateLongitudinalDim {
            get; set;
        }

        [Descriptor()]
        public Quantity BasePlateTransversalDim {
            get; set;
        }

        [Descriptor()]
        public Quantity BasePlateThickness {
            get; set;
        }

        /// <summary>
        /// ID 39, edit code 54.
        /// </summary>
        [Descriptor()]
        public string BasePlateMaterial {
            get; set;
        }

        /// <summary>
        /// ID 40; active only for I-shaped sections. It is written to both the design parameters
        /// and the joint, but never read back.
        /// </summary>
        [Descriptor()]
        public bool ConsiderExternalFlangeFaceWeldOnly {
            get; set;
        }

        /// <summary>
        /// IDs 41 and 42; the size is editable through code 37.
        /// </summary>
        [Descriptor()]
        public string BasePlateWeld {
            get; set;
        }

        [Descriptor()]
        public Quantity BasePlateWeldSize {
            get; set;
        }

        /// <summary>
        /// ID 43; enables the ratio (44).
        /// </summary>
        [Descriptor()]
        public bool OverrideConcreteAreaPlateAreaRatio {
            get; set;
        }

        [Descriptor()]
        public double ConcreteAreaPlateAreaRatio {
            get; set;
        }

        /// <summary>
        /// ID 45; sent to both the design parameters and the joint, but not read back after design.
        /// </summary>
        [Descriptor()]
        public ShearKeyType ShearKeyType {
            get; set;
        }

        /// <summary>
        /// ID 46; the lug material name.
        /// </summary>
        [Descriptor()]
        public string ShearLugMaterial {
            get; set;
        }

        /// <summary>
        /// ID 47. BothDirections enables the longitudinal width and thickness inputs (52, 53).
        /// </summary>
        [Descriptor()]
        public BasePlateShearLugOrientation ShearLugOrientation {
            get; set;
        }

        /// <summary>
        /// ID 48. When true, the separate widths 50 and 52 are inactive.
        /// </summary>
        [Descriptor()]
        public bool ConsiderShearLugWidthAsBasePlate {
            get; set;
        }

        /// <summary>
        /// IDs 49 to 51, editable through codes 1007, 1006 and 1008.
        /// </summary>
        [Descriptor()]
        public Quantity ShearLugDepth {
            get; set;
        }

        [Descriptor()]
        public Quantity ShearLugWidth {
            get; set;
        }

        [Descriptor()]
        public Quantity ShearLugThickness {
            get; set;
        }

        /// <summary>
        /// IDs 52 and 53; active only with the BothDirections orientation.
        /// </summary>
        [Descriptor()]
        public Quantity ShearLugLongitudinalWidth {
            get; set;
        }

        [Descriptor()]
        public Quantity ShearLugLongitudinalThickness {
            get; set;
        }

        /// <summary>
        /// ID 54. Only the Fillet type enables the weld name and size (55, 56).
        /// </summary>
        [Descriptor()]
        public WeldTypeDraw ShearLugWeldType {
            get; set;
        }

        [Descriptor()]
        public string ShearLugWeld {
            get; set;
        }

        [Descriptor()]
        public Quantity ShearLugWeldSize {
            get; set;
        }

        /// <summary>
        /// ID 57; chooses between the pedestal and plain support dimensions.
        /// </summary>
        [Descriptor()]
        public bool SupportWithPedestal {
            get; set;
        }

        /// <summary>
        /// IDs 58 and 59, edit codes 1002 and 1003; active only with a pedestal.
        /// </summary>
        [Descriptor()]
        public Quantity SupportPedestalLongitudinalDim {
            get; set;
        }

        [Descriptor()]
        public Quantity SupportPedestalTransversalDim {
            get; set;
        }

        /// <summary>
        /// IDs 60 and 61, edit codes 1000 and 1001; active only without a pedestal.
        /// </summary>
        [Descriptor()]
        public Quantity SupportLongitudinalDim {
            get; set;
        }

        [Descriptor()]
        public Quantity SupportTransversalDim {
            get; set;
        }

        /// <summary>
        /// ID 62, edit code 1004; default 400 mm.
        /// </summary>
        [Descriptor()]
        public Quantity SupportThickness {
            get; set;
        }

        /// <summary>
        /// ID 63; defaults to the database's default concrete material.
        /// </summary>
        [Descriptor()]
        public string SupportMaterial {
            get; set;
        }

        /// <summary>
        /// ID 64; a double that goes to the design parameters and is compared within MathEx.ZERO.
        /// </summary>
        [Descriptor()]
        public double ConcreteDensityFactor {
            get; set;
        }

        /// <summary>
        /// IDs 65 and 66; the thickness needs the flag on.
        /// </summary>
        [Descriptor()]
        public bool SupportConsiderGrout {
            get; set;
        }

        [Descriptor()]
        public Quantity SupportGroutThickness {
            get; set;
        }

        /// <summary>
        /// ID 67; decides which anchor layout inputs are active.
        /// </summary>
        [Descriptor()]
        public BasePlateAnchorsGeometry AnchorGeometry {
            get; set;
        }

        /// <summary>
        /// ID 68, the coordinate table, created once in the constructor. It is active only for
        /// Custom geometry and is excluded from EqualData.
        /// </summary>
        [Descriptor()]
        public heBPAnchorGeometry AnchorCoordinates {
            get; private set;
        }

        /// <summary>
        /// IDs 69 and 70; active for Side2Side or Frame. The defaults are one row of two anchors.
        /// </summary>
        [Descriptor()]
        public int AnchorsNrRows {
            get; set;
        }

        [Descriptor()]
        public int AnchorsNrPerRow {
            get; set;
        }

        /// <summary>
        /// IDs 71 to 73. Spacing (73) also needs more than one row.
        /// </summary>
        [Descriptor()]
        public Quantity AnchorsLeV {
            get; set;
        }

        [Descriptor()]
        public Quantity AnchorsLeH {
            get; set;
        }

        [Descriptor()]
        public Quantity AnchorsSpa {
            get; set;
        }

        /// <summary>
        /// ID 74; only Bolt enables the head type (75).
        /// </summary>
        [Descriptor()]
        public AnchorTypes AnchorType {
            get; set;
        }

        [Descriptor()]
        public AnchorHeadTypes AnchorHeadType {
            get; set;
        }

        /// <summary>
        /// ID 76; needs a geometry other than None.
        /// </summary>
        [Descriptor()]
        public bool AnchorLockNutProvided {
            get; set;
        }

        /// <summary>
        /// ID 77, edit code 1009; its activity comes from the base class.
        /// </summary>
        [Descriptor()]
        public string Anchor {
            get; set;
        }

        /// <summary>
        /// ID 78, edit code 1010; default 25 mm.
        /// </summary>
        [Descriptor()]
        public Quantity AnchorsLength {
            get; set;
        }

        /// <summary>
        /// ID 79; the anchor material name.
        /// </summary>
        [Descriptor()]
        public string AnchorMaterial {
            get; set;
        }

        /// <summary>
        /// IDs 80 to 82 go only to the design parameters and are not read back. Their activity
        /// comes from IsActive: 80 and 81 need a geometry other than None, and 82 is decided by the
        /// base class.
        /// </summary>
        [Descriptor()]
        public bool CrackedConcrete {
            get; set;
        }

        [Descriptor()]
        public bool AnchorBrittleSteel {
            get; set;
        }

        [Descriptor()]
        public bool AnchorsWelded {
            get; set;
        }

        /// <summary>
        /// IDs 83 and 84; active only with SeismicProvisions.
        /// </summary>
        [Descriptor()]
        public AnchorTensionSeismicRequirements AnchorTensionSeismicRequirementsOption {
            get; set;
        }

        [Descriptor()]
        public AnchorShearSeismicRequirements AnchorShearSeismicRequirementsOption {
            get; set;
        }

        /// <summary>
        /// ID 85; PostInstalled enables the reinforcement details.
        /// </summary>
        [Descriptor()]
        public AnchorReinforcementType AnchorReinforcementType {
            get; set;
        }

        /// <summary>
        /// IDs 86 to 89; tension reinforcement defaults to four M20 bars.
        /// </summary>
        [Descriptor()]
        public bool AnchorTensionReinforcement {
            get; set;
        }

        [Descriptor()]
        public ReinforcementBarSize AnchorTensionReinforcementDiameter {
            get; set;
        }

        [Descriptor()]
        public Quantity AnchorTensionReinforcementGrade {
            get; set;
        }

        [Descriptor()]
        public int AnchorTensionReinforcementBarsNumber {
            get; set;
        }

        /// <summary>
        /// IDs 90 to 94; the shear bar counts are kept separately for the major and minor axes.
        /// </summary>
        [Descriptor()]
        public bool AnchorShearReinforcement {
            get; set;
        }

        [Descriptor()]
        public ReinforcementBarSize AnchorShearReinforcementDiameter {
            get; set;
        }

        [Descriptor()]
        public Quantity AnchorShearReinforcementGrade {
            get; set;
        }

        [Descriptor()]
        public int AnchorShearReinforcementBarsNumberMajorAxis {
            get; set;
        }

        [Descriptor()]
        public int AnchorShearReinforcementBarsNumberMinorAxis {
            get; set;
        }
        #endregion
    }
}
