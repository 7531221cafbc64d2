/*
 * Holds every user input for a flange cover-plate beam splice as numbered variables and moves them
 * between the model, the design engine, storage and the editor. The same variable ID ties together
 * the label (VariableName), the validation code (HasError), whether the variable applies
 * (IsActive), equality (EqualData) and read-back from a joint (AcquireData). Data usually flows in
 * this order: AssignModelData fills properties from a model joint, AssingData pushes them into a
 * FlangePlateBSJoint and DesignParametersEN, then AcquireData copies the joint's results back.
 * Save and Load persist the same properties under string keys. All name-valued properties are
 * resolved through the shared connection database.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using DEF = Bentley.Structural.Units.Quantity;
using System.Linq;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using DRP = General.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using General.Core;



namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// The Model and Design attributes name the types that AssignModelData, AssingData and
    /// AcquireData cast their untyped arguments to: IModelJointBeamSplice and
    /// IModelJointDesignSupportBeam for the model, and FlangePlateBSJoint and DesignParametersEN
    /// for design. The registration keys, help page and identifier in the Connection attribute are
    /// read by the framework, so changing them changes how stored or registered connections are
    /// found.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.EN.FlangeCoverPlateBS", "FCP", "FlangeCoverSpliceEN.html", "{5F64FCB3-FE56-45C9-8EAF-D4458D795C94}")]
    [ENConnection("Moment", "BeamSplice", "Flange-plated")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(FlangePlateBSJoint), typeof(DesignParametersEN))]

    public class FlangeCoverPlateBS : SteelConnection, IFlangeCoverPlateBS
    {
        /// <summary>
        /// The database that resolves Section, material, bolt and weld names into objects. HasError
        /// treats a null lookup as error code 1, and AssingData hands the looked-up objects
        /// straight to the joint.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The database is both passed to the base constructor and kept locally, because the
        /// defaults below read the default section, material, bolt and weld from it.
        /// </summary>
        public FlangeCoverPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must be assigned before AssignDefaultVariablesValue runs, because that method calls
            // mDatabase.Sections, Materials, Bolts and Welds.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created only here, after the defaults. ResetToDefaults never replaces or
            // clears it, so a reset keeps the current load tables.
            Loads = new LoadsSerM3M2Ax("Loads");
        }

        #region METHODS

        #region From Class ProfileENBaseWithPortalTab2

        #region Private Methods

        private int FlangePlateNumberColumns(string beamSection)
        {
            Section beamSectionData = mDatabase.Sections[beamSection];

            if (beamSectionData.Shape == SectionShapes.BuiltupI) return 2;
            if (beamSectionData.Shape == SectionShapes.I) return 1;
            // Any other shape throws. HasError case 39 reports such a section as code 45, so an
            // invalid section surfaces during validation before AssingData reaches this line.
            throw new ArgumentException();
        }

        /// <summary>
        /// Only a BuiltupI section has two bolt columns, so IsActive uses this to decide whether
        /// horizontal bolt spacing (ID 55) applies. This matches the 2-versus-1 split in
        /// FlangePlateNumberColumns.
        /// </summary>
        private bool IsValidSectionForColumnNumber(string beamSection)
        {
            Section beamSectionData = mDatabase.Sections[beamSection];

            return beamSectionData.Shape == SectionShapes.BuiltupI;
        }

        /// <summary>
        /// Copies the load table contents into the target's own Loads instance rather than sharing
        /// the reference. This is needed because Loads has a private setter and each connection
        /// owns its table.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangeCoverPlateBS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every property to its starting value. It is used by the constructor and by
        /// ResetToDefaults, so a new connection and a reset connection start identical apart from
        /// Loads.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base implementation directly. Calling the overridden ResetToDefaults here
            // would re-enter this method and recurse without end.
            base.ResetToDefaults();

            // With ConsiderSlipResistance false, IsActive hides SlipLimitState (ID 6), so its
            // Ultimate default is ignored in comparisons until slip resistance is switched on.
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            ConsiderSlipResistance = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            NationalAnnexDescription = "General national annex";
            // A semicolon-separated list. HasError ID 8 returns code 36 when
            // base.AreValidBoltGrades rejects the string, so edits to this format must still pass
            // that check.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1d;
            // HasError ID 11 validates this semicolon-separated pair with
            // base.AreValidBucklingCurveLimits and returns code 35 if it fails.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;

            // Every partial safety factor below must stay greater than zero. HasError IDs 13 to 26
            // run each one through PositiveOrError, so a 0 entered for GammaM2 (ID 15), for
            // example, yields code 6.
            PartialSafetyFactorsGammaM0 = 1d;
            PartialSafetyFactorsGammaM1 = 1d;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.1;
            PartialSafetyFactorsGammaM4 = 1d;
            PartialSafetyFactorsGammaM5 = 1d;
            PartialSafetyFactorsGammaM6Ser = 1d;
            PartialSafetyFactorsGammaM7 = 1.1;
            PartialSafetyFactorsGammaM2Section = 1.1;
            PartialSafetyFactorsGammaMc = 1.5;
            PartialSafetyFactorsGammaMu = 1.1;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.5;

            // With both fastener factor types set to Equation, the constant values (IDs 28 and 30)
            // are inactive. IsActive enables them only when the matching type is Constant.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1d;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1d;

            // AlphaLT type Table keeps the AlphaLT values (IDs 34 and 35) inactive, since they
            // apply only under Equation. The Equation modification-factor type likewise keeps the
            // constant factor (ID 37) inactive until the type becomes Constant.
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0d;
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1d;
            LateralTorsionBucklingBetaFactor = 0.75;

            Section = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are built from persistence strings, so each default carries its unit with
            // it, for example 10 mm for the setback.
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Centered;
            Rotation = SectionRotationAngle.Angle_0;

            // Single-plate arrangement by default. The two visibility methods below switch on this
            // flag, and HasError ID 44 allows true only for bolted, non-plain-I cases.
            HasDoublePlate = false;

            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopFPlateL = Quantity.ParsePersistenceString("225 mm");
            TopFPlateB = Quantity.ParsePersistenceString("115 mm");
            TopFPlateTp = Quantity.ParsePersistenceString("10 mm");

            // The bottom plate has dimensions but no material property. AssingData gives the joint
            // a single PlateMaterial taken from TopFPlateMaterial.
            BottomFPlateL = Quantity.ParsePersistenceString("225 mm");
            BottomFPlateB = Quantity.ParsePersistenceString("115 mm");
            BottomFPlateTp = Quantity.ParsePersistenceString("10 mm");

            // Bolted is the default connection type, so the bolt layout IDs (53 to 65 and 67)
            // start active and the welded-only plate sizes and weld (46, 47, 49, 50, 69) start
            // inactive.
            FPlatedBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            FPlatedBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // Four rows, which is more than 1, so vertical spacing (ID 56) is active from the
            // start.
            FPlatedBeamPlateBoltsNrow = 4;
            FPlatedBeamPlateBoltsSpah = Quantity.ParsePersistenceString("75 mm");
            FPlatedBeamPlateBoltsSpav = Quantity.ParsePersistenceString("75 mm");
            FPlatedTopFPlateLev = Quantity.ParsePersistenceString("60 mm");
            FPlatedTopFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            FPlatedTopef = Quantity.ParsePersistenceString("75 mm");
            FPlatedBottomFPlateLev = Quantity.ParsePersistenceString("60 mm");
            FPlatedBottomFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            FPlatedBotef = Quantity.ParsePersistenceString("75 mm");

            // Standard holes on all three bolt groups keep the slot-direction IDs 64, 66 and 68
            // inactive. Those become active only for ShortSlot or LongSlot.
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
            FPBeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BottomFPlateBoltsBoltHT = HoleTypes.Standard;
            BottomFPlateBoltsBoltVertSlot = SlotDirection.Vertical;

            // The default weld is set even though the connection starts bolted. It applies only
            // once the type switches to Welded, when ID 69 becomes active.
            PlateWeldsWeld = mDatabase.Welds.Default.Name;
        }

        /// <summary>
        /// Shared validation rule for values that must be strictly positive. It returns null (no
        /// error) for anything above zero, and code 6 for zero, negatives and NaN. For example,
        /// 1.25 gives null and 0 gives 6.
        /// </summary>
        private static int? PositiveOrError(double value)
        {
            return value > 0d ? null : 6;
        }

        /// <summary>
        /// Compares doubles with the MathEx.ZERO tolerance instead of exact equality, so values
        /// that differ only by rounding noise below that tolerance count as equal in EqualData.
        /// </summary>
        private static bool DiffersFrom(double first, double second)
        {
            return Math.Abs(first - second) > MathExtensions.MathEx.ZERO;
        }

        /// <summary>
        /// Names compare ordinally and ignore case, so a section, material, bolt or weld name that
        /// differs only in letter case counts as equal. The first argument must not be null because
        /// Equals is called on it. A null second argument makes the result true.
        /// </summary>
        private static bool DiffersFrom(string first, string second)
        {
            return !first.Equals(second, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds an editor entry from a variable ID and its display text, leaving the two
        /// remaining fields null.
        /// </summary>
        private static EditionVariableData Edition(int id, string value)
        {
            return new EditionVariableData(id, value, null, null);
        }

        /// <summary>
        /// Converts a quantity into the current unit system before turning it into display text, so
        /// editor values follow the user's units rather than the stored unit.
        /// </summary>
        private static string FormatQuantity(DEF value)
        {
            return CoreExtensions.ToSmartString(General.Core.QuantityExtensions.ToUnitSystem(value));
        }

        /// <summary>
        /// Both slot kinds count. Standard and any other hole types return false, which keeps the
        /// slot-direction IDs inactive.
        /// </summary>
        private bool IsSlottedHole(HoleTypes holeType)
        {
            return holeType == HoleTypes.ShortSlot || holeType == HoleTypes.LongSlot;
        }

        #endregion

        #region Variables

        /// <summary>
        /// The framework's variable count. Every ID handled by the switches below is under this
        /// number, and any new variable ID has to stay within it or the count has to grow.
        /// </summary>
        protected override int GetDataCount()
        {
            return 70;
        }

        /// <summary>
        /// Maps a variable ID to its localized label. The same IDs index HasError, IsActive,
        /// EqualData, AcquireData and ObtainEditionVariableData, so renumbering any one case means
        /// changing all of them.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ENStrings.LABEL_SCR_00000016;
                case 2: return ENStrings.LABEL_SCR_0000009D;
                case 3: return ENStrings.LABEL_SCR_0000009E;
                case 4: return ENStrings.LABEL_SCR_00000106;
                case 5: return ENStrings.LABEL_SCR_00000165;
                case 6: return ENStrings.LABEL_SCR_00000166;
                case 7: return ENStrings.LABEL_SCR_00000028;
                case 8: return ENStrings.LABEL_SCR_00000029;
                case 9: return ENStrings.LABEL_SCR_0000002A;
                case 10: return ENStrings.LABEL_SCR_0000002B;
                case 11: return ENStrings.LABEL_SCR_0000002C;
                case 12: return ENStrings.LABEL_SCR_0000002D;
                case 13: return ENStrings.LABEL_SCR_0000002E;
                case 14: return ENStrings.LABEL_SCR_0000002F;
                case 15: return ENStrings.LABEL_SCR_00000030;
                case 16: return ENStrings.LABEL_SCR_00000031;
                case 17: return ENStrings.LABEL_SCR_00000032;
                case 18: return ENStrings.LABEL_SCR_00000033;
                case 19: return ENStrings.LABEL_SCR_00000034;
                case 20: return ENStrings.LABEL_SCR_00000035;
                case 21: return ENStrings.LABEL_SCR_00000036;
                case 22: return ENStrings.LABEL_SCR_00000037;
                case 23: return ENStrings.LABEL_SCR_00000038;
                case 24: return ENStrings.LABEL_SCR_00000039;
                case 25: return ENStrings.LABEL_SCR_0000003A;
                case 26: return ENStrings.LABEL_SCR_0000003B;
                case 27: return ENStrings.LABEL_SCR_0000003C;
                case 28: return ENStrings.LABEL_SCR_0000003D;
                case 29: return ENStrings.LABEL_SCR_0000003E;
                case 30: return ENStrings.LABEL_SCR_0000003F;
                case 31: return ENStrings.LABEL_SCR_00000040;
                case 32: return ENStrings.LABEL_SCR_00000041;
                case 33: return ENStrings.LABEL_SCR_00000042;
                case 34: return ENStrings.LABEL_SCR_00000043;
                case 35: return ENStrings.LABEL_SCR_00000044;
                case 36: return ENStrings.LABEL_SCR_00000045;
                case 37: return ENStrings.LABEL_SCR_00000046;
                case 38: return ENStrings.LABEL_SCR_00000047;
                case 39: return ENStrings.LABEL_SCR_00000048;
                case 40: return ENStrings.LABEL_SCR_00000049;
                case 41: return ENStrings.LABEL_SCR_0000010A;
                case 42: return ENStrings.LABEL_SCR_000001EA;
                case 43: return ENStrings.LABEL_SER_00000005;
                case 44: return ENStrings.LABEL_SCR_00000167;
                case 45: return ENStrings.LABEL_SCR_00000049;
                case 46: return ENStrings.LABEL_SCR_00000168;
                case 47: return ENStrings.LABEL_SCR_00000169;
                case 48: return ENStrings.LABEL_SCR_0000016A;
                case 49: return ENStrings.LABEL_SCR_0000016B;
                case 50: return ENStrings.LABEL_SCR_0000016C;
                case 51: return ENStrings.LABEL_SCR_0000016D;
                case 52: return ENStrings.LABEL_SCR_0000009B;
                case 53: return ENStrings.LABEL_SCR_000000BA;
                case 54: return ENStrings.LABEL_SCR_00000114;
                case 55: return ENStrings.LABEL_SCR_00000115;
                case 56: return ENStrings.LABEL_SCR_00000116;
                case 57: return ENStrings.LABEL_SCR_0000016E;
                case 58: return ENStrings.LABEL_SCR_0000016F;
                case 59: return ENStrings.LABEL_SCR_00000170;
                case 60: return ENStrings.LABEL_SCR_00000171;
                case 61: return ENStrings.LABEL_SCR_00000172;
                case 62: return ENStrings.LABEL_SCR_00000173;
                case 63: return ENStrings.LABEL_SCR_00000119;
                case 64: return ENStrings.LABEL_SCR_0000011A;
                case 65: return ENStrings.LABEL_SCR_00000174;
                case 66: return ENStrings.LABEL_SCR_00000175;
                case 67: return ENStrings.LABEL_SCR_00000176;
                case 68: return ENStrings.LABEL_SCR_00000177;
                case 69: return ENStrings.LABEL_SCR_0000014E;
                // IDs without a label, such as 0 or 70, get an empty string rather than an
                // exception.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the variable with this ID is valid, otherwise an error code. IDs with
        /// no case, and cases that fall through with break, return null. Checks run in the order
        /// written and stop at the first failure.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Cases written with break only return when a check fails, so a passing value
                // continues to the final null.
                case 8:
                    if (!base.AreValidBoltGrades(AllowedBoltGrades)) return 36;
                    break;
                // A direct return works for PositiveOrError cases because its null already means
                // no error.
                case 10: return PositiveOrError(BoltPreloadReductionFactor);
                case 11:
                    if (!base.AreValidBucklingCurveLimits(BucklingCurveLimits)) return 35;
                    break;
                case 12: return PositiveOrError(AlphaCCFactor);
                case 13: return PositiveOrError(PartialSafetyFactorsGammaM0);
                case 14: return PositiveOrError(PartialSafetyFactorsGammaM1);
                case 15: return PositiveOrError(PartialSafetyFactorsGammaM2);
                case 16: return PositiveOrError(PartialSafetyFactorsGammaM3);
                case 17: return PositiveOrError(PartialSafetyFactorsGammaM3Ser);
                case 18: return PositiveOrError(PartialSafetyFactorsGammaM4);
                case 19: return PositiveOrError(PartialSafetyFactorsGammaM5);
                case 20: return PositiveOrError(PartialSafetyFactorsGammaM6Ser);
                case 21: return PositiveOrError(PartialSafetyFactorsGammaM7);
                case 22: return PositiveOrError(PartialSafetyFactorsGammaM2Section);
                case 23: return PositiveOrError(PartialSafetyFactorsGammaMc);
                case 24: return PositiveOrError(PartialSafetyFactorsGammaMu);
                case 25: return PositiveOrError(PartialSafetyFactorsGammaMsre);
                case 26: return PositiveOrError(PartialSafetyFactorsGammaMp);
                case 28: return PositiveOrError(FastenersPartialSafetyFactorsGammaMsTension);
                case 30: return PositiveOrError(FastenersPartialSafetyFactorsGammaMsShear);
                case 31: return PositiveOrError(LateralTorsionBucklingLambdaLT_x1);
                case 34: return PositiveOrError(LateralTorsionBucklingAlphaLT_x1);
                case 37: return PositiveOrError(LateralTorsionBucklingModificationFactor);
                case 38: return PositiveOrError(LateralTorsionBucklingBetaFactor);
                case 39:
                    if (string.IsNullOrWhiteSpace(Section)) return 0;
                    if (mDatabase.Sections[Section] == null) return 1;
                    if (!base.MatchesShape(Section, new[] { SectionShapes.BuiltupI, SectionShapes.I })) return 45;
                    break;
                case 40:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!base.ValidMaterial(BeamPlateMaterial)) return 14;
                    break;
                case 41:
                    // Written as a negated comparison so that NaN, which fails every comparison,
                    // also returns 5. A setback of exactly zero is accepted, unlike the plate
                    // sizes, which must be strictly positive.
                    if (!(Setback.ToDouble() >= 0d)) return 5;
                    break;
                // Flange position is only meaningful for BuiltupI, so any other shape returns 2.
                case 42:
                    if (!base.MatchesShape(Section, new[] { SectionShapes.BuiltupI })) return 2;
                    break;
                // A double plate needs a bolted connection (otherwise 27) and a section that is
                // not a plain I (otherwise 47). For example, a Welded BuiltupI with HasDoublePlate
                // set returns 27.
                case 44:
                    if (HasDoublePlate && FPlatedBeamPlateBoltsBolted != ConnectionTypes.Bolted) return 27;
                    if (HasDoublePlate && base.MatchesShape(Section, new[] { SectionShapes.I })) return 47;
                    break;
                case 45:
                    if (string.IsNullOrWhiteSpace(TopFPlateMaterial)) return 0;
                    if (mDatabase.Materials[TopFPlateMaterial] == null) return 1;
                    if (!base.ValidMaterial(TopFPlateMaterial)) return 14;
                    break;
                case 46: return PositiveOrError(TopFPlateL.ToDouble());
                case 47: return PositiveOrError(TopFPlateB.ToDouble());
                case 48: return PositiveOrError(TopFPlateTp.ToDouble());
                case 49: return PositiveOrError(BottomFPlateL.ToDouble());
                case 50: return PositiveOrError(BottomFPlateB.ToDouble());
                case 51: return PositiveOrError(BottomFPlateTp.ToDouble());
                case 53:
                    if (string.IsNullOrWhiteSpace(FPlatedBeamPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[FPlatedBeamPlateBoltsBolt] == null) return 1;
                    if (!base.ValidBolt(FPlatedBeamPlateBoltsBolt)) return 16;
                    break;
                // The row count is an int, so this is checked directly rather than through
                // PositiveOrError, but zero or negative gives the same code 6.
                case 54:
                    if (FPlatedBeamPlateBoltsNrow <= 0) return 6;
                    break;
                case 55: return PositiveOrError(FPlatedBeamPlateBoltsSpah.ToDouble());
                case 56: return PositiveOrError(FPlatedBeamPlateBoltsSpav.ToDouble());
                case 57: return PositiveOrError(FPlatedTopFPlateLev.ToDouble());
                case 58: return PositiveOrError(FPlatedTopFPlateLeh.ToDouble());
                case 59: return PositiveOrError(FPlatedTopef.ToDouble());
                case 60: return PositiveOrError(FPlatedBottomFPlateLev.ToDouble());
                case 61: return PositiveOrError(FPlatedBottomFPlateLeh.ToDouble());
                case 62: return PositiveOrError(FPlatedBotef.ToDouble());
                // Same empty, missing, then invalid order as the other name checks, with 15 as the
                // code when base.ValidWelds rejects the weld.
                case 69:
                    if (string.IsNullOrWhiteSpace(PlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[PlateWeldsWeld] == null) return 1;
                    if (!base.ValidWelds(PlateWeldsWeld)) return 15;
                    break;
            }
            // Reached by every passing check and every ID without a case.
            return null;
        }

        /// <summary>
        /// Decides whether a variable applies to the current configuration. EqualData compares,
        /// AcquireData reads back and ObtainEditionVariableData edits only variables for which this
        /// returns true. IDs not listed defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            // Both flags are worked out once. A ConnectionTypes value other than Bolted or Welded
            // leaves both false, which turns off every bolt-only and weld-only ID below.
            bool bolted = FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            bool welded = FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;

            switch (ID)
            {
                case 3:
                    return bolted;
                case 6:
                    return ConsiderSlipResistance;
                case 28:
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 30:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case 34:
                case 35:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 37:
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                // Always inactive. EqualData never compares, and AcquireData never reads back,
                // flange position (42) or connection type (52).
                case 42:
                case 52:
                    return false;
                case 43:
                    return base.MatchesShape(Section, new[] { SectionShapes.I });
                // Top and bottom plate length and width, and the weld, apply only when welded.
                // Plate thicknesses (48 and 51) are not listed and fall to base.IsActive.
                case 46:
                case 47:
                case 49:
                case 50:
                case 69:
                    return welded;
                case 53:
                case 54:
                case 57:
                case 58:
                case 59:
                case 60:
                case 61:
                case 62:
                case 63:
                case 65:
                case 67:
                    return bolted;
                case 55:
                    return bolted && IsValidSectionForColumnNumber(Section);
                // Vertical spacing needs at least two rows. With Nrow 1 it is inactive; with the
                // default 4 it is active.
                case 56:
                    return bolted && FPlatedBeamPlateBoltsNrow > 1;
                // Each slot direction is active only when its own bolt group is bolted and uses a
                // ShortSlot or LongSlot hole. A LongSlot on the top plate activates 66 but leaves
                // 64 and 68 alone.
                case 64:
                    return bolted && IsSlottedHole(FPBeamPlateBoltsBoltHT);
                case 66:
                    return bolted && IsSlottedHole(TopFPlateBoltsBoltHT);
                case 68:
                    return bolted && IsSlottedHole(BottomFPlateBoltsBoltHT);
                default:
                    return base.IsActive(ID);
            }
        }

        #endregion

        #region Data transfer

        /// <summary>
        /// Copies every property regardless of IsActive, so inactive values also carry over to the
        /// target.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs first, so the type-specific values written below are the ones the
            // target ends with.
            base.CopyDataTo(Target);

            // The target is used only through IFlangeCoverPlateBS, so any implementation of that
            // interface can receive the copy.
            var target = Target as IFlangeCoverPlateBS;

            target.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            target.ConsiderSlipResistance = ConsiderSlipResistance;
            target.SlipLimitState = SlipLimitState;
            target.NationalAnnexDescription = NationalAnnexDescription;
            target.AllowedBoltGrades = AllowedBoltGrades;
            target.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            target.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            target.BucklingCurveLimits = BucklingCurveLimits;
            target.AlphaCCFactor = AlphaCCFactor;
            target.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            target.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            target.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            target.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            target.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            target.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            target.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            target.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            target.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            target.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            target.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            target.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            target.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            target.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            target.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            target.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            target.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            target.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            target.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            target.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            target.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            target.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            target.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            target.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            target.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            target.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            target.Section = Section;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.Setback = Setback;
            target.BeamFlangePosition = BeamFlangePosition;
            target.Rotation = Rotation;
            target.HasDoublePlate = HasDoublePlate;
            target.TopFPlateMaterial = TopFPlateMaterial;
            target.TopFPlateL = TopFPlateL;
            target.TopFPlateB = TopFPlateB;
            target.TopFPlateTp = TopFPlateTp;
            target.BottomFPlateL = BottomFPlateL;
            target.BottomFPlateB = BottomFPlateB;
            target.BottomFPlateTp = BottomFPlateTp;
            target.FPlatedBeamPlateBoltsBolted = FPlatedBeamPlateBoltsBolted;
            target.FPlatedBeamPlateBoltsBolt = FPlatedBeamPlateBoltsBolt;
            target.FPlatedBeamPlateBoltsNrow = FPlatedBeamPlateBoltsNrow;
            target.FPlatedBeamPlateBoltsSpah = FPlatedBeamPlateBoltsSpah;
            target.FPlatedBeamPlateBoltsSpav = FPlatedBeamPlateBoltsSpav;
            target.FPlatedTopFPlateLev = FPlatedTopFPlateLev;
            target.FPlatedTopFPlateLeh = FPlatedTopFPlateLeh;
            target.FPlatedTopef = FPlatedTopef;
            target.FPlatedBottomFPlateLev = FPlatedBottomFPlateLev;
            target.FPlatedBottomFPlateLeh = FPlatedBottomFPlateLeh;
            target.FPlatedBotef = FPlatedBotef;
            target.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            target.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            target.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            target.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            target.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
            target.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
            target.PlateWeldsWeld = PlateWeldsWeld;

            // Load tables are copied last, into the target's existing Loads object.
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Two connections are equal when every variable that is active on this instance matches.
        /// Inactive variables are skipped, so, for example, two welded connections with different
        /// bolt names still compare equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The check requires the concrete class, so any other IFlangeCoverPlateBS
            // implementation compares unequal.
            var other = Other as FlangeCoverPlateBS;
            if (other == null) return false;

            // Activity is always taken from this instance, not from other, so the result depends
            // on which side calls the method.
            if (IsActive(2) && other.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
            if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && other.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false;
            if (IsActive(5) && other.ConsiderSlipResistance != ConsiderSlipResistance) return false;
            if (IsActive(6) && other.SlipLimitState != SlipLimitState) return false;
            if (IsActive(7) && DiffersFrom(other.NationalAnnexDescription, NationalAnnexDescription)) return false;
            if (IsActive(8) && DiffersFrom(other.AllowedBoltGrades, AllowedBoltGrades)) return false;
            if (IsActive(9) && other.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod) return false;
            if (IsActive(10) && DiffersFrom(other.BoltPreloadReductionFactor, BoltPreloadReductionFactor)) return false;
            if (IsActive(11) && DiffersFrom(other.BucklingCurveLimits, BucklingCurveLimits)) return false;
            if (IsActive(12) && DiffersFrom(other.AlphaCCFactor, AlphaCCFactor)) return false;
            if (IsActive(13) && DiffersFrom(other.PartialSafetyFactorsGammaM0, PartialSafetyFactorsGammaM0)) return false;
            if (IsActive(14) && DiffersFrom(other.PartialSafetyFactorsGammaM1, PartialSafetyFactorsGammaM1)) return false;
            if (IsActive(15) && DiffersFrom(other.PartialSafetyFactorsGammaM2, PartialSafetyFactorsGammaM2)) return false;
            if (IsActive(16) && DiffersFrom(other.PartialSafetyFactorsGammaM3, PartialSafetyFactorsGammaM3)) return false;
            if (IsActive(17) && DiffersFrom(other.PartialSafetyFactorsGammaM3Ser, PartialSafetyFactorsGammaM3Ser)) return false;
            if (IsActive(18) && DiffersFrom(other.PartialSafetyFactorsGammaM4, PartialSafetyFactorsGammaM4)) return false;
            if (IsActive(19) && DiffersFrom(other.PartialSafetyFactorsGammaM5, PartialSafetyFactorsGammaM5)) return false;
            if (IsActive(20) && DiffersFrom(other.PartialSafetyFactorsGammaM6Ser, PartialSafetyFactorsGammaM6Ser)) return false;
            if (IsActive(21) && DiffersFrom(other.PartialSafetyFactorsGammaM7, PartialSafetyFactorsGammaM7)) return false;
            if (IsActive(22) && DiffersFrom(other.PartialSafetyFactorsGammaM2Section, PartialSafetyFactorsGammaM2Section)) return false;
            if (IsActive(23) && DiffersFrom(other.PartialSafetyFactorsGammaMc, PartialSafetyFactorsGammaMc)) return false;
            if (IsActive(24) && DiffersFrom(other.PartialSafetyFactorsGammaMu, PartialSafetyFactorsGammaMu)) return false;
            if (IsActive(25) && DiffersFrom(other.PartialSafetyFactorsGammaMsre, PartialSafetyFactorsGammaMsre)) return false;
            if (IsActive(26) && DiffersFrom(other.PartialSafetyFactorsGammaMp, PartialSafetyFactorsGammaMp)) return false;
            if (IsActive(27) && other.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType) return false;
            if (IsActive(28) && DiffersFrom(other.FastenersPartialSafetyFactorsGammaMsTension, FastenersPartialSafetyFactorsGammaMsTension)) return false;
            if (IsActive(29) && other.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType) return false;
            if (IsActive(30) && DiffersFrom(other.FastenersPartialSafetyFactorsGammaMsShear, FastenersPartialSafetyFactorsGammaMsShear)) return false;
            if (IsActive(31) && DiffersFrom(other.LateralTorsionBucklingLambdaLT_x1, LateralTorsionBucklingLambdaLT_x1)) return false;
            if (IsActive(32) && DiffersFrom(other.LateralTorsionBucklingLambdaLT_x2, LateralTorsionBucklingLambdaLT_x2)) return false;
            if (IsActive(33) && other.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType) return false;
            if (IsActive(34) && DiffersFrom(other.LateralTorsionBucklingAlphaLT_x1, LateralTorsionBucklingAlphaLT_x1)) return false;
            if (IsActive(35) && DiffersFrom(other.LateralTorsionBucklingAlphaLT_x2, LateralTorsionBucklingAlphaLT_x2)) return false;
            if (IsActive(36) && other.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType) return false;
            if (IsActive(37) && DiffersFrom(other.LateralTorsionBucklingModificationFactor, LateralTorsionBucklingModificationFactor)) return false;
            if (IsActive(38) && DiffersFrom(other.LateralTorsionBucklingBetaFactor, LateralTorsionBucklingBetaFactor)) return false;
            if (IsActive(39) && DiffersFrom(other.Section, Section)) return false;
            if (IsActive(40) && DiffersFrom(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            // Quantity properties use the != operator, while plain doubles go through the
            // tolerance-based DiffersFrom.
            if (IsActive(41) && other.Setback != Setback) return false;
            if (IsActive(42) && other.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(43) && other.Rotation != Rotation) return false;
            if (IsActive(44) && other.HasDoublePlate != HasDoublePlate) return false;
            if (IsActive(45) && DiffersFrom(other.TopFPlateMaterial, TopFPlateMaterial)) return false;
            if (IsActive(46) && other.TopFPlateL != TopFPlateL) return false;
            if (IsActive(47) && other.TopFPlateB != TopFPlateB) return false;
            if (IsActive(48) && other.TopFPlateTp != TopFPlateTp) return false;
            if (IsActive(49) && other.BottomFPlateL != BottomFPlateL) return false;
            if (IsActive(50) && other.BottomFPlateB != BottomFPlateB) return false;
            if (IsActive(51) && other.BottomFPlateTp != BottomFPlateTp) return false;
            if (IsActive(52) && other.FPlatedBeamPlateBoltsBolted != FPlatedBeamPlateBoltsBolted) return false;
            if (IsActive(53) && DiffersFrom(other.FPlatedBeamPlateBoltsBolt, FPlatedBeamPlateBoltsBolt)) return false;
            if (IsActive(54) && other.FPlatedBeamPlateBoltsNrow != FPlatedBeamPlateBoltsNrow) return false;
            if (IsActive(55) && other.FPlatedBeamPlateBoltsSpah != FPlatedBeamPlateBoltsSpah) return false;
            if (IsActive(56) && other.FPlatedBeamPlateBoltsSpav != FPlatedBeamPlateBoltsSpav) return false;
            if (IsActive(57) && other.FPlatedTopFPlateLev != FPlatedTopFPlateLev) return false;
            if (IsActive(58) && other.FPlatedTopFPlateLeh != FPlatedTopFPlateLeh) return false;
            if (IsActive(59) && other.FPlatedTopef != FPlatedTopef) return false;
            if (IsActive(60) && other.FPlatedBottomFPlateLev != FPlatedBottomFPlateLev) return false;
            if (IsActive(61) && other.FPlatedBottomFPlateLeh != FPlatedBottomFPlateLeh) return false;
            if (IsActive(62) && other.FPlatedBotef != FPlatedBotef) return false;
            if (IsActive(63) && other.FPBeamPlateBoltsBoltHT != FPBeamPlateBoltsBoltHT) return false;
            if (IsActive(64) && other.FPBeamPlateBoltsBoltVertSlot != FPBeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(65) && other.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT) return false;
            if (IsActive(66) && other.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot) return false;
            if (IsActive(67) && other.BottomFPlateBoltsBoltHT != BottomFPlateBoltsBoltHT) return false;
            if (IsActive(68) && other.BottomFPlateBoltsBoltVertSlot != BottomFPlateBoltsBoltVertSlot) return false;
            if (IsActive(69) && DiffersFrom(other.PlateWeldsWeld, PlateWeldsWeld)) return false;

            // Reached only when no active variable differs.
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint is used without a null check, while designParameters is guarded, so a run
            // without design parameters still fills the joint.
            var joint = Joint as FlangePlateBSJoint;
            var designParameters = DesignParameters as DesignParametersEN;

            joint.BeamConnectionType = FPlatedBeamPlateBoltsBolted;
            joint.BeamSection = mDatabase.Sections[Section];
            // Throws ArgumentException unless the section is BuiltupI or I, so a connection that
            // fails HasError ID 39 cannot get past this line.
            joint.BeamPlateNCol = FlangePlateNumberColumns(Section);
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.Setback = Setback.ToDouble();

            // Only the corrosion flag reaches the design parameters here. The remaining design
            // flags and national annex values are set in the guarded block below.
            if (designParameters != null)
                designParameters.IsCorrosionExposed = IsCorrosionExposed;

            joint.HasDoublePlate = HasDoublePlate;
            joint.BeamPlateNrow = FPlatedBeamPlateBoltsNrow;
            joint.BeamPlateSpaH = FPlatedBeamPlateBoltsSpah.ToDouble();
            joint.BeamPlateSpaV = FPlatedBeamPlateBoltsSpav.ToDouble();
            joint.TopPlateLeV = FPlatedTopFPlateLev.ToDouble();
            joint.TopPlateLeH = FPlatedTopFPlateLeh.ToDouble();
            joint.TopLongDistToEdge = FPlatedTopef.ToDouble();
            joint.BottomPlateLeV = FPlatedBottomFPlateLev.ToDouble();
            joint.BottomPlateLeH = FPlatedBottomFPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = FPlatedBotef.ToDouble();
            joint.BoltsBeam = mDatabase.Bolts[FPlatedBeamPlateBoltsBolt];
            joint.BeamHoleType = FPBeamPlateBoltsBoltHT;
            joint.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
            joint.TopPlateHoleType = TopFPlateBoltsBoltHT;
            joint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
            joint.BottomPlateHoleType = BottomFPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = BottomFPlateBoltsBoltVertSlot;
            joint.WeldsBeam = mDatabase.Welds[PlateWeldsWeld];
            joint.TopPlateLength = TopFPlateL.ToDouble();
            joint.TopPlateWidth = TopFPlateB.ToDouble();
            joint.TopPlateThickness = TopFPlateTp.ToDouble();
            joint.BottomPlateLength = BottomFPlateL.ToDouble();
            joint.BottomPlateWidth = BottomFPlateB.ToDouble();
            joint.BottomPlateThickness = BottomFPlateTp.ToDouble();
            // The joint has one plate material, and both cover plates use the top-plate material.
            joint.PlateMaterial = mDatabase.Materials[TopFPlateMaterial];

            if (designParameters != null)
            {
                designParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
                designParameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
                designParameters.ConsiderSlipResistance = ConsiderSlipResistance;
                designParameters.SlipLimitState = SlipLimitState;

                // The annex object is assumed to exist whenever designParameters does. Each group
                // of partial, fastener and buckling factors is written field by field into its
                // nested data object.
                var annex = designParameters.NationalAnnexParameters;
                annex.Description = NationalAnnexDescription;
                annex.AllowedBoltGradesStr = AllowedBoltGrades;
                annex.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
                annex.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
                annex.BucklingCurveLimitsStr = BucklingCurveLimits;
                annex.AlphaCCFactor = AlphaCCFactor;

                annex.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
                annex.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
                annex.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
                annex.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
                annex.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
                annex.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
                annex.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
                annex.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
                annex.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
                annex.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
                annex.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
                annex.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
                annex.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
                annex.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;

                annex.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
                annex.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
                annex.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
                annex.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;

                annex.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
                annex.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
                annex.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
                annex.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
                annex.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
                annex.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
                annex.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
                annex.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            }

            // Flange position and rotation are set just before UpdateData, together with the rest
            // of the joint state.
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;

            // Must stay last, so that the joint recalculates from a complete set of inputs.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads results back from a joint after design. It touches only variables that are
        /// currently active, and only FlangePlateBSJoint is read. The design parameters argument is
        /// not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateBSJoint;

            // Object-valued results are copied by name only when present, so a null section,
            // material, bolt or weld on the joint leaves the current name unchanged.
            if (IsActive(39) && joint.BeamSection != null) Section = joint.BeamSection.Name;
            if (IsActive(40) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            // The joint holds a bare double, and the current property is passed as the sample for
            // rebuilding it as a quantity.
            if (IsActive(41)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(42)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(43)) Rotation = joint.Rotation;
            if (IsActive(44)) HasDoublePlate = joint.HasDoublePlate;
            if (IsActive(45) && joint.PlateMaterial != null) TopFPlateMaterial = joint.PlateMaterial.Name;
            if (IsActive(46)) TopFPlateL = Quantity.FromSample(joint.TopPlateLength, TopFPlateL);
            if (IsActive(47)) TopFPlateB = Quantity.FromSample(joint.TopPlateWidth, TopFPlateB);
            if (IsActive(48)) TopFPlateTp = Quantity.FromSample(joint.TopPlateThickness, TopFPlateTp);
            if (IsActive(49)) BottomFPlateL = Quantity.FromSample(joint.BottomPlateLength, BottomFPlateL);
            if (IsActive(50)) BottomFPlateB = Quantity.FromSample(joint.BottomPlateWidth, BottomFPlateB);
            if (IsActive(51)) BottomFPlateTp = Quantity.FromSample(joint.BottomPlateThickness, BottomFPlateTp);
            // ID 52 is always inactive, so this line never runs and the connection type stays as
            // the user set it.
            if (IsActive(52)) FPlatedBeamPlateBoltsBolted = joint.BeamConnectionType;
            if (IsActive(53) && joint.BoltsBeam != null) FPlatedBeamPlateBoltsBolt = joint.BoltsBeam.Name;
            if (IsActive(54)) FPlatedBeamPlateBoltsNrow = joint.BeamPlateNrow;
            if (IsActive(55)) FPlatedBeamPlateBoltsSpah = Quantity.FromSample(joint.BeamPlateSpaH, FPlatedBeamPlateBoltsSpah);
            if (IsActive(56)) FPlatedBeamPlateBoltsSpav = Quantity.FromSample(joint.BeamPlateSpaV, FPlatedBeamPlateBoltsSpav);
            if (IsActive(57)) FPlatedTopFPlateLev = Quantity.FromSample(joint.TopPlateLeV, FPlatedTopFPlateLev);
            if (IsActive(58)) FPlatedTopFPlateLeh = Quantity.FromSample(joint.TopPlateLeH, FPlatedTopFPlateLeh);
            if (IsActive(59)) FPlatedTopef = Quantity.FromSample(joint.TopLongDistToEdge, FPlatedTopef);
            if (IsActive(60)) FPlatedBottomFPlateLev = Quantity.FromSample(joint.BottomPlateLeV, FPlatedBottomFPlateLev);
            if (IsActive(61)) FPlatedBottomFPlateLeh = Quantity.FromSample(joint.BottomPlateLeH, FPlatedBottomFPlateLeh);
            if (IsActive(62)) FPlatedBotef = Quantity.FromSample(joint.BottomLongDistToEdge, FPlatedBotef);
            if (IsActive(63)) FPBeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(64)) FPBeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(65)) TopFPlateBoltsBoltHT = joint.TopPlateHoleType;
            if (IsActive(66)) TopFPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;
            if (IsActive(67)) BottomFPlateBoltsBoltHT = joint.BottomPlateHoleType;
            if (IsActive(68)) BottomFPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
            if (IsActive(69) && joint.WeldsBeam != null) PlateWeldsWeld = joint.WeldsBeam.Name;
        }

        /// <summary>
        /// Restores the defaults from AssignDefaultVariablesValue, which itself calls the base
        /// reset. Loads is not affected.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #endregion

        #region Persistence

        /// <summary>
        /// Writes the base data, then the load tables, then one entry per property. Every key here
        /// must match the key Load reads.
        /// </summary>
        public override void Save(DRP.IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);

            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("ConsiderSlipResistance", ConsiderSlipResistance);
            // Enums are stored as int, so reordering or renumbering the members of
            // SlipResistanceLimitState or the other enums would change the meaning of data that is
            // already stored.
            Data.Write("SlipLimitState", (int)SlipLimitState);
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
            Data.Write("Section", Section);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            // Quantities go through QuantityRepositoryTools instead of Data.Write, and Load reads
            // them back the same way.
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            Data.Write("HasDoublePlate", HasDoublePlate);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
            QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
            QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
            QuantityRepositoryTools.Write(Data, "BottomFPlateL", BottomFPlateL);
            QuantityRepositoryTools.Write(Data, "BottomFPlateB", BottomFPlateB);
            QuantityRepositoryTools.Write(Data, "BottomFPlateTp", BottomFPlateTp);
            Data.Write("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            Data.Write("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            Data.Write("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlatedTopef", FPlatedTopef);
            QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlatedBotef", FPlatedBotef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            Data.Write("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            Data.Write("PlateWeldsWeld", PlateWeldsWeld);
        }

        /// <summary>
        /// Mirrors Save key for key. Each read passes the property's current value, which after
        /// construction is the default, as its second argument.
        /// </summary>
        public override void Load(DRP.IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");

            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", ConsiderSlipResistance);
            // Casting a stored int to an enum does not check that the value is defined, so an
            // unknown number becomes an unnamed enum value without raising an exception.
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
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
            Section = Data.Read("Section", Section);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
            TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
            TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
            BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", BottomFPlateL);
            BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", BottomFPlateB);
            BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", BottomFPlateTp);
            FPlatedBeamPlateBoltsBolted = (ConnectionTypes)Data.Read("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            FPlatedBeamPlateBoltsBolt = Data.Read("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            FPlatedBeamPlateBoltsNrow = Data.Read("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            FPlatedBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            FPlatedBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            FPlatedTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            FPlatedTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            FPlatedTopef = QuantityRepositoryTools.Read(Data, "FPlatedTopef", FPlatedTopef);
            FPlatedBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            FPlatedBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            FPlatedBotef = QuantityRepositoryTools.Read(Data, "FPlatedBotef", FPlatedBotef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BottomFPlateBoltsBoltHT = (HoleTypes)Data.Read("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            BottomFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            PlateWeldsWeld = Data.Read("PlateWeldsWeld", PlateWeldsWeld);
        }

        #endregion

        #region Edition

        /// <summary>
        /// Supplies the display text for one editable field, picked by a location and a field code.
        /// Each code maps to one variable ID. An inactive variable returns an invalid entry, and
        /// any unlisted location or code throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                // Locations 1 and 2 both answer from the single Section and BeamPlateMaterial
                // properties, so both give the same value. Code 15 maps to ID 39 and code 16 to ID
                // 40.
                case 1:
                case 2:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(39)) return Edition(39, Section);
                            break;
                        case 16:
                            if (IsActive(40)) return Edition(40, BeamPlateMaterial);
                            break;
                        default:
                            // Any other field code at these locations is rejected with
                            // ArgumentException rather than an invalid entry.
                            throw new ArgumentException();
                    }
                    break;
                // Location 0 covers the setback and all plate and bolt fields. Quantities are
                // shown in the current unit system through FormatQuantity, and names are shown as
                // stored.
                case 0:
                    switch (VariableName)
                    {
                        case 14:
                            if (IsActive(41)) return Edition(41, FormatQuantity(Setback));
                            break;
                        case 501:
                            if (IsActive(45)) return Edition(45, TopFPlateMaterial);
                            break;
                        case 515:
                            if (IsActive(46)) return Edition(46, FormatQuantity(TopFPlateL));
                            break;
                        case 516:
                            if (IsActive(47)) return Edition(47, FormatQuantity(TopFPlateB));
                            break;
                        case 517:
                            if (IsActive(48)) return Edition(48, FormatQuantity(TopFPlateTp));
                            break;
                        case 544:
                            if (IsActive(49)) return Edition(49, FormatQuantity(BottomFPlateL));
                            break;
                        case 545:
                            if (IsActive(50)) return Edition(50, FormatQuantity(BottomFPlateB));
                            break;
                        case 546:
                            if (IsActive(51)) return Edition(51, FormatQuantity(BottomFPlateTp));
                            break;
                        case 508:
                            if (IsActive(53)) return Edition(53, FPlatedBeamPlateBoltsBolt);
                            break;
                        // For example, location 0 with code 503 under a Welded connection makes
                        // IsActive(55) false. The break then leads to the invalid entry at the end
                        // instead of the spacing text.
                        case 503:
                            if (IsActive(55)) return Edition(55, FormatQuantity(FPlatedBeamPlateBoltsSpah));
                            break;
                        case 502:
                            if (IsActive(56)) return Edition(56, FormatQuantity(FPlatedBeamPlateBoltsSpav));
                            break;
                        case 506:
                            if (IsActive(57)) return Edition(57, FormatQuantity(FPlatedTopFPlateLev));
                            break;
                        case 507:
                            if (IsActive(58)) return Edition(58, FormatQuantity(FPlatedTopFPlateLeh));
                            break;
                        case 518:
                            if (IsActive(59)) return Edition(59, FormatQuantity(FPlatedTopef));
                            break;
                        case 535:
                            if (IsActive(60)) return Edition(60, FormatQuantity(FPlatedBottomFPlateLev));
                            break;
                        case 536:
                            if (IsActive(61)) return Edition(61, FormatQuantity(FPlatedBottomFPlateLeh));
                            break;
                        case 547:
                            if (IsActive(62)) return Edition(62, FormatQuantity(FPlatedBotef));
                            break;
                        case 509:
                            // Hole types and slot directions are shown through
                            // LanguageReport.Description instead of their raw enum names.
                            if (IsActive(63)) return Edition(63, LanguageReport.Description(FPBeamPlateBoltsBoltHT));
                            break;
                        case 510:
                            if (IsActive(64)) return Edition(64, LanguageReport.Description(FPBeamPlateBoltsBoltVertSlot));
                            break;
                        case 511:
                            if (IsActive(65)) return Edition(65, LanguageReport.Description(TopFPlateBoltsBoltHT));
                            break;
                        case 512:
                            if (IsActive(66)) return Edition(66, LanguageReport.Description(TopFPlateBoltsBoltVertSlot));
                            break;
                        case 540:
                            if (IsActive(67)) return Edition(67, LanguageReport.Description(BottomFPlateBoltsBoltHT));
                            break;
                        case 541:
                            if (IsActive(68)) return Edition(68, LanguageReport.Description(BottomFPlateBoltsBoltVertSlot));
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }
            // Reached only when the requested variable is known but inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion

        #endregion

        /// <summary>
        /// Fills the design-parameter and beam properties from a model joint. Each value is copied
        /// only when its source object exists, so missing model data leaves the current value in
        /// place. Only the right beam supplies section, material, setback, flange position and
        /// rotation.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            // Both casts go unchecked below, so the arguments are expected to be the types named
            // in the Model attribute.
            var modelJointFCPlate = ModelJoint as IModelJointBeamSplice;

            var modelDesign = ModelDesignParameters as IModelJointDesignSupportBeam;

            #region Design parameters

            // Every annex value repeats the null check on NationalAnnexParameters. With no annex
            // object, all of these properties keep their previous values.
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

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM0 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM1 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM2 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM3 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM3Ser = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM4 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM5 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM6Ser = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM7 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaM2Section = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaMc = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaMu = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaMsre = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                    PartialSafetyFactorsGammaMp = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
                    FastenersTensionPartialSafetyFactorsType = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
                    FastenersPartialSafetyFactorsGammaMsTension = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
                    FastenersShearPartialSafetyFactorsType = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
                    FastenersPartialSafetyFactorsGammaMsShear= modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;

            // The lambda_LT pair needs three levels present: the annex, LateralTorsionBucklingData
            // and lambda_LT itself. If any is missing, both x1 and x2 keep their current values.
            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                    if(modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT!=null)
                      LateralTorsionBucklingLambdaLT_x1 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                    if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                       LateralTorsionBucklingLambdaLT_x2 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;

            // The factor type sits directly on LateralTorsionBucklingData, so it is copied even
            // when the alpha_LT pair below is absent.
            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                       LateralTorsionBucklingAlphaLTFactorType = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                    if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                        LateralTorsionBucklingAlphaLT_x1 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                    if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                        LateralTorsionBucklingAlphaLT_x2 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                    LateralTorsionBucklingModificationFactorType = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                    LateralTorsionBucklingModificationFactor= modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;

            if (modelDesign.NationalAnnexParameters != null)
                if (modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                    LateralTorsionBucklingBetaFactor = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;


            #endregion


            #region Basic Data

            // Only RightBeam is read. LeftBeam does not affect these properties, and with no right
            // beam all five beam properties stay unchanged.
            if (modelJointFCPlate.RightBeam != null)
                Section = modelJointFCPlate.RightBeam.Section;

            if (modelJointFCPlate.RightBeam != null)
                BeamPlateMaterial = modelJointFCPlate.RightBeam.Material;

            if (modelJointFCPlate.RightBeam != null)
                Setback = Quantity.FromSample(modelJointFCPlate.RightBeam.SetBack, Setback);

            if (modelJointFCPlate.RightBeam != null)
                BeamFlangePosition = modelJointFCPlate.RightBeam.FlangePosition;

            // The model gives a rotation angle that Func_SectionRotationAngle turns into a
            // SectionRotationAngle value before storing it.
            if (modelJointFCPlate.RightBeam != null)
                Rotation = Func_SectionRotationAngle(modelJointFCPlate.RightBeam.RotationAngle);


            #endregion

        }

        #region Enablers - Visibility

        #region Flange Plate Bolted Option: 1 (same plate on both sides)

        /// <summary>
        /// Shows the double-plate bolted layout. It is the exact complement of
        /// ENFlangeCoverPlateBSBolted_Visible, so exactly one of the two layouts is visible at a
        /// time.
        /// </summary>
        public bool ENFlangeCoverPlateBSBoltedDoublePlate_Visible()
        {
            return HasDoublePlate;
        }
        #endregion

        #region Flange Plate Bolted Option: 2 (Double Plate)

        /// <summary>
        /// Shows the single-plate bolted layout when HasDoublePlate is false.
        /// </summary>
        public bool ENFlangeCoverPlateBSBolted_Visible()
        {
            return !HasDoublePlate;
        }
        #endregion
        /// <summary>
        /// Uses the same Bolted test as IsActive, so the bolt-column control appears exactly when
        /// the bolt fields are active.
        /// </summary>
        public bool BeamPlateNCol_Visible()
        {
            return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

    
        #endregion

        #region Enablers - Can Assign Model

        /// <summary>
        /// Determines if the model joint can be assigned to the current connection
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Every failing condition adds its code instead of stopping at the first, so Errors
            // can hold several entries. The joint is expected to be a beam splice with both beams
            // present.
            IModelJointBeamSplice Joint = ModelJoint as IModelJointBeamSplice;
            object DesignParameters = ModelJoint.DesignParameters;
            List<int> errorsIDs = new List<int>();

            // The codes are 17 for non-prismatic members, 23 for angles on a beam and 26 for a
            // joint that is not fixed. Any one of them blocks the assignment.
            if (!Joint.AreMembersPrismatic) errorsIDs.Add(17);
            if (Joint.LeftBeam.HasAngles) errorsIDs.Add(23);
            // Each beam is checked separately, so when both beams have angles, code 23 appears
            // twice in Errors.
            if (Joint.RightBeam.HasAngles) errorsIDs.Add(23);
            if (!Joint.IsFixed) errorsIDs.Add(26);

            // Errors is always set, and is empty when the joint can be assigned.
            Errors = errorsIDs.ToArray();

            return errorsIDs.Count == 0;
        }

        #endregion

        #endregion



        #region PROPERTIES


        #region From Class FlangeCoverSplice

        /// <summary>
        /// Assigned once in the constructor and never replaced. CopyDataTo, Save and Load all work
        /// on this same instance.
        /// </summary>
        [Descriptor]
        public LoadsSerM3M2Ax Loads { get; private set; }

        #endregion

        #region From Class ProfileENBaseWithPortalTab2

        /// <summary>
        /// The shear-plane flag goes to the design parameters in AssingData. The corrosion flag is
        /// compared in EqualData only when bolted, because ID 3 is active only then.
        /// </summary>
        [Descriptor] public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor] public bool IsCorrosionExposed { get; set; }


        #endregion


        #region Design Parameters

        #region UDL National Annex

        /// <summary>
        /// These flags and the annex values below are written to DesignParametersEN in AssingData
        /// and filled from the model's national annex parameters in AssignModelData.
        /// </summary>
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistance { get; set; }
        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// Both string settings are compared case-insensitively in EqualData. AllowedBoltGrades
        /// also has to pass the bolt-grade check in HasError.
        /// </summary>
        [Descriptor]
        public string NationalAnnexDescription { get; set; }
        [Descriptor]
        public string AllowedBoltGrades { get; set; }
        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        /// <summary>
        /// Must stay above zero (HasError ID 10). It is copied unchanged into the annex
        /// BoltPreloadReductionFactor.
        /// </summary>
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }
        [Descriptor]
        public string BucklingCurveLimits { get; set; }
        [Descriptor]
        public double AlphaCCFactor { get; set; }


        //partial safety factors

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

        // Fasteners
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        /// <summary>
        /// Used by the design only as a constant factor. IsActive shows it only when
        /// FastenersTensionPartialSafetyFactorsType is Constant, and the shear value below follows
        /// the same rule with its own type.
        /// </summary>
        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        // Lateral torsional buckling
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        /// <summary>
        /// Unlike x1 (ID 31), x2 (ID 32) has no positivity check in HasError, so its default of 0
        /// is accepted.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        /// <summary>
        /// Chooses between Table and Equation. Only Equation activates the AlphaLT pair (IDs 34 and
        /// 35).
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        /// <summary>
        /// No HasError case covers x2, so only x1 is required to be positive.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        /// <summary>
        /// Must be positive (ID 37). It is active only when
        /// LateralTorsionBucklingModificationFactorType is Constant.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        #endregion

        #endregion

        #region Connected members

        #region Beams

        /// <summary>
        /// Section and material are stored as database names and only resolved to objects in
        /// AssingData. An empty or unknown name is reported by HasError rather than rejected here.
        /// </summary>
        [Descriptor] public string Section { get; set; }
        [Descriptor] public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Zero is allowed, but negatives and NaN are not (HasError ID 41). AssingData passes it to
        /// the joint as a double.
        /// </summary>
        [Descriptor] public DEF Setback { get; set; }
        [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor] public SectionRotationAngle Rotation { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// Valid only when bolted and the section is not a plain I (HasError ID 44). It also drives
        /// the two visibility methods.
        /// </summary>
        [Descriptor] public bool HasDoublePlate { get; set; }





        /// <summary>
        /// The only plate material. AssingData gives it to the joint for both cover plates.
        /// </summary>
        [Descriptor] public string TopFPlateMaterial { get; set; }
        [Descriptor] public DEF TopFPlateL { get; set; }
        [Descriptor] public DEF TopFPlateB { get; set; }
        [Descriptor] public DEF TopFPlateTp { get; set; }




        /// <summary>
        /// Bottom-plate length and width are active only when welded, like their top-plate
        /// counterparts. All three must be positive.
        /// </summary>
        [Descriptor] public DEF BottomFPlateL { get; set; }
        [Descriptor] public DEF BottomFPlateB { get; set; }
        [Descriptor] public DEF BottomFPlateTp { get; set; }
        /// <summary>
        /// Drives most activity rules: Bolted enables the bolt layout and Welded enables plate
        /// sizes and the weld. Since ID 52 is never active, AcquireData leaves it unchanged.
        /// </summary>
        [Descriptor] public ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }
        [Descriptor] public string FPlatedBeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Must be at least 1 (HasError ID 54). A value above 1 also activates vertical spacing.
        /// </summary>
        [Descriptor] public int FPlatedBeamPlateBoltsNrow { get; set; }
        /// <summary>
        /// Horizontal spacing applies only to BuiltupI sections with two bolt columns, while
        /// vertical spacing needs two or more rows.
        /// </summary>
        [Descriptor] public DEF FPlatedBeamPlateBoltsSpah { get; set; }
        [Descriptor] public DEF FPlatedBeamPlateBoltsSpav { get; set; }
        /// <summary>
        /// Edge and end distances for each plate. Each must be positive and applies only when
        /// bolted.
        /// </summary>
        [Descriptor] public DEF FPlatedTopFPlateLev { get; set; }
        [Descriptor] public DEF FPlatedTopFPlateLeh { get; set; }
        [Descriptor] public DEF FPlatedTopef { get; set; }
        [Descriptor] public DEF FPlatedBottomFPlateLev { get; set; }
        [Descriptor] public DEF FPlatedBottomFPlateLeh { get; set; }
        [Descriptor] public DEF FPlatedBotef { get; set; }
        /// <summary>
        /// Each hole type controls whether the slot direction that follows it is active: a slotted
        /// hole enables it and a standard hole hides it.
        /// </summary>
        [Descriptor] public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes TopFPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes BottomFPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Weld name resolved through mDatabase.Welds. It applies only to welded connections,
        /// through ID 69.
        /// </summary>
        [Descriptor] public string PlateWeldsWeld { get; set; }
        #endregion
    }
}
