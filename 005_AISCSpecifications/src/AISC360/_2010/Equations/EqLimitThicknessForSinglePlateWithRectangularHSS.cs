/*
 * Computes a plate thickness limit for a single plate joined to a rectangular HSS as b_HSS/1.40
 * times the square root of F_y/E, optionally scaled by a factor. The value is computed before any
 * logging, which happens only when logging is active, and the three-argument Calc logs with a
 * factor of 1. The result carries the length units of b_HSS, which is how the log formats it.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Equation checks limit thickness for single plate with uniaxial moments and a rectangular HSS
    /// </summary>
    public class EqLimitThicknessForSinglePlateWithRectangularHSS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_HSS, double F_y, double E, double Result)
        {
            // A factor accepted by MustApplyTimesFactor is shown before both the symbolic and
            // numeric forms; otherwise the plain form is logged, with each placeholder shifted
            // down by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string Equation = @"{6} = {7} * (({8}/1.40)*({9}/{10}){1}0.5{1}) = {7} * (({11}/1.40)*({12}/{13}){1}0.5{1}) = {5}{14}{5}";


                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(717),
                TimesFactor.ToSmartString(),  // {7}
                EquationNomenclatureAISC360.DisplayName(77),
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(189),
                b_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "p. 10-167, p. 10-168", EQuationPriority.Medium);

            }
            else
            {
                string Equation = @"{6} = ({7}/1.40)*({8}/{9}){1}0.5{1} = ({10}/1.40)*({11}/{12}){1}0.5{1} = {5}{13}{5}";

                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(717),
                EquationNomenclatureAISC360.DisplayName(77),
                EquationNomenclatureAISC360.DisplayName(258),
                EquationNomenclatureAISC360.DisplayName(189),
                b_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "p. 10-167, p. 10-168", EQuationPriority.Medium);

            }
        }


        /// <summary>
        /// Check if t_plate >= Limit
        /// </summary>
        public static double Calc(double TimesFactor, double b_HSS, double F_y, double E)
        {
            // F_y and E must share stress units so that their ratio is dimensionless; e.g. b_HSS 8
            // in, F_y 50 ksi and E 29000 ksi give 8/1.40 × 0.0415 ≈ 0.237 in. A negative F_y/E
            // makes Math.Pow return NaN. Only the limit is returned, and the plate thickness is
            // not compared here.
            double Result = TimesFactor * (b_HSS / 1.40 * Math.Pow(F_y / E, 0.5));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_HSS, F_y, E, Result);

            }

            return Result;
        }


        /// <summary>
        /// Check if t_plate >= Limit
        /// </summary>
        public static double Calc(double b_HSS, double F_y, double E)
        {
            double Result = b_HSS / 1.40 * Math.Pow(F_y / E, 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1, b_HSS, F_y, E, Result);

            }

            return Result;
        }

    }
}
