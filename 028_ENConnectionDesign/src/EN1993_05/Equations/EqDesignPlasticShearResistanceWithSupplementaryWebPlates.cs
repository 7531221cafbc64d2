/*
 * Computes a column web shear resistance in which a supplementary web plate adds the area b_sn *
 * t_wc to the shear area A_vc. The sum is multiplied by 0.9 and by the yield strength and divided
 * by √3 times the partial factor, and a multiplier can optionally scale the result. Both Calc
 * overloads compute the value first and call WriteToLog only while IsLogginActive() is true.
 * WriteToLog picks one of two templates through MustApplyTimesFactor and passes the display names,
 * the formatted values and the source reference to AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EqDesignPlasticShearResistanceWithSupplementaryWebPlates
    /// </summary>
    public class EqDesignPlasticShearResistanceWithSupplementaryWebPlates : EqEquation
    {
        #region Internal logging

        /// <summary>
        /// Parameter order here (f_yc before A_vc) differs from the formula's reading order, so
        /// callers must match it positionally; the Calc overloads do.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double f_yc,
            double A_vc,
            double b_sn,
            double t_wc,
            double gamma_M0,
            double Result)
        {
            // SCI P398 p.34
            //  V_c,Rd = 0.9*f_y,c*(A_v,c + b_s,n*t_w,c)/(3^1/2*gamma_M0)[kN]            

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index map: {6} result name, {7} factor, {8}–{12} the five symbol names,
                // {13}–{17} the matching formatted values, {18} the result; the 0.9 and the √3
                // exponent are written literally into the template.
                AddEquationToLog("{6} = {7} * (0.9*{8}*({9} + {10}*{11})/((3){1}1/2{1}*{12})) = {7} * (0.9*{13}*({14} + {15}*{16})/((3){1}1/2{1}*{17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(511), 
                    DoubleExtension.ToSmartString(TimesFactor),
                    Nomenclature.DisplayName(197), Nomenclature.DisplayName(23), Nomenclature.DisplayName(56), Nomenclature.DisplayName(470), Nomenclature.DisplayName(212),
                     DoubleExtension.ToSmartString(f_yc, DataType.SteelStrength, "{2}[", "]{2}"),
                     DoubleExtension.ToSmartString(A_vc, DataType.SectionArea2, "{2}[", "]{2}"),
                     DoubleExtension.ToSmartString(b_sn, DataType.SectionWidth, "{2}[", "]{2}"),
                     DoubleExtension.ToSmartString(t_wc, DataType.SectionWidth, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M0),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedForce, "{2}[", "]{2}") },
                    "SCI P398 p.34",
                     EQuationPriority.High);
            }
            else
            {
                // Without the factor, names occupy {7}–{11}, values {12}–{16} and the result {17},
                // so each index is one lower than in the branch above.
                AddEquationToLog("{6} = 0.9*{7}*({8} + {9}*{10})/((3){1}1/2{1}*{11}) = 0.9*{12}*({13} + {14}*{15})/((3){1}1/2{1}*{16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(511), 
                    Nomenclature.DisplayName(197), Nomenclature.DisplayName(23), Nomenclature.DisplayName(56), Nomenclature.DisplayName(470), Nomenclature.DisplayName(212),
                     DoubleExtension.ToSmartString(f_yc, DataType.SteelStrength, "{2}[", "]{2}"),
                     DoubleExtension.ToSmartString(A_vc, DataType.SectionArea2, "{2}[", "]{2}"),
                     DoubleExtension.ToSmartString(b_sn, DataType.SectionWidth, "{2}[", "]{2}"),
                     DoubleExtension.ToSmartString(t_wc, DataType.SectionWidth, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M0),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedForce, "{2}[", "]{2}") },
                    "SCI P398 p.34",
                     EQuationPriority.High);
            }
        }

        #endregion

        #region Codecheck

        /// <summary>
        /// V_c,Rd = 0.9*f_y,c*(A_v,c + b_s,n*t_w,c)/(3^1/2*gamma_M0)[kN]
        /// </summary>
        public static double Calc(double TimesFactor,
            double f_yc,
            double A_vc,
            double b_sn,
            double t_wc,
            double gamma_M0)
        {
            // The plate only adds area inside the bracket, and the 0.9 reduction covers both
            // parts; f_yc = 275, A_vc = 3000, b_sn = 100, t_wc = 10, gamma_M0 = 1.0 gives 0.9 *
            // 275 * 4000 / 1.732 ≈ 571,577.
            double result = TimesFactor * ((0.9 * f_yc * (A_vc + b_sn * t_wc) / (Math.Sqrt(3) * gamma_M0)));
            // The result is fixed before logging, so enabling or disabling the log never changes
            // the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_yc, A_vc, b_sn, t_wc, gamma_M0, result);
            return result;
        }

        /// <summary>
        /// V_c,Rd = 0.9*f_y,c*(A_v,c + b_s,n*t_w,c)/(3^1/2*gamma_M0)[kN]
        /// </summary>
        public static double Calc(double f_yc,
            double A_vc,
            double b_sn,
            double t_wc,
            double gamma_M0)
        {
            // Unscaled form; it logs with a factor of 1 and leaves the choice of template to
            // MustApplyTimesFactor.
            double result = (0.9 * f_yc * (A_vc + b_sn * t_wc) / (Math.Sqrt(3) * gamma_M0));
            if (IsLogginActive())
                WriteToLog(1, f_yc, A_vc, b_sn, t_wc, gamma_M0, result);
            return result;
        }

        #endregion
    }
}
