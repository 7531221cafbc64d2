/*
 * Computes a reduction factor with the same structure as the 1.3-coefficient equation but a
 * coefficient of 5.2: 1 over the square root of (1 + 5.2 times the squared ratio of effective
 * width times web thickness to shear area). It is logged under the Retain2 name. Calc returns the
 * value and writes to the log only while IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    using System;

    public class EqReductionFactor2 : EqEquation
    {
        /// <summary>
        /// The formats differ from the other reduction factor only in the 5.2 constant and the
        /// Retain2 name. The argument order is the same.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_efftwc, double t_wc, double A_vc, double Result)
        {
            // The multiplier is shown only in this branch. The else format shifts every
            // placeholder down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (1/(1 + 5.2*({8}*{9}/{10}){1}2{1}){1}1/2{1}) = {7} * (1/(1 + 5.2*({11}*{12}/{13}){1}2{1}){1}1/2{1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Retain2), TimesFactor.ToSmartString(DataType.General), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.b_eff), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.t_w), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.A_v), b_efftwc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), A_vc.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.General) }, "[EC3-8] Table 6.3", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 1/(1 + 5.2*({7}*{8}/{9}){1}2{1}){1}1/2{1} = 1/(1 + 5.2*({10}*{11}/{12}){1}2{1}){1}1/2{1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Retain2), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.b_eff), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.t_w), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.A_v), b_efftwc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), A_vc.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.General) }, "[EC3-8] Table 6.3", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_efftwc = 200, t_wc = 10 and A_vc = 4000 give a squared ratio of 0.25. Then 1
        /// + 5.2*0.25 = 2.3, so the result is 1/√2.3 = 0.659. For the same inputs this is always
        /// lower than the 1.3 version, unless the ratio is zero and both equal 1.
        /// </summary>
        public static double Calc(double TimesFactor, double b_efftwc, double t_wc, double A_vc)
        {
            double result = TimesFactor * (1.0 / Math.Sqrt(1.0 + 5.2 * Math.Pow((b_efftwc * t_wc) / A_vc, 2.0)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_efftwc, t_wc, A_vc, result);
            }
            return result;
        }

        /// <summary>
        /// Unscaled overload. It passes 1.0 to the log.
        /// </summary>
        public static double Calc(double b_efftwc, double t_wc, double A_vc)
        {
            double result = 1.0 / Math.Sqrt(1.0 + 5.2 * Math.Pow((b_efftwc * t_wc) / A_vc, 2.0));
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_efftwc, t_wc, A_vc, result);
            }
            return result;
        }

    }
}
