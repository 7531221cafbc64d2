/*
 * Selects the governing one of two longitudinal weld lengths, toe and heel, through MathEx.Max,
 * and optionally scales it. When logging is active, it records the step as max(toe, heel). The
 * result is labelled LBS_Max, the symbol EqFilletWeldBlockShearLength prints for its L_max input.
 * Unlike the other equations here, the reference label passed to the log is empty.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Calculate L_Max in inc. carry toe or heel</summary>
    public class EqFilletWeldMaximumLength : EqEquation
    {
        /// <summary>
        /// L_toe is displayed under the lb_plus_wBS symbol and L_heel under l_plus_wBS. Swapping
        /// the arguments swaps only these labels in the log, not the selected value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_toe, double L_heel, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LBS_Max),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lb_plus_wBS),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_plus_wBS),
                        L_toe.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_heel.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),},
                "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LBS_Max),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lb_plus_wBS),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_plus_wBS),
                        L_toe.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_heel.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),},
                "", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculate L_Max in inc. carry toe or heel
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result will be multiplied. In the case the option has to be added from outside</param>
        /// <param name="L_toe">Length of the longitudinal weld on toe</param>
        /// <param name="L_heel">Length of the longitudinal weld on heel</param>
        /// <returns>Calculation result</returns>
        public static double Calc(double TimesFactor, double L_toe, double L_heel)
        {
            // TimesFactor multiplies the selected length, not each input. For example, toe 5, heel
            // 7 and factor 2 log max(5, 7) and return 14.
            double Result = TimesFactor * MathEx.Max(L_toe, L_heel);
            if (IsLogginActive()) { WriteToLog(TimesFactor, L_toe, L_heel, Result); }
            return Result;
        }
        /// <summary>
        /// Unscaled overload: the result is whatever MathEx.Max returns for the two lengths.
        /// </summary>
        public static double Calc(double L_toe, double L_heel)
        {
            double Result = MathEx.Max(L_toe, L_heel);
            if (IsLogginActive()) { WriteToLog(1.0, L_toe, L_heel, Result); }
            return Result;
        }
    }
}
