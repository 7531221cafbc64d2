/*
 * Holds the editable input of a weld-group connection, keyed by integer IDs 1 to 40, and moves it
 * between the user interface, storage, a design joint and a model. Defaults come from
 * AssignDefaultVariablesValue, and IsActive decides from the weld group type and the factor-type
 * choices which IDs are relevant; EqualData, AcquireData and ObtainEditionVariableData consult it,
 * while HasError checks values by ID without consulting it. AssingData pushes the values into a
 * WeldGroupJoint and DesignParametersEN and then calls UpdateData, and AcquireData reads only the
 * weld values back. Save and Load use matching repository keys, and AssignModelData pulls national
 * annex values from a model's design parameters.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Connections
{
    using ConnectionDesignFramework.Database;

    /// <summary>
    /// The Model types match the cast in AssignModelData, and the Design types match the casts in
    /// AssingData and AcquireData, so changing either pair means changing those casts too.
    /// </summary>
    [Connection("Bentley.EN.WeldGroup", "WGr", "ENWeldGroup.html", "{5356A576-CF20-46EE-B328-F3A6DCBD07F9}")]
    [ENConnection("Combined", "Empty", "Weld Group")]
    [Model(typeof(IEmptyModelJoint), typeof(IModelJointDesign))]
    [Design(typeof(ConnectionDesignFramework.Joint.WeldGroupJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersEN))]
    public class WeldGroup : SteelConnectionElements.SteelConnection, IWeldGroup
    {
        /// <summary>
        /// Set once by the constructor. AssignDefaultVariablesValue reads its default weld, and
        /// HasError and AssingData resolve weld names through it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the Loads spreadsheet, the one value that CopyDataTo's property list leaves out.
        /// Target must not be null, since its Loads is read straight away.
        /// </summary>
        private void CopySpreadsheetsTo(IWeldGroup Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        // assigns values for all variables excluded the spreadsheets. For spreadsheets apply indivual 
        // spreadsheet assigment
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();                             // assigns default values for variables existing in the base class

            // ResetToDefaults also routes here, and this method never touches Loads, so a reset
            // leaves the load spreadsheet as it was.
            NationalAnnexDescription = "General national annex";
            // Semicolon-separated list; HasError validates it with AreValidBoltGrades under ID 3
            // and reports code 36 when that check fails.
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; " +
                                "Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0;
            // Two semicolon-separated numbers; HasError checks the format with
            // AreValidBucklingCurveLimits under ID 6.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            PartialSafetyFactorsGammaM0 = 1.0;
            PartialSafetyFactorsGammaM1 = 1.0;
            // Each default here that has a HasError check is above zero, so a freshly reset
            // connection reports no code 6 for those IDs.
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
            // Equation keeps IDs 23 and 25 inactive, because IsActive enables those two values
            // only when their type is Constant.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            // Table leaves IDs 29 and 30 inactive by default; IsActive enables the alpha values
            // only for Equation.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.40;
            LateralTorsionBucklingAlphaLT_x2 = 0.20;
            // Equation keeps ID 32 inactive, because IsActive enables the modification factor
            // value only for Constant.
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;

            // Needs mDatabase to be set already, which is why the constructor assigns it before
            // calling this method. Only the weld's name is stored, and AssingData resolves it
            // again later.
            Weld = mDatabase.Welds.Default.Name;
            // Persistence strings carry the unit together with the number; AcquireData later
            // passes these quantities to Quantity.FromSample as samples.
            WeldSize = Quantity.ParsePersistenceString("8 mm");
            // With Line, IsActive turns off IDs 37, 39 and 40, and only LineWeldGroupEN_Visible
            // returns true.
            WeldGroupType = FilletWeldGroupType.Line;
            ShearResistedForAlignedElementsOnly = false;
            // D, B and A matter only for some group types: IsActive enables B for DoubleLine, the
            // channel types, Rectangle and ISection, and A only for the four channel types.
            FilletGroupWeldSizeD = Quantity.ParsePersistenceString("250 mm");
            FilletGroupWeldSizeB = Quantity.ParsePersistenceString("200 mm");
            FilletGroupWeldSizeA = Quantity.ParsePersistenceString("50 mm");
        }

        /// <summary>
        /// Returns 41, while VariableName names IDs 1 to 40 and returns an empty string for any
        /// other ID, including 0.
        /// </summary>
        protected override int GetDataCount()
        {
            return 41;
        }

        /// <summary>
        /// IDs follow the order of the EqualData checks: 2 NationalAnnexDescription, 3
        /// AllowedBoltGrades, 4 TriangularLimitCalculationMethod, 5 BoltPreloadReductionFactor, 6
        /// BucklingCurveLimits, 7 AlphaCCFactor, 8 to 21 the partial safety factors, 22 to 25 the
        /// fastener factors, 26 to 33 the lateral torsion buckling values, 34 Weld, 35 WeldSize, 36
        /// WeldGroupType, 37 ShearResistedForAlignedElementsOnly, and 38 to 40 the D, B and A
        /// sizes.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ENStrings.LABEL_SCR_00000016;
                case 2: return ENStrings.LABEL_SCR_00000028;
                case 3: return ENStrings.LABEL_SCR_00000029;
                case 4: return ENStrings.LABEL_SCR_0000002A;
                case 5: return ENStrings.LABEL_SCR_0000002B;
                case 6: return ENStrings.LABEL_SCR_0000002C;
                case 7: return ENStrings.LABEL_SCR_0000002D;
                case 8: return ENStrings.LABEL_SCR_0000002E;
                case 9: return ENStrings.LABEL_SCR_0000002F;
                case 10: return ENStrings.LABEL_SCR_00000030;
                case 11: return ENStrings.LABEL_SCR_00000031;
                case 12: return ENStrings.LABEL_SCR_00000032;
                case 13: return ENStrings.LABEL_SCR_00000033;
                case 14: return ENStrings.LABEL_SCR_00000034;
                case 15: return ENStrings.LABEL_SCR_00000035;
                case 16: return ENStrings.LABEL_SCR_00000036;
                case 17: return ENStrings.LABEL_SCR_00000037;
                case 18: return ENStrings.LABEL_SCR_00000038;
                case 19: return ENStrings.LABEL_SCR_00000039;
                case 20: return ENStrings.LABEL_SCR_0000003A;
                case 21: return ENStrings.LABEL_SCR_0000003B;
                case 22: return ENStrings.LABEL_SCR_0000003C;
                case 23: return ENStrings.LABEL_SCR_0000003D;
                case 24: return ENStrings.LABEL_SCR_0000003E;
                case 25: return ENStrings.LABEL_SCR_0000003F;
                case 26: return ENStrings.LABEL_SCR_00000040;
                case 27: return ENStrings.LABEL_SCR_00000041;
                case 28: return ENStrings.LABEL_SCR_00000042;
                case 29: return ENStrings.LABEL_SCR_00000043;
                case 30: return ENStrings.LABEL_SCR_00000044;
                case 31: return ENStrings.LABEL_SCR_00000045;
                case 32: return ENStrings.LABEL_SCR_00000046;
                case 33: return ENStrings.LABEL_SCR_00000047;
                case 34: return ENStrings.LABEL_SCR_000000EC;
                case 35: return ENStrings.LABEL_CAR_00000001;
                case 36: return ENStrings.LABEL_CAR_00000002;
                case 37: return ENStrings.LABEL_CAR_00000003;
                case 38: return ENStrings.LABEL_CAR_00000004;
                case 39: return ENStrings.LABEL_CAR_00000005;
                case 40: return ENStrings.LABEL_CAR_00000006;

                // Any ID outside 1 to 40, including 0 and negative numbers, gets an empty label
                // rather than an exception.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for a field ID, or null when the value passes. IDs without a case,
        /// namely 1, 2, 4, 22, 24, 27, 28, 30, 31, 36 and 37, always return null. IsActive is not
        /// consulted, so a value that is currently inactive is still checked.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 3:
                    if (!AreValidBoltGrades(AllowedBoltGrades))
                        return 36;
                    break;

                case 5:
                    // Written as !(x > 0) rather than x <= 0, so NaN also returns code 6, because
                    // every comparison with NaN is false. Zero and negative numbers return code 6
                    // as well.
                    if( !(BoltPreloadReductionFactor > 0) ) return 6;
                    break;

                case 6:
                    // A malformed limits string gets code 35, not the code 6 shared by the numeric
                    // checks.
                    if (!AreValidBucklingCurveLimits(this.BucklingCurveLimits)) return 35;
                    break;

                case 7:
                    if (!(AlphaCCFactor > 0) ) return 6;
                    break;

                case 8:
                    if (!(PartialSafetyFactorsGammaM0 > 0)) return 6;
                    break;

                case 9:
                    if (!(PartialSafetyFactorsGammaM1 > 0)) return 6;
                    break;

                case 10:
                    if (!(PartialSafetyFactorsGammaM2 > 0)) return 6;
                    break;

                case 11:
                    if (!(PartialSafetyFactorsGammaM3 > 0)) return 6;
                    break;

                case 12:
                    if (!(PartialSafetyFactorsGammaM3Ser > 0)) return 6;
                    break;

                case 13:
                    if (!(PartialSafetyFactorsGammaM4 > 0)) return 6;
                    break;

                case 14:
                    if (!(PartialSafetyFactorsGammaM5 > 0)) return 6;
                    break;

                case 15:
                    if (!(PartialSafetyFactorsGammaM6Ser > 0)) return 6;
                    break;

                case 16:
                    if (!(PartialSafetyFactorsGammaM7 > 0)) return 6;
                    break;

                case 17:
                    if (!(PartialSafetyFactorsGammaM2Section > 0)) return 6;
                    break;

                case 18:
                    if (!(PartialSafetyFactorsGammaMc > 0)) return 6;
                    break;

                case 19:
                    if (!(PartialSafetyFactorsGammaMu > 0)) return 6;
                    break;

                case 20:
                    if (!(PartialSafetyFactorsGammaMsre > 0)) return 6;
                    break;

                case 21:
                    if (!(PartialSafetyFactorsGammaMp > 0)) return 6;
                    break;

                case 23:
                    // IDs 23 and 25 are checked even when IsActive turns them off, so an invalid
                    // hidden value still yields code 6.
                    if (!(FastenersPartialSafetyFactorsGammaMsTension > 0)) return 6;
                    break;

                case 25:
                    if (!(FastenersPartialSafetyFactorsGammaMsShear > 0)) return 6;
                    break;

                case 26:
                    if (!(LateralTorsionBucklingLambdaLT_x1 > 0)) return 6;
                    break;

                case 29:
                    if (!(LateralTorsionBucklingAlphaLT_x1 > 0)) return 6;
                    break;

                case 32:
                    if (!(LateralTorsionBucklingModificationFactor > 0)) return 6;
                    break;

                case 33:
                    if (!(LateralTorsionBucklingBetaFactor > 0)) return 6;
                    break;
                    //  end of number format checks

                case 34:
                    // The blank check comes first, so the lookup below only ever sees a nonblank
                    // name. A blank name gives 0, a name missing from mDatabase.Welds gives 1, and
                    // a listed weld that ValidWelds rejects gives 15.
                    if (string.IsNullOrWhiteSpace(Weld)) return 0;
                    if (mDatabase.Welds[this.Weld] == null) return 1;
                    if (!ValidWelds(this.Weld)) return 15;
                    break;

                case 35:
                    if (!(WeldSize.ToDouble() > 0)) return 6;
                    break;

                case 38:
                    if (!(FilletGroupWeldSizeD.ToDouble() > 0)) return 6;
                    break;

                case 39:
                    if (!(FilletGroupWeldSizeB.ToDouble() > 0)) return 6;
                    break;

                case 40:
                    if (!(FilletGroupWeldSizeA.ToDouble() > 0)) return 6;
                    break;
            }

            // Reached by every ID whose check passed or that has no case above.
            return null;
        }

        /// <summary>
        /// Order matters here: mDatabase must be set before AssignDefaultVariablesValue, which
        /// reads the default weld from it. Loads is created last, and this is its only assignment,
        /// since its setter is private.
        /// </summary>
        public WeldGroup(Guid ID, IConnectionDatabase Database)
            :base(ID, Database)
        {
            mDatabase =Database;
            AssignDefaultVariablesValue();
            Loads = new WeldGroupLoad("Loads");
        }

        /// <summary>
        /// Copies every value regardless of IsActive, so inactive settings survive a copy even
        /// though EqualData ignores them. The base values go first, then these properties, then
        /// Loads.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // copy base class variables
            base.CopyDataTo(Target);

            // copy all variables to target for those variables not being spreadshets
            var weldGroup = Target as IWeldGroup;
            // weldGroup is null when Target does not implement IWeldGroup, and this first
            // assignment then throws NullReferenceException after base.CopyDataTo has already run.
            weldGroup.NationalAnnexDescription = NationalAnnexDescription;
            weldGroup.AllowedBoltGrades = AllowedBoltGrades;
            weldGroup.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            weldGroup.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            weldGroup.BucklingCurveLimits = BucklingCurveLimits;
            weldGroup.AlphaCCFactor = AlphaCCFactor;
            weldGroup.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            weldGroup.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            weldGroup.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            weldGroup.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            weldGroup.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            weldGroup.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            weldGroup.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            weldGroup.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            weldGroup.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            weldGroup.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            weldGroup.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            weldGroup.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            weldGroup.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            weldGroup.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            weldGroup.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            weldGroup.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            weldGroup.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            weldGroup.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            weldGroup.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            weldGroup.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            weldGroup.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            weldGroup.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            weldGroup.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            weldGroup.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            weldGroup.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            weldGroup.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            // Only the weld name is copied; HasError and AssingData on the target resolve it when
            // they run.
            weldGroup.Weld = Weld;
            weldGroup.WeldSize = WeldSize;
            weldGroup.WeldGroupType = WeldGroupType;
            weldGroup.ShearResistedForAlignedElementsOnly = ShearResistedForAlignedElementsOnly;
            weldGroup.FilletGroupWeldSizeD = FilletGroupWeldSizeD;
            weldGroup.FilletGroupWeldSizeB = FilletGroupWeldSizeB;
            weldGroup.FilletGroupWeldSizeA = FilletGroupWeldSizeA;
 
            // copy spreadshees to target
            CopySpreadsheetsTo(weldGroup);
        }

        /// <summary>
        /// Decides activity for the IDs whose relevance depends on another choice in this class.
        /// Every other ID, including 38, gets the base answer. IDs 23, 25 and 32 turn on only for
        /// Constant, while 29 and 30 turn on only for Equation.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 23:
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;

                case 25:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;

                case 29:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;

                case 30:
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;

                case 32:
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;

                // ID 37, ShearResistedForAlignedElementsOnly, applies to the four channel types,
                // Rectangle and ISection; Line, DoubleLine and Circular turn it off.
                case 37:
                    return WeldGroupType == FilletWeldGroupType.ChannelsVertical ||
                           WeldGroupType == FilletWeldGroupType.ChannelsHorizontal ||
                           WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges ||
                           WeldGroupType == FilletWeldGroupType.ChannelWithLips ||
                           WeldGroupType == FilletWeldGroupType.Rectangle ||
                           WeldGroupType == FilletWeldGroupType.ISection;

                // ID 39, size B, is active for DoubleLine plus the six types that enable ID 37.
                case 39:
                    return WeldGroupType == FilletWeldGroupType.DoubleLine ||
                           WeldGroupType == FilletWeldGroupType.ChannelsVertical ||
                           WeldGroupType == FilletWeldGroupType.ChannelsHorizontal ||
                           WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges ||
                           WeldGroupType == FilletWeldGroupType.ChannelWithLips ||
                           WeldGroupType == FilletWeldGroupType.Rectangle ||
                           WeldGroupType == FilletWeldGroupType.ISection;

                // ID 40, size A, is active only for the four channel types. For example, a
                // Rectangle enables B, and D depending on the base answer for 38, but never A.
                case 40:
                    return WeldGroupType == FilletWeldGroupType.ChannelsVertical ||
                           WeldGroupType == FilletWeldGroupType.ChannelsHorizontal ||
                           WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges ||
                           WeldGroupType == FilletWeldGroupType.ChannelWithLips;
            }

            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares only the fields that this instance reports as active, using this instance's own
        /// WeldGroupType and factor types. For example, two Line groups with different
        /// FilletGroupWeldSizeA compare equal, because ID 40 is inactive for Line. A null Other, or
        /// one that is not a WeldGroup, fails the is test and returns false.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is WeldGroup))
                return false;

            var weldgroup = Other as WeldGroup;
            // Strings compare ordinally and ignore case, so "Class 8.8" and "class 8.8" match. The
            // other object's string must not be null, since Equals is called on it.
            if (IsActive(2) && !weldgroup.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(3) && !weldgroup.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(4) && weldgroup.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;
            // Doubles count as equal when they differ by no more than MathEx.ZERO, so tiny
            // floating-point differences do not register as a change.
            if (IsActive(5) && Math.Abs(weldgroup.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            // Compared as text, so "2.0;2.0" and "2;2" count as different even though they give
            // the same numbers.
            if (IsActive(6) && !weldgroup.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(7) && Math.Abs(weldgroup.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive(8) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive(9) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive(10) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive(11) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive(12) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive(13) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive(14) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive(15) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive(17) && Math.Abs(weldgroup.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive(18) && Math.Abs(weldgroup.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive(19) && Math.Abs(weldgroup.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive(20) && Math.Abs(weldgroup.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive(21) && Math.Abs(weldgroup.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive(22) && weldgroup.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive(23) && Math.Abs(weldgroup.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive(24) && weldgroup.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(25) && Math.Abs(weldgroup.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive(26) && Math.Abs(weldgroup.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(27) && Math.Abs(weldgroup.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(28) && weldgroup.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(29) && Math.Abs(weldgroup.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(30) && Math.Abs(weldgroup.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(31) && weldgroup.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(32) && Math.Abs(weldgroup.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive(33) && Math.Abs(weldgroup.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            if(IsActive(34) && !weldgroup.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(35) && weldgroup.WeldSize != WeldSize)
                return false;
            // When ID 36 is active, differing group types return false here, before the
            // shape-dependent size checks.
            if (IsActive(36) && weldgroup.WeldGroupType != WeldGroupType)
                return false;
            if (IsActive(37) && weldgroup.ShearResistedForAlignedElementsOnly != ShearResistedForAlignedElementsOnly)
                return false;
            if (IsActive(38) && weldgroup.FilletGroupWeldSizeD != FilletGroupWeldSizeD)
                return false;
            if (IsActive(39) && weldgroup.FilletGroupWeldSizeB != FilletGroupWeldSizeB)
                return false;
            if (IsActive(40) && weldgroup.FilletGroupWeldSizeA != FilletGroupWeldSizeA)
                return false;

            return true;
        }

        /// <summary>
        /// Pushes the current values into the design joint and design parameters. Joint must be a
        /// WeldGroupJoint, because the connection writes below have no null guard. DesignParameters
        /// may be null or of another type, and then every national annex write is skipped.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var connection = Joint as ConnectionDesignFramework.Joint.WeldGroupJoint;
            var designparameters = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersEN;

            // Each write repeats the null check, so a DesignParameters of another type skips all
            // of them while the joint below is still filled.
            if (designparameters != null)
                designparameters.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (designparameters != null)
                designparameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (designparameters != null) 
                designparameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;

  

            // The joint receives the weld object looked up by name, not the name itself;
            // AcquireData later reads its Name back.
            connection.Weld = mDatabase.Welds[this.Weld];
            connection.WeldSize = WeldSize.ToDouble();
            connection.WeldGroupType = WeldGroupType;
            // This setting goes to the design parameters, not the joint. It is written even when
            // ID 37 is inactive for the chosen group type.
            if (designparameters != null)
                designparameters.ShearResistedForAlignedElementsOnly = ShearResistedForAlignedElementsOnly;
            connection.FilletGroupWeldSizeD = FilletGroupWeldSizeD.ToDouble();
            connection.FilletGroupWeldSizeB = FilletGroupWeldSizeB.ToDouble();
            connection.FilletGroupWeldSizeA = FilletGroupWeldSizeA.ToDouble();

            // Called after every assignment, so UpdateData sees the complete set of values written
            // above.
            connection.UpdateData();
        }

        /// <summary>
        /// Reads back only the weld values from a WeldGroupJoint, and only for active IDs, so
        /// inactive sizes keep their stored values. DesignParameters is not read, so the national
        /// annex settings never change here.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var connection = Joint as ConnectionDesignFramework.Joint.WeldGroupJoint;
           

            // A null weld on the joint leaves the current name in place instead of clearing it.
            if (IsActive(34) && connection.Weld != null)
                Weld = connection.Weld.Name;
            if (IsActive(35))
                WeldSize = Quantity.FromSample(connection.WeldSize, WeldSize);
            if (IsActive(36))
                WeldGroupType = connection.WeldGroupType;
            if (IsActive(38))
                FilletGroupWeldSizeD = Quantity.FromSample(connection.FilletGroupWeldSizeD, FilletGroupWeldSizeD);
            if (IsActive(39))
                FilletGroupWeldSizeB = Quantity.FromSample(connection.FilletGroupWeldSizeB, FilletGroupWeldSizeB);
            if (IsActive(40))
                FilletGroupWeldSizeA = Quantity.FromSample(connection.FilletGroupWeldSizeA, FilletGroupWeldSizeA);
        }

        /// <summary>
        /// Routes through AssignDefaultVariablesValue, which calls base.ResetToDefaults itself;
        /// Loads is not reset.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then Loads under the key "Loads", then one key per property. Each
        /// key must match the one Load reads. Enums are stored as ints, so renumbering an enum
        /// changes how stored values load.
        /// </summary>
        public override void Save(IData Data)
        {
            // save parent data
            base.Save(Data);

            // save spreadsheets
            Loads.SaveToRepository("Loads", Data);

            // save variables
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
            Data.Write("Weld", Weld);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, to pair with
            // QuantityRepositoryTools.Read in Load.
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
            Data.Write("WeldGroupType", (int)WeldGroupType);
            Data.Write("ShearResistedForAlignedElementsOnly", ShearResistedForAlignedElementsOnly);
            QuantityRepositoryTools.Write(Data, "FilletGroupWeldSizeD", FilletGroupWeldSizeD);
            QuantityRepositoryTools.Write(Data, "FilletGroupWeldSizeB", FilletGroupWeldSizeB);
            QuantityRepositoryTools.Write(Data, "FilletGroupWeldSizeA", FilletGroupWeldSizeA);
        }

        /// <summary>
        /// Mirrors Save key for key. Each Read passes the current value as its fallback, so a key
        /// absent from Data leaves that property unchanged; for a new instance, that is the default
        /// the constructor set.
        /// </summary>
        public override void Load(IData Data)
        {
            // load parent class data
            base.Load(Data);

            // load spreadsheets
            Loads.ReadFromRepository(Data, "Loads");

            // Load variables
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            // The stored int is cast back with no range check, so a number outside the enum's
            // named values still loads as that raw value.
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
            // The weld name is read as stored and is only checked against mDatabase when HasError
            // or AssingData look it up.
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
            WeldGroupType = (FilletWeldGroupType)Data.Read("WeldGroupType", (int)WeldGroupType);
            ShearResistedForAlignedElementsOnly = Data.Read("ShearResistedForAlignedElementsOnly", ShearResistedForAlignedElementsOnly);
            FilletGroupWeldSizeD = QuantityRepositoryTools.Read(Data, "FilletGroupWeldSizeD", FilletGroupWeldSizeD);
            FilletGroupWeldSizeB = QuantityRepositoryTools.Read(Data, "FilletGroupWeldSizeB", FilletGroupWeldSizeB);
            FilletGroupWeldSizeA = QuantityRepositoryTools.Read(Data, "FilletGroupWeldSizeA", FilletGroupWeldSizeA);
        }

        /// <summary>
        /// Gives edit data for the four Quantity fields, keyed by the codes 37, 4000, 4001 and
        /// 4002, which map to IDs 35, 38, 39 and 40. Only Location 0 is accepted. Any other
        /// Location, or an unknown code at Location 0, throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 37: // WeldGroupEN.WeldSize
                        // An inactive field breaks out of the switch and falls through to
                        // CreateAsInvalid. For example, with Line, code 4002 maps to ID 40, which
                        // is inactive, so the result is invalid.
                        if (IsActive(35))
                            return new EditionVariableData(35, WeldSize.ToUnitSystem().ToSmartString(), null,null);
                        break;

                    case 4000: // WeldGroupEN.FilletGroupWeldSizeD
                        if (IsActive(38))
                            return new EditionVariableData(38, FilletGroupWeldSizeD.ToUnitSystem().ToSmartString(), null, null);
                        break;

                    case 4001: // WeldGroupEN.FilletGroupWeldSizeB
                        if (IsActive(39))
                            return new EditionVariableData(39, FilletGroupWeldSizeB.ToUnitSystem().ToSmartString(), null, null);
                        break;

                    case 4002: // WeldGroupEN.FilletGroupWeldSizeA
                        if (IsActive(40))
                            return new EditionVariableData(40, FilletGroupWeldSizeA.ToUnitSystem().ToSmartString(), null, null);
                        break;

                    default:
                        throw new ArgumentException();
                }
            }
            else
            {
                throw new ArgumentException();
            }

            // Reached only through a break, meaning a recognised code whose field is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Pulls national annex values from the model's design parameters. Each step is guarded, so
        /// a missing NationalAnnexParameters or sub-object keeps the current value.
        /// ModelDesignParameters itself must implement IModelJointDesign, because the result of the
        /// as cast is not null-checked. Weld settings and Loads are not set here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelDesignParameters = ModelDesignParameters as IModelJointDesign;

            if (modelDesignParameters.NationalAnnexParameters != null)
                NationalAnnexDescription = modelDesignParameters.NationalAnnexParameters.Description;

            if (modelDesignParameters.NationalAnnexParameters != null)
                AllowedBoltGrades = modelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;

            // Reads from EffectiveResistancesOfBoltRows, the same property that AssingData writes
            // this method into.
            if (modelDesignParameters.NationalAnnexParameters != null) 
                TriangularLimitCalculationMethod = modelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;

            if (modelDesignParameters.NationalAnnexParameters != null) 
                BoltPreloadReductionFactor = modelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;

            if (modelDesignParameters.NationalAnnexParameters != null) 
                BucklingCurveLimits = modelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;

            if (modelDesignParameters.NationalAnnexParameters != null) 
                AlphaCCFactor = modelDesignParameters.NationalAnnexParameters.AlphaCCFactor;
                
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM0 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM1 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM2 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM3 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM3Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM4 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM5 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM6Ser = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (modelDesignParameters.NationalAnnexParameters != null && 
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null) 
                PartialSafetyFactorsGammaM7 = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2Section = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMc = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMu = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMsre = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMp = modelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersTensionPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsTension = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersShearPartialSafetyFactorsType = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsShear = modelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // lambda_LT and alpha_LT need their own null checks because x1 and x2 are read through
            // them. The factor types and the modification and beta values need only
            // LateralTorsionBucklingData.
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingAlphaLTFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x1 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x2 = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) 
                LateralTorsionBucklingModificationFactorType = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) 
                LateralTorsionBucklingModificationFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (modelDesignParameters.NationalAnnexParameters != null &&
                modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) 
                LateralTorsionBucklingBetaFactor = modelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
    
        }

        /// <summary>
        /// Each method returns true for exactly one group type and reads only WeldGroupType, so at
        /// most one of them is true at a time.
        /// </summary>
        public bool LineWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.Line; }
        public bool DoubleLineWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.DoubleLine; }
        public bool ChannelsToeToToeVertWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.ChannelsVertical; }
        public bool ChannelsToeToToeHorzWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.ChannelsHorizontal; }
        public bool ChannelsUnequalFlangesWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges; }
        public bool ChannelsWithLipsWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.ChannelWithLips; }
        public bool RectangleWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.Rectangle; }
        public bool ISectionWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.ISection; }
        public bool CircularWeldGroupEN_Visible() { return WeldGroupType == FilletWeldGroupType.Circular; }

        /// <summary>
        /// Collects error codes into a list. Errors receives them as an array, and the result is
        /// true exactly when the list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var designParameters = ModelJoint.DesignParameters;

            var list = new List<int>();
          
            Errors = list.ToArray();
            return list.Count == 0;
        }

        /// <summary>
        /// Created once in the constructor. Because the setter is private, CopySpreadsheetsTo and
        /// Load fill this object rather than replace it.
        /// </summary>
        [DescriptorAttribute]
        public WeldGroupLoad Loads { get; private set; }

        [DescriptorAttribute]
        public string NationalAnnexDescription { get; set; }
        [DescriptorAttribute]
        public string AllowedBoltGrades { get; set; }
        [DescriptorAttribute]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        /// <summary>
        /// ID 5; HasError requires it to be greater than zero.
        /// </summary>
        [DescriptorAttribute]
        public double BoltPreloadReductionFactor { get; set; }
        [DescriptorAttribute]
        public string BucklingCurveLimits { get; set; }
        [DescriptorAttribute]
        public double AlphaCCFactor { get; set; }
        /// <summary>
        /// Partial safety factors, IDs 8 to 21; HasError requires each of them to be greater than
        /// zero.
        /// </summary>
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM0 { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM1 { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM2 { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM3 { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM4 { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM5 { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM7 { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaM2Section { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaMc { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaMu { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaMsre { get; set; }
        [DescriptorAttribute]
        public double PartialSafetyFactorsGammaMp { get; set; }
        /// <summary>
        /// Chooses whether ID 23, FastenersPartialSafetyFactorsGammaMsTension, is active; it is
        /// active only for Constant.
        /// </summary>
        [DescriptorAttribute]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        [DescriptorAttribute]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        /// <summary>
        /// Chooses whether ID 25, FastenersPartialSafetyFactorsGammaMsShear, is active; it is
        /// active only for Constant.
        /// </summary>
        [DescriptorAttribute]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [DescriptorAttribute]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        [DescriptorAttribute]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [DescriptorAttribute]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        /// <summary>
        /// Equation makes LateralTorsionBucklingAlphaLT_x1 and _x2, IDs 29 and 30, active.
        /// </summary>
        [DescriptorAttribute]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        [DescriptorAttribute]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [DescriptorAttribute]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        /// <summary>
        /// Constant makes LateralTorsionBucklingModificationFactor, ID 32, active.
        /// </summary>
        [DescriptorAttribute]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [DescriptorAttribute]
        public double LateralTorsionBucklingModificationFactor { get; set; }
        [DescriptorAttribute]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        /// <summary>
        /// Holds a weld name, not a weld object; mDatabase.Welds resolves it when needed.
        /// </summary>
        [DescriptorAttribute]
        public string Weld { get; set; }
        [DescriptorAttribute]
        public Quantity WeldSize { get; set; }
        /// <summary>
        /// Drives IsActive for IDs 37, 39 and 40 and decides which of the Visible methods returns
        /// true.
        /// </summary>
        [DescriptorAttribute]
        public FilletWeldGroupType WeldGroupType { get; set; }
        /// <summary>
        /// ID 37. It is active only for the channel, Rectangle and ISection groups, yet it is
        /// always saved, copied and passed to the design parameters.
        /// </summary>
        [DescriptorAttribute]
        public bool ShearResistedForAlignedElementsOnly { get; set; }
        /// <summary>
        /// ID 38, whose activity comes from the base IsActive.
        /// </summary>
        [DescriptorAttribute]
        public Quantity FilletGroupWeldSizeD { get; set; }
        /// <summary>
        /// ID 39, active for DoubleLine, the channel types, Rectangle and ISection.
        /// </summary>
        [DescriptorAttribute]
        public Quantity FilletGroupWeldSizeB { get; set; }
        /// <summary>
        /// ID 40, active only for the four channel types.
        /// </summary>
        [DescriptorAttribute]
        public Quantity FilletGroupWeldSizeA { get; set; }
    }
}
