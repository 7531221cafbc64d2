/*
 * Computes a combined plate-and-bolt resistance as R_n·N_bolts / (1 − 1/f_3 +
 * 1/(f_3·ln(r_1/r_2))), optionally scaled by a times factor. When logging is active, it records
 * the formula with symbolic names, substituted values and the result. Both Calc overloads finish
 * the arithmetic before logging, so the returned value is the same whether or not logging is on.
 * The unfactored overload passes 1.0 as the factor to the shared WriteToLog.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSPlateAndBoltResistance : EqEquation
    {
        /// <summary>
        /// Picks one of two templates: when MustApplyTimesFactor accepts the factor, the factor's
        /// text takes slot 7 and every later slot moves up by one. Slots 0 to 5 are fixed tokens
        /// and slot 6 names the result. The input names, their formatted values and the result
        /// follow in parameter order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double R_n, double N_bolts, double f_3, double r_1, double r_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9})/(1.0 - 1.0/{10} + 1/({10}*ln({11}/{12})))) = {7} * (({13}*{14})/(1.0 - 1.0/{15} + 1/({15}*ln({16}/{17})))) = {5}{18}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(547),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),

                EquationNomenclatureAISC360.DisplayName(643),
                EquationNomenclatureAISC360.DisplayName(493),
                EquationNomenclatureAISC360.DisplayName(208),
                EquationNomenclatureAISC360.DisplayName(634),
                EquationNomenclatureAISC360.DisplayName(636),

                R_n.ToSmartString(DataType.FORCE_KIP_FORCE, "{2}[", "]{2}"),
                N_bolts.ToSmartString(DataType.UNITLESS_RATIO),
                f_3.ToSmartString(DataType.UNITLESS_RATIO),
                r_1.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                r_2.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.FORCE_KIP_FORCE, "{2}[", "]{2}")
                }, "DG. 24 p.51", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8})/(1.0 - 1.0/{9} + 1/({9}*ln({10}/{11}))) = ({12}*{13})/(1.0 - 1.0/{14} + 1/({14}*ln({15}/{16}))) = {5}{17}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(547),

                EquationNomenclatureAISC360.DisplayName(643),
                EquationNomenclatureAISC360.DisplayName(493),
                EquationNomenclatureAISC360.DisplayName(208),
                EquationNomenclatureAISC360.DisplayName(634),
                EquationNomenclatureAISC360.DisplayName(636),

                R_n.ToSmartString(DataType.FORCE_KIP_FORCE, "{2}[", "]{2}"),
                N_bolts.ToSmartString(DataType.UNITLESS_RATIO),
                f_3.ToSmartString(DataType.UNITLESS_RATIO),
                r_1.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                r_2.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.FORCE_KIP_FORCE, "{2}[", "]{2}")
                }, "DG. 24 p.51", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double R_n, double N_bolts, double f_3, double r_1, double r_2)
        {
            // Example: R_n = 10, N_bolts = 4, f_3 = 2, r_1 = 6 and r_2 = 4 give ln(1.5) ≈ 0.405
            // and a denominator of 1 − 0.5 + 1/0.811 ≈ 1.733, so the result is 40/1.733 ≈ 23.1
            // before the factor. No input is checked. With positive f_3, r_1 equal to r_2 makes
            // the logarithm 0, the denominator infinite and the result 0. f_3 = 0 or a
            // non-positive r_1/r_2 gives NaN or an infinite value instead of an exception.
            double Result = TimesFactor * ((R_n * N_bolts) / (1.0 - 1.0 / f_3 + (1.0 / (f_3 * Math.Log(r_1 / r_2)))));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, R_n, N_bolts, f_3, r_1, r_2, Result);
            }

            return Result;
        }


        /// <summary>
        /// Same formula without a factor; the log entry is built with 1.0 as the factor.
        /// </summary>
        public static double Calc(double R_n, double N_bolts, double f_3, double r_1, double r_2)
        {
            double Result = R_n * N_bolts / (1.0 - 1.0 / f_3 + (1.0 / (f_3 * Math.Log(r_1 / r_2))));

            if (IsLogginActive())
            {
                WriteToLog(1.0, R_n, N_bolts, f_3, r_1, r_2, Result);
            }

            return Result;
        }
    }
}
