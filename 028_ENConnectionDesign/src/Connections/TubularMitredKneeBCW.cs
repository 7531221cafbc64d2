/*
 * Holds, checks and moves the input values of a beam-to-column-web connection whose beam and
 * support are rectangular or circular HSS sections, with an optional stiffening plate and a weld.
 * Each editable value has a numeric ID from 2 to 46. VariableName, HasError, IsActive, EqualData
 * and ObtainEditionVariableData all switch on these same IDs, so adding a value means adding a
 * case in each. Values come from the analysis model through AssignModelData, are pushed into an
 * HSSMitredKneeJoint and a DesignParametersEN by AssingData, which ends with UpdateData, and the
 * joint-side subset is read back by AcquireData. The injected connection database supplies default
 * names and turns stored section, material and weld names into objects, so it must be set before
 * defaults are assigned. Save and Load persist every value under its property name.
 */
using System;
using MathExtensions;
using Bentley.Structural.Units;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using General.DataRepository;
namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// These attributes tie the class to the model types that AssignModelData casts to and to the
    /// joint and design-parameter types that AssingData casts to. Those casts use as, so the types
    /// listed here and the casts in those methods must stay in step; a mismatch gives null objects
    /// rather than a compile error.
    /// </summary>
    [Connection(@"Bentley.EN.TubularMitredKneeBCW", @"MKHSS", @"HSSMitredKneeBCW.html", @"{02B4C511-C12B-4949-B06C-0B5A785F3F93}")]
    [ENConnection(@"Combined", @"BeamToColumnWeb", @"Tubular mitred knee")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(HSSMitredKneeJoint), typeof(DesignParametersEN))]
    public class TubularMitredKneeBCW : SteelConnection, ITubularMitredKneeBCW
    {
        /// <summary>
        /// Used in three ways: to supply default section, material and weld names, to check that
        /// stored names exist in HasError, and to resolve names into objects in AssingData. The
        /// constructor assigns it before anything reads it, and it is never reassigned.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies the loads into the target's existing Loads instance instead of replacing the
        /// reference, because Loads has a private setter. CopyDataTo calls this last, after all the
        /// scalar values.
        /// </summary>
        private void CopySpreadsheetsTo(ITubularMitredKneeBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Sets every value to its default. base.ResetToDefaults runs first so the base-class
        /// defaults are in place before the lines below overwrite them. Calling the base version
        /// directly avoids looping back into the ResetToDefaults override, which itself calls this
        /// method. Loads is not touched here, so a reset keeps the current loads.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            // The plate is included by default. That makes IDs 41 to 44 active in IsActive and
            // makes the two stiffened Visible methods the ones that can return true.
            IncludeStiffeningPlate = true;
            NationalAnnexDescription = @"General national annex";
            // This is one semicolon-separated string, not a list. HasError checks it whole for ID
            // 4 through AreValidBoltGrades and returns 36 when the check fails.
            AllowedBoltGrades = @"Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0;
            // Holds two numbers separated by a semicolon. HasError ID 7 checks the format with
            // AreValidBucklingCurveLimits and returns 35 when it fails.
            BucklingCurveLimits = @"2.0;2.0";
            AlphaCCFactor = 0.85;
            // Every partial factor from here to GammaMp must stay above zero. HasError IDs 9 to 22
            // return 6 for a zero, negative or NaN value.
            PartialSafetyFactorsGammaM0 = 1.0;
            PartialSafetyFactorsGammaM1 = 1.0;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.10;
            PartialSafetyFactorsGammaM4 = 1.0;
            PartialSafetyFactorsGammaM5 = 1.0;
            PartialSafetyFactorsGammaM6Ser = 1.0;
            PartialSafetyFactorsGammaM7 = 1.10;
            PartialSafetyFactorsGammaM2Section = 1.10;
            PartialSafetyFactorsGammaMc = 1.50;
            PartialSafetyFactorsGammaMu = 1.10;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.50;
            // With the Equation type, IsActive hides the constant value at ID 24, and the same
            // holds for shear at ID 26. The constants are still given defaults so that a value is
            // ready when the type is switched to Constant.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            LateralTorsionBucklingLambdaLT_x1 = 0.40;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            // The Table type keeps IDs 30 and 31 inactive, because they show only for Equation.
            // The modification factor at ID 33 likewise shows only when its type at ID 32 is
            // Constant, so with these defaults it starts hidden.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.40;
            LateralTorsionBucklingAlphaLT_x2 = 0.20;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;
            // Beam and support both start as the database's default rectangular HSS section. With
            // these defaults the same-shape check at HasError ID 39 passes and BeamRotation at ID
            // 38 is active. The default section, material and weld must exist in the database, or
            // these lines throw.
            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamSlopeAngle = 0.0;
            BeamRotation = SectionRotationAngle.Angle_0;
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateLength = Quantity.ParsePersistenceString("500 mm");
            PlateWidth = Quantity.ParsePersistenceString("300 mm");
            PlateThickness = Quantity.ParsePersistenceString("28 mm");
            Weld = mDatabase.Welds.Default.Name;
            // WeldSize must stay above zero, or HasError ID 46 returns 6. Unlike the plate values,
            // the weld fields are not gated by IncludeStiffeningPlate.
            WeldSize = Quantity.ParsePersistenceString("6 mm");
        }
        /// <summary>
        /// Returns 47. VariableName gives a label for IDs 1 to 46 and an empty string for any other
        /// ID, 0 included.
        /// </summary>
        protected override int GetDataCount()
        {
            return 47;
        }
        /// <summary>
        /// Maps an ID to its localized label string. IDs 35 and 39 return the same label text, and
        /// so do 36 and 40. As a result, the beam and support section rows share a caption, and so
        /// do the beam and support material rows.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
            // ID 1 has a label here but no case in HasError, IsActive or EqualData in this class.
            // IsActive therefore passes it to the base class, and EqualData never compares it.
            case 1:
                return ENStrings.LABEL_SCR_00000016;
            case 2:
                return ENStrings.LABEL_CAR_0000000D;
            case 3:
                return ENStrings.LABEL_SCR_00000028;
            case 4:
                return ENStrings.LABEL_SCR_00000029;
            case 5:
                return ENStrings.LABEL_SCR_0000002A;
            case 6:
                return ENStrings.LABEL_SCR_0000002B;
            case 7:
                return ENStrings.LABEL_SCR_0000002C;
            case 8:
                return ENStrings.LABEL_SCR_0000002D;
            case 9:
                return ENStrings.LABEL_SCR_0000002E;
            case 10:
                return ENStrings.LABEL_SCR_0000002F;
            case 11:
                return ENStrings.LABEL_SCR_00000030;
            case 12:
                return ENStrings.LABEL_SCR_00000031;
            case 13:
                return ENStrings.LABEL_SCR_00000032;
            case 14:
                return ENStrings.LABEL_SCR_00000033;
            case 15:
                return ENStrings.LABEL_SCR_00000034;
            case 16:
                return ENStrings.LABEL_SCR_00000035;
            case 17:
                return ENStrings.LABEL_SCR_00000036;
            case 18:
                return ENStrings.LABEL_SCR_00000037;
            case 19:
                return ENStrings.LABEL_SCR_00000038;
            case 20:
                return ENStrings.LABEL_SCR_00000039;
            case 21:
                return ENStrings.LABEL_SCR_0000003A;
            case 22:
                return ENStrings.LABEL_SCR_0000003B;
            case 23:
                return ENStrings.LABEL_SCR_0000003C;
            case 24:
                return ENStrings.LABEL_SCR_0000003D;
            case 25:
                return ENStrings.LABEL_SCR_0000003E;
            case 26:
                return ENStrings.LABEL_SCR_0000003F;
            case 27:
                return ENStrings.LABEL_SCR_00000040;
            case 28:
                return ENStrings.LABEL_SCR_00000041;
            case 29:
                return ENStrings.LABEL_SCR_00000042;
            case 30:
                return ENStrings.LABEL_SCR_00000043;
            case 31:
                return ENStrings.LABEL_SCR_00000044;
            case 32:
                return ENStrings.LABEL_SCR_00000045;
            case 33:
                return ENStrings.LABEL_SCR_00000046;
            case 34:
                return ENStrings.LABEL_SCR_00000047;
            case 35:
                return ENStrings.LABEL_SCR_00000048;
            case 36:
                return ENStrings.LABEL_SCR_00000049;
            case 37:
                return ENStrings.LABEL_SCR_000000A1;
            case 38:
                return ENStrings.LABEL_SER_00000005;
            case 39:
                return ENStrings.LABEL_SCR_00000048;
            case 40:
                return ENStrings.LABEL_SCR_00000049;
            case 41:
                return ENStrings.LABEL_CAR_0000000E;
            case 42:
                return ENStrings.LABEL_CAR_0000000F;
            case 43:
                return ENStrings.LABEL_CAR_00000010;
            case 44:
                return ENStrings.LABEL_CAR_00000011;
            case 45:
                return ENStrings.LABEL_SCR_00000155;
            case 46:
                return ENStrings.LABEL_SCR_0000014F;
            default:
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns an error code for one ID, or null when the value passes or the ID has no check
        /// here. Every numeric test is written as !(x &gt; 0.0), so NaN fails along with zero and
        /// negative values: 0.0, -1.0 and NaN all return 6, while 0.001 passes. Name checks run in
        /// a fixed order. An empty or whitespace name gives 0, a name the database indexer returns
        /// null for gives 1, and only after that does the shape, material or weld check run.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
            // Any single bad entry in the semicolon-separated string fails the whole ID with 36.
            case 4:
                if (!base.AreValidBoltGrades(AllowedBoltGrades))
                    return 36;
                break;
            case 6:
                if (!(BoltPreloadReductionFactor > 0.0))
                    return 6;
                break;
            case 7:
                if (!base.AreValidBucklingCurveLimits(BucklingCurveLimits))
                    return 35;
                break;
            case 8:
                if (!(AlphaCCFactor > 0.0))
                    return 6;
                break;
            case 9:
                if (!(PartialSafetyFactorsGammaM0 > 0.0))
                    return 6;
                break;
            case 10:
                if (!(PartialSafetyFactorsGammaM1 > 0.0))
                    return 6;
                break;
            case 11:
                if (!(PartialSafetyFactorsGammaM2 > 0.0))
                    return 6;
                break;
            case 12:
                if (!(PartialSafetyFactorsGammaM3 > 0.0))
                    return 6;
                break;
            case 13:
                if (!(PartialSafetyFactorsGammaM3Ser > 0.0))
                    return 6;
                break;
            case 14:
                if (!(PartialSafetyFactorsGammaM4 > 0.0))
                    return 6;
                break;
            case 15:
                if (!(PartialSafetyFactorsGammaM5 > 0.0))
                    return 6;
                break;
            case 16:
                if (!(PartialSafetyFactorsGammaM6Ser > 0.0))
                    return 6;
                break;
            case 17:
                if (!(PartialSafetyFactorsGammaM7 > 0.0))
                    return 6;
                break;
            case 18:
                if (!(PartialSafetyFactorsGammaM2Section > 0.0))
                    return 6;
                break;
            case 19:
                if (!(PartialSafetyFactorsGammaMc > 0.0))
                    return 6;
                break;
            case 20:
                if (!(PartialSafetyFactorsGammaMu > 0.0))
                    return 6;
                break;
            case 21:
                if (!(PartialSafetyFactorsGammaMsre > 0.0))
                    return 6;
                break;
            case 22:
                if (!(PartialSafetyFactorsGammaMp > 0.0))
                    return 6;
                break;
            // IDs 23, 25, 29 and 32 are type selectors, so they have no case here. IDs 28 and 31
            // have no positivity check either; LambdaLT_x2 defaults to 0.0, which such a check
            // would reject.
            case 24:
                if (!(FastenersPartialSafetyFactorsGammaMsTension > 0.0))
                    return 6;
                break;
            case 26:
                if (!(FastenersPartialSafetyFactorsGammaMsShear > 0.0))
                    return 6;
                break;
            case 27:
                if (!(LateralTorsionBucklingLambdaLT_x1 > 0.0))
                    return 6;
                break;
            case 30:
                if (!(LateralTorsionBucklingAlphaLT_x1 > 0.0))
                    return 6;
                break;
            case 33:
                if (!(LateralTorsionBucklingModificationFactor > 0.0))
                    return 6;
                break;
            case 34:
                if (!(LateralTorsionBucklingBetaFactor > 0.0))
                    return 6;
                break;
            // Beam section: an empty name gives 0 and a name unknown to the database gives 1. The
            // third test passes SupportSection to MatchesShape and returns 29 unless that section
            // is rectangular or circular HSS.
            case 35:
                if (string.IsNullOrWhiteSpace(BeamSection))
                    return 0;
                if (mDatabase.Sections[BeamSection] == null)
                    return 1;
                if (!base.MatchesShape(SupportSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                    return 29;
                break;
            // The beam material must be named, must exist in the database and must pass
            // ValidMaterial, which returns 14 on failure. IDs 40 and 41 repeat the same three
            // steps for the support and plate materials.
            case 36:
                if (string.IsNullOrWhiteSpace(BeamMaterial))
                    return 0;
                if (mDatabase.Materials[BeamMaterial] == null)
                    return 1;
                if (!base.ValidMaterial(BeamMaterial))
                    return 14;
                break;
            // Compares the magnitude, so the sign of the slope does not matter. For example, 30
            // and -30 pass, while -50 gives |−50| = 50, which is not below 45 plus MathEx.ZERO, so
            // the ID returns 4. An angle of exactly ±45 passes whenever MathEx.ZERO is positive.
            case 37:
                if (!(System.Math.Abs(BeamSlopeAngle) < 45.0 + MathEx.ZERO))
                    return 4;
                break;
            // The support section must exist and must share its shape with BeamSection, or the ID
            // returns 52. A rectangular beam with a circular support is rejected here. Data that
            // passes this check leaves beam and support with one common shape, which is the
            // condition the Visible methods test.
            case 39:
                if (string.IsNullOrWhiteSpace(SupportSection))
                    return 0;
                if (mDatabase.Sections[SupportSection] == null)
                    return 1;
                if (!base.SameSectionShape(BeamSection, SupportSection))
                    return 52;
                break;
            case 40:
                if (string.IsNullOrWhiteSpace(SupportMaterial))
                    return 0;
                if (mDatabase.Materials[SupportMaterial] == null)
                    return 1;
                if (!base.ValidMaterial(SupportMaterial))
                    return 14;
                break;
            case 41:
                if (string.IsNullOrWhiteSpace(PlateMaterial))
                    return 0;
                if (mDatabase.Materials[PlateMaterial] == null)
                    return 1;
                if (!base.ValidMaterial(PlateMaterial))
                    return 14;
                break;
            // Thickness is the only plate size checked. Length and width at IDs 42 and 43 have no
            // case, so any value passes for them.
            case 44:
                if (!(PlateThickness.ToDouble() > 0.0))
                    return 6;
                break;
            // The weld must be named, must exist in the database's weld list and must pass
            // ValidWelds, which returns 15 on failure.
            case 45:
                if (string.IsNullOrWhiteSpace(Weld))
                    return 0;
                if (mDatabase.Welds[Weld] == null)
                    return 1;
                if (!base.ValidWelds(Weld))
                    return 15;
                break;
            case 46:
                if (!(WeldSize.ToDouble() > 0.0))
                    return 6;
                break;
            }
            // Null means no error, both for IDs that passed and for IDs with no case above.
            return null;
        }
        /// <summary>
        /// Stores the database before assigning defaults because AssignDefaultVariablesValue reads
        /// default names from it. Swapping the two lines would throw NullReferenceException. Loads
        /// is created after the defaults under the name "Loads", the same key Save and Load use for
        /// it.
        /// </summary>
        public TubularMitredKneeBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsHSSMitredKnee(@"Loads");
        }
        /// <summary>
        /// Copies the base data, then every value here whether or not it is active, then the loads.
        /// This differs from EqualData and AcquireData, which skip inactive IDs. The target must
        /// implement ITubularMitredKneeBCW: otherwise the as-cast gives null and the first
        /// assignment throws NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            ITubularMitredKneeBCW connection = Target as ITubularMitredKneeBCW;
            connection.IncludeStiffeningPlate = IncludeStiffeningPlate;
            connection.NationalAnnexDescription = NationalAnnexDescription;
            connection.AllowedBoltGrades = AllowedBoltGrades;
            connection.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            connection.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            connection.BucklingCurveLimits = BucklingCurveLimits;
            connection.AlphaCCFactor = AlphaCCFactor;
            connection.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            connection.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            connection.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            connection.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            connection.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            connection.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            connection.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            connection.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            connection.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            connection.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            connection.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            connection.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            connection.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            connection.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            connection.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            connection.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            connection.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            connection.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            connection.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            connection.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            connection.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            connection.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            connection.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            connection.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            connection.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            connection.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            connection.BeamSection = BeamSection;
            connection.BeamMaterial = BeamMaterial;
            connection.BeamSlopeAngle = BeamSlopeAngle;
            connection.BeamRotation = BeamRotation;
            connection.SupportSection = SupportSection;
            connection.SupportMaterial = SupportMaterial;
            connection.PlateMaterial = PlateMaterial;
            connection.PlateLength = PlateLength;
            connection.PlateWidth = PlateWidth;
            connection.PlateThickness = PlateThickness;
            connection.Weld = Weld;
            connection.WeldSize = WeldSize;
            // The loads are copied last, into the target's own Loads object.
            CopySpreadsheetsTo(connection);
        }
        /// <summary>
        /// Decides whether an ID is shown and counted. IDs 24 and 26 appear only when their factor
        /// type is Constant, 30 and 31 only when the alpha type is Equation, and 33 only when the
        /// modification type is Constant. ID 38 appears only for a rectangular HSS beam, and IDs 41
        /// to 44 only when the stiffening plate is included. Every other ID goes to the base class.
        /// With the defaults, 24, 26, 30, 31 and 33 are inactive, while 38 and 41 to 44 are active.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
            case 24:
                return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
            case 26:
                return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
            case 30:
                return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
            case 31:
                return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
            case 33:
                return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
            // A circular beam leaves BeamRotation inactive, so EqualData, AcquireData and the
            // editor entries ignore it.
            case 38:
                return base.MatchesShape(BeamSection, SectionShapes.HSS_RECT);
            // All four plate values follow the single flag. The weld values at 45 and 46 are not
            // listed here and stay with the base-class answer.
            case 41:
                return IncludeStiffeningPlate;
            case 42:
                return IncludeStiffeningPlate;
            case 43:
                return IncludeStiffeningPlate;
            case 44:
                return IncludeStiffeningPlate;
            default:
                return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Compares IDs 2 to 46 in turn, skipping any that this instance reports inactive, and
        /// returns false at the first difference. Strings are compared ordinally and ignore case,
        /// so "s355" matches "S355". Doubles count as equal when they differ by no more than
        /// MathEx.ZERO, and Quantity values use that type's != operator. An argument that is not a
        /// TubularMitredKneeBCW, null included, gives false straight away.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is TubularMitredKneeBCW))
                return false;
            TubularMitredKneeBCW asTubularMitredKneeBCW = Other as TubularMitredKneeBCW;
            // Whether each field is compared depends on this instance's IsActive, not on Other's.
            // So when this instance has no stiffening plate, the other connection's plate sizes
            // are never looked at.
            if (IsActive(2) && asTubularMitredKneeBCW.IncludeStiffeningPlate != IncludeStiffeningPlate)
                return false;
            if (IsActive(3) && !asTubularMitredKneeBCW.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(4) && !asTubularMitredKneeBCW.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(5) && asTubularMitredKneeBCW.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;
            if (IsActive(6) && System.Math.Abs(asTubularMitredKneeBCW.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive(7) && !asTubularMitredKneeBCW.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(8) && System.Math.Abs(asTubularMitredKneeBCW.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive(9) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive(10) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive(11) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive(12) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive(13) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive(14) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive(15) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive(16) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive(17) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive(18) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive(19) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive(20) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive(21) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive(22) && System.Math.Abs(asTubularMitredKneeBCW.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive(23) && asTubularMitredKneeBCW.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive(24) && System.Math.Abs(asTubularMitredKneeBCW.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive(25) && asTubularMitredKneeBCW.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(26) && System.Math.Abs(asTubularMitredKneeBCW.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive(27) && System.Math.Abs(asTubularMitredKneeBCW.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(28) && System.Math.Abs(asTubularMitredKneeBCW.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(29) && asTubularMitredKneeBCW.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(30) && System.Math.Abs(asTubularMitredKneeBCW.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(31) && System.Math.Abs(asTubularMitredKneeBCW.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(32) && asTubularMitredKneeBCW.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(33) && System.Math.Abs(asTubularMitredKneeBCW.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive(34) && System.Math.Abs(asTubularMitredKneeBCW.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            if (IsActive(35) && !asTubularMitredKneeBCW.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(36) && !asTubularMitredKneeBCW.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(37) && System.Math.Abs(asTubularMitredKneeBCW.BeamSlopeAngle - BeamSlopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(38) && asTubularMitredKneeBCW.BeamRotation != BeamRotation)
                return false;
            if (IsActive(39) && !asTubularMitredKneeBCW.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(40) && !asTubularMitredKneeBCW.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(41) && !asTubularMitredKneeBCW.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(42) && asTubularMitredKneeBCW.PlateLength != PlateLength)
                return false;
            if (IsActive(43) && asTubularMitredKneeBCW.PlateWidth != PlateWidth)
                return false;
            if (IsActive(44) && asTubularMitredKneeBCW.PlateThickness != PlateThickness)
                return false;
            if (IsActive(45) && !asTubularMitredKneeBCW.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(46) && asTubularMitredKneeBCW.WeldSize != WeldSize)
                return false;
            return true;
        }
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            HSSMitredKneeJoint TheJoint = Joint as HSSMitredKneeJoint;
            DesignParametersEN TheDesignParameters = DesignParameters as DesignParametersEN;
            TheJoint.IncludeStiffeningPlate = IncludeStiffeningPlate;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            // TriangularLimitCalculationMethod is stored in the annex field
            // EffectiveResistancesOfBoltRows. AssignModelData reads that same field back into it.
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            // The fourteen gamma values go one-to-one into PartialSafetyFactorsData, in the same
            // order as IDs 9 to 22.
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            // The x1 and x2 pairs go into the lambda_LT and alpha_LT sub-objects. The type,
            // modification and beta values go directly on LateralTorsionBucklingData.
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (TheDesignParameters != null)
                TheDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            // HasError treats a null result from these indexers as code 1. Such a null is passed
            // straight into the joint here, so the lookups run whether or not the data has errors.
            TheJoint.BeamSection = mDatabase.Sections[BeamSection];
            TheJoint.BeamMaterial = mDatabase.Materials[BeamMaterial];
            TheJoint.BeamSlopeAngle = BeamSlopeAngle;
            TheJoint.BeamRotation = BeamRotation;
            TheJoint.SupportSection = mDatabase.Sections[SupportSection];
            TheJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            TheJoint.PlateMaterial = mDatabase.Materials[PlateMaterial];
            TheJoint.PlateLength = PlateLength.ToDouble();
            TheJoint.PlateWidth = PlateWidth.ToDouble();
            TheJoint.PlateThickness = PlateThickness.ToDouble();
            TheJoint.Weld = mDatabase.Welds[Weld];
            TheJoint.WeldSize = WeldSize.ToDouble();
            // Fixed for this connection class whatever the input, matching the BeamToColumnWeb
            // category in the class attributes.
            TheJoint.ColumnPositionType = JointType.BeamToColumnWeb;
            // Called last, once every joint field above holds its new value.
            TheJoint.UpdateData();
        }
        /// <summary>
        /// Reads back the joint-side values after design: the stiffening flag and IDs 35 to 46.
        /// Design parameters are not read at all. A value is taken only when its ID is active, and
        /// a null object reference on the joint leaves the stored name unchanged.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            HSSMitredKneeJoint TheJoint = Joint as HSSMitredKneeJoint;
            // Read first because IsActive for IDs 41 to 44 depends on IncludeStiffeningPlate. If
            // the joint has turned the plate off, the plate values below are left as they were.
            if (IsActive(2))
                IncludeStiffeningPlate = TheJoint.IncludeStiffeningPlate;
            // BeamSection is updated before ID 38 is tested. As a result, BeamRotation is read
            // back only if the new beam section is rectangular HSS.
            if (IsActive(35))
            {
                if (TheJoint.BeamSection != null)
                    BeamSection = TheJoint.BeamSection.Name;
            }
            if (IsActive(36))
            {
                if (TheJoint.BeamMaterial != null)
                    BeamMaterial = TheJoint.BeamMaterial.Name;
            }
            if (IsActive(37))
                BeamSlopeAngle = TheJoint.BeamSlopeAngle;
            if (IsActive(38))
                BeamRotation = TheJoint.BeamRotation;
            if (IsActive(39))
            {
                if (TheJoint.SupportSection != null)
                    SupportSection = TheJoint.SupportSection.Name;
            }
            if (IsActive(40))
            {
                if (TheJoint.SupportMaterial != null)
                    SupportMaterial = TheJoint.SupportMaterial.Name;
            }
            if (IsActive(41))
            {
                if (TheJoint.PlateMaterial != null)
                    PlateMaterial = TheJoint.PlateMaterial.Name;
            }
            if (IsActive(42))
                PlateLength = Quantity.FromSample(TheJoint.PlateLength, PlateLength);
            if (IsActive(43))
                PlateWidth = Quantity.FromSample(TheJoint.PlateWidth, PlateWidth);
            if (IsActive(44))
                PlateThickness = Quantity.FromSample(TheJoint.PlateThickness, PlateThickness);
            if (IsActive(45))
            {
                if (TheJoint.Weld != null)
                    Weld = TheJoint.Weld.Name;
            }
            if (IsActive(46))
                WeldSize = Quantity.FromSample(TheJoint.WeldSize, WeldSize);
        }
        /// <summary>
        /// Restores the defaults through AssignDefaultVariablesValue, which also runs
        /// base.ResetToDefaults. Loads keeps its data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, the loads under "Loads", then each value under its own property
        /// name. Enums are written as int and Quantities through QuantityRepositoryTools, matching
        /// the reads in Load. A renamed key must change in both methods for values to round-trip.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository(@"Loads", Data);
            Data.Write(@"IncludeStiffeningPlate", IncludeStiffeningPlate);
            Data.Write(@"NationalAnnexDescription", NationalAnnexDescription);
            Data.Write(@"AllowedBoltGrades", AllowedBoltGrades);
            Data.Write(@"TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            Data.Write(@"BoltPreloadReductionFactor", BoltPreloadReductionFactor);
            Data.Write(@"BucklingCurveLimits", BucklingCurveLimits);
            Data.Write(@"AlphaCCFactor", AlphaCCFactor);
            Data.Write(@"PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
            Data.Write(@"PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
            Data.Write(@"PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
            Data.Write(@"PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
            Data.Write(@"PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
            Data.Write(@"PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
            Data.Write(@"PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
            Data.Write(@"PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
            Data.Write(@"PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
            Data.Write(@"PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
            Data.Write(@"PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
            Data.Write(@"PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
            Data.Write(@"PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
            Data.Write(@"PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
            Data.Write(@"FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            Data.Write(@"FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            Data.Write(@"FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            Data.Write(@"FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            Data.Write(@"LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            Data.Write(@"LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            Data.Write(@"LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            Data.Write(@"LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            Data.Write(@"LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            Data.Write(@"LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            Data.Write(@"LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            Data.Write(@"LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
            Data.Write(@"BeamSection", BeamSection);
            Data.Write(@"BeamMaterial", BeamMaterial);
            Data.Write(@"BeamSlopeAngle", BeamSlopeAngle);
            Data.Write(@"BeamRotation", (int)BeamRotation);
            Data.Write(@"SupportSection", SupportSection);
            Data.Write(@"SupportMaterial", SupportMaterial);
            Data.Write(@"PlateMaterial", PlateMaterial);
            QuantityRepositoryTools.Write(Data, @"PlateLength", PlateLength);
            QuantityRepositoryTools.Write(Data, @"PlateWidth", PlateWidth);
            QuantityRepositoryTools.Write(Data, @"PlateThickness", PlateThickness);
            Data.Write(@"Weld", Weld);
            QuantityRepositoryTools.Write(Data, @"WeldSize", WeldSize);
        }
        /// <summary>
        /// Reads the base data, then the loads, then each value, passing the current value as the
        /// fallback argument of every Read. The six enum values, TriangularLimitCalculationMethod,
        /// the four ModificationFactor types and BeamRotation, are read as int and cast back
        /// without a range check.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Uses the same "Loads" key as Save. ReadFromRepository takes the data first, while
            // SaveToRepository takes the key first.
            Loads.ReadFromRepository(Data, @"Loads");
            IncludeStiffeningPlate = Data.Read(@"IncludeStiffeningPlate", IncludeStiffeningPlate);
            NationalAnnexDescription = Data.Read(@"NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read(@"AllowedBoltGrades", AllowedBoltGrades);
            TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read(@"TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            BoltPreloadReductionFactor = Data.Read(@"BoltPreloadReductionFactor", BoltPreloadReductionFactor);
            BucklingCurveLimits = Data.Read(@"BucklingCurveLimits", BucklingCurveLimits);
            AlphaCCFactor = Data.Read(@"AlphaCCFactor", AlphaCCFactor);
            PartialSafetyFactorsGammaM0 = Data.Read(@"PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
            PartialSafetyFactorsGammaM1 = Data.Read(@"PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
            PartialSafetyFactorsGammaM2 = Data.Read(@"PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
            PartialSafetyFactorsGammaM3 = Data.Read(@"PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
            PartialSafetyFactorsGammaM3Ser = Data.Read(@"PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
            PartialSafetyFactorsGammaM4 = Data.Read(@"PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
            PartialSafetyFactorsGammaM5 = Data.Read(@"PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
            PartialSafetyFactorsGammaM6Ser = Data.Read(@"PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
            PartialSafetyFactorsGammaM7 = Data.Read(@"PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
            PartialSafetyFactorsGammaM2Section = Data.Read(@"PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
            PartialSafetyFactorsGammaMc = Data.Read(@"PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
            PartialSafetyFactorsGammaMu = Data.Read(@"PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
            PartialSafetyFactorsGammaMsre = Data.Read(@"PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
            PartialSafetyFactorsGammaMp = Data.Read(@"PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read(@"FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsTension = Data.Read(@"FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read(@"FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsShear = Data.Read(@"FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            LateralTorsionBucklingLambdaLT_x1 = Data.Read(@"LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            LateralTorsionBucklingLambdaLT_x2 = Data.Read(@"LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read(@"LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            LateralTorsionBucklingAlphaLT_x1 = Data.Read(@"LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            LateralTorsionBucklingAlphaLT_x2 = Data.Read(@"LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read(@"LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            LateralTorsionBucklingModificationFactor = Data.Read(@"LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            LateralTorsionBucklingBetaFactor = Data.Read(@"LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
            BeamSection = Data.Read(@"BeamSection", BeamSection);
            BeamMaterial = Data.Read(@"BeamMaterial", BeamMaterial);
            BeamSlopeAngle = Data.Read(@"BeamSlopeAngle", BeamSlopeAngle);
            BeamRotation = (SectionRotationAngle)Data.Read(@"BeamRotation", (int)BeamRotation);
            SupportSection = Data.Read(@"SupportSection", SupportSection);
            SupportMaterial = Data.Read(@"SupportMaterial", SupportMaterial);
            PlateMaterial = Data.Read(@"PlateMaterial", PlateMaterial);
            // Quantities go through QuantityRepositoryTools on both sides, so their stored form is
            // whatever that helper writes. It is not a plain double like the other numeric values.
            PlateLength = QuantityRepositoryTools.Read(Data, @"PlateLength", PlateLength);
            PlateWidth = QuantityRepositoryTools.Read(Data, @"PlateWidth", PlateWidth);
            PlateThickness = QuantityRepositoryTools.Read(Data, @"PlateThickness", PlateThickness);
            Weld = Data.Read(@"Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, @"WeldSize", WeldSize);
        }
        /// <summary>
        /// Maps an editor variable number at location 0 to a connection ID and its current text.
        /// Any other location, or a variable number not listed, throws ArgumentException. A listed
        /// number whose ID is inactive falls through to CreateAsInvalid. Editor numbers are a
        /// separate scheme from the IDs: editor 35 returns ID 39 and editor 36 returns ID 40, while
        /// IDs 35 and 36 come from editor 15 and 16.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                case 15:
                    if (IsActive(35))
                        return new EditionVariableData(35, BeamSection);
                    break;
                case 16:
                    if (IsActive(36))
                        return new EditionVariableData(36, BeamMaterial);
                    break;
                // The slope is turned into text by ToSmartString with no unit conversion, unlike
                // the Quantity entries below, which go through ToUnitSystem first.
                case 13:
                    if (IsActive(37))
                        return new EditionVariableData(37, BeamSlopeAngle.ToSmartString());
                    break;
                case 35:
                    if (IsActive(39))
                        return new EditionVariableData(39, SupportSection);
                    break;
                case 36:
                    if (IsActive(40))
                        return new EditionVariableData(40, SupportMaterial);
                    break;
                case 54:
                    if (IsActive(41))
                        return new EditionVariableData(41, PlateMaterial);
                    break;
                // For example, with the plate included, editor number 51 gives ID 42 and the plate
                // length converted by ToUnitSystem and formatted by ToSmartString. With
                // IncludeStiffeningPlate false, ID 42 is inactive and the call returns
                // CreateAsInvalid.
                case 51:
                    if (IsActive(42))
                        return new EditionVariableData(42, PlateLength.ToUnitSystem().ToSmartString());
                    break;
                case 52:
                    if (IsActive(43))
                        return new EditionVariableData(43, PlateWidth.ToUnitSystem().ToSmartString());
                    break;
                case 50:
                    if (IsActive(44))
                        return new EditionVariableData(44, PlateThickness.ToUnitSystem().ToSmartString());
                    break;
                // The weld size is not gated by the plate, so its result depends only on the base
                // class's answer for ID 46. It is the only entry that passes a third argument.
                case 600:
                    if (IsActive(46))
                        return new EditionVariableData(46, WeldSize.ToUnitSystem().ToSmartString(), @"z");
                    break;
                default:
                    throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Fills values from the analysis model. ModelJoint is used as an IModelJointBeamColumnWeb
        /// and ModelDesignParameters as an IModelJointDesignSupportBeam. Each annex value is copied
        /// only when every object on its path is non-null, so a missing sub-block leaves those
        /// values as they were. Beam supplies section, material, slope and rotation, and Column
        /// supplies the support section and material. The plate, the weld and the stiffening flag
        /// are not set here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb TheModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeam TheModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeam;
            if (TheModelDesignParameters.NationalAnnexParameters != null)
                NationalAnnexDescription = TheModelDesignParameters.NationalAnnexParameters.Description;
            if (TheModelDesignParameters.NationalAnnexParameters != null)
                AllowedBoltGrades = TheModelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (TheModelDesignParameters.NationalAnnexParameters != null)
                TriangularLimitCalculationMethod = TheModelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (TheModelDesignParameters.NationalAnnexParameters != null)
                BoltPreloadReductionFactor = TheModelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (TheModelDesignParameters.NationalAnnexParameters != null)
                BucklingCurveLimits = TheModelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (TheModelDesignParameters.NationalAnnexParameters != null)
                AlphaCCFactor = TheModelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
            // Gamma values need both NationalAnnexParameters and PartialSafetyFactorsData to be
            // present. If either is null, all fourteen keep their current values.
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM0 = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM1 = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2 = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3 = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3Ser = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM4 = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM5 = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM6Ser = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM7 = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2Section = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMc = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMu = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMsre = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMp = TheModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersTensionPartialSafetyFactorsType = TheModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsTension = TheModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersShearPartialSafetyFactorsType = TheModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsShear = TheModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // lambda_LT and alpha_LT each need their own null check. The type, modification and
            // beta values need only LateralTorsionBucklingData, so they can update even when the
            // x1 and x2 pairs are left unchanged.
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x1 = TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x2 = TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingAlphaLTFactorType = TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x1 = TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x2 = TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactorType = TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactor = TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (TheModelDesignParameters.NationalAnnexParameters != null && TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingBetaFactor = TheModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            if (TheModelJoint.Beam != null)
                BeamSection = TheModelJoint.Beam.Section;
            if (TheModelJoint.Beam != null)
                BeamMaterial = TheModelJoint.Beam.Material;
            if (TheModelJoint.Beam != null)
                BeamSlopeAngle = TheModelJoint.Beam.SlopeAngle;
            // The model's rotation angle is converted by Func_SectionRotationAngle before it is
            // stored in BeamRotation.
            if (TheModelJoint.Beam != null)
                BeamRotation = Func_SectionRotationAngle(TheModelJoint.Beam.RotationAngle);
            // Column fills the support fields. Neither the column slope nor its rotation is taken,
            // since the support has no such properties here.
            if (TheModelJoint.Column != null)
                SupportSection = TheModelJoint.Column.Section;
            if (TheModelJoint.Column != null)
                SupportMaterial = TheModelJoint.Column.Material;
        }
        /// <summary>
        /// The four Visible methods split on IncludeStiffeningPlate and on a shape shared by beam
        /// and support. A rectangular beam with a circular support, or either member outside those
        /// two shapes, makes all four false. HasError ID 39 rejects mismatched shapes.
        /// </summary>
        public bool ASHSSMitredStiffenedCirc_Visible()
        {
            return IncludeStiffeningPlate && base.MatchesShape(BeamSection, SectionShapes.HSS_CIRC) && base.MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }
        public bool ASHSSMitredStiffenedRect_Visible()
        {
            return IncludeStiffeningPlate && base.MatchesShape(BeamSection, SectionShapes.HSS_RECT) && base.MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }
        public bool ASHSSMitredUnstiffenedCirc_Visible()
        {
            return !IncludeStiffeningPlate && base.MatchesShape(BeamSection, SectionShapes.HSS_CIRC) && base.MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }
        /// <summary>
        /// The unstiffened rectangular case. It differs from the stiffened one only in the negated
        /// flag, so for any one state at most one of the two can be true.
        /// </summary>
        public bool ASHSSMitredUnstiffenedRect_Visible()
        {
            return !IncludeStiffeningPlate && base.MatchesShape(BeamSection, SectionShapes.HSS_RECT) && base.MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }
        /// <summary>
        /// As written, Errors is always an empty array and the result is always true, so every
        /// model joint is accepted.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var DesignParameters = ModelJoint.DesignParameters;
            System.Collections.Generic.List<int> lstErrors = new System.Collections.Generic.List<int>();
            Errors = lstErrors.ToArray();
            return lstErrors.Count == 0;
        }
        /// <summary>
        /// Created in the constructor and never replaced. CopySpreadsheetsTo, Save and Load all
        /// work on its contents.
        /// </summary>
        [Descriptor()]
        public LoadsHSSMitredKnee Loads { get; private set; }
        /// <summary>
        /// ID 2. It drives IsActive for IDs 41 to 44 and the choice among the Visible methods.
        /// AssingData copies it to the joint and AcquireData reads it back.
        /// </summary>
        [Descriptor()]
        public bool IncludeStiffeningPlate { get; set; }
        [Descriptor()]
        public string NationalAnnexDescription { get; set; }
        /// <summary>
        /// ID 4. A semicolon-separated list of bolt classes, passed to the design parameters as
        /// AllowedBoltGradesStr.
        /// </summary>
        [Descriptor()]
        public string AllowedBoltGrades { get; set; }
        [Descriptor()]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        /// <summary>
        /// ID 6. It must be above zero, and its default is 1.0.
        /// </summary>
        [Descriptor()]
        public double BoltPreloadReductionFactor { get; set; }
        /// <summary>
        /// ID 7. It is passed to the design parameters as BucklingCurveLimitsStr.
        /// </summary>
        [Descriptor()]
        public string BucklingCurveLimits { get; set; }
        /// <summary>
        /// ID 8. It must be above zero, and its default is 0.85.
        /// </summary>
        [Descriptor()]
        public double AlphaCCFactor { get; set; }
        /// <summary>
        /// IDs 9 to 22 follow the declaration order from here to GammaMp. Each one is passed to the
        /// gamma field of the same name in PartialSafetyFactorsData.
        /// </summary>
        [Descriptor()]
        public double PartialSafetyFactorsGammaM0 { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM1 { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM2 { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM3 { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM4 { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM5 { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM7 { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaM2Section { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaMc { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaMu { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaMsre { get; set; }
        [Descriptor()]
        public double PartialSafetyFactorsGammaMp { get; set; }
        /// <summary>
        /// ID 23. When set to Constant it activates the value at ID 24.
        /// </summary>
        [Descriptor()]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        [Descriptor()]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        /// <summary>
        /// ID 25. When set to Constant it activates the value at ID 26.
        /// </summary>
        [Descriptor()]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [Descriptor()]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// IDs 27 and 28. Only x1 must be positive.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [Descriptor()]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        /// <summary>
        /// ID 29. When set to Equation it activates the alpha values at IDs 30 and 31.
        /// </summary>
        [Descriptor()]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        [Descriptor()]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [Descriptor()]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        /// <summary>
        /// ID 32. When set to Constant it activates the value at ID 33.
        /// </summary>
        [Descriptor()]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [Descriptor()]
        public double LateralTorsionBucklingModificationFactor { get; set; }
        /// <summary>
        /// ID 34. It must be above zero, and its default is 0.75.
        /// </summary>
        [Descriptor()]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        /// <summary>
        /// ID 35. A database section name, resolved through mDatabase.Sections in AssingData and
        /// compared ignoring case in EqualData.
        /// </summary>
        [Descriptor()]
        public string BeamSection { get; set; }
        [Descriptor()]
        public string BeamMaterial { get; set; }
        /// <summary>
        /// ID 37. HasError accepts magnitudes up to 45 plus MathEx.ZERO.
        /// </summary>
        [Descriptor()]
        public double BeamSlopeAngle { get; set; }
        /// <summary>
        /// ID 38. Active only while BeamSection is rectangular HSS.
        /// </summary>
        [Descriptor()]
        public SectionRotationAngle BeamRotation { get; set; }
        /// <summary>
        /// ID 39. It must name a database section with the same shape as BeamSection.
        /// </summary>
        [Descriptor()]
        public string SupportSection { get; set; }
        [Descriptor()]
        public string SupportMaterial { get; set; }
        /// <summary>
        /// ID 41. Active, and checked against ValidMaterial, only while the stiffening plate is
        /// included.
        /// </summary>
        [Descriptor()]
        public string PlateMaterial { get; set; }
        /// <summary>
        /// IDs 42 and 43 have no validity case in HasError, so zero or negative values are accepted
        /// for them.
        /// </summary>
        [Descriptor()]
        public Quantity PlateLength { get; set; }
        [Descriptor()]
        public Quantity PlateWidth { get; set; }
        /// <summary>
        /// ID 44. It must be above zero.
        /// </summary>
        [Descriptor()]
        public Quantity PlateThickness { get; set; }
        /// <summary>
        /// ID 45. A database weld name, resolved through mDatabase.Welds in AssingData.
        /// </summary>
        [Descriptor()]
        public string Weld { get; set; }
        /// <summary>
        /// ID 46. It must be above zero, and the editor shows it under variable number 600.
        /// </summary>
        [Descriptor()]
        public Quantity WeldSize { get; set; }
    }
}
