/*
 * Returns ln(r_2/r_3), optionally scaled by a times factor, and logs it when logging is active.
 * Its result is logged under entry 339, the k_1plate input symbol of EqEndPlateCSCHSf3Factor and
 * EqEndPlateCSCHSk3Factor. Its inputs use entries 636 and 638, the results logged by
 * EqEndPlateCSCHSr2Factor and EqEndPlateCSCHSr3Factor. Calc computes before logging, and the
 * unfactored overload passes 1.0 as the factor.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSk1Factor : EqEquation
    {
        static void WriteToLog(double TimesFactor, double r_2, double r_3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (ln({8}/{9})) = {7} * (ln({10}/{11})) = {5}{12}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(339),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),
                EquationNomenclatureAISC360.DisplayName(636),
                EquationNomenclatureAISC360.DisplayName(638),
                r_2.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                r_3.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.UNITLESS_RATIO)
                }, "DG. 24 p.52", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ln({7}/{8}) = ln({9}/{10}) = {5}{11}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(339),
                EquationNomenclatureAISC360.DisplayName(636),
                EquationNomenclatureAISC360.DisplayName(638),
                r_2.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                r_3.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.UNITLESS_RATIO)
                }, "DG. 24 p.52", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double r_2, double r_3)
        {
            // Example: r_2 = 7 and r_3 = 4.75 give ln(1.474) ≈ 0.388. The result is positive only
            // while r_2 exceeds r_3. Equal values give 0, which makes the f_3 equation divide by
            // zero if passed on as k_1plate. A zero or negative ratio makes Math.Log return
            // negative infinity or NaN.
            double Result = TimesFactor * Math.Log(r_2 / r_3);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, r_2, r_3, Result);
            }

            return Result;
        }
        /// <summary>
        /// Unfactored form, logged with a factor of 1.0.
        /// </summary>
        public static double Calc(double r_2, double r_3)
        {
            double Result = Math.Log(r_2 / r_3);

            if (IsLogginActive())
            {
                WriteToLog(1.0, r_2, r_3, Result);
            }

            return Result;
        }
    }
}
