/*
 * Chooses the design transverse plate dimension as the smaller of an effective value B_bpEff and a
 * candidate B_bpDim, optionally scaled by a factor. The result is logged under the B_bpDesign
 * symbol. The order matches the other equations here: compute first, then call WriteToLog only
 * while IsLogginActive is true. MustApplyTimesFactor decides whether the factor is printed.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateTransversalDesignDim : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_bpEff, double B_bpDim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slot {7} holds the formatted factor and is repeated for the symbolic and the
                // numeric step, so both show the same multiplier.
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_bpDesign),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_bpEff),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_bpDim),

                        B_bpEff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        B_bpDim.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_bpDesign),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_bpEff),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_bpDim),

                        B_bpEff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        B_bpDim.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double B_bpEff, double B_bpDim)
        {
            // Example: B_bpEff = 280, B_bpDim = 320 and TimesFactor = 1 give 280. With TimesFactor
            // = 0.9 they give 252, because the factor multiplies the chosen minimum, not each
            // input.
            double Result = TimesFactor * MathEx.Min(B_bpEff, B_bpDim);

            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bpEff, B_bpDim, Result);

            return Result;
        }

        public static double Calc(double B_bpEff, double B_bpDim)
        {
            // Unscaled form; the returned value is the smaller input, and the log is written with
            // a factor of 1.
            double Result = MathEx.Min(B_bpEff, B_bpDim);

            if (IsLogginActive())
                WriteToLog(1, B_bpEff, B_bpDim, Result);

            return Result;
        }
    }
}
