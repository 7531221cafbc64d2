using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.Data;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using SteelFrameConnectionElements.Plates;
using System.Linq;

namespace ENConnectionDesign.Connections {
    /// <summary>
    /// Elementary connection: Fully welded beam to support (column) joint.
    /// </summary>
    /// <description>
    /// <b>Beam</b> and <b>Support</b> are built-up I-sections.
    /// <p> </p>
    ///
    /// <image style="center" src="Images/FullyWeldedBCWDescription.png"/>
    /// <p></p>
    /// <p>The components involved are:</p>
    /// <ul>
    /// <li>Beam web: it transmits a flexural shear force Vb.</li>
    /// <li>Beam flange tension: it transmits the bending moment with a tension force Vbt=N/A+M/z.</li>
    /// <li>Beam flange compression: it transmits the bending moment with a compression force Vbc=M/z-N/A.</li>
    /// </ul>
    /// <p></p>
    /// <p> </p>
    /// <image style="center" src="Images/FullyWeldedBCWRigidColumnDescription.png"/>
    /// <p> </p>
    /// </description>
    [Connection("Bentley.EN.FullyWeldedBCW", "FWW", "FullyWeldedENBCW.html", "{C760119B-66DC-4FF7-843D-DDADE1D5F7CB}")]
    [ENConnection("Combined", "BeamToColumnWeb", "Flanges welded")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(DWJoint), typeof(DesignParametersEN))]
    public class FullyWeldedBCW : SteelConnection, IFullyWeldedBCW {
        /// <summary>
        /// Set once in the constructor and never reassigned. AssignDefaultVariablesValue reads
        /// default names from it, HasError uses it to confirm that names exist, and AssingData uses
        /// it to turn stored names into section, material and weld objects each time the joint is
        /// filled.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Loads has a private setter, so the target's reference cannot be replaced. Instead, this
        /// connection's load data is handed to the target's own LoadsV2M3Ax instance through
        /// CopyDataTo. CopyDataTo calls this method last, after the scalar inputs have been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IFullyWeldedBCW Target) {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Lets the base class reset its own state first, then restores each scalar input of this
        /// class. Loads is not touched, so ResetToDefaults keeps the current load table. Section,
        /// material and weld names come from the database defaults, which is why mDatabase has to
        /// be set before the constructor calls this. Lengths are parsed from persistence strings
        /// such as "10 mm", so they carry a unit instead of being bare numbers.
        /// </summary>
        private void AssignDefaultVariablesValue() {
            base.ResetToDefaults();
            NationalAnnexDescription = "General national annex";
            // Kept as one semicolon-separated string. HasError under ID 003 passes it to
            // AreValidBoltGrades and returns code 036 when that check fails.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0;
            // Two semicolon-separated values. HasError under ID 006 validates them with
            // AreValidBucklingCurveLimits and returns 035 when that check fails.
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
            // Both fastener factor types start as Equation. IsActive reports the constant gamma
            // values for IDs 023 and 025 as active only when the type is Constant, so the 1.0
            // values below are stored but skipped by EqualData until a type is switched.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            // The alpha factor type starts as Table, so IDs 029 and 030 stay inactive until the
            // type becomes Equation. The modification factor type starts as Equation, so ID 032
            // stays inactive until it becomes Constant. LambdaLT_x2 is 0.0 here; HasError has no
            // case for ID 027, so a zero value raises no code.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;
            // Only names are kept, not section or material objects. AssingData looks each name up
            // again in mDatabase whenever it fills a joint, so a later database change is picked
            // up on the next assignment.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SlopeAngle = 0.0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // A setback of 10 mm satisfies HasError ID 038, which accepts zero or more. For
            // example, 0 mm passes while -1 mm returns code 005.
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Left;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // This flag is copied into both the joint and the design parameters by AssingData.
            // AssignModelData overwrites it with the model column's IsTop value. It is active only
            // for I-shaped supports (ID 042), and AcquireData never reads it back.
            IsColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.Left;
            ExtensionPlateTp = Quantity.ParsePersistenceString("20 mm");
            ExtensionPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Each weld name below starts as the database default weld, and each weld size starts
            // as 6 mm. HasError requires every size to be above zero (IDs 047, 049, 051, 053,
            // 055). It also requires every name to be non-blank, present in the database and
            // accepted by ValidWelds (IDs 046, 048, 050, 052, 054).
            ExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            ExtensionPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            WeldColumnWeb = mDatabase.Welds.Default.Name;
            WeldColumnWebSize = Quantity.ParsePersistenceString("6 mm");
            BottomExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BottomExtensionPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            BottomWeldColumnWeb = mDatabase.Welds.Default.Name;
            BottomWeldColumnWebSize = Quantity.ParsePersistenceString("6 mm");
            StiffenerVerticalWeld = mDatabase.Welds.Default.Name;
            StiffenerVerticalWeldSize = Quantity.ParsePersistenceString("6 mm");
        }

        /// <summary>
        /// The switch statements in this class use IDs from 001 up to 055. Adding an input means
        /// giving it a new ID here and adding matching cases to VariableName, HasError, IsActive,
        /// EqualData and the load, save and copy methods.
        /// </summary>
        protected override int GetDataCount() { return 56; }

        /// <summary>
        /// Maps an input ID to its localized label. IDs 039 and 043 return the same label string.
        /// Any ID without a case, such as 000 or anything above 055, returns String.Empty instead
        /// of throwing.
        /// </summary>
        protected override string VariableName(int ID) {
            switch (ID) {
                case 001: return ENStrings.LABEL_SCR_00000016;
                case 002: return ENStrings.LABEL_SCR_00000028;
                case 003: return ENStrings.LABEL_SCR_00000029;
                case 004: return ENStrings.LABEL_SCR_0000002A;
                case 005: return ENStrings.LABEL_SCR_0000002B;
                case 006: return ENStrings.LABEL_SCR_0000002C;
                case 007: return ENStrings.LABEL_SCR_0000002D;
                case 008: return ENStrings.LABEL_SCR_0000002E;
                case 009: return ENStrings.LABEL_SCR_0000002F;
                case 010: return ENStrings.LABEL_SCR_00000030;
                case 011: return ENStrings.LABEL_SCR_00000031;
                case 012: return ENStrings.LABEL_SCR_00000032;
                case 013: return ENStrings.LABEL_SCR_00000033;
                case 014: return ENStrings.LABEL_SCR_00000034;
                case 015: return ENStrings.LABEL_SCR_00000035;
                case 016: return ENStrings.LABEL_SCR_00000036;
                case 017: return ENStrings.LABEL_SCR_00000037;
                case 018: return ENStrings.LABEL_SCR_00000038;
                case 019: return ENStrings.LABEL_SCR_00000039;
                case 020: return ENStrings.LABEL_SCR_0000003A;
                case 021: return ENStrings.LABEL_SCR_0000003B;
                case 022: return ENStrings.LABEL_SCR_0000003C;
                case 023: return ENStrings.LABEL_SCR_0000003D;
                case 024: return ENStrings.LABEL_SCR_0000003E;
                case 025: return ENStrings.LABEL_SCR_0000003F;
                case 026: return ENStrings.LABEL_SCR_00000040;
                case 027: return ENStrings.LABEL_SCR_00000041;
                case 028: return ENStrings.LABEL_SCR_00000042;
                case 029: return ENStrings.LABEL_SCR_00000043;
                case 030: return ENStrings.LABEL_SCR_00000044;
                case 031: return ENStrings.LABEL_SCR_00000045;
                case 032: return ENStrings.LABEL_SCR_00000046;
                case 033: return ENStrings.LABEL_SCR_00000047;
                case 034: return ENStrings.LABEL_SCR_000000A3;
                case 035: return ENStrings.LABEL_SCR_000000A4;
                case 036: return ENStrings.LABEL_SCR_000000A1;
                case 037: return ENStrings.LABEL_SCR_00000109;
                case 038: return ENStrings.LABEL_SCR_0000010A;
                case 039: return ENStrings.LABEL_SCR_000001EB;
                case 040: return ENStrings.LABEL_SCR_00000132;
                case 041: return ENStrings.LABEL_SCR_00000133;
                case 042: return ENStrings.LABEL_SCR_0000010F;
                case 043: return ENStrings.LABEL_SCR_000001EB;
                case 044: return ENStrings.LABEL_SCR_0000013A;
                case 045: return ENStrings.LABEL_SCR_0000013B;
                case 046: return ENStrings.LABEL_SCR_0000013C;
                case 047: return ENStrings.LABEL_SCR_0000013D;
                case 048: return ENStrings.LABEL_SCR_0000013E;
                case 049: return ENStrings.LABEL_SCR_0000013F;
                case 050: return ENStrings.LABEL_SCR_00000140;
                case 051: return ENStrings.LABEL_SCR_00000141;
                case 052: return ENStrings.LABEL_SCR_00000142;
                case 053: return ENStrings.LABEL_SCR_00000143;
                case 054: return ENStrings.LABEL_SCR_00000149;
                case 055: return ENStrings.LABEL_SCR_0000014A;

                default: return String.Empty;
            }
        }

        /// <summary>
        /// Checks one input by ID and returns an error code, or null when the value is acceptable
        /// or the ID has no case. Several IDs have no case, such as 002, the type selectors 004,
        /// 022, 024, 028 and 031, 027 and 030, and 037, so they always pass. Positive-value checks
        /// use the form !(x &gt; 0.0). Because every comparison with NaN is false, NaN is reported
        /// along with zero and negatives: a factor of 0.0, -1.0 or NaN each returns 006.
        /// </summary>
        protected override int? HasError(int ID) {
            switch (ID) {
                case 003:
                    if (!AreValidBoltGrades(AllowedBoltGrades)) return 036;
                    break;

                case 005:
                    if (!(BoltPreloadReductionFactor > 0.0)) return 006;
                    break;

                case 006:
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits)) return 035;
                    break;

                case 007:
                    if (!(AlphaCCFactor > 0.0)) return 006;
                    break;

                case 008:
                    if (!(PartialSafetyFactorsGammaM0 > 0.0)) return 006;
                    break;

                case 009:
                    if (!(PartialSafetyFactorsGammaM1 > 0.0)) return 006;
                    break;

                case 010:
                    if (!(PartialSafetyFactorsGammaM2 > 0.0)) return 006;
                    break;

                case 011:
                    if (!(PartialSafetyFactorsGammaM3 > 0.0)) return 006;
                    break;

                case 012:
                    if (!(PartialSafetyFactorsGammaM3Ser > 0.0)) return 006;
                    break;

                case 013:
                    if (!(PartialSafetyFactorsGammaM4 > 0.0)) return 006;
                    break;

                case 014:
                    if (!(PartialSafetyFactorsGammaM5 > 0.0)) return 006;
                    break;

                case 015:
                    if (!(PartialSafetyFactorsGammaM6Ser > 0.0)) return 006;
                    break;

                case 016:
                    if (!(PartialSafetyFactorsGammaM7 > 0.0)) return 006;
                    break;

                case 017:
                    if (!(PartialSafetyFactorsGammaM2Section > 0.0)) return 006;
                    break;

                case 018:
                    if (!(PartialSafetyFactorsGammaMc > 0.0)) return 006;
                    break;

                case 019:
                    if (!(PartialSafetyFactorsGammaMu > 0.0)) return 006;
                    break;

                case 020:
                    if (!(PartialSafetyFactorsGammaMsre > 0.0)) return 006;
                    break;

                case 021:
                    if (!(PartialSafetyFactorsGammaMp > 0.0)) return 006;
                    break;

                case 023:
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0.0)) return 006;
                    break;

                case 025:
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0.0)) return 006;
                    break;

                case 026:
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0.0)) return 006;
                    break;

                case 029:
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0.0)) return 006;
                    break;

                case 032:
                    if (!(LateralTorsionBucklingModificationFactor > 0.0)) return 006;
                    break;

                case 033:
                    if (!(LateralTorsionBucklingBetaFactor > 0.0)) return 006;
                    break;

                case 034:
                    if (String.IsNullOrWhiteSpace(BeamSection)) return 000;
                    if (mDatabase.Sections[BeamSection] == null) return 001;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 008;
                    break;

                case 035:
                    // Materials follow the same order as sections: a blank name gives 000, a name
                    // missing from the database gives 001, and a name that ValidMaterial rejects
                    // gives 014. The same pattern is repeated for the support material (041) and
                    // the extension plate material (045).
                    if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return 000;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 001;
                    if (!ValidMaterial(BeamPlateMaterial)) return 014;
                    break;

                case 036:
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 004;

                    if (!IsAngleLessThan(SlopeAngle, 45.0)) return 002;
                    break;

                case 038:
                    // Unlike the plate and weld sizes, the setback uses >= so that zero is valid.
                    // NaN still fails, because the comparison is false.
                    if (!(Setback.ToDouble() >= 0.0)) return 005;
                    break;

                case 039:
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 002;
                    break;

                case 040:
                    if (String.IsNullOrWhiteSpace(SupportSection)) return 000;
                    if (mDatabase.Sections[SupportSection] == null) return 001;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 008;
                    break;

                case 041:
                    if (String.IsNullOrWhiteSpace(SupportPlateMaterial)) return 000;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 001;
                    if (!ValidMaterial(SupportPlateMaterial)) return 014;
                    break;

                case 043:
                    // Mirrors ID 039 for the support flange position, which IsActive also always
                    // reports as inactive.
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 002;
                    break;

                case 044:
                    if (!(ExtensionPlateTp.ToDouble() > 0.0)) return 006;
                    break;

                case 045:
                    if (String.IsNullOrWhiteSpace(ExtensionPlateMaterial)) return 000;
                    if (mDatabase.Materials[ExtensionPlateMaterial] == null) return 001;
                    if (!ValidMaterial(ExtensionPlateMaterial)) return 014;
                    break;

                case 046:
                    // Welds use the same three-step order as sections and materials, but the last
                    // step calls ValidWelds and returns 015. The bottom extension weld (050), both
                    // column web welds (048, 052) and the stiffener weld (054) repeat this exact
                    // pattern.
                    if (String.IsNullOrWhiteSpace(ExtensionPlateWeldsWeld)) return 000;
                    if (mDatabase.Welds[ExtensionPlateWeldsWeld] == null) return 001;
                    if (!ValidWelds(ExtensionPlateWeldsWeld)) return 015;
                    break;

                case 047:
                    if (!(ExtensionPlateWeldsWeldSize.ToDouble() > 0.0)) return 006;
                    break;

                case 048:
                    if (String.IsNullOrWhiteSpace(WeldColumnWeb)) return 000;
                    if (mDatabase.Welds[WeldColumnWeb] == null) return 001;
                    if (!ValidWelds(WeldColumnWeb)) return 015;
                    break;

                case 049:
                    if (!(WeldColumnWebSize.ToDouble() > 0.0)) return 006;
                    break;

                case 050:
                    if (String.IsNullOrWhiteSpace(BottomExtensionPlateWeldsWeld)) return 000;
                    if (mDatabase.Welds[BottomExtensionPlateWeldsWeld] == null) return 001;
                    if (!ValidWelds(BottomExtensionPlateWeldsWeld)) return 015;
                    break;

                case 051:
                    if (!(BottomExtensionPlateWeldsWeldSize.ToDouble() > 0.0)) return 006;
                    break;

                case 052:
                    if (String.IsNullOrWhiteSpace(BottomWeldColumnWeb)) return 000;
                    if (mDatabase.Welds[BottomWeldColumnWeb] == null) return 001;
                    if (!ValidWelds(BottomWeldColumnWeb)) return 015;
                    break;

                case 053:
                    if (!(BottomWeldColumnWebSize.ToDouble() > 0.0)) return 006;
                    break;

                case 054:
                    if (String.IsNullOrWhiteSpace(StiffenerVerticalWeld)) return 000;
                    if (mDatabase.Welds[StiffenerVerticalWeld] == null) return 001;
                    if (!ValidWelds(StiffenerVerticalWeld)) return 015;
                    break;

                case 055:
                    if (!(StiffenerVerticalWeldSize.ToDouble() > 0.0)) return 006;
                    break;
            }
            // Reached when a case broke out without an error, or when the ID had no case.
            return null;
        }

        /// <summary>
        /// Stores the database and then fills in defaults. The load table is created after that, so
        /// AssignDefaultVariablesValue, and later ResetToDefaults, never replace it. The name
        /// "Loads" given here matches the repository key used by Save and Load.
        /// </summary>
        public FullyWeldedBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database) {
            // This assignment must come before AssignDefaultVariablesValue. That method reads
            // mDatabase.Sections, Materials and Welds, and would meet a null field if the order
            // were swapped.
            mDatabase = Database;
            AssignDefaultVariablesValue();

            Loads = new LoadsV2M3Ax("Loads");
        }

        /// <summary>
        /// Calls the base copy first and then copies this class's inputs without consulting
        /// IsActive, so inactive values such as the flange positions travel as well. EqualData, by
        /// contrast, ignores those inputs. The target has to implement IFullyWeldedBCW, because its
        /// properties are set through that interface. The load data is transferred last, through
        /// CopySpreadsheetsTo.
        /// </summary>
        public override void CopyDataTo(IConnection Target) {
            base.CopyDataTo(Target);

            var CastTarget = Target as IFullyWeldedBCW;

            CastTarget.NationalAnnexDescription = NationalAnnexDescription;
            CastTarget.AllowedBoltGrades = AllowedBoltGrades;
            CastTarget.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            CastTarget.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            CastTarget.BucklingCurveLimits = BucklingCurveLimits;
            CastTarget.AlphaCCFactor = AlphaCCFactor;
            CastTarget.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            CastTarget.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            CastTarget.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            CastTarget.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            CastTarget.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            CastTarget.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            CastTarget.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            CastTarget.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            CastTarget.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            CastTarget.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            CastTarget.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            CastTarget.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            CastTarget.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            CastTarget.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            CastTarget.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            CastTarget.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            CastTarget.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            CastTarget.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            CastTarget.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            CastTarget.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            CastTarget.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            CastTarget.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            CastTarget.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            CastTarget.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            CastTarget.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            CastTarget.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            CastTarget.BeamSection = BeamSection;
            CastTarget.BeamPlateMaterial = BeamPlateMaterial;
            CastTarget.SlopeAngle = SlopeAngle;
            CastTarget.ConnEccHrz = ConnEccHrz;
            CastTarget.Setback = Setback;
            CastTarget.BeamFlangePosition = BeamFlangePosition;
            CastTarget.SupportSection = SupportSection;
            CastTarget.SupportPlateMaterial = SupportPlateMaterial;
            CastTarget.IsColumnEnd = IsColumnEnd;
            CastTarget.SupportFlangePosition = SupportFlangePosition;
            CastTarget.ExtensionPlateTp = ExtensionPlateTp;
            CastTarget.ExtensionPlateMaterial = ExtensionPlateMaterial;
            CastTarget.ExtensionPlateWeldsWeld = ExtensionPlateWeldsWeld;
            CastTarget.ExtensionPlateWeldsWeldSize = ExtensionPlateWeldsWeldSize;
            CastTarget.WeldColumnWeb = WeldColumnWeb;
            CastTarget.WeldColumnWebSize = WeldColumnWebSize;
            CastTarget.BottomExtensionPlateWeldsWeld = BottomExtensionPlateWeldsWeld;
            CastTarget.BottomExtensionPlateWeldsWeldSize = BottomExtensionPlateWeldsWeldSize;
            CastTarget.BottomWeldColumnWeb = BottomWeldColumnWeb;
            CastTarget.BottomWeldColumnWebSize = BottomWeldColumnWebSize;
            CastTarget.StiffenerVerticalWeld = StiffenerVerticalWeld;
            CastTarget.StiffenerVerticalWeldSize = StiffenerVerticalWeldSize;
            CopySpreadsheetsTo(CastTarget);
        }

        /// <summary>
        /// Decides whether an input applies to the current state. EqualData and AcquireData use
        /// this decision to skip inputs, and ObtainEditionVariableData uses it to refuse edits.
        /// Each listed case depends only on a type selector or on the support section's shape. IDs
        /// without a case fall through to the base class.
        /// </summary>
        public override bool IsActive(int ID) {
            switch (ID) {
                case 023:
                    // The fastener tension and shear gamma values apply only when their type
                    // selector is Constant. With the Equation default, both IDs 023 and 025 are
                    // inactive.
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;

                case 025:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;

                case 029:
                    // Both alpha LT values, IDs 029 and 030, apply only to the Equation type. With
                    // the Table default both report inactive, even though HasError still has a
                    // case for 029.
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;

                case 030:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;

                case 032:
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;

                case 037:
                    // The eccentricity (037), the column-end flag (042), the extension plate
                    // inputs (044 to 047) and the top, bottom and stiffener welds (048 to 055) all
                    // follow the support shape. With an HSS_RECT support, each of them is
                    // inactive.
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 039:
                    // The beam flange position (039) and the support flange position (043) are
                    // always inactive. They are still copied, saved, loaded and sent to the joint
                    // by AssingData, but EqualData never compares them and AcquireData never reads
                    // them back.
                    return false;
                    
                case 042:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 043:
                    return false;

                case 044:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 045:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 046:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 047:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 048:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 049:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 050:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 051:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 052:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 053:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 054:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 055:
                    return MatchesShape(SupportSection, SectionShapes.I);

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns false for any object that is not a FullyWeldedBCW. Otherwise it compares each
        /// input that is active on this instance; the other connection's own active state is not
        /// consulted. Strings compare ordinally and ignore case, doubles match when they differ by
        /// no more than MathEx.ZERO, and enums and Quantities use the != operator. For example, two
        /// connections that differ only in SupportFlangePosition compare equal, because ID 043 is
        /// always inactive.
        /// </summary>
        public override bool EqualData(CDFConnection Other) {
            if (!(Other is FullyWeldedBCW)) return false;

            var CastOther = Other as FullyWeldedBCW;

            // Takes advantage of the && short-circuit: when IsActive returns false, the right-hand
            // comparison is never evaluated. A difference in an inactive input therefore cannot
            // make the result false.
            if (IsActive(002) && !CastOther.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(003) && !CastOther.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(004) && (CastOther.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)) return false;
            if (IsActive(005) && Math.Abs(CastOther.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(006) && !CastOther.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(007) && Math.Abs(CastOther.AlphaCCFactor - AlphaCCFactor) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(008) && Math.Abs(CastOther.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(009) && Math.Abs(CastOther.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(010) && Math.Abs(CastOther.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(011) && Math.Abs(CastOther.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(012) && Math.Abs(CastOther.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(013) && Math.Abs(CastOther.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(014) && Math.Abs(CastOther.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(015) && Math.Abs(CastOther.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(016) && Math.Abs(CastOther.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(017) && Math.Abs(CastOther.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(018) && Math.Abs(CastOther.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(019) && Math.Abs(CastOther.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(020) && Math.Abs(CastOther.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(021) && Math.Abs(CastOther.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(022) && (CastOther.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)) return false;
            if (IsActive(023) && Math.Abs(CastOther.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(024) && (CastOther.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)) return false;
            if (IsActive(025) && Math.Abs(CastOther.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(026) && Math.Abs(CastOther.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(027) && Math.Abs(CastOther.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(028) && (CastOther.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)) return false;
            if (IsActive(029) && Math.Abs(CastOther.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(030) && Math.Abs(CastOther.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(031) && (CastOther.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)) return false;
            if (IsActive(032) && Math.Abs(CastOther.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(033) && Math.Abs(CastOther.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathExtensions.MathEx.ZERO) return false;
            // Section and material names compare without regard to case. For example, a beam
            // section stored in lower case on one connection and upper case on the other still
            // compares equal.
            if (IsActive(034) && !CastOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(035) && !CastOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(036) && Math.Abs(CastOther.SlopeAngle - SlopeAngle) > MathExtensions.MathEx.ZERO) return false;
            // Length inputs are compared as Quantity values through the type's != operator, not
            // through their double values with a tolerance like the factors above.
            if (IsActive(037) && (CastOther.ConnEccHrz != ConnEccHrz)) return false;
            if (IsActive(038) && (CastOther.Setback != Setback)) return false;
            if (IsActive(039) && (CastOther.BeamFlangePosition != BeamFlangePosition)) return false;
            if (IsActive(040) && !CastOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(041) && !CastOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(042) && (CastOther.IsColumnEnd != IsColumnEnd)) return false;
            if (IsActive(043) && (CastOther.SupportFlangePosition != SupportFlangePosition)) return false;
            if (IsActive(044) && (CastOther.ExtensionPlateTp != ExtensionPlateTp)) return false;
            if (IsActive(045) && !CastOther.ExtensionPlateMaterial.Equals(ExtensionPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(046) && !CastOther.ExtensionPlateWeldsWeld.Equals(ExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(047) && (CastOther.ExtensionPlateWeldsWeldSize != ExtensionPlateWeldsWeldSize)) return false;
            if (IsActive(048) && !CastOther.WeldColumnWeb.Equals(WeldColumnWeb, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(049) && (CastOther.WeldColumnWebSize != WeldColumnWebSize)) return false;
            if (IsActive(050) && !CastOther.BottomExtensionPlateWeldsWeld.Equals(BottomExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(051) && (CastOther.BottomExtensionPlateWeldsWeldSize != BottomExtensionPlateWeldsWeldSize)) return false;
            if (IsActive(052) && !CastOther.BottomWeldColumnWeb.Equals(BottomWeldColumnWeb, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(053) && (CastOther.BottomWeldColumnWebSize != BottomWeldColumnWebSize)) return false;
            if (IsActive(054) && !CastOther.StiffenerVerticalWeld.Equals(StiffenerVerticalWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(055) && (CastOther.StiffenerVerticalWeldSize != StiffenerVerticalWeldSize)) return false;

            return true;
        }

        /// <summary>
        /// Fills a DWJoint and, when present, a DesignParametersEN from this connection's inputs.
        /// Names are resolved through mDatabase on every call. Some joint settings are fixed here
        /// and have no input of their own. UpdateData runs only after all fields are set, so it
        /// works from the final values.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters) {
            var LocalJoint = Joint as DWJoint;
            var LocalDesignParameters = DesignParameters as DesignParametersEN;

            // The support position, the flange and web weld drawing types, the vertical stiffener
            // and the standard weld access holes are set to constant values. No input of this
            // connection changes them.
            LocalJoint.SupportPositionType = JointType.BeamToColumnWeb;

            // The database indexers give null for a name they lack, as HasError's == null tests
            // expect. A name that HasError would flag with 001 therefore reaches the joint as a
            // null section, material or weld.
            LocalJoint.SupportSection = mDatabase.Sections[SupportSection];
            LocalJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];

            LocalJoint.BeamSection = mDatabase.Sections[BeamSection];
            LocalJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

            LocalJoint.BeamFlangeWeldType = WeldTypeDraw.FWithEndRadius;
            LocalJoint.BeamWebWeldType = WeldTypeDraw.FWithEndRadius;

            LocalJoint.HasVerticalStiffener = true;

            LocalJoint.SlopeAngle = SlopeAngle;

            LocalJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();

            // IsColumnEnd is written to both the design parameters and the joint. The design
            // parameters receive it only when the cast to DesignParametersEN succeeded, while the
            // joint always receives it.
            if (LocalDesignParameters != null) {
                LocalDesignParameters.IsColumnEnd = IsColumnEnd;
            }
            LocalJoint.IsColumnEnd = IsColumnEnd;

            LocalJoint.Setback = Setback.ToDouble();

            LocalJoint.ExtentionPlateThickness = ExtensionPlateTp.ToDouble();
            // The joint's general Material field receives the extension plate material, not the
            // beam or support material. AcquireData reads this same field back into
            // ExtensionPlateMaterial.
            LocalJoint.Material = mDatabase.Materials[ExtensionPlateMaterial];
            LocalJoint.ExtentionWeld = mDatabase.Welds[ExtensionPlateWeldsWeld];
            LocalJoint.ExtentionWeldSize = ExtensionPlateWeldsWeldSize.ToDouble();
            LocalJoint.ExtentionWeldColumnWeb = mDatabase.Welds[WeldColumnWeb];
            LocalJoint.ExtentionWeldColumnWebSize = WeldColumnWebSize.ToDouble();

            // The stiffener weld is always sent, because HasVerticalStiffener was set to true
            // above.
            LocalJoint.StiffenerVerticalWeld = mDatabase.Welds[StiffenerVerticalWeld];
            LocalJoint.StiffenerVerticalWeldSize = StiffenerVerticalWeldSize.ToDouble();

            // The national annex values are sent only when DesignParameters is a
            // DesignParametersEN. With any other object the cast gives null, and these values stay
            // in the connection. The fields map one to one onto NationalAnnexParameters and its
            // nested partial safety factor, fastener and lateral-torsional buckling data.
            if (LocalDesignParameters != null) {
                LocalDesignParameters.NationalAnnexParameters.Description = NationalAnnexDescription;
                LocalDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
                LocalDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
                LocalDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
                LocalDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
                LocalDesignParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
                LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
                LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
                LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
                LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
                LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
                LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
                LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
                LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
                LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
                LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
                LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
                LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
                LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            }
            // The flange positions are sent here even though IsActive hides them, so the joint
            // always receives the stored values.
            LocalJoint.BeamFlangePosition = BeamFlangePosition;
            LocalJoint.SupportFlangePosition = SupportFlangePosition;
            LocalJoint.BottomExtentionWeld = mDatabase.Welds[BottomExtensionPlateWeldsWeld];
            LocalJoint.BottomExtentionWeldSize = BottomExtensionPlateWeldsWeldSize.ToDouble();
            LocalJoint.BottomExtentionWeldColumnWeb = mDatabase.Welds[BottomWeldColumnWeb];
            LocalJoint.BottomExtentionWeldColumnWebSize = BottomWeldColumnWebSize.ToDouble();
            LocalJoint.ConsiderStandardWeldAccessHoles = true;

            // Called last so that the joint sees every field assigned above. Moving an assignment
            // below this call would leave that field out of whatever UpdateData works with.
            LocalJoint.UpdateData();
        }

        /// <summary>
        /// Reads back the geometry and weld inputs that a joint may have changed. It takes only
        /// inputs that are active, and DesignParameters is not used. The national annex values,
        /// IsColumnEnd and the two flange positions are never read back. With an HSS_RECT support,
        /// edits to the extension plate and welds on the joint are not taken back either.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters) {
            var LocalJoint = Joint as DWJoint;

            // A null section, material or weld on the joint leaves the current name in place
            // rather than clearing it.
            if ((IsActive(034))&&(LocalJoint.BeamSection != null)) BeamSection = LocalJoint.BeamSection.Name;
            if ((IsActive(035))&&(LocalJoint.BeamMaterial != null)) BeamPlateMaterial = LocalJoint.BeamMaterial.Name;
            if (IsActive(036)) SlopeAngle = LocalJoint.SlopeAngle;
            // Each joint number is wrapped back into a Quantity with Quantity.FromSample, using
            // the current property value as the sample.
            if (IsActive(037)) ConnEccHrz = Quantity.FromSample(LocalJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(038)) Setback = Quantity.FromSample(LocalJoint.Setback, Setback);
            if (IsActive(039)) BeamFlangePosition = LocalJoint.BeamFlangePosition;
            if ((IsActive(040))&&(LocalJoint.SupportSection != null)) SupportSection = LocalJoint.SupportSection.Name;
            if ((IsActive(041))&&(LocalJoint.SupportMaterial != null)) SupportPlateMaterial = LocalJoint.SupportMaterial.Name;
            if (IsActive(043)) SupportFlangePosition = LocalJoint.SupportFlangePosition;
            if (IsActive(044)) ExtensionPlateTp = Quantity.FromSample(LocalJoint.ExtentionPlateThickness, ExtensionPlateTp);
            if ((IsActive(045))&&(LocalJoint.Material != null)) ExtensionPlateMaterial = LocalJoint.Material.Name;
            if ((IsActive(046))&&(LocalJoint.ExtentionWeld != null)) ExtensionPlateWeldsWeld = LocalJoint.ExtentionWeld.Name;
            if (IsActive(047)) ExtensionPlateWeldsWeldSize = Quantity.FromSample(LocalJoint.ExtentionWeldSize, ExtensionPlateWeldsWeldSize);
            if ((IsActive(048))&&(LocalJoint.ExtentionWeldColumnWeb != null)) WeldColumnWeb = LocalJoint.ExtentionWeldColumnWeb.Name;
            if (IsActive(049)) WeldColumnWebSize = Quantity.FromSample(LocalJoint.ExtentionWeldColumnWebSize, WeldColumnWebSize);
            if ((IsActive(050))&&(LocalJoint.BottomExtentionWeld != null)) BottomExtensionPlateWeldsWeld = LocalJoint.BottomExtentionWeld.Name;
            if (IsActive(051)) BottomExtensionPlateWeldsWeldSize = Quantity.FromSample(LocalJoint.BottomExtentionWeldSize, BottomExtensionPlateWeldsWeldSize);
            if ((IsActive(052))&&(LocalJoint.BottomExtentionWeldColumnWeb != null)) BottomWeldColumnWeb = LocalJoint.BottomExtentionWeldColumnWeb.Name;
            if (IsActive(053)) BottomWeldColumnWebSize = Quantity.FromSample(LocalJoint.BottomExtentionWeldColumnWebSize, BottomWeldColumnWebSize);
            if ((IsActive(054))&&(LocalJoint.StiffenerVerticalWeld != null)) StiffenerVerticalWeld = LocalJoint.StiffenerVerticalWeld.Name;
            if (IsActive(055)) StiffenerVerticalWeldSize = Quantity.FromSample(LocalJoint.StiffenerVerticalWeldSize, StiffenerVerticalWeldSize);
        }

        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which resets the base class first. The load
        /// table is kept as it is.
        /// </summary>
        public override void ResetToDefaults() {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base state, then the load table under the key "Loads", then each input under
        /// a key equal to its property name. Load reads the same keys, so renaming a key in one
        /// method but not the other means a saved value is no longer found.
        /// </summary>
        public override void Save(IData Data) {
            base.Save(Data);

            Loads.SaveToRepository("Loads",Data);

            Data.Write("NationalAnnexDescription", NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", AllowedBoltGrades);
            // Enums are stored as their int values. Reordering or renumbering the members of
            // TriangularLimitMethod, ModificationFactor or BuiltUpIFlangePosition would change
            // what previously saved numbers mean.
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
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SlopeAngle", SlopeAngle);
            // Length Quantities go through QuantityRepositoryTools instead of Data.Write, and Load
            // reads them back through the matching QuantityRepositoryTools.Read.
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("IsColumnEnd", IsColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, "ExtensionPlateTp", ExtensionPlateTp);
            Data.Write("ExtensionPlateMaterial", ExtensionPlateMaterial);
            Data.Write("ExtensionPlateWeldsWeld", ExtensionPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "ExtensionPlateWeldsWeldSize", ExtensionPlateWeldsWeldSize);
            Data.Write("WeldColumnWeb", WeldColumnWeb);
            QuantityRepositoryTools.Write(Data, "WeldColumnWebSize", WeldColumnWebSize);
            Data.Write("BottomExtensionPlateWeldsWeld", BottomExtensionPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "BottomExtensionPlateWeldsWeldSize", BottomExtensionPlateWeldsWeldSize);
            Data.Write("BottomWeldColumnWeb", BottomWeldColumnWeb);
            QuantityRepositoryTools.Write(Data, "BottomWeldColumnWebSize", BottomWeldColumnWebSize);
            Data.Write("StiffenerVerticalWeld", StiffenerVerticalWeld);
            QuantityRepositoryTools.Write(Data, "StiffenerVerticalWeldSize", StiffenerVerticalWeldSize);
        }

        /// <summary>
        /// Mirrors Save in the same order: base state, load table, then each input. Each Data.Read
        /// and QuantityRepositoryTools.Read call receives the current value as its second argument,
        /// which is kept when the repository has no entry for that key.
        /// </summary>
        public override void Load(IData Data) {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            // An int read from the repository is cast straight back to the enum. C# allows this
            // cast even when no named member has that value, so no error is raised here.
            TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", (double)BoltPreloadReductionFactor);
            BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
            AlphaCCFactor = Data.Read("AlphaCCFactor", (double)AlphaCCFactor);
            PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", (double)PartialSafetyFactorsGammaM0);
            PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", (double)PartialSafetyFactorsGammaM1);
            PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", (double)PartialSafetyFactorsGammaM2);
            PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", (double)PartialSafetyFactorsGammaM3);
            PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", (double)PartialSafetyFactorsGammaM3Ser);
            PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", (double)PartialSafetyFactorsGammaM4);
            PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", (double)PartialSafetyFactorsGammaM5);
            PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", (double)PartialSafetyFactorsGammaM6Ser);
            PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", (double)PartialSafetyFactorsGammaM7);
            PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", (double)PartialSafetyFactorsGammaM2Section);
            PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", (double)PartialSafetyFactorsGammaMc);
            PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", (double)PartialSafetyFactorsGammaMu);
            PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", (double)PartialSafetyFactorsGammaMsre);
            PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", (double)PartialSafetyFactorsGammaMp);
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", (double)FastenersPartialSafetyFactorsGammaMsTension);
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", (double)FastenersPartialSafetyFactorsGammaMsShear);
            LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", (double)LateralTorsionBucklingLambdaLT_x1);
            LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", (double)LateralTorsionBucklingLambdaLT_x2);
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", (double)LateralTorsionBucklingAlphaLT_x1);
            LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", (double)LateralTorsionBucklingAlphaLT_x2);
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", (double)LateralTorsionBucklingModificationFactor);
            LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", (double)LateralTorsionBucklingBetaFactor);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            ExtensionPlateTp = QuantityRepositoryTools.Read(Data, "ExtensionPlateTp", ExtensionPlateTp);
            ExtensionPlateMaterial = Data.Read("ExtensionPlateMaterial", ExtensionPlateMaterial);
            ExtensionPlateWeldsWeld = Data.Read("ExtensionPlateWeldsWeld", ExtensionPlateWeldsWeld);
            ExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "ExtensionPlateWeldsWeldSize", ExtensionPlateWeldsWeldSize);
            WeldColumnWeb = Data.Read("WeldColumnWeb", WeldColumnWeb);
            WeldColumnWebSize = QuantityRepositoryTools.Read(Data, "WeldColumnWebSize", WeldColumnWebSize);
            BottomExtensionPlateWeldsWeld = Data.Read("BottomExtensionPlateWeldsWeld", BottomExtensionPlateWeldsWeld);
            BottomExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "BottomExtensionPlateWeldsWeldSize", BottomExtensionPlateWeldsWeldSize);
            BottomWeldColumnWeb = Data.Read("BottomWeldColumnWeb", BottomWeldColumnWeb);
            BottomWeldColumnWebSize = QuantityRepositoryTools.Read(Data, "BottomWeldColumnWebSize", BottomWeldColumnWebSize);
            StiffenerVerticalWeld = Data.Read("StiffenerVerticalWeld", StiffenerVerticalWeld);
            StiffenerVerticalWeldSize = QuantityRepositoryTools.Read(Data, "StiffenerVerticalWeldSize", StiffenerVerticalWeldSize);
        }

        /// <summary>
        /// Turns a drawing location and variable number into an edit record that carries the
        /// connection's input ID and the value as display text. Only location 000 is handled.
        /// Within it, each known variable number maps to one input. An inactive input yields
        /// CreateAsInvalid, while an unknown location or variable number throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
            switch (Location) {
                case 000:
                    switch (VariableName) {
                        case 015:
                            // Drawing variable 015 maps to input ID 034, so the record pairs the
                            // beam section name with the ID that HasError and VariableName use for
                            // it.
                            if (IsActive(034)) return new EditionVariableData(034, BeamSection);
                            break;

                        case 016:
                            if (IsActive(035)) return new EditionVariableData(035, BeamPlateMaterial);
                            break;

                        case 013:
                            // The slope angle is a plain double and goes straight to
                            // ToSmartString. The length Quantities below are first converted with
                            // ToUnitSystem.
                            if (IsActive(036)) return new EditionVariableData(036, SlopeAngle.ToSmartString());
                            break;

                        case 086:
                            if (IsActive(037)) return new EditionVariableData(037, ConnEccHrz.ToUnitSystem().ToSmartString());
                            break;

                        case 014:
                            // For example, with the default Setback of 10 mm, drawing variable 014
                            // returns a record for ID 038 carrying the setback's text in the
                            // current unit system.
                            if (IsActive(038)) return new EditionVariableData(038, Setback.ToUnitSystem().ToSmartString());
                            break;

                        case 035:
                            if (IsActive(040)) return new EditionVariableData(040, SupportSection);
                            break;

                        case 036:
                            if (IsActive(041)) return new EditionVariableData(041, SupportPlateMaterial);
                            break;

                        case 063:
                            if (IsActive(044)) return new EditionVariableData(044, ExtensionPlateTp.ToUnitSystem().ToSmartString());
                            break;

                        case 560://dimz
                            // Only the top and bottom extension plate weld sizes can be edited
                            // from the drawing. Both records pass the extra "z" argument, which
                            // neither column web weld nor the stiffener weld receives.
                            if (IsActive(047)) return new EditionVariableData(047, ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;

                        case 570://dimz
                            if (IsActive(051)) return new EditionVariableData(051, BottomExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z");
                            break;

                        default:
                            // Any variable number without a case, including a valid number for an
                            // input this connection lacks, throws ArgumentException instead of
                            // returning an invalid record.
                            throw new ArgumentException();
                    }
                    break;

                default:
                    throw new ArgumentException();
            }
            // Reached only when a known variable's input is inactive, for example the extension
            // plate thickness when the support is HSS_RECT.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Takes values from a model joint and its design parameters. Each group is copied only
        /// when its source object is not null; otherwise the current value is kept. LocalJoint and
        /// LocalDesignParameters themselves are dereferenced without a check. ConnEccHrz, the
        /// extension plate and the welds are not taken from the model.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors) {
            var LocalJoint = ModelJoint as IModelJointBeamColumnWeb;
            var LocalDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeam;

            // NationalAnnexParameters is tested again on every line rather than once around the
            // block. A null value leaves each national annex input unchanged.
            if (LocalDesignParameters.NationalAnnexParameters != null) NationalAnnexDescription = LocalDesignParameters.NationalAnnexParameters.Description;
            if (LocalDesignParameters.NationalAnnexParameters != null) AllowedBoltGrades = LocalDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (LocalDesignParameters.NationalAnnexParameters != null) TriangularLimitCalculationMethod = LocalDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (LocalDesignParameters.NationalAnnexParameters != null) BoltPreloadReductionFactor = LocalDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (LocalDesignParameters.NationalAnnexParameters != null) BucklingCurveLimits = LocalDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (LocalDesignParameters.NationalAnnexParameters != null) AlphaCCFactor = LocalDesignParameters.NationalAnnexParameters.AlphaCCFactor;
            // The partial safety factors need both NationalAnnexParameters and
            // PartialSafetyFactorsData. If either is null, the current gamma values remain.
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM0 = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM1 = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM2 = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM3 = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM3Ser = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM4 = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM5 = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM6Ser = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM7 = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM2Section = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaMc = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaMu = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaMsre = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaMp = LocalDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) FastenersTensionPartialSafetyFactorsType = LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) FastenersPartialSafetyFactorsGammaMsTension = LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) FastenersShearPartialSafetyFactorsType = LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) FastenersPartialSafetyFactorsGammaMsShear = LocalDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // Both lambda values also need lambda_LT to be non-null, and both alpha values need
            // alpha_LT. The factor type, modification factor and beta need only
            // LateralTorsionBucklingData.
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)) LateralTorsionBucklingLambdaLT_x1 = LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)) LateralTorsionBucklingLambdaLT_x2 = LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) LateralTorsionBucklingAlphaLTFactorType = LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)) LateralTorsionBucklingAlphaLT_x1 = LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)) LateralTorsionBucklingAlphaLT_x2 = LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) LateralTorsionBucklingModificationFactorType = LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) LateralTorsionBucklingModificationFactor = LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if ((LocalDesignParameters.NationalAnnexParameters != null) && (LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) LateralTorsionBucklingBetaFactor = LocalDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            // Section and material names are taken as plain strings from the model beam. HasError
            // later checks them against the database.
            if (LocalJoint.Beam != null) BeamSection = LocalJoint.Beam.Section;
            if (LocalJoint.Beam != null) BeamPlateMaterial = LocalJoint.Beam.Material;
            if (LocalJoint.Beam != null) SlopeAngle = LocalJoint.Beam.SlopeAngle;
            // The model's SetBack number becomes a Quantity through FromSample, with the current
            // Setback as the sample.
            if (LocalJoint.Beam != null) Setback = Quantity.FromSample(LocalJoint.Beam.SetBack, Setback);
            if (LocalJoint.Beam != null) BeamFlangePosition = LocalJoint.Beam.FlangePosition;
            if (LocalJoint.Column != null) SupportSection = LocalJoint.Column.Section;
            if (LocalJoint.Column != null) SupportPlateMaterial = LocalJoint.Column.Material;
            // The model column's IsTop value becomes IsColumnEnd.
            if (LocalJoint.Column != null) IsColumnEnd = LocalJoint.Column.IsTop;
            if (LocalJoint.Column != null) SupportFlangePosition = LocalJoint.Column.FlangePosition;
        }

        public bool ENDWeldedFlangesFlangeHss_Visible() {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// Returns true only for an I-shaped support, which is the same shape test that activates
        /// the extension plate and weld inputs in IsActive.
        /// </summary>
        public bool Description_Visible() {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// Reports why a model joint cannot be used. Code 17 means the members are not prismatic.
        /// Code 18 means the beam has a skew angle, positive or negative, so only zero passes. The
        /// result is true only when no code was added.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors) {
            // A joint without a beam skips the skew test, so only the prismatic test can fail it.
            // Both codes are collected rather than returning at the first failure.
            var LocalJoint = ModelJoint as IModelJointBeamColumnWeb;

            var Errs = new List<int>();
            if (!LocalJoint.AreMembersPrismatic) Errs.Add(17);
            if (LocalJoint.Beam != null && Math.Abs(LocalJoint.Beam.SkewAngle) > 0.0) Errs.Add(18);

            // On success Errors is an empty array, not null.
            Errors = Errs.ToArray();
            return Errs.Count == 0;
        }

        /// <summary>
        /// Created once in the constructor and never replaced, because the setter is private.
        /// ResetToDefaults leaves it alone, and CopySpreadsheetsTo moves its data into another
        /// connection's own instance.
        /// </summary>
        [Descriptor]
        public LoadsV2M3Ax Loads { get; private set; }

        [Descriptor]
        public string NationalAnnexDescription { get; set; }

        [Descriptor]
        public string AllowedBoltGrades { get; set; }

        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// HasError requires this factor to be strictly above zero (ID 005). The default of 1.0
        /// passes, while 0.0 returns 006.
        /// </summary>
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }

        [Descriptor]
        public string BucklingCurveLimits { get; set; }

        [Descriptor]
        public double AlphaCCFactor { get; set; }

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
        /// While this selector is Equation, IsActive hides
        /// FastenersPartialSafetyFactorsGammaMsTension. The Constant value is the one that
        /// activates that gamma.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        /// <summary>
        /// Selects between Table and Equation. Only Equation activates the two alpha LT values
        /// below it.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// A plain double in the same units that AssingData passes to the joint. HasError ID 036
        /// tests it against 45.0.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        [Descriptor]
        public Quantity ConnEccHrz { get; set; }

        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Saved, loaded, copied and sent to the joint, but always inactive, so it is neither
        /// compared nor read back from the joint.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Sent to both the joint and the design parameters by AssingData. AssignModelData sets it
        /// from the model column's IsTop.
        /// </summary>
        [Descriptor]
        public bool IsColumnEnd { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        [Descriptor]
        public Quantity ExtensionPlateTp { get; set; }

        [Descriptor]
        public string ExtensionPlateMaterial { get; set; }

        [Descriptor]
        public string ExtensionPlateWeldsWeld { get; set; }

        [Descriptor]
        public Quantity ExtensionPlateWeldsWeldSize { get; set; }

        [Descriptor]
        public string WeldColumnWeb { get; set; }

        [Descriptor]
        public Quantity WeldColumnWebSize { get; set; }

        [Descriptor]
        public string BottomExtensionPlateWeldsWeld { get; set; }

        [Descriptor]
        public Quantity BottomExtensionPlateWeldsWeldSize { get; set; }

        [Descriptor]
        public string BottomWeldColumnWeb { get; set; }

        [Descriptor]
        public Quantity BottomWeldColumnWebSize { get; set; }

        [Descriptor]
        public string StiffenerVerticalWeld { get; set; }

        [Descriptor]
        public Quantity StiffenerVerticalWeldSize { get; set; }

    }
}
