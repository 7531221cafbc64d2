/*
 * Computes a weld group capacity as 2·d_i·phi_v_w divided by √(1 + (6e/d_i)²), so a larger
 * eccentricity e lowers the result, with an optional factor. When logging is active, WriteToLog
 * records the formula under its reference string. Both Calc overloads evaluate the same expression
 * and share the logging routine.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{

    public class EqWSPWeldCapacity : EqEquation
    {
        /// <summary>
        /// The phi_v_w value is formatted as a force per length and Result as a force, so
        /// 2*d_i*phi_v_w yields a force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double phi_v_w, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1} token wraps the exponents 2 and 0.5 in the template, mirroring the two
                // Math.Pow calls.
                AddEquationToLog("{6} = {7} * (2*{8}*{9}/(1 + (6*{10}/{8}){1}2{1}){1}0.5{1}) = {7} * (2*{11}*{12}/(1 + (6*{13}/{11}){1}2{1}){1}0.5{1}) = {5}{14}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(328), TimesFactor.ToSmartString(DataType.None), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(273), NomenclatureMembers.DisplayName(76), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        phi_v_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "ASI DG3 Sec. 10.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8}/(1 + (6*{9}/{7}){1}2{1}){1}0.5{1} = 2*{10}*{11}/(1 + (6*{12}/{10}){1}2{1}){1}0.5{1} = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(328), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(273), NomenclatureMembers.DisplayName(76), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        phi_v_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                        "ASI DG3 Sec. 10.2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_i, double phi_v_w, double e)
        {
            // For example, d_i 200, phi_v_w 1 and e 50 give 6*50/200 = 1.5, then √3.25 ≈ 1.803, so
            // 400/1.803 ≈ 221.9. A d_i of zero gives 0 if e is nonzero and NaN if e is zero.
            var V_n = TimesFactor * (2 * d_i * phi_v_w / Math.Pow(1 + Math.Pow((6 * e / d_i), 2),0.5));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, phi_v_w, e, V_n);
            }

            return V_n;
        }

        /// <summary>
        /// Passes 1 to WriteToLog so the unscaled result is logged with the same routine.
        /// </summary>
        public static double Calc(double d_i, double phi_v_w, double e)
        {
            // Math.Pow(x, 0.5) here is the square root. With e = 0 the denominator is 1, so the
            // result is simply 2*d_i*phi_v_w.
            var V_n = 2 * d_i * phi_v_w / Math.Pow(1 + Math.Pow((6 * e / d_i), 2), 0.5);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, d_i, phi_v_w, e, V_n);
            }

            return V_n;
        }

    }
}
