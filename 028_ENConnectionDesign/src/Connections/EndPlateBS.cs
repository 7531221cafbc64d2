/*
 * Holds the editable data of an end plate splice that joins two beams of a rectangular or circular
 * HSS section shape, as flat properties addressed by integer data IDs 1 to 56. Each ID is handled
 * in parallel by VariableName for its label, HasError for validation, IsActive for whether it
 * applies to the current layout and EqualData for comparison; ObtainEditionVariableData covers
 * some of them. Values come from defaults, a loaded repository, another connection through
 * CopyDataTo or a model joint through AssignModelData. AssingData pushes them into an
 * EndPlateBSJoint and a DesignParametersEN, and AcquireData reads joint values back.
 * ConsiderAsMomentEndPlate, BeamSection, BoltsOnFourSides and EndPlateBoltHT are the shared
 * switches that decide which other IDs are active.
 */
namespace ENConnectionDesign.Connections
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Bentley.Structural.Units;

    using MathExtensions;
    using SteelFrameConnectionElements;
    using SteelConnectionElements;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Registry;
    using ConnectionDesignFramework.Joint;
    using General.Core;
    using General.DataRepository;
    using Model = ConnectionDesignFramework.Model;


    /// <summary>
    /// The end plate class for En code
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1712:DoNotPrefixEnumValuesWithTypeName")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Connection("Bentley.EN.EndPlateBS", "EP", "EndPlateBS.html", "{08C6AFB4-4462-4FD6-919E-DF5AD3DDEC62}")]
    [ENConnection("Combined", "BeamSplice", "End plate")]
    [ModelAttribute(typeof(Model.IModelJointBeamSplice), typeof(Model.IModelJointDesignSupportBeam))]
    [Design(typeof(EndPlateBSJoint), typeof(DesignParametersEN))]
    public class EndPlateBS : SteelConnection, IEndPlateBS
    {
        /// <summary>
        /// Resolves stored section, material, weld and bolt names into database objects and
        /// supplies the default names; it has to be assigned before AssignDefaultVariablesValue
        /// runs, because the defaults read from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies the load data into the Loads object the target already holds; CopyDataTo calls it
        /// last, after every scalar field.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateBS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Puts every field back to its default, starting with the base class reset, and is shared
        /// by the constructor and ResetToDefaults. Loads is not touched here, so a reset keeps the
        /// current load data.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The ResetToDefaults override only calls this method, so the base defaults are
            // restored through this call; dropping it would leave the base part unchanged on
            // reset.
            base.ResetToDefaults();

            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            ConsiderAsMomentEndPlate = false;
            // The national annex block, IDs 5 to 36, starts here; AssingData passes these values
            // to DesignParametersEN.NationalAnnexParameters, and AssignModelData can overwrite
            // them from the model.
            NationalAnnexDescription = "General national annex";
            // Semicolon-separated list checked by AreValidBoltGrades under ID 6; a list that fails
            // that check makes HasError return 36.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            // Has to stay above zero: HasError returns 6 for ID 8 otherwise, the same code that
            // every positivity check in this class returns.
            BoltPreloadReductionFactor = 1.0;
            // Two semicolon-separated values checked by AreValidBucklingCurveLimits under ID 9; a
            // failing string gives error 35.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            // Each partial safety factor, IDs 11 to 24, has to be greater than zero for HasError
            // to pass.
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
            // With the Equation type the constant tension value, ID 26, is inactive; IsActive
            // enables it only for ModificationFactor.Constant. The shear type and ID 28 pair up
            // the same way.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            // With Table the two alpha values, IDs 32 and 33, are inactive, because IsActive
            // enables them only for Equation; they still keep these defaults and are still saved
            // and copied.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            // Equation leaves the constant factor on ID 35 inactive until the type is switched to
            // Constant.
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;

            // The default is the database's default rectangular HSS section. It passes the ID 37
            // shape check whether or not ConsiderAsMomentEndPlate is set, and with the moment flag
            // false it makes IDs 44, 48 and 50 to 52 active.
            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamRotation = SectionRotationAngle.Angle_0;
            tp = Quantity.ParsePersistenceString("60 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("10 mm");
            // With BoltsOnFourSides false, Ncol (ID 47) is inactive, so EqualData skips it and
            // AcquireData does not read it back; it becomes active on a rectangular section
            // outside moment mode once this is true.
            BoltsOnFourSides = false;
            // BoltsConfiguration (ID 45) is active only when ConsiderAsMomentEndPlate is true on a
            // rectangular section, so this default only matters in that layout.
            BoltsConfiguration = HSSSpliceMomentBoltConfiguration.FourBolts;
            Bolt = mDatabase.Bolts.Default.Name;
            // These counts meet the minimums in HasError: Ncol and Nrow at least 1, and Nbolts at
            // least 4.
            Ncol = 2;
            Nrow = 2;
            Nbolts = 4;
            SpaH = Quantity.ParsePersistenceString("70 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("30 mm");
            Leh = Quantity.ParsePersistenceString("30 mm");
            DistanceToColumn = Quantity.ParsePersistenceString("70 mm");
            // With a standard hole the slot direction (ID 56) is inactive; IsActive enables it
            // only for slotted or oversize holes.
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.TransverseToForce;
        }

        /// <summary>
        /// Count of data IDs; the ID-keyed switches in this class use 1 to 56, one below this
        /// count, so a new ID has to be added to this count and to each of those switches together.
        /// </summary>
        protected override int GetDataCount()
        {
            return 57;
        }

        /// <summary>
        /// Maps a data ID to its localized label; ID 0 and any ID outside 1 to 56 fall to the
        /// default branch and get an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.ENStrings.LABEL_SCR_00000016;
                case 2: return LanguageStrings.ENStrings.LABEL_SCR_0000009E;
                case 3: return LanguageStrings.ENStrings.LABEL_SCR_00000106;
                case 4: return LanguageStrings.ENStrings.LABEL_MAR_00000001;
                case 5: return LanguageStrings.ENStrings.LABEL_SCR_00000028;
                case 6: return LanguageStrings.ENStrings.LABEL_SCR_00000029;
                case 7: return LanguageStrings.ENStrings.LABEL_SCR_0000002A;
                case 8: return LanguageStrings.ENStrings.LABEL_SCR_0000002B;
                case 9: return LanguageStrings.ENStrings.LABEL_SCR_0000002C;
                case 10: return LanguageStrings.ENStrings.LABEL_SCR_0000002D;
                case 11: return LanguageStrings.ENStrings.LABEL_SCR_0000002E;
                case 12: return LanguageStrings.ENStrings.LABEL_SCR_0000002F;
                case 13: return LanguageStrings.ENStrings.LABEL_SCR_00000030;
                case 14: return LanguageStrings.ENStrings.LABEL_SCR_00000031;
                case 15: return LanguageStrings.ENStrings.LABEL_SCR_00000032;
                case 16: return LanguageStrings.ENStrings.LABEL_SCR_00000033;
                case 17: return LanguageStrings.ENStrings.LABEL_SCR_00000034;
                case 18: return LanguageStrings.ENStrings.LABEL_SCR_00000035;
                case 19: return LanguageStrings.ENStrings.LABEL_SCR_00000036;
                case 20: return LanguageStrings.ENStrings.LABEL_SCR_00000037;
                case 21: return LanguageStrings.ENStrings.LABEL_SCR_00000038;
                case 22: return LanguageStrings.ENStrings.LABEL_SCR_00000039;
                case 23: return LanguageStrings.ENStrings.LABEL_SCR_0000003A;
                case 24: return LanguageStrings.ENStrings.LABEL_SCR_0000003B;
                case 25: return LanguageStrings.ENStrings.LABEL_SCR_0000003C;
                case 26: return LanguageStrings.ENStrings.LABEL_SCR_0000003D;
                case 27: return LanguageStrings.ENStrings.LABEL_SCR_0000003E;
                case 28: return LanguageStrings.ENStrings.LABEL_SCR_0000003F;
                case 29: return LanguageStrings.ENStrings.LABEL_SCR_00000040;
                case 30: return LanguageStrings.ENStrings.LABEL_SCR_00000041;
                case 31: return LanguageStrings.ENStrings.LABEL_SCR_00000042;
                case 32: return LanguageStrings.ENStrings.LABEL_SCR_00000043;
                case 33: return LanguageStrings.ENStrings.LABEL_SCR_00000044;
                case 34: return LanguageStrings.ENStrings.LABEL_SCR_00000045;
                case 35: return LanguageStrings.ENStrings.LABEL_SCR_00000046;
                case 36: return LanguageStrings.ENStrings.LABEL_SCR_00000047;
                case 37: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
                case 38: return LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 39: return LanguageStrings.ENStrings.LABEL_SER_00000005; 
                case 40: return LanguageStrings.ENStrings.LABEL_MAR_00000002;
                case 41: return LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 42: return LanguageStrings.ENStrings.LABEL_SCR_0000005D;
                case 43: return LanguageStrings.ENStrings.LABEL_SCR_0000005E;
                case 44: return LanguageStrings.ENStrings.LABEL_MAR_00000003;
                case 45: return LanguageStrings.ENStrings.LABEL_MAR_00000004;
                case 46: return LanguageStrings.ENStrings.LABEL_SCR_000000BA;
                case 47: return LanguageStrings.ENStrings.LABEL_SCR_0000015D;
                case 48: return LanguageStrings.ENStrings.LABEL_SCR_0000015C;
                case 49: return LanguageStrings.ENStrings.LABEL_SCR_00000157;
                case 50: return LanguageStrings.ENStrings.LABEL_JOA_00000002;
                case 51: return LanguageStrings.ENStrings.LABEL_JOA_00000003;
                case 52: return LanguageStrings.ENStrings.LABEL_JOA_00000004;
                case 53: return LanguageStrings.ENStrings.LABEL_JOA_00000005;
                case 54: return LanguageStrings.ENStrings.LABEL_SCR_0000015A;
                case 55: return LanguageStrings.ENStrings.LABEL_SCR_000000BB;
                case 56: return LanguageStrings.ENStrings.LABEL_SCR_000000BC;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one data ID, or null when the value is accepted or the ID has
        /// no check. Within this method, 0 is returned for a blank name, 1 for a name mDatabase
        /// cannot find, and 6 for a number that is not above zero; the other codes are specific to
        /// one check each.
        /// </summary>
        protected override int? HasError(int ID)
        {
            // IDs with no case here never report an error; among them are the flags and enum
            // choices 2 to 5, 7, 25, 27, 31, 34, 39, 44, 45, 55 and 56, and the values 30 and 33.
            switch (ID)
            {
                case 6:
                    if (!AreValidBoltGrades(AllowedBoltGrades))
                        return 36;
                    break;
                // The checks are written as !(x > 0) instead of x <= 0, so a NaN value also fails
                // and returns 6.
                case 8:
                    if (!(BoltPreloadReductionFactor > 0))
                        return 6;
                    break;
                case 9:
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
                        return 35;
                    break;
                case 10:
                    if (!(AlphaCCFactor > 0))
                        return 6;
                    break;
                case 11:
                    if (!(PartialSafetyFactorsGammaM0 > 0))
                        return 6;
                    break;
                case 12:
                    if (!(PartialSafetyFactorsGammaM1 > 0))
                        return 6;
                    break;
                case 13:
                    if (!(PartialSafetyFactorsGammaM2 > 0))
                        return 6;
                    break;
                case 14:
                    if (!(PartialSafetyFactorsGammaM3 > 0))
                        return 6;
                    break;
                case 15:
                    if (!(PartialSafetyFactorsGammaM3Ser > 0))
                        return 6;
                    break;
                case 16:
                    if (!(PartialSafetyFactorsGammaM4 > 0))
                        return 6;
                    break;
                case 17:
                    if (!(PartialSafetyFactorsGammaM5 > 0))
                        return 6;
                    break;
                case 18:
                    if (!(PartialSafetyFactorsGammaM6Ser > 0))
                        return 6;
                    break;
                case 19:
                    if (!(PartialSafetyFactorsGammaM7 > 0))
                        return 6;
                    break;
                case 20:
                    if (!(PartialSafetyFactorsGammaM2Section > 0))
                        return 6;
                    break;
                case 21:
                    if (!(PartialSafetyFactorsGammaMc > 0))
                        return 6;
                    break;
                case 22:
                    if (!(PartialSafetyFactorsGammaMu > 0))
                        return 6;
                    break;
                case 23:
                    if (!(PartialSafetyFactorsGammaMsre > 0))
                        return 6;
                    break;
                case 24:
                    if (!(PartialSafetyFactorsGammaMp > 0))
                        return 6;
                    break;
                case 26:
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0))
                        return 6;
                    break;
                case 28:
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0))
                        return 6;
                    break;
                // Only the x1 values of lambda_LT and alpha_LT have to be positive; the x2 values,
                // IDs 30 and 33, are not checked, so the default 0.0 for lambda_LT x2 passes.
                case 29:
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0))
                        return 6;
                    break;
                case 32:
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0))
                        return 6;
                    break;
                case 35:
                    if (!(LateralTorsionBucklingModificationFactor > 0))
                        return 6;
                    break;
                case 36:
                    if (!(LateralTorsionBucklingBetaFactor > 0))
                        return 6;
                    break;
                // The checks run in order: a blank name returns 0 before the database lookup, and
                // an unknown name returns 1 before the shape test.
                case 37:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    // Without ConsiderAsMomentEndPlate both rectangular and circular HSS shapes
                    // are accepted; with it only rectangular. A circular section with the flag
                    // true returns 53, and the same section with the flag false passes.
                    if ((!ConsiderAsMomentEndPlate && !MatchesShape(BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) 
                        || (ConsiderAsMomentEndPlate && !MatchesShape(BeamSection, SectionShapes.HSS_RECT)))
                        return 53;
                    break;
                case 38:
                    if (string.IsNullOrWhiteSpace(BeamMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamMaterial] == null)
                        return 1;
                    // A material that exists in the database can still be rejected by
                    // ValidMaterial, giving 14; welds and bolts follow the same three steps and
                    // give 15 and 16.
                    if (!ValidMaterial(BeamMaterial))
                        return 14;
                    break;
                case 40:
                    if (!(tp.ToDouble() > 0))
                        return 6;
                    break;
                case 41:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[EndPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(EndPlateMaterial))
                        return 14;
                    break;
                case 42:
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return 0;
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null)
                        return 1;
                    if (!ValidWelds(EndPlateWeldsWeld))
                        return 15;
                    break;
                case 43:
                    if (!(EndPlateWeldsWeldSize.ToDouble() > 0))
                        return 6;
                    break;
                case 46:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    if (!ValidBolt(Bolt))
                        return 16;
                    break;
                case 47:
                    if (Ncol < 1)
                        return 10;
                    break;
                case 48:
                    if (Nrow < 1)
                        return 10;
                    break;
                // Nbolts needs at least four bolts or 38 is returned; ID 49 is active only for
                // circular sections outside moment mode.
                case 49:
                    if (Nbolts < 4)
                        return 38;
                    break;
                case 50:
                    if (!(SpaH.ToDouble() > 0))
                        return 6;
                    break;
                case 51:
                    if (!(SpaV.ToDouble() > 0))
                        return 6;
                    break;
                case 52:
                    if (!(Lev.ToDouble() > 0))
                        return 6;
                    break;
                case 53:
                    if (!(Leh.ToDouble() > 0))
                        return 6;
                    break;
                case 54:
                    if (!(DistanceToColumn.ToDouble() > 0))
                        return 6;
                    break;
            }
            return null;
        }

        /// <summary>
        /// mDatabase is assigned before the defaults because AssignDefaultVariablesValue reads
        /// default names from it. Loads is created last, so it is set once construction ends and
        /// ResetToDefaults does not replace it.
        /// </summary>
        public EndPlateBS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2M3Ax("Loads");
        }

        /// <summary>
        /// Copies every field regardless of IsActive, so inactive values travel with the copy, and
        /// then the loads. The target has to implement IEndPlateBS: the as cast gives null for any
        /// other type, and the first assignment then throws a NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, so the fields below are applied on top of it.
            base.CopyDataTo(Target);
            IEndPlateBS IEndPlate = Target as IEndPlateBS;

            IEndPlate.IsCorrosionExposed = IsCorrosionExposed;
            IEndPlate.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            IEndPlate.ConsiderAsMomentEndPlate = ConsiderAsMomentEndPlate;
            IEndPlate.NationalAnnexDescription = NationalAnnexDescription;
            IEndPlate.AllowedBoltGrades = AllowedBoltGrades;
            IEndPlate.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            IEndPlate.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            IEndPlate.BucklingCurveLimits = BucklingCurveLimits;
            IEndPlate.AlphaCCFactor = AlphaCCFactor;
            IEndPlate.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            IEndPlate.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            IEndPlate.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            IEndPlate.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            IEndPlate.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            IEndPlate.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            IEndPlate.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            IEndPlate.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            IEndPlate.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            IEndPlate.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            IEndPlate.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            IEndPlate.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            IEndPlate.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            IEndPlate.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            IEndPlate.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            IEndPlate.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            IEndPlate.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            IEndPlate.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            IEndPlate.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            IEndPlate.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            IEndPlate.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            IEndPlate.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            IEndPlate.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            IEndPlate.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            IEndPlate.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            IEndPlate.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            IEndPlate.BeamSection = BeamSection;
            IEndPlate.BeamMaterial = BeamMaterial;
            IEndPlate.BeamRotation = BeamRotation;
            IEndPlate.tp = tp;
            IEndPlate.EndPlateMaterial = EndPlateMaterial;
            IEndPlate.EndPlateWeldsWeld = EndPlateWeldsWeld;
            IEndPlate.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            IEndPlate.BoltsOnFourSides = BoltsOnFourSides;
            IEndPlate.BoltsConfiguration = BoltsConfiguration;
            IEndPlate.Bolt = Bolt;
            IEndPlate.Ncol = Ncol;
            IEndPlate.Nrow = Nrow;
            IEndPlate.Nbolts = Nbolts;
            IEndPlate.SpaH = SpaH;
            IEndPlate.SpaV = SpaV;
            IEndPlate.Lev = Lev;
            IEndPlate.Leh = Leh;
            IEndPlate.DistanceToColumn = DistanceToColumn;
            IEndPlate.EndPlateBoltHT = EndPlateBoltHT;
            IEndPlate.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            // Loads are copied after the scalar fields through CopySpreadsheetsTo, into the
            // target's own Loads object.
            CopySpreadsheetsTo(IEndPlate);
        }

        /// <summary>
        /// Decides whether a data ID applies to the current layout. The switch fields are read from
        /// this instance at each call, so the answer changes as soon as they change; IDs not listed
        /// defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 26: return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 28: return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case 32: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 33: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 35: return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                // IDs 44 to 49 depend on both the moment flag and the section shape. On a
                // rectangular section without moment mode 44 and 48 are active, plus 47 when
                // BoltsOnFourSides is true; turning moment mode on makes all three inactive and
                // activates 45 instead; a circular section without moment mode activates only 49
                // of them.
                case 44: return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case 45: return ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case 47: return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT) && BoltsOnFourSides;
                case 48: return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case 49: return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_CIRC);
                // SpaH, SpaV and Lev (IDs 50 to 52) apply only to rectangular sections, while Leh
                // (53) and DistanceToColumn (54) have no case and follow the base rule.
                case 50: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case 51: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case 52: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                // The slot direction is relevant only when the holes are slotted or oversize; a
                // standard hole hides ID 56.
                case 56: return EndPlateBoltHT == HoleTypes.Slotted || EndPlateBoltHT == HoleTypes.Oversize;
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares only the data IDs that are active according to this instance's switch fields,
        /// so values hidden by the current layout do not make two connections differ. Base data and
        /// Loads are not part of this comparison.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, and null, makes the result false, since the is test fails
            // for both.
            if (!(Other is EndPlateBS))
                return false;
            // The type test above has passed, so CastOther is not null from here on.
            EndPlateBS CastOther = Other as EndPlateBS;
            if (IsActive(2) && CastOther.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(3) && CastOther.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity)
                return false;
            if (IsActive(4) && CastOther.ConsiderAsMomentEndPlate != ConsiderAsMomentEndPlate)
                return false;
            // Text settings and names are compared ordinally and ignoring case, so two section
            // names that differ only in letter case count as equal.
            if (IsActive(5) && !CastOther.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(6) && !CastOther.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(7) && CastOther.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;
            // Doubles count as different only when they differ by more than MathEx.ZERO, so tiny
            // rounding differences do not break equality.
            if (IsActive(8) && Math.Abs(CastOther.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive(9) && !CastOther.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && Math.Abs(CastOther.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive(11) && Math.Abs(CastOther.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive(12) && Math.Abs(CastOther.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive(13) && Math.Abs(CastOther.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive(14) && Math.Abs(CastOther.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive(15) && Math.Abs(CastOther.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(CastOther.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive(17) && Math.Abs(CastOther.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive(18) && Math.Abs(CastOther.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive(19) && Math.Abs(CastOther.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive(20) && Math.Abs(CastOther.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive(21) && Math.Abs(CastOther.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive(22) && Math.Abs(CastOther.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive(23) && Math.Abs(CastOther.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive(24) && Math.Abs(CastOther.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive(25) && CastOther.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive(26) && Math.Abs(CastOther.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive(27) && CastOther.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(28) && Math.Abs(CastOther.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive(29) && Math.Abs(CastOther.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(30) && Math.Abs(CastOther.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(31) && CastOther.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(32) && Math.Abs(CastOther.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(33) && Math.Abs(CastOther.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(34) && CastOther.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(35) && Math.Abs(CastOther.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive(36) && Math.Abs(CastOther.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            if (IsActive(37) && !CastOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(38) && !CastOther.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(39) && CastOther.BeamRotation != BeamRotation)
                return false;
            if (IsActive(40) && CastOther.tp != tp)
                return false;
            if (IsActive(41) && !CastOther.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(42) && !CastOther.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(43) && CastOther.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)
                return false;
            if (IsActive(44) && CastOther.BoltsOnFourSides != BoltsOnFourSides)
                return false;
            if (IsActive(45) && CastOther.BoltsConfiguration != BoltsConfiguration)
                return false;
            if (IsActive(46) && !CastOther.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            // On a rectangular section with BoltsOnFourSides false, two connections that differ
            // only in Ncol compare equal, because ID 47 is inactive and skipped.
            if (IsActive(47) && CastOther.Ncol != Ncol)
                return false;
            if (IsActive(48) && CastOther.Nrow != Nrow)
                return false;
            if (IsActive(49) && CastOther.Nbolts != Nbolts)
                return false;
            if (IsActive(50) && CastOther.SpaH != SpaH)
                return false;
            if (IsActive(51) && CastOther.SpaV != SpaV)
                return false;
            if (IsActive(52) && CastOther.Lev != Lev)
                return false;
            if (IsActive(53) && CastOther.Leh != Leh)
                return false;
            if (IsActive(54) && CastOther.DistanceToColumn != DistanceToColumn)
                return false;
            if (IsActive(55) && CastOther.EndPlateBoltHT != EndPlateBoltHT)
                return false;
            if (IsActive(56) && CastOther.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
                return false;

            return true;
        }

        /// <summary>
        /// Pushes this connection's data into the design joint and design parameters before a
        /// design run. Every field is pushed regardless of IsActive. The joint is expected to be an
        /// EndPlateBSJoint and is used without a null check, while the design parameters are
        /// optional.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            EndPlateBSJoint Jnt = Joint as EndPlateBSJoint;
            DesignParametersEN DsgPrm = DesignParameters as DesignParametersEN;

            // Each assignment to the design parameters repeats the null check, so a call with null
            // design parameters still fills every joint field.
            if (DsgPrm != null)
                DsgPrm.IsCorrosionExposed = IsCorrosionExposed;
            if (DsgPrm != null)
                DsgPrm.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            // The moment flag goes to the joint, not to the design parameters, so it is set even
            // when DsgPrm is null.
            Jnt.ConsiderAsMomentEndPlate = ConsiderAsMomentEndPlate;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (DsgPrm != null)
                DsgPrm.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            Jnt.BeamSection = mDatabase.Sections[BeamSection];
            Jnt.BeamMaterial = mDatabase.Materials[BeamMaterial];
            Jnt.BeamRotation = BeamRotation;
            Jnt.EndPlateThickness = tp.ToDouble();
            Jnt.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            Jnt.Weld = mDatabase.Welds[EndPlateWeldsWeld];
            Jnt.WeldSize = EndPlateWeldsWeldSize.ToDouble();
            Jnt.BoltsOnFourSides = BoltsOnFourSides;
            Jnt.BoltsConfiguration = BoltsConfiguration;
            Jnt.Bolts = mDatabase.Bolts[Bolt];
            Jnt.EndPlateNcol = Ncol;
            Jnt.EndPlateNrow = Nrow;
            Jnt.EndPlateNbolts = Nbolts;
            Jnt.EndPlateSpaH = SpaH.ToDouble();
            Jnt.EndPlateSpaV = SpaV.ToDouble();
            Jnt.EndPlateLeV = Lev.ToDouble();
            Jnt.EndPlateLeH = Leh.ToDouble();
            Jnt.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            Jnt.EndPlateHoleType = EndPlateBoltHT;
            Jnt.EndPlateVertSlot = EndPlateBoltVertSlot;
            // UpdateData is called last, after every joint field above has been assigned.
            Jnt.UpdateData();
        }

        /// <summary>
        /// The reverse of AssingData for the layout and beam data: values are read back from the
        /// joint only for active IDs, and the national annex values are not read back. Object
        /// fields are copied by name and skipped when the joint's object is null, which keeps the
        /// current name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            EndPlateBSJoint Jnt = Joint as EndPlateBSJoint;
            // The moment flag is read first because IsActive for IDs 44 to 49 depends on it. In
            // the same way BeamSection comes before the shape-dependent IDs, BoltsOnFourSides (44)
            // before Ncol (47) and EndPlateBoltHT (55) before the slot direction (56); moving
            // these lines would gate later fields on stale values.
            if (IsActive(4))
                ConsiderAsMomentEndPlate = Jnt.ConsiderAsMomentEndPlate;
            // A null section on the joint keeps the current name instead of clearing it.
            if (IsActive(37) && Jnt.BeamSection != null)
                BeamSection = Jnt.BeamSection.Name;
            if (IsActive(38) && Jnt.BeamMaterial != null)
                BeamMaterial = Jnt.BeamMaterial.Name;
            // Rotation is read back without an IsActive check.
            BeamRotation = Jnt.BeamRotation;
            // FromSample builds the new Quantity from the joint's double, with the current tp
            // passed as the sample; the other lengths below are rebuilt the same way.
            if (IsActive(40))
                tp = Quantity.FromSample(Jnt.EndPlateThickness, tp);
            if (IsActive(41) && Jnt.EndPlateMaterial != null)
                EndPlateMaterial = Jnt.EndPlateMaterial.Name;
            if (IsActive(42) && Jnt.Weld != null)
                EndPlateWeldsWeld = Jnt.Weld.Name;
            if (IsActive(43))
                EndPlateWeldsWeldSize = Quantity.FromSample(Jnt.WeldSize, EndPlateWeldsWeldSize);
            if (IsActive(44))
                BoltsOnFourSides = Jnt.BoltsOnFourSides;
            if (IsActive(45))
                BoltsConfiguration = Jnt.BoltsConfiguration;
            if (IsActive(46) && Jnt.Bolts != null)
                Bolt = Jnt.Bolts.Name;
            if (IsActive(47))
                Ncol = Jnt.EndPlateNcol;
            if (IsActive(48))
                Nrow = Jnt.EndPlateNrow;
            if (IsActive(49))
                Nbolts = Jnt.EndPlateNbolts;
            if (IsActive(50))
                SpaH = Quantity.FromSample(Jnt.EndPlateSpaH, SpaH);
            if (IsActive(51))
                SpaV = Quantity.FromSample(Jnt.EndPlateSpaV, SpaV);
            if (IsActive(52))
                Lev = Quantity.FromSample(Jnt.EndPlateLeV, Lev);
            if (IsActive(53))
                Leh = Quantity.FromSample(Jnt.EndPlateLeH, Leh);
            if (IsActive(54))
                DistanceToColumn = Quantity.FromSample(Jnt.EndPlateDistanceToColumn, DistanceToColumn);
            if (IsActive(55))
                EndPlateBoltHT = Jnt.EndPlateHoleType;
            if (IsActive(56))
                EndPlateBoltVertSlot = Jnt.EndPlateVertSlot;
        }

        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which begins with the base reset.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the loads under the key "Loads", then each field under a key
        /// equal to its property name; Load reads the same keys, so a renamed key would no longer
        /// match saved data.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("ConsiderAsMomentEndPlate", ConsiderAsMomentEndPlate);
            Data.Write("NationalAnnexDescription", NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", AllowedBoltGrades);
            // Enum values are stored as integers, so renumbering an enum would change the meaning
            // of saved data.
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
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("BeamRotation", (int)BeamRotation);
            // Quantity values go through QuantityRepositoryTools instead of Data.Write, and Load
            // reads them back with the matching QuantityRepositoryTools.Read.
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("BoltsOnFourSides", BoltsOnFourSides);
            Data.Write("BoltsConfiguration", (int)BoltsConfiguration);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nrow", Nrow);
            Data.Write("Nbolts", Nbolts);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "DistanceToColumn", DistanceToColumn);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Reads the same keys Save writes, starting with the base data. Each Read receives the
        /// current value as its second argument, the default, so after construction these are the
        /// values from AssignDefaultVariablesValue, such as 4 for Nbolts.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // Loads are read into the existing Loads object created by the constructor.
            Loads.ReadFromRepository(Data, "Loads");

            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            ConsiderAsMomentEndPlate = Data.Read("ConsiderAsMomentEndPlate", ConsiderAsMomentEndPlate);
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            // Stored integers are cast back to enums without a range check, so a number outside
            // the enum still yields a value of that enum type.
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
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (int)BeamRotation);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
            BoltsConfiguration = (HSSSpliceMomentBoltConfiguration)Data.Read("BoltsConfiguration", (int)BoltsConfiguration);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nrow = Data.Read("Nrow", Nrow);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            DistanceToColumn = QuantityRepositoryTools.Read(Data, "DistanceToColumn", DistanceToColumn);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Returns the current value of one field as edit data, chosen by a variable number that
        /// maps to a data ID; VariableName 50, for example, gives data ID 40 with tp converted by
        /// ToUnitSystem and formatted by ToSmartString. When the mapped ID is inactive, an invalid
        /// marker is returned.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only Location 0 is handled; any other location, and any VariableName without a case,
            // throws ArgumentException.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // VariableName values are a numbering separate from the data IDs; here 15 maps
                    // to ID 37, the beam section.
                    case 15:
                        if (IsActive(37)) return new EditionVariableData(37, BeamSection, null, null);
                        break;
                    case 16:
                        if (IsActive(38)) return new EditionVariableData(38, BeamMaterial, null, null);
                        break;
                    case 50:
                        if (IsActive(40)) return new EditionVariableData(40, tp.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 54:
                        if (IsActive(41)) return new EditionVariableData(41, EndPlateMaterial, null, null);
                        break;
                    case 37:
                        if (IsActive(43)) return new EditionVariableData(43, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 30:
                        if (IsActive(46)) return new EditionVariableData(46, Bolt, null, null);
                        break;
                    case 25:
                        if (IsActive(50)) return new EditionVariableData(50, SpaH.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 26:
                        if (IsActive(51)) return new EditionVariableData(51, SpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 28:
                        if (IsActive(52)) return new EditionVariableData(52, Lev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 29:
                        if (IsActive(53)) return new EditionVariableData(53, Leh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 39:
                        if (IsActive(54)) return new EditionVariableData(54, DistanceToColumn.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 33:
                        // Enum fields are returned as their localized description text rather than
                        // as a number.
                        if (IsActive(55)) return new EditionVariableData(55, LanguageStrings.LanguageReport.Description(EndPlateBoltHT), null, null);
                        break;
                    case 34:
                        if (IsActive(56)) return new EditionVariableData(56, LanguageStrings.LanguageReport.Description(EndPlateBoltVertSlot), null, null);
                        break;
                    default: throw new ArgumentException();
                    }
                }
            else throw new ArgumentException();
            // Reached only when the mapped ID is inactive, because every case either returns or
            // breaks and the default branch throws.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Imports settings from a model joint: the national annex values from the design
        /// parameters, then section, material and rotation from the right beam. Each nested source
        /// is checked for null, and a missing one leaves the current values unchanged; both
        /// arguments themselves are used without a null check, so they have to be of the model
        /// types named in the casts.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            Model.IModelJointBeamSplice ModelJntBmSp = ModelJoint as Model.IModelJointBeamSplice;
            Model.IModelJointDesignSupportBeam ModelDsgParms = ModelDesignParameters as Model.IModelJointDesignSupportBeam;

            // All national annex values depend on NationalAnnexParameters not being null; a model
            // without them leaves IDs 5 to 36 as they are.
            if (ModelDsgParms.NationalAnnexParameters != null)
                NationalAnnexDescription = ModelDsgParms.NationalAnnexParameters.Description;
            if (ModelDsgParms.NationalAnnexParameters != null)
                AllowedBoltGrades = ModelDsgParms.NationalAnnexParameters.AllowedBoltGradesStr;
            if (ModelDsgParms.NationalAnnexParameters != null)
                TriangularLimitCalculationMethod = ModelDsgParms.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (ModelDsgParms.NationalAnnexParameters != null)
                BoltPreloadReductionFactor = ModelDsgParms.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (ModelDsgParms.NationalAnnexParameters != null)
                BucklingCurveLimits = ModelDsgParms.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (ModelDsgParms.NationalAnnexParameters != null)
                AlphaCCFactor = ModelDsgParms.NationalAnnexParameters.AlphaCCFactor;
            // The partial safety factors also need PartialSafetyFactorsData; when it is null, IDs
            // 11 to 24 keep their values while the annex values above are still imported.
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM0 = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM1 = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2 = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3 = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3Ser = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM4 = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM5 = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM6Ser = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM7 = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2Section = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMc = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMu = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMsre = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMp = ModelDsgParms.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersTensionPartialSafetyFactorsType = ModelDsgParms.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsTension = ModelDsgParms.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersShearPartialSafetyFactorsType = ModelDsgParms.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsShear = ModelDsgParms.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // lambda_LT and alpha_LT are nested objects with their own null checks, separate from
            // the LateralTorsionBucklingData check that covers the factor types, the modification
            // factor and the beta factor.
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x1 = ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x2 = ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingAlphaLTFactorType = ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x1 = ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x2 = ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactorType = ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactor = ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (ModelDsgParms.NationalAnnexParameters != null && ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingBetaFactor = ModelDsgParms.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            // Only RightBeam is read; a joint accepted by CanAssignModelJoint has AreBeamsEqual
            // true.
            if (ModelJntBmSp.RightBeam != null)
                BeamSection = ModelJntBmSp.RightBeam.Section;
            if (ModelJntBmSp.RightBeam != null)
                BeamMaterial = ModelJntBmSp.RightBeam.Material;
            // Func_SectionRotationAngle converts the model's rotation angle into the
            // SectionRotationAngle enum kept in BeamRotation.
            if (ModelJntBmSp.RightBeam != null)
                BeamRotation = Func_SectionRotationAngle(ModelJntBmSp.RightBeam.RotationAngle);
        }
        /// <summary>
        /// True for a rectangular section whose bolts are not on four sides; the moment flag is not
        /// considered.
        /// </summary>
        public bool ENEndPlateBeamSplice_Visible()
        {
            return MatchesShape(BeamSection, SectionShapes.HSS_RECT) && !BoltsOnFourSides;
        }
        /// <summary>
        /// True for a rectangular section with bolts on all four sides, the layout in which Ncol
        /// can become active.
        /// </summary>
        public bool ENEndPlateBeamSpliceFourSides_Visible()
        {
            return MatchesShape(BeamSection, SectionShapes.HSS_RECT) && BoltsOnFourSides;
        }
        /// <summary>
        /// True for a circular section, regardless of the bolt and moment settings.
        /// </summary>
        public bool ENEndPlateBeamSpliceCirc_Visible()
        {
            return MatchesShape(BeamSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// Checks whether a model joint can be taken over: the members have to be prismatic, else
        /// error 17, and the beams equal, else error 25. Both checks run, so Errors can hold both
        /// codes; the result is true only when the list is empty. The joint is expected to be an
        /// IModelJointBeamSplice, since the cast result is used without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(Model.IModelJoint ModelJoint, out int[] Errors)
        {
            Model.IModelJointBeamSplice ModelBmSpl = ModelJoint as Model.IModelJointBeamSplice;
            Model.IModelJointDesignSupportBeam ModelDesParams = ModelJoint.DesignParameters as Model.IModelJointDesignSupportBeam;

            List<int> errors = new List<int>();
            if (!ModelBmSpl.AreMembersPrismatic)
            {
                errors.Add(17);
            }
            if (!ModelBmSpl.AreBeamsEqual)
            {
                errors.Add(25);
            }
            // Errors is assigned on every path, as an empty array when both checks pass.
            Errors = errors.ToArray();
            return (errors.Count <= 0);
        }

        /// <summary>
        /// Created only in the constructor; Save, Load and CopyDataTo handle it apart from the
        /// scalar fields, and EqualData and ResetToDefaults leave it out.
        /// </summary>
        [Descriptor]
        public LoadsV2M3Ax Loads { get; private set; }
        /// <summary>
        /// Data ID 2; passed into DesignParametersEN by AssingData but not read back by
        /// AcquireData.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        /// <summary>
        /// Data ID 3; like ID 2, it goes only to the design parameters.
        /// </summary>
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }
        /// <summary>
        /// Data ID 4; limits the accepted section shapes to rectangular when true and switches
        /// which of IDs 44 to 49 are active. Unlike IDs 2 and 3 it is passed to the joint, not to
        /// the design parameters.
        /// </summary>
        [Descriptor]
        public bool ConsiderAsMomentEndPlate { get; set; }
        /// <summary>
        /// Data ID 5; passed as the Description of the national annex parameters.
        /// </summary>
        [Descriptor]
        public string NationalAnnexDescription { get; set; }
        /// <summary>
        /// Data ID 6; validated by AreValidBoltGrades and passed as AllowedBoltGradesStr.
        /// </summary>
        [Descriptor]
        public string AllowedBoltGrades { get; set; }
        /// <summary>
        /// Data ID 7; passed as EffectiveResistancesOfBoltRows in the national annex parameters.
        /// </summary>
        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        /// <summary>
        /// Data ID 8; has to be positive.
        /// </summary>
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }
        /// <summary>
        /// Data ID 9; validated by AreValidBucklingCurveLimits and passed as
        /// BucklingCurveLimitsStr.
        /// </summary>
        [Descriptor]
        public string BucklingCurveLimits { get; set; }
        /// <summary>
        /// Data ID 10; has to be positive.
        /// </summary>
        [Descriptor]
        public double AlphaCCFactor { get; set; }
        /// <summary>
        /// Data IDs 11 to 24 are the partial safety factors from gammaM0 to gammaMp, in this
        /// declaration order; each maps to the field of the same name in PartialSafetyFactorsData
        /// and has to be positive.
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
        /// Data ID 25; when Constant, the tension value on ID 26 becomes active.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        /// <summary>
        /// Data ID 26; passed as gammaMsTensionValue and checked only for being positive.
        /// </summary>
        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        /// <summary>
        /// Data ID 27; when Constant, the shear value on ID 28 becomes active.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        /// <summary>
        /// Data ID 28; passed as gammaMsShearValue.
        /// </summary>
        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// Data IDs 29 and 30 are the x1 and x2 values of lambda_LT; only x1 has to be positive.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        /// <summary>
        /// Data ID 31; Equation activates the alpha_LT values on IDs 32 and 33.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        /// <summary>
        /// Data IDs 32 and 33 are the x1 and x2 values of alpha_LT; only x1 has to be positive.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        /// <summary>
        /// Data ID 34; Constant activates the factor on ID 35.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        /// <summary>
        /// Data ID 35; passed as ModificationFactorValue.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }
        /// <summary>
        /// Data ID 36; passed as BetaFactor and has to be positive.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        /// <summary>
        /// Data ID 37; a section name resolved through mDatabase.Sections, filled from
        /// RightBeam.Section by AssignModelData, and its shape drives most of IsActive.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        /// <summary>
        /// Data ID 38; a material name resolved through mDatabase.Materials.
        /// </summary>
        [Descriptor]
        public string BeamMaterial { get; set; }
        /// <summary>
        /// Data ID 39; read back from the joint without an IsActive check.
        /// </summary>
        [Descriptor]
        public SectionRotationAngle BeamRotation { get; set; }
        /// <summary>
        /// Data ID 40, the end plate thickness, passed to the joint as EndPlateThickness in double
        /// form.
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }
        /// <summary>
        /// Data ID 41; a material name resolved through mDatabase.Materials for the end plate.
        /// </summary>
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        /// <summary>
        /// Data ID 42; a weld name resolved through mDatabase.Welds and passed as Weld.
        /// </summary>
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        /// <summary>
        /// Data ID 43; passed to the joint as WeldSize in double form.
        /// </summary>
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// Data ID 44; together with a rectangular section outside moment mode it activates Ncol.
        /// </summary>
        [Descriptor]
        public bool BoltsOnFourSides { get; set; }
        /// <summary>
        /// Data ID 45; active only in moment mode on a rectangular section.
        /// </summary>
        [Descriptor]
        public HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
        /// <summary>
        /// Data ID 46; a bolt name resolved through mDatabase.Bolts and passed as Bolts.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// Data ID 47; at least 1, passed as EndPlateNcol.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }
        /// <summary>
        /// Data ID 48; at least 1, passed as EndPlateNrow.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        /// <summary>
        /// Data ID 49; at least 4, passed as EndPlateNbolts and active only for circular sections
        /// outside moment mode.
        /// </summary>
        [Descriptor]
        public int Nbolts { get; set; }
        /// <summary>
        /// Data IDs 50 to 54 are SpaH, SpaV, Lev, Leh and DistanceToColumn, in this order; each has
        /// to be positive and goes to the joint as a double in the matching EndPlate field.
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        [Descriptor]
        public Quantity DistanceToColumn { get; set; }
        /// <summary>
        /// Data ID 55; passed as EndPlateHoleType, and a slotted or oversize value activates ID 56.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        /// <summary>
        /// Data ID 56; passed as EndPlateVertSlot.
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

    }

}
