/*
 * Computes the ratio b1Prying/a1Prying, optionally multiplied by a factor. The log shows both
 * lengths in mm and a unitless result. Calc divides, calls WriteToLog only when IsLogginActive()
 * is true, and returns the value either way.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqRhoPrying : EqEquation
    {
        /// <summary>
        /// The factor-free template references {6}–{11}, one index fewer than the scaled one,
        /// because its array has no factor entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b1Prying, double a1Prying, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                new string[]
                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(55),
                TimesFactor.ToSmartString(),

                EquationNomenclatureAISC360.DisplayName(57),
                EquationNomenclatureAISC360.DisplayName(68),

                b1Prying.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                a1Prying.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                new string[]
                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(55),
                EquationNomenclatureAISC360.DisplayName(57),
                EquationNomenclatureAISC360.DisplayName(68),

                b1Prying.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                a1Prying.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                Result.ToSmartString()
                }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double b1Prying, double a1Prying)
        {
            // Example: b1Prying 30 and a1Prying 40 give 0.75, and factor 2 gives 1.5. An a1Prying
            // of zero yields infinity, or NaN if b1Prying is also zero, without throwing.
            double result = TimesFactor * (b1Prying / a1Prying);
            if (IsLogginActive()) WriteToLog(TimesFactor, b1Prying, a1Prying, result);
            return result;
        }

        /// <summary>
        /// Passes 1 as the factor so the shared log writer is used.
        /// </summary>
        public static double Calc(double b1Prying, double a1Prying)
        {
            double result = (b1Prying / a1Prying);
            if (IsLogginActive()) WriteToLog(1, b1Prying, a1Prying, result);
            return result;
        }

    }
}
