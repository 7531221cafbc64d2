/*
 * Computes the distance s_1 + s*(n/2 - 1), optionally multiplied by TimesFactor, and logs it under
 * "Seismic CSA eq 7.3" when equation logging is active. The result is formatted as a length and
 * printed against symbol x, the same symbol EqSeismicMcf uses for its x input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicPlasticHingDistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double s_1, double s, double n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*({10}/2 - 1)) = {7} * ({11} + {12}*({13}/2 - 1)) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.x), TimesFactor.ToSmartString(DataType.Scaling), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.s_1), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.s), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.n), s_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.Scaling), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Seismic CSA eq 7.3", EQuationPriority.High);
            }
            else
            {
                // In this unscaled template, n is printed as a bare scaling value while s_1, s and
                // the result carry length units.
                AddEquationToLog("{6} = {7} + {8}*({9}/2 - 1) = {10} + {11}*({12}/2 - 1) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.x), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.s_1), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.s), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.n),  s_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.Scaling), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Seismic CSA eq 7.3", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double s_1, double s, double n)
        {
            // n is a double, so n/2 is not integer division: n 4 gives 1 and n 5 gives 1.5.
            // Example: s_1 50, s 80 and n 4 give 50 + 80*1 = 130. With n 2 the result is s_1
            // alone, and n below 2 makes the s term negative.
            double Result = TimesFactor * (s_1 + s * (n / 2 - 1));
            if (IsLogginActive()) WriteToLog(TimesFactor, s_1, s, n, Result);
            return Result;
        }

        public static double Calc(double s_1, double s, double n)
        {
            double Result = s_1 + s * (n / 2 - 1);
            if (IsLogginActive()) WriteToLog(1, s_1, s, n, Result);
            return Result;
        }
    }
}
