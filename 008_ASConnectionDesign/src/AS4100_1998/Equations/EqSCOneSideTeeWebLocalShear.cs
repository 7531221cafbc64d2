using System;
using System.Linq;

using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear yielding of web for local shear: V_o = (k_local*L_v/e_local)*(0.225*t_wc^2*f_local)
    /// </summary>
    public class EqSCOneSideTeeWebLocalShear : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="k_local">Factor for yield load due to local shear</param>
        /// <param name="L_v">Length for yielding line</param>
        /// <param name="e_local">Distance from load to farthest opposite side of yield line</param>
        /// <param name="t_wc">Web thickness</param>
        /// <param name="f_local">Tensile stress for local yielding</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double k_local, double L_v, double e_local, double t_wc, double f_local, double Result)
        {


            if (MustApplyTimesFactor(TimesFactor))
            {
                // The text writes the constant as 0.9*0.25, while Calc uses their product 0.225.
                // Change both together or the log will disagree with the value. The {1} pairs
                // enclose the exponent 2 on t_wc.
                AddEquationToLog("{6} = {7} * (({8}*{9}/{10})*(0.9*0.25*({11}{1}2{1})*{12})) = {7} * (({13}*{14}/{15})*(0.9*0.25*({16}{1}2{1})*{17})) = {5}{18}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCTeeWeb_V_o),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_local),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_v),
                            Nomenclature.DisplayName(SS.SCTeeWeb_e_local),
                            Nomenclature.DisplayName(SS.SCWs_t_wc),
                            Nomenclature.DisplayName(SS.SCTeeWeb_f_local),

                            k_local.ToSmartString(),
                            L_v.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            e_local.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            t_wc.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            f_local.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                            Result.ToSmartString(DataType.Force,"{2}[","]{2}")
                        },
                        "DG6,  Design check 7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}/{9})*(0.9*0.25*({10}{1}2{1})*{11}) = ({12}*{13}/{14})*(0.9*0.25*({15}{1}2{1})*{16}) = {5}{17}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCTeeWeb_V_o),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_local),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_v),
                            Nomenclature.DisplayName(SS.SCTeeWeb_e_local),
                            Nomenclature.DisplayName(SS.SCWs_t_wc),
                            Nomenclature.DisplayName(SS.SCTeeWeb_f_local),

                            k_local.ToSmartString(),
                            L_v.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            e_local.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            t_wc.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            f_local.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                            Result.ToSmartString(DataType.Force,"{2}[","]{2}")
                        },
                        "DG6,  Design check 7", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Calculates the default result except for the times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="k_local">Factor for yield load due to local shear</param>
        /// <param name="L_v">Length for yielding line</param>
        /// <param name="e_local">Distance from load to farthest opposite side of yield line</param>
        /// <param name="t_wc">Web thickness</param>
        /// <param name="f_local">Tensile stress for local yielding</param>
        /// <returns>Returns the shear yielding of web for local shear
        /// Name: SCTeeWeb_V_o
        /// Sort: Force
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double k_local, double L_v, double e_local, double t_wc, double f_local)
        {
            // Example, with lengths in mm and stress in MPa: k_local 2, L_v 100, e_local 40, t_wc
            // 10, f_local 400 gives (2*100/40) * (0.225*100*400) = 5 * 9000 = 45000 N. Capacity
            // grows with the square of t_wc, so doubling the web thickness quadruples it. All
            // values are doubles, so an e_local of zero gives infinity rather than an exception.
            // EqSCOneSideTeeWebLocalShearE.Calc with no factor never returns less than 40 mm.
            double result = TimesFactor * ((k_local * L_v / e_local) * (0.225 * (Math.Pow(t_wc, 2)) * f_local));


            if (IsLogginActive()) { WriteToLog(TimesFactor, k_local, L_v, e_local, t_wc, f_local, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <param name="k_local">Factor for yield load due to local shear</param>
        /// <param name="L_v">Length for yielding line</param>
        /// <param name="e_local">Distance from load to farthest opposite side of yield line</param>
        /// <param name="t_wc">Web thickness</param>
        /// <param name="f_local">Tensile stress for local yielding</param>
        /// <returns></returns>
        public static double Calc(double k_local, double L_v, double e_local, double t_wc, double f_local)
        {
            // This is the factored overload with a factor of 1. Keep 0.225 and the order of
            // operations identical in both.
            double result = ((k_local * L_v / e_local) * (0.225 * (Math.Pow(t_wc, 2)) * f_local));


            if (IsLogginActive()) { WriteToLog(1, k_local, L_v, e_local, t_wc, f_local, result); }


            return result;
        }

    }
}
