/*
 * Divides the moment M_cf by d_b + t_p, optionally multiplying the quotient by TimesFactor, and
 * logs the step under "Seismic CSA eq 7.5" when logging is active. The logged result symbol is
 * M_puh, and its value is formatted as a force, consistent with a moment divided by a length.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicPcf : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_cf, double d_b, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/({9} + {10})) = {7} * ({11}/({12} + {13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_puh), TimesFactor.ToSmartString(DataType.Scaling), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_cf), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.d_b), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.t_p),M_cf.ToSmartString(DataType.Torque, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Seismic CSA eq 7.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8} + {9}) = {10}/({11} + {12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_puh), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_cf), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.d_b), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.t_p), M_cf.ToSmartString(DataType.Torque, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Seismic CSA eq 7.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double M_cf, double d_b, double t_p)
        {
            // Example: M_cf 11000, d_b 500 and t_p 20 give 11000/520 ≈ 21.15. The sum is not
            // checked. If d_b + t_p is 0, the double division returns infinity, or NaN when M_cf
            // is also 0, and no exception is thrown.
            double Result = TimesFactor * (M_cf / (d_b + t_p));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_cf, d_b, t_p, Result);
            return Result;
        }

        public static double Calc(double M_cf, double d_b, double t_p)
        {
            // Same quotient without scaling, logged as if the multiplier were 1.
            double Result = M_cf / (d_b + t_p);
            if (IsLogginActive()) WriteToLog(1, M_cf, d_b, t_p, Result);
            return Result;
        }
    }
}
