/*
 * Computes factored load effects for a flange splice plate from the load components held in
 * m_loads: a vertical moment and a shear under positive live load, and torsion-based forces for
 * tub members under negative or positive live torque. Every method follows one pattern. Each
 * permanent-load term is scaled by Eta times its max factor when its sign agrees with the
 * governing live-load effect, and otherwise by its min factor divided by Eta. The live-load term
 * is always added with Eta and the max factor. When ReferencesStorage.Enabled is set, the same
 * terms are also written into an equation string that is added to the report with the result. The
 * torsion methods split the sum into a DC1 part divided by twice an A0Tub area and a DC2/DW/LL
 * part divided by twice an A0TubN area, and then add the two parts.
 */
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using General.Core;
using General.DataRepository;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Design Methods

        /// <summary>
        /// Sums the DC1, DC2, DW, FSW and positive live-load moments into one factored moment and
        /// returns it in the internal units of m_loads. The unit conversion is used only for the
        /// report text.
        /// </summary>
        private double FactoredVerticalBendingUnderPosFlexure()
        {
            // eq collects the report form of each term in the same order the terms are summed. It
            // is built only while ReferencesStorage.Enabled is set, and it stays empty otherwise.
            string eq = "";
            string eqpart;
            // The accumulator starts at zero, and each of the five load terms below adds exactly
            // one product to it.
            double factoredMomentPosFlexure = 0;

            // DC1
            if (m_loads.MomentLLPos * m_loads.MomentDC1 >= 0)
            {
                // Signs agree, which includes either moment being exactly zero, so the max factor
                // and Eta apply. For example, with Eta 1.00, MaxFactorDC1 1.25 and MomentDC1 100,
                // this adds 125.
                factoredMomentPosFlexure += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.MomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    // The conversion via FromDataType produces only the displayed value. The raw
                    // MomentDC1 is what enters the sum above.
                    var momentDC1_kip = m_loads.MomentDC1.FromDataType(DataType.ForceDistance);
                    eqpart = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {momentDC1_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                // Reached only when the product is negative, meaning the dead-load moment opposes
                // the live-load moment, so the reduced min factor applies and Eta divides rather
                // than multiplies. For example, with Eta 1.05, MinFactorDC1 0.90 and MomentDC1
                // -50, this adds about -42.86.
                factoredMomentPosFlexure += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.MomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    var momentDC1_kip = m_loads.MomentDC1.FromDataType(DataType.ForceDistance);
                    // The first term carries no leading " + " because both DC1 branches start the
                    // string. Every later term prepends " + ", so a negative term appears as "+
                    // -x" in the text.
                    eqpart = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {momentDC1_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // DC2
            if (m_loads.MomentLLPos * m_loads.MomentDC2 >= 0)
            {
                // DC2 uses the same sign test against MomentLLPos, independently of the DC1
                // outcome, so each component may pick a different factor.
                factoredMomentPosFlexure += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.MomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var momentDC2_kip = m_loads.MomentDC2.FromDataType(DataType.ForceDistance);
                    // The values are printed with two decimals, so the displayed factors can
                    // differ slightly from those used in the sum.
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {momentDC2_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredMomentPosFlexure += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.MomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var momentDC2_kip = m_loads.MomentDC2.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {momentDC2_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // DW
            if (m_loads.MomentLLPos * m_loads.MomentDW >= 0)
            {
                // Same sign-based choice for the DW moment, with the DW-specific max and min
                // factors.
                factoredMomentPosFlexure += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.MomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var momentDW_kip = m_loads.MomentDW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {momentDW_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredMomentPosFlexure += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.MomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var momentDW_kip = m_loads.MomentDW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {momentDW_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // FSW
            if (m_loads.MomentLLPos * m_loads.MomentFSW >= 0)
            {
                // FSW appears only in this method and in the shear method. None of the torsion
                // methods below includes it.
                factoredMomentPosFlexure += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.MomentFSW;

                if (ReferencesStorage.Enabled)
                {
                    var momentFSW_kip = m_loads.MomentFSW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {momentFSW_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredMomentPosFlexure += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * m_loads.MomentFSW;

                if (ReferencesStorage.Enabled)
                {
                    var momentFSW_kip = m_loads.MomentFSW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {momentFSW_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // LL (Live Load - Positive)
            factoredMomentPosFlexure += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLPos;

            // The live-load term added just above has no sign test, because it is the reference
            // against which the other terms were compared. It always uses Eta and MaxFactorLL.
            if (ReferencesStorage.Enabled)
            {
                var momentLLPos_kip = m_loads.MomentLLPos.FromDataType(DataType.ForceDistance);
                eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {momentLLPos_kip.ToSmartString()}";
                eq += eqpart;
            }

            // Writes the full equation followed by the result placed between a pair of identical
            // markers. The second, empty AddEquation adds a blank entry after it at the same
            // priority.
            if (ReferencesStorage.Enabled)
            {
                // The result is converted with the same ForceDistance type as its moment terms, so
                // the equation and the total display in matching units.
                var result_kip = factoredMomentPosFlexure.FromDataType(DataType.ForceDistance);
                ReferencesStorage.AddEquation($"Factored Vertical Moment under positive LL = {eq} = {"~*B~"}{result_kip.ToSmartString()}{"~*B~"}\n", "", PriorityType.High);
                ReferencesStorage.AddEquation($"", "", PriorityType.High);
            }

            // The returned value is unconverted, so callers receive the same unit system as the
            // m_loads moments.
            return factoredMomentPosFlexure;
        }

        /// <summary>
        /// Mirrors the moment method term for term but uses shear values. Each sign test compares
        /// against ShearLLPos, and the report values are converted with DataType.Force.
        /// </summary>
        private double FactoredShearPosFlexure()
        {
            string eq = "";
            string eqpart;
            // The accumulator starts at zero. Because an equal sign counts as agreement, a zero
            // live-load shear sends every component to the max-factor branch.
            double factoredShearPosFlexure = 0;

            // DC1
            if (m_loads.ShearLLPos * m_loads.ShearDC1 >= 0)
            {
                // Example: with Eta 1.00, MaxFactorDC1 1.25 and ShearDC1 40, this adds 50 to the
                // factored shear.
                factoredShearPosFlexure += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.ShearDC1;

                if (ReferencesStorage.Enabled)
                {
                    // The converted shear is used only in the text. The sum above uses the raw
                    // ShearDC1.
                    var shearDC1_kip = m_loads.ShearDC1.FromDataType(DataType.Force);
                    eqpart = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {shearDC1_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                // Reached when ShearDC1 and ShearLLPos have strictly opposite signs, so the min
                // factor is applied and divided by Eta.
                factoredShearPosFlexure += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.ShearDC1;

                if (ReferencesStorage.Enabled)
                {
                    var shearDC1_kip = m_loads.ShearDC1.FromDataType(DataType.Force);
                    eqpart = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {shearDC1_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // DC2
            if (m_loads.ShearLLPos * m_loads.ShearDC2 >= 0)
            {
                // DC2 shear is tested on its own against ShearLLPos, so its branch does not depend
                // on the branch DC1 took.
                factoredShearPosFlexure += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.ShearDC2;

                if (ReferencesStorage.Enabled)
                {
                    var shearDC2_kip = m_loads.ShearDC2.FromDataType(DataType.Force);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {shearDC2_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredShearPosFlexure += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.ShearDC2;

                if (ReferencesStorage.Enabled)
                {
                    var shearDC2_kip = m_loads.ShearDC2.FromDataType(DataType.Force);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {shearDC2_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // DW
            if (m_loads.ShearLLPos * m_loads.ShearDW >= 0)
            {
                // Same selection rule for the DW shear.
                factoredShearPosFlexure += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.ShearDW;

                if (ReferencesStorage.Enabled)
                {
                    var shearDW_kip = m_loads.ShearDW.FromDataType(DataType.Force);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {shearDW_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredShearPosFlexure += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.ShearDW;

                if (ReferencesStorage.Enabled)
                {
                    var shearDW_kip = m_loads.ShearDW.FromDataType(DataType.Force);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {shearDW_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // FSW
            if (m_loads.ShearLLPos * m_loads.ShearFSW >= 0)
            {
                // The FSW shear term follows the same rule and is the last permanent-load term
                // before live load.
                factoredShearPosFlexure += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.ShearFSW;

                if (ReferencesStorage.Enabled)
                {
                    var shearFSW_kip = m_loads.ShearFSW.FromDataType(DataType.Force);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {shearFSW_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredShearPosFlexure += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * m_loads.ShearFSW;

                if (ReferencesStorage.Enabled)
                {
                    var shearFSW_kip = m_loads.ShearFSW.FromDataType(DataType.Force);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {shearFSW_kip.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // LL (Live Load - Positive)
            factoredShearPosFlexure += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.ShearLLPos;

            // The live-load shear term above was added with Eta and MaxFactorLL unconditionally,
            // and its text is appended last.
            if (ReferencesStorage.Enabled)
            {
                var shearLLPos_kip = m_loads.ShearLLPos.FromDataType(DataType.Force);
                eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {shearLLPos_kip.ToSmartString()}";
                eq += eqpart;
            }

            // Reports the equation and the bolded total, followed by a blank spacer entry.
            if (ReferencesStorage.Enabled)
            {
                var result_kip = factoredShearPosFlexure.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation($"Factored shear under positive LL = {eq} = {"~*B~"}{result_kip.ToSmartString()}{"~*B~"}\n", "", PriorityType.High);
                ReferencesStorage.AddEquation($"", "", PriorityType.High);
            }

            // Returned in internal force units, unconverted.
            return factoredShearPosFlexure;
        }

        /// <summary>
        /// Combines factored torsional moments for the left member under negative live torque. The
        /// DC1 part is divided by twice LeftMemberA0Tub, and the DC2, DW and live-load part by
        /// twice LeftMemberA0TubN. The two resulting forces are added.
        /// </summary>
        private double NegLLTotalTorsionForceTUBS_LeftMember()
        {
            string eq = "";
            string eqpart;
            // factoredFv holds only the DC1 part, because that part uses a different area from the
            // other components.
            double factoredFv = 0;

            // DC1: TorsionMomentDC1
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDC1 >= 0)
            {
                // The sign test compares against TorsionMomentLLNegative, which is the same live
                // torque used for the live-load term below.
                factoredFv += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.TorsionMomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    // The displayed value is converted as ForceDistance because the input is a
                    // torque. The final total is later shown as a Force.
                    var t1 = m_loads.TorsionMomentDC1.FromDataType(DataType.ForceDistance);
                    eqpart = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {t1.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                // Opposite signs select the min factor divided by Eta, as in the moment and shear
                // methods.
                factoredFv += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.TorsionMomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    var t1 = m_loads.TorsionMomentDC1.FromDataType(DataType.ForceDistance);
                    eqpart = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {t1.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // The division happens only for a positive area. For zero or negative area the DC1
            // part is set to 0 instead of dividing, although the report text still lists the DC1
            // term. Example: a factored torque of 250 with LeftMemberA0Tub 50 gives 250 / 100 =
            // 2.5.
            if (LeftBeam.LeftMemberA0Tub > 0)
            {
                factoredFv /= (2.0 * LeftBeam.LeftMemberA0Tub);
            }
            else
            {
                factoredFv = 0;
            }

            // DC2, DW, LL for Negative case (using TorsionMomentDC2, TorsionMomentDW, TorsionMomentLLNegative)
            double factoredFvN = 0;

            // A separate accumulator is used so that DC2, DW and live load can be divided by a
            // different area from DC1. It restarts from zero.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDC2 >= 0)
            {
                factoredFvN += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.TorsionMomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    // eq continues from the DC1 text, so the report shows all terms as one sum,
                    // even though two divisions are applied afterward.
                    var t2 = m_loads.TorsionMomentDC2.FromDataType(DataType.ForceDistance);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredFvN += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.TorsionMomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDC2.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // DW torque uses the same sign rule. There is no FSW term in the torsion methods.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDW >= 0)
            {
                factoredFvN += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.TorsionMomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredFvN += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.TorsionMomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // LL (Negative)
            factoredFvN += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.TorsionMomentLLNegative;

            // The live negative torque was added above with Eta and MaxFactorLL and no sign test.
            if (ReferencesStorage.Enabled)
            {
                var t3 = m_loads.TorsionMomentLLNegative.FromDataType(DataType.ForceDistance);
                eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {t3.ToSmartString()}";
                eq += eqpart;
            }

            // The same guard uses the second area. A non-positive LeftMemberA0TubN drops the whole
            // DC2/DW/LL part.
            if (LeftBeam.LeftMemberA0TubN > 0)
            {
                factoredFvN /= (2.0 * LeftBeam.LeftMemberA0TubN);
            }
            else
            {
                factoredFvN = 0;
            }

            // Example: a DC1 part of 2.5 plus a DC2/DW/LL part of 400 divided by (2 × 80) = 2.5
            // gives a total of 5.0.
            double totalTorsion = factoredFv + factoredFvN;

            if (ReferencesStorage.Enabled)
            {
                // The result is converted as a Force, unlike the torque terms in eq.
                var result_kip = totalTorsion.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation($"Factored Total Fv under Negative LL for Left Member = {eq} = {"~*B~"}{result_kip.ToSmartString()}{"~*B~"}\n", "", PriorityType.High);
                ReferencesStorage.AddEquation($"", "", PriorityType.High);
            }

            // Returned in internal units, unconverted.
            return totalTorsion;
        }

        /// <summary>
        /// Same computation as the left-member negative case, except that the divisions use
        /// RightBeam.RightMemberA0Tub and RightMemberA0TubN. The load terms and sign tests are
        /// identical, so the two results differ only through the areas.
        /// </summary>
        private double NegLLTotalTorsionForceTUBS_RightMember()
        {
            string eq = "";
            string eqpart;
            double factoredFv = 0;

            // DC1: TorsionMomentDC1
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDC1 >= 0)
            {
                // The sign test uses the negative live torque, the same as for the left member.
                factoredFv += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.TorsionMomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    var t1 = m_loads.TorsionMomentDC1.FromDataType(DataType.ForceDistance);
                    eqpart = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {t1.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredFv += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.TorsionMomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    var t1 = m_loads.TorsionMomentDC1.FromDataType(DataType.ForceDistance);
                    eqpart = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {t1.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // A non-positive RightMemberA0Tub zeroes the DC1 part instead of dividing by it.
            if (RightBeam.RightMemberA0Tub > 0)
            {
                factoredFv /= (2.0 * RightBeam.RightMemberA0Tub);
            }
            else
            {
                factoredFv = 0;
            }

            // DC2, DW, LL for Negative case (using TorsionMomentDC2, TorsionMomentDW, TorsionMomentLLNegative)
            double factoredFvN = 0;

            // DC2 starts the second part and is tested against TorsionMomentLLNegative.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDC2 >= 0)
            {
                factoredFvN += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.TorsionMomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDC2.FromDataType(DataType.ForceDistance);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredFvN += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.TorsionMomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDC2.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // DW follows the same sign-based factor choice.
            if (m_loads.TorsionMomentLLNegative * m_loads.TorsionMomentDW >= 0)
            {
                factoredFvN += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.TorsionMomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredFvN += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.TorsionMomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // LL (Negative)
            factoredFvN += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.TorsionMomentLLNegative;

            // The live-load text is appended after the live term has already been added to
            // factoredFvN above.
            if (ReferencesStorage.Enabled)
            {
                var t3 = m_loads.TorsionMomentLLNegative.FromDataType(DataType.ForceDistance);
                eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {t3.ToSmartString()}";
                eq += eqpart;
            }

            // The guard on RightMemberA0TubN either divides or drops the DC2/DW/LL part entirely.
            if (RightBeam.RightMemberA0TubN > 0)
            {
                factoredFvN /= (2.0 * RightBeam.RightMemberA0TubN);
            }
            else
            {
                factoredFvN = 0;
            }

            // The total is the sum of both area-divided parts. If both areas are non-positive, it
            // is 0.
            double totalTorsion = factoredFv + factoredFvN;

            if (ReferencesStorage.Enabled)
            {
                var result_kip = totalTorsion.FromDataType(DataType.Force);
                // The report label names the right member. The equation text lists the torque
                // terms without the area divisions.
                ReferencesStorage.AddEquation($"Factored Total Fv under Negative LL for Right Member = {eq} = {"~*B~"}{result_kip.ToSmartString()}{"~*B~"}\n", "", PriorityType.High);
                ReferencesStorage.AddEquation($"", "", PriorityType.High);
            }

            // Returned unconverted.
            return totalTorsion;
        }

        /// <summary>
        /// Left-member torsion under positive live torque. It follows the negative-case structure,
        /// but every sign test and the live-load term use TorsionMomentLLPositive.
        /// </summary>
        private double PosLLTotalTorsionForceTUBS_LeftMember()
        {
            string eq = "";
            string eqpart;
            double factoredFv = 0;

            // DC1: TorsionMomentDC1
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDC1 >= 0)
            {
                // With a positive live torque, a DC1 torque of the same sign, or a DC1 torque of
                // zero, takes the max factor times Eta.
                factoredFv += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.TorsionMomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    var t1 = m_loads.TorsionMomentDC1.FromDataType(DataType.ForceDistance);
                    eqpart = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {t1.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                // A DC1 torque opposing the positive live torque takes the min factor divided by
                // Eta.
                factoredFv += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.TorsionMomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    var t1 = m_loads.TorsionMomentDC1.FromDataType(DataType.ForceDistance);
                    eqpart = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {t1.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // The DC1 part is divided by twice LeftMemberA0Tub, or set to 0 when that area is not
            // positive.
            if (LeftBeam.LeftMemberA0Tub > 0)
            {
                factoredFv /= (2.0 * LeftBeam.LeftMemberA0Tub);
            }
            else
            {
                factoredFv = 0;
            }

            // DC2, DW, LL for Positive case (using TorsionMomentDC2, TorsionMomentDW, TorsionMomentLLPositive)
            double factoredFvN = 0;

            // DC2 is compared with the positive live torque and accumulates into the separate
            // second part.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDC2 >= 0)
            {
                factoredFvN += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.TorsionMomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDC2.FromDataType(DataType.ForceDistance);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredFvN += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.TorsionMomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDC2.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // DW uses the same comparison against TorsionMomentLLPositive.
            if (m_loads.TorsionMomentLLPositive * m_loads.TorsionMomentDW >= 0)
            {
                factoredFvN += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.TorsionMomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }
            else
            {
                factoredFvN += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.TorsionMomentDW;

                if (ReferencesStorage.Enabled)
                {
                    var t2 = m_loads.TorsionMomentDW.FromDataType(DataType.ForceDistance);
                    eqpart = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {t2.ToSmartString()}";
                    eq += eqpart;
                }
            }

            // LL (Positive)
            factoredFvN += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.TorsionMomentLLPositive;

            // The positive live torque was added above with Eta and MaxFactorLL and no sign test.
            if (ReferencesStorage.Enabled)
            {
                var t3 = m_loads.TorsionMomentLLPositive.FromDataType(DataType.ForceDistance);
                eqpart = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {t3.ToSmartString()}";
                eq += eqpart;
            }

            // The second part is divided by twice LeftMemberA0TubN, or set to 0 for a non-positive
            // area.
            if (LeftBeam.LeftMemberA0TubN > 0)
            {
                factoredFvN /= (2.0 * LeftBeam.LeftMemberA0TubN);
            }
            else
            {
                factoredFvN = 0;
            }

            // The two parts are added, for example 1.2 + 3.4 = 4.6.
            double totalTorsion = factoredFv + factoredFvN;

            if (ReferencesStorage.Enabled)
            {
                var result_kip = totalTorsion.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation($"Factored Total Fv under Positive LL for Left Member = {eq} = {"~*B~"}{result_kip.ToSmartString()}{"~*B~"}\n", "", PriorityType.High);
                ReferencesStorage.AddEquation($"", "", PriorityType.High);
            }

            // Returned in internal units, unconverted.
            return totalTorsion;
        }
        #endregion
    }
}
