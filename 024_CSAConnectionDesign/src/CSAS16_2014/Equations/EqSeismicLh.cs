/*
 * Computes Lh as the girder length L less twice the distance x, optionally scaled by a multiplier,
 * and records the step in the log when IsLogginActive returns true. Both Calc overloads share the
 * private WriteToLog, which picks one of two layouts depending on whether MustApplyTimesFactor
 * accepts the multiplier.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicLh : EqEquation
    {
        /// <summary>
        /// Placeholders {6} onward index the values appended after the six fixed tokens. Lengths
        /// are formatted as DataType.Length and wrapped in the third token with brackets, and the
        /// entry is logged at high priority.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L, double x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                AddEquationToLog("{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}{5}",
                                 new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.Lh),
                                               TimesFactor.ToSmartString(),
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.L_Girder),
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.x),
                                               L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                                 "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}{5}",
                                 new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.Lh),
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.L_Girder),
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.x),
                                               L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                                 "", EQuationPriority.High);
            }

        }

        public static double Calc(double TimesFactor, double L, double x)
        {
            double Result = 0;

            // Example: L of 6000 and x of 300 give 6000 - 600 = 5400, and a TimesFactor of 0.5
            // halves that to 2700. If x exceeds L/2 the result is negative, since nothing checks
            // it.
            Result = TimesFactor * (L - 2 * x);

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, L, x, Result);
            }

            return Result;
        }

        /// <summary>
        /// With three doubles the first is taken as the multiplier, so argument order matters. This
        /// two-argument overload logs with a multiplier of 1.0, which leaves the chosen layout to
        /// MustApplyTimesFactor(1.0).
        /// </summary>
        public static double Calc(double L, double x)
        {
            double Result = 0;

            Result = (L - 2 * x);

            if (IsLogginActive() == true)
            {
                WriteToLog(1.0, L, x, Result);
            }

            return Result;
        }
    }
}
