/*
 * Computes a moment as r_n*(d_b + t_p)*n/1.25, optionally multiplied by TimesFactor. When equation
 * logging is active, it also records the formula with symbol names and substituted values under
 * "Seismic CSA eq 7.2". Both Calc overloads do the arithmetic first and then pass the inputs and
 * result to WriteToLog. WriteToLog picks one of two templates depending on MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicMaxMoment : EqEquation
    {
        /// <summary>
        /// Format indices 0 to 5 are filled by the six fixed tokens at the start of the array, so
        /// symbol names and values begin at index 6. {5} brackets the result and {2} brackets each
        /// unit, so any new argument must keep this order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_n, double d_b, double t_p, double n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The scaled template reuses {7}, the multiplier, in both the symbolic and the
                // numeric half of the line.
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10})*{11}/1.25) = {7} * ({12}*({13} + {14})*{15}/1.25) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_max_beam_column), TimesFactor.ToSmartString(DataType.Scaling), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.r_n), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.d_b), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.t_p), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.n), r_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.Scaling), Result.ToSmartString(DataType.Torque, "{2}[", "]{2}") },
                    "Seismic CSA eq 7.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} + {9})*{10}/1.25 = {11}*({12} + {13})*{14}/1.25 = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_max_beam_column), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.r_n), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.d_b), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.t_p), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.n), r_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.Scaling), Result.ToSmartString(DataType.Torque, "{2}[", "]{2}") },
                    "Seismic CSA eq 7.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double r_n, double d_b, double t_p, double n)
        {
            // Example: TimesFactor 1, r_n 100, d_b 500, t_p 20 and n 4 give 100*520*4/1.25 =
            // 166400.
            double Result = TimesFactor * (r_n * (d_b + t_p) * n / 1.25);
            if (IsLogginActive()) WriteToLog(TimesFactor, r_n, d_b, t_p, n, Result);
            return Result;
        }

        public static double Calc(double r_n, double d_b, double t_p, double n)
        {
            double Result = r_n * (d_b + t_p) * n / 1.25;
            // Logs with a multiplier of 1, so the result matches the scaled overload called with
            // TimesFactor 1.
            if (IsLogginActive()) WriteToLog(1, r_n, d_b, t_p, n, Result);
            return Result;
        }
    }
}
