/*
 * Returns (D − t)/2, optionally scaled by a times factor, and logs the formula with inch values
 * when logging is active. The result is logged under entry 638, the r_3 divisor shown in
 * ln(r_2/r_3) by EqEndPlateCSCHSk1Factor. Both overloads compute first and log afterwards, with
 * the unfactored one passing 1.0 as the factor.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSr3Factor : EqEquation
    {
        /// <summary>
        /// Slot 7 holds the factor only in the factored branch. The D and t names and their values
        /// follow in parameter order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double D, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(638),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),

                EquationNomenclatureAISC360.DisplayName(139),
                EquationNomenclatureAISC360.DisplayName(697),
                D.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                t.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}")
                }, "DG. 24 p. 52", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(638),
                
                EquationNomenclatureAISC360.DisplayName(139),
                EquationNomenclatureAISC360.DisplayName(697),
                D.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                t.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}")
                }, "DG. 24 p. 52", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double D, double t)
        {
            // Example: D = 10 and t = 0.5 give 4.75. With b = 2 the r_2 factor is 7, so the k1
            // equation gets ln(7/4.75) ≈ 0.388. Nothing here checks the inputs. t equal to D gives
            // 0, and t larger than D gives a negative length, which makes that logarithm infinite
            // or NaN.
            double Result = TimesFactor * ((D - t) / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, t, Result);
            }

            return Result;
        }

        public static double Calc(double D, double t)
        {
            double Result = (D - t) / 2.0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, D, t, Result);
            }

            return Result;
        }
    }
}
