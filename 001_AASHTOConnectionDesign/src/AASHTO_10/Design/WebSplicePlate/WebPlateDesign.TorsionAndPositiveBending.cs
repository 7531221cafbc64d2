/*
 * Computes factored load effects for the web splice plate design of tub sections. Four methods
 * turn torsion moments into a shear-flow value T/(2·A0) for the left or right member under
 * negative or positive live-load torsion. The fifth sums factored vertical moments under positive
 * live load. Every method combines loads the same way: live load always takes eta times its
 * maximum factor. Each other load case takes eta times its maximum factor when its sign agrees
 * with the live load, or its minimum factor divided by eta when it opposes. When
 * ReferencesStorage.Enabled is set, each method also builds a text trace of its terms and adds it
 * as a report equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    internal partial class WebPlateDesign : IDesignReport
    {
        /// <summary>
        /// Returns the total factored torsional shear flow on the left member for negative
        /// live-load torsion. It is the DC1 part divided by 2·LeftMemberA0Tub plus the DC2, DW and
        /// live-load parts divided by 2·LeftMemberA0TubN. Example with made-up inputs where every
        /// sign agrees: Eta 1.0, max factors 1.25 (DC1, DC2), 1.50 (DW), 1.75 (LL), torsions -200,
        /// -40, -60, -100, A0Tub 50, A0TubN 40. Then fvDc = 1.25·(-200)/100 = -2.5 and fvDw = (-50
        /// - 90 - 175)/80 = -3.9375, giving -6.4375.
        /// </summary>
        private double NegLLTotalTorsionForceTUBS_LeftMember()
        {
            // Holds the report text of the factored terms; it is only appended to while
            // ReferencesStorage.Enabled is set.
            var equation = "";
            var comment = "";
            var fvDc = 0.0;
            // A product of zero or more means the two torsions share a sign or one of them is
            // zero, so a zero live-load torsion always takes the maximum-factor branch.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDC1 >= 0)
            {
                // Here DC1 adds to the live-load effect, so it is increased by eta and the maximum
                // factor.
                fvDc += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.TorsionMomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {m_loads.TorsionMomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                // Here DC1 opposes the live load, so the minimum factor is used and divided by
                // eta, because 1.0 / Eta is evaluated before the multiplications. Example: Eta
                // 1.05, MinFactorDC1 0.90 and TorsionMomentDC1 100 give 0.90·100/1.05 ≈ 85.71.
                fvDc += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.TorsionMomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {m_loads.TorsionMomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // Applies T/(2·A0) with the first enclosed-area value. A zero or negative area yields
            // zero instead of the infinity or NaN that a double division would produce.
            if (LeftBeam.LeftMemberA0Tub > 0.0) fvDc /= 2 * LeftBeam.LeftMemberA0Tub;
            else fvDc = 0;

            // fvDw gathers DC2, DW and live load, which are divided by a different area (A0TubN)
            // than DC1.
            var fvDw = 0.0;
            // DC2 is sign-tested against the live-load torsion independently of DC1, so one load
            // case can take its maximum factor while another takes its minimum.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDC2 >= 0)
            {
                fvDw += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.TorsionMomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {m_loads.TorsionMomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDw += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.TorsionMomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {m_loads.TorsionMomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // DW follows the same sign rule and accumulates into fvDw alongside DC2.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDW >= 0)
            {
                fvDw += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.TorsionMomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {m_loads.TorsionMomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDw += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.TorsionMomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {m_loads.TorsionMomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // The live-load term has no sign test because it is the reference the other load cases
            // are compared against; it always takes eta and its maximum factor.
            fvDw += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.TorsionMomentLLNegative;
            if (ReferencesStorage.Enabled)
            {
                comment =
                    $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {m_loads.TorsionMomentLLNegative.FromDataType(DataType.Moment).ToSmartString()}";
                equation += comment;
            }
            // Same area guard as for fvDc, applied to the sum of DC2, DW and live load.
            if (LeftBeam.LeftMemberA0TubN > 0.0) fvDw /= 2 * LeftBeam.LeftMemberA0TubN;
            else fvDw = 0;

            // The result is the sum of two separately divided parts. The trace text lists only the
            // factored moments, not the area divisions.
            var totalFv = fvDc + fvDw;
            if (ReferencesStorage.Enabled)
            {
                // Writes one report line that labels the result as a force and wraps the value in
                // the "~*B~" marker on each side.
                if (
                ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(
                        $"Factored Total Fv under Negative LL for Left Member = {equation} = {"~*B~"}{totalFv.FromDataType(DataType.Force).ToSmartString()}{"~*B~"}\n");
                ReferencesStorage.AddEquation($"");
            }
            // The returned value does not depend on whether reporting is enabled.
            return totalFv;
        }

        /// <summary>
        /// Mirror of the left-member negative case. It uses RightBeam.RightMemberA0Tub and
        /// RightMemberA0TubN and labels the report line for the right member.
        /// </summary>
        private double NegLLTotalTorsionForceTUBS_RightMember()
        {
            var equation = "";
            var comment = "";
            var fvDc = 0.0;
            // Sign test against the negative live-load torsion; zero counts as agreeing and takes
            // the maximum factor.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDC1 >= 0)
            {
                fvDc += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.TorsionMomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {m_loads.TorsionMomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                // Opposing DC1: the minimum factor is divided by eta.
                fvDc += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.TorsionMomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {m_loads.TorsionMomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // Right-member area for the DC1 part; a non-positive value zeroes it.
            if (RightBeam.RightMemberA0Tub > 0.0) fvDc /= 2 * RightBeam.RightMemberA0Tub;
            else fvDc = 0;

            // DC2, DW and live load are combined here before division by RightMemberA0TubN.
            var fvDw = 0.0;
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDC2 >= 0)
            {
                fvDw += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.TorsionMomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {m_loads.TorsionMomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDw += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.TorsionMomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {m_loads.TorsionMomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // DW is checked on its own against the live-load sign.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDW >= 0)
            {
                fvDw += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.TorsionMomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {m_loads.TorsionMomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDw += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.TorsionMomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {m_loads.TorsionMomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // The negative live-load torsion is always added with eta and its maximum factor.
            fvDw += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.TorsionMomentLLNegative;
            if (ReferencesStorage.Enabled)
            {
                comment =
                    $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {m_loads.TorsionMomentLLNegative.FromDataType(DataType.Moment).ToSmartString()}";
                equation += comment;
            }
            // A non-positive RightMemberA0TubN zeroes this whole part, including the live-load
            // term.
            if (RightBeam.RightMemberA0TubN > 0.0) fvDw /= 2 * RightBeam.RightMemberA0TubN;
            else fvDw = 0;

            // Each part was already divided by its own area, so the sum is the member's total
            // shear flow.
            var totalFv = fvDc + fvDw;
            if (ReferencesStorage.Enabled)
            {
                if (
                ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(
                        $"Factored Total Fv under Negative LL for Right Member = {equation} = {"~*B~"}{totalFv.FromDataType(DataType.Force).ToSmartString()}{"~*B~"}\n");
                ReferencesStorage.AddEquation($"");
            }
            // Returned regardless of ReferencesStorage.Enabled.
            return totalFv;
        }

        /// <summary>
        /// Same computation as the negative left-member case, but every load case is sign-tested
        /// against TorsionMomentLLPositive, and that value is the live-load term. The same
        /// dead-load torsions can therefore take different factors than in the negative case when
        /// the live-load sign flips.
        /// </summary>
        private double PosLLTotalTorsionForceTUBS_LeftMember()
        {
            var equation = "";
            var comment = "";
            var fvDc = 0.0;
            // A product of zero or more keeps DC1 at eta times its maximum factor.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDC1 >= 0)
            {
                fvDc += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.TorsionMomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {m_loads.TorsionMomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                // Opposing DC1 under positive live load: minimum factor divided by eta.
                fvDc += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.TorsionMomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {m_loads.TorsionMomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // Left-member area guard for the DC1 part.
            if (LeftBeam.LeftMemberA0Tub > 0.0) fvDc /= 2 * LeftBeam.LeftMemberA0Tub;
            else fvDc = 0;

            var fvDw = 0.0;
            // DC2 is compared with the positive live-load torsion.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDC2 >= 0)
            {
                fvDw += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.TorsionMomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {m_loads.TorsionMomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDw += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.TorsionMomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {m_loads.TorsionMomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // DW is compared with the positive live-load torsion.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDW >= 0)
            {
                fvDw += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.TorsionMomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {m_loads.TorsionMomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDw += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.TorsionMomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {m_loads.TorsionMomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // The positive live-load torsion always gets the maximum factor and eta.
            fvDw += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.TorsionMomentLLPositive;
            if (ReferencesStorage.Enabled)
            {
                comment =
                    $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {m_loads.TorsionMomentLLPositive.FromDataType(DataType.Moment).ToSmartString()}";
                equation += comment;
            }
            // The DC2, DW and live-load sum is divided by 2·LeftMemberA0TubN, or zeroed when that
            // area is not positive.
            if (LeftBeam.LeftMemberA0TubN > 0.0) fvDw /= 2 * LeftBeam.LeftMemberA0TubN;
            else fvDw = 0;

            // Total of the two parts that were divided separately.
            var totalFv = fvDc + fvDw;
            if (ReferencesStorage.Enabled)
            {
                if (
                ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(
                        $"Factored Total Fv under Positive LL for Left Member = {equation} = {"~*B~"}{totalFv.FromDataType(DataType.Force).ToSmartString()}{"~*B~"}\n");
                ReferencesStorage.AddEquation($"");
            }
            // Returned whether or not the trace was recorded.
            return totalFv;
        }

        /// <summary>
        /// Right-member counterpart of the positive live-load case, using the RightBeam areas and
        /// sign-testing against TorsionMomentLLPositive.
        /// </summary>
        private double PosLLTotalTorsionForceTUBS_RightMember()
        {
            var equation = "";
            var comment = "";
            var fvDc = 0.0;
            // DC1 sign test; zero torsion on either side selects the maximum factor.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDC1 >= 0)
            {
                fvDc += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.TorsionMomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {m_loads.TorsionMomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDc += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.TorsionMomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {m_loads.TorsionMomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // Right-member DC1 area guard; a non-positive area makes this part zero.
            if (RightBeam.RightMemberA0Tub > 0.0) fvDc /= 2 * RightBeam.RightMemberA0Tub;
            else fvDc = 0;

            var fvDw = 0.0;
            // DC2 takes its maximum or minimum factor independently of DC1.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDC2 >= 0)
            {
                fvDw += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.TorsionMomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {m_loads.TorsionMomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDw += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.TorsionMomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {m_loads.TorsionMomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // DW follows the same independent sign rule.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDW >= 0)
            {
                fvDw += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.TorsionMomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {m_loads.TorsionMomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                fvDw += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.TorsionMomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {m_loads.TorsionMomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // The live-load term is added unconditionally with its maximum factor.
            fvDw += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.TorsionMomentLLPositive;
            if (ReferencesStorage.Enabled)
            {
                comment =
                    $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {m_loads.TorsionMomentLLPositive.FromDataType(DataType.Moment).ToSmartString()}";
                equation += comment;
            }
            // A non-positive RightMemberA0TubN zeroes the DC2, DW and live-load part.
            if (RightBeam.RightMemberA0TubN > 0.0) fvDw /= 2 * RightBeam.RightMemberA0TubN;
            else fvDw = 0;

            var totalFv = fvDc + fvDw;

            // The report line labels the value as a force for the right member under positive live
            // load.
            if (ReferencesStorage.Enabled)
            {
                if (
                ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(
                        $"Factored Total Fv under Positive LL for Right Member = {equation} = {"~*B~"}{totalFv.FromDataType(DataType.Force).ToSmartString()}{"~*B~"}\n");
                ReferencesStorage.AddEquation($"");
            }
            // Returned regardless of the reporting flag.
            return totalFv;
        }

        /// <summary>
        /// Returns the factored vertical moment under positive live load. It sums DC1, DC2, DW, FSW
        /// and live-load moments with the same sign rule, applied against MomentLLPos, and does no
        /// area division, so the result stays a moment. Example with made-up inputs: Eta 1.0,
        /// MomentLLPos 500, DC1 300 with max factor 1.25, and DW -100 with min factor 0.65, other
        /// loads zero. This gives 375 - 65 + 1.75·500 = 1185 when the live-load factor is 1.75.
        /// </summary>
        private double FactoredVerticalBendingUnderPosFlexure()
        {
            var equation = "";
            var comment = "";
            var mu = 0.0;
            // MomentDC1 agrees in sign with the positive live-load moment, or one of them is zero,
            // so it takes its maximum factor.
            if (m_loads.MomentLLPos * m_loads.MomentDC1 >= 0)
            {
                mu += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.MomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {m_loads.MomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                // Opposing DC1 moment: minimum factor divided by eta, which gives less relief than
                // eta times the minimum factor would.
                mu += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.MomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {m_loads.MomentDC1.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // From here on the trace text starts each term with " + ", so the report reads as a
            // single sum.
            if (m_loads.MomentLLPos * m_loads.MomentDC2 >= 0)
            {
                mu += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.MomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {m_loads.MomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                mu += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.MomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {m_loads.MomentDC2.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // DW moment follows the same independent sign rule.
            if (m_loads.MomentLLPos * m_loads.MomentDW >= 0)
            {
                mu += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.MomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {m_loads.MomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                mu += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.MomentDW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {m_loads.MomentDW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // FSW is a fourth permanent load case that is sign-tested like the others. It appears
            // only in the moment sum; the torsion methods have no FSW term.
            if (m_loads.MomentLLPos * m_loads.MomentFSW >= 0)
            {
                mu += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.MomentFSW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {m_loads.MomentFSW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            else
            {
                mu += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * m_loads.MomentFSW;
                if (ReferencesStorage.Enabled)
                {
                    comment =
                        $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {m_loads.MomentFSW.FromDataType(DataType.Moment).ToSmartString()}";
                    equation += comment;
                }
            }
            // The positive live-load moment always takes eta and its maximum factor.
            mu += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLPos;
            if (ReferencesStorage.Enabled)
            {
                comment =
                    $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {m_loads.MomentLLPos.FromDataType(DataType.Moment).ToSmartString()}";
                equation += comment;
            }
            // Records the full sum as a moment-valued report line with the result between "~*B~"
            // markers.
            if (ReferencesStorage.Enabled)
            {
                if (
                ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation(
                        $"Factored Vertical Moment under positive LL = {equation} = {"~*B~"}{mu.FromDataType(DataType.Moment).ToSmartString()}{"~*B~"}\n");
                ReferencesStorage.AddEquation($"");
            }
            // Returned whether or not the trace was recorded.
            return mu;
        }
    }
}
