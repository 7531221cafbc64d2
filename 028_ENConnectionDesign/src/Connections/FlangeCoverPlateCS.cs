/*
 * Holds every input of a flange-plated column splice as a property and moves those inputs between
 * the editor, storage, the design joint and the analytical model. One integer ID scheme ties the
 * methods together: VariableName gives an ID its label, HasError validates it, and IsActive
 * decides whether it currently applies. EqualData, AcquireData and ObtainEditionVariableData all
 * consult IsActive with those same IDs, so an inactive input is neither compared, read back nor
 * offered for editing. AssignModelData fills the national annex and column inputs from a model
 * joint, AssingData pushes everything into a FlangePlateCSJoint and DesignParametersEN and then
 * calls the joint's UpdateData, and AcquireData copies the joint's geometry back. Save and Load
 * persist the same fields under keys named after the properties, and the constructor must store
 * the database before defaults are assigned because several defaults are read from it.
 */
namespace ENConnectionDesign.Connections
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Registry;
    using ConnectionDesignFramework.Model;
    using General.DataRepository;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;
    using SteelConnectionElements;
    using SteelFrameConnectionElements;
    using ENConnectionDesign.LanguageStrings;

    #region Registry

    // The registry attributes bind this class to the types that the other methods cast to.
    // AssignModelData and CanAssignModelJoint expect IModelJointColumnSplice and
    // IModelJointDesignSupportBeam, while AssingData and AcquireData expect FlangePlateCSJoint and
    // DesignParametersEN. A change to one of these attribute types has to be matched by the casts
    // in those methods, because every cast uses "as" and a mismatch yields null rather than an
    // exception at the cast itself.
    [Connection("Bentley.EN.FlangeCoverPlateCS", 
        "FCP", 
        "FlangeCoverSpliceEN.html", 
        "{5F64FCB3-FE56-45C9-8EAF-D4458D795C94}")]
    [ENConnection("Moment", "ColumnSplice", "Flange-plated")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(FlangePlateCSJoint), typeof(DesignParametersEN))]
    #endregion

    public class FlangeCoverPlateCS : SteelConnection, IFlangeCoverPlateCS
    {
        #region Private fields

        /// <summary>
        /// Connection database captured by the constructor. Defaults read its default section,
        /// steel and bolt names, HasError looks names up in it to detect unknown entries, and
        /// AssingData resolves the stored names into section, material and bolt objects through its
        /// indexers.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region Constructors


        /// <summary>
        /// Copies the Loads data into the target's own Loads object through Loads.CopyDataTo.
        /// CopyDataTo calls this last, after all scalar fields have been assigned, so the target's
        /// Loads must already exist, which the constructor guarantees for any instance of this
        /// class.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangeCoverPlateCS Target)
        {
            this.Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input to its starting value and is shared by the constructor and
        /// ResetToDefaults. All defaults satisfy the HasError rules, so a new or reset connection
        /// starts without validation errors; for example Tp is 10 mm and must only be above zero,
        /// and TopFPlateBoltsNrow is 3 and must only be above zero.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset explicitly with base rather than this; calling the override
            // here would re-enter ResetToDefaults, which calls this method again and would recurse
            // without end. The base reset runs first so the values below are not overwritten by it
            // afterwards.
            base.ResetToDefaults();

            // Parsed from a persistence string; HasError ID 2 only requires the value to be zero
            // or more, so this zero default passes.
            this.FactoredAxialDueToPermanentLoads = Quantity.ParsePersistenceString("0 kn");
            // The next five flags go to DesignParametersEN in AssingData only when a design object
            // is supplied. SlipLimitState is active only when ConsiderSlipResistance is true, so
            // with the false default set here it is skipped by EqualData.
            this.ShearPlanePassesThroughBoltThreads = true;
            this.IsCorrosionExposed = false;
            this.ConsiderSlipResistance = false;
            this.SlipLimitState = SlipResistanceLimitState.Ultimate;
            // With structural integrity off, ID 8 is inactive, so the vertical reaction set just
            // below is ignored by EqualData until the flag is switched on.
            this.ConsiderStructuralIntegrity = false;
            this.VerticalPermanentAndVariableLoadReaction = Quantity.ParsePersistenceString("0 kn");
            // The description is only stored and passed on; no check in HasError applies to ID 9.
            this.NationalAnnexDescription = "General national annex";
            // Semicolon-separated list that HasError ID 10 validates with AreValidBoltGrades,
            // returning error 36 if that check fails. AssingData hands the string unchanged to
            // AllowedBoltGradesStr in the national annex parameters.
            this.AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            this.TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            // HasError ID 12 requires a value strictly above zero, so 1 passes while 0 or a
            // negative number returns error 6.
            this.BoltPreloadReductionFactor = Convert.ToDouble(1);
            // Semicolon-separated list validated by AreValidBucklingCurveLimits under HasError ID
            // 13, with error 35 on failure. It is passed to BucklingCurveLimitsStr unchanged.
            this.BucklingCurveLimits = "2.0;2.0";
            this.AlphaCCFactor = Convert.ToDouble(0.85);
            this.PartialSafetyFactorsGammaM0 = Convert.ToDouble(1);
            this.PartialSafetyFactorsGammaM1 = Convert.ToDouble(1);
            this.PartialSafetyFactorsGammaM2 = Convert.ToDouble(1.25);
            this.PartialSafetyFactorsGammaM3 = Convert.ToDouble(1.25);
            this.PartialSafetyFactorsGammaM3Ser = Convert.ToDouble(1.1);
            this.PartialSafetyFactorsGammaM4 = Convert.ToDouble(1);
            this.PartialSafetyFactorsGammaM5 = Convert.ToDouble(1);
            this.PartialSafetyFactorsGammaM6Ser = Convert.ToDouble(1);
            this.PartialSafetyFactorsGammaM7 = Convert.ToDouble(1.1);
            this.PartialSafetyFactorsGammaM2Section = Convert.ToDouble(1.1);
            this.PartialSafetyFactorsGammaMc = Convert.ToDouble(1.5);
            this.PartialSafetyFactorsGammaMu = Convert.ToDouble(1.1);
            this.PartialSafetyFactorsGammaMsre = Convert.ToDouble(1.15);
            this.PartialSafetyFactorsGammaMp = Convert.ToDouble(1.5);
            // IsActive IDs 30 and 32 require the Constant type, so with Equation chosen here the
            // two fastener gamma values set next are inactive and are not compared by EqualData.
            this.FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            this.FastenersPartialSafetyFactorsGammaMsTension = Convert.ToDouble(1);
            this.FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            this.FastenersPartialSafetyFactorsGammaMsShear = Convert.ToDouble(1);
            // HasError ID 33 requires x1 to be strictly positive, while ID 34 for x2 has no check,
            // so the zero default for x2 is accepted.
            this.LateralTorsionBucklingLambdaLT_x1 = Convert.ToDouble(0.4);
            this.LateralTorsionBucklingLambdaLT_x2 = Convert.ToDouble(0);
            // IsActive IDs 36 and 37 need the Equation type; with Table selected the two alpha
            // values below are inactive, so two connections that differ only in them still compare
            // equal.
            this.LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            this.LateralTorsionBucklingAlphaLT_x1 = Convert.ToDouble(0.4);
            this.LateralTorsionBucklingAlphaLT_x2 = Convert.ToDouble(0.2);
            // IsActive ID 39 needs the Constant type, so with Equation selected the modification
            // factor value of 1 below is inactive. The beta factor has no such gate and HasError
            // ID 40 requires it to be above zero.
            this.LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            this.LateralTorsionBucklingModificationFactor = Convert.ToDouble(1);
            this.LateralTorsionBucklingBetaFactor = Convert.ToDouble(0.75);



            // HasError ID 41 uses a zero-or-more test here, unlike the strictly positive plate
            // dimensions, so a setback of 0 mm is valid.
            this.Setback = Quantity.ParsePersistenceString("10 mm");
            this.TopColumnSection = mDatabase.Sections.DefaultI.Name;
            this.TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.TopColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
            this.BotColumnSection = mDatabase.Sections.DefaultI.Name;
            this.BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.BottomColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
            // Single plate by default; HasError ID 48 only raises error 27 when the double plate
            // is chosen while either side is not Bolted, so false never fails that check.
            this.HasDoublePlate = false;
            this.TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // One thickness serves both top and bottom plates: AssingData sends it to the joint's
            // PlateThickness, and ObtainEditionVariableData offers it under code 517 at both
            // locations 3 and 4.
            this.Tp = Quantity.ParsePersistenceString("10 mm");
            // One bolt name serves both columns; AssingData resolves it into the joint's
            // BoltsColumn, and HasError ID 51 checks that it exists and passes ValidBolt.
            this.TopFPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            this.TopColumnPlateBoltsBoltHT = HoleTypes.Standard;
            this.TopColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            // Plate lengths are only active for the BoltedEndPlate type (IDs 54 and 55), so with
            // the Bolted default below they are stored and passed to the joint but skipped by
            // EqualData and AcquireData.
            this.TopFPlateL = Quantity.ParsePersistenceString("225 mm");
            this.BotFPlateL = Quantity.ParsePersistenceString("225 mm");
            // Plate width is active only when both sides use BoltedEndPlate (ID 56); with Bolted
            // defaults it is inactive like the lengths.
            this.B = Quantity.ParsePersistenceString("190 mm");
            // The top and bottom connection types drive most of the IsActive rules below. With
            // Bolted on both sides, the bolt, hole type, spacing and edge distance inputs for each
            // side are all active.
            this.TopFPlateBoltsBolted = ConnectionTypes.Bolted;
            // Three rows together with the Bolted type make IsActive ID 60 true, because vertical
            // spacing only applies when there is more than one row; a value of 1 would hide
            // TopFPlateBoltsSpaV.
            this.TopFPlateBoltsNrow = 3;
            this.TopFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");
            this.TopFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            this.TopFPlateLev = Quantity.ParsePersistenceString("60 mm");
            this.TopFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            this.Topef = Quantity.ParsePersistenceString("75 mm");
            this.TopFPlateBoltsBoltHT = HoleTypes.Standard;
            this.TopFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            // The bottom side repeats the top layout value for value, and its spacing, edge
            // distances and hole settings map to IDs 67 to 74 in the same order as the top's IDs
            // 58 to 65.
            this.BotFPlateBoltsBolted = ConnectionTypes.Bolted;
            this.BotFPlateBoltsNrow = 3;
            this.BotFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");
            this.BotFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            this.BotFPlateLev = Quantity.ParsePersistenceString("60 mm");
            this.BotFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            this.Botef = Quantity.ParsePersistenceString("75 mm");
            // The bottom hole type and slot direction use Column names but are the bottom plate's
            // values; AssingData sends them to BottomPlateHoleType and BottomPlateVertSlot.
            this.BotColumnPlateBoltsBoltHT = HoleTypes.Standard;
            this.BotColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;

        }

        #endregion

        #region SteelConnection methods

        /// <summary>
        /// Size of the ID range used by the switches below; VariableName answers IDs 1 to 74 and
        /// returns an empty string for anything else, including 0 and 75.
        /// </summary>
        protected override int GetDataCount()
        {
            return 75;
        }

        /// <summary>
        /// Returns the display label for a variable ID from the ENStrings resources. The same IDs
        /// are used by HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData, so
        /// a label change here must keep the number that those methods tie to the property.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                // ID 1 has a label but no property is bound to it by EqualData, HasError or
                // AcquireData in this class.
                case 1:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000016;
                case 2:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000017E;
                case 3:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009D;
                case 4:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009E;
                case 5:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000165;
                case 6:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000166;
                case 7:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000106;
                case 8:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000017F;
                case 9:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000028;
                case 10: // Reference: Reference Section, label AllowedBoltGrades
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000029;
                case 11:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002A;
                case 12:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002B;
                case 13:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002C;
                case 14: // Reference: Reference Section, label AlphaCCFactor
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002D;
                case 15: // Reference: Reference Section, label PartialSafetyFactorsGammaM0
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002E;
                case 16: // Reference: Reference Section, label PartialSafetyFactorsGammaM1
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000002F;
                case 17: // Reference: Reference Section, label PartialSafetyFactorsGammaM2
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000030;
                case 18: // Reference: Reference Section, label PartialSafetyFactorsGammaM3
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000031;
                case 19: // Reference: Reference Section, label PartialSafetyFactorsGammaM3Ser
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000032;
                case 20: // Reference: Reference Section, label PartialSafetyFactorsGammaM4
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000033;
                case 21: // Reference: Reference Section, label PartialSafetyFactorsGammaM5
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000034;
                case 22: // Reference: Reference Section, label PartialSafetyFactorsGammaM6Ser
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000035;
                case 23: // Reference: Reference Section, label PartialSafetyFactorsGammaM7
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000036;
                case 24: // Reference: Reference Section, label PartialSafetyFactorsGammaM2Section
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000037;
                case 25: // Reference: Reference Section, label PartialSafetyFactorsGammaMc
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000038;
                case 26: // Reference: Reference Section, label PartialSafetyFactorsGammaMu
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000039;
                case 27: // Reference: Reference Section, label PartialSafetyFactorsGammaMsre
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003A;
                case 28: // Reference: Reference Section, label PartialSafetyFactorsGammaMp
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003B;
                case 29: // Reference: Reference Section, label FastenersTensionPartialSafetyFactorsType
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003C;
                case 30: // Reference: Reference Section, label FastenersPartialSafetyFactorsGammaMsTension
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003D;
                case 31: // Reference: Reference Section, label FastenersShearPartialSafetyFactorsType
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003E;
                case 32: // Reference: Reference Section, label FastenersPartialSafetyFactorsGammaMsShear
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000003F;
                case 33: // Reference: Reference Section, label LateralTorsionBucklingLambdaLT_x1
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000040;
                case 34: // Reference: Reference Section, label LateralTorsionBucklingLambdaLT_x2
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000041;
                case 35: // Reference: Reference Section, label LateralTorsionBucklingAlphaLTFactorType
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000042;
                case 36: // Reference: Reference Section, label LateralTorsionBucklingAlphaLT_x1
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000043;
                case 37: // Reference: Reference Section, label LateralTorsionBucklingAlphaLT_x2
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000044;
                case 38: // Reference: Reference Section, label LateralTorsionBucklingModificationFactorType
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000045;
                case 39: // Reference: Reference Section, label LateralTorsionBucklingModificationFactor
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000046;
                case 40: // Reference: Reference Section, label LateralTorsionBucklingBetaFactor
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000047;
                case 41:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000180;
                // IDs 42 to 44 describe the top column and IDs 45 to 47 the bottom column, and
                // each pair reuses the same resource, so the top and bottom entries show the same
                // label text.
                case 42:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048;
                case 43:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 44:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001EA;
                case 45:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000048;
                case 46:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 47:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001EA;
                // ID 48 is the double-plate flag and ID 49 the plate material; ID 49 reuses the
                // same resource as the column material IDs 43 and 46.
                case 48:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000167;
                case 49:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000049;
                case 50:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000154;
                case 51:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BA;
                case 52:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000127;
                case 53:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000128;
                case 54:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000181;
                case 55:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000182;
                case 56:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000153;
                // IDs 57 and 66, the top and bottom connection types, share one resource, as do
                // the hole type pairs 64 and 73 and the slot pairs 65 and 74 further down.
                case 57:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B;
                case 58:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000183;
                case 59:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000184;
                case 60:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000185;
                case 61:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000186;
                case 62:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000187;
                case 63:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000188;
                case 64:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BB;
                case 65:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BC;
                case 66:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000009B;
                case 67:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000189;
                case 68:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000018A;
                case 69:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000018B;
                case 70:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000018C;
                case 71:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000018D;
                case 72:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_0000018E;
                case 73:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BB;
                case 74:
                    return global::ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000000BC;
                // Any ID outside 1 to 74 yields an empty label instead of throwing.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one variable ID, or null when the value passes or the ID has
        /// no rule. Each case tests only its own field, except ID 45, which compares the two column
        /// sections, and ID 48, which combines the double-plate flag with both connection types.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Each test is written as a negated comparison so that NaN also fails: NaN >= 0 is
                // false, so the negation is true and the code is returned. Here -5 returns 5,
                // while 0 passes.
                case 2: // Check value; FlangeCoverSpliceEN, FactoredAxialDueToPermanentLoads, Verify value = (; Min = 0)
                    if (!(FactoredAxialDueToPermanentLoads.ToDouble() >= 0)) return 5;
                    break;
                case 8: // Check value; FlangeCoverSpliceEN, VerticalPermanentAndVariableLoadReaction, Verify value = (; Min = 0)
                    if (!(VerticalPermanentAndVariableLoadReaction.ToDouble() >= 0)) return 5;
                    break;
                // Validation is delegated to AreValidBoltGrades; the same string later travels
                // unchanged to the design parameters, so it must keep the format that method
                // accepts.
                case 10: // Verify value; Reference, AllowedBoltGrades, Validate bolt grade
                    if (!this.AreValidBoltGrades(AllowedBoltGrades)) return 36;
                    break;
                // ExclusiveMin cases return 6, while the zero-allowed cases for IDs 2, 8 and 41
                // return 5; a value of exactly 0 therefore gives 6 here and no error there.
                case 12: // Check value; Reference, BoltPreloadReductionFactor, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(BoltPreloadReductionFactor > 0)) return 6;
                    break;
                // Error 35 comes from the list check rather than a numeric range, so a string such
                // as the default "2.0;2.0" is judged entirely by AreValidBucklingCurveLimits.
                case 13: // Verify value; Reference, BucklingCurveLimits, Validate list of doubles
                    if (!this.AreValidBucklingCurveLimits(BucklingCurveLimits)) return 35;
                    break;
                case 14: // Check value; Reference, AlphaCCFactor, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(AlphaCCFactor > 0)) return 6;
                    break;
                case 15: // Check value; Reference, PartialSafetyFactorsGammaM0, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM0 > 0)) return 6;
                    break;
                case 16: // Check value; Reference, PartialSafetyFactorsGammaM1, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM1 > 0)) return 6;
                    break;
                case 17: // Check value; Reference, PartialSafetyFactorsGammaM2, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM2 > 0)) return 6;
                    break;
                case 18: // Check value; Reference, PartialSafetyFactorsGammaM3, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM3 > 0)) return 6;
                    break;
                case 19: // Check value; Reference, PartialSafetyFactorsGammaM3Ser, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM3Ser > 0)) return 6;
                    break;
                case 20: // Check value; Reference, PartialSafetyFactorsGammaM4, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM4 > 0)) return 6;
                    break;
                case 21: // Check value; Reference, PartialSafetyFactorsGammaM5, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM5 > 0)) return 6;
                    break;
                case 22: // Check value; Reference, PartialSafetyFactorsGammaM6Ser, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM6Ser > 0)) return 6;
                    break;
                case 23: // Check value; Reference, PartialSafetyFactorsGammaM7, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM7 > 0)) return 6;
                    break;
                case 24: // Check value; Reference, PartialSafetyFactorsGammaM2Section, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaM2Section > 0)) return 6;
                    break;
                case 25: // Check value; Reference, PartialSafetyFactorsGammaMc, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaMc > 0)) return 6;
                    break;
                case 26: // Check value; Reference, PartialSafetyFactorsGammaMu, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaMu > 0)) return 6;
                    break;
                case 27: // Check value; Reference, PartialSafetyFactorsGammaMsre, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaMsre > 0)) return 6;
                    break;
                case 28: // Check value; Reference, PartialSafetyFactorsGammaMp, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(PartialSafetyFactorsGammaMp > 0)) return 6;
                    break;
                case 30: // Check value; Reference, FastenersPartialSafetyFactorsGammaMsTension, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0)) return 6;
                    break;
                case 32: // Check value; Reference, FastenersPartialSafetyFactorsGammaMsShear, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0)) return 6;
                    break;
                // Only x1 of the lambda pair and x1 of the alpha pair are range-checked; IDs 34
                // and 37 have no case, so any x2 value passes HasError.
                case 33: // Check value; Reference, LateralTorsionBucklingLambdaLT_x1, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0)) return 6;
                    break;
                case 36: // Check value; Reference, LateralTorsionBucklingAlphaLT_x1, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0)) return 6;
                    break;
                case 39: // Check value; Reference, LateralTorsionBucklingModificationFactor, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(LateralTorsionBucklingModificationFactor > 0)) return 6;
                    break;
                case 40: // Check value; Reference, LateralTorsionBucklingBetaFactor, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(LateralTorsionBucklingBetaFactor > 0)) return 6;
                    break;
                // Setback accepts zero, matching its default of 10 mm being comfortably valid and
                // a flush splice with 0 mm still being allowed.
                case 41: // Check value; FlangeCoverSpliceEN, Setback, Verify value = (; Min = 0)
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 42: // Select TopColumnSection, top column section
                    if (string.IsNullOrWhiteSpace(TopColumnSection)) return 0;
                    if (this.mDatabase.Sections[TopColumnSection] == null) return 1;
                    if (!MatchesShape(TopColumnSection, SectionShapes.I)) return 8;
                    break;
                // Material checks follow the same order as sections: blank gives 0, unknown name
                // gives 1, and a name that ValidMaterial rejects gives 14.
                case 43: // Select TopColumnPlateMaterial, top column plate material
                    if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial)) return 0;
                    if (this.mDatabase.Materials[TopColumnPlateMaterial] == null) return 1;
                    if (!ValidMaterial(TopColumnPlateMaterial)) return 14;
                    break;
                // ID 44 is the one that EqualData and AcquireData tie to TopColumnFlangePosition,
                // yet its error rule tests the top section's shape and returns 2 for a non-I
                // section.
                case 44: // Check value; FlangeCoverSpliceEN, TopColumnSection, Validate column
                    if (!MatchesShape(TopColumnSection, SectionShapes.I))
                        return 2;
                    break;
                // The bottom section runs the top section's three checks and then one more through
                // IsDepthGreaterOrEqual, called with the bottom name first and the top name
                // second; a failing result there gives 28.
                case 45: // Select BotColumnSection, bottom column section
                    if (string.IsNullOrWhiteSpace(BotColumnSection)) return 0;
                    if (this.mDatabase.Sections[BotColumnSection] == null) return 1;
                    if (!MatchesShape(BotColumnSection, SectionShapes.I)) return 8;
                    // This rule reads TopColumnSection too, so changing only the top section can
                    // make the bottom's ID 45 report an error.
                    if (!IsDepthGreaterOrEqual(BotColumnSection, TopColumnSection)) return 28;
                    break;
                case 46: // Select BotColumnPlateMaterial, bottom column plate material
                    if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial)) return 0;
                    if (this.mDatabase.Materials[BotColumnPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BotColumnPlateMaterial)) return 14;
                    break;
                case 47: // Check value; FlangeCoverSpliceEN, BotColumnSection, Validate column
                    if (!MatchesShape(BotColumnSection, SectionShapes.I))
                        return 2;
                    break;
                // Error 27 appears only for a double plate combined with a side that is not
                // Bolted. Traces: HasDoublePlate true with both Bolted skips the block; true with
                // the top set to BoltedEndPlate enters it and returns 27; false enters the block
                // through !HasDoublePlate but the inner test fails, so nothing is returned.
                case 48:
                    if (TopFPlateBoltsBolted != ConnectionTypes.Bolted ||
                         BotFPlateBoltsBolted != ConnectionTypes.Bolted ||
                         !HasDoublePlate)
                    {
                        if (HasDoublePlate == true) // Check compatibility
                            return 27;
                    }
                    break;
                // Only the top plate material is validated because AssingData uses it for the
                // joint's single PlateMaterial, which covers both plates.
                case 49: // Select TopFPlateMaterial, material of the flange cover plate
                    if (string.IsNullOrWhiteSpace(TopFPlateMaterial)) return 0;
                    if (this.mDatabase.Materials[TopFPlateMaterial] == null) return 1;
                    if (!ValidMaterial(TopFPlateMaterial)) return 14;
                    break;
                case 50: // Check value; FlangeCoverSpliceEN, Tp, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(Tp.ToDouble() > 0)) return 6;
                    break;
                // Blank gives 0, a name unknown to mDatabase.Bolts gives 1, and a name ValidBolt
                // rejects gives 16, in that order.
                case 51: // Select TopFPlateBoltsBolt, bolt used in the flange cover plate
                    if (string.IsNullOrWhiteSpace(TopFPlateBoltsBolt)) return 0;
                    if (this.mDatabase.Bolts[TopFPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(TopFPlateBoltsBolt)) return 16;
                    break;
                // The dimensions in IDs 54 to 72 must be strictly positive; an inactive dimension
                // is still checked here, because HasError does not consult IsActive.
                case 54: // Check value; FlangeCoverSpliceEN, TopFPlateL, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(TopFPlateL.ToDouble() > 0)) return 6;
                    break;
                case 55: // Check value; FlangeCoverSpliceEN, BotFPlateL, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(BotFPlateL.ToDouble() > 0)) return 6;
                    break;
                case 56: // Check value; FlangeCoverSpliceEN, B, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(B.ToDouble() > 0)) return 6;
                    break;
                // Row counts are integers and must be at least 1; 0 or a negative count returns 6,
                // while a single row passes but makes the vertical spacing inactive in IsActive.
                case 58: // Check value; FlangeCoverSpliceEN, TopFPlateBoltsNrow, Verify fastener bolts per edge
                    if (!(TopFPlateBoltsNrow > 0)) return 6;
                    break;
                case 59: // Check value; FlangeCoverSpliceEN, TopFPlateBoltsSpaH, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(TopFPlateBoltsSpaH.ToDouble() > 0)) return 6;
                    break;
                case 60: // Check value; FlangeCoverSpliceEN, TopFPlateBoltsSpaV, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(TopFPlateBoltsSpaV.ToDouble() > 0)) return 6;
                    break;
                case 61: // Check value; FlangeCoverSpliceEN, TopFPlateLev, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(TopFPlateLev.ToDouble() > 0)) return 6;
                    break;
                case 62: // Check value; FlangeCoverSpliceEN, TopFPlateLeh, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(TopFPlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 63: // Check value; FlangeCoverSpliceEN, Topef, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(Topef.ToDouble() > 0)) return 6;
                    break;
                case 67: // Check value; FlangeCoverSpliceEN, BotFPlateBoltsNrow, Verify fastener bolts per edge
                    if (!(BotFPlateBoltsNrow > 0)) return 6;
                    break;
                case 68: // Check value; FlangeCoverSpliceEN, BotFPlateBoltsSpaH, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(BotFPlateBoltsSpaH.ToDouble() > 0)) return 6;
                    break;
                case 69: // Check value; FlangeCoverSpliceEN, BotFPlateBoltsSpaV, Verify value = (; Min = 0; ExclusiveMin)
                    if (!(BotFPlateBoltsSpaV.ToDouble() > 0)) return 6;
                    break;
                // IDs 70 to 72 are the bottom plate's edge distances, the mirror of top IDs 61 to
                // 63, and follow the same strictly positive rule.
                case 70:
                    if (!(BotFPlateLev.ToDouble() > 0)) return 6;
                    break;
                case 71:
                    if (!(BotFPlateLeh.ToDouble() > 0)) return 6;
                    break;
                case 72:
                    if (!(Botef.ToDouble() > 0)) return 6;
                    break;
            }

            // Null signals no error; IDs without a case, such as the flags in IDs 3 to 7 and the
            // enum selections, always end here.
            return null;
        }

        #endregion
        /// <summary>
        /// Builds the connection with its default inputs and an empty load set. The base
        /// constructor runs first, then the database is stored, defaults are assigned, and Loads is
        /// created last.
        /// </summary>
        public FlangeCoverPlateCS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Must precede AssignDefaultVariablesValue, which reads the default section, material
            // and bolt names through mDatabase and would dereference a null field otherwise.
            this.mDatabase = Database;
            this.AssignDefaultVariablesValue();

            // Loads is created after the defaults, and ResetToDefaults never recreates it, so a
            // reset leaves the current load data in place. The name given here matches the "Loads"
            // key that Save and Load use.
            this.Loads = new LoadsSerCM3M2Ax("Loads");
        }

        #region IConnection Members

        #region Data exchange

        /// <summary>
        /// Copies every input onto another connection, starting with the base data. The target is
        /// cast to IFlangeCoverPlateCS with "as"; a target of another type becomes null and the
        /// first assignment then throws a NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IFlangeCoverPlateCS target = Target as IFlangeCoverPlateCS;

            // Every field is copied regardless of IsActive, so inactive values such as the plate
            // lengths under a Bolted layout travel to the target unchanged, unlike in EqualData
            // and AcquireData.
            target.FactoredAxialDueToPermanentLoads = FactoredAxialDueToPermanentLoads;
            target.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.ConsiderSlipResistance = ConsiderSlipResistance;
            target.SlipLimitState = SlipLimitState;
            target.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            target.VerticalPermanentAndVariableLoadReaction = VerticalPermanentAndVariableLoadReaction;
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
            target.Setback = Setback;
            target.TopColumnSection = TopColumnSection;
            target.TopColumnPlateMaterial = TopColumnPlateMaterial;
            target.TopColumnFlangePosition = TopColumnFlangePosition;
            target.BotColumnSection = BotColumnSection;
            target.BotColumnPlateMaterial = BotColumnPlateMaterial;
            target.BottomColumnFlangePosition = BottomColumnFlangePosition;
            target.HasDoublePlate = HasDoublePlate;
            target.TopFPlateMaterial = TopFPlateMaterial;
            target.Tp = Tp;
            target.TopFPlateBoltsBolt = TopFPlateBoltsBolt;
            target.TopColumnPlateBoltsBoltHT = TopColumnPlateBoltsBoltHT;
            target.TopColumnPlateBoltsBoltVertSlot = TopColumnPlateBoltsBoltVertSlot;
            target.TopFPlateL = TopFPlateL;
            target.BotFPlateL = BotFPlateL;
            target.B = B;
            target.TopFPlateBoltsBolted = TopFPlateBoltsBolted;
            target.TopFPlateBoltsNrow = TopFPlateBoltsNrow;
            target.TopFPlateBoltsSpaH = TopFPlateBoltsSpaH;
            target.TopFPlateBoltsSpaV = TopFPlateBoltsSpaV;
            target.TopFPlateLev = TopFPlateLev;
            target.TopFPlateLeh = TopFPlateLeh;
            target.Topef = Topef;
            target.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            target.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            target.BotFPlateBoltsBolted = BotFPlateBoltsBolted;
            target.BotFPlateBoltsNrow = BotFPlateBoltsNrow;
            target.BotFPlateBoltsSpaH = BotFPlateBoltsSpaH;
            target.BotFPlateBoltsSpaV = BotFPlateBoltsSpaV;
            target.BotFPlateLev = BotFPlateLev;
            target.BotFPlateLeh = BotFPlateLeh;
            target.Botef = Botef;
            target.BotColumnPlateBoltsBoltHT = BotColumnPlateBoltsBoltHT;
            target.BotColumnPlateBoltsBoltVertSlot = BotColumnPlateBoltsBoltVertSlot;
            // Loads is copied last, through the interface's Loads property of the target.
            this.CopySpreadsheetsTo(target);
        }

        #endregion

        #region Variables

        /// <summary>
        /// Decides whether an input currently applies, based on the values of other inputs. The
        /// results gate EqualData, AcquireData and ObtainEditionVariableData, so an input reported
        /// inactive is ignored by all three. IDs without a case here fall through to the base
        /// implementation.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
                // Corrosion exposure matters only if at least one side is Bolted; with both sides
                // set to BoltedEndPlate it becomes inactive.
                case 4: // Variable: FlangeCoverSpliceEN, IsCorrosionExposed, label
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted || TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                // The two dependent inputs follow their switches: the slip limit state needs
                // ConsiderSlipResistance, and the vertical reaction needs
                // ConsiderStructuralIntegrity.
                case 6: // Variable: FlangeCoverSpliceEN, SlipLimitState, active
                    return ConsiderSlipResistance;
                case 8: // Variable: FlangeCoverSpliceEN, VerticalPermanentAndVariableLoadReaction, label
                    return ConsiderStructuralIntegrity;
                // A fastener gamma value applies only when its factor type is Constant; with the
                // Equation default both IDs 30 and 32 are inactive.
                case 30: // Variable: FlangeCoverSpliceEN, FastenersTensionPartialSafetyFactorsGammaMsTension, active
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 32: // Reference: Reference Section, label FastenersPartialSafetyFactorsGammaMsShear
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                // The alpha LT pair applies only with the Equation factor type, the opposite
                // choice from the fastener and modification factor values, which need Constant.
                case 36: // Reference: Reference Section, label LateralTorsionBucklingAlphaLT_x1
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 37: // Reference: Reference Section, label LateralTorsionBucklingAlphaLT_x2
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 39:// Reference: Reference Section, label LateralTorsionBucklingModificationFactor
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                case 44: // Check value; FlangeCoverSpliceEN, TopColumnSection, Validate built-up section column
                    return MatchesShape(TopColumnSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(TopColumnSection);
                // ID 47 is always inactive, so BottomColumnFlangePosition is never compared by
                // EqualData, never read back by AcquireData, and has no editing entry; it still
                // reaches the joint through AssingData.
                case 47: // Check value; FlangeCoverSpliceEN, BotColumnSection, Validate built-up section column
                    return false;
                // The shared bolt and the column hole type need at least one Bolted side.
                case 51:// Variable: FlangeCoverSpliceEN, TopFPlateBoltsBolt, active
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 52:// Variable: FlangeCoverSpliceEN, TopColumnPlateBoltsBoltHT, label
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                // Slot direction is only meaningful for slotted holes: with a Bolted side and
                // TopColumnPlateBoltsBoltHT set to Sloted_H or Sloted_V this is true, while
                // Standard makes it false.
                case 53: // Variable: FlangeCoverSpliceEN, TopColumnPlateBoltsBoltVertSlot, label
                    return (TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted) 
                        && (TopColumnPlateBoltsBoltHT == HoleTypes.Sloted_H || TopColumnPlateBoltsBoltHT == HoleTypes.Sloted_V);
                // Plate lengths apply only to the BoltedEndPlate type on their own side, and the
                // width only when both sides use it; with the default Bolted on both sides, IDs 54
                // to 56 are all inactive.
                case 54: // Verify specific chosen type for visibility; FlangeCoverSpliceEN, whole, EdgeBoltedConnection
                    return TopFPlateBoltsBolted == ConnectionTypes.BoltedEndPlate;
                case 55: // Verify specific chosen type for visibility; FlangeCoverSpliceEN, whole, EdgeBoltedConnection
                    return BotFPlateBoltsBolted == ConnectionTypes.BoltedEndPlate;
                case 56: // Verify specific chosen type for visibility; FlangeCoverSpliceEN, whole, BoltPlateBoltedConnection
                    return BotFPlateBoltsBolted == ConnectionTypes.BoltedEndPlate && TopFPlateBoltsBolted == ConnectionTypes.BoltedEndPlate;
                // The top connection type is never active, so EqualData and AcquireData skip it;
                // the value changes only through defaults, Load or CopyDataTo.
                case 57:// Variable: FlangeCoverSpliceEN, PlateBoltsBolted, label
                    return false;
                // The top bolt layout inputs in IDs 58 to 65 all require the top side to be
                // Bolted.
                case 58:// Variable: FlangeCoverSpliceEN, TopFPlateBoltsNrow, active
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 59:// Variable: FlangeCoverSpliceEN, TopFPlateBoltsSpaH, label
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                // Vertical spacing requires more than one row: Bolted with 3 rows gives true,
                // while Bolted with 1 row gives false because there is no second row to space.
                case 60:// Variable: FlangeCoverSpliceEN, TopFPlateBoltsSpaV, active
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted && TopFPlateBoltsNrow > 1;
                case 61:// Variable: FlangeCoverSpliceEN, TopFPlateLev, label
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 62:// Variable: FlangeCoverSpliceEN, TopFPlateLeh, label
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 63:// Variable: FlangeCoverSpliceEN, Topef, label
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 64:// Variable: FlangeCoverSpliceEN, TopFPlateBoltsBoltHT, label
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted; 
                // The top plate slot direction follows the same slotted-hole rule as ID 53, but
                // reads TopFPlateBoltsBoltHT instead of the column hole type.
                case 65:// Variable: FlangeCoverSpliceEN, TopFPlateBoltsBoltVertSlot, label
                    return TopFPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.Sloted_H || TopFPlateBoltsBoltHT == HoleTypes.Sloted_V);
                // The bottom connection type is never active, matching ID 57; the bottom layout in
                // IDs 67 to 74 depends on it being Bolted.
                case 66:// Variable: FlangeCoverSpliceEN, BotFPlateBoltsBolted, label
                    return false;
                case 67:// Variable: FlangeCoverSpliceEN, BotFPlateBoltsNrow, active
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 68:// Variable: FlangeCoverSpliceEN, BotFPlateBoltsSpaH, label
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 69:// Variable: FlangeCoverSpliceEN, BotFPlateBoltsSpaV, active
                    // The bottom vertical spacing likewise needs the Bolted type and more than one
                    // row.
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted && BotFPlateBoltsNrow > 1; 
                case 70:// Variable: FlangeCoverSpliceEN, BotFPlateLev, label
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 71:// Variable: FlangeCoverSpliceEN, BotFPlateLeh, label
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 72:// Variable: FlangeCoverSpliceEN, Botef, label
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 73:// Variable: FlangeCoverSpliceEN, BotColumnPlateBoltsBoltHT, label
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted; 
                // The bottom slot direction needs the Bolted type and BotColumnPlateBoltsBoltHT
                // set to one of the two slotted types.
                case 74:// Variable: FlangeCoverSpliceEN, BotColumnPlateBoltsBoltVertSlot, label
                    return BotFPlateBoltsBolted == ConnectionTypes.Bolted && (BotColumnPlateBoltsBoltHT == HoleTypes.Sloted_H || BotColumnPlateBoltsBoltHT == HoleTypes.Sloted_V); 
            }

            // Unlisted IDs, including all national annex inputs and the section and material
            // selections, take the base class's answer.
            return base.IsActive(ID);
        }

        #endregion

        #region Change control

        /// <summary>
        /// Reports whether another connection holds the same inputs, comparing only the inputs that
        /// are active on this instance. Differences in an inactive input are ignored: with
        /// ConsiderSlipResistance false on both, two connections that differ only in SlipLimitState
        /// still compare equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The check uses "is", so a subclass instance also passes and is then compared field
            // by field.
            if (!(Other is FlangeCoverPlateCS))
                return false;

            FlangeCoverPlateCS peer = Other as FlangeCoverPlateCS;

            // Each line gates on this instance's IsActive, never the peer's, so the result can
            // depend on which side EqualData is called on when the two connections differ in a
            // controlling input.
            if (IsActive(2) && peer.FactoredAxialDueToPermanentLoads != this.FactoredAxialDueToPermanentLoads) return false;
            if (IsActive(3) && peer.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads) return false;
            if (IsActive(4) && peer.IsCorrosionExposed != this.IsCorrosionExposed) return false;
            if (IsActive(5) && peer.ConsiderSlipResistance != this.ConsiderSlipResistance) return false;
            if (IsActive(6) && peer.SlipLimitState != this.SlipLimitState) return false;
            if (IsActive(7) && peer.ConsiderStructuralIntegrity != this.ConsiderStructuralIntegrity) return false;
            if (IsActive(8) && peer.VerticalPermanentAndVariableLoadReaction != this.VerticalPermanentAndVariableLoadReaction) return false;
            // String inputs compare without regard to case, so "class 8.8" equals "Class 8.8"; a
            // null string on the peer would throw from Equals.
            if (IsActive(9) && !peer.NationalAnnexDescription.Equals(this.NationalAnnexDescription, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !peer.AllowedBoltGrades.Equals(this.AllowedBoltGrades, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && peer.TriangularLimitCalculationMethod != this.TriangularLimitCalculationMethod) return false;
            // Doubles count as equal when their difference is at most MathEx.ZERO, rather than by
            // exact equality.
            if (IsActive(12) && Math.Abs(peer.BoltPreloadReductionFactor - this.BoltPreloadReductionFactor) > MathEx.ZERO) return false;
            if (IsActive(13) && !peer.BucklingCurveLimits.Equals(this.BucklingCurveLimits, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && Math.Abs(peer.AlphaCCFactor - this.AlphaCCFactor) > MathEx.ZERO) return false;
            if (IsActive(15) && Math.Abs(peer.PartialSafetyFactorsGammaM0 - this.PartialSafetyFactorsGammaM0) > MathEx.ZERO) return false;
            if (IsActive(16) && Math.Abs(peer.PartialSafetyFactorsGammaM1 - this.PartialSafetyFactorsGammaM1) > MathEx.ZERO) return false;
            if (IsActive(17) && Math.Abs(peer.PartialSafetyFactorsGammaM2 - this.PartialSafetyFactorsGammaM2) > MathEx.ZERO) return false;
            if (IsActive(18) && Math.Abs(peer.PartialSafetyFactorsGammaM3 - this.PartialSafetyFactorsGammaM3) > MathEx.ZERO) return false;
            if (IsActive(19) && Math.Abs(peer.PartialSafetyFactorsGammaM3Ser - this.PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO) return false;
            if (IsActive(20) && Math.Abs(peer.PartialSafetyFactorsGammaM4 - this.PartialSafetyFactorsGammaM4) > MathEx.ZERO) return false;
            if (IsActive(21) && Math.Abs(peer.PartialSafetyFactorsGammaM5 - this.PartialSafetyFactorsGammaM5) > MathEx.ZERO) return false;
            if (IsActive(22) && Math.Abs(peer.PartialSafetyFactorsGammaM6Ser - this.PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO) return false;
            if (IsActive(23) && Math.Abs(peer.PartialSafetyFactorsGammaM7 - this.PartialSafetyFactorsGammaM7) > MathEx.ZERO) return false;
            if (IsActive(24) && Math.Abs(peer.PartialSafetyFactorsGammaM2Section - this.PartialSafetyFactorsGammaM2Section) > MathEx.ZERO) return false;
            if (IsActive(25) && Math.Abs(peer.PartialSafetyFactorsGammaMc - this.PartialSafetyFactorsGammaMc) > MathEx.ZERO) return false;
            if (IsActive(26) && Math.Abs(peer.PartialSafetyFactorsGammaMu - this.PartialSafetyFactorsGammaMu) > MathEx.ZERO) return false;
            if (IsActive(27) && Math.Abs(peer.PartialSafetyFactorsGammaMsre - this.PartialSafetyFactorsGammaMsre) > MathEx.ZERO) return false;
            if (IsActive(28) && Math.Abs(peer.PartialSafetyFactorsGammaMp - this.PartialSafetyFactorsGammaMp) > MathEx.ZERO) return false;
            if (IsActive(29) && peer.FastenersTensionPartialSafetyFactorsType != this.FastenersTensionPartialSafetyFactorsType) return false;
            if (IsActive(30) && Math.Abs(peer.FastenersPartialSafetyFactorsGammaMsTension - this.FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO) return false;
            if (IsActive(31) && peer.FastenersShearPartialSafetyFactorsType != this.FastenersShearPartialSafetyFactorsType) return false;
            if (IsActive(32) && Math.Abs(peer.FastenersPartialSafetyFactorsGammaMsShear - this.FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO) return false;
            if (IsActive(33) && Math.Abs(peer.LateralTorsionBucklingLambdaLT_x1 - this.LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO) return false;
            if (IsActive(34) && Math.Abs(peer.LateralTorsionBucklingLambdaLT_x2 - this.LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO) return false;
            if (IsActive(35) && peer.LateralTorsionBucklingAlphaLTFactorType != this.LateralTorsionBucklingAlphaLTFactorType) return false;
            if (IsActive(36) && Math.Abs(peer.LateralTorsionBucklingAlphaLT_x1 - this.LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO) return false;
            if (IsActive(37) && Math.Abs(peer.LateralTorsionBucklingAlphaLT_x2 - this.LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO) return false;
            if (IsActive(38) && peer.LateralTorsionBucklingModificationFactorType != this.LateralTorsionBucklingModificationFactorType) return false;
            if (IsActive(39) && Math.Abs(peer.LateralTorsionBucklingModificationFactor - this.LateralTorsionBucklingModificationFactor) > MathEx.ZERO) return false;
            if (IsActive(40) && Math.Abs(peer.LateralTorsionBucklingBetaFactor - this.LateralTorsionBucklingBetaFactor) > MathEx.ZERO) return false;
            // Quantity inputs are compared with the Quantity type's own != operator.
            if (IsActive(41) && peer.Setback != this.Setback) return false;
            if (IsActive(42) && !peer.TopColumnSection.Equals(this.TopColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(43) && !peer.TopColumnPlateMaterial.Equals(this.TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(44) && peer.TopColumnFlangePosition != this.TopColumnFlangePosition) return false;
            if (IsActive(45) && !peer.BotColumnSection.Equals(this.BotColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(46) && !peer.BotColumnPlateMaterial.Equals(this.BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(47) && peer.BottomColumnFlangePosition != this.BottomColumnFlangePosition) return false;
            if (IsActive(48) && peer.HasDoublePlate != this.HasDoublePlate) return false;
            if (IsActive(49) && !peer.TopFPlateMaterial.Equals(this.TopFPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(50) && peer.Tp != this.Tp) return false;
            if (IsActive(51) && !peer.TopFPlateBoltsBolt.Equals(this.TopFPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(52) && peer.TopColumnPlateBoltsBoltHT != this.TopColumnPlateBoltsBoltHT) return false;
            if (IsActive(53) && peer.TopColumnPlateBoltsBoltVertSlot != this.TopColumnPlateBoltsBoltVertSlot) return false;
            if (IsActive(54) && peer.TopFPlateL != this.TopFPlateL) return false;
            if (IsActive(55) && peer.BotFPlateL != this.BotFPlateL) return false;
            if (IsActive(56) && peer.B != this.B) return false;
            if (IsActive(57) && peer.TopFPlateBoltsBolted != this.TopFPlateBoltsBolted) return false;
            if (IsActive(58) && peer.TopFPlateBoltsNrow != this.TopFPlateBoltsNrow) return false;
            if (IsActive(59) && peer.TopFPlateBoltsSpaH != this.TopFPlateBoltsSpaH) return false;
            if (IsActive(60) && peer.TopFPlateBoltsSpaV != this.TopFPlateBoltsSpaV) return false;
            if (IsActive(61) && peer.TopFPlateLev != this.TopFPlateLev) return false;
            if (IsActive(62) && peer.TopFPlateLeh != this.TopFPlateLeh) return false;
            if (IsActive(63) && peer.Topef != this.Topef) return false;
            if (IsActive(64) && peer.TopFPlateBoltsBoltHT != this.TopFPlateBoltsBoltHT) return false;
            if (IsActive(65) && peer.TopFPlateBoltsBoltVertSlot != this.TopFPlateBoltsBoltVertSlot) return false;
            if (IsActive(66) && peer.BotFPlateBoltsBolted != this.BotFPlateBoltsBolted) return false;
            if (IsActive(67) && peer.BotFPlateBoltsNrow != this.BotFPlateBoltsNrow) return false;
            if (IsActive(68) && peer.BotFPlateBoltsSpaH != this.BotFPlateBoltsSpaH) return false;
            if (IsActive(69) && peer.BotFPlateBoltsSpaV != this.BotFPlateBoltsSpaV) return false;
            if (IsActive(70) && peer.BotFPlateLev != this.BotFPlateLev) return false;
            if (IsActive(71) && peer.BotFPlateLeh != this.BotFPlateLeh) return false;
            if (IsActive(72) && peer.Botef != this.Botef) return false;
            if (IsActive(73) && peer.BotColumnPlateBoltsBoltHT != this.BotColumnPlateBoltsBoltHT) return false;
            if (IsActive(74) && peer.BotColumnPlateBoltsBoltVertSlot != this.BotColumnPlateBoltsBoltVertSlot) return false;

            // Reached only when every active input matches; the Loads data is not compared here.
            return true;
        }

        #endregion

        #region Design connection interaction

        /// <summary>
        /// Writes the inputs into the design joint and design parameters and then triggers the
        /// joint's recalculation. Names are resolved to database objects here, so a name that the
        /// database indexer does not know reaches the joint as null. The joint must be a
        /// FlangePlateCSJoint; its cast result is used without a check.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // DesignParameters may be null or of another type; each design assignment below is
            // guarded, while joint assignments are not.
            FlangePlateCSJoint joint = Joint as FlangePlateCSJoint;
            DesignParametersEN design = DesignParameters as DesignParametersEN;
            joint.TopColumnConnectionType = TopFPlateBoltsBolted;
            joint.BottomColumnConnectionType = BotFPlateBoltsBolted;
            joint.TopColumnSection = this.mDatabase.Sections[TopColumnSection];
            joint.BottomColumnSection = this.mDatabase.Sections[BotColumnSection];
            // The number of bolt columns is fixed at 2 on both plates and is not a user input.
            joint.BottomColumnPlateNCol = 2;
            joint.TopColumnPlateNCol = 2;
            joint.TopColumnMaterial = this.mDatabase.Materials[TopColumnPlateMaterial];
            joint.BottomColumnMaterial = this.mDatabase.Materials[BotColumnPlateMaterial];
            joint.Setback = Setback.ToDouble();
            // Corrosion exposure goes into the design parameters rather than the joint, as do the
            // remaining flags and national annex values below.
            if (design != null)
                design.IsCorrosionExposed = IsCorrosionExposed;
            joint.HasDoublePlate = HasDoublePlate;
            // The top plate layout is copied item by item; Topef becomes TopLongDistToEdge, and
            // TopFPlateLev and TopFPlateLeh become the vertical and horizontal edge distances.
            joint.TopColumnPlateNrow = TopFPlateBoltsNrow;
            joint.TopColumnPlateSpaH = TopFPlateBoltsSpaH.ToDouble();
            joint.TopColumnPlateSpaV = TopFPlateBoltsSpaV.ToDouble();
            joint.TopPlateLeV = TopFPlateLev.ToDouble();
            joint.TopPlateLeH = TopFPlateLeh.ToDouble();
            joint.TopLongDistToEdge = Topef.ToDouble();
            joint.TopPlateHoleType = TopFPlateBoltsBoltHT;
            joint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
            // The bottom plate layout mirrors the top one, taking the bottom values of row count,
            // spacings, edge distances, hole type and slot direction.
            joint.BottomColumnPlateNrow = BotFPlateBoltsNrow;
            joint.BottomColumnPlateSpaH = BotFPlateBoltsSpaH.ToDouble();
            joint.BottomColumnPlateSpaV = BotFPlateBoltsSpaV.ToDouble();
            joint.BottomPlateLeV = BotFPlateLev.ToDouble();
            joint.BottomPlateLeH = BotFPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = Botef.ToDouble();
            joint.BottomPlateHoleType = BotColumnPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = BotColumnPlateBoltsBoltVertSlot;
            // One bolt object and one column hole setting are used for the whole splice, both
            // taken from the top inputs.
            joint.BoltsColumn = this.mDatabase.Bolts[TopFPlateBoltsBolt];
            joint.ColumnHoleType = TopColumnPlateBoltsBoltHT;
            joint.ColumnVertSlot = TopColumnPlateBoltsBoltVertSlot;
            // Separate lengths but a single width and thickness are sent for the plates.
            joint.TopPlateLength = TopFPlateL.ToDouble();
            joint.BottomPlateLength = BotFPlateL.ToDouble();
            joint.PlateWidth = B.ToDouble();
            joint.PlateThickness = Tp.ToDouble();
            // The joint has one plate material, taken from TopFPlateMaterial.
            joint.PlateMaterial = this.mDatabase.Materials[TopFPlateMaterial];
            if (design != null)
                design.FactoredAxialDueToPermanentLoads = FactoredAxialDueToPermanentLoads.ToDouble();
            if (design != null)
                design.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (design != null)
                design.ConsiderSlipResistance = ConsiderSlipResistance;
            if (design != null)
                design.SlipLimitState = SlipLimitState;
            if (design != null)
                design.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (design != null)
                design.VerticalPermanentAndVariableLoadReaction = VerticalPermanentAndVariableLoadReaction.ToDouble();
            // National annex inputs map onto NationalAnnexParameters;
            // TriangularLimitCalculationMethod is written to EffectiveResistancesOfBoltRows, and
            // the two list strings go to their Str properties unchanged.
            if (design != null)
                design.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (design != null)
                design.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (design != null)
                design.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (design != null)
                design.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (design != null)
                design.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (design != null)
                design.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            // Each partial safety factor lands in the matching field of PartialSafetyFactorsData,
            // which must already exist on the design parameters.
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (design != null)
                design.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            // The fastener factor types and their constant values go to FastenersGammaFactorsData,
            // even when the type is Equation and the values are inactive.
            if (design != null)
                design.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (design != null)
                design.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (design != null)
                design.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (design != null)
                design.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            // Lateral torsional buckling inputs are written into nested lambda_LT and alpha_LT
            // objects, which must already exist when a design object is given.
            if (design != null)
                design.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (design != null)
                design.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (design != null)
                design.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (design != null)
                design.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (design != null)
                design.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (design != null)
                design.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (design != null)
                design.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (design != null)
                design.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            // Flange positions go to the joint for both columns, including the bottom one whose ID
            // 47 is never active.
            joint.TopColumnFlangePosition = TopColumnFlangePosition;
            joint.BottomColumnFlangePosition = BottomColumnFlangePosition;

            // Packing thickness consideration is always switched on for this connection.
            joint.ConsiderPackingThickness = true;
            // Called after every field has been set, so the joint works from the complete input;
            // moving assignments after this call would leave them out of its update.
            joint.UpdateData();
        }

        /// <summary>
        /// Copies values back from the design joint into the inputs, one active ID at a time, after
        /// the joint may have changed them. Order matters: several IsActive checks read properties
        /// already overwritten earlier in this method.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            FlangePlateCSJoint joint = Joint as FlangePlateCSJoint;
            // FromSample rebuilds each Quantity from the joint's double, with the current property
            // passed as the sample.
            if (IsActive(41)) Setback = Quantity.FromSample(joint.Setback, Setback);
            // Object-valued joint fields are read only when not null, so a missing section,
            // material or bolt leaves the stored name as it is.
            if (IsActive(42) && joint.TopColumnSection != null) TopColumnSection = joint.TopColumnSection.Name;
            if (IsActive(43) && joint.TopColumnMaterial != null) TopColumnPlateMaterial = joint.TopColumnMaterial.Name;
            if (IsActive(44)) TopColumnFlangePosition = joint.TopColumnFlangePosition;
            if (IsActive(45) && joint.BottomColumnSection != null) BotColumnSection = joint.BottomColumnSection.Name;
            if (IsActive(46) && joint.BottomColumnMaterial != null) BotColumnPlateMaterial = joint.BottomColumnMaterial.Name;
            if (IsActive(47)) BottomColumnFlangePosition = joint.BottomColumnFlangePosition;
            if (IsActive(48)) HasDoublePlate = joint.HasDoublePlate;
            if (IsActive(49) && joint.PlateMaterial != null) TopFPlateMaterial = joint.PlateMaterial.Name;
            // AcquireData reads only from the joint; the national annex and load inputs are left
            // untouched here.
            if (IsActive(50)) Tp = Quantity.FromSample(joint.PlateThickness, Tp);
            if (IsActive(51) && joint.BoltsColumn != null) TopFPlateBoltsBolt = joint.BoltsColumn.Name;
            if (IsActive(52)) TopColumnPlateBoltsBoltHT = joint.ColumnHoleType;
            if (IsActive(53)) TopColumnPlateBoltsBoltVertSlot = joint.ColumnVertSlot;
            if (IsActive(54)) TopFPlateL = Quantity.FromSample(joint.TopPlateLength, TopFPlateL);
            if (IsActive(55)) BotFPlateL = Quantity.FromSample(joint.BottomPlateLength, BotFPlateL);
            if (IsActive(56)) B = Quantity.FromSample(joint.PlateWidth, B);
            if (IsActive(57)) TopFPlateBoltsBolted = joint.TopColumnConnectionType;
            // The row count is updated before ID 60 is tested, so if the joint reduced the top
            // rows to 1 the vertical spacing is no longer read back.
            if (IsActive(58)) TopFPlateBoltsNrow = joint.TopColumnPlateNrow;
            if (IsActive(59)) TopFPlateBoltsSpaH = Quantity.FromSample(joint.TopColumnPlateSpaH, TopFPlateBoltsSpaH);
            if (IsActive(60)) TopFPlateBoltsSpaV = Quantity.FromSample(joint.TopColumnPlateSpaV, TopFPlateBoltsSpaV);
            if (IsActive(61)) TopFPlateLev = Quantity.FromSample(joint.TopPlateLeV, TopFPlateLev);
            if (IsActive(62)) TopFPlateLeh = Quantity.FromSample(joint.TopPlateLeH, TopFPlateLeh);
            if (IsActive(63)) Topef = Quantity.FromSample(joint.TopLongDistToEdge, Topef);
            // The top hole type is read back first, and ID 65 then decides on the slot direction
            // using that new hole type; the bottom pair 73 and 74 works the same way.
            if (IsActive(64)) TopFPlateBoltsBoltHT = joint.TopPlateHoleType;
            if (IsActive(65)) TopFPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;
            // ID 66 is never active, so the bottom connection type is never taken from the joint,
            // and every bottom layout check below uses the existing type.
            if (IsActive(66)) BotFPlateBoltsBolted = joint.BottomColumnConnectionType;
            if (IsActive(67)) BotFPlateBoltsNrow = joint.BottomColumnPlateNrow;
            if (IsActive(68)) BotFPlateBoltsSpaH = Quantity.FromSample(joint.BottomColumnPlateSpaH, BotFPlateBoltsSpaH);
            if (IsActive(69)) BotFPlateBoltsSpaV = Quantity.FromSample(joint.BottomColumnPlateSpaV, BotFPlateBoltsSpaV);
            if (IsActive(70)) BotFPlateLev = Quantity.FromSample(joint.BottomPlateLeV, BotFPlateLev);
            if (IsActive(71)) BotFPlateLeh = Quantity.FromSample(joint.BottomPlateLeH, BotFPlateLeh);
            if (IsActive(72)) Botef = Quantity.FromSample(joint.BottomLongDistToEdge, Botef);
            if (IsActive(73)) BotColumnPlateBoltsBoltHT = joint.BottomPlateHoleType;
            if (IsActive(74)) BotColumnPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
        }

        /// <summary>
        /// Restores the defaults through the same routine the constructor uses; Loads keeps its
        /// data.
        /// </summary>
        public override void ResetToDefaults()
        {
            this.AssignDefaultVariablesValue();
        }

        #endregion

        #region Data storage

        /// <summary>
        /// Writes the base data, the loads and then every input, whether active or not. Keys match
        /// the property names, except that the bottom flange position uses
        /// "BottomColumnFlangePosition" just like its property, so renaming a key here also
        /// requires the same change in Load or stored values are lost.
        /// </summary>
        public override void Save(IData Data)
        {
            // The base data is written first so that the base class's keys come before this
            // class's.
            base.Save(Data);

            // Loads is stored under the key "Loads", the same one Load reads.
            this.Loads.SaveToRepository("Loads", Data);
            QuantityRepositoryTools.Write(Data, "FactoredAxialDueToPermanentLoads", FactoredAxialDueToPermanentLoads);
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderSlipResistance", ConsiderSlipResistance);
            // Enums are stored as integers, and Load casts them back; reordering enum members
            // would change what a stored number means.
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            QuantityRepositoryTools.Write(Data, "VerticalPermanentAndVariableLoadReaction", VerticalPermanentAndVariableLoadReaction);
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
            // Quantities go through QuantityRepositoryTools, while plain values use Data.Write
            // directly, and Load uses the matching reader for each.
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            Data.Write("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            Data.Write("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            Data.Write("HasDoublePlate", HasDoublePlate);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            QuantityRepositoryTools.Write(Data, "Tp", Tp);
            Data.Write("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
            Data.Write("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
            Data.Write("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
            QuantityRepositoryTools.Write(Data, "BotFPlateL", BotFPlateL);
            QuantityRepositoryTools.Write(Data, "B", B);
            Data.Write("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
            Data.Write("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "TopFPlateLev", TopFPlateLev);
            QuantityRepositoryTools.Write(Data, "TopFPlateLeh", TopFPlateLeh);
            QuantityRepositoryTools.Write(Data, "Topef", Topef);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
            Data.Write("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BotFPlateLev", BotFPlateLev);
            QuantityRepositoryTools.Write(Data, "BotFPlateLeh", BotFPlateLeh);
            QuantityRepositoryTools.Write(Data, "Botef", Botef);
            Data.Write("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
            Data.Write("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Reads the base data, the loads and then every input with the same keys Save wrote. Each
        /// read passes the present value, which is the constructor's default for a fresh object, as
        /// its second argument.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // Loads is read before the inputs, following the order Save wrote them.
            this.Loads.ReadFromRepository(Data, "Loads");
            FactoredAxialDueToPermanentLoads = QuantityRepositoryTools.Read(Data, "FactoredAxialDueToPermanentLoads", FactoredAxialDueToPermanentLoads);
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", ConsiderSlipResistance);
            // Enum values are read as integers and cast back without range checks; the cast
            // accepts any integer.
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            VerticalPermanentAndVariableLoadReaction = QuantityRepositoryTools.Read(Data, "VerticalPermanentAndVariableLoadReaction", VerticalPermanentAndVariableLoadReaction);
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            BoltPreloadReductionFactor = Convert.ToDouble(Data.Read("BoltPreloadReductionFactor", BoltPreloadReductionFactor));
            BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
            AlphaCCFactor = Convert.ToDouble(Data.Read("AlphaCCFactor", AlphaCCFactor));
            PartialSafetyFactorsGammaM0 = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0));
            PartialSafetyFactorsGammaM1 = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1));
            PartialSafetyFactorsGammaM2 = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2));
            PartialSafetyFactorsGammaM3 = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3));
            PartialSafetyFactorsGammaM3Ser = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser));
            PartialSafetyFactorsGammaM4 = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4));
            PartialSafetyFactorsGammaM5 = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5));
            PartialSafetyFactorsGammaM6Ser = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser));
            PartialSafetyFactorsGammaM7 = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7));
            PartialSafetyFactorsGammaM2Section = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section));
            PartialSafetyFactorsGammaMc = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc));
            PartialSafetyFactorsGammaMu = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu));
            PartialSafetyFactorsGammaMsre = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre));
            PartialSafetyFactorsGammaMp = Convert.ToDouble(Data.Read("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp));
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsTension = Convert.ToDouble(Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension));
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsShear = Convert.ToDouble(Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear));
            LateralTorsionBucklingLambdaLT_x1 = Convert.ToDouble(Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1));
            LateralTorsionBucklingLambdaLT_x2 = Convert.ToDouble(Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2));
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            LateralTorsionBucklingAlphaLT_x1 = Convert.ToDouble(Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1));
            LateralTorsionBucklingAlphaLT_x2 = Convert.ToDouble(Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2));
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            LateralTorsionBucklingModificationFactor = Convert.ToDouble(Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor));
            LateralTorsionBucklingBetaFactor = Convert.ToDouble(Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor));
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            TopColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            BottomColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            TopFPlateBoltsBolt = Data.Read("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
            TopColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
            TopColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
            TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
            BotFPlateL = QuantityRepositoryTools.Read(Data, "BotFPlateL", BotFPlateL);
            B = QuantityRepositoryTools.Read(Data, "B", B);
            TopFPlateBoltsBolted = (ConnectionTypes)Data.Read("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
            TopFPlateBoltsNrow = Convert.ToInt32(Data.Read("TopFPlateBoltsNrow", TopFPlateBoltsNrow));
            TopFPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
            TopFPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
            TopFPlateLev = QuantityRepositoryTools.Read(Data, "TopFPlateLev", TopFPlateLev);
            TopFPlateLeh = QuantityRepositoryTools.Read(Data, "TopFPlateLeh", TopFPlateLeh);
            Topef = QuantityRepositoryTools.Read(Data, "Topef", Topef);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BotFPlateBoltsBolted = (ConnectionTypes)Data.Read("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
            BotFPlateBoltsNrow = Convert.ToInt32(Data.Read("BotFPlateBoltsNrow", BotFPlateBoltsNrow));
            BotFPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
            BotFPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
            BotFPlateLev = QuantityRepositoryTools.Read(Data, "BotFPlateLev", BotFPlateLev);
            BotFPlateLeh = QuantityRepositoryTools.Read(Data, "BotFPlateLeh", BotFPlateLeh);
            Botef = QuantityRepositoryTools.Read(Data, "Botef", Botef);
            BotColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
            BotColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
        }

        #endregion

        #region Ancillary methods

        /// <summary>
        /// Returns an editable value for a drawing location and a variable code, tagged with the
        /// internal ID used by the editing UI. An unknown location or code throws
        /// ArgumentException, while a known code whose ID is inactive falls through and returns an
        /// invalid entry.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                // Location 0 offers only the setback; any other code there throws.
                case 0:
                    {
                        switch (VariableName)
                        {
                            // General data
                            case 14: // Variable: FlangeCoverSpliceEN, Setback, label
                                // Quantities are shown as ToUnitSystem().ToSmartString() text, and
                                // enum values as their Description().
                                if (IsActive(41)) return new EditionVariableData(41, this.Setback.ToUnitSystem().ToSmartString());
                                break;
                            default:
                                throw new ArgumentException();
                        }
                        break;
                    }
                // Location 3 serves the top column and its plate; the codes are the drawing's own
                // and differ from the internal IDs passed into EditionVariableData.
                case 3:
                    {
                        switch (VariableName)
                        {
                            //Top part
                            case 35: // Select TopColumnSection, top column section
                                if (IsActive(42)) return new EditionVariableData(42, this.TopColumnSection);
                                break;
                            case 36: // Select TopColumnPlateMaterial, top column plate material
                                if (IsActive(43)) return new EditionVariableData(43, this.TopColumnPlateMaterial);
                                break;
                            case 54: // Select TopFPlateMaterial, material of the flange cover plate
                                if (IsActive(49)) return new EditionVariableData(49, this.TopFPlateMaterial);
                                break;
                            // For example, code 517 with Tp of 10 mm returns ID 50 with Tp's
                            // formatted text, because ID 50 has no IsActive rule here and defers
                            // to the base.
                            case 517: // Check value; FlangeCoverSpliceEN, Tp, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(50)) return new EditionVariableData(50, this.Tp.ToUnitSystem().ToSmartString());
                                break;
                            case 6: // Select TopFPlateBoltsBolt, bolt used in the flange cover plate
                                if (IsActive(51)) return new EditionVariableData(51, this.TopFPlateBoltsBolt);
                                break;
                            case 7: // Variable: FlangeCoverSpliceEN, TopColumnPlateBoltsBoltHT, label
                                if (IsActive(52)) return new EditionVariableData(52, this.TopColumnPlateBoltsBoltHT.Description());
                                break;
                            case 8: // Variable: FlangeCoverSpliceEN, TopColumnPlateBoltsBoltVertSlot, label
                                if (IsActive(53)) return new EditionVariableData(53, this.TopColumnPlateBoltsBoltVertSlot.Description());
                                break;
                            case 515: // Check value; FlangeCoverSpliceEN, TopFPlateL, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(54)) return new EditionVariableData(54, this.TopFPlateL.ToUnitSystem().ToSmartString());
                                break;
                            case 516: // Check value; FlangeCoverSpliceEN, B, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(56)) return new EditionVariableData(56, this.B.ToUnitSystem().ToSmartString());
                                break;
                            case 503: // Check value; FlangeCoverSpliceEN, TopFPlateBoltsSpaH, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(59)) return new EditionVariableData(59, this.TopFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                                break;
                            // Code 502 yields nothing useful for a single row: with
                            // TopFPlateBoltsNrow at 1, IsActive(60) is false and the call ends
                            // with CreateAsInvalid.
                            case 502: // Check value; FlangeCoverSpliceEN, TopFPlateBoltsSpaV, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(60)) return new EditionVariableData(60, this.TopFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                                break;
                            case 506: // Check value; FlangeCoverSpliceEN, TopFPlateLev, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(61)) return new EditionVariableData(61, this.TopFPlateLev.ToUnitSystem().ToSmartString());
                                break;
                            case 507: // Check value; FlangeCoverSpliceEN, TopFPlateLeh, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(62)) return new EditionVariableData(62, this.TopFPlateLeh.ToUnitSystem().ToSmartString());
                                break;
                            case 518: // Check value; FlangeCoverSpliceEN, Topef, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(63)) return new EditionVariableData(63, this.Topef.ToUnitSystem().ToSmartString());
                                break;
                            case 511: // Variable: FlangeCoverSpliceEN, TopFPlateBoltsBoltHT, label
                                if (IsActive(64)) return new EditionVariableData(64, this.TopFPlateBoltsBoltHT.Description());
                                break;
                            case 512: // Variable: FlangeCoverSpliceEN, TopFPlateBoltsBoltVertSlot, label
                                if (IsActive(65)) return new EditionVariableData(65, this.TopFPlateBoltsBoltVertSlot.Description());
                                break;
                            default:
                                throw new ArgumentException();
                        }
                        break;
                    }
                // Location 4 serves the bottom column; codes 517, 6, 7, 8 and 516 return the same
                // shared inputs as at location 3, with the same internal IDs.
                case 4:
                    {
                        switch (VariableName)
                        {
                            // Bottom part
                            case 35: // Select BotColumnSection, bottom column section
                                if (IsActive(45)) return new EditionVariableData(45, this.BotColumnSection);
                                break;
                            case 36: // Select BotColumnPlateMaterial, bottom column plate material
                                if (IsActive(46)) return new EditionVariableData(46, this.BotColumnPlateMaterial);
                                break;
                            case 517: // Check value; FlangeCoverSpliceEN, Tp, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(50)) return new EditionVariableData(50, this.Tp.ToUnitSystem().ToSmartString());
                                break;
                            case 6: // Select TopFPlateBoltsBolt, bolt used in the flange cover plate
                                if (IsActive(51)) return new EditionVariableData(51, this.TopFPlateBoltsBolt);
                                break;
                            case 7: // Variable: FlangeCoverSpliceEN, TopColumnPlateBoltsBoltHT, label
                                if (IsActive(52)) return new EditionVariableData(52, this.TopColumnPlateBoltsBoltHT.Description());
                                break;
                            case 8: // Variable: FlangeCoverSpliceEN, TopColumnPlateBoltsBoltVertSlot, label
                                if (IsActive(53)) return new EditionVariableData(53, this.TopColumnPlateBoltsBoltVertSlot.Description());
                                break;
                            // Code 515 is location-specific: here it maps to BotFPlateL with ID
                            // 55, whereas at location 3 it maps to TopFPlateL with ID 54.
                            case 515: // Check value; FlangeCoverSpliceEN, BotFPlateL, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(55)) return new EditionVariableData(55, this.BotFPlateL.ToUnitSystem().ToSmartString());
                                break;
                            case 516: // Check value; FlangeCoverSpliceEN, B, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(56)) return new EditionVariableData(56, this.B.ToUnitSystem().ToSmartString());
                                break;
                            case 532: // Check value; FlangeCoverSpliceEN, BotFPlateBoltsSpaH, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(68)) return new EditionVariableData(68, this.BotFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                                break;
                            case 531: // Check value; FlangeCoverSpliceEN, BotFPlateBoltsSpaV, Verify value = (; Min = 0; ExclusiveMin)
                                if (IsActive(69)) return new EditionVariableData(69, this.BotFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                                break;
                            case 535:
                                if (IsActive(70)) return new EditionVariableData(70, this.BotFPlateLev.ToUnitSystem().ToSmartString());
                                break;
                            case 536:
                                if (IsActive(71)) return new EditionVariableData(71, this.BotFPlateLeh.ToUnitSystem().ToSmartString());
                                break;
                            case 547:
                                if (IsActive(72)) return new EditionVariableData(72, this.Botef.ToUnitSystem().ToSmartString());
                                break;
                            case 540: // Variable: FlangeCoverSpliceEN, BotColumnPlateBoltsBoltHT, label
                                if (IsActive(73)) return new EditionVariableData(73, this.BotColumnPlateBoltsBoltHT.Description());
                                break;
                            case 541: // Variable: FlangeCoverSpliceEN, BotColumnPlateBoltsBoltVertSlot, label
                                if (IsActive(74)) return new EditionVariableData(74, this.BotColumnPlateBoltsBoltVertSlot.Description());
                                break;
                            default:
                                throw new ArgumentException();
                        }
                        break;
                    }
                default:
                    // Only locations 0, 3 and 4 are handled.
                    throw new ArgumentException();

            }

            // Reached when a recognised code's input is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills the national annex inputs and the column data from the analytical model.
        /// ModelJoint and ModelDesignParameters are cast with "as" and dereferenced without checks,
        /// so both must be of the registered model types.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointColumnSplice modelJoint = ModelJoint as IModelJointColumnSplice;
            // Every national annex field is guarded against a missing NationalAnnexParameters
            // object, and the nested groups below are also checked, so a partly filled model
            // leaves the untouched inputs at their current values.
            IModelJointDesignSupportBeam modelDesign = ModelDesignParameters as IModelJointDesignSupportBeam;

            // Assign model data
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
            // The partial safety factors additionally need PartialSafetyFactorsData; if it is null
            // all fourteen keep their present values.
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM0 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM1 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3Ser = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM4 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM5 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM6Ser = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM7 = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2Section = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMc = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMu = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMsre = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMp = modelDesign.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersTensionPartialSafetyFactorsType = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsTension = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersShearPartialSafetyFactorsType = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsShear = modelDesign.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // The lambda and alpha pairs are guarded one level deeper because their x1 and x2
            // values live in separate objects inside LateralTorsionBucklingData.
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x1 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x2 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingAlphaLTFactorType = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x1 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x2 = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactorType = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactor = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (modelDesign.NationalAnnexParameters != null && modelDesign.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingBetaFactor = modelDesign.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;

            
            // The setback is taken from the bottom column's SetBack and rebuilt as a Quantity with
            // the current Setback as sample.
            if (modelJoint.BottomColumn != null)
                Setback = Quantity.FromSample(modelJoint.BottomColumn.SetBack, Setback);
            // Section, material and flange position are copied by name from each model column when
            // present; nothing here checks them against the database, which HasError does
            // afterwards.
            if (modelJoint.TopColumn != null)
                TopColumnSection = modelJoint.TopColumn.Section;
            if (modelJoint.TopColumn != null)
                TopColumnPlateMaterial = modelJoint.TopColumn.Material;
            if (modelJoint.TopColumn != null)
                TopColumnFlangePosition = modelJoint.TopColumn.FlangePosition;
            if (modelJoint.BottomColumn != null)
                BotColumnSection = modelJoint.BottomColumn.Section;
            if (modelJoint.BottomColumn != null)
                BotColumnPlateMaterial = modelJoint.BottomColumn.Material;
            if (modelJoint.BottomColumn != null)
                BottomColumnFlangePosition = modelJoint.BottomColumn.FlangePosition;
            

        }

        #endregion
        
        #endregion
        #region Visibility methods
        
        /// <summary>
        /// Shows the double-plate view when HasDoublePlate is set, and the next method shows the
        /// single-plate view otherwise, so exactly one of the two is visible.
        /// </summary>
        public bool ENFlangeCoverPlateCSBoltedDoublePlate_Visible()
        {
            return HasDoublePlate;
        }

        public bool ENFlangeCoverPlateCSBolted_Visible()
        {
            return !HasDoublePlate;
        }

        /// <summary>
        /// Visible when at least one side is Bolted, the same test as IsActive ID 4.
        /// </summary>
        public bool CompoundPlateWidth_Visible()
        {
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted || TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// The top column count and plate length views need a Bolted top side; the bottom pair
        /// below depends on the bottom type in the same way.
        /// </summary>
        public bool TopColumnPlateNCol_Visible()
        {
            return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool TopPlateLength_Visible()
        {
            return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool BottomColumnPlateNCol_Visible()
        {
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool BottomPlateLength_Visible()
        {
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        
        #endregion

        /// <summary>
        /// Checks whether a model joint can carry this connection and reports every failing
        /// condition rather than stopping at the first. The argument is cast with "as" and used
        /// directly, so it must be an IModelJointColumnSplice.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointColumnSplice mjk = ModelJoint as IModelJointColumnSplice;

            List<int> errors = new List<int>();

            // Both tests always run: a joint that is neither prismatic nor fixed returns false
            // with errors [17, 26].
            if (!mjk.AreMembersPrismatic) errors.Add(17);
            if (!mjk.IsFixed) errors.Add(26);

            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #region IFlangeCoverPlateCS implementation

        /// <summary>
        /// Created once in the constructor and only replaceable from inside the class; CopyDataTo,
        /// Save and Load work on its contents.
        /// </summary>
        [Descriptor]
        public LoadsSerCM3M2Ax Loads { get; private set; }

        /// <summary>
        /// Must be zero or more (HasError ID 2) and goes to the design parameters as a double.
        /// </summary>
        [Descriptor]
        public Quantity FactoredAxialDueToPermanentLoads { get; set; }

        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool ConsiderSlipResistance { get; set; }

        /// <summary>
        /// Applies only when ConsiderSlipResistance is true (IsActive ID 6).
        /// </summary>
        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { get; set; }

        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }

        /// <summary>
        /// Applies only when ConsiderStructuralIntegrity is true (IsActive ID 8), and must be zero
        /// or more.
        /// </summary>
        [Descriptor]
        public Quantity VerticalPermanentAndVariableLoadReaction { get; set; }

        [Descriptor]
        public string NationalAnnexDescription { get; set; }

        /// <summary>
        /// Semicolon-separated grade list checked by AreValidBoltGrades.
        /// </summary>
        [Descriptor]
        public string AllowedBoltGrades { get; set; }

        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// Strictly positive factor, passed to the national annex parameters.
        /// </summary>
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }

        /// <summary>
        /// Semicolon-separated list of doubles checked by AreValidBucklingCurveLimits.
        /// </summary>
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
        /// The factor type decides whether the tension gamma value below is active: only the
        /// Constant type makes ID 30 apply.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        /// <summary>
        /// The shear gamma value below is active only when this type is Constant (ID 32).
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        /// <summary>
        /// Only the Equation type makes the alpha LT values in IDs 36 and 37 active.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        /// <summary>
        /// Only the Constant type makes the modification factor value active (ID 39).
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }

        /// <summary>
        /// Distance in the model taken from the bottom column's SetBack; it must be zero or more.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        [Descriptor]
        public string TopColumnSection { get; set; }

        [Descriptor]
        public string TopColumnPlateMaterial { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        [Descriptor]
        public string BotColumnSection { get; set; }

        [Descriptor]
        public string BotColumnPlateMaterial { get; set; }

        /// <summary>
        /// Passed to the joint but never active, so it is not compared, not read back and not
        /// offered for editing.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        /// <summary>
        /// A double plate requires both sides to be Bolted, otherwise HasError ID 48 returns 27; it
        /// also switches between the two visibility views.
        /// </summary>
        [Descriptor]
        public bool HasDoublePlate { get; set; }

        [Descriptor]
        public string TopFPlateMaterial { get; set; }

        /// <summary>
        /// Single thickness shared by both plates; must be strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }

        /// <summary>
        /// Bolt name used for the whole splice; must exist in the database and pass ValidBolt.
        /// </summary>
        [Descriptor]
        public string TopFPlateBoltsBolt { get; set; }

        [Descriptor]
        public HoleTypes TopColumnPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Active only when the top side uses BoltedEndPlate, though it always reaches the joint.
        /// </summary>
        [Descriptor]
        public Quantity TopFPlateL { get; set; }

        [Descriptor]
        public Quantity BotFPlateL { get; set; }

        /// <summary>
        /// Single plate width; active only when both sides use BoltedEndPlate.
        /// </summary>
        [Descriptor]
        public Quantity B { get; set; }

        /// <summary>
        /// Drives the activity of the whole top bolt layout and is itself never active.
        /// </summary>
        [Descriptor]
        public ConnectionTypes TopFPlateBoltsBolted { get; set; }

        /// <summary>
        /// At least 1; a value above 1 makes the vertical spacing active.
        /// </summary>
        [Descriptor]
        public int TopFPlateBoltsNrow { get; set; }

        [Descriptor]
        public Quantity TopFPlateBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity TopFPlateBoltsSpaV { get; set; }

        [Descriptor]
        public Quantity TopFPlateLev { get; set; }

        [Descriptor]
        public Quantity TopFPlateLeh { get; set; }

        /// <summary>
        /// Becomes the joint's TopLongDistToEdge; must be strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity Topef { get; set; }

        [Descriptor]
        public HoleTypes TopFPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Drives the activity of the bottom bolt layout in IDs 67 to 74 and is never active
        /// itself.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BotFPlateBoltsBolted { get; set; }

        /// <summary>
        /// At least 1; more than one row activates BotFPlateBoltsSpaV.
        /// </summary>
        [Descriptor]
        public int BotFPlateBoltsNrow { get; set; }

        [Descriptor]
        public Quantity BotFPlateBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity BotFPlateBoltsSpaV { get; set; }

        [Descriptor]
        public Quantity BotFPlateLev { get; set; }

        [Descriptor]
        public Quantity BotFPlateLeh { get; set; }

        /// <summary>
        /// Becomes the joint's BottomLongDistToEdge; must be strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity Botef { get; set; }

        /// <summary>
        /// Despite the Column in its name, this is the bottom plate's hole type, sent to
        /// BottomPlateHoleType; slotted values activate the slot direction below.
        /// </summary>
        [Descriptor]
        public HoleTypes BotColumnPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }

        #endregion
    }
}
