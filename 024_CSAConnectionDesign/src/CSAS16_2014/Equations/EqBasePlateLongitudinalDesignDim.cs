/*
 * Selects the smaller of two candidate longitudinal plate dimensions, optionally scales it by a
 * factor, and logs the substituted min expression. Both Calc overloads compute first and call
 * WriteToLog only when IsLogginActive is true. WriteToLog prints the factor only when
 * MustApplyTimesFactor says so. The log labels the inputs N_bpEff and N_bpDim and the result
 * L_bpDim.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateLongitudinalDesignDim : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_eff, double N_bpDim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slot {7} is used twice, so the factor appears both before the symbolic min and
                // before the numeric one.
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_bpDim),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bpEff),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bpDim),

                        N_eff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        N_bpDim.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_bpDim),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bpEff),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bpDim),

                        N_eff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        N_bpDim.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double N_eff, double N_bpDim)
        {
            // Example: N_eff = 400, N_bpDim = 350 and TimesFactor = 1.1 give 1.1 * 350 = 385. The
            // factor is applied after the minimum, so a factor below 1 can make the result smaller
            // than both inputs.
            double Result = TimesFactor * MathEx.Min(N_eff, N_bpDim);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_eff, N_bpDim, Result);

            return Result;
        }

        public static double Calc(double N_eff, double N_bpDim)
        {
            // Unscaled minimum. When the inputs are equal, the result is that common value.
            double Result = MathEx.Min(N_eff, N_bpDim);

            if (IsLogginActive())
                WriteToLog(1, N_eff, N_bpDim, Result);

            return Result;
        }
    }
}
