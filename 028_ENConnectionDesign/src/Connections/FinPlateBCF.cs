/*
 * Holds the editable input of an EN fin plate joining a beam to a column flange, checks it, and
 * moves it between storage, the host model, the editing interface and a SinglePlateJoint used for
 * design. Every input has an integer ID shared by VariableName, HasError, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData, so one ID means the same property in each. The
 * constructor stores the database before assigning defaults, since the defaults read its default
 * names. AssingData pushes the values into the joint and the EN design parameters, AcquireData
 * copies active values back, and Save and Load mirror each other key by key.
 */
using System;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Fin plate to column flange connection. Checks according to EN.
    /// </summary>
    [Connection(@"Bentley.EN.FinPlateBCF", "FinP", "ENFinPlateBCF.html", @"{3F04E0F5-FC26-4781-8083-6B46FDFC507D}")]
    [ENConnection("Shear", "BeamToColumnFlange", "Single plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersEN))]
    public class FinPlateBCF : SteelConnectionElements.SteelConnection, IFinPlateBCF
    {
        /// <summary>
        /// Database used for every name lookup. The defaults take its default section, steel, bolt
        /// and weld names; HasError checks that stored names resolve in it; AssingData turns the
        /// names into the section, material, bolt and weld objects the joint needs. It is assigned
        /// in the constructor before AssignDefaultVariablesValue runs, because that method reads
        /// it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #region AUXILIAR FUNCTIONS
        
        /// <summary>
        /// Copy the spreadsheets data
        /// </summary>
        /// <param name="Target"></param>
        /// <remarks></remarks>
        private void CopySpreadsheetsTo(IFinPlateBCF Target)
        {
            // The target's Loads reference is not reassigned here; its own table receives this
            // table's data through CopyDataTo, so the target keeps the table object it was built
            // with.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assign values for the variables to its default values
        /// </summary>
        /// <remarks></remarks>
        private void AssignDefaultVariablesValue()
        {
            // Mark as defaults:
            base.ResetToDefaults();

            // Assign default variables values:
            BendingCorrectionFactorKc = 1.0;
            // These flags and the options after them reach the design only through the
            // DesignParametersEN object in AssingData, which copies them only when that object is
            // not null.
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            // Starting with a restraint makes IsActive report IDs 2 and 7
            // (BendingCorrectionFactorKc and McrCalculationMethod) as inactive. On a new
            // connection EqualData therefore does not compare those two values, and
            // ObtainEditionVariableData and AcquireData do not deal with them until this flag is
            // cleared.
            HasCLTRestraint = true;
            // Held even while inactive under the restraint flag above, so it is still saved,
            // copied and passed to the design parameters in AssingData.
            McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
            NationalAnnexDescription = "General national annex";
            // Semicolon-separated list kept as one string. HasError hands it to AreValidBoltGrades
            // for ID 9 and returns code 36 when that rejects it; EqualData compares it by ordinal
            // text ignoring case, so a change in letter case alone does not make two connections
            // differ.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0;
            // Two values in one semicolon-separated string; HasError sends it to
            // AreValidBucklingCurveLimits for ID 12 and returns code 35 if it is refused.
            // AssingData passes the string unparsed to the national annex parameters.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85; // <-- default value is 0.85
            // Each partial factor from here to GammaMp is checked in HasError under IDs 14 to 27
            // and returns code 6 unless it is above zero; all the defaults here meet that.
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
            // With the type left at Equation, IsActive reports ID 29 inactive because it needs
            // Constant, so the gammaMs tension value below is held and saved but not compared in
            // EqualData.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            // Same rule as the tension pair: ID 31, the shear value, is active only when this type
            // is Constant.
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            // HasError requires x1 to be above zero under ID 32, but x2 (ID 33) has no check, so
            // the default 0.0 here is accepted.
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            // With the type at Table, IDs 35 and 36 (the two alpha LT values) are inactive because
            // IsActive needs Equation; the 0.4 and 0.2 below only count once the type is switched.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            // With the type at Equation, ID 38 (the factor value below) is inactive; IsActive
            // makes it active only for Constant.
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0.0;
            slopeAngle = 0.0;
            // No HasError case covers ID 45, so any eccentricity value, negative ones included,
            // passes validation and goes to the joint's HorizontalEccentricity as a double.
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            // HasError accepts zero here (ID 46 tests for at least zero and returns code 5 below
            // it), unlike plate sizes and spacings, which must be strictly positive.
            Setback = Quantity.ParsePersistenceString("10 mm");
            // IsActive returns false for ID 47 in every case, so this value is written to the
            // joint in AssingData, saved and copied, but EqualData and AcquireData skip it.
            BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope inputs (dc1 and ct for the top, dc2 and cb for the bottom, as
            // AssingData maps them) start at zero, so none of the three notch visibility functions
            // returns true until both the depth and the length of a cope are positive.
            dc1 = Quantity.ParsePersistenceString("0 mm");
            ct = Quantity.ParsePersistenceString("0 mm");
            dc2 = Quantity.ParsePersistenceString("0 mm");
            cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Set from the model's Column.IsTop in AssignModelData and written to both the joint
            // and the design parameters; ID 55 is active only for an I-shape support.
            ColumnEnd = false;
            SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
            // Plate thickness must be above zero for ID 57, otherwise HasError returns code 6.
            plateTp = Quantity.ParsePersistenceString("10 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With the plate centred, IsActive reports ID 60 (DistTopPlateEdge) inactive; only the
            // Above position activates it, though AssingData still passes the 50 mm default to the
            // joint's DistTopEdge.
            PosC = SteelFrameConnectionElements.ConnectionPosition.CenterLocated;
            DistTopPlateEdge = Quantity.ParsePersistenceString("50 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest count HasError accepts for ID 62, which returns code 10 for
            // one row or fewer; columns need at least one under ID 63.
            Nrow = 2;
            // With a single column IsActive reports ID 64 (SpaH) inactive, as it needs more than
            // one column; SpaH is then neither compared nor offered for editing.
            Ncol = 1;
            // Both spacings, and the end distances and bolt-to-weld distance that follow, must be
            // above zero; HasError returns code 6 for IDs 64 to 68 otherwise.
            SpaH = Quantity.ParsePersistenceString("60 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("50 mm");
            A = Quantity.ParsePersistenceString("50 mm");
            // With Standard holes the slot directions (IDs 70 and 72) are inactive; IsActive turns
            // each on only when its hole type is Slotted or LTSlotted.
            PlateBoltsHT = SteelFrameConnectionElements.HoleTypes.Standard;
            PlateBoltsVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            BeamPlateBoltsHT = SteelFrameConnectionElements.HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            // The weld name must resolve in the database and pass ValidWelds (ID 73), and its size
            // must be above zero (ID 74).
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        #endregion

        #region CONNECTION OVERRIDE MANDATORY FUNCTIONS

        /// <summary>
        /// Return the number of assignable data fields
        /// </summary>
        /// <returns></returns>
        protected override int GetDataCount()
        {
            // The ID switches in this class use IDs 1 to 74; any new input needs its ID added
            // consistently across VariableName, HasError, IsActive, EqualData, AcquireData and the
            // save keys.
            return 75;
        }

        /// <summary>
        /// For each variable return its name to be shown to users
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override string VariableName(int ID)
        {
            // Assign a custom name for each ID
            switch (ID)
            {
                // Each ID maps to a localized label in ENStrings. Some IDs share a resource: 40
                // and 53 use one label, and 41, 54 and 58 use another, so those inputs are shown
                // under the same text.
                case 1:
                    return ENStrings.LABEL_SCR_00000016;
                case 2:
                    return ENStrings.LABEL_SCR_00000105;
                case 3:
                    return ENStrings.LABEL_SCR_0000009D;
                case 4:
                    return ENStrings.LABEL_SCR_0000009E;
                case 5:
                    return ENStrings.LABEL_SCR_00000106;
                case 6:
                    return ENStrings.LABEL_SCR_00000107;
                case 7:
                    return ENStrings.LABEL_SCR_00000108;
                case 8:
                    return ENStrings.LABEL_SCR_00000028;
                case 9:
                    return ENStrings.LABEL_SCR_00000029;
                case 10:
                    return ENStrings.LABEL_SCR_0000002A;
                case 11:
                    return ENStrings.LABEL_SCR_0000002B;
                case 12:
                    return ENStrings.LABEL_SCR_0000002C;
                case 13:
                    return ENStrings.LABEL_SCR_0000002D;
                case 14:
                    return ENStrings.LABEL_SCR_0000002E;
                case 15:
                    return ENStrings.LABEL_SCR_0000002F;
                case 16:
                    return ENStrings.LABEL_SCR_00000030;
                case 17:
                    return ENStrings.LABEL_SCR_00000031;
                case 18:
                    return ENStrings.LABEL_SCR_00000032;
                case 19:
                    return ENStrings.LABEL_SCR_00000033;
                case 20:
                    return ENStrings.LABEL_SCR_00000034;
                case 21:
                    return ENStrings.LABEL_SCR_00000035;
                case 22:
                    return ENStrings.LABEL_SCR_00000036;
                case 23:
                    return ENStrings.LABEL_SCR_00000037;
                case 24:
                    return ENStrings.LABEL_SCR_00000038;
                case 25:
                    return ENStrings.LABEL_SCR_00000039;
                case 26:
                    return ENStrings.LABEL_SCR_0000003A;
                case 27:
                    return ENStrings.LABEL_SCR_0000003B;
                case 28:
                    return ENStrings.LABEL_SCR_0000003C;
                case 29:
                    return ENStrings.LABEL_SCR_0000003D;
                case 30:
                    return ENStrings.LABEL_SCR_0000003E;
                case 31:
                    return ENStrings.LABEL_SCR_0000003F;
                case 32:
                    return ENStrings.LABEL_SCR_00000040;
                case 33:
                    return ENStrings.LABEL_SCR_00000041;
                case 34:
                    return ENStrings.LABEL_SCR_00000042;
                case 35:
                    return ENStrings.LABEL_SCR_00000043;
                case 36:
                    return ENStrings.LABEL_SCR_00000044;
                case 37:
                    return ENStrings.LABEL_SCR_00000045;
                case 38:
                    return ENStrings.LABEL_SCR_00000046;
                case 39:
                    return ENStrings.LABEL_SCR_00000047;
                case 40:
                    return ENStrings.LABEL_SCR_00000048;
                case 41:
                    return ENStrings.LABEL_SCR_00000049;
                case 42:
                    return ENStrings.LABEL_SCR_000000A7;
                case 43:
                    return ENStrings.LABEL_SCR_000000DD;
                case 44:
                    return ENStrings.LABEL_SCR_000000A1;
                case 45:
                    return ENStrings.LABEL_SCR_00000109;
                case 46:
                    return ENStrings.LABEL_SCR_0000010A;
                case 47:
                    return ENStrings.LABEL_SCR_000001EA;
                case 48:
                    return ENStrings.LABEL_SER_00000005;
                case 49:
                    return ENStrings.LABEL_SCR_0000010B;
                case 50:
                    return ENStrings.LABEL_SCR_0000010C;
                case 51:
                    return ENStrings.LABEL_SCR_0000010D;
                case 52:
                    return ENStrings.LABEL_SCR_0000010E;
                case 53:
                    return ENStrings.LABEL_SCR_00000048;
                case 54:
                    return ENStrings.LABEL_SCR_00000049;
                case 55:
                    return ENStrings.LABEL_SCR_0000010F;
                case 56:
                    return ENStrings.LABEL_SCR_000001EE;
                case 57:
                    return ENStrings.LABEL_SCR_00000154;
                case 58:
                    return ENStrings.LABEL_SCR_00000049;
                case 59:
                    return ENStrings.LABEL_SCR_00000111;
                case 60:
                    return ENStrings.LABEL_SCR_00000112;
                case 61:
                    return ENStrings.LABEL_SCR_000000BA;
                case 62:
                    return ENStrings.LABEL_SCR_0000015C;
                case 63:
                    return ENStrings.LABEL_SCR_0000015D;
                case 64:
                    return ENStrings.LABEL_SCR_00000115;
                case 65:
                    return ENStrings.LABEL_SCR_00000116;
                case 66:
                    return ENStrings.LABEL_SCR_00000117;
                case 67:
                    return ENStrings.LABEL_SCR_00000118;
                case 68:
                    return ENStrings.LABEL_SCR_0000015E;
                case 69:
                    return ENStrings.LABEL_SCR_000000BB;
                case 70:
                    return ENStrings.LABEL_SCR_000000BC;
                case 71:
                    return ENStrings.LABEL_SCR_00000119;
                case 72:
                    return ENStrings.LABEL_SCR_0000011A;
                case 73:
                    return ENStrings.LABEL_SCR_000000EC;
                case 74:
                    return ENStrings.LABEL_SCR_0000015F;

                // IDs outside 1 to 74, such as 0 or 75, get an empty label rather than an
                // exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Check if a certain variable has error
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override int? HasError(int ID)
        {
            // Returns null when the input with this ID is acceptable or has no check, and
            // otherwise an integer code. Tests written as !(x > 0d) also fail for NaN, since every
            // comparison with NaN is false, so a NaN value returns the same code as a non-positive
            // one. In multi-step cases the first failing test decides the code.
            switch (ID)
            {
                case 2:
                    // Accepts the range above 0 up to and including 1: 1.0 or 0.5 pass, while 0,
                    // -0.2 or 1.2 return code 30.
                    if (!(BendingCorrectionFactorKc > 0d) || !(BendingCorrectionFactorKc <= 1d))
                    {
                        return 30;
                    }

                    break;
                case 9:
                    if (!AreValidBoltGrades(AllowedBoltGrades))
                    {
                        return 36;
                    }

                    break;
                case 11:
                    // Only a lower bound is enforced here: any factor above zero passes, including
                    // values above 1.
                    if (!(BoltPreloadReductionFactor > 0d))
                    {
                        return 6;
                    }

                    break;
                case 12:
                    if (!AreValidBucklingCurveLimits(BucklingCurveLimits))
                    {
                        return 35;
                    }

                    break;
                case 13:
                    if (!(AlphaCCFactor > 0d))
                    {
                        return 6;
                    }

                    break;
                case 14:
                    // The partial factor cases from here to ID 27 share one pattern: each value
                    // must be above zero, with no upper limit, and code 6 is returned otherwise.
                    if (!(PartialSafetyFactorsGammaM0 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 15:
                    if (!(PartialSafetyFactorsGammaM1 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 16:
                    if (!(PartialSafetyFactorsGammaM2 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 17:
                    if (!(PartialSafetyFactorsGammaM3 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 18:
                    if (!(PartialSafetyFactorsGammaM3Ser > 0d))
                    {
                        return 6;
                    }

                    break;
                case 19:
                    if (!(PartialSafetyFactorsGammaM4 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 20:
                    if (!(PartialSafetyFactorsGammaM5 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 21:
                    if (!(PartialSafetyFactorsGammaM6Ser > 0d))
                    {
                        return 6;
                    }

                    break;
                case 22:
                    if (!(PartialSafetyFactorsGammaM7 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 23:
                    if (!(PartialSafetyFactorsGammaM2Section > 0d))
                    {
                        return 6;
                    }

                    break;
                case 24:
                    if (!(PartialSafetyFactorsGammaMc > 0d))
                    {
                        return 6;
                    }

                    break;
                case 25:
                    if (!(PartialSafetyFactorsGammaMu > 0d))
                    {
                        return 6;
                    }

                    break;
                case 26:
                    if (!(PartialSafetyFactorsGammaMsre > 0d))
                    {
                        return 6;
                    }

                    break;
                case 27:
                    if (!(PartialSafetyFactorsGammaMp > 0d))
                    {
                        return 6;
                    }

                    break;
                case 29:
                    // Checks the value whether or not ID 29 is currently active; IsActive is not
                    // consulted inside HasError.
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0d))
                    {
                        return 6;
                    }

                    break;
                case 31:
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0d))
                    {
                        return 6;
                    }

                    break;
                case 32:
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 35:
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0d))
                    {
                        return 6;
                    }

                    break;
                case 38:
                    if (!(LateralTorsionBucklingModificationFactor > 0d))
                    {
                        return 6;
                    }

                    break;
                case 39:
                    if (!(LateralTorsionBucklingBetaFactor > 0d))
                    {
                        return 6;
                    }

                    break;
                case 40:

                    // Check if the name isn't empty string
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;

                    // Check if exists on the database
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;

                    // Check if it is an I-shape or a built-up shape
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.BShape))
                        return 45;

                    // Skewed or sloped beams must be I-shapes
                    if ((!(Math.Abs(SkewAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SkewAngle) < 1d) || (!(Math.Abs(slopeAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(slopeAngle) < 1d))
                        return 46;

                    break;
                // Same three-step pattern as the other material inputs: empty name gives 0, a name
                // missing from the database gives 1, and a material that ValidMaterial rejects
                // gives 14.
                case 41:

                    // Check if the name isn't empty string
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;

                    // Check if exists on the database
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;

                    // Check if it is a valid material
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 14;

                    break;
                case 42:
                    if (!(MemberLength1.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;
                case 43:
                    // The magnitude is tested, so -50 passes like 50; the limit is 60 plus the
                    // MathEx.ZERO tolerance, and 61 returns code 4.
                    if (!(Math.Abs(SkewAngle) < 60d + MathEx.ZERO))
                    {
                        return 4;
                    }

                    break;
                case 44:
                    // Slope works like skew with a limit of 45 plus tolerance on the magnitude; 46
                    // or -46 returns code 4.
                    if (!(Math.Abs(slopeAngle) < 45d + MathEx.ZERO))
                    {
                        return 4;
                    }

                    break;
                case 46:
                    if (!(Setback.ToDouble() >= 0d))
                    {
                        return 5;
                    }

                    break;
                case 47:
                    // Returns code 2 unless the beam section is a plain I-shape, so a built-up
                    // section accepted under ID 40 still fails this test.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;

                    break;
                case 49:
                    // Cope depths and lengths may be zero, which means no cope; only negative
                    // values return code 5.
                    if (!(dc1.ToDouble() >= 0d))
                    {
                        return 5;
                    }

                    break;
                case 50:
                    if (!(ct.ToDouble() >= 0d))
                    {
                        return 5;
                    }

                    break;
                case 51:
                    if (!(dc2.ToDouble() >= 0d))
                    {
                        return 5;
                    }

                    break;
                case 52:
                    if (!(cb.ToDouble() >= 0d))
                    {
                        return 5;
                    }

                    break;
                // The support may be an I-shape or a rectangular or circular hollow section,
                // matching the three support visibility functions further down; any other shape
                // returns code 9.
                case 53:

                    // Check if the name isn't empty string
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;

                    // Check if exists on the database
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;

                    // Check if is valid
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 9;
                    break;
                case 54:

                    // Check if the name isn't empty string
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;

                    // Check if exists on the database
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1;

                    // Check if it is a valid material
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 14;

                    break;
                case 57:
                    if (!(plateTp.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;
                case 58:

                    // Check if the name isn't empty string
                    if (string.IsNullOrWhiteSpace(PlateMaterial))
                        return 0;

                    // Check if exists on the database
                    if (mDatabase.Materials[PlateMaterial] == null)
                        return 1;

                    // Check if it is a valid material
                    if (!ValidMaterial(PlateMaterial))
                        return 14;

                    break;
                case 60:
                    if (!(DistTopPlateEdge.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;
                case 61:

                    // Check if the name isn't empty string
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;

                    // Check if exists on the database
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;

                    // Check if it is a valid bolt
                    if (!ValidBolt(Bolt))
                        return 16;

                    break;
                case 62:
                    // A single row returns code 10, so a valid plate has at least two rows; the
                    // column test below only rejects zero or negative counts.
                    if (Nrow <= 1)
                    {
                        return 10;
                    }

                    break;
                case 63:
                    if (Ncol <= 0)
                    {
                        return 10;
                    }

                    break;
                case 64:
                    if (!(SpaH.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;
                case 65:
                    if (!(SpaV.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;
                case 66:
                    if (!(Lev.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;
                case 67:
                    if (!(Leh.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;
                case 68:
                    if (!(A.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;

                // Weld validation mirrors the bolt case above, with ValidWelds deciding the last
                // step and code 15 for a rejected weld.
                case 73:
                    // Check if the name isn't empty string
                    if (string.IsNullOrWhiteSpace(Weld))
                        return 0;

                    // Check if exists on the database
                    if (mDatabase.Welds[Weld] == null)
                        return 1;

                    // Check if weld is valid
                    if (!ValidWelds(Weld))
                        return 15;

                    break;

                case 74:
                    if (!(WeldSize.ToDouble() > 0d))
                    {
                        return 6;
                    }

                    break;

            }

            // Reached by every ID that passed its tests and by IDs with no case at all, for
            // example 1, 3 to 8, 10, 45, 55, 56, 59 and 69 to 72.
            return null;
        }

        #endregion

        #region CONNECTION OVERRIDE OPTIONAL FUNCTIONS

        /// <summary>
        /// Create a new connection.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Database"></param>
        /// <remarks></remarks>
        public FinPlateBCF(Guid ID, IConnectionDatabase Database): base(ID, Database)
        {
            // Must come before the defaults, which read the database's default section, material,
            // bolt and weld names.
            mDatabase = Database;
            // Loads is created after the defaults and is not touched by
            // AssignDefaultVariablesValue, so a later ResetToDefaults keeps the existing loads
            // table.
            AssignDefaultVariablesValue();

            // Create tables:
            Loads = new LoadsV2AxMmaxMLT("Loads");
        }

        /// <summary>
        /// Copy the data from this to other
        /// </summary>
        /// <param name="Target"></param>
        /// <remarks></remarks>
        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs first, then every property of this class is copied, and the loads
            // table goes last through CopySpreadsheetsTo.
            base.CopyDataTo(Target);

            // The target is expected to implement IFinPlateBCF; every property it exposes is set
            // from this instance, active or not.
            var Targetter = Target as IFinPlateBCF;
            Targetter.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
            Targetter.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            Targetter.IsCorrosionExposed = IsCorrosionExposed;
            Targetter.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            Targetter.HasCLTRestraint = HasCLTRestraint;
            Targetter.McrCalculationMethod = McrCalculationMethod;
            Targetter.NationalAnnexDescription = NationalAnnexDescription;
            Targetter.AllowedBoltGrades = AllowedBoltGrades;
            Targetter.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            Targetter.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            Targetter.BucklingCurveLimits = BucklingCurveLimits;
            Targetter.AlphaCCFactor = AlphaCCFactor;
            Targetter.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            Targetter.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            Targetter.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            Targetter.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            Targetter.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            Targetter.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            Targetter.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            Targetter.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            Targetter.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            Targetter.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            Targetter.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            Targetter.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            Targetter.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            Targetter.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            Targetter.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            Targetter.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            Targetter.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            Targetter.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            Targetter.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            Targetter.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            Targetter.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            Targetter.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            Targetter.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            Targetter.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            Targetter.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            Targetter.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            Targetter.BeamSection = BeamSection;
            Targetter.BeamPlateMaterial = BeamPlateMaterial;
            Targetter.MemberLength1 = MemberLength1;
            Targetter.SkewAngle = SkewAngle;
            Targetter.slopeAngle = slopeAngle;
            Targetter.ConnEcc = ConnEcc;
            Targetter.Setback = Setback;
            Targetter.BeamFlangePosition = BeamFlangePosition;
            Targetter.Rotation = Rotation;
            Targetter.dc1 = dc1;
            Targetter.ct = ct;
            Targetter.dc2 = dc2;
            Targetter.cb = cb;
            Targetter.SupportSection = SupportSection;
            Targetter.SupportPlateMaterial = SupportPlateMaterial;
            Targetter.ColumnEnd = ColumnEnd;
            Targetter.SupportFlangePosition = SupportFlangePosition;
            Targetter.plateTp = plateTp;
            Targetter.PlateMaterial = PlateMaterial;
            Targetter.PosC = PosC;
            Targetter.DistTopPlateEdge = DistTopPlateEdge;
            Targetter.Bolt = Bolt;
            Targetter.Nrow = Nrow;
            Targetter.Ncol = Ncol;
            Targetter.SpaH = SpaH;
            Targetter.SpaV = SpaV;
            Targetter.Lev = Lev;
            Targetter.Leh = Leh;
            Targetter.A = A;
            Targetter.PlateBoltsHT = PlateBoltsHT;
            Targetter.PlateBoltsVertSlot = PlateBoltsVertSlot;
            Targetter.BeamPlateBoltsHT = BeamPlateBoltsHT;
            Targetter.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            Targetter.Weld = Weld;
            Targetter.WeldSize = WeldSize;

            // The table copy fills the target's existing Loads object instead of handing over this
            // instance's table.
            CopySpreadsheetsTo(Targetter);
        }

        /// <summary>
        /// Check if a certain variable is enabled
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public override bool IsActive(int ID)
		{
			// Only the IDs listed here depend on other inputs; every other ID takes the answer of
			// base.IsActive. The result drives EqualData, AcquireData and
			// ObtainEditionVariableData, so changing a rule here changes what is compared, read
			// back and offered for editing.
			switch (ID)
			{
				// Kc and the Mcr method matter only without a restraint: with HasCLTRestraint true
				// both are inactive.
				case 2:
                    return (!HasCLTRestraint);
                case 7:
                    return (!HasCLTRestraint);
                // The gammaMs value for fasteners is active only for the Constant type; with
                // Equation or Table it is ignored.
                case 29:
                    return (FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant);
                case 31:
                    return (FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant);
                case 35:
                    // Both alpha LT values, x1 and x2, switch on together only when the factor
                    // type is Equation.
                    return (LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
                case 36:
                    return (LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation);
                case 38:
                    return (LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant);
                // A built-up beam section leaves skew and slope inactive, so they are neither
                // compared nor read back from the joint for such beams.
                case 43:
                    return MatchesShape(BeamSection, SectionShapes.I); //check if Beam Section is I-shape
                case 44:
                    return MatchesShape(BeamSection, SectionShapes.I); //check if Beam Section is I-shape
                // Beam flange position is never active, whatever the section.
                case 47:
                    return false;
                // Section rotation only matters for a built-up beam section; for an I-shape it is
                // inactive.
                case 48:
                    return MatchesShape(BeamSection, SectionShapes.BShape);
                // The column end option applies only to an I-shape support; for hollow sections it
                // is inactive.
                case 55:
                    return MatchesShape(SupportSection, SectionShapes.I); //check if Column Section is I-shape
				case 56:
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection); //check if Column Section is I-shape and not symmetric
                // The distance to the top plate edge is editable only when the plate is positioned
                // Above; centred or other positions leave it inactive.
                case 60:
                    return (PosC == SteelFrameConnectionElements.ConnectionPosition.Above);
                // Horizontal spacing needs at least two bolt columns: Ncol of 1 makes it inactive,
                // Ncol of 2 makes it active.
                case 64:
                    return Ncol > 1;
                // A slot direction means something only for slotted holes, so Standard or other
                // hole types leave it inactive.
                case 70:
                    return (PlateBoltsHT == SteelFrameConnectionElements.HoleTypes.Slotted) || (PlateBoltsHT == SteelFrameConnectionElements.HoleTypes.LTSlotted);
                case 72:
                    return (BeamPlateBoltsHT == SteelFrameConnectionElements.HoleTypes.Slotted) || (BeamPlateBoltsHT == SteelFrameConnectionElements.HoleTypes.LTSlotted);
            }

            return base.IsActive(ID); //all ther variables call framework method
		}
        
        /// <summary>
        /// Check if a this connection has the same data as the provided connection
        /// </summary>
        /// <param name="Other"></param>
        /// <returns></returns>
        public override bool EqualData(CDFConnection Other)
        {
            // The is test also accepts a type derived from FinPlateBCF; any other connection type
            // is never equal.
            if (!(Other is FinPlateBCF))
                return false;

            // Every test uses this instance's IsActive, so an input inactive here is skipped
            // whatever the other connection holds. Doubles differ only when more than MathEx.ZERO
            // apart, names compare by ordinal text ignoring case, and Quantity values use their !=
            // operator. The first difference found returns false.
            var otherAsFinPlate = (FinPlateBCF)Other;

            // Any active variable with a different value?
            if (IsActive(2) && Math.Abs(otherAsFinPlate.BendingCorrectionFactorKc - BendingCorrectionFactorKc) > MathEx.ZERO)
                return false;
            if (IsActive(3) && otherAsFinPlate.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
                return false;
            if (IsActive(4) && otherAsFinPlate.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(5) && otherAsFinPlate.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity)
                return false;
            if (IsActive(6) && otherAsFinPlate.HasCLTRestraint != HasCLTRestraint)
                return false;
            if (IsActive(7) && otherAsFinPlate.McrCalculationMethod != McrCalculationMethod)
                return false;
            // Ordinal comparison ignoring case treats "Section A" and "section a" as equal, so
            // only differences beyond letter case count.
            if (IsActive(8) && !otherAsFinPlate.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && !otherAsFinPlate.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && otherAsFinPlate.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;
            if (IsActive(11) && Math.Abs(otherAsFinPlate.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive(12) && !otherAsFinPlate.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && Math.Abs(otherAsFinPlate.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive(14) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive(15) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive(17) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive(18) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive(19) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive(20) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive(21) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive(22) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive(23) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive(24) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive(25) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive(26) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive(27) && Math.Abs(otherAsFinPlate.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive(28) && otherAsFinPlate.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive(29) && Math.Abs(otherAsFinPlate.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive(30) && otherAsFinPlate.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(31) && Math.Abs(otherAsFinPlate.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive(32) && Math.Abs(otherAsFinPlate.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(33) && Math.Abs(otherAsFinPlate.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(34) && otherAsFinPlate.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(35) && Math.Abs(otherAsFinPlate.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(36) && Math.Abs(otherAsFinPlate.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(37) && otherAsFinPlate.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(38) && Math.Abs(otherAsFinPlate.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive(39) && Math.Abs(otherAsFinPlate.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            if (IsActive(40) && !otherAsFinPlate.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(41) && !otherAsFinPlate.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(42) && otherAsFinPlate.MemberLength1 != MemberLength1)
                return false;
            if (IsActive(43) && Math.Abs(otherAsFinPlate.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(44) && Math.Abs(otherAsFinPlate.slopeAngle - slopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(45) && otherAsFinPlate.ConnEcc != ConnEcc)
                return false;
            if (IsActive(46) && otherAsFinPlate.Setback != Setback)
                return false;
            if (IsActive(47) && otherAsFinPlate.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(48) && otherAsFinPlate.Rotation != Rotation)
                return false;
            if (IsActive(49) && otherAsFinPlate.dc1 != dc1)
                return false;
            if (IsActive(50) && otherAsFinPlate.ct != ct)
                return false;
            if (IsActive(51) && otherAsFinPlate.dc2 != dc2)
                return false;
            if (IsActive(52) && otherAsFinPlate.cb != cb)
                return false;
            if (IsActive(53) && !otherAsFinPlate.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(54) && !otherAsFinPlate.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(55) && otherAsFinPlate.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(56) && otherAsFinPlate.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(57) && otherAsFinPlate.plateTp != plateTp)
                return false;
            if (IsActive(58) && !otherAsFinPlate.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(59) && otherAsFinPlate.PosC != PosC)
                return false;
            if (IsActive(60) && otherAsFinPlate.DistTopPlateEdge != DistTopPlateEdge)
                return false;
            if (IsActive(61) && !otherAsFinPlate.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(62) && otherAsFinPlate.Nrow != Nrow)
                return false;
            if (IsActive(63) && otherAsFinPlate.Ncol != Ncol)
                return false;
            if (IsActive(64) && otherAsFinPlate.SpaH != SpaH)
                return false;
            if (IsActive(65) && otherAsFinPlate.SpaV != SpaV)
                return false;
            if (IsActive(66) && otherAsFinPlate.Lev != Lev)
                return false;
            if (IsActive(67) && otherAsFinPlate.Leh != Leh)
                return false;
            if (IsActive(68) && otherAsFinPlate.A != A)
                return false;
            if (IsActive(69) && otherAsFinPlate.PlateBoltsHT != PlateBoltsHT)
                return false;
            if (IsActive(70) && otherAsFinPlate.PlateBoltsVertSlot != PlateBoltsVertSlot)
                return false;
            if (IsActive(71) && otherAsFinPlate.BeamPlateBoltsHT != BeamPlateBoltsHT)
                return false;
            if (IsActive(72) && otherAsFinPlate.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
                return false;
            if (IsActive(73) && !otherAsFinPlate.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(74) && otherAsFinPlate.WeldSize != WeldSize)
                return false;

            // Ok, all variables have the same value...
            return true;
        }

        /// <summary>
        /// Assign data to joint object
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        /// <remarks></remarks>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint is expected to be a SinglePlateJoint, while the design parameters may be
            // absent: every write to parameters sits in a null check and every write to the joint
            // does not. UpdateData is called only after all joint properties are assigned, so new
            // assignments belong before it.
            var singlePlateJoint = Joint as SinglePlateJoint;
            var parameters = DesignParameters as DesignParametersEN;

            // The plate type and joint type are fixed for this connection and not taken from user
            // input.
            singlePlateJoint.SinglePlateType = SteelFrameConnectionElements.SinglePlateTypes.Standard;

            // Note - here we're using general setup properties:
            // Assign section
            singlePlateJoint.SupportSection = mDatabase.Sections[SupportSection];
            // Assign beam section
            singlePlateJoint.BeamSection = mDatabase.Sections[BeamSection];
            // Assign joint type
            singlePlateJoint.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnFlange;
            // Fixed to true for this beam-to-column-flange setup; no input controls it.
            singlePlateJoint.IsBeamEndInsideSupport = true;
            // Assign plate eccentricity calculation method
            singlePlateJoint.EccentrictyCalcMethod = SteelFrameConnectionElements.SinglePlateEccentricityCalcMethod.ClearanceToLocalMajor;
            // Assign beam material (for bolts bearing checking)
            singlePlateJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // Assign the top cope depth
            singlePlateJoint.TopCopeDepth = dc1.ToDouble();
            // Assign the top cope length
            singlePlateJoint.TopCopeLength = ct.ToDouble();
            // Assign the bottom cope depth
            singlePlateJoint.BottomCopeDepth = dc2.ToDouble();
            // Assign the bottom cope length
            singlePlateJoint.BottomCopeLength = cb.ToDouble();
            // Assign the skew angle
            singlePlateJoint.SkewAngle = SkewAngle;
            // Assign the slope angle
            singlePlateJoint.SlopeAngle = slopeAngle;
            // Assign the horizontal eccentricity
            singlePlateJoint.HorizontalEccentricity = ConnEcc.ToDouble();

            // The member length and column end flag are copied to the design parameters only when
            // they were supplied; the joint still gets the column end flag right after.
            if (parameters != null)
		    {
                // Assign the members length 1
                parameters.MemberLength1 = MemberLength1.ToDouble();
                // Assign the column end designation
                parameters.IsColumnEnd = ColumnEnd;
		    }


            // Assign the column end designation
            singlePlateJoint.IsColumnEnd = ColumnEnd;
            // Assign support material
            singlePlateJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // Assign the Setback
            singlePlateJoint.Setback = Setback.ToDouble();

            // The combination flags and CLT restraint go only to the design parameters; the joint
            // itself has no property for them here.
            if (parameters != null)
            {
                // Assign exposure combination crition
                parameters.IsCorrosionExposed = IsCorrosionExposed;
                // Assign structural integrity combination crition
                parameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
                // Assign has CLT restraint
                parameters.HasCLTRestraint = HasCLTRestraint;
            }

            // Assign plate thickness
            singlePlateJoint.SinglePlateTp = plateTp.ToDouble();
            // Assign plate material
            singlePlateJoint.Material = mDatabase.Materials[PlateMaterial];
            // Assin the positin of the connection element
            singlePlateJoint.PosOfConnection = PosC;
            // Assign the distance from the top edge of the beam to the first line
            singlePlateJoint.DistTopEdge = DistTopPlateEdge.ToDouble();
            // Assign the number of rows of bolts
            singlePlateJoint.SinglePlateNrow = Nrow;
            // Assign the number of colunms of bolts
            singlePlateJoint.SinglePlateNcol = Ncol;
            // Assign the horizontal distance between bolts
            singlePlateJoint.SinglePlateSpaH = SpaH.ToDouble();
            // Assign the vertical distance between bolts
            singlePlateJoint.SinglePlateSpaV = SpaV.ToDouble();
            // Assign the vertical end distance
            singlePlateJoint.SinglePlateLeV = Lev.ToDouble();
            // Assign the horizontal end distance
            singlePlateJoint.SinglePlateLeH = Leh.ToDouble();
            // Assign the distance from the bolt line to the weld line
            singlePlateJoint.DistanceBoltLineWeldLine = A.ToDouble();
            // Assign the bolt type
            singlePlateJoint.BoltsPlate = mDatabase.Bolts[Bolt];
            // Assign the holes type
            singlePlateJoint.SinglePlateHoleType = PlateBoltsHT;
            // Assign the verical slot direction
            singlePlateJoint.SinglePlateVertSlot = PlateBoltsVertSlot;
            // Assign the holes type
            singlePlateJoint.BeamHoleType = BeamPlateBoltsHT;
            // Assign the verical slot direction
            singlePlateJoint.BeamVertSlot = BeamPlateBoltsVertSlot;
            // Assign the weld material
            singlePlateJoint.SinglePlateWeld = mDatabase.Welds[Weld];
            // Assign weld size
            singlePlateJoint.SinglePlateWeldSize = WeldSize.ToDouble();

            // Mirrors AssignModelData in reverse: the same national annex sub-objects read from
            // the model there are filled here from this connection's values, so the two lists must
            // stay in step when a field is added.
            if (parameters != null)
            {
                // Assign the bending correction factor kc for bolt checks
                parameters.BendingCorrectionFactorKc = BendingCorrectionFactorKc;
                // Assign the designation "shear plane passes through bolt threads"
                parameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
                // Assign the elastic buckling moment method
                parameters.McrCalculationMethod = McrCalculationMethod;
                // Assign the national annex description
                parameters.NationalAnnexParameters.Description = NationalAnnexDescription;
                // Assign the national annex allowed bolt grades
                parameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
                // Assign the national annex effective resistances of bolt rows table selection
                parameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
                // Assign the national annex bolt preload reduction factor
                parameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
                // Assign unstiffened buckling curve limits of applicability
                parameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
                // Assign the AlphaCC Factor
                parameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
                // Assign the national annex partial factors data
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
                parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
                // Assign the national annex fasteners gamma factors data
                parameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
                // Both the type and the value are passed for tension and for shear, even when the
                // type makes the value inactive in IsActive.
                parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
                parameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
                parameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
                // Assign the national annex lateral torsional buckling data
                parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
                parameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
                // The alpha LT factor type is set between the lambda and alpha value pairs; all
                // three LT factor settings are copied whether or not IsActive marks them active.
                parameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
                parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
                parameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
                parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
                parameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
                parameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            }
            
            // Assign the beam flange position
            singlePlateJoint.BeamFlangePosition = BeamFlangePosition;
            // Assign the section rotation
            singlePlateJoint.Rotation = Rotation;
            // Assign the support flange position
            singlePlateJoint.SupportFlangePosition = SupportFlangePosition;

            // Assign model:
            singlePlateJoint.UpdateData();
        }

        /// <summary>
        /// Acquire data from joint object
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        /// <remarks></remarks>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Copies joint values back into this connection, but only for inputs that IsActive
            // reports active and, for named objects, only when the joint holds an object, so a
            // null section, material, bolt or weld leaves the stored name unchanged. Member
            // length, column end and the design parameters are not read back here.
            var singlePlateJoint = Joint as SinglePlateJoint;
            
            // Acquire data:
            if (IsActive(40) && (singlePlateJoint.BeamSection != null))
                BeamSection = singlePlateJoint.BeamSection.Name;

            if (IsActive(41) && (singlePlateJoint.BeamMaterial != null))
                BeamPlateMaterial = singlePlateJoint.BeamMaterial.Name;

            if (IsActive(43))
                SkewAngle = singlePlateJoint.SkewAngle;

            if (IsActive(44))
                slopeAngle = singlePlateJoint.SlopeAngle;

            // FromSample builds the Quantity from the joint's double with the current value as the
            // sample, so each length is rebuilt around the Quantity it replaces.
            if (IsActive(45))
                ConnEcc = Quantity.FromSample(singlePlateJoint.HorizontalEccentricity, ConnEcc);

            if (IsActive(46))
                Setback = Quantity.FromSample(singlePlateJoint.Setback, Setback);

            if (IsActive(47))
                BeamFlangePosition = singlePlateJoint.BeamFlangePosition;

            if (IsActive(48))
                Rotation = singlePlateJoint.Rotation;

            if (IsActive(49))
                dc1 = Quantity.FromSample(singlePlateJoint.TopCopeDepth, dc1);

            if (IsActive(50))
                ct = Quantity.FromSample(singlePlateJoint.TopCopeLength, ct);

            if (IsActive(51))
                dc2 = Quantity.FromSample(singlePlateJoint.BottomCopeDepth, dc2);

            if (IsActive(52))
                cb = Quantity.FromSample(singlePlateJoint.BottomCopeLength, cb);

            if (IsActive(53) && (singlePlateJoint.SupportSection != null))
                SupportSection = singlePlateJoint.SupportSection.Name;

            if (IsActive(54) && (singlePlateJoint.SupportMaterial != null))
                SupportPlateMaterial = singlePlateJoint.SupportMaterial.Name;

            if (IsActive(56))
                SupportFlangePosition = singlePlateJoint.SupportFlangePosition;

            if (IsActive(57))
                plateTp = Quantity.FromSample(singlePlateJoint.SinglePlateTp, plateTp);

            if (IsActive(58) && (singlePlateJoint.Material != null))
                PlateMaterial = singlePlateJoint.Material.Name;

            if (IsActive(59))
                PosC = singlePlateJoint.PosOfConnection;

            if (IsActive(60))
                DistTopPlateEdge = Quantity.FromSample(singlePlateJoint.DistTopEdge, DistTopPlateEdge);

            if (IsActive(61) && (singlePlateJoint.BoltsPlate != null))
                Bolt = singlePlateJoint.BoltsPlate.Name;

            // Bolt counts come back as plain ints, with no check against the minimums HasError
            // enforces.
            if (IsActive(62))
                Nrow = singlePlateJoint.SinglePlateNrow;

            if (IsActive(63))
                Ncol = singlePlateJoint.SinglePlateNcol;

            if (IsActive(64))
                SpaH = Quantity.FromSample(singlePlateJoint.SinglePlateSpaH, SpaH);

            if (IsActive(65))
                SpaV = Quantity.FromSample(singlePlateJoint.SinglePlateSpaV, SpaV);

            if (IsActive(66))
                Lev = Quantity.FromSample(singlePlateJoint.SinglePlateLeV, Lev);

            if (IsActive(67))
                Leh = Quantity.FromSample(singlePlateJoint.SinglePlateLeH, Leh);

            if (IsActive(68))
                A = Quantity.FromSample(singlePlateJoint.DistanceBoltLineWeldLine, A);

            if (IsActive(69))
                PlateBoltsHT = singlePlateJoint.SinglePlateHoleType;

            if (IsActive(70))
                PlateBoltsVertSlot = singlePlateJoint.SinglePlateVertSlot;

            if (IsActive(71))
                BeamPlateBoltsHT = singlePlateJoint.BeamHoleType;

            if (IsActive(72))
                BeamPlateBoltsVertSlot = singlePlateJoint.BeamVertSlot;

            if (IsActive(73) && (singlePlateJoint.SinglePlateWeld != null))
                Weld = singlePlateJoint.SinglePlateWeld.Name;

            // Weld size is the last input read back, mirroring its last place in AssingData.
            if (IsActive(74))
                WeldSize = Quantity.FromSample(singlePlateJoint.SinglePlateWeldSize, WeldSize);
        }
        
        /// <summary>
        /// Assign values to variables according to the design default values
        /// </summary>
        public override void ResetToDefaults()
        {
            // Call the auxiliar function
            AssignDefaultVariablesValue();
        }

		/// <summary>
		/// Save the connection data into the provided repository
		/// </summary>
		/// <param name="Data"></param>
		/// <remarks></remarks>
		public override void Save(IData Data)
		{
			// Order is base data, then the loads table under the key "Loads", then each variable
			// under a key equal to its property name; Load reads the same keys, so renaming a key
			// here breaks reading earlier saved data unless Load is changed to match.
			base.Save(Data);

			// Save Tables data: 
			Loads.SaveToRepository("Loads", Data);

			// Save variables data:
			Data.Write("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
			// Booleans, doubles and strings are written directly, while each enum is stored as its
			// int value and Quantity values go through QuantityRepositoryTools.
			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
			Data.Write("HasCLTRestraint", HasCLTRestraint);
			Data.Write("McrCalculationMethod", (int)McrCalculationMethod);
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
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			// Quantity inputs use QuantityRepositoryTools rather than Data.Write, and Load reads
			// them back through the same helper.
			QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
			Data.Write("SkewAngle", SkewAngle);
			Data.Write("slopeAngle", slopeAngle);
			QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("Rotation", (int)Rotation);
			QuantityRepositoryTools.Write(Data, "dc1", dc1);
			QuantityRepositoryTools.Write(Data, "ct", ct);
			QuantityRepositoryTools.Write(Data, "dc2", dc2);
			QuantityRepositoryTools.Write(Data, "cb", cb);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
			Data.Write("PlateMaterial", PlateMaterial);
			Data.Write("PosC", (int)PosC);
			QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
			Data.Write("Bolt", Bolt);
			Data.Write("Nrow", Nrow);
			Data.Write("Ncol", Ncol);
			QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
			QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			QuantityRepositoryTools.Write(Data, "Leh", Leh);
			QuantityRepositoryTools.Write(Data, "A", A);
			Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
			Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
			Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
			Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
			Data.Write("Weld", Weld);
			// Weld size is the last key saved, matching the last read in Load.
			QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
		}

		/// <summary>
		/// Load the connection data from the provided repository
		/// </summary>
		/// <param name="Data"></param>
		/// <remarks></remarks>
		public override void Load(IData Data)
		{
			// Runs in the same order as Save: base data, loads table, then variables. Each read
			// passes the current value as its default argument, normally the value set by the
			// constructor.
			base.Load(Data);

			// Load Tables data: 
			Loads.ReadFromRepository(Data, "Loads");

			// Load variables data:
			BendingCorrectionFactorKc = Data.Read("BendingCorrectionFactorKc", BendingCorrectionFactorKc);
			ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
			HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
			// Enums are read as ints and cast back to their type, so the stored number must keep
			// the same meaning in the enum.
			McrCalculationMethod = (ElasticBucklingMomentMethod)Data.Read("McrCalculationMethod", (int)McrCalculationMethod);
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
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			// Quantity values are read back with the same helper that wrote them, again with the
			// current value as the fallback argument.
			MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
			SkewAngle = Data.Read("SkewAngle", SkewAngle);
			slopeAngle = Data.Read("slopeAngle", slopeAngle);
			ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
			dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
			ct = QuantityRepositoryTools.Read(Data, "ct", ct);
			dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
			cb = QuantityRepositoryTools.Read(Data, "cb", cb);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
			SupportFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
			PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
			PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);
			DistTopPlateEdge = QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
			Bolt = Data.Read("Bolt", Bolt);
			Nrow = Data.Read("Nrow", Nrow);
			Ncol = Data.Read("Ncol", Ncol);
			SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
			SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
			Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
			Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
			A = QuantityRepositoryTools.Read(Data, "A", A);
            // Hole types and slot directions use the same int cast round trip as the other enums.
            PlateBoltsHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
			BeamPlateBoltsHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
			BeamPlateBoltsVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
			Weld = Data.Read("Weld", Weld);
			// Weld size is the final read, matching the final write in Save.
			WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
		}

	    /// <summary>
	    /// Return the connection editable variables
	    /// </summary>
	    /// <param name="Location"></param>
	    /// <param name="VariableName"></param>
	    /// <returns></returns>
	    /// <remarks></remarks>
	    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is handled; any other location, or an unlisted variable number at
            // location 0, ends in the ArgumentException below.
            if (Location == 0)
            {
                // Maps outside variable numbers to this class's input IDs, for example 15 to ID 40
                // and 86 to ID 45, and returns an invalid entry while that ID is inactive. The
                // outside numbers follow no order of their own, so each case pairs them
                // explicitly.
                switch (VariableName)
                {
                    case 15:
                        if (!IsActive(40))
                            return EditionVariableData.CreateAsInvalid();
                        
                        return new EditionVariableData(40, BeamSection);
                    case 16:
                        if (!IsActive(41))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(41, BeamPlateMaterial);

                    case 12:
                        if (!IsActive(43))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(43, SkewAngle.ToSmartString());

                    case 13:
                        if (!IsActive(44))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(44, slopeAngle.ToSmartString());

                    case 86:
                        if (!IsActive(45))
                            return EditionVariableData.CreateAsInvalid();

                        // Quantities are converted to the unit system before formatting with
                        // ToSmartString; angles are doubles and are formatted directly.
                        return new EditionVariableData(45, ConnEcc.ToUnitSystem().ToSmartString());

                    case 14:
                        if (!IsActive(46))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(46, Setback.ToUnitSystem().ToSmartString());

                    case 18:
                        if (!IsActive(49))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(49, dc1.ToUnitSystem().ToSmartString());

                    case 17:
                        if (!IsActive(50))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(50, ct.ToUnitSystem().ToSmartString());

                    case 20:
                        if (!IsActive(51))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(51, dc2.ToUnitSystem().ToSmartString());

                    case 19:
                        if (!IsActive(52))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(52, cb.ToUnitSystem().ToSmartString());

                    case 35:
                        if (!IsActive(53))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(53, SupportSection);

                    case 36:
                        if (!IsActive(54))
                            return EditionVariableData.CreateAsInvalid();
                        
                        return new EditionVariableData(54, SupportPlateMaterial);

                    case 50:
                        if (!IsActive(57))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(57, plateTp.ToUnitSystem().ToSmartString());

                    case 54:
                        if (!IsActive(58))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(58, PlateMaterial);

                    case 6:
                        if (!IsActive(61))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(61, Bolt);

                    case 2:
                        if (!IsActive(64))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(64, SpaH.ToUnitSystem().ToSmartString());

                    case 1:
                        if (!IsActive(65))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(65, SpaV.ToUnitSystem().ToSmartString());

                    case 4:
                        if (!IsActive(66))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(66, Lev.ToUnitSystem().ToSmartString());

                    case 5:
                        if (!IsActive(67))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(67, Leh.ToUnitSystem().ToSmartString());

                    case 84:
                        if (!IsActive(68))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(68, A.ToUnitSystem().ToSmartString());

                    case 9:
                        if (!IsActive(69))
                            return EditionVariableData.CreateAsInvalid();

                        // Enum inputs are shown through LanguageReport.Description instead of
                        // their raw names.
                        return new EditionVariableData(69, LanguageReport.Description(PlateBoltsHT));

                    case 10:
                        if (!IsActive(70))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(70, LanguageReport.Description(PlateBoltsVertSlot));

                    case 7:
                        if (!IsActive(71))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(71, LanguageReport.Description(BeamPlateBoltsHT));

                    case 8:
                        if (!IsActive(72))
                            return EditionVariableData.CreateAsInvalid();

                        return new EditionVariableData(72, LanguageReport.Description(BeamPlateBoltsVertSlot));

                    case 37:
                        if (!IsActive(74))
                            return EditionVariableData.CreateAsInvalid();

                        // Weld size alone passes a third argument, the string "z", to
                        // EditionVariableData.
                        return new EditionVariableData(74, WeldSize.ToUnitSystem().ToSmartString(), "z");
                }
            }

            // Thrown for any location other than 0 and for variable numbers not listed in the
            // switch.
            throw new ArgumentException();
        }

        /// <summary>
        /// Assign model data to internal variables
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <param name="ModelDesignParameters"></param>
        /// <param name="Conversors"></param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both casts use as; the design parameters object is dereferenced without a null
            // check, and each value is copied only when its source object exists, otherwise the
            // current value stays. The national annex values are the same set that AssingData
            // later writes back into DesignParametersEN.
            var finPlateModelJoint = ModelJoint as IModelJointBeamColumnFlange;
            var finPlateModelDesignParemeters = ModelDesignParameters as IModelJointDesignSupportBeam;
                
            // Acquire data from model:
            if (finPlateModelDesignParemeters.Beam != null)
                HasCLTRestraint = finPlateModelDesignParemeters.Beam.HasCLTRestraint;
            // Each national annex field is guarded separately, so a missing
            // NationalAnnexParameters leaves all of these values unchanged.
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null)
                NationalAnnexDescription = finPlateModelDesignParemeters.NationalAnnexParameters.Description;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null)
                AllowedBoltGrades = finPlateModelDesignParemeters.NationalAnnexParameters.AllowedBoltGradesStr;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null)
                TriangularLimitCalculationMethod = finPlateModelDesignParemeters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null)
                BoltPreloadReductionFactor = finPlateModelDesignParemeters.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null)
                BucklingCurveLimits = finPlateModelDesignParemeters.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null)
                AlphaCCFactor = finPlateModelDesignParemeters.NationalAnnexParameters.AlphaCCFactor;
            // The partial factors also need PartialSafetyFactorsData to exist; if it is null, all
            // fourteen keep their current values.
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM0 = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM1 = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2 = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3 = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3Ser = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM4 = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM5 = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM6Ser = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM7 = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2Section = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMc = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMu = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMsre = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMp = finPlateModelDesignParemeters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersTensionPartialSafetyFactorsType = finPlateModelDesignParemeters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsTension = finPlateModelDesignParemeters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersShearPartialSafetyFactorsType = finPlateModelDesignParemeters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsShear = finPlateModelDesignParemeters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // The lambda and alpha LT pairs need their nested lambda_LT or alpha_LT objects as
            // well, while the factor types, modification factor and beta factor need only
            // LateralTorsionBucklingData.
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x1 = finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x2 = finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingAlphaLTFactorType = finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x1 = finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x2 = finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactorType = finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactor = finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (finPlateModelDesignParemeters.NationalAnnexParameters != null && finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingBetaFactor = finPlateModelDesignParemeters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
			// Beam geometry and material come from the model's Beam, each guarded on its own null
			// check; without a beam all these values stay as they were.
			if (finPlateModelJoint.Beam != null)
                BeamSection = finPlateModelJoint.Beam.Section;
            if (finPlateModelJoint.Beam != null)
                BeamPlateMaterial = finPlateModelJoint.Beam.Material;
            if (finPlateModelJoint.Beam != null)
                MemberLength1 = Quantity.FromSample(finPlateModelJoint.Beam.Length, MemberLength1);
            if (finPlateModelJoint.Beam != null)                
                SkewAngle = finPlateModelJoint.Beam.SkewAngle;
            if (finPlateModelJoint.Beam != null)
                slopeAngle = finPlateModelJoint.Beam.SlopeAngle;
            if (finPlateModelJoint.Beam != null)
                Setback = Quantity.FromSample(finPlateModelJoint.Beam.SetBack, Setback);
            if (finPlateModelJoint.Beam != null)
                BeamFlangePosition = finPlateModelJoint.Beam.FlangePosition;
            // The model's rotation angle is converted by Func_SectionRotationAngle into the
            // SectionRotationAngle enum rather than assigned directly.
            if (finPlateModelJoint.Beam != null)
                Rotation = Func_SectionRotationAngle(finPlateModelJoint.Beam.RotationAngle);
            if (finPlateModelJoint.Column != null)
                SupportSection = finPlateModelJoint.Column.Section;
            if (finPlateModelJoint.Column != null)
                SupportPlateMaterial = finPlateModelJoint.Column.Material;
            // The model's IsTop flag becomes ColumnEnd, which AssingData later passes to both the
            // joint and the design parameters.
            if (finPlateModelJoint.Column != null)
                ColumnEnd = finPlateModelJoint.Column.IsTop;
            if (finPlateModelJoint.Column != null)
                SupportFlangePosition = finPlateModelJoint.Column.FlangePosition;
        }

        #endregion

        #region [Auxiliar visibility functions]

        /// <summary>
        /// Visibility for I-shape support sections
        /// </summary>
        /// <returns></returns>
        public bool ENFinPlateBCF_Visible()
        {
            // True for an I-shape support; together with the RHS and CHS functions it matches the
            // three shapes HasError accepts for ID 53.
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// Visibility for RHS support sections
        /// </summary>
        /// <returns></returns>
        public bool ENFinPlateRHS_Visible()
        {
            // True for a rectangular hollow support.
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// Visibility for CHS support sections
        /// </summary>
        /// <returns></returns>
        public bool ENFinPlateCHS_Visible()
        {
            // True for a circular hollow support.
            return MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// Visibility of the top cope parameter, shown when the top cope is inputted and the bottom cope is not complete
        /// </summary>
        /// <returns></returns>
        public bool ENSingleNotchedSup_Visible()
        {
            // Needs both a positive top depth and a positive top length, and not a complete bottom
            // cope; dc1 30 and ct 100 with dc2 0 gives true, while adding dc2 20 and cb 80 gives
            // false.
            return dc1.ToDouble() > 0 && ct.ToDouble() > 0 && !(dc2.ToDouble() > 0 && cb.ToDouble() > 0);
        }

        /// <summary>
        /// Visibility of the bottom cope parameter, shown when the bottom cope is inputted and the top cope is not complete
        /// </summary>
        /// <returns></returns>
        public bool ENSingleNotchedInf_Visible()
        {
            // Mirror of the top case: a complete bottom cope with an incomplete top one, for
            // example dc2 20, cb 80, dc1 0.
            return dc2.ToDouble() > 0 && cb.ToDouble() > 0 && !(dc1.ToDouble() > 0 && ct.ToDouble() > 0);
        }

        /// <summary>
        /// Define visibility of the combined cope parameter, to show this parameter only when both are inputted
        /// </summary>
        /// <returns></returns>
        public bool ENDoubleNotched_Visible()
        {
            // True only when both copes are complete; with dc1 30, ct 100, dc2 20 and cb 80 this
            // is true and both single-notch functions are false.
            return dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0;
        }

        #endregion

        #region Model caracteristics and integrity

        /// <summary>
        /// True if the Model joint can be configurated using this connection.
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <param name="Errors"></param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Check Model Joint integrity
            var J = ModelJoint as IModelJointBeamColumnFlange;

            // Create errors list
            var errors = new System.Collections.Generic.List<int>();

            // Non-prismatic members add error 17; this is the only test here, so the list holds at
            // most one code.
            if (!J.AreMembersPrismatic)
                errors.Add(17);

            // Errors is assigned before returning, as required for an out parameter, even when
            // empty.
            Errors = errors.ToArray();

            // The joint can be assigned only when no error was found.
            return Errors.Length == 0;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The loads table has a private setter; it is created in the constructor and later filled
        /// or copied in place by Load, Save and CopySpreadsheetsTo.
        /// </summary>
        [Descriptor]
        public LoadsV2AxMmaxMLT Loads { get; private set; }

        /// <summary>
        /// Valid range is above 0 up to 1 (ID 2); used only while there is no CLT restraint.
        /// </summary>
        [Descriptor]
        public double BendingCorrectionFactorKc { get; set; }

        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }

        /// <summary>
        /// Drives IsActive for IDs 2 and 7; AssignModelData takes it from the model beam's
        /// HasCLTRestraint when a beam is given.
        /// </summary>
        [Descriptor]
        public bool HasCLTRestraint { get; set; }

        [Descriptor]
        public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

        [Descriptor]
        public string NationalAnnexDescription { get; set; }

        [Descriptor]
        public string AllowedBoltGrades { get; set; }

        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// Must be above zero (ID 11); AssignModelData can overwrite it from the national annex
        /// parameters.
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

        [Descriptor]
        public Quantity MemberLength1 { get; set; }

        /// <summary>
        /// Plain double, not a Quantity: HasError limits its magnitude to below 60 plus tolerance,
        /// and ID 40 adds a further rule for non-I sections.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// Lower-case name kept as is across properties, save keys and the interface; its magnitude
        /// must stay below 45 plus tolerance.
        /// </summary>
        [Descriptor]
        public double slopeAngle { get; set; }

        [Descriptor]
        public Quantity ConnEcc { get; set; }

        [Descriptor]
        public Quantity Setback { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        [Descriptor]
        public Quantity dc1 { get; set; }

        [Descriptor]
        public Quantity ct { get; set; }

        [Descriptor]
        public Quantity dc2 { get; set; }

        [Descriptor]
        public Quantity cb { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        [Descriptor]
        public bool ColumnEnd { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        [Descriptor]
        public Quantity plateTp { get; set; }

        [Descriptor]
        public string PlateMaterial { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

        [Descriptor]
        public Quantity DistTopPlateEdge { get; set; }

        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Plain int compared exactly in EqualData; HasError needs at least two.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }

        /// <summary>
        /// Plain int; values above one activate the horizontal spacing SpaH.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }

        [Descriptor]
        public Quantity SpaH { get; set; }

        [Descriptor]
        public Quantity SpaV { get; set; }

        [Descriptor]
        public Quantity Lev { get; set; }

        [Descriptor]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Distance from the bolt line to the weld line, passed as DistanceBoltLineWeldLine; must
        /// be above zero (ID 68).
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes PlateBoltsHT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection PlateBoltsVertSlot { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsHT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsVertSlot { get; set; }

        [Descriptor]
        public string Weld { get; set; }

        /// <summary>
        /// Last input ID (74): must be above zero, and the editing interface gets it with the extra
        /// "z" argument.
        /// </summary>
        [Descriptor]
        public Quantity WeldSize { get; set; }

        #endregion
    }
}
