/*
 * Adds the maximum weld length to a weld depth to get a block-shear length, optionally scaled by
 * TimesFactor. When logging is active, it records the step at high priority with a "Sec. J4.3"
 * reference. The log labels L_max with the LBS_Max symbol that EqFilletWeldMaximumLength prints
 * for its own result, so the two read as consecutive steps.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Calculate L_BS (block shear length of the weld)</summary>
    public class EqFilletWeldBlockShearLength : EqEquation
    {
        /// <summary>
        /// All three values are formatted as lengths. The result is printed under the generic L
        /// symbol, the same one EqFilletWeldShearGrossArea shows for its length input.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_max, double d_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LBS_Max),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_w),
                        L_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),},
                "Sec. J4.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LBS_Max),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_w),
                        L_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),},
                "Sec. J4.3", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculate L_BS (block shear length of the weld)
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result will be multiplied. In the case the option has to be added from outside</param>
        /// <param name="L_max">Maximum length of the weld</param>
        /// <param name="d_w">Depth of the weld</param>
        /// <returns>Calculation result</returns>
        public static double Calc(double TimesFactor, double L_max, double d_w)
        {
            // Example: L_max 6 and d_w 4 give 10, and TimesFactor 1.5 gives 15. Inputs are not
            // checked, so a negative d_w shortens the result.
            double Result = TimesFactor * (L_max + d_w);
            if (IsLogginActive()) { WriteToLog(TimesFactor, L_max, d_w, Result); }
            return Result;
        }
        /// <summary>
        /// Unscaled overload, told apart from the three-argument form only by argument count.
        /// </summary>
        public static double Calc(double L_max, double d_w)
        {
            double Result = L_max + d_w;
            if (IsLogginActive()) { WriteToLog(1.0, L_max, d_w, Result); }
            return Result;
        }
    }
}
