/*
 * Defines an end-plate shear connection between a beam and a column flange and holds all of its
 * inputs as properties, each with a default value, validation, activity rules, copying,
 * comparison, persistence and transfer to and from joint and model objects. Each input has an
 * integer ID from 2 to 74, and VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all use the same numbers, so a field's ID has to stay the same in
 * every one of them. Sections, materials, welds and bolts are stored by name and looked up in the
 * connection database held in mDatabase. Values go to the design through AssingData, which fills a
 * SimpleEndPlateJoint and a DesignParametersEN and then calls UpdateData. They come back through
 * AcquireData, for active fields only. Save and Load use matching string keys, and Load keeps the
 * current value when a key is missing.
 */
namespace ENConnectionDesign.Connections
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using ENConnectionDesign.LanguageStrings;
    using General.Core;
    using General.DataRepository;
    using SteelFrameConnectionElements;
    using SteelConnectionElements;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MathExtensions;
    using Bentley.Structural.Units;

    /// <summary>
    /// These attributes register the connection with the framework. The Model attribute names
    /// IModelJointBeamColumnFlange and IModelJointDesignSupportBeam, the same interfaces that
    /// AssignModelData and CanAssignModelJoint cast their arguments to. The Design attribute names
    /// SimpleEndPlateJoint and DesignParametersEN, the types that AssingData and AcquireData cast
    /// to. If a type changes here, the matching casts further down must change with it.
    /// </summary>
    [Connection("Bentley.EN.EndPlateBCF", "EP", "ENEndPlateBCF.html", "{21915C1E-A4A5-49C8-80F1-7B87F1FCAF5C}")]
    [ENConnection("Shear", "BeamToColumnFlange", "End plate")]
    [ConnectionDesignFramework.Registry.Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(ConnectionDesignFramework.Joint.SimpleEndPlateJoint), typeof(DesignParametersEN))]
    public class EndPlateBCF : SteelConnection, IEndPlateBCF
    {
        /// <summary>
        /// This is the connection database passed to the constructor. Defaults, HasError,
        /// AssingData and AcquireData's counterpart lookups use it to turn stored names into
        /// section, material, weld and bolt objects. It is read-only, so every lookup in this
        /// instance goes to the same database.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load data into the target's own Loads object instead of replacing the
        /// target's reference. CopyDataTo calls it last, after all the scalar fields.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input property except Loads to its starting value. Both the constructor and
        /// ResetToDefaults use it. It reads default names from mDatabase, so the database field
        /// must be assigned before this runs.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base version is called explicitly. Calling ResetToDefaults here would dispatch
            // to this class's override, which calls this method again, and the two would recurse
            // until the stack overflows.
            base.ResetToDefaults();

            // A default of 1 is the top of the range HasError(2) accepts: values above 0 and up to
            // 1. For example, 0.5 passes, while 0 or 1.2 returns code 30. ID 2 is only active
            // while HasCLTRestraint is false, and the next lines set that to true, so this value
            // starts out inactive.
            this.BendingCorrectionFactorKc = 1;
            this.ShearPlanePassesThroughBoltThreads = true;
            this.IsCorrosionExposed = false;
            this.ConsiderStructuralIntegrity = false;
            this.HasCLTRestraint = true;
            this.McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
            this.NationalAnnexDescription = "General national annex";
            // A semicolon-separated list. HasError(9) passes the whole string to
            // AreValidBoltGrades, and AssingData sends it on unchanged as AllowedBoltGradesStr.
            // Any edit has to keep this separated form.
            this.AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            this.TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            this.BoltPreloadReductionFactor = 1;
            // Kept as one semicolon-separated string. HasError(12) checks it with
            // AreValidBucklingCurveLimits, and AssingData forwards it as BucklingCurveLimitsStr
            // without parsing it here.
            this.BucklingCurveLimits = "2.0;2.0";

            this.AlphaCCFactor = 0.85;

            // The partial safety factors map to IDs 14 to 27. HasError returns code 6 for any of
            // them that is zero or negative, so every default here is above zero.
            this.PartialSafetyFactorsGammaM0 = 1;
            this.PartialSafetyFactorsGammaM1 = 1;
            this.PartialSafetyFactorsGammaM2 = 1.25;
            this.PartialSafetyFactorsGammaM3 = 1.25;
            this.PartialSafetyFactorsGammaM3Ser = 1.10;
            this.PartialSafetyFactorsGammaM4 = 1;
            this.PartialSafetyFactorsGammaM5 = 1;
            this.PartialSafetyFactorsGammaM6Ser = 1;
            this.PartialSafetyFactorsGammaM7 = 1.10;
            this.PartialSafetyFactorsGammaM2Section = 1.10;
            this.PartialSafetyFactorsGammaMc = 1.5;
            this.PartialSafetyFactorsGammaMu = 1.1;
            this.PartialSafetyFactorsGammaMsre = 1.15;
            this.PartialSafetyFactorsGammaMp = 1.50;

            // With the fastener factor types set to Equation, IDs 29 and 31 are inactive, because
            // IsActive needs Constant for them. The explicit gamma values of 1 below are therefore
            // skipped by EqualData until a type is switched to Constant.
            this.FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            this.FastenersPartialSafetyFactorsGammaMsTension = 1;

            this.FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            this.FastenersPartialSafetyFactorsGammaMsShear = 1;

            // With the alpha type set to Table, IDs 35 and 36 are inactive, because IsActive needs
            // Equation for them. With the modification factor type set to Equation, ID 38 is
            // inactive, because it needs Constant. So AlphaLT_x1, AlphaLT_x2 and the constant
            // modification factor start out ignored in comparisons.
            this.LateralTorsionBucklingLambdaLT_x1 = 0.4;
            this.LateralTorsionBucklingLambdaLT_x2 = 0;
            this.LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            this.LateralTorsionBucklingAlphaLT_x1 = 0.4;
            this.LateralTorsionBucklingAlphaLT_x2 = 0.2;
            this.LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            this.LateralTorsionBucklingModificationFactor = 1.0;
            this.LateralTorsionBucklingBetaFactor = 0.75;

            // Beam
            this.BeamSection = mDatabase.Sections.DefaultI.Name;
            // Section, material, weld and bolt defaults are stored as the names of the database's
            // default entries, not as objects. AssingData looks each name up again when it fills
            // the joint.
            this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            this.SkewAngle = 0;
            this.SlopeAngle = 0;
            this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            this.BeamFlangePosition = BuiltUpIFlangePosition.Standard;
            this.Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions start at zero. With zeros, all three notch-visibility
            // methods return false. HasError accepts zero for IDs 48 to 51 and returns code 5 only
            // for negative values.
            this.Dc1 = Quantity.ParsePersistenceString("0 mm");
            this.Ct = Quantity.ParsePersistenceString("0 mm");
            this.Dc2 = Quantity.ParsePersistenceString("0 mm");
            this.Cb = Quantity.ParsePersistenceString("0 mm");

            // Column:
            this.SupportSection = mDatabase.Sections.DefaultI.Name;
            this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.ColumnEnd = false;
            this.SupportFlangePosition = BuiltUpIFlangePosition.Standard;
            // A partial-depth plate makes IDs 48 to 51, 60 and 69 active and IDs 59 and 67
            // inactive. It also makes ID 61 active, but only while PosC is TopLocated.
            this.FullDepthEndPlate = false;
            // The end plate thickness must stay above zero, or HasError(57) returns code 6.
            this.tp = Quantity.ParsePersistenceString("6 mm");
            this.EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
            // With PosC centred, ID 61 is inactive. The 70 mm DistTopEdge default is ignored by
            // EqualData and AcquireData until PosC becomes TopLocated on a plate that is not full
            // depth.
            this.PosC = ConnectionPosition.CenterLocated;
            this.DistTopEdge = Quantity.ParsePersistenceString("70 mm");

            // Weldings:
            this.EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // The weld size must be above zero, or HasError(63) returns code 6.
            this.EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");

            this.Bolt = mDatabase.Bolts.Default.Name;

            // Two rows is the smallest count HasError(65) accepts. The column count is not stored
            // on this class, because AssingData always sets it to 2.
            this.Nrow = 2;
            this.SpaH = Quantity.ParsePersistenceString("90 mm");
            this.InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
            this.SpaV = Quantity.ParsePersistenceString("70 mm");
            this.Lev = Quantity.ParsePersistenceString("40 mm");
            this.Leh = Quantity.ParsePersistenceString("40 mm");
            // With standard holes, the slot-direction IDs 72 and 74 are inactive. They become
            // active only for Oversize or LongSlot holes.
            this.SupportPlateBoltHT = HoleTypes.Standard;
            this.SupportPlateBoltVertSlot = SlotDirection.Longitudinal;
            this.EndPlateBoltHT = HoleTypes.Standard;
            this.EndPlateBoltVertSlot = SlotDirection.Longitudinal;
        }

        /// <summary>
        /// The largest ID handled anywhere in this class is 74, and IDs start at 1, which fits a
        /// count of 75 if the base counts from 0.
        /// </summary>
        protected override int GetDataCount()
        {
            return 75;
        }

        /// <summary>
        /// Returns the localized label for an input ID from ENStrings. ID 0 and any ID above 74
        /// fall to the default branch and get an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // The IDs form groups, as EqualData shows. IDs 2 to 12 are general flags and annex
            // settings, 13 to 39 are annex factors, 40 to 51 are the beam, 52 to 55 the column, 56
            // to 61 the end plate, 62 and 63 the weld, 64 the bolt, and 65 to 74 the bolt layout
            // and holes.
            switch (ID)
            {
                case 1: return ENStrings.LABEL_SCR_00000016;
                case 2: return ENStrings.LABEL_SCR_00000105;
                case 3: return ENStrings.LABEL_SCR_0000009D;
                case 4: return ENStrings.LABEL_SCR_0000009E;
                case 5: return ENStrings.LABEL_SCR_00000106;
                case 6: return ENStrings.LABEL_SCR_00000107;
                case 7: return ENStrings.LABEL_SCR_00000108;

                case 8: return ENStrings.LABEL_SCR_00000028;
                case 9: return ENStrings.LABEL_SCR_00000029;
                case 10: return ENStrings.LABEL_SCR_0000002A;
                case 11: return ENStrings.LABEL_SCR_0000002B;
                case 12: return ENStrings.LABEL_SCR_0000002C;
                case 13: return ENStrings.LABEL_SCR_0000002D;
                case 14: return ENStrings.LABEL_SCR_0000002E;
                case 15: return ENStrings.LABEL_SCR_0000002F;
                case 16: return ENStrings.LABEL_SCR_00000030;
                case 17: return ENStrings.LABEL_SCR_00000031;
                case 18: return ENStrings.LABEL_SCR_00000032;
                case 19: return ENStrings.LABEL_SCR_00000033;
                case 20: return ENStrings.LABEL_SCR_00000034;
                case 21: return ENStrings.LABEL_SCR_00000035;
                case 22: return ENStrings.LABEL_SCR_00000036;
                case 23: return ENStrings.LABEL_SCR_00000037;
                case 24: return ENStrings.LABEL_SCR_00000038;
                case 25: return ENStrings.LABEL_SCR_00000039;
                case 26: return ENStrings.LABEL_SCR_0000003A;
                case 27: return ENStrings.LABEL_SCR_0000003B;
                case 28: return ENStrings.LABEL_SCR_0000003C;
                case 29: return ENStrings.LABEL_SCR_0000003D;
                case 30: return ENStrings.LABEL_SCR_0000003E;
                case 31: return ENStrings.LABEL_SCR_0000003F;
                case 32: return ENStrings.LABEL_SCR_00000040;
                case 33: return ENStrings.LABEL_SCR_00000041;
                case 34: return ENStrings.LABEL_SCR_00000042;
                case 35: return ENStrings.LABEL_SCR_00000043;
                case 36: return ENStrings.LABEL_SCR_00000044;
                case 37: return ENStrings.LABEL_SCR_00000045;
                case 38: return ENStrings.LABEL_SCR_00000046;
                case 39: return ENStrings.LABEL_SCR_00000047;
                case 40: return ENStrings.LABEL_SCR_00000048;
                case 41: return ENStrings.LABEL_SCR_00000049;

                case 42: return ENStrings.LABEL_SCR_000000A7;
                case 43: return ENStrings.LABEL_SCR_000000DD;
                case 44: return ENStrings.LABEL_SCR_000000A1;
                case 45: return ENStrings.LABEL_SCR_00000109;
                case 46: return ENStrings.LABEL_SCR_000001EA;
                case 47: return ENStrings.LABEL_SER_00000005;

                case 48: return ENStrings.LABEL_SCR_0000010B;
                case 49: return ENStrings.LABEL_SCR_0000010C;
                case 50: return ENStrings.LABEL_SCR_0000010D;
                case 51: return ENStrings.LABEL_SCR_0000010E;
                case 52: return ENStrings.LABEL_SCR_00000048;
                case 53: return ENStrings.LABEL_SCR_00000049;
                case 54: return ENStrings.LABEL_SCR_0000010F;
                case 55: return ENStrings.LABEL_SCR_000001EE;
                case 56: return ENStrings.LABEL_SCR_0000014C;
                case 57: return ENStrings.LABEL_SCR_000000AA;
                case 58: return ENStrings.LABEL_SCR_00000049;
                case 59: return ENStrings.LABEL_SCR_000000AC;
                case 60: return ENStrings.LABEL_SCR_0000014D;
                case 61: return ENStrings.LABEL_SCR_00000112;
                case 62: return ENStrings.LABEL_SCR_0000014E;
                case 63: return ENStrings.LABEL_SCR_0000014F;
                case 64: return ENStrings.LABEL_SCR_000000BA;
                case 65: return ENStrings.LABEL_SCR_00000114;
                case 66: return ENStrings.LABEL_SCR_00000150;
                case 67: return ENStrings.LABEL_SCR_000000C2;
                case 68: return ENStrings.LABEL_SCR_00000116;
                case 69: return ENStrings.LABEL_SCR_00000117;
                case 70: return ENStrings.LABEL_SCR_00000118;
                case 71: return ENStrings.LABEL_SCR_000000E0;
                case 72: return ENStrings.LABEL_SCR_000000E1;

                case 73: return ENStrings.LABEL_SCR_000000BB;
                case 74: return ENStrings.LABEL_SCR_000000BC;

                default: return String.Empty;
            }
        }

        /// <summary>
        /// Returns null when the field with this ID is valid, otherwise a numeric code. The same
        /// code is reused for the same kind of check: 6 for every must-be-above-zero value, 0 for a
        /// blank name and 1 for a name the database cannot find. The checks look only at field
        /// values and do not consult IsActive.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 2:
                    // The accepted range is above 0 and up to 1 inclusive. For example, 1.0 passes
                    // and 1.0001 returns 30.
                    if (this.BendingCorrectionFactorKc <= 0 || this.BendingCorrectionFactorKc > 1)
                        return 30;
                    break;

                case 9:
                    // The whole semicolon-separated grade string goes to AreValidBoltGrades, and
                    // any failure it reports becomes code 36.
                    if (!AreValidBoltGrades(this.AllowedBoltGrades))
                        return 36;
                    break;

                case 11:
                    // Only the lower bound is checked. Any positive reduction factor passes,
                    // including values above 1.
                    if (this.BoltPreloadReductionFactor <= 0)
                        return 6;
                    break;

                case 12:
                    // The limits string goes to AreValidBucklingCurveLimits as a whole, and a
                    // failure becomes code 35.
                    if (!AreValidBucklingCurveLimits(this.BucklingCurveLimits))
                        return 35;
                    break;

                case 13:
                    if (this.AlphaCCFactor <= 0)
                        return 6;
                    break;

                case 14:
                    // From here through case 27, each partial safety factor gets the same check:
                    // zero or negative returns 6. For example, a GammaM2 of 0 returns 6, while
                    // 0.01 passes.
                    if (this.PartialSafetyFactorsGammaM0 <= 0)
                        return 6;
                    break;

                case 15:
                    if (this.PartialSafetyFactorsGammaM1 <= 0)
                        return 6;
                    break;

                case 16:
                    if (this.PartialSafetyFactorsGammaM2 <= 0)
                        return 6;
                    break;

                case 17:
                    if (this.PartialSafetyFactorsGammaM3 <= 0)
                        return 6;
                    break;

                case 18:
                    if (this.PartialSafetyFactorsGammaM3Ser <= 0)
                        return 6;
                    break;

                case 19:
                    if (this.PartialSafetyFactorsGammaM4 <= 0)
                        return 6;
                    break;

                case 20:
                    if (this.PartialSafetyFactorsGammaM5 <= 0)
                        return 6;
                    break;

                case 21:
                    if (this.PartialSafetyFactorsGammaM6Ser <= 0)
                        return 6;
                    break;

                case 22:
                    if (this.PartialSafetyFactorsGammaM7 <= 0)
                        return 6;
                    break;

                case 23:
                    if (this.PartialSafetyFactorsGammaM2Section <= 0)
                        return 6;
                    break;

                case 24:
                    if (this.PartialSafetyFactorsGammaMc <= 0)
                        return 6;
                    break;

                case 25:
                    if (this.PartialSafetyFactorsGammaMu <= 0)
                        return 6;
                    break;

                case 26:
                    if (this.PartialSafetyFactorsGammaMsre <= 0)
                        return 6;
                    break;

                case 27:
                    if (this.PartialSafetyFactorsGammaMp <= 0)
                        return 6;
                    break;

                case 29:
                    // IDs 29 and 31 are checked even when their factor type makes them inactive. A
                    // zero explicit gamma therefore still reports code 6 while the Equation type
                    // is selected.
                    if (this.FastenersPartialSafetyFactorsGammaMsTension <= 0)
                        return 6;
                    break;

                case 31:
                    if (this.FastenersPartialSafetyFactorsGammaMsShear <= 0)
                        return 6;
                    break;

                case 32:
                    // Only the x1 members of the lambda and alpha pairs are checked here. The x2
                    // values have no case, so a zero or negative x2 gets null.
                    if (this.LateralTorsionBucklingLambdaLT_x1 <= 0)
                        return 6;
                    break;

                case 35:
                    if (this.LateralTorsionBucklingAlphaLT_x1 <= 0)
                        return 6;
                    break;

                case 38:
                    if (this.LateralTorsionBucklingModificationFactor <= 0)
                        return 6;
                    break;

                case 39:
                    if (this.LateralTorsionBucklingBetaFactor <= 0)
                        return 6;
                    break;

                // Beam:
                case 40:
                    // The checks run in a fixed order: a blank name gives 0, an unknown name gives
                    // 1, and only after that does the shape check run. This way MatchesShape only
                    // ever sees a name the database can resolve.
                    if (string.IsNullOrWhiteSpace(this.BeamSection))
                        return 0;

                    // A null from the section indexer is treated as an unknown name. AssingData
                    // uses the same lookup, so a name that fails here would reach the joint as
                    // null.
                    if (mDatabase.Sections[this.BeamSection] == null)
                        return 1;

                    if (!MatchesShape(this.BeamSection, SectionShapes.I, SectionShapes.HSS_RECT))
                        return 45;

                    if (!((Math.Abs(this.SkewAngle) > MathEx.ZERO && MatchesShape(this.BeamSection, SectionShapes.I)) || Math.Abs(this.SkewAngle) < 1) || !((Math.Abs(this.SlopeAngle) > MathEx.ZERO && MatchesShape(this.BeamSection, SectionShapes.I)) || Math.Abs(this.SlopeAngle) < 1))
                        return 46;

                    break;

                case 41:
                    // The material checks follow the same order as the section checks: blank,
                    // unknown, then ValidMaterial, which returns 14 on failure.
                    if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
                        return 0;

                    if (mDatabase.Materials[this.BeamPlateMaterial] == null)
                        return 1;

                    if (!ValidMaterial(this.BeamPlateMaterial))
                        return 14;
                    break;

                case 42:
                    if (MemberLength1.ToDouble() <= 0)
                        return 6;
                    break;

                case 43:
                    // The limit is offset by MathEx.ZERO, so exactly 60 passes and 60.5 returns 4.
                    // The sign is ignored, so -59 also passes.
                    if (Math.Abs(this.SkewAngle) >= 60 + MathEx.ZERO)
                        return 4;
                    break;

                case 44:
                    // Slope uses the same rule with a limit of 45. For example, 45 passes and -46
                    // returns 4.
                    if (Math.Abs(this.SlopeAngle) >= 45 + MathEx.ZERO)
                        return 4;
                    break;

                case 46:
                    // A non-I beam here returns 2. IsActive reports ID 46 as inactive in every
                    // case.
                    if (!MatchesShape(this.BeamSection, SectionShapes.I))
                        return 2;
                    break;

                case 48:
                    // Cases 48 to 51 only reject negative cope sizes, with code 5. Zero is allowed
                    // and means no cope, as the notch-visibility methods show.
                    if (Dc1.ToDouble() < 0)
                        return 5;
                    break;

                case 49:
                    if (Ct.ToDouble() < 0)
                        return 5;
                    break;

                case 50:
                    if (Dc2.ToDouble() < 0)
                        return 5;
                    break;

                case 51:
                    if (Cb.ToDouble() < 0)
                        return 5;
                    break;

                // Column:
                case 52:
                    // The column goes through the same blank and unknown-name checks as the beam
                    // before its shape check.
                    if (string.IsNullOrWhiteSpace(this.SupportSection))
                        return 0;

                    if (mDatabase.Sections[this.SupportSection] == null)
                        return 1;

                    if (!MatchesShape(this.SupportSection, SectionShapes.I, SectionShapes.Builtup))
                        return 7;
                    break;

                case 53:
                    if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial))
                        return 0;

                    if (mDatabase.Materials[this.SupportPlateMaterial] == null)
                        return 1;

                    if (!ValidMaterial(this.SupportPlateMaterial))
                        return 14;
                    break;


                case 56:
                    if (MatchesShape(this.BeamSection, SectionShapes.HSS_RECT))
                    {
                        if (FullDepthEndPlate)
                            return 48;
                    }
                    break;

                case 57:
                    if (tp.ToDouble() <= 0)
                        return 6;
                    break;

                // End Plate:
                case 58:
                    // The end plate material goes through the same blank, unknown and
                    // ValidMaterial checks as the member materials.
                    if (string.IsNullOrWhiteSpace(this.EndPlateMaterial))
                        return 0;

                    if (mDatabase.Materials[this.EndPlateMaterial] == null)
                        return 1;

                    if (!ValidMaterial(this.EndPlateMaterial))
                        return 14;
                    break;

                case 59:
                    // This check runs whatever value FullDepthEndPlate has, even though IsActive
                    // treats ID 59 as active only on full-depth plates.
                    if (FlushExtensionDistance.ToDouble() <= 0)
                        return 6;
                    break;

                case 61:
                    if (DistTopEdge.ToDouble() <= 0)
                        return 6;
                    break;

                case 62:
                    // The weld name goes through the blank and unknown checks, then ValidWelds,
                    // which returns 15 on failure.
                    if (string.IsNullOrWhiteSpace(this.EndPlateWeldsWeld))
                        return 0;

                    if (mDatabase.Welds[this.EndPlateWeldsWeld] == null)
                        return 1;

                    if (!ValidWelds(this.EndPlateWeldsWeld))
                        return 15;
                    break;

                case 63:
                    if (EndPlateWeldsWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                case 64:
                    if (string.IsNullOrWhiteSpace(this.Bolt))
                        return 0;

                    if (mDatabase.Bolts[this.Bolt] == null)
                        return 1;
                    // After the bolt name resolves, ValidBolt decides, and a failure returns 16.
                    if (!ValidBolt(this.Bolt))
                        return 16;
                    break;

                case 65:
                    // One row, zero rows or a negative count returns 11. Two or more rows pass,
                    // with no upper bound checked here.
                    if (Nrow < 2)
                        return 11;
                    break;

                case 66:
                    if (SpaH.ToDouble() <= 0)
                        return 6;
                    break;

                case 67:
                    if (InnerTopBoltBeamFlangeDistance.ToDouble() <= 0)
                        return 6;
                    break;

                case 68:
                    if (SpaV.ToDouble() <= 0)
                        return 6;
                    break;

                case 69:
                    if (Lev.ToDouble() <= 0)
                        return 6;
                    break;

                case 70:
                    if (Leh.ToDouble() <= 0)
                        return 6;
                    break;
            }

            // Reached after a passing check, and also for every ID without a case, such as 1, 3 to
            // 8, 10, 28, 30, 33, 34, 36, 37, 45, 47, 54, 55, 60 and 71 to 74.
            return null;
        }

        /// <summary>
        /// The order matters here. mDatabase must be set before AssignDefaultVariablesValue reads
        /// the default names from it. Loads is created last, and only here, because the defaults
        /// method never touches it.
        /// </summary>
        public EndPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            // The "Loads" name given here matches the repository key that Save and Load pass for
            // this object.
            this.Loads = new LoadsV2AxMmaxMLT("Loads");
        }

        /// <summary>
        /// Copies every input to the target, whether or not the input is active, unlike EqualData
        /// and AcquireData, which skip inactive IDs. The base data goes first, then the scalar
        /// fields, then the load data.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // The target is reached through the IEndPlateBCF interface, so any class implementing
            // it can receive the copy.
            IEndPlateBCF tt = Target as IEndPlateBCF;

            tt.BendingCorrectionFactorKc = this.BendingCorrectionFactorKc;
            tt.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
            tt.IsCorrosionExposed = this.IsCorrosionExposed;
            tt.ConsiderStructuralIntegrity = this.ConsiderStructuralIntegrity;
            tt.HasCLTRestraint = this.HasCLTRestraint;
            tt.McrCalculationMethod = this.McrCalculationMethod;
            tt.NationalAnnexDescription = this.NationalAnnexDescription;
            tt.AllowedBoltGrades = this.AllowedBoltGrades;
            tt.TriangularLimitCalculationMethod = this.TriangularLimitCalculationMethod;
            tt.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
            tt.BucklingCurveLimits = this.BucklingCurveLimits;

            tt.AlphaCCFactor = this.AlphaCCFactor;

            tt.PartialSafetyFactorsGammaM0 = this.PartialSafetyFactorsGammaM0;
            tt.PartialSafetyFactorsGammaM1 = this.PartialSafetyFactorsGammaM1;
            tt.PartialSafetyFactorsGammaM2 = this.PartialSafetyFactorsGammaM2;
            tt.PartialSafetyFactorsGammaM3 = this.PartialSafetyFactorsGammaM3;
            tt.PartialSafetyFactorsGammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
            tt.PartialSafetyFactorsGammaM4 = this.PartialSafetyFactorsGammaM4;
            tt.PartialSafetyFactorsGammaM5 = this.PartialSafetyFactorsGammaM5;
            tt.PartialSafetyFactorsGammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
            tt.PartialSafetyFactorsGammaM7 = this.PartialSafetyFactorsGammaM7;
            tt.PartialSafetyFactorsGammaM2Section = this.PartialSafetyFactorsGammaM2Section;
            tt.PartialSafetyFactorsGammaMc = this.PartialSafetyFactorsGammaMc;
            tt.PartialSafetyFactorsGammaMu = this.PartialSafetyFactorsGammaMu;
            tt.PartialSafetyFactorsGammaMsre = this.PartialSafetyFactorsGammaMsre;
            tt.PartialSafetyFactorsGammaMp = this.PartialSafetyFactorsGammaMp;

            tt.FastenersTensionPartialSafetyFactorsType = this.FastenersTensionPartialSafetyFactorsType;
            tt.FastenersPartialSafetyFactorsGammaMsTension = this.FastenersPartialSafetyFactorsGammaMsTension;

            tt.FastenersShearPartialSafetyFactorsType = this.FastenersShearPartialSafetyFactorsType;
            tt.FastenersPartialSafetyFactorsGammaMsShear = this.FastenersPartialSafetyFactorsGammaMsShear;

            tt.LateralTorsionBucklingLambdaLT_x1 = this.LateralTorsionBucklingLambdaLT_x1;
            tt.LateralTorsionBucklingLambdaLT_x2 = this.LateralTorsionBucklingLambdaLT_x2;
            tt.LateralTorsionBucklingAlphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
            tt.LateralTorsionBucklingAlphaLT_x1 = this.LateralTorsionBucklingAlphaLT_x1;
            tt.LateralTorsionBucklingAlphaLT_x2 = this.LateralTorsionBucklingAlphaLT_x2;
            tt.LateralTorsionBucklingModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
            tt.LateralTorsionBucklingModificationFactor = this.LateralTorsionBucklingModificationFactor;
            tt.LateralTorsionBucklingBetaFactor = this.LateralTorsionBucklingBetaFactor;

            tt.BeamSection = this.BeamSection;
            tt.BeamPlateMaterial = this.BeamPlateMaterial;
            tt.MemberLength1 = this.MemberLength1;
            tt.SkewAngle = this.SkewAngle;
            tt.SlopeAngle = this.SlopeAngle;
            tt.ConnEccHrz = this.ConnEccHrz;
            tt.BeamFlangePosition = this.BeamFlangePosition;
            tt.Rotation = this.Rotation;
            tt.Dc1 = this.Dc1;
            tt.Ct = this.Ct;
            tt.Dc2 = this.Dc2;
            tt.Cb = this.Cb;

            tt.SupportSection = this.SupportSection;
            tt.SupportPlateMaterial = this.SupportPlateMaterial;
            tt.ColumnEnd = this.ColumnEnd;
            tt.SupportFlangePosition = this.SupportFlangePosition;
            tt.FullDepthEndPlate = this.FullDepthEndPlate;
            tt.tp = this.tp;
            tt.EndPlateMaterial = this.EndPlateMaterial;
            tt.FlushExtensionDistance = this.FlushExtensionDistance;
            tt.PosC = this.PosC;
            tt.DistTopEdge = this.DistTopEdge;
            tt.EndPlateWeldsWeld = this.EndPlateWeldsWeld;
            tt.EndPlateWeldsWeldSize = this.EndPlateWeldsWeldSize;
            tt.Bolt = this.Bolt;

            tt.Nrow = this.Nrow;
            tt.SpaH = this.SpaH;
            tt.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
            tt.SpaV = this.SpaV;
            tt.Lev = this.Lev;
            tt.Leh = this.Leh;
            tt.SupportPlateBoltHT = this.SupportPlateBoltHT;
            tt.SupportPlateBoltVertSlot = this.SupportPlateBoltVertSlot;
            tt.EndPlateBoltHT = this.EndPlateBoltHT;
            tt.EndPlateBoltVertSlot = this.EndPlateBoltVertSlot;

            // The loads are copied last, through the target's existing Loads object.
            CopySpreadsheetsTo(tt);
        }

        /// <summary>
        /// Reports whether an input ID takes part in comparison, acquisition and editing. Only the
        /// IDs listed here depend on other fields; every other ID uses the base rule.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 2:
                    // The bending correction factor (ID 2) and the Mcr method (ID 7) apply only
                    // when the beam has no CLT restraint. Under the default restraint, both are
                    // ignored.
                    return !HasCLTRestraint;
                case 7:
                    return !HasCLTRestraint;

                case 29:
                    // The explicit fastener gamma values count only when their factor type is
                    // Constant. Under Equation or Table they are ignored.
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 31:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;

                case 35:
                    // Both alpha-LT values, IDs 35 and 36, are active only for the Equation factor
                    // type.
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 36:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;

                case 38:
                    // The constant modification factor is used only when its type is Constant.
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;

                case 43:
                    return MatchesShape(this.BeamSection, SectionShapes.I);
                case 44:
                    return MatchesShape(this.BeamSection, SectionShapes.I);
                case 46:
                    // The beam flange position is never active here. EqualData and AcquireData
                    // always skip it, and AssingData still passes the stored value on.
                    return false;

                case 47:
                    // Rotation applies only to rectangular HSS beams.
                    return MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);

                case 48:
                    // The four cope dimensions, IDs 48 to 51, are active only for a partial-depth
                    // plate. This matches the notch-visibility methods, which all return false on
                    // a full-depth plate.
                    return this.FullDepthEndPlate == false;
                case 49:
                    return this.FullDepthEndPlate == false;
                case 50:
                    return this.FullDepthEndPlate == false;
                case 51:
                    return this.FullDepthEndPlate == false;

                case 55:
                    // The column flange position is active only for an I-shaped support that
                    // IsBuiltUpSectionSymmetric reports as not symmetric.
                    return this.MatchesShape(this.SupportSection, SectionShapes.I) && !this.IsBuiltUpSectionSymmetric(this.SupportSection);

                case 59:
                    // IDs 59 and 60 are never active at the same time. The flush extension belongs
                    // to full-depth plates, and the connection position belongs to partial-depth
                    // ones.
                    return FullDepthEndPlate;

                case 60:
                    return !FullDepthEndPlate;

                case 61:
                    // The top-edge distance needs both a top-located connection and a
                    // partial-depth plate. For example, a TopLocated plate that is full depth
                    // leaves ID 61 inactive.
                    return PosC == ConnectionPosition.TopLocated && !FullDepthEndPlate;

                case 67:
                    // IDs 67 and 69 swap the same way as 59 and 60. The inner top bolt distance is
                    // active only for full-depth plates, and the vertical edge distance only for
                    // partial-depth ones.
                    return FullDepthEndPlate;

                case 69:
                    return !FullDepthEndPlate;

                case 72:
                    // Slot direction matters only for oversize or long-slot holes, both here on
                    // the support plate and on the end plate at ID 74.
                    return SupportPlateBoltHT == HoleTypes.Oversize || SupportPlateBoltHT == HoleTypes.LongSlot;

                case 74:
                    return EndPlateBoltHT == HoleTypes.Oversize || EndPlateBoltHT == HoleTypes.LongSlot;
            }

            // IDs not listed above, such as 40, 41, 52 and 64, get their activity from the base
            // class.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Returns true only when every input that is active on this instance matches the other
        /// connection. Activity is judged from this instance's own settings. So if this object has
        /// HasCLTRestraint true, a different Kc on the other object does not make them unequal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Anything that is not an EndPlateBCF compares as different before any field is read.
            if (!(Other is EndPlateBCF t))
                return false;

            // Double values are compared with MathEx.ZERO as the tolerance. A difference no larger
            // than that counts as equal, so rounding noise after Load or transfer does not break
            // equality.
            if (IsActive(2) && Math.Abs(t.BendingCorrectionFactorKc - this.BendingCorrectionFactorKc) > MathEx.ZERO)
                return false;

            if (IsActive(3) && t.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads)
                return false;

            if (IsActive(4) && t.IsCorrosionExposed != this.IsCorrosionExposed)
                return false;

            if (IsActive(5) && t.ConsiderStructuralIntegrity != this.ConsiderStructuralIntegrity)
                return false;

            if (IsActive(6) && t.HasCLTRestraint != this.HasCLTRestraint)
                return false;

            if (IsActive(7) && t.McrCalculationMethod != this.McrCalculationMethod)
                return false;

            // String inputs are compared ordinally and ignoring case. For example, "Class 8.8" and
            // "CLASS 8.8" count as equal.
            if (IsActive(8) && !t.NationalAnnexDescription.Equals(this.NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(9) && !t.AllowedBoltGrades.Equals(this.AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(10) && t.TriangularLimitCalculationMethod != this.TriangularLimitCalculationMethod)
                return false;

            if (IsActive(11) && Math.Abs(t.BoltPreloadReductionFactor - this.BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;

            if (IsActive(12) && !t.BucklingCurveLimits.Equals(this.BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(13) && Math.Abs(t.AlphaCCFactor - this.AlphaCCFactor) > MathEx.ZERO)
                return false;

            if (IsActive(14) && Math.Abs(t.PartialSafetyFactorsGammaM0 - this.PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;

            if (IsActive(15) && Math.Abs(t.PartialSafetyFactorsGammaM1 - this.PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;

            if (IsActive(16) && Math.Abs(t.PartialSafetyFactorsGammaM2 - this.PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;

            if (IsActive(17) && Math.Abs(t.PartialSafetyFactorsGammaM3 - this.PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;

            if (IsActive(18) && Math.Abs(t.PartialSafetyFactorsGammaM3Ser - this.PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;

            if (IsActive(19) && Math.Abs(t.PartialSafetyFactorsGammaM4 - this.PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;

            if (IsActive(20) && Math.Abs(t.PartialSafetyFactorsGammaM5 - this.PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;

            if (IsActive(21) && Math.Abs(t.PartialSafetyFactorsGammaM6Ser - this.PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;

            if (IsActive(22) && Math.Abs(t.PartialSafetyFactorsGammaM7 - this.PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;

            if (IsActive(23) && Math.Abs(t.PartialSafetyFactorsGammaM2Section - this.PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;

            if (IsActive(24) && Math.Abs(t.PartialSafetyFactorsGammaMc - this.PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;

            if (IsActive(25) && Math.Abs(t.PartialSafetyFactorsGammaMu - this.PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;

            if (IsActive(26) && Math.Abs(t.PartialSafetyFactorsGammaMsre - this.PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;

            if (IsActive(27) && Math.Abs(t.PartialSafetyFactorsGammaMp - this.PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;

            if (IsActive(28) && t.FastenersTensionPartialSafetyFactorsType != this.FastenersTensionPartialSafetyFactorsType)
                return false;

            if (IsActive(29) && Math.Abs(t.FastenersPartialSafetyFactorsGammaMsTension - this.FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;

            if (IsActive(30) && t.FastenersShearPartialSafetyFactorsType != this.FastenersShearPartialSafetyFactorsType)
                return false;

            if (IsActive(31) && Math.Abs(t.FastenersPartialSafetyFactorsGammaMsShear - this.FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;

            if (IsActive(32) && Math.Abs(t.LateralTorsionBucklingLambdaLT_x1 - this.LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;

            if (IsActive(33) && Math.Abs(t.LateralTorsionBucklingLambdaLT_x2 - this.LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;

            if (IsActive(34) && t.LateralTorsionBucklingAlphaLTFactorType != this.LateralTorsionBucklingAlphaLTFactorType)
                return false;

            if (IsActive(35) && Math.Abs(t.LateralTorsionBucklingAlphaLT_x1 - this.LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;

            if (IsActive(36) && Math.Abs(t.LateralTorsionBucklingAlphaLT_x2 - this.LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;

            if (IsActive(37) && t.LateralTorsionBucklingModificationFactorType != this.LateralTorsionBucklingModificationFactorType)
                return false;

            if (IsActive(38) && Math.Abs(t.LateralTorsionBucklingModificationFactor - this.LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;

            if (IsActive(39) && Math.Abs(t.LateralTorsionBucklingBetaFactor - this.LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;

            // Names of sections, materials, welds and bolts are compared as strings, not as
            // resolved database objects. Two names that differ only in letter case count as equal.
            if (IsActive(40) && !t.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(41) && !t.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            // Quantity values are compared with the Quantity type's own != operator, with no
            // tolerance applied here.
            if (IsActive(42) && t.MemberLength1 != this.MemberLength1)
                return false;

            if (IsActive(43) && Math.Abs(t.SkewAngle - this.SkewAngle) > MathEx.ZERO)
                return false;

            if (IsActive(44) && Math.Abs(t.SlopeAngle - this.SlopeAngle) > MathEx.ZERO)
                return false;

            if (IsActive(45) && t.ConnEccHrz != this.ConnEccHrz)
                return false;

            if (IsActive(46) && t.BeamFlangePosition != this.BeamFlangePosition)
                return false;

            if (IsActive(47) && t.Rotation != this.Rotation)
                return false;

            if (IsActive(48) && t.Dc1 != this.Dc1)
                return false;

            if (IsActive(49) && t.Ct != this.Ct)
                return false;

            if (IsActive(50) && t.Dc2 != this.Dc2)
                return false;

            if (IsActive(51) && t.Cb != this.Cb)
                return false;

            if (IsActive(52) && !t.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(53) && !t.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(54) && t.ColumnEnd != this.ColumnEnd)
                return false;

            if (IsActive(55) && t.SupportFlangePosition != this.SupportFlangePosition)
                return false;

            if (IsActive(56) && t.FullDepthEndPlate != this.FullDepthEndPlate)
                return false;

            if (IsActive(57) && t.tp != this.tp)
                return false;

            if (IsActive(58) && !t.EndPlateMaterial.Equals(this.EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(59) && t.FlushExtensionDistance != this.FlushExtensionDistance)
                return false;

            if (IsActive(60) && t.PosC != this.PosC)
                return false;

            if (IsActive(61) && t.DistTopEdge != this.DistTopEdge)
                return false;

            if (IsActive(62) && !t.EndPlateWeldsWeld.Equals(this.EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(63) && t.EndPlateWeldsWeldSize != this.EndPlateWeldsWeldSize)
                return false;

            if (IsActive(64) && !t.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(65) && t.Nrow != this.Nrow)
                return false;

            if (IsActive(66) && t.SpaH != this.SpaH)
                return false;

            if (IsActive(67) && t.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance)
                return false;

            if (IsActive(68) && t.SpaV != this.SpaV)
                return false;

            if (IsActive(69) && t.Lev != this.Lev)
                return false;

            if (IsActive(70) && t.Leh != this.Leh)
                return false;

            if (IsActive(71) && t.SupportPlateBoltHT != this.SupportPlateBoltHT)
                return false;

            if (IsActive(72) && t.SupportPlateBoltVertSlot != this.SupportPlateBoltVertSlot)
                return false;

            if (IsActive(73) && t.EndPlateBoltHT != this.EndPlateBoltHT)
                return false;

            if (IsActive(74) && t.EndPlateBoltVertSlot != this.EndPlateBoltVertSlot)
                return false;

            // Reached only when no active input differed. The Loads object is not compared in this
            // method.
            return true;
        }

        /// <summary>
        /// Pushes the inputs into the design joint and its parameters. Names are resolved to
        /// database objects, Quantities are turned into plain doubles, and UpdateData runs once
        /// everything is set.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // If DesignParameters is not a DesignParametersEN, param is null. Then all the
            // design-code settings, MemberLength1 and the column-end flag are skipped, and only
            // the joint is filled.
            SimpleEndPlateJoint simpleJoint = Joint as SimpleEndPlateJoint;
            DesignParametersEN param = DesignParameters as DesignParametersEN;
            if (param != null)
            {
                param.BendingCorrectionFactorKc = this.BendingCorrectionFactorKc;
                param.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
                param.IsCorrosionExposed = this.IsCorrosionExposed;
                param.ConsiderStructuralIntegrity = this.ConsiderStructuralIntegrity;
                param.HasCLTRestraint = this.HasCLTRestraint;
                param.McrCalculationMethod = this.McrCalculationMethod;

                // Annex settings go into the nested NationalAnnexParameters object. Strings are
                // passed unparsed, so their format is checked only by HasError(9) and
                // HasError(12).
                param.NationalAnnexParameters.Description = this.NationalAnnexDescription;
                param.NationalAnnexParameters.AllowedBoltGradesStr = this.AllowedBoltGrades;
                // The triangular-limit method is stored on the parameters under
                // EffectiveResistancesOfBoltRows. AssignModelData reads it back from the property
                // of the same name.
                param.NationalAnnexParameters.EffectiveResistancesOfBoltRows = this.TriangularLimitCalculationMethod;
                param.NationalAnnexParameters.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
                param.NationalAnnexParameters.BucklingCurveLimitsStr = this.BucklingCurveLimits;

                param.NationalAnnexParameters.AlphaCCFactor = this.AlphaCCFactor;

                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = this.PartialSafetyFactorsGammaM0;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = this.PartialSafetyFactorsGammaM1;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = this.PartialSafetyFactorsGammaM2;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = this.PartialSafetyFactorsGammaM3;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = this.PartialSafetyFactorsGammaM4;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = this.PartialSafetyFactorsGammaM5;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = this.PartialSafetyFactorsGammaM7;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = this.PartialSafetyFactorsGammaM2Section;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = this.PartialSafetyFactorsGammaMc;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = this.PartialSafetyFactorsGammaMu;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = this.PartialSafetyFactorsGammaMsre;
                param.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = this.PartialSafetyFactorsGammaMp;

                // The fastener factor types and their explicit values are sent together. The
                // parameters decide which of the two to use.
                param.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
                param.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
                param.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
                param.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;

                // Each LTB pair goes into x1 and x2 of its own nested object. AssignModelData
                // reads them back only when those nested objects are not null.
                param.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
                param.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
                param.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
                param.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
                param.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
                param.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
                param.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
                param.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            }

            // Each name is resolved again at this point. A name that the database does not know
            // produces the same null that HasError reports as code 1, so the joint receives null.
            simpleJoint.BeamSection = mDatabase.Sections[BeamSection];
            simpleJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // The member length is known only to the design parameters. The joint has no
            // member-length field in this mapping.
            if (param != null)
                param.MemberLength1 = MemberLength1.ToDouble();
            simpleJoint.SkewAngle = SkewAngle;
            simpleJoint.SlopeAngle = SlopeAngle;
            simpleJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            simpleJoint.BeamFlangePosition = BeamFlangePosition;
            simpleJoint.Rotation = Rotation;
            // The cope sizes go in pairs: Dc1 and Ct are the top cope depth and length, and Dc2
            // and Cb are the bottom cope depth and length.
            simpleJoint.TopCopeDepth = Dc1.ToDouble();
            simpleJoint.TopCopeLength = Ct.ToDouble();
            simpleJoint.BottomCopeDepth = Dc2.ToDouble();
            simpleJoint.BottomCopeLength = Cb.ToDouble();

            simpleJoint.SupportSection = mDatabase.Sections[SupportSection];
            simpleJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // The column-end flag goes to both the parameters and the joint, so both see the same
            // value.
            if (param != null)
                param.IsColumnEnd = ColumnEnd;
            simpleJoint.IsColumnEnd = ColumnEnd;
            simpleJoint.SupportFlangePosition = SupportFlangePosition;
            simpleJoint.FullDepthEndPlate = FullDepthEndPlate;
            simpleJoint.EndPlateThickness = tp.ToDouble();
            simpleJoint.Material = mDatabase.Materials[EndPlateMaterial];
            simpleJoint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            simpleJoint.PosOfConnection = PosC;
            simpleJoint.DistTopEdge = DistTopEdge.ToDouble();
            simpleJoint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            simpleJoint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            // One bolt name serves the support connection. Its hole type and slot direction are
            // set separately for the support plate and the end plate below.
            simpleJoint.BoltsSupport = mDatabase.Bolts[Bolt];

            simpleJoint.EndPlateSupportNrow = Nrow;
            simpleJoint.EndPlateSupportSpaH = SpaH.ToDouble();
            simpleJoint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble(); 
            simpleJoint.EndPlateSupportSpaV = SpaV.ToDouble();
            simpleJoint.EndPlateSupportLeV = Lev.ToDouble();
            simpleJoint.EndPlateSupportLeH = Leh.ToDouble();
            simpleJoint.SupportHoleType = SupportPlateBoltHT;
            simpleJoint.SupportVertSlot = SupportPlateBoltVertSlot;
            simpleJoint.EndPlateSupportHoleType = EndPlateBoltHT;
            simpleJoint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            // These three joint settings are fixed for this connection rather than taken from
            // inputs: beam-to-column-flange position, two bolt columns and a welded-plate support
            // connection.
            simpleJoint.SupportPositionType = JointType.BeamToColumnFlange;
            simpleJoint.EndPlateSupportNcol = 2;
            simpleJoint.SupportConnectionType = ConnectionTypes.WeldedPlate;

            // Called only after every field has been set, so the joint works from the complete set
            // of values.
            simpleJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back from a SimpleEndPlateJoint into the inputs, for active IDs only. It
        /// covers the beam, column, plate, weld, bolt and hole fields. The design parameters are
        /// not read, and neither are MemberLength1 or ColumnEnd.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            SimpleEndPlateJoint simpleJoint = Joint as SimpleEndPlateJoint;

            // A null object on the joint leaves the stored name as it is, so a failed lookup does
            // not blank the input.
            if (IsActive(40) && simpleJoint.BeamSection != null)
                BeamSection = simpleJoint.BeamSection.Name;

            if (IsActive(41) && simpleJoint.BeamMaterial != null)
                BeamPlateMaterial = simpleJoint.BeamMaterial.Name;

            if (IsActive(43))
                SkewAngle = simpleJoint.SkewAngle;

            if (IsActive(44))
                SlopeAngle = simpleJoint.SlopeAngle;

            // FromSample builds the new Quantity from the joint's plain number, using the current
            // Quantity as the sample.
            if (IsActive(45))
                ConnEccHrz = Quantity.FromSample(simpleJoint.HorizontalEccentricity, ConnEccHrz);

            if (IsActive(46))
                BeamFlangePosition = simpleJoint.BeamFlangePosition;

            if (IsActive(47))
                Rotation = simpleJoint.Rotation;

            // The cope sizes are read back only for partial-depth plates, because IsActive
            // disables IDs 48 to 51 on full-depth plates.
            if (IsActive(48))
                Dc1 = Quantity.FromSample(simpleJoint.TopCopeDepth, Dc1);

            if (IsActive(49))
                Ct = Quantity.FromSample(simpleJoint.TopCopeLength, Ct);

            if (IsActive(50))
                Dc2 = Quantity.FromSample(simpleJoint.BottomCopeDepth, Dc2);

            if (IsActive(51))
                Cb = Quantity.FromSample(simpleJoint.BottomCopeLength, Cb);

            if (IsActive(52) && simpleJoint.SupportSection != null)
                SupportSection = simpleJoint.SupportSection.Name;

            if (IsActive(53) && simpleJoint.SupportMaterial != null)
                SupportPlateMaterial = simpleJoint.SupportMaterial.Name;

            if (IsActive(55))
                SupportFlangePosition = simpleJoint.SupportFlangePosition;

            // FullDepthEndPlate is read before the fields whose activity depends on it. A change
            // here therefore affects which of IDs 59 to 69 are read below.
            if (IsActive(56))
                FullDepthEndPlate = simpleJoint.FullDepthEndPlate;

            if (IsActive(57))
                tp = Quantity.FromSample(simpleJoint.EndPlateThickness, tp);

            if (IsActive(58) && simpleJoint.Material != null)
                EndPlateMaterial = simpleJoint.Material.Name;

            if (IsActive(59))
                FlushExtensionDistance = Quantity.FromSample(simpleJoint.FlushExtensionDistance, FlushExtensionDistance);

            // PosC is updated before ID 61 is tested. A joint that switches to TopLocated
            // therefore also supplies DistTopEdge in the same call, as long as the plate is not
            // full depth.
            if (IsActive(60))
                PosC = simpleJoint.PosOfConnection;

            if (IsActive(61))
                DistTopEdge = Quantity.FromSample(simpleJoint.DistTopEdge, DistTopEdge);

            if (IsActive(62) && simpleJoint.WeldBeam != null)
                EndPlateWeldsWeld = simpleJoint.WeldBeam.Name;

            if (IsActive(63))
                EndPlateWeldsWeldSize = Quantity.FromSample(simpleJoint.BeamWeldSize, EndPlateWeldsWeldSize);

            if (IsActive(64) && simpleJoint.BoltsSupport != null)
                Bolt = simpleJoint.BoltsSupport.Name;

            // The row count is copied as a plain int, with no check against the minimum of two
            // that HasError(65) enforces.
            if (IsActive(65))
                Nrow = simpleJoint.EndPlateSupportNrow;

            if (IsActive(66))
                SpaH = Quantity.FromSample(simpleJoint.EndPlateSupportSpaH, SpaH);

            if (IsActive(67))
                InnerTopBoltBeamFlangeDistance = Quantity.FromSample(simpleJoint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);

            if (IsActive(68))
                SpaV = Quantity.FromSample(simpleJoint.EndPlateSupportSpaV, SpaV);

            if (IsActive(69))
                Lev = Quantity.FromSample(simpleJoint.EndPlateSupportLeV, Lev);

            if (IsActive(70))
                Leh = Quantity.FromSample(simpleJoint.EndPlateSupportLeH, Leh);

            // Hole types are read before slot directions, so a hole-type change on the joint
            // decides whether IDs 72 and 74 are read in the same pass.
            if (IsActive(71))
                SupportPlateBoltHT = simpleJoint.SupportHoleType;

            if (IsActive(72))
                SupportPlateBoltVertSlot = simpleJoint.SupportVertSlot;

            if (IsActive(73))
                EndPlateBoltHT = simpleJoint.EndPlateSupportHoleType;

            if (IsActive(74))
                EndPlateBoltVertSlot = simpleJoint.EndPlateSupportVertSlot;
        }

        /// <summary>
        /// Restores all inputs except Loads, which keeps its current object and data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes base data, then loads, then every input under its own key. Enums are written as
        /// ints. Load reads the keys back with the same strings, so renaming a key here without
        /// changing Load would make old files fall back to defaults.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            // The loads are written under the "Loads" key before the scalar fields. Load reads
            // them in the same place in its sequence.
            Loads.SaveToRepository("Loads", Data);

            Data.Write("BendingCorrectionFactorKc", this.BendingCorrectionFactorKc);
            Data.Write("ShearPlanePassesThroughBoltThreads", this.ShearPlanePassesThroughBoltThreads);
            Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", this.ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", this.HasCLTRestraint);
            // Enums are stored as their int values. Reordering the members of
            // ElasticBucklingMomentMethod or the other enums would change how saved files load.
            Data.Write("McrCalculationMethod", (int)this.McrCalculationMethod);
            Data.Write("NationalAnnexDescription", this.NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", this.AllowedBoltGrades);
            Data.Write("TriangularLimitCalculationMethod", (int)this.TriangularLimitCalculationMethod);
            Data.Write("BoltPreloadReductionFactor", this.BoltPreloadReductionFactor);
            Data.Write("BucklingCurveLimits", this.BucklingCurveLimits);
            Data.Write("AlphaCCFactor", this.AlphaCCFactor);
            Data.Write("PartialSafetyFactorsGammaM0", this.PartialSafetyFactorsGammaM0);
            Data.Write("PartialSafetyFactorsGammaM1", this.PartialSafetyFactorsGammaM1);
            Data.Write("PartialSafetyFactorsGammaM2", this.PartialSafetyFactorsGammaM2);
            Data.Write("PartialSafetyFactorsGammaM3", this.PartialSafetyFactorsGammaM3);
            Data.Write("PartialSafetyFactorsGammaM3Ser", this.PartialSafetyFactorsGammaM3Ser);
            Data.Write("PartialSafetyFactorsGammaM4", this.PartialSafetyFactorsGammaM4);
            Data.Write("PartialSafetyFactorsGammaM5", this.PartialSafetyFactorsGammaM5);
            Data.Write("PartialSafetyFactorsGammaM6Ser", this.PartialSafetyFactorsGammaM6Ser);
            Data.Write("PartialSafetyFactorsGammaM7", this.PartialSafetyFactorsGammaM7);
            Data.Write("PartialSafetyFactorsGammaM2Section", this.PartialSafetyFactorsGammaM2Section);
            Data.Write("PartialSafetyFactorsGammaMc", this.PartialSafetyFactorsGammaMc);
            Data.Write("PartialSafetyFactorsGammaMu", this.PartialSafetyFactorsGammaMu);
            Data.Write("PartialSafetyFactorsGammaMsre", this.PartialSafetyFactorsGammaMsre);
            Data.Write("PartialSafetyFactorsGammaMp", this.PartialSafetyFactorsGammaMp);
            Data.Write("FastenersTensionPartialSafetyFactorsType", (int)this.FastenersTensionPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsTension", this.FastenersPartialSafetyFactorsGammaMsTension);
            Data.Write("FastenersShearPartialSafetyFactorsType", (int)this.FastenersShearPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsShear", this.FastenersPartialSafetyFactorsGammaMsShear);
            Data.Write("LateralTorsionBucklingLambdaLT_x1", this.LateralTorsionBucklingLambdaLT_x1);
            Data.Write("LateralTorsionBucklingLambdaLT_x2", this.LateralTorsionBucklingLambdaLT_x2);
            Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)this.LateralTorsionBucklingAlphaLTFactorType);
            Data.Write("LateralTorsionBucklingAlphaLT_x1", this.LateralTorsionBucklingAlphaLT_x1);
            Data.Write("LateralTorsionBucklingAlphaLT_x2", this.LateralTorsionBucklingAlphaLT_x2);
            Data.Write("LateralTorsionBucklingModificationFactorType", (int)this.LateralTorsionBucklingModificationFactorType);
            Data.Write("LateralTorsionBucklingModificationFactor", this.LateralTorsionBucklingModificationFactor);
            Data.Write("LateralTorsionBucklingBetaFactor", this.LateralTorsionBucklingBetaFactor);

            // Beam 
            Data.Write("BeamSection", this.BeamSection);
            // Quantity fields are written directly rather than as doubles, so their units go with
            // them.
            Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
            Data.Write("MemberLength1", this.MemberLength1);
            Data.Write("SkewAngle", this.SkewAngle);
            Data.Write("SlopeAngle", this.SlopeAngle);
            Data.Write("ConnEccHrz", this.ConnEccHrz);
            Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
            Data.Write("Rotation", (int)this.Rotation);
            Data.Write("Dc1", this.Dc1);
            Data.Write("Ct", this.Ct);
            Data.Write("Dc2", this.Dc2);
            Data.Write("Cb", this.Cb);

            // Column
            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
            Data.Write("ColumnEnd", this.ColumnEnd);
            Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);

            // End Plate
            Data.Write("FullDepthEndPlate", this.FullDepthEndPlate);
            Data.Write("tp", this.tp);
            Data.Write("EndPlateMaterial", this.EndPlateMaterial);
            Data.Write("FlushExtensionDistance", this.FlushExtensionDistance);
            Data.Write("PosC", (int)this.PosC);
            Data.Write("DistTopEdge", this.DistTopEdge);

            // Weldings:
            Data.Write("EndPlateWeldsWeld", this.EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldSize", this.EndPlateWeldsWeldSize);

            // Bolts:
            Data.Write("Bolt", this.Bolt);

            // Geometric Data:
            Data.Write("Nrow", this.Nrow);
            // Geometric data uses the same key for each property name. Nrow is written as an int.
            Data.Write("SpaH", this.SpaH);
            Data.Write("InnerTopBoltBeamFlangeDistance", this.InnerTopBoltBeamFlangeDistance);
            Data.Write("SpaV", this.SpaV);
            Data.Write("Lev", this.Lev);
            Data.Write("Leh", this.Leh);
            Data.Write("SupportPlateBoltHT", (int)this.SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)this.SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)this.EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)this.EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Reads everything back with the keys from Save. The current value is passed as the
        /// fallback, so a file without a key keeps whatever the object already held, usually the
        /// constructor defaults.
        /// </summary>
        public override void Load(IData Data)
        {
            // Base data first, then Loads, then the fields, in the same order Save wrote them.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            this.BendingCorrectionFactorKc = Data.Read("BendingCorrectionFactorKc", this.BendingCorrectionFactorKc);
            this.ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", this.ShearPlanePassesThroughBoltThreads);
            this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
            this.ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", this.ConsiderStructuralIntegrity);
            this.HasCLTRestraint = Data.Read("HasCLTRestraint", this.HasCLTRestraint);
            // Enums are read as ints with the current value as the fallback and then cast back to
            // their enum type.
            this.McrCalculationMethod = (ElasticBucklingMomentMethod)Data.Read("McrCalculationMethod", (int)this.McrCalculationMethod);
            this.NationalAnnexDescription = Data.Read("NationalAnnexDescription", this.NationalAnnexDescription);
            this.AllowedBoltGrades = Data.Read("AllowedBoltGrades", this.AllowedBoltGrades);
            this.TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)this.TriangularLimitCalculationMethod);
            this.BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", this.BoltPreloadReductionFactor);
            this.BucklingCurveLimits = Data.Read("BucklingCurveLimits", this.BucklingCurveLimits);
            this.AlphaCCFactor = Data.Read("AlphaCCFactor", this.AlphaCCFactor);
            this.PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", this.PartialSafetyFactorsGammaM0);
            this.PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", this.PartialSafetyFactorsGammaM1);
            this.PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", this.PartialSafetyFactorsGammaM2);
            this.PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", this.PartialSafetyFactorsGammaM3);
            this.PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", this.PartialSafetyFactorsGammaM3Ser);
            this.PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", this.PartialSafetyFactorsGammaM4);
            this.PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", this.PartialSafetyFactorsGammaM5);
            this.PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", this.PartialSafetyFactorsGammaM6Ser);
            this.PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", this.PartialSafetyFactorsGammaM7);
            this.PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", this.PartialSafetyFactorsGammaM2Section);
            this.PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", this.PartialSafetyFactorsGammaMc);
            this.PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", this.PartialSafetyFactorsGammaMu);
            this.PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", this.PartialSafetyFactorsGammaMsre);
            this.PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", this.PartialSafetyFactorsGammaMp);
            this.FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)this.FastenersTensionPartialSafetyFactorsType);
            this.FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", this.FastenersPartialSafetyFactorsGammaMsTension);
            this.FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)this.FastenersShearPartialSafetyFactorsType);
            this.FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", this.FastenersPartialSafetyFactorsGammaMsShear);
            this.LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", this.LateralTorsionBucklingLambdaLT_x1);
            this.LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", this.LateralTorsionBucklingLambdaLT_x2);
            this.LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)this.LateralTorsionBucklingAlphaLTFactorType);
            this.LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", this.LateralTorsionBucklingAlphaLT_x1);
            this.LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", this.LateralTorsionBucklingAlphaLT_x2);
            this.LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)this.LateralTorsionBucklingModificationFactorType);
            this.LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", this.LateralTorsionBucklingModificationFactor);
            this.LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", this.LateralTorsionBucklingBetaFactor);

            // Beam 
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            // Names are read as raw strings. They are not checked against the database here;
            // HasError does that.
            this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
            this.MemberLength1 = Data.Read("MemberLength1", this.MemberLength1);
            this.SkewAngle = Data.Read("SkewAngle", this.SkewAngle);
            this.SlopeAngle = Data.Read("SlopeAngle", this.SlopeAngle);
            this.ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
            this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)this.Rotation);
            this.Dc1 = Data.Read("Dc1", this.Dc1);
            this.Ct = Data.Read("Ct", this.Ct);
            this.Dc2 = Data.Read("Dc2", this.Dc2);
            this.Cb = Data.Read("Cb", this.Cb);

            // Column
            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
            this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
            this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)this.SupportFlangePosition);

            // End Plate
            this.FullDepthEndPlate = Data.Read("FullDepthEndPlate", this.FullDepthEndPlate);
            this.tp = Data.Read("tp", this.tp);
            this.EndPlateMaterial = Data.Read("EndPlateMaterial", this.EndPlateMaterial);
            this.FlushExtensionDistance = Data.Read("FlushExtensionDistance", this.FlushExtensionDistance);
            this.PosC = (ConnectionPosition)Data.Read("PosC", (int)this.PosC);
            this.DistTopEdge = Data.Read("DistTopEdge", this.DistTopEdge);

            // Weldings:
            this.EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", this.EndPlateWeldsWeld);
            this.EndPlateWeldsWeldSize = Data.Read("EndPlateWeldsWeldSize", this.EndPlateWeldsWeldSize);

            // Bolts:
            this.Bolt = Data.Read("Bolt", this.Bolt);

            // Geometric Data:
            this.Nrow = Data.Read("Nrow", this.Nrow);
            // Quantity fields are read with their current value as the fallback. The geometry
            // keeps its defaults when an older record lacks these keys.
            this.SpaH = Data.Read("SpaH", this.SpaH);
            this.InnerTopBoltBeamFlangeDistance = Data.Read("InnerTopBoltBeamFlangeDistance", this.InnerTopBoltBeamFlangeDistance);
            this.SpaV = Data.Read("SpaV", this.SpaV);
            this.Lev = Data.Read("Lev", this.Lev);
            this.Leh = Data.Read("Leh", this.Leh);
            this.SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)this.SupportPlateBoltHT);
            this.SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)this.SupportPlateBoltVertSlot);
            this.EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)this.EndPlateBoltHT);
            this.EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)this.EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Returns the value to show for an editable variable. Location must be 0, and VariableName
        /// is this method's own numbering, which is mapped to an input ID. For example, 15 maps to
        /// ID 40 and returns the beam section name.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Any Location other than 0 throws ArgumentException.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (IsActive(40))
                            return new EditionVariableData(40, BeamSection);
                        break;
                    case 16:
                        if (IsActive(41))
                            return new EditionVariableData(41, BeamPlateMaterial);
                        break;
                    case 12:
                        // Angles are stored as plain doubles and formatted with DataType.Angle.
                        // Lengths are stored as Quantities and converted to the current unit
                        // system first.
                        if (IsActive(43))
                            return new EditionVariableData(43, this.SkewAngle.ToSmartString(DataType.Angle));
                        break;
                    case 13:
                        if (IsActive(44))
                            return new EditionVariableData(44, this.SlopeAngle.ToSmartString(DataType.Angle));
                        break;
                    case 86:
                        if (IsActive(45))
                            return new EditionVariableData(45, ConnEccHrz.ToUnitSystem().ToSmartString());
                        break;
                    case 18:
                        if (IsActive(48))
                            return new EditionVariableData(48, Dc1.ToUnitSystem().ToSmartString());
                        break;
                    case 17:
                        if (IsActive(49))
                            return new EditionVariableData(49, Ct.ToUnitSystem().ToSmartString());
                        break;
                    case 20:
                        if (IsActive(50))
                            return new EditionVariableData(50, Dc2.ToUnitSystem().ToSmartString());
                        break;
                    case 19:
                        if (IsActive(51))
                            return new EditionVariableData(51, Cb.ToUnitSystem().ToSmartString());
                        break;

                    case 35:
                        if (IsActive(52))
                            return new EditionVariableData(52, SupportSection);
                        break;
                    case 36:
                        if (IsActive(53))
                            return new EditionVariableData(53, SupportPlateMaterial);
                        break;

                    case 50:
                        if (IsActive(57))
                            return new EditionVariableData(57, tp.ToUnitSystem().ToSmartString());
                        break;

                    case 54:
                        if (IsActive(58))
                            return new EditionVariableData(58, EndPlateMaterial);
                        break;
                    case 95:
                        if (IsActive(59))
                            return new EditionVariableData(59, FlushExtensionDistance.ToUnitSystem().ToSmartString());
                        break;

                    case 11:
                        if (IsActive(63))
                            return new EditionVariableData(63, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z");
                        break;

                    case 30:
                        if (IsActive(64))
                            return new EditionVariableData(64, Bolt);
                        break;

                    case 26:
                        if (IsActive(66))
                            return new EditionVariableData(66, SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 88:
                        if (IsActive(67))
                            return new EditionVariableData(67, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive(68))
                            return new EditionVariableData(68, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive(69))
                            return new EditionVariableData(69, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive(70))
                            return new EditionVariableData(70, Leh.ToUnitSystem().ToSmartString());
                        break;

                    case 31:
                        // The enum inputs, IDs 71 to 74, are shown as text from
                        // LanguageReport.Description rather than as their int values.
                        if (IsActive(71))
                            return new EditionVariableData(71, LanguageReport.Description(SupportPlateBoltHT));
                        break;
                    case 32:
                        if (IsActive(72))
                            return new EditionVariableData(72, LanguageReport.Description(SupportPlateBoltVertSlot));
                        break;
                    case 33:
                        if (IsActive(73))
                            return new EditionVariableData(73, LanguageReport.Description(EndPlateBoltHT));
                        break;
                    case 34:
                        if (IsActive(74))
                            return new EditionVariableData(74, LanguageReport.Description(EndPlateBoltVertSlot));
                        break;

                    default:
                        // A VariableName not listed above throws. A listed one whose ID is
                        // inactive instead falls through to the invalid result below.
                        throw new ArgumentException();
                }

                // Reached when the variable is known but its input is inactive. For example, 95
                // with a partial-depth plate returns an invalid value instead of the flush
                // extension.
                return EditionVariableData.CreateAsInvalid();
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Fills the inputs from a model joint and its design parameters. Each nested object is
        /// null-checked before it is read, and a null source leaves the matching inputs unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange Joint = ModelJoint as IModelJointBeamColumnFlange;
            // Both casts use as. The beam's CLT restraint flag on param.Beam is copied next, but
            // only when the beam object is present.
            IModelJointDesignSupportBeam param = ModelDesignParameters as IModelJointDesignSupportBeam;

            // General section

            if (param.Beam != null)
                this.HasCLTRestraint = param.Beam.HasCLTRestraint;

            // Without national annex data, all annex settings and factors keep their current
            // values.
            if (param.NationalAnnexParameters != null)
            {
                this.NationalAnnexDescription = param.NationalAnnexParameters.Description;
                this.AllowedBoltGrades = param.NationalAnnexParameters.AllowedBoltGradesStr;
                this.TriangularLimitCalculationMethod = param.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
                this.BoltPreloadReductionFactor = param.NationalAnnexParameters.BoltPreloadReductionFactor;
                this.BucklingCurveLimits = param.NationalAnnexParameters.BucklingCurveLimitsStr;
                this.AlphaCCFactor = param.NationalAnnexParameters.AlphaCCFactor;

                // The partial safety factors come over as a block, but only when their data object
                // exists.
                if (param.NationalAnnexParameters.PartialSafetyFactorsData != null)
                {
                    this.PartialSafetyFactorsGammaM0 = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
                    this.PartialSafetyFactorsGammaM1 = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
                    this.PartialSafetyFactorsGammaM2 = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
                    this.PartialSafetyFactorsGammaM3 = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
                    this.PartialSafetyFactorsGammaM3Ser = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
                    this.PartialSafetyFactorsGammaM4 = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
                    this.PartialSafetyFactorsGammaM5 = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
                    this.PartialSafetyFactorsGammaM6Ser = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
                    this.PartialSafetyFactorsGammaM7 = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
                    this.PartialSafetyFactorsGammaM2Section = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
                    this.PartialSafetyFactorsGammaMc = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
                    this.PartialSafetyFactorsGammaMu = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
                    this.PartialSafetyFactorsGammaMsre = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
                    this.PartialSafetyFactorsGammaMp = param.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
                }

                if (param.NationalAnnexParameters.FastenersGammaFactorsData != null)
                {
                    this.FastenersTensionPartialSafetyFactorsType = param.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
                    this.FastenersPartialSafetyFactorsGammaMsTension = param.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
                    this.FastenersShearPartialSafetyFactorsType = param.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
                    this.FastenersPartialSafetyFactorsGammaMsShear = param.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
                }

                if (param.NationalAnnexParameters.LateralTorsionBucklingData != null)
                {
                    // The lambda pair is copied only if lambda_LT exists. The alpha factor type
                    // below is assigned even when alpha_LT is null.
                    if (param.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                    {
                        this.LateralTorsionBucklingLambdaLT_x1 = param.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
                        this.LateralTorsionBucklingLambdaLT_x2 = param.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
                    }

                    this.LateralTorsionBucklingAlphaLTFactorType = param.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;

                    if (param.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                    {
                        this.LateralTorsionBucklingAlphaLT_x1 = param.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
                        this.LateralTorsionBucklingAlphaLT_x2 = param.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
                    }

                    // The modification factor type and its value are copied together. Which one
                    // IsActive uses depends on the type.
                    this.LateralTorsionBucklingModificationFactorType = param.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
                    this.LateralTorsionBucklingModificationFactor = param.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
                    this.LateralTorsionBucklingBetaFactor = param.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
                }
            }

            // The beam section and material are stored by name from the model. They are resolved
            // against the database later, in HasError and AssingData.
            if (Joint.Beam != null)
                this.BeamSection = Joint.Beam.Section;

            if (Joint.Beam != null)
                this.BeamPlateMaterial = Joint.Beam.Material;

            // The beam length is a plain number in the model and is wrapped in a Quantity using
            // the current MemberLength1 as the sample.
            if (Joint.Beam != null)
                this.MemberLength1 = Quantity.FromSample(Joint.Beam.Length, MemberLength1);

            // Secondary Beam
            if (Joint.Beam != null)
                this.SkewAngle = Joint.Beam.SkewAngle;

            // Skew and slope come from the model beam without a range check. HasError(43) and
            // HasError(44) report values of 60 and 45 or more.
            if (Joint.Beam != null)
                this.SlopeAngle = Joint.Beam.SlopeAngle;

            if (Joint.Beam != null)
                this.BeamFlangePosition = Joint.Beam.FlangePosition;

            // The model's rotation angle is converted to a SectionRotationAngle by
            // Func_SectionRotationAngle before it is stored.
            if (Joint.Beam != null)
                this.Rotation = Func_SectionRotationAngle(Joint.Beam.RotationAngle);

            // Column
            if (Joint.Column != null)
                this.SupportSection = Joint.Column.Section;

            // The column fields are copied only when the model has a column. The model's IsTop
            // flag becomes ColumnEnd.
            if (Joint.Column != null)
                this.SupportPlateMaterial = Joint.Column.Material;

            if (Joint.Column != null)
                this.ColumnEnd = Joint.Column.IsTop;

            if (Joint.Column != null)
                this.SupportFlangePosition = Joint.Column.FlangePosition;
        }

        /// <summary>
        /// Returns true only for a top cope alone: Dc1 and Ct both above zero, the bottom pair not
        /// both above zero, and a partial-depth plate. For example, Dc1 20, Ct 50, Dc2 0 and Cb 0
        /// on a partial plate gives true.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            if (Dc1.ToDouble() > 0)
            {
                if (Ct.ToDouble() > 0)
                {
                    // A bottom pair that is only partly set, such as Dc2 10 with Cb 0, still
                    // counts as no bottom cope, so the result is true.
                    if (!(Dc2.ToDouble() > 0) || !(Cb.ToDouble() > 0))
                        return !FullDepthEndPlate;
                }
            }

            return false;
        }

        /// <summary>
        /// This mirrors the top check for the bottom cope. With Dc2 and Cb above zero and the top
        /// pair not both above zero, it returns true, unless the plate is full depth.
        /// </summary>
        public bool ENSingleNotchedInf_Visible()
        {
            if (Dc2.ToDouble() > 0)
            {
                if (Cb.ToDouble() > 0)
                {
                    if (!(Dc1.ToDouble() > 0) || !(Ct.ToDouble() > 0))
                        return !FullDepthEndPlate;
                }
            }

            return false;
        }

        /// <summary>
        /// True only when all four cope sizes are above zero and the plate is partial depth. This
        /// method and the two single-notch methods can never be true at the same time.
        /// </summary>
        public bool ENDoubleNotched_Visible()
        {
            if (Dc1.ToDouble() > 0)
            {
                if (Ct.ToDouble() > 0)
                {
                    if (Dc2.ToDouble() > 0)
                    {
                        if (Cb.ToDouble() > 0)
                            return !FullDepthEndPlate;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The plate length and width outputs are always reported as visible.
        /// </summary>
        public bool EndPlateLength_Visible()
        {
            return true;
        }

        public bool EndPlateWidth_Visible()
        {
            return true;
        }

        /// <summary>
        /// Checks whether a model joint can be assigned to this connection. The only check is that
        /// the members are prismatic. Errors is always set, and the method returns true exactly
        /// when the error list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange Joint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeam param = ModelJoint.DesignParameters as IModelJointDesignSupportBeam;

            List<int> Err = new List<int>();

            // Non-prismatic members add code 17.
            if (!Joint.AreMembersPrismatic)
                Err.Add(17);

            Errors = Err.ToArray();
            return Err.Count == 0;
        }

        /// <summary>
        /// Created once in the constructor and never replaced. The setter is private, and
        /// CopyDataTo and Load change the contents of the existing object.
        /// </summary>
        [Descriptor]
        public LoadsV2AxMmaxMLT Loads { get; private set; }

        /// <summary>
        /// The general and annex inputs, IDs 2 to 39. Each one is set in the defaults, copied,
        /// compared, saved, loaded and passed to DesignParametersEN by AssingData.
        /// </summary>
        [Descriptor] public double BendingCorrectionFactorKc { get; set; }
        [Descriptor] public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor] public bool IsCorrosionExposed { get; set; }
        [Descriptor] public bool ConsiderStructuralIntegrity { get; set; }
        [Descriptor] public bool HasCLTRestraint { get; set; }
        [Descriptor] public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }
        [Descriptor] public string NationalAnnexDescription { get; set; }
        [Descriptor] public string AllowedBoltGrades { get; set; }
        [Descriptor] public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        [Descriptor] public double BoltPreloadReductionFactor { get; set; }
        [Descriptor] public string BucklingCurveLimits { get; set; }

        [Descriptor] public double AlphaCCFactor { get; set; }

        /// <summary>
        /// These partial safety factors are IDs 14 to 27 and each must stay above zero.
        /// </summary>
        [Descriptor] public double PartialSafetyFactorsGammaM0 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM1 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM2 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM3 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM3Ser { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM4 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM5 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM6Ser { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM7 { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaM2Section { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMc { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMu { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMsre { get; set; }
        [Descriptor] public double PartialSafetyFactorsGammaMp { get; set; }

        [Descriptor] public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        [Descriptor] public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        [Descriptor] public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [Descriptor] public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// Each LTB x1 and x2 pair maps to one nested x1/x2 object on the design parameters.
        /// </summary>
        [Descriptor] public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [Descriptor] public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        [Descriptor] public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        [Descriptor] public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [Descriptor] public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        [Descriptor] public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [Descriptor] public double LateralTorsionBucklingModificationFactor { get; set; }
        [Descriptor] public double LateralTorsionBucklingBetaFactor { get; set; }

        // Beam 
        [Descriptor] public string BeamSection { get; set; }
        /// <summary>
        /// The beam inputs, IDs 40 to 51. The angles are plain doubles, while lengths are
        /// Quantities that carry units.
        /// </summary>
        [Descriptor] public string BeamPlateMaterial { get; set; }
        [Descriptor] public Quantity MemberLength1 { get; set; }
        [Descriptor] public double SkewAngle { get; set; }
        [Descriptor] public double SlopeAngle { get; set; }
        [Descriptor] public Quantity ConnEccHrz { get; set; }
        [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor] public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// The cope sizes: Dc1 and Ct give the top cope depth and length, and Dc2 and Cb give the
        /// bottom cope depth and length. Zero means no cope.
        /// </summary>
        [Descriptor] public Quantity Dc1 { get; set; }
        [Descriptor] public Quantity Ct { get; set; }
        [Descriptor] public Quantity Dc2 { get; set; }
        [Descriptor] public Quantity Cb { get; set; }

        // Column
        [Descriptor] public string SupportSection { get; set; }
        /// <summary>
        /// The column inputs, IDs 52 to 55. ColumnEnd is filled from the model's IsTop flag.
        /// </summary>
        [Descriptor] public string SupportPlateMaterial { get; set; }
        [Descriptor] public bool ColumnEnd { get; set; }
        [Descriptor] public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        // End Plate
        [Descriptor] public bool FullDepthEndPlate { get; set; }
        /// <summary>
        /// The end plate thickness must be above zero, as HasError(57) checks.
        /// </summary>
        [Descriptor] public Quantity tp { get; set; }
        [Descriptor] public string EndPlateMaterial { get; set; }
        [Descriptor] public Quantity FlushExtensionDistance { get; set; }
        [Descriptor] public ConnectionPosition PosC { get; set; }
        [Descriptor] public Quantity DistTopEdge { get; set; }

        // Weldings:
        [Descriptor] public string EndPlateWeldsWeld { get; set; }
        /// <summary>
        /// The weld size must be above zero, as HasError(63) checks.
        /// </summary>
        [Descriptor] public Quantity EndPlateWeldsWeldSize { get; set; }

        // Bolts:
        [Descriptor] public string Bolt { get; set; }

        // Geometric Data:
        [Descriptor] public int Nrow { get; set; }
        /// <summary>
        /// Bolt spacing, edge distances and the inner top bolt distance are Quantities that must
        /// each be above zero. Which of them is active depends on FullDepthEndPlate.
        /// </summary>
        [Descriptor] public Quantity SpaH { get; set; }
        [Descriptor] public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Quantity SpaV { get; set; }
        [Descriptor] public Quantity Lev { get; set; }
        [Descriptor] public Quantity Leh { get; set; }
        /// <summary>
        /// The hole type on each plate decides whether that plate's slot direction is active. Only
        /// Oversize and LongSlot activate it.
        /// </summary>
        [Descriptor] public HoleTypes SupportPlateBoltHT { get; set; }
        [Descriptor] public SlotDirection SupportPlateBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor] public SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
