/*
 * Returns the fixed C1 stiffness factor 0.1, optionally multiplied by a factor. Calc evaluates the
 * constant and sends it to WriteToLog only when IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqC1FactorForBeta85Tension : EqEquation
    {
        /// <summary>
        /// Only the factored template writes the formatted result. The unfactored template writes
        /// just the symbol and the literal 0.10, so its array stops at the display name.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.10) = {7} * (0.10) = {5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.FactorToConsiderStiffness_C1),TimesFactor.ToSmartString(DataType._1_Number), Result.ToSmartString(DataType._1_Number) }, "DG25 Sec. 4.11.4");
            }
            else
            {
                AddEquationToLog("{6} = 0.10",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.FactorToConsiderStiffness_C1) }, "DG25 Sec. 4.11.4");
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 3 gives 0.3.
            double result = TimesFactor * (0.1);

            if (IsLogginActive())
                WriteToLog(TimesFactor, result);

            return (result);
        }
        public static double Calc()
        {
            // This always returns 0.1. The 1 passed on lets MustApplyTimesFactor choose the short
            // template.
            double result = 0.1;

            if (IsLogginActive())
                WriteToLog(1, result);

            return (result);
        }
    }
}
