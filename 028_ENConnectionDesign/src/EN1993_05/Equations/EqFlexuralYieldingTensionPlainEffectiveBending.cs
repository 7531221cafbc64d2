/*
 * Divides a moment M_strip by a width b_eff to give a moment per unit width, logged as M_Ed, with
 * an optional scale factor. The step is logged at EQuationPriority.High when
 * EqEquation.IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlexuralYieldingTensionPlainEffectiveBending : EqEquation
    {
        /// <summary>
        /// The input M_strip is formatted as DataType.Moment and the result as
        /// DataType.StripMoment, which matches the division by a distance. In the factor form the
        /// factor sits at index 7 and shifts later indexes up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_strip, double b_eff, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_Ed),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_strip),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_eff),
                    M_strip.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    b_eff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StripMoment, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_Ed),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_strip),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_eff),
                    M_strip.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    b_eff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StripMoment, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double M_strip, double b_eff)
        {
            // Example: M_strip = 2000000 and b_eff = 100 give 20000, and a factor of 1.2 gives
            // 24000. b_eff = 0 is not checked, so the double division gives an infinity or NaN
            // instead of throwing.
            double Result = TimesFactor*(M_strip/b_eff);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, M_strip, b_eff, Result);
            }

            return Result;
        }

        public static double Calc(double M_strip, double b_eff)
        {
            // Plain quotient without scaling; 1 is passed as the factor for the log.
            double Result = (M_strip/b_eff);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, M_strip, b_eff, Result);
            }

            return Result;
        }
    }
}
