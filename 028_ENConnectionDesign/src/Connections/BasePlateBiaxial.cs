/*
 * Holds every user input of a biaxial column base plate connection as typed properties and moves
 * those inputs between the places the framework needs them. Values start from defaults or a saved
 * repository. AssingData pushes them into a BasePlateJoint and DesignParametersEN before design,
 * AcquireData reads joint-held values back after design, and AssignModelData can seed a few of
 * them from a model joint. An integer ID scheme links each input to a label, an active flag, an
 * equality test and an edit-field lookup. IsActive therefore decides which inputs are compared,
 * read back or offered for editing. Names of sections, materials, welds and anchors stay as text
 * until AssingData resolves them through the database.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.Data;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;
using System.Collections.Generic;

namespace ENConnectionDesign.Connections
{
    using LanguageStrings = global::ENConnectionDesign.LanguageStrings.ENStrings;

    /// <summary>
    /// Registers the connection with the framework. The Design attribute names BasePlateJoint and
    /// DesignParametersEN, the types that AssingData and AcquireData cast their arguments to with
    /// as. The Model attribute names IModelJointColumnBase and IModelJointDesign, the types that
    /// AssignModelData and CanAssignModelJoint cast to. If a type changes here but the matching
    /// casts do not, those casts yield null.
    /// </summary>
    [Connection("Bentley.EN.BasePlateBiaxial", "CB", "BasePlate.html", "{5D3C3709-4981-4258-A1BD-B92AD04A71BB}")]
    [ENConnection("Combined", "ColumnToBase", "Base plate")]
    [Design(typeof(BasePlateJoint), typeof(DesignParametersEN))]
    [Model(typeof(IModelJointColumnBase), typeof(IModelJointDesign))]
    public class BasePlateBiaxial : SteelConnectionElements.SteelConnection, IBasePlateBiaxial
    {
        /// <summary>
        /// Variable IDs of the inputs, as BasePlateBiaxial_Report names them, numbered as VariableName,
        /// IsActive and EqualData number them.
        /// </summary>
        public enum EResultID
        {
            /// <summary>
            /// Numbering starts at 53, so IDs below 53 have no member here. Cast a member to int to
            /// pass it to the ID-based methods: (int)EResultID.ShearLugWidth is 74, the ID whose
            /// IsActive case also tests ConsiderShearLugWidthAsBasePlate. The last member, 122, is
            /// also the highest ID that VariableName names.
            /// </summary>
            ColumnSection = 53,
            ColumnMaterial = 54,
            ColumnLongitudinalOffset = 55,
            ColumnTransversalOffset = 56,
            BasePlateConnectionType = 57,
            StiffenerChannelSection = 58,
            BasePlateLocation = 59,
            BasePlateLongitudinalOffset = 60,
            BasePlateTransversalOffset = 61,
            BasePlateLongitudinalDim = 62,
            BasePlateTransversalDim = 63,
            BasePlateThickness = 64,
            BasePlateMaterial = 65,
            BasePlateWeld = 66,
            BasePlateWeldSize = 67,
            OverrideConcreteAreaPlateAreaRatio = 68,
            ConcreteAreaPlateAreaRatio = 69,
            ShearKeyType = 70,
            ShearLugMaterial = 71,
            ShearLugOrientation = 72,
            ConsiderShearLugWidthAsBasePlate = 73,
            ShearLugWidth = 74,
            ShearLugDepth = 75,
            ShearLugThickness = 76,
            ShearLugWeldType = 77,
            ShearLugWeld = 78,
            ShearLugWeldSize = 79,
            StubSection = 80,
            StubMaterial = 81,
            StubEffectiveDepth = 82,
            ShearStubWeld = 83,
            ShearStubWeldSize = 84,
            SupportWithPedestal = 85,
            SupportPedestalLongitudinalDim = 86,
            SupportPedestalTransversalDim = 87,
            SupportLongitudinalDim = 88,
            SupportTransversalDim = 89,
            SupportThickness = 90,
            SupportMaterial = 91,
            SupportConsiderGrout = 92,
            SupportGroutThickness = 93,
            SupportCover = 94,
            AnchorGeometry = 95,
            AnchorCoordinates = 96,
            AnchorsNrRows = 97,
            AnchorsNrPerRow = 98,
            AnchorsLeV = 99,
            AnchorsLeH = 100,
            AnchorsSpa = 101,
            AnchorType = 102,
            AnchorHeadType = 103,
            AnchorLockNutProvided = 104,
            Anchor = 105,
            AnchorsLength = 106,
            AnchorMaterial = 107,
            SplittingFailure = 108,
            CrackedConcrete = 109,
            AnchorBrittleSteel = 110,
            AnchorsWelded = 111,
            LeverArm = 112,
            AnchorTensionReinforcement = 113,
            AnchorTensionReinforcementDiameter = 114,
            AnchorTensionReinforcementGrade = 115,
            AnchorTensionReinforcementBarsNumber = 116,
            AnchorShearReinforcement = 117,
            AnchorShearReinforcementSurface = 118,
            AnchorShearReinforcementDiameter = 119,
            AnchorShearReinforcementGrade = 120,
            AnchorShearReinforcementBarsNumberMajorAxis = 121,
            AnchorShearReinforcementBarsNumberMinorAxis = 122
        }

        /// <summary>
        /// Database passed to the constructor. Default values take the names of its default
        /// section, material, weld and anchor entries, and AssingData turns each stored name back
        /// into the matching object through its indexers. The constructor assigns it before
        /// AssignDefaultVariablesValue runs, because that method reads from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Methods

        /// <summary>
        /// Reports 123 data slots, one more than 122, the highest ID that VariableName, IsActive
        /// and EResultID use. An input added with ID 123 would need this count raised to 124 so
        /// that it falls inside the reported range.
        /// </summary>
        protected override int GetDataCount() => 123;

        /// <summary>
        /// Maps an input ID to its display label from the language string table. IDs 1 to 122 each
        /// have a case. Any other ID, such as 0 or 123, falls through to string.Empty. Several IDs
        /// share one label, so a label alone does not identify an input. Keep that in mind when
        /// searching for an input by the text a user sees.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                // Cases 1 to 52 cover the inputs listed before the column settings, from
                // BiaxialDesignProcedure at ID 2 to LateralTorsionBucklingBetaFactor at ID 52.
                // EqualData checks them in that same order.
                case 1: return LanguageStrings.LABEL_SCR_00000016;
                case 2: return LanguageStrings.LABEL_SCR_00000017;
                case 3: return LanguageStrings.LABEL_SCR_00000018;
                case 4: return LanguageStrings.LABEL_SCR_00000019;
                case 5: return LanguageStrings.LABEL_SCR_0000001A;
                case 6: return LanguageStrings.LABEL_SCR_0000001B;
                case 7: return LanguageStrings.LABEL_SCR_0000001C;
                case 8: return LanguageStrings.LABEL_SCR_0000001D;
                case 9: return LanguageStrings.LABEL_SCR_0000001E;
                case 10: return LanguageStrings.LABEL_SCR_0000001F;
                case 11: return LanguageStrings.LABEL_SCR_00000020;
                case 12: return LanguageStrings.LABEL_SCR_00000021;
                case 13: return LanguageStrings.LABEL_SCR_00000022;
                case 14: return LanguageStrings.LABEL_SCR_00000023;
                // ID 15 returns the same label as ID 12, and ID 16 the same as ID 13. These are
                // the maximum and minimum optimization limits: 12 and 13 for the longitudinal
                // plate dimension, 15 and 16 for the transversal one.
                case 15: return LanguageStrings.LABEL_SCR_00000021;
                case 16: return LanguageStrings.LABEL_SCR_00000022;
                case 17: return LanguageStrings.LABEL_SCR_00000024;
                case 18: return LanguageStrings.LABEL_SCR_00000025;
                case 19: return LanguageStrings.LABEL_SCR_00000026;
                case 20: return LanguageStrings.LABEL_SCR_00000027;
                case 21: return LanguageStrings.LABEL_SCR_00000028;
                case 22: return LanguageStrings.LABEL_SCR_00000029;
                case 23: return LanguageStrings.LABEL_SCR_0000002A;
                case 24: return LanguageStrings.LABEL_SCR_0000002B;
                case 25: return LanguageStrings.LABEL_SCR_0000002C;
                case 26: return LanguageStrings.LABEL_SCR_0000002D;
                case 27: return LanguageStrings.LABEL_SCR_0000002E;
                case 28: return LanguageStrings.LABEL_SCR_0000002F;
                case 29: return LanguageStrings.LABEL_SCR_00000030;
                case 30: return LanguageStrings.LABEL_SCR_00000031;
                case 31: return LanguageStrings.LABEL_SCR_00000032;
                case 32: return LanguageStrings.LABEL_SCR_00000033;
                case 33: return LanguageStrings.LABEL_SCR_00000034;
                case 34: return LanguageStrings.LABEL_SCR_00000035;
                case 35: return LanguageStrings.LABEL_SCR_00000036;
                case 36: return LanguageStrings.LABEL_SCR_00000037;
                case 37: return LanguageStrings.LABEL_SCR_00000038;
                case 38: return LanguageStrings.LABEL_SCR_00000039;
                case 39: return LanguageStrings.LABEL_SCR_0000003A;
                case 40: return LanguageStrings.LABEL_SCR_0000003B;
                case 41: return LanguageStrings.LABEL_SCR_0000003C;
                case 42: return LanguageStrings.LABEL_SCR_0000003D;
                case 43: return LanguageStrings.LABEL_SCR_0000003E;
                case 44: return LanguageStrings.LABEL_SCR_0000003F;
                case 45: return LanguageStrings.LABEL_SCR_00000040;
                case 46: return LanguageStrings.LABEL_SCR_00000041;
                case 47: return LanguageStrings.LABEL_SCR_00000042;
                case 48: return LanguageStrings.LABEL_SCR_00000043;
                case 49: return LanguageStrings.LABEL_SCR_00000044;
                case 50: return LanguageStrings.LABEL_SCR_00000045;
                case 51: return LanguageStrings.LABEL_SCR_00000046;
                case 52: return LanguageStrings.LABEL_SCR_00000047;
                // From here on each case number equals an EResultID value, so case 53 is
                // ColumnSection. ID 80, StubSection, returns this same label. The label of ID 54
                // returns again for the material inputs 65, 71, 81, 91 and 107.
                case 53: return LanguageStrings.LABEL_SCR_00000048;
                case 54: return LanguageStrings.LABEL_SCR_00000049;
                case 55: return LanguageStrings.LABEL_SCR_0000004A;
                case 56: return LanguageStrings.LABEL_SCR_0000004B;
                // Cases 57 and 58 take labels from outside the running sequence of their
                // neighbours. Case 59 resumes the sequence where case 56 left off, so labels
                // cannot be assigned by counting cases.
                case 57: return LanguageStrings.LABEL_SCR_0000009B;
                case 58: return LanguageStrings.LABEL_SCR_0000009C;
                case 59: return LanguageStrings.LABEL_SCR_0000004C;
                case 60: return LanguageStrings.LABEL_SCR_0000004D;
                case 61: return LanguageStrings.LABEL_SCR_0000004E;
                case 62: return LanguageStrings.LABEL_SCR_0000004F;
                case 63: return LanguageStrings.LABEL_SCR_00000050;
                case 64: return LanguageStrings.LABEL_SCR_00000051;
                case 65: return LanguageStrings.LABEL_SCR_00000049;
                case 66: return LanguageStrings.LABEL_SCR_00000052;
                case 67: return LanguageStrings.LABEL_SCR_00000053;
                case 68: return LanguageStrings.LABEL_SCR_00000054;
                case 69: return LanguageStrings.LABEL_SCR_00000055;
                case 70: return LanguageStrings.LABEL_SCR_00000056;
                case 71: return LanguageStrings.LABEL_SCR_00000049;
                case 72: return LanguageStrings.LABEL_SCR_00000057;
                case 73: return LanguageStrings.LABEL_SCR_00000058;
                case 74: return LanguageStrings.LABEL_SCR_00000059;
                case 75: return LanguageStrings.LABEL_SCR_0000005A;
                case 76: return LanguageStrings.LABEL_SCR_0000005B;
                case 77: return LanguageStrings.LABEL_SCR_0000005C;
                case 78: return LanguageStrings.LABEL_SCR_0000005D;
                case 79: return LanguageStrings.LABEL_SCR_0000005E;
                case 80: return LanguageStrings.LABEL_SCR_00000048;
                case 81: return LanguageStrings.LABEL_SCR_00000049;
                case 82: return LanguageStrings.LABEL_SCR_0000005F;
                // The shear stud weld inputs reuse the shear lug weld labels: 83 returns the label
                // of 78 and 84 the label of 79. Further on, the support thickness, 90, shares the
                // label of the lug thickness, 76.
                case 83: return LanguageStrings.LABEL_SCR_0000005D;
                case 84: return LanguageStrings.LABEL_SCR_0000005E;
                case 85: return LanguageStrings.LABEL_SCR_00000060;
                case 86: return LanguageStrings.LABEL_SCR_00000061;
                case 87: return LanguageStrings.LABEL_SCR_00000062;
                case 88: return LanguageStrings.LABEL_SCR_00000063;
                case 89: return LanguageStrings.LABEL_SCR_00000064;
                case 90: return LanguageStrings.LABEL_SCR_0000005B;
                case 91: return LanguageStrings.LABEL_SCR_00000049;
                case 92: return LanguageStrings.LABEL_SCR_00000065;
                case 93: return LanguageStrings.LABEL_SCR_00000066;
                case 94: return LanguageStrings.LABEL_SCR_00000067;
                case 95: return LanguageStrings.LABEL_SCR_00000068;
                case 96: return LanguageStrings.LABEL_SCR_00000069;
                case 97: return LanguageStrings.LABEL_SCR_0000006A;
                case 98: return LanguageStrings.LABEL_SCR_0000006B;
                case 99: return LanguageStrings.LABEL_SCR_0000006C;
                case 100: return LanguageStrings.LABEL_SCR_0000006D;
                case 101: return LanguageStrings.LABEL_SCR_0000006E;
                case 102: return LanguageStrings.LABEL_SCR_0000006F;
                case 103: return LanguageStrings.LABEL_SCR_00000070;
                case 104: return LanguageStrings.LABEL_SCR_00000071;
                case 105: return LanguageStrings.LABEL_SCR_00000072;
                case 106: return LanguageStrings.LABEL_SCR_00000073;
                case 107: return LanguageStrings.LABEL_SCR_00000049;
                case 108: return LanguageStrings.LABEL_SCR_00000074;
                case 109: return LanguageStrings.LABEL_SCR_00000075;
                case 110: return LanguageStrings.LABEL_SCR_00000076;
                case 111: return LanguageStrings.LABEL_SCR_00000077;
                case 112: return LanguageStrings.LABEL_SCR_00000078;
                case 113: return LanguageStrings.LABEL_SCR_00000079;
                case 114: return LanguageStrings.LABEL_SCR_0000007A;
                case 115: return LanguageStrings.LABEL_SCR_0000007B;
                case 116: return LanguageStrings.LABEL_SCR_0000007C;
                case 117: return LanguageStrings.LABEL_SCR_0000007D;
                case 118: return LanguageStrings.LABEL_SCR_0000007E;
                case 119: return LanguageStrings.LABEL_SCR_0000007F;
                case 120: return LanguageStrings.LABEL_SCR_00000080;
                case 121: return LanguageStrings.LABEL_SCR_00000081;
                case 122: return LanguageStrings.LABEL_SCR_00000082;
            }
            // Reached for any ID without a case, including 0 and IDs above 122. Callers get an
            // empty string rather than an exception.
            return string.Empty;
        }

        /// <summary>
        /// Copies the two table-valued inputs, the load set and the anchor coordinate table. Each
        /// is copied by calling its own CopyDataTo with Target's existing object, so the references
        /// held by Target are never replaced; the private setters would not allow that anyway.
        /// CopyDataTo calls this method last, after every scalar input.
        /// </summary>
        private void CopySpreadsheetsTo(IBasePlateBiaxial Target)
        {
            Loads.CopyDataTo(Target.Loads);
            AnchorCoordinates.CopyDataTo(Target.AnchorCoordinates);
        }

        /// <summary>
        /// Sets every scalar input to its starting value after resetting base data. It calls
        /// base.ResetToDefaults rather than ResetToDefaults because this class's override calls
        /// back into this method, which would recurse without end. Loads and AnchorCoordinates are
        /// not touched, so a reset leaves their contents as they were. Named inputs take the
        /// database's default entries, so mDatabase must already be assigned.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            BiaxialDesignProcedure = true;
            BasePlateDesignAxis = BasePlateDesignAxisOption.StrongAxis;
            PressureDistribution = BasePlatePressureDistributionTypes.Uniform;
            ConsiderStrainCompatibility = false;
            BearingStressCalculationMethod = BearingStressCalcMethod.ApplyBothShearAndPressureForce;
            OptimizePlateThickness = true;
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
            ConserveDuringOptimization = BasePlateAnchorsOptimization.ConserveEffectiveLength;
            // NationalAnnexDescription, AllowedBoltGrades and BucklingCurveLimits are plain
            // strings. The bolt grades are one semicolon-separated list of seven class names, and
            // the buckling curve limits a semicolon-separated pair. AssingData hands both lists to
            // the national annex parameters unparsed, into properties with a Str suffix, and
            // EqualData compares them as whole strings ignoring case.
            NationalAnnexDescription = "General national annex";
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1;
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            // The partial safety factor defaults go only to the national annex parameters, never
            // to the joint. EqualData compares each with the MathEx.ZERO tolerance rather than
            // exact equality, so 1.25 and 1.25 plus a rounding residue below that tolerance count
            // as equal.
            PartialSafetyFactorsGammaM0 = 1.00;
            PartialSafetyFactorsGammaM1 = 1.00;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.10;
            PartialSafetyFactorsGammaM4 = 1.00;
            PartialSafetyFactorsGammaM5 = 1.00;
            PartialSafetyFactorsGammaM6Ser = 1.00;
            PartialSafetyFactorsGammaM7 = 1.10;
            PartialSafetyFactorsGammaM2Section = 1.10;
            PartialSafetyFactorsGammaMc = 1.50;
            PartialSafetyFactorsGammaMu = 1.10;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.50;
            // Both fastener factor types start as Equation. IsActive keeps the explicit tension
            // and shear gamma values, IDs 42 and 44, inactive until the matching type is switched
            // to Constant. Until then the values set here are saved and copied but neither
            // compared nor offered for editing.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.00;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.00;
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0;
            // The alpha LT type starts as Table, so IDs 48 and 49 start inactive, because IsActive
            // enables the two alpha LT values only for Equation. The modification factor type
            // starts as Equation, so its constant value, ID 51, is inactive as well.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1;
            LateralTorsionBucklingBetaFactor = 0.75;
            // Section, material, weld and anchor inputs store only names. Here they take the Name
            // of the database's default entries, and AssingData later looks each name up again
            // through mDatabase's indexers.
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnLongitudinalOffset = Quantity.ParsePersistenceString("0 cm");
            ColumnTransversalOffset = Quantity.ParsePersistenceString("0 cm");
            // StiffenerLeft leaves the stiffener channel section, ID 58, inactive. IsActive
            // enables that section only for StiffenerBoth on a column that is not a circular
            // hollow section.
            BasePlateConnectionType = BasePlateType.StiffenerLeft;
            StiffenerChannelSection = mDatabase.Sections.DefaultC.Name;
            // With the plate on top of a centred pedestal, IsActive turns off both plate offsets,
            // IDs 60 and 61, because both cases exclude this location. The 25 mm offsets set below
            // therefore take no part in comparison or read-back until the location changes.
            BasePlateLocation = BasePlateLocationOnSupport.OnTopOfCenteredPedestal;
            BasePlateLongitudinalOffset = Quantity.ParsePersistenceString("25 mm");
            BasePlateTransversalOffset = Quantity.ParsePersistenceString("25 mm");
            BasePlateLongitudinalDim = Quantity.ParsePersistenceString("750 mm");
            BasePlateTransversalDim = Quantity.ParsePersistenceString("500 mm");
            BasePlateThickness = Quantity.ParsePersistenceString("30 mm");
            BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BasePlateWeld = mDatabase.Welds.Default.Name;
            BasePlateWeldSize = Quantity.ParsePersistenceString("6 mm");
            OverrideConcreteAreaPlateAreaRatio = false;
            ConcreteAreaPlateAreaRatio = 1.00;
            // With no shear key, IDs 71 to 84, all the lug and stub inputs, start inactive.
            // EqualData does not compare them and AcquireData does not read them back until
            // ShearKeyType becomes Lug or ShearStud, although AssingData still passes them all to
            // the joint.
            ShearKeyType = ShearKeyType.None;
            ShearLugMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShearLugOrientation = BasePlateShearLugOrientation.Transversal;            
            ConsiderShearLugWidthAsBasePlate = true;
            ShearLugWidth = Quantity.ParsePersistenceString("100 mm");
            ShearLugDepth = Quantity.ParsePersistenceString("100 mm");
            ShearLugThickness = Quantity.ParsePersistenceString("30 mm");
            ShearLugWeldType = WeldTypeDraw.WeldAnglePlanView;
            ShearLugWeld = mDatabase.Welds.Default.Name;
            ShearLugWeldSize = Quantity.ParsePersistenceString("6 mm");
            StubSection = mDatabase.Sections.DefaultI.Name;
            StubMaterial = mDatabase.Materials.DefaultSteel.Name;
            StubEffectiveDepth = Quantity.ParsePersistenceString("60 mm");
            ShearStubWeld = mDatabase.Welds.Default.Name;
            ShearStubWeldSize = Quantity.ParsePersistenceString("6 mm");
            // Without a pedestal, IsActive enables the plain support dimensions, IDs 88 and 89,
            // and disables the pedestal dimensions, 86 and 87. Both pairs still receive defaults
            // so that switching the flag later finds a value already set.
            SupportWithPedestal = false;
            SupportPedestalLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
            SupportPedestalTransversalDim = Quantity.ParsePersistenceString("800 mm");
            SupportLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
            SupportTransversalDim = Quantity.ParsePersistenceString("800 mm");
            SupportThickness = Quantity.ParsePersistenceString("400 mm");
            SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
            SupportConsiderGrout = true;
            SupportGroutThickness = Quantity.ParsePersistenceString("50 mm");
            SupportCover = Quantity.ParsePersistenceString("70 mm");
            // Discrete anchors in one row of two. IDs 97 to 100 are active for this geometry,
            // while ID 101, the spacing, stays inactive because IsActive requires more than one
            // row. With AnchorsNrRows raised to 2, the 75 mm spacing becomes active.
            AnchorGeometry = BasePlateAnchorsGeometry.DiscreteAnchors;
            AnchorsNrRows = 1;
            AnchorsNrPerRow = 2;
            AnchorsLeV = Quantity.ParsePersistenceString("50 mm");
            AnchorsLeH = Quantity.ParsePersistenceString("50 mm");
            AnchorsSpa = Quantity.ParsePersistenceString("75 mm");
            // AnchorType is set here, but its ID, 102, is always inactive, so the anchor type
            // takes part in neither EqualData nor AcquireData. Its PostInstalled value does make
            // the head type, ID 103, active.
            AnchorType = AnchorTypes.PostInstalled;
            AnchorHeadType = AnchorHeadTypes.HeavyHexagonal;
            AnchorLockNutProvided = true;
            Anchor = mDatabase.Anchors.Default.Name;
            AnchorsLength = Quantity.ParsePersistenceString("25 mm");
            AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
            SplittingFailure = false;
            CrackedConcrete = false;
            AnchorBrittleSteel = false;
            AnchorsWelded = false;
            LeverArm = false;
            // Both reinforcement flags start false, which turns off the diameter, grade and bar
            // counts that IsActive ties to them: IDs 114 to 116 and 118 to 122. The two grades are
            // stresses parsed with a force-per-area unit.
            AnchorTensionReinforcement = false;
            AnchorTensionReinforcementDiameter = ReinforcementBarSize.Diameter12;
            AnchorTensionReinforcementGrade = Quantity.ParsePersistenceString("500 nw mm-2");
            AnchorTensionReinforcementBarsNumber = 4;
            AnchorShearReinforcement = false;
            AnchorShearReinforcementSurface = false;
            AnchorShearReinforcementDiameter = ReinforcementBarSize.Diameter12;
            AnchorShearReinforcementGrade = Quantity.ParsePersistenceString("500 nw mm-2");
            AnchorShearReinforcementBarsNumberMajorAxis = 4;
            AnchorShearReinforcementBarsNumberMinorAxis = 4;
        }

        /// <summary>
        /// Order matters in this constructor. mDatabase must be assigned before
        /// AssignDefaultVariablesValue, which reads the database's default entries. The two table
        /// inputs are created after the defaults, since the reset does not create them. Each table
        /// is given the same key string that Save and Load use for it.
        /// </summary>
        public BasePlateBiaxial(Guid ID, IConnectionDatabase Database)
             : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsAxV2V3M2M3("Loads");
            AnchorCoordinates = new heBPAnchorGeometry("AnchorCoordinates");
        }

        /// <summary>
        /// Copies base data, then every input property, then the two tables into Target. Target
        /// must implement IBasePlateBiaxial: with the as-cast, any other type gives null and the
        /// first assignment throws a NullReferenceException. Unlike EqualData and AcquireData,
        /// nothing here is filtered by IsActive. Inactive values are copied too and come back into
        /// use if the target later activates them.
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            // Copy data from CDF_Connection
            base.CopyDataTo(Target);

            IBasePlateBiaxial xConn = Target as IBasePlateBiaxial;
            xConn.BiaxialDesignProcedure = BiaxialDesignProcedure;
            xConn.BasePlateDesignAxis = BasePlateDesignAxis;
            xConn.PressureDistribution = PressureDistribution;
            xConn.ConsiderStrainCompatibility = ConsiderStrainCompatibility;
            xConn.BearingStressCalculationMethod = BearingStressCalculationMethod;
            xConn.OptimizePlateThickness = OptimizePlateThickness;
            xConn.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness;
            xConn.OptimizationPlateMinThickness = OptimizationPlateMinThickness;
            xConn.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep;
            xConn.OptimizeLongDim = OptimizeLongDim;
            xConn.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim;
            xConn.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim;
            xConn.OptimizeTransvDim = OptimizeTransvDim;
            xConn.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim;
            xConn.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim;
            xConn.OptimizationPlateDimStep = OptimizationPlateDimStep;
            xConn.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
            xConn.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength;
            xConn.ConserveDuringOptimization = ConserveDuringOptimization;
            xConn.NationalAnnexDescription = NationalAnnexDescription;
            xConn.AllowedBoltGrades = AllowedBoltGrades;
            xConn.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            xConn.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            xConn.BucklingCurveLimits = BucklingCurveLimits;
            xConn.AlphaCCFactor = AlphaCCFactor;
            xConn.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            xConn.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            xConn.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            xConn.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            xConn.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            xConn.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            xConn.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            xConn.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            xConn.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            xConn.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            xConn.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            xConn.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            xConn.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            xConn.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            xConn.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            xConn.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            xConn.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            xConn.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            xConn.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            xConn.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            xConn.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            xConn.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            xConn.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            xConn.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            xConn.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            xConn.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            xConn.ColumnSection = ColumnSection;
            xConn.ColumnMaterial = ColumnMaterial;
            xConn.ColumnLongitudinalOffset = ColumnLongitudinalOffset;
            xConn.ColumnTransversalOffset = ColumnTransversalOffset;
            xConn.BasePlateConnectionType = BasePlateConnectionType;
            xConn.StiffenerChannelSection = StiffenerChannelSection;
            xConn.BasePlateLocation = BasePlateLocation;
            xConn.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset;
            xConn.BasePlateTransversalOffset = BasePlateTransversalOffset;
            xConn.BasePlateLongitudinalDim = BasePlateLongitudinalDim;
            xConn.BasePlateTransversalDim = BasePlateTransversalDim;
            xConn.BasePlateThickness = BasePlateThickness;
            xConn.BasePlateMaterial = BasePlateMaterial;
            xConn.BasePlateWeld = BasePlateWeld;
            xConn.BasePlateWeldSize = BasePlateWeldSize;
            xConn.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            xConn.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            xConn.ShearKeyType = ShearKeyType;
            xConn.ShearLugMaterial = ShearLugMaterial;
            xConn.ShearLugOrientation = ShearLugOrientation;
            xConn.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
            xConn.ShearLugWidth = ShearLugWidth;
            xConn.ShearLugDepth = ShearLugDepth;
            xConn.ShearLugThickness = ShearLugThickness;
            xConn.ShearLugWeldType = ShearLugWeldType;
            xConn.ShearLugWeld = ShearLugWeld;
            xConn.ShearLugWeldSize = ShearLugWeldSize;
            xConn.StubSection = StubSection;
            xConn.StubMaterial = StubMaterial;
            xConn.StubEffectiveDepth = StubEffectiveDepth;
            xConn.ShearStubWeld = ShearStubWeld;
            xConn.ShearStubWeldSize = ShearStubWeldSize;
            xConn.SupportWithPedestal = SupportWithPedestal;
            xConn.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim;
            xConn.SupportPedestalTransversalDim = SupportPedestalTransversalDim;
            xConn.SupportLongitudinalDim = SupportLongitudinalDim;
            xConn.SupportTransversalDim = SupportTransversalDim;
            xConn.SupportThickness = SupportThickness;
            xConn.SupportMaterial = SupportMaterial;
            xConn.SupportConsiderGrout = SupportConsiderGrout;
            xConn.SupportGroutThickness = SupportGroutThickness;
            xConn.SupportCover = SupportCover;
            xConn.AnchorGeometry = AnchorGeometry;
            xConn.AnchorsNrRows = AnchorsNrRows;
            xConn.AnchorsNrPerRow = AnchorsNrPerRow;
            xConn.AnchorsLeV = AnchorsLeV;
            xConn.AnchorsLeH = AnchorsLeH;
            xConn.AnchorsSpa = AnchorsSpa;
            xConn.AnchorType = AnchorType;
            xConn.AnchorHeadType = AnchorHeadType;
            xConn.AnchorLockNutProvided = AnchorLockNutProvided;
            xConn.Anchor = Anchor;
            xConn.AnchorsLength = AnchorsLength;
            xConn.AnchorMaterial = AnchorMaterial;
            xConn.SplittingFailure = SplittingFailure;
            xConn.CrackedConcrete = CrackedConcrete;
            xConn.AnchorBrittleSteel = AnchorBrittleSteel;
            xConn.AnchorsWelded = AnchorsWelded;
            xConn.LeverArm = LeverArm;
            xConn.AnchorTensionReinforcement = AnchorTensionReinforcement;
            xConn.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
            xConn.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade;
            xConn.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
            xConn.AnchorShearReinforcement = AnchorShearReinforcement;
            xConn.AnchorShearReinforcementSurface = AnchorShearReinforcementSurface;
            xConn.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
            xConn.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade;
            xConn.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
            xConn.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;

            CopySpreadsheetsTo(xConn);
        }

        /// <summary>
        /// Says whether an input ID is currently meaningful, judged from the present values of
        /// other inputs. IDs without a case here are decided by the base class. The answer gates
        /// EqualData, AcquireData and ObtainEditionVariableData. Adding a dependency here therefore
        /// also changes what those methods compare, read back and expose for editing, while
        /// AssingData, Save and CopyDataTo ignore it.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // ID 2, BiaxialDesignProcedure, is never active, so EqualData never compares it.
                // AssingData still passes its value to the design parameters.
                case 2: return false;
                // The three thickness optimization settings, IDs 8 to 10, follow
                // OptimizePlateThickness. The plan dimension limits follow their own flags: 12 and
                // 13 follow OptimizeLongDim, and 15 and 16 follow OptimizeTransvDim.
                case 8: return OptimizePlateThickness;
                case 9: return OptimizePlateThickness;
                case 10: return OptimizePlateThickness;
                case 12: return OptimizeLongDim;
                case 13: return OptimizeLongDim;
                case 15: return OptimizeTransvDim;
                case 16: return OptimizeTransvDim;
                // The shared dimension step, ID 17, is needed when either plan dimension is
                // optimized. With OptimizeLongDim true and OptimizeTransvDim false it stays
                // active; it turns off only when both flags are false.
                case 17: return OptimizeTransvDim || OptimizeLongDim;
                // OptimizeAnchorsDiameter, ID 18, is off only for bearing over the full plate.
                // ConserveDuringOptimization, ID 20, needs a plan dimension to be optimized and a
                // geometry other than reinforcement bars. With the defaults, both flags true and
                // DiscreteAnchors, it is active.
                case 18: return AnchorGeometry != BasePlateAnchorsGeometry.BearingOverFullBasePlate;
                case 20: return (OptimizeLongDim || OptimizeTransvDim) && AnchorGeometry != BasePlateAnchorsGeometry.ReinforcementBars;
                // Each explicit fastener gamma value is active only when its type is Constant. The
                // two alpha LT values are active only when their type is Equation. The type
                // selectors themselves, IDs 41, 43, 47 and 50, fall to the base class.
                case 42: return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 44: return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case 48: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 49: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 51: return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                // The column offsets follow the design axis. StrongAxis activates only the
                // longitudinal offset, 55, WeakAxis only the transversal offset, 56, and Both
                // activates the two. AssingData derives ConsiderColumnLongitudinalOffset and
                // ConsiderColumnTransversalOffset from the same test, so the joint considers
                // exactly the offsets that are active here.
                case 55: return (BasePlateDesignAxis == BasePlateDesignAxisOption.StrongAxis || BasePlateDesignAxis == BasePlateDesignAxisOption.Both);
                case 56: return (BasePlateDesignAxis == BasePlateDesignAxisOption.WeakAxis || BasePlateDesignAxis == BasePlateDesignAxisOption.Both);
                // A circular hollow column section disables the connection type. The stiffener
                // channel section needs both a non-circular column and StiffenerBoth. MatchesShape
                // is applied to the stored section name, so changing ColumnSection can switch both
                // inputs on or off.
                case 57: return !MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
                case 58: return !MatchesShape(ColumnSection, SectionShapes.HSS_CIRC) && BasePlateConnectionType == BasePlateType.StiffenerBoth;
                // Each plate offset is inactive for three locations. The longitudinal offset is
                // off for on-top, left-of and free; the transversal offset is off for on-top,
                // right-of and bottom-of. With Free, for example, 60 is off and 61 stays on. With
                // RightOfCenteredPedestal, 60 is on and 61 is off.
                case 60: return BasePlateLocation != BasePlateLocationOnSupport.OnTopOfCenteredPedestal &&
                                BasePlateLocation != BasePlateLocationOnSupport.LeftOfCenteredPedestal &&
                                BasePlateLocation != BasePlateLocationOnSupport.Free;
                case 61: return BasePlateLocation != BasePlateLocationOnSupport.OnTopOfCenteredPedestal &&
                                BasePlateLocation != BasePlateLocationOnSupport.RightOfCenteredPedestal &&
                                BasePlateLocation != BasePlateLocationOnSupport.BottomOfCenteredPedestal;
                // The concrete-to-plate area ratio, ID 69, is used only when the override flag, ID
                // 68, is set.
                case 69: return OverrideConcreteAreaPlateAreaRatio;
                // Lug inputs need ShearKeyType Lug. The width, 74, also needs
                // ConsiderShearLugWidthAsBasePlate to be false. The weld and its size, 78 and 79,
                // also need the WeldAnglePlanView weld type. With Lug, the width flag true and
                // that weld type, every ID from 71 to 79 except 74 is active.
                case 71: return ShearKeyType == ShearKeyType.Lug;
                case 72: return ShearKeyType == ShearKeyType.Lug;
                case 73: return ShearKeyType == ShearKeyType.Lug;
                case 74: return ShearKeyType == ShearKeyType.Lug && !ConsiderShearLugWidthAsBasePlate;
                case 75: return ShearKeyType == ShearKeyType.Lug;
                case 76: return ShearKeyType == ShearKeyType.Lug;
                case 77: return ShearKeyType == ShearKeyType.Lug;
                case 78: return ShearKeyType == ShearKeyType.Lug && ShearLugWeldType == WeldTypeDraw.WeldAnglePlanView;
                case 79: return ShearKeyType == ShearKeyType.Lug && ShearLugWeldType == WeldTypeDraw.WeldAnglePlanView;
                // Stub inputs 80 to 84 need ShearKeyType ShearStud. Since one key type excludes
                // the other, lug and stub inputs are never active at the same time.
                case 80: return ShearKeyType == ShearKeyType.ShearStud;
                case 81: return ShearKeyType == ShearKeyType.ShearStud;
                case 82: return ShearKeyType == ShearKeyType.ShearStud;
                case 83: return ShearKeyType == ShearKeyType.ShearStud;
                case 84: return ShearKeyType == ShearKeyType.ShearStud;
                // The pedestal dimensions and the plain support dimensions exclude each other, so
                // exactly one of the two pairs is active for any value of SupportWithPedestal.
                case 86: return SupportWithPedestal;
                case 87: return SupportWithPedestal;
                case 88: return !SupportWithPedestal;
                case 89: return !SupportWithPedestal;
                // Grout thickness, 93, follows SupportConsiderGrout. The coordinate table, 96,
                // applies only to the reinforcement-bar geometry.
                case 93: return SupportConsiderGrout;
                case 96: return AnchorGeometry == BasePlateAnchorsGeometry.ReinforcementBars;
                // The row count, anchors per row and the two edge distances, IDs 97 to 100, apply
                // to DiscreteAnchors and MixedAnchorsWithDiscreteInRows. The spacing, 101, instead
                // excludes reinforcement bars and needs more than one row. With one row it is off,
                // and with two rows of discrete anchors it is on.
                case 97: return AnchorGeometry == BasePlateAnchorsGeometry.DiscreteAnchors || AnchorGeometry == BasePlateAnchorsGeometry.MixedAnchorsWithDiscreteInRows;
                case 98: return AnchorGeometry == BasePlateAnchorsGeometry.DiscreteAnchors || AnchorGeometry == BasePlateAnchorsGeometry.MixedAnchorsWithDiscreteInRows;
                case 99: return AnchorGeometry == BasePlateAnchorsGeometry.DiscreteAnchors || AnchorGeometry == BasePlateAnchorsGeometry.MixedAnchorsWithDiscreteInRows;
                case 100: return AnchorGeometry == BasePlateAnchorsGeometry.DiscreteAnchors || AnchorGeometry == BasePlateAnchorsGeometry.MixedAnchorsWithDiscreteInRows;
                case 101: return AnchorGeometry != BasePlateAnchorsGeometry.ReinforcementBars && AnchorsNrRows > 1;
                // AnchorType, 102, is always inactive. The head type, 103, is used only for
                // post-installed anchors.
                case 102: return false;
                case 103: return AnchorType == AnchorTypes.PostInstalled;
                // The diameter, grade and bar count of each reinforcement set follow that set's
                // flag, 113 or 117, and both flags fall to the base class. The shear surface flag,
                // 118, is grouped with the shear set.
                case 114: return AnchorTensionReinforcement;
                case 115: return AnchorTensionReinforcement;
                case 116: return AnchorTensionReinforcement;
                case 118: return AnchorShearReinforcement;
                case 119: return AnchorShearReinforcement;
                case 120: return AnchorShearReinforcement;
                case 121: return AnchorShearReinforcement;
                case 122: return AnchorShearReinforcement;
                // Every ID without a case, for example 1, 3 to 7, 53, 54 or 62 to 67, is decided
                // by the base class.
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares this connection's inputs with Other. It returns false on the first difference
        /// and true if none is found. An input is compared only when IsActive says so for this
        /// instance; Other's own active state is never consulted. Two connections that differ only
        /// in inactive inputs therefore count as equal. Enums, booleans, integers and quantities
        /// use !=, doubles a MathEx.ZERO tolerance, and names an ordinal case-insensitive match.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, or null, is unequal. The is-test also guarantees that the
            // as-cast below never yields null.
            if (!(Other is BasePlateBiaxial))
                return false;

            BasePlateBiaxial Right = Other as BasePlateBiaxial;

            // Always skipped, because IsActive(2) returns false.
            if (IsActive(2) && Right.BiaxialDesignProcedure != BiaxialDesignProcedure)
                return false;

            if (IsActive(3) && Right.BasePlateDesignAxis != BasePlateDesignAxis)
                return false;

            if (IsActive(4) && Right.PressureDistribution != PressureDistribution)
                return false;

            if (IsActive(5) && Right.ConsiderStrainCompatibility != ConsiderStrainCompatibility)
                return false;

            if (IsActive(6) && Right.BearingStressCalculationMethod != BearingStressCalculationMethod)
                return false;

            if (IsActive(7) && Right.OptimizePlateThickness != OptimizePlateThickness)
                return false;

            if (IsActive(8) && Right.OptimizationPlateMaxThickness != OptimizationPlateMaxThickness)
                return false;

            if (IsActive(9) && Right.OptimizationPlateMinThickness != OptimizationPlateMinThickness)
                return false;

            if (IsActive(10) && Right.OptimizationPlateThicknessStep != OptimizationPlateThicknessStep)
                return false;

            if (IsActive(11) && Right.OptimizeLongDim != OptimizeLongDim)
                return false;

            if (IsActive(12) && Right.OptimizationPlateMaxLongDim != OptimizationPlateMaxLongDim)
                return false;

            if (IsActive(13) && Right.OptimizationPlateMinLongDim != OptimizationPlateMinLongDim)
                return false;

            if (IsActive(14) && Right.OptimizeTransvDim != OptimizeTransvDim)
                return false;

            if (IsActive(15) && Right.OptimizationPlateMaxTransvDim != OptimizationPlateMaxTransvDim)
                return false;

            if (IsActive(16) && Right.OptimizationPlateMinTransvDim != OptimizationPlateMinTransvDim)
                return false;

            if (IsActive(17) && Right.OptimizationPlateDimStep != OptimizationPlateDimStep)
                return false;

            if (IsActive(18) && Right.OptimizeAnchorsDiameter != OptimizeAnchorsDiameter)
                return false;

            if (IsActive(19) && Right.OptimizationMinAnchorEffectiveLength != OptimizationMinAnchorEffectiveLength)
                return false;

            if (IsActive(20) && Right.ConserveDuringOptimization != ConserveDuringOptimization)
                return false;

            // Strings are matched with OrdinalIgnoreCase, so names that differ only in letter case
            // are treated as equal. The string on Right must not be null, since Equals is called
            // on it.
            if (IsActive(21) && !Right.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(22) && !Right.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(23) && Right.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;

            // Doubles count as different only when their gap exceeds MathEx.ZERO. A gap at or
            // below that tolerance is treated as equal.
            if (IsActive(24) && Math.Abs(Right.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;

            if (IsActive(25) && !Right.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(26) && Math.Abs(Right.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
                return false;

            if (IsActive(27) && Math.Abs(Right.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;

            if (IsActive(28) && Math.Abs(Right.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;

            if (IsActive(29) && Math.Abs(Right.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;

            if (IsActive(30) && Math.Abs(Right.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;

            if (IsActive(31) && Math.Abs(Right.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;

            if (IsActive(32) && Math.Abs(Right.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;

            if (IsActive(33) && Math.Abs(Right.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;

            if (IsActive(34) && Math.Abs(Right.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;

            if (IsActive(35) && Math.Abs(Right.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;

            if (IsActive(36) && Math.Abs(Right.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;

            if (IsActive(37) && Math.Abs(Right.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;

            if (IsActive(38) && Math.Abs(Right.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;

            if (IsActive(39) && Math.Abs(Right.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;

            if (IsActive(40) && Math.Abs(Right.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;

            if (IsActive(41) && Right.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;

            if (IsActive(42) && Math.Abs(Right.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;

            if (IsActive(43) && Right.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;

            if (IsActive(44) && Math.Abs(Right.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;

            if (IsActive(45) && Math.Abs(Right.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;

            if (IsActive(46) && Math.Abs(Right.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;

            if (IsActive(47) && Right.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;

            if (IsActive(48) && Math.Abs(Right.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;

            if (IsActive(49) && Math.Abs(Right.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;

            if (IsActive(50) && Right.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;

            if (IsActive(51) && Math.Abs(Right.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;

            if (IsActive(52) && Math.Abs(Right.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;

            // Section, material, weld and anchor names are compared as text. Two spellings that
            // differ in more than letter case count as different even if the database would
            // resolve both to the same entry.
            if (IsActive(53) && !Right.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(54) && !Right.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            // Quantities are compared with the Quantity inequality operator, not with the
            // MathEx.ZERO tolerance that the doubles use.
            if (IsActive(55) && Right.ColumnLongitudinalOffset != ColumnLongitudinalOffset)
                return false;

            if (IsActive(56) && Right.ColumnTransversalOffset != ColumnTransversalOffset)
                return false;

            if (IsActive(57) && Right.BasePlateConnectionType != BasePlateConnectionType)
                return false;

            if (IsActive(58) && !Right.StiffenerChannelSection.Equals(StiffenerChannelSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(59) && Right.BasePlateLocation != BasePlateLocation)
                return false;

            if (IsActive(60) && Right.BasePlateLongitudinalOffset != BasePlateLongitudinalOffset)
                return false;

            if (IsActive(61) && Right.BasePlateTransversalOffset != BasePlateTransversalOffset)
                return false;

            if (IsActive(62) && Right.BasePlateLongitudinalDim != BasePlateLongitudinalDim)
                return false;

            if (IsActive(63) && Right.BasePlateTransversalDim != BasePlateTransversalDim)
                return false;

            if (IsActive(64) && Right.BasePlateThickness != BasePlateThickness)
                return false;

            if (IsActive(65) && !Right.BasePlateMaterial.Equals(BasePlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(66) && !Right.BasePlateWeld.Equals(BasePlateWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(67) && Right.BasePlateWeldSize != BasePlateWeldSize)
                return false;

            if (IsActive(68) && Right.OverrideConcreteAreaPlateAreaRatio != OverrideConcreteAreaPlateAreaRatio)
                return false;

            if (IsActive(69) && Math.Abs(Right.ConcreteAreaPlateAreaRatio - ConcreteAreaPlateAreaRatio) > MathEx.ZERO)
                return false;

            if (IsActive(70) && Right.ShearKeyType != ShearKeyType)
                return false;

            if (IsActive(71) && !Right.ShearLugMaterial.Equals(ShearLugMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(72) && Right.ShearLugOrientation != ShearLugOrientation)
                return false;

            if (IsActive(73) && Right.ConsiderShearLugWidthAsBasePlate != ConsiderShearLugWidthAsBasePlate)
                return false;

            if (IsActive(74) && Right.ShearLugWidth != ShearLugWidth)
                return false;

            if (IsActive(75) && Right.ShearLugDepth != ShearLugDepth)
                return false;

            if (IsActive(76) && Right.ShearLugThickness != ShearLugThickness)
                return false;

            if (IsActive(77) && Right.ShearLugWeldType != ShearLugWeldType)
                return false;

            if (IsActive(78) && !Right.ShearLugWeld.Equals(ShearLugWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(79) && Right.ShearLugWeldSize != ShearLugWeldSize)
                return false;

            if (IsActive(80) && !Right.StubSection.Equals(StubSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(81) && !Right.StubMaterial.Equals(StubMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(82) && Right.StubEffectiveDepth != StubEffectiveDepth)
                return false;

            if (IsActive(83) && !Right.ShearStubWeld.Equals(ShearStubWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(84) && Right.ShearStubWeldSize != ShearStubWeldSize)
                return false;

            if (IsActive(85) && Right.SupportWithPedestal != SupportWithPedestal)
                return false;

            if (IsActive(86) && Right.SupportPedestalLongitudinalDim != SupportPedestalLongitudinalDim)
                return false;

            if (IsActive(87) && Right.SupportPedestalTransversalDim != SupportPedestalTransversalDim)
                return false;

            if (IsActive(88) && Right.SupportLongitudinalDim != SupportLongitudinalDim)
                return false;

            if (IsActive(89) && Right.SupportTransversalDim != SupportTransversalDim)
                return false;

            if (IsActive(90) && Right.SupportThickness != SupportThickness)
                return false;

            if (IsActive(91) && !Right.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(92) && Right.SupportConsiderGrout != SupportConsiderGrout)
                return false;

            if (IsActive(93) && Right.SupportGroutThickness != SupportGroutThickness)
                return false;

            if (IsActive(94) && Right.SupportCover != SupportCover)
                return false;

            if (IsActive(95) && Right.AnchorGeometry != AnchorGeometry)
                return false;

            if (IsActive(97) && Right.AnchorsNrRows != AnchorsNrRows)
                return false;

            if (IsActive(98) && Right.AnchorsNrPerRow != AnchorsNrPerRow)
                return false;

            if (IsActive(99) && Right.AnchorsLeV != AnchorsLeV)
                return false;

            if (IsActive(100) && Right.AnchorsLeH != AnchorsLeH)
                return false;

            if (IsActive(101) && Right.AnchorsSpa != AnchorsSpa)
                return false;

            // Never true, as IsActive(102) is always false, so AnchorType never decides equality.
            if (IsActive(102) && Right.AnchorType != AnchorType)
                return false;

            if (IsActive(103) && Right.AnchorHeadType != AnchorHeadType)
                return false;

            if (IsActive(104) && Right.AnchorLockNutProvided != AnchorLockNutProvided)
                return false;

            if (IsActive(105) && !Right.Anchor.Equals(Anchor, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(106) && Right.AnchorsLength != AnchorsLength)
                return false;

            if (IsActive(107) && !Right.AnchorMaterial.Equals(AnchorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(108) && Right.SplittingFailure != SplittingFailure)
                return false;

            if (IsActive(109) && Right.CrackedConcrete != CrackedConcrete)
                return false;

            if (IsActive(110) && Right.AnchorBrittleSteel != AnchorBrittleSteel)
                return false;

            if (IsActive(111) && Right.AnchorsWelded != AnchorsWelded)
                return false;

            if (IsActive(112) && Right.LeverArm != LeverArm)
                return false;

            if (IsActive(113) && Right.AnchorTensionReinforcement != AnchorTensionReinforcement)
                return false;

            if (IsActive(114) && Right.AnchorTensionReinforcementDiameter != AnchorTensionReinforcementDiameter)
                return false;

            if (IsActive(115) && Right.AnchorTensionReinforcementGrade != AnchorTensionReinforcementGrade)
                return false;

            if (IsActive(116) && Right.AnchorTensionReinforcementBarsNumber != AnchorTensionReinforcementBarsNumber)
                return false;

            if (IsActive(117) && Right.AnchorShearReinforcement != AnchorShearReinforcement)
                return false;

            if (IsActive(118) && Right.AnchorShearReinforcementSurface != AnchorShearReinforcementSurface)
                return false;

            if (IsActive(119) && Right.AnchorShearReinforcementDiameter != AnchorShearReinforcementDiameter)
                return false;

            if (IsActive(120) && Right.AnchorShearReinforcementGrade != AnchorShearReinforcementGrade)
                return false;

            if (IsActive(121) && Right.AnchorShearReinforcementBarsNumberMajorAxis != AnchorShearReinforcementBarsNumberMajorAxis)
                return false;

            if (IsActive(122) && Right.AnchorShearReinforcementBarsNumberMinorAxis != AnchorShearReinforcementBarsNumberMinorAxis)
                return false;

            // Reached only when no active input differed.
            return true;
        }

        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            BasePlateJoint xJoint = Joint as BasePlateJoint;
            DesignParametersEN xDesignParameters = DesignParameters as DesignParametersEN;
            // The four design procedure settings go to the design parameters, not to the joint.
            // Each line repeats the null check, so an absent parameters object skips only these
            // settings and the joint assignments still run.
            if (xDesignParameters != null) xDesignParameters.BiaxialDesignProcedure = BiaxialDesignProcedure;
            if (xDesignParameters != null) xDesignParameters.BasePlateDesignAxis = BasePlateDesignAxis;
            if (xDesignParameters != null) xDesignParameters.PressureDistribution = PressureDistribution;
            if (xDesignParameters != null) xDesignParameters.ConsiderStrainCompatibility = ConsiderStrainCompatibility;
            xJoint.BearingStressCalculationMethod = BearingStressCalculationMethod;
            xJoint.OptimizePlateThickness = OptimizePlateThickness;
            xJoint.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness.ToDouble();
            xJoint.OptimizationPlateMinThickness = OptimizationPlateMinThickness.ToDouble();
            xJoint.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep.ToDouble();
            xJoint.OptimizeLongDim = OptimizeLongDim;
            xJoint.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim.ToDouble();
            xJoint.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim.ToDouble();
            xJoint.OptimizeTransvDim = OptimizeTransvDim;
            xJoint.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim.ToDouble();
            xJoint.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim.ToDouble();
            xJoint.OptimizationPlateDimStep = OptimizationPlateDimStep.ToDouble();
            xJoint.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
            xJoint.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength.ToDouble();
            xJoint.ConserveDuringOptimization = ConserveDuringOptimization;
            // National annex settings are written into nested objects reached through
            // NationalAnnexParameters. Those nested objects are used without a null check, so they
            // must exist whenever the design parameters do.
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (xDesignParameters != null) xDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            // Each name is looked up through the database indexer at this point. What the indexer
            // does with an unknown name is up to the database. AcquireData later reads back the
            // Name of whatever object the joint holds.
            xJoint.ColumnSection = mDatabase.Sections[ColumnSection];
            xJoint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
            xJoint.ColumnLongitudinalOffset = ColumnLongitudinalOffset.ToDouble();
            xJoint.ColumnTransversalOffset = ColumnTransversalOffset.ToDouble();
            xJoint.BasePlateConnectionType = BasePlateConnectionType;
            xJoint.StiffenerChannelSection = mDatabase.Sections[StiffenerChannelSection];
            xJoint.BasePlateLocation = BasePlateLocation;
            xJoint.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset.ToDouble();
            xJoint.BasePlateTransversalOffset = BasePlateTransversalOffset.ToDouble();
            xJoint.BasePlateLongitudinalDim = BasePlateLongitudinalDim.ToDouble();
            xJoint.BasePlateTransversalDim = BasePlateTransversalDim.ToDouble();
            xJoint.BasePlateThickness = BasePlateThickness.ToDouble();
            xJoint.BasePlateMaterial = mDatabase.Materials[BasePlateMaterial];
            xJoint.BasePlateWeld = mDatabase.Welds[BasePlateWeld];
            xJoint.BasePlateWeldSize = BasePlateWeldSize.ToDouble();
            xJoint.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            xJoint.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            // The shear key type is given to both the design parameters and the joint.
            if (xDesignParameters != null) xDesignParameters.ShearKeyType = ShearKeyType;
            xJoint.ShearKeyType = ShearKeyType;
            xJoint.ShearLugMaterial = mDatabase.Materials[ShearLugMaterial];
            xJoint.ShearLugOrientation = ShearLugOrientation;
            xJoint.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
            xJoint.ShearLugWidth = ShearLugWidth.ToDouble();
            xJoint.ShearLugDepth = ShearLugDepth.ToDouble();
            xJoint.ShearLugThickness = ShearLugThickness.ToDouble();
            xJoint.ShearLugWeldType = ShearLugWeldType;
            xJoint.ShearLugWeld = mDatabase.Welds[ShearLugWeld];
            xJoint.ShearLugWeldSize = ShearLugWeldSize.ToDouble();
            xJoint.StubSection = mDatabase.Sections[StubSection];
            xJoint.StubMaterial = mDatabase.Materials[StubMaterial];
            // StubEffectiveDepth is stored on the joint as ShearStubDepth. AcquireData reads it
            // back from that same joint property.
            xJoint.ShearStubDepth = StubEffectiveDepth.ToDouble();
            xJoint.ShearStubWeld = mDatabase.Welds[ShearStubWeld];
            xJoint.ShearStubWeldSize = ShearStubWeldSize.ToDouble();
            xJoint.SupportWithPedestal = SupportWithPedestal;
            xJoint.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim.ToDouble();
            xJoint.SupportPedestalTransversalDim = SupportPedestalTransversalDim.ToDouble();
            xJoint.SupportLongitudinalDim = SupportLongitudinalDim.ToDouble();
            xJoint.SupportTransversalDim = SupportTransversalDim.ToDouble();
            xJoint.SupportThickness = SupportThickness.ToDouble();
            xJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            xJoint.SupportConsiderGrout = SupportConsiderGrout;
            xJoint.SupportGroutThickness = SupportGroutThickness.ToDouble();
            // The support cover does not go to the joint. It becomes FreeCover on the design
            // parameters, which is why AcquireData never reads it back.
            if (xDesignParameters != null) xDesignParameters.FreeCover = SupportCover.ToDouble();
            xJoint.AnchorGeometry = AnchorGeometry;
            // SpreadsheetConverter.AssignFrom converts the anchor coordinate table into the
            // joint's form. AcquireData uses SpreadsheetConverter.AssignTo for the return trip.
            xJoint.AnchorCoordinates = SpreadsheetConverter.AssignFrom(AnchorCoordinates);
            xJoint.AnchorsNrRows = AnchorsNrRows;
            xJoint.AnchorsNrPerRow = AnchorsNrPerRow;
            xJoint.AnchorsLeV = AnchorsLeV.ToDouble();
            xJoint.AnchorsLeH = AnchorsLeH.ToDouble();
            xJoint.AnchorsSpa = AnchorsSpa.ToDouble();
            xJoint.AnchorType = AnchorType;
            xJoint.AnchorHeadType = AnchorHeadType;
            xJoint.AnchorLockNutProvided = AnchorLockNutProvided;
            xJoint.Anchor = mDatabase.Anchors[Anchor];
            xJoint.AnchorsLength = AnchorsLength.ToDouble();
            xJoint.AnchorMaterial = mDatabase.Materials[AnchorMaterial];
            // These anchor failure and concrete flags, and the shear surface flag further down,
            // exist only on the design parameters. That is why AcquireData has no lines for IDs
            // 108 to 112 or 118.
            if (xDesignParameters != null) xDesignParameters.SplittingFailure = SplittingFailure;
            if (xDesignParameters != null) xDesignParameters.CrackedConcrete = CrackedConcrete;
            if (xDesignParameters != null) xDesignParameters.AnchorBrittleSteel = AnchorBrittleSteel;
            if (xDesignParameters != null) xDesignParameters.AnchorsWelded = AnchorsWelded;
            if (xDesignParameters != null) xDesignParameters.LeverArm = LeverArm;
            xJoint.AnchorTensionReinforcement = AnchorTensionReinforcement;
            xJoint.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
            xJoint.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade.ToDouble();
            xJoint.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
            xJoint.AnchorShearReinforcement = AnchorShearReinforcement;
            if (xDesignParameters != null) xDesignParameters.ShearReinforcementSurface = AnchorShearReinforcementSurface;
            xJoint.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
            xJoint.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade.ToDouble();
            xJoint.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
            xJoint.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;
            // Derived from the design axis with the same test as IsActive(55) and IsActive(56).
            // WeakAxis gives false and true, StrongAxis gives true and false, and Both gives true
            // and true.
            xJoint.ConsiderColumnLongitudinalOffset = BasePlateDesignAxis == BasePlateDesignAxisOption.StrongAxis || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
            xJoint.ConsiderColumnTransversalOffset = BasePlateDesignAxis == BasePlateDesignAxisOption.WeakAxis || BasePlateDesignAxis == BasePlateDesignAxisOption.Both;
            // Called last, so the joint's update sees every value assigned above. An assignment
            // placed after this call would not be part of that update.
            xJoint.UpdateData();
        }

        /// <summary>
        /// Copies values back from the joint after design, each only when IsActive allows it at
        /// that moment. Joint must be a BasePlateJoint; DesignParameters is not read. Only
        /// joint-held inputs return, so the design procedure and national annex settings,
        /// ShearKeyType, SupportCover and the anchor flags kept on the design parameters stay as
        /// they are. Names are taken only from non-null joint objects, so a null keeps the old
        /// name.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            BasePlateJoint xJoint = Joint as BasePlateJoint;
            if (IsActive(6)) BearingStressCalculationMethod = xJoint.BearingStressCalculationMethod;
            // Order matters, because IsActive is evaluated again for every assignment and a flag
            // read earlier decides later gates. If the joint returns OptimizePlateThickness as
            // false while it was true, the assignment for ID 7 stores false, and IDs 8 to 10 are
            // then skipped and keep their previous values.
            if (IsActive(7)) OptimizePlateThickness = xJoint.OptimizePlateThickness;
            // Quantity.FromSample receives the joint's double and the current property as a
            // sample, so the rebuilt Quantity is derived from the value the property already
            // holds. The same pattern repeats for every Quantity below.
            if (IsActive(8)) OptimizationPlateMaxThickness = Quantity.FromSample(xJoint.OptimizationPlateMaxThickness, OptimizationPlateMaxThickness);
            if (IsActive(9)) OptimizationPlateMinThickness = Quantity.FromSample(xJoint.OptimizationPlateMinThickness, OptimizationPlateMinThickness);
            if (IsActive(10)) OptimizationPlateThicknessStep = Quantity.FromSample(xJoint.OptimizationPlateThicknessStep, OptimizationPlateThicknessStep);
            if (IsActive(11)) OptimizeLongDim = xJoint.OptimizeLongDim;
            if (IsActive(12)) OptimizationPlateMaxLongDim = Quantity.FromSample(xJoint.OptimizationPlateMaxLongDim, OptimizationPlateMaxLongDim);
            if (IsActive(13)) OptimizationPlateMinLongDim = Quantity.FromSample(xJoint.OptimizationPlateMinLongDim, OptimizationPlateMinLongDim);
            if (IsActive(14)) OptimizeTransvDim = xJoint.OptimizeTransvDim;
            if (IsActive(15)) OptimizationPlateMaxTransvDim = Quantity.FromSample(xJoint.OptimizationPlateMaxTransvDim, OptimizationPlateMaxTransvDim);
            if (IsActive(16)) OptimizationPlateMinTransvDim = Quantity.FromSample(xJoint.OptimizationPlateMinTransvDim, OptimizationPlateMinTransvDim);
            if (IsActive(17)) OptimizationPlateDimStep = Quantity.FromSample(xJoint.OptimizationPlateDimStep, OptimizationPlateDimStep);
            if (IsActive(18)) OptimizeAnchorsDiameter = xJoint.OptimizeAnchorsDiameter;
            if (IsActive(19)) OptimizationMinAnchorEffectiveLength = Quantity.FromSample(xJoint.OptimizationMinAnchorEffectiveLength, OptimizationMinAnchorEffectiveLength);
            if (IsActive(20)) ConserveDuringOptimization = xJoint.ConserveDuringOptimization;
            // The column section is read back before the connection type and the stiffener
            // section. Their gates, 57 and 58, depend on the section's shape through MatchesShape,
            // so they test the section the joint returned.
            if (IsActive(53) && xJoint.ColumnSection != null) ColumnSection = xJoint.ColumnSection.Name;
            if (IsActive(54) && xJoint.ColumnMaterial != null) ColumnMaterial = xJoint.ColumnMaterial.Name;
            if (IsActive(55)) ColumnLongitudinalOffset = Quantity.FromSample(xJoint.ColumnLongitudinalOffset, ColumnLongitudinalOffset);
            if (IsActive(56)) ColumnTransversalOffset = Quantity.FromSample(xJoint.ColumnTransversalOffset, ColumnTransversalOffset);
            if (IsActive(57)) BasePlateConnectionType = xJoint.BasePlateConnectionType;
            // The stiffener channel section is read only for StiffenerBoth on a non-circular
            // column, and only if the joint holds a section object. With the default StiffenerLeft
            // it is never copied back.
            if (IsActive(58) && xJoint.StiffenerChannelSection != null) StiffenerChannelSection = xJoint.StiffenerChannelSection.Name;
            // BasePlateLocation is updated before the two plate offsets, so their gates, 60 and
            // 61, use the location the joint returned.
            if (IsActive(59)) BasePlateLocation = xJoint.BasePlateLocation;
            if (IsActive(60)) BasePlateLongitudinalOffset = Quantity.FromSample(xJoint.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset);
            if (IsActive(61)) BasePlateTransversalOffset = Quantity.FromSample(xJoint.BasePlateTransversalOffset, BasePlateTransversalOffset);
            if (IsActive(62)) BasePlateLongitudinalDim = Quantity.FromSample(xJoint.BasePlateLongitudinalDim, BasePlateLongitudinalDim);
            if (IsActive(63)) BasePlateTransversalDim = Quantity.FromSample(xJoint.BasePlateTransversalDim, BasePlateTransversalDim);
            if (IsActive(64)) BasePlateThickness = Quantity.FromSample(xJoint.BasePlateThickness, BasePlateThickness);
            if (IsActive(65) && xJoint.BasePlateMaterial != null) BasePlateMaterial = xJoint.BasePlateMaterial.Name;
            if (IsActive(66) && xJoint.BasePlateWeld != null) BasePlateWeld = xJoint.BasePlateWeld.Name;
            if (IsActive(67)) BasePlateWeldSize = Quantity.FromSample(xJoint.BasePlateWeldSize, BasePlateWeldSize);
            if (IsActive(68)) OverrideConcreteAreaPlateAreaRatio = xJoint.OverrideConcreteAreaPlateAreaRatio;
            if (IsActive(69)) ConcreteAreaPlateAreaRatio = xJoint.ConcreteAreaPlateAreaRatio;
            // Like every shear lug line that follows, this runs only when ShearKeyType is Lug.
            // ShearKeyType itself is not read back here, so the key type chosen before design
            // still decides.
            if (IsActive(71) && xJoint.ShearLugMaterial != null) ShearLugMaterial = xJoint.ShearLugMaterial.Name;
            if (IsActive(72)) ShearLugOrientation = xJoint.ShearLugOrientation;
            if (IsActive(73)) ConsiderShearLugWidthAsBasePlate = xJoint.ConsiderShearLugWidthAsBasePlate;
            if (IsActive(74)) ShearLugWidth = Quantity.FromSample(xJoint.ShearLugWidth, ShearLugWidth);
            if (IsActive(75)) ShearLugDepth = Quantity.FromSample(xJoint.ShearLugDepth, ShearLugDepth);
            if (IsActive(76)) ShearLugThickness = Quantity.FromSample(xJoint.ShearLugThickness, ShearLugThickness);
            if (IsActive(77)) ShearLugWeldType = xJoint.ShearLugWeldType;
            if (IsActive(78) && xJoint.ShearLugWeld != null) ShearLugWeld = xJoint.ShearLugWeld.Name;
            if (IsActive(79)) ShearLugWeldSize = Quantity.FromSample(xJoint.ShearLugWeldSize, ShearLugWeldSize);
            if (IsActive(80) && xJoint.StubSection != null) StubSection = xJoint.StubSection.Name;
            if (IsActive(81) && xJoint.StubMaterial != null) StubMaterial = xJoint.StubMaterial.Name;
            if (IsActive(82)) StubEffectiveDepth = Quantity.FromSample(xJoint.ShearStubDepth, StubEffectiveDepth);
            if (IsActive(83) && xJoint.ShearStubWeld != null) ShearStubWeld = xJoint.ShearStubWeld.Name;
            if (IsActive(84)) ShearStubWeldSize = Quantity.FromSample(xJoint.ShearStubWeldSize, ShearStubWeldSize);
            // SupportWithPedestal is read first, so the following pedestal and plain dimension
            // reads are gated by the flag the joint returned.
            if (IsActive(85)) SupportWithPedestal = xJoint.SupportWithPedestal;
            if (IsActive(86)) SupportPedestalLongitudinalDim = Quantity.FromSample(xJoint.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim);
            if (IsActive(87)) SupportPedestalTransversalDim = Quantity.FromSample(xJoint.SupportPedestalTransversalDim, SupportPedestalTransversalDim);
            if (IsActive(88)) SupportLongitudinalDim = Quantity.FromSample(xJoint.SupportLongitudinalDim, SupportLongitudinalDim);
            if (IsActive(89)) SupportTransversalDim = Quantity.FromSample(xJoint.SupportTransversalDim, SupportTransversalDim);
            if (IsActive(90)) SupportThickness = Quantity.FromSample(xJoint.SupportThickness, SupportThickness);
            if (IsActive(91) && xJoint.SupportMaterial != null) SupportMaterial = xJoint.SupportMaterial.Name;
            if (IsActive(92)) SupportConsiderGrout = xJoint.SupportConsiderGrout;
            if (IsActive(93)) SupportGroutThickness = Quantity.FromSample(xJoint.SupportGroutThickness, SupportGroutThickness);
            // AnchorGeometry comes before the coordinate table and the row inputs that depend on
            // it. AnchorsNrRows, 97, comes before the spacing, 101, whose gate needs more than one
            // row. A joint that returns 1 row therefore leaves AnchorsSpa as it was.
            if (IsActive(95)) AnchorGeometry = xJoint.AnchorGeometry;
            // The property is not reassigned. AssignTo receives the existing AnchorCoordinates
            // object together with the joint's coordinates.
            if (IsActive(96)) SpreadsheetConverter.AssignTo(AnchorCoordinates, xJoint.AnchorCoordinates);
            if (IsActive(97)) AnchorsNrRows = xJoint.AnchorsNrRows;
            if (IsActive(98)) AnchorsNrPerRow = xJoint.AnchorsNrPerRow;
            if (IsActive(99)) AnchorsLeV = Quantity.FromSample(xJoint.AnchorsLeV, AnchorsLeV);
            if (IsActive(100)) AnchorsLeH = Quantity.FromSample(xJoint.AnchorsLeH, AnchorsLeH);
            if (IsActive(101)) AnchorsSpa = Quantity.FromSample(xJoint.AnchorsSpa, AnchorsSpa);
            // IsActive(102) is always false, so the joint's AnchorType is never copied back.
            if (IsActive(102)) AnchorType = xJoint.AnchorType;
            if (IsActive(103)) AnchorHeadType = xJoint.AnchorHeadType;
            if (IsActive(104)) AnchorLockNutProvided = xJoint.AnchorLockNutProvided;
            if (IsActive(105) && xJoint.Anchor != null) Anchor = xJoint.Anchor.Name;
            if (IsActive(106)) AnchorsLength = Quantity.FromSample(xJoint.AnchorsLength, AnchorsLength);
            if (IsActive(107) && xJoint.AnchorMaterial != null) AnchorMaterial = xJoint.AnchorMaterial.Name;
            // Each reinforcement flag is read before its diameter, grade and bar counts, so those
            // values are copied only if the returned flag is true.
            if (IsActive(113)) AnchorTensionReinforcement = xJoint.AnchorTensionReinforcement;
            if (IsActive(114)) AnchorTensionReinforcementDiameter = xJoint.AnchorTensionReinforcementDiameter;
            if (IsActive(115)) AnchorTensionReinforcementGrade = Quantity.FromSample(xJoint.AnchorTensionReinforcementGrade, AnchorTensionReinforcementGrade);
            if (IsActive(116)) AnchorTensionReinforcementBarsNumber = xJoint.AnchorTensionReinforcementBarsNumber;
            if (IsActive(117)) AnchorShearReinforcement = xJoint.AnchorShearReinforcement;
            if (IsActive(119)) AnchorShearReinforcementDiameter = xJoint.AnchorShearReinforcementDiameter;
            if (IsActive(120)) AnchorShearReinforcementGrade = Quantity.FromSample(xJoint.AnchorShearReinforcementGrade, AnchorShearReinforcementGrade);
            if (IsActive(121)) AnchorShearReinforcementBarsNumberMajorAxis = xJoint.AnchorShearReinforcementBarsNumberMajorAxis;
            if (IsActive(122)) AnchorShearReinforcementBarsNumberMinorAxis = xJoint.AnchorShearReinforcementBarsNumberMinorAxis;
        }

        /// <summary>
        /// Restores the default inputs through AssignDefaultVariablesValue, which also resets base
        /// data. The load set and the anchor coordinate table keep their contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes base data, the load set, every scalar input and the anchor coordinate table under
        /// keys equal to the property names. Enums are stored as their int values, so renumbering
        /// an enum member changes what earlier saved data means. Every input is saved whatever
        /// IsActive says, so inactive values survive a save and load.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // The load set is written right after base data, the same position from which Load
            // reads it.
            Data.Write("BiaxialDesignProcedure", BiaxialDesignProcedure);
            Data.Write("BasePlateDesignAxis", (int)BasePlateDesignAxis);
            Data.Write("PressureDistribution", (int)PressureDistribution);
            Data.Write("ConsiderStrainCompatibility", ConsiderStrainCompatibility);
            Data.Write("BearingStressCalculationMethod", (int)BearingStressCalculationMethod);
            Data.Write("OptimizePlateThickness", OptimizePlateThickness);
            // Quantities go through QuantityRepositoryTools.Write with the repository as first
            // argument. Load reads each back with the matching QuantityRepositoryTools.Read and
            // the same key.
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
            Data.Write("NationalAnnexDescription", NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", AllowedBoltGrades);
            Data.Write("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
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
            Data.Write("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            Data.Write("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            Data.Write("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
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
            Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            Data.Write("ShearKeyType", (int)ShearKeyType);
            Data.Write("ShearLugMaterial", ShearLugMaterial);
            Data.Write("ShearLugOrientation", (int)ShearLugOrientation);
            Data.Write("ConsiderShearLugWidthAsBasePlate", ConsiderShearLugWidthAsBasePlate);
            QuantityRepositoryTools.Write(Data, "ShearLugWidth", ShearLugWidth);
            QuantityRepositoryTools.Write(Data, "ShearLugDepth", ShearLugDepth);
            QuantityRepositoryTools.Write(Data, "ShearLugThickness", ShearLugThickness);
            Data.Write("ShearLugWeldType", (int)ShearLugWeldType);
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
            Data.Write("AnchorGeometry", (int)AnchorGeometry);

            // The coordinate table is written between AnchorGeometry and AnchorsNrRows, the same
            // place Load reads it.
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
        /// Reads back what Save wrote, in the same order and under the same keys, starting with
        /// base data and the load set. Each read passes the property's present value as the second
        /// argument, so whatever was set before Load, such as the constructor's defaults, is what
        /// that argument carries. Enum values are cast back from the int they were saved as.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            BiaxialDesignProcedure = Data.Read("BiaxialDesignProcedure", BiaxialDesignProcedure);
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
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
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
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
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
            AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", (int)AnchorGeometry);

            // The table reads itself from the repository under its own key. It sits between
            // AnchorGeometry and AnchorsNrRows to mirror Save.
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
        /// Maps an edit-field code to the input it edits and returns that input's ID and current
        /// value as text. Only Location 0 is handled, and within it only the listed codes; anything
        /// else throws ArgumentException. When the mapped input is inactive,
        /// EditionVariableData.CreateAsInvalid supplies the result instead. Names are returned as
        /// stored; quantities are converted with ToUnitSystem and formatted by ToSmartString.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        // BasePlateAndStiffeners
                        case 35:
                            // The codes are not input IDs. Code 35 leads to ID 53, code 36 to ID
                            // 54 and code 1005 to ID 58, and each case checks IsActive for the ID
                            // it returns.
                            return IsActive(53) ? new EditionVariableData(53, ColumnSection, null, null) : EditionVariableData.CreateAsInvalid();
                        case 36:
                            return IsActive(54) ? new EditionVariableData(54, ColumnMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                        case 1005:
                            return IsActive(58) ? new EditionVariableData(58, StiffenerChannelSection, null, null) : EditionVariableData.CreateAsInvalid();

                        case 51:
                            return IsActive(62) ? new EditionVariableData(62, BasePlateLongitudinalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 52:
                            return IsActive(63) ? new EditionVariableData(63, BasePlateTransversalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();                        
                        case 50:
                            return IsActive(64) ? new EditionVariableData(64, BasePlateThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 54:
                            return IsActive(65) ? new EditionVariableData(65, BasePlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                        case 37:
                            // The weld size is the only entry that passes a third constructor
                            // argument, the string "z". Every other entry passes null there.
                            return IsActive(67) ? new EditionVariableData(67, BasePlateWeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid();

                        // ShearLug
                        case 1006:
                            // The lug dimensions obey IsActive, so the width, 74, gives an invalid
                            // result whenever ConsiderShearLugWidthAsBasePlate is true, even with
                            // a lug selected.
                            return IsActive(74) ? new EditionVariableData(74, ShearLugWidth.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 1007:
                            return IsActive(75) ? new EditionVariableData(75, ShearLugDepth.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 1008:
                            return IsActive(76) ? new EditionVariableData(76, ShearLugThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

                        // ShearStub
                        case 1013:
                            return IsActive(80) ? new EditionVariableData(80, StubSection, null, null) : EditionVariableData.CreateAsInvalid();
                        case 1014:
                            return IsActive(82) ? new EditionVariableData(82, StubEffectiveDepth.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 1015:
                            return IsActive(83) ? new EditionVariableData(83, ShearStubWeld, null, null) : EditionVariableData.CreateAsInvalid();
                        case 1016:
                            return IsActive(84) ? new EditionVariableData(84, ShearStubWeldSize.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

                        // Support
                        case 1002:
                            // Only one support dimension pair gives values at a time. With
                            // SupportWithPedestal false, codes 1000 and 1001 return values, while
                            // codes 1002 and 1003 return invalid results.
                            return IsActive(86) ? new EditionVariableData(86, SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 1003:
                            return IsActive(87) ? new EditionVariableData(87, SupportPedestalTransversalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 1000:
                            return IsActive(88) ? new EditionVariableData(88, SupportLongitudinalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 1001:
                            return IsActive(89) ? new EditionVariableData(89, SupportTransversalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 1004:
                            return IsActive(90) ? new EditionVariableData(90, SupportThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        
                        // Anchors
                        case 1009:
                            return IsActive(105) ? new EditionVariableData(105, Anchor, null, null) : EditionVariableData.CreateAsInvalid();
                        case 1010:
                            return IsActive(106) ? new EditionVariableData(106, AnchorsLength.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

                        // Unlisted codes throw rather than return an invalid result, so callers
                        // may ask only for the codes handled above.
                        default: throw new ArgumentException();
                    }

                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Seeds inputs from a model joint: national annex settings from the model design
        /// parameters, and the column's section and material names from the model column.
        /// ModelDesignParameters must be an IModelJointDesign and ModelJoint an
        /// IModelJointColumnBase, because the cast results are dereferenced without a check. Each
        /// nested object is tested for null before use, so absent annex data leaves the current
        /// values untouched. Conversors is not used.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointColumnBase xModelJoint = ModelJoint as IModelJointColumnBase;
            IModelJointDesign xModelDesignParameters = ModelDesignParameters as IModelJointDesign;

            if (xModelDesignParameters.NationalAnnexParameters != null) NationalAnnexDescription = xModelDesignParameters.NationalAnnexParameters.Description;
            if (xModelDesignParameters.NationalAnnexParameters != null) AllowedBoltGrades = xModelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (xModelDesignParameters.NationalAnnexParameters != null) TriangularLimitCalculationMethod = xModelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (xModelDesignParameters.NationalAnnexParameters != null) BoltPreloadReductionFactor = xModelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (xModelDesignParameters.NationalAnnexParameters != null) BucklingCurveLimits = xModelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (xModelDesignParameters.NationalAnnexParameters != null) AlphaCCFactor = xModelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
            // The partial safety factors additionally need PartialSafetyFactorsData, and the
            // fastener values below need FastenersGammaFactorsData. When either object is null,
            // that whole group keeps its current values.
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM0 = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM1 = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2 = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3 = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM3Ser = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM4 = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM5 = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM6Ser = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM7 = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaM2Section = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMc = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMu = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMsre = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) PartialSafetyFactorsGammaMp = xModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersTensionPartialSafetyFactorsType = xModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsTension = xModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersShearPartialSafetyFactorsType = xModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null) FastenersPartialSafetyFactorsGammaMsShear = xModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;

            // The LT buckling x1 and x2 pairs sit one level deeper, inside lambda_LT and alpha_LT,
            // so those two objects are checked as well. The factor types, modification value and
            // beta factor need only LateralTorsionBucklingData.
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x1 = xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null) LateralTorsionBucklingLambdaLT_x2 = xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingAlphaLTFactorType = xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x1 = xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null) LateralTorsionBucklingAlphaLT_x2 = xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactorType = xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingModificationFactor = xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (xModelDesignParameters.NationalAnnexParameters != null && xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) LateralTorsionBucklingBetaFactor = xModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;

            // Section and material names come straight from the model column when one exists. A
            // name is looked up in the database only later, when AssingData runs.
            if (xModelJoint.Column != null) ColumnSection = xModelJoint.Column.Section;
            if (xModelJoint.Column != null) ColumnMaterial = xModelJoint.Column.Material;
        }

        /// <summary>
        /// The four visibility helpers test the stored column section's shape with MatchesShape:
        /// I-wide-flange or T, rectangular hollow, circular hollow, or channel. A section matching
        /// none of these makes all four false.
        /// </summary>
        public bool BasePlateShapeIWithoutStiffener_Visible() => MatchesShape(ColumnSection, SectionShapes.IWideFlange) || MatchesShape(ColumnSection, SectionShapes.T);
        public bool BasePlateShapeHSSRectWithoutStiffener_Visible() => MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
        public bool BasePlateShapeHSSCirc_Visible() => MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
        public bool BasePlateShapeCEN_Visible() => MatchesShape(ColumnSection, SectionShapes.C);        
        /// <summary>
        /// Decides whether the connection accepts a model joint, collecting an error code for each
        /// failed check and returning true only when none was collected. Errors is always set, as
        /// an empty array on success. Both checks run, so a joint failing both reports 39 and 40.
        /// ModelJoint must be an IModelJointColumnBase with a Column, because both are dereferenced
        /// without a check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointColumnBase xModelJoint = ModelJoint as IModelJointColumnBase;
            IModelJointDesign xModelDesignParameters = ModelJoint.DesignParameters as IModelJointDesign;
            List<int> xErrors = new List<int>();
            if (xModelJoint.Column.MemberType == MemberSectionType.NotIStndMssSctn)
                xErrors.Add(39); //EN-2-CB-BP-ERR-003: The column's cross section is not supported by the connection.
            if (xModelJoint.HasBrace1 || xModelJoint.HasBrace2)
                xErrors.Add(40); //EN-2-CB-BP-ERR-004: The column may not have braces.
            Errors = xErrors.ToArray();
            return xErrors.Count == 0;
        }

        #endregion


        #region Properties

        #region  Loads
        /// <summary>
        /// The load set. It is created once in the constructor and never replaced, since the setter
        /// is private. CopyDataTo, Save and Load work on its contents through its own methods.
        /// </summary>
        [Descriptor]
        public LoadsAxV2V3M2M3 Loads { get; private set; }
        #endregion

        #region Design Parameters Settings

        /// <summary>
        /// Default true. It goes to DesignParametersEN, never to the joint, and AcquireData does
        /// not read it back.
        /// </summary>
        [Descriptor]
        public bool BiaxialDesignProcedure { get; set; }

        /// <summary>
        /// Strong, weak or both axes. Besides going to the design parameters, it decides which
        /// column offset is active and which offsets the joint considers.
        /// </summary>
        [Descriptor]
        public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }

        /// <summary>
        /// Default Uniform. Like the other design procedure settings, it lives only on the design
        /// parameters.
        /// </summary>
        [Descriptor]
        public BasePlatePressureDistributionTypes PressureDistribution { get; set; }

        [Descriptor]
        public bool ConsiderStrainCompatibility { get; set; }

        /// <summary>
        /// The first setting that AcquireData reads back from the joint, under ID 6.
        /// </summary>
        [Descriptor]
        public BearingStressCalcMethod BearingStressCalculationMethod { get; set; }

        /// <summary>
        /// Turns the three thickness limits below on or off in IsActive. AcquireData reads this
        /// flag before them, so a value returned by the joint gates their read-back.
        /// </summary>
        [Descriptor]
        public bool OptimizePlateThickness { get; set; }

        [Descriptor]
        public Quantity OptimizationPlateMaxThickness { get; set; }

        [Descriptor]
        public Quantity OptimizationPlateMinThickness { get; set; }

        [Descriptor]
        public Quantity OptimizationPlateThicknessStep { get; set; }

        [Descriptor]
        public bool OptimizeLongDim { get; set; }

        [Descriptor]
        public Quantity OptimizationPlateMaxLongDim { get; set; }

        [Descriptor]
        public Quantity OptimizationPlateMinLongDim { get; set; }

        [Descriptor]
        public bool OptimizeTransvDim { get; set; }

        [Descriptor]
        public Quantity OptimizationPlateMaxTransvDim { get; set; }

        [Descriptor]
        public Quantity OptimizationPlateMinTransvDim { get; set; }

        /// <summary>
        /// One step shared by both plan dimensions. It is active when either of the two optimize
        /// flags is set.
        /// </summary>
        [Descriptor]
        public Quantity OptimizationPlateDimStep { get; set; }

        /// <summary>
        /// Active unless the anchor geometry is bearing over the full plate. Default false.
        /// </summary>
        [Descriptor]
        public bool OptimizeAnchorsDiameter { get; set; }

        [Descriptor]
        public Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        [Descriptor]
        public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

        /// <summary>
        /// The national annex settings from here to LateralTorsionBucklingBetaFactor are written by
        /// AssingData only into DesignParametersEN. AssignModelData may overwrite them from the
        /// model, and AcquireData never reads them back.
        /// </summary>
        [Descriptor]
        public string NationalAnnexDescription { get; set; }

        /// <summary>
        /// Semicolon-separated list of bolt classes, passed unparsed as AllowedBoltGradesStr and
        /// compared ignoring case.
        /// </summary>
        [Descriptor]
        public string AllowedBoltGrades { get; set; }

        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }

        /// <summary>
        /// Two semicolon-separated numbers by default, passed unparsed as BucklingCurveLimitsStr.
        /// </summary>
        [Descriptor]
        public string BucklingCurveLimits { get; set; }

        [Descriptor]
        public double AlphaCCFactor { get; set; }

        /// <summary>
        /// Each gamma factor maps one-to-one to the field of PartialSafetyFactorsData with the
        /// matching lower-case name, in AssingData and in AssignModelData.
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
        /// When set to Constant, the tension gamma value below, ID 42, becomes active. The shear
        /// pair works the same way with ID 44.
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
        /// The x1 and x2 values of lambda_LT. The alpha LT pair below maps to alpha_LT and is
        /// active only when its type is Equation.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        /// <summary>
        /// Constant activates the modification factor value, ID 51.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        #endregion


        #region Column and Base Plate Settings

        /// <summary>
        /// Name of a database section. It drives the shape tests in IsActive and the visibility
        /// helpers, and mDatabase resolves it only in AssingData.
        /// </summary>
        [Descriptor]
        public string ColumnSection { get; set; }

        [Descriptor]
        public string ColumnMaterial { get; set; }

        [Descriptor]
        public Quantity ColumnLongitudinalOffset { get; set; }

        [Descriptor]
        public Quantity ColumnTransversalOffset { get; set; }

        /// <summary>
        /// Disabled for circular hollow columns. StiffenerBoth is the only value that activates the
        /// stiffener channel section.
        /// </summary>
        [Descriptor]
        public BasePlateType BasePlateConnectionType { get; set; }

        [Descriptor]
        public string StiffenerChannelSection { get; set; }

        /// <summary>
        /// Decides which of the two plate offsets is active, as the IsActive cases for IDs 60 and
        /// 61 spell out.
        /// </summary>
        [Descriptor]
        public BasePlateLocationOnSupport BasePlateLocation { get; set; }

        [Descriptor]
        public Quantity BasePlateLongitudinalOffset { get; set; }

        [Descriptor]
        public Quantity BasePlateTransversalOffset { get; set; }

        [Descriptor]
        public Quantity BasePlateLongitudinalDim { get; set; }

        [Descriptor]
        public Quantity BasePlateTransversalDim { get; set; }

        [Descriptor]
        public Quantity BasePlateThickness { get; set; }

        [Descriptor]
        public string BasePlateMaterial { get; set; }

        [Descriptor]
        public string BasePlateWeld { get; set; }

        [Descriptor]
        public Quantity BasePlateWeldSize { get; set; }

        /// <summary>
        /// When true, ConcreteAreaPlateAreaRatio becomes active and is compared and read back. The
        /// ratio is a plain double, default 1.00, compared with the MathEx.ZERO tolerance.
        /// </summary>
        [Descriptor]
        public bool OverrideConcreteAreaPlateAreaRatio { get; set; }

        [Descriptor]
        public double ConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// Selects which shear key inputs are active: Lug enables IDs 71 to 79, ShearStud enables
        /// 80 to 84, and None enables neither group. The property has the same name as its enum
        /// type.
        /// </summary>
        [Descriptor]
        public ShearKeyType ShearKeyType { get; set; }

        [Descriptor]
        public string ShearLugMaterial { get; set; }

        [Descriptor]
        public BasePlateShearLugOrientation ShearLugOrientation { get; set; }

        /// <summary>
        /// When true, the separate lug width, ID 74, is inactive.
        /// </summary>
        [Descriptor]
        public bool ConsiderShearLugWidthAsBasePlate { get; set; }

        [Descriptor]
        public Quantity ShearLugWidth { get; set; }

        [Descriptor]
        public Quantity ShearLugDepth { get; set; }

        [Descriptor]
        public Quantity ShearLugThickness { get; set; }

        [Descriptor]
        public WeldTypeDraw ShearLugWeldType { get; set; }

        [Descriptor]
        public string ShearLugWeld { get; set; }

        [Descriptor]
        public Quantity ShearLugWeldSize { get; set; }

        [Descriptor]
        public string StubSection { get; set; }

        [Descriptor]
        public string StubMaterial { get; set; }

        /// <summary>
        /// Maps to the joint's ShearStubDepth in both directions.
        /// </summary>
        [Descriptor]
        public Quantity StubEffectiveDepth { get; set; }

        [Descriptor]
        public string ShearStubWeld { get; set; }

        [Descriptor]
        public Quantity ShearStubWeldSize { get; set; }

        /// <summary>
        /// Selects whether the pedestal dimension pair or the plain support dimension pair is
        /// active.
        /// </summary>
        [Descriptor]
        public bool SupportWithPedestal { get; set; }

        [Descriptor]
        public Quantity SupportPedestalLongitudinalDim { get; set; }

        [Descriptor]
        public Quantity SupportPedestalTransversalDim { get; set; }

        [Descriptor]
        public Quantity SupportLongitudinalDim { get; set; }

        [Descriptor]
        public Quantity SupportTransversalDim { get; set; }

        [Descriptor]
        public Quantity SupportThickness { get; set; }

        [Descriptor]
        public string SupportMaterial { get; set; }

        [Descriptor]
        public bool SupportConsiderGrout { get; set; }

        [Descriptor]
        public Quantity SupportGroutThickness { get; set; }

        /// <summary>
        /// Saved, loaded and copied, but given to the design parameters as FreeCover rather than to
        /// the joint, and never read back.
        /// </summary>
        [Descriptor]
        public Quantity SupportCover { get; set; }

        /// <summary>
        /// Decides which anchor layout inputs are active: the coordinate table for reinforcement
        /// bars, and the row-based counts and edge distances for discrete or mixed layouts.
        /// </summary>
        [Descriptor]
        public BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        /// <summary>
        /// Table of anchor coordinates, created in the constructor and never replaced. Its contents
        /// move through CopyDataTo, SpreadsheetConverter and the repository calls.
        /// </summary>
        [Descriptor]
        public heBPAnchorGeometry AnchorCoordinates { get; private set; }

        /// <summary>
        /// With more than one row, and a geometry other than reinforcement bars, the spacing
        /// AnchorsSpa becomes active.
        /// </summary>
        [Descriptor]
        public int AnchorsNrRows { get; set; }

        [Descriptor]
        public int AnchorsNrPerRow { get; set; }

        [Descriptor]
        public Quantity AnchorsLeV { get; set; }

        [Descriptor]
        public Quantity AnchorsLeH { get; set; }

        [Descriptor]
        public Quantity AnchorsSpa { get; set; }

        /// <summary>
        /// Always inactive in IsActive. Only its PostInstalled value affects another input, the
        /// head type.
        /// </summary>
        [Descriptor]
        public AnchorTypes AnchorType { get; set; }

        [Descriptor]
        public AnchorHeadTypes AnchorHeadType { get; set; }

        [Descriptor]
        public bool AnchorLockNutProvided { get; set; }

        /// <summary>
        /// Name of a database anchor entry, resolved in AssingData through mDatabase.Anchors.
        /// </summary>
        [Descriptor]
        public string Anchor { get; set; }

        [Descriptor]
        public Quantity AnchorsLength { get; set; }

        [Descriptor]
        public string AnchorMaterial { get; set; }

        /// <summary>
        /// SplittingFailure through LeverArm live only on the design parameters, so AcquireData
        /// does not read them back.
        /// </summary>
        [Descriptor]
        public bool SplittingFailure { get; set; }

        [Descriptor]
        public bool CrackedConcrete { get; set; }

        [Descriptor]
        public bool AnchorBrittleSteel { get; set; }

        [Descriptor]
        public bool AnchorsWelded { get; set; }

        [Descriptor]
        public bool LeverArm { get; set; }

        /// <summary>
        /// Enables the diameter, grade and bar count of the tension reinforcement, IDs 114 to 116.
        /// </summary>
        [Descriptor]
        public bool AnchorTensionReinforcement { get; set; }

        [Descriptor]
        public ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }

        [Descriptor]
        public Quantity AnchorTensionReinforcementGrade { get; set; }

        [Descriptor]
        public int AnchorTensionReinforcementBarsNumber { get; set; }

        /// <summary>
        /// Enables the surface flag, diameter, grade and both bar counts of the shear
        /// reinforcement, IDs 118 to 122.
        /// </summary>
        [Descriptor]
        public bool AnchorShearReinforcement { get; set; }

        /// <summary>
        /// Goes to the design parameters as ShearReinforcementSurface, not to the joint, so
        /// AcquireData skips ID 118.
        /// </summary>
        [Descriptor]
        public bool AnchorShearReinforcementSurface { get; set; }

        [Descriptor]
        public ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }

        [Descriptor]
        public Quantity AnchorShearReinforcementGrade { get; set; }

        /// <summary>
        /// Bar counts for each axis. Both are active only when AnchorShearReinforcement is true,
        /// and both default to 4.
        /// </summary>
        [Descriptor]
        public int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }

        [Descriptor]
        public int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
        #endregion

        #endregion

    }
}
