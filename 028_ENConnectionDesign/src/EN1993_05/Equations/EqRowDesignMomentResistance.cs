/*
 * Computes one bolt row's contribution to the joint's moment resistance as lever arm times row
 * tension resistance, with an optional multiplier. Both overloads log through one writer that
 * prints the equation in symbols and then with values. The result symbol comes from Nomenclature
 * by a string key, while the operand symbols come from NomenclatureBEP by number.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Contribution of a bolt row to the moment resistance of the joint: h_r * F_tr,Rd.
    /// </summary>
    public class EqRowDesignMomentResistance : EqEquation
    {
        /// <summary>
        /// Only the first template shows TimesFactor. In each template, indices 0 to 5 are the
        /// leading fixed tokens and later indices follow the array in order, so the factor-less
        /// array's entries sit one index lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double hr, double FtrRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_rRd"), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(127), NomenclatureBEP.DisplayName(113), hr.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), FtrRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "pt.1-8 Eq. 6.25", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_rRd"), 
                        NomenclatureBEP.DisplayName(127), NomenclatureBEP.DisplayName(113), hr.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), FtrRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "pt.1-8 Eq. 6.25", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the finished moment, so 0.9 turns the 80 kNm example below into 72
        /// kNm. hr and FtrRd must be in consistent units, because the product is passed straight
        /// through.
        /// </summary>
        public static double Calc(double TimesFactor, double hr, double FtrRd)
        {
            // For example, a row 400 mm from the centre of compression carrying 200 kN gives 80 kNm.
            double result = TimesFactor * (hr * FtrRd);
            if (IsLogginActive()) WriteToLog(TimesFactor, hr, FtrRd, result);
            return result;
        }

        /// <summary>
        /// This unscaled form logs with 1 as the factor.
        /// </summary>
        public static double Calc(double hr, double FtrRd)
        {
            double result = hr * FtrRd;
            if (IsLogginActive()) WriteToLog(1, hr, FtrRd, result);
            return result;
        }
    }
}
