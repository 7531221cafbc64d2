/*
 * Computes a plate gross area as length times flange thickness, optionally scaled by a times
 * factor, and logs the substituted equation when logging is active. The two-argument overload
 * forwards 1d as the factor. The logs show the inputs as lengths and the result as an area.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqTensionPlateGrossArea : EqEquation
    {
        /// <summary>
        /// The first six array entries feed template slots {0} to {5}. l and t_f are formatted as
        /// lengths and the result as an area, each wrapped in the {2} token with brackets.
        /// </summary>
        static void WriteToLog(double TimesFactor, double l, double t_f, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor is shown at {7} in both halves of the factored template, and the
                // product is kept in parentheses so that the scaling reads as applying to l*t_f.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.A),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.l),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.t_f),
                        l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p169",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.A),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.l),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.t_f),
                        l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p169",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// For example, l = 200 and t_f = 10 give 2000, and a factor of 0.5 gives 1000. A zero in
        /// either input makes the area 0.
        /// </summary>
        public static double Calc(double TimesFactor, double l, double t_f)
        {
            double Result = TimesFactor * (l * t_f);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, l, t_f, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled product. The log still receives 1d as its factor.
        /// </summary>
        public static double Calc(double l, double t_f)
        {
            double Result = l * t_f;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1d, l, t_f, Result);
            }

            return Result;
        }
    }
}
