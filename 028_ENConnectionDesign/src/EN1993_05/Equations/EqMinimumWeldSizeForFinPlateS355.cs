/*
 * Computes a minimum weld size from the plate thickness t_p as 0.6·t_p/0.7, optionally scaled by a
 * multiplier, and logs the working when equation logging is on. The result is computed before the
 * logging check. The unscaled overload passes 1.0, so WriteToLog can pick the template without the
 * multiplier.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;
using General.DataRepository;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqMinimumWeldSizeForFinPlateS355 : EqEquation
    {

        /// <summary>
        /// Both branches log with EQuationPriority.Low; values are formatted as
        /// DataType.LengthDistanceSmall.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*{8}/0.7) = {7} * (0.6*{9}/0.7) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.NDisplayName.a, //6
            TimesFactor.ToSmartString(), //7
            Nomenclature.NDisplayName.t_p, //8
            t_p.ToSmartString(DataType.LengthDistanceSmall), //9
            Result.ToSmartString(DataType.LengthDistanceSmall), //10
            },
              1, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7}/0.7 = 0.6*{8}/0.7 = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.NDisplayName.a, //6
            Nomenclature.NDisplayName.t_p, //7
            t_p.ToSmartString(DataType.LengthDistanceSmall), //8
            Result.ToSmartString(DataType.LengthDistanceSmall), //9
            },
              1, EQuationPriority.Low);

            }
        }



        public static double Calc(double TimesFactor, double t_p)
        {
            // Example: t_p = 10 gives 6/0.7 ≈ 8.57, and TimesFactor 1.1 gives ≈ 9.43. Only the 0.6
            // coefficient differs from the S275 equation.
            double Result = TimesFactor * (0.6 * t_p / 0.7);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, t_p, Result);

            return Result;
        }


        public static double Calc(double t_p)
        {
            double Result = (0.6 * t_p / 0.7);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, t_p, Result);

            return Result;
        }


    }
}
