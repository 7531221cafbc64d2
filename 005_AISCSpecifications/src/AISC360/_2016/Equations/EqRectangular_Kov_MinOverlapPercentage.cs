/*
 * Returns the constant 25 as the minimum overlap percentage, optionally multiplied by a factor,
 * and logs it under Table K3.2A when logging is active.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_Kov_MinOverlapPercentage : EqEquation
    {
        /// <summary>
        /// Only the factor template shows the computed Result. The plain template prints the
        /// constant 25, and its array carries only the symbol after the six fixed tokens, since it
        /// uses no index above {6}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string equation = "{6} = {7} * (25) = {7} * (25) = {5}{8}{5}";
                AddEquationToLog(equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.OvMinPercent), TimesFactor.ToSmartString(),  Result.ToSmartString() }, "Table K3.2A", EQuationPriority.High);
            }
            else
            {
                string equation = "{6} = 25";
                AddEquationToLog(equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.OvMinPercent) }, "Table K3.2A", EQuationPriority.High);
            }
        }

        static public double Calc(double TimesFactor)
        {
            // Example: a factor of 2 gives 2 × 25 = 50; a factor of 1 gives the same value as the
            // parameterless overload.
            double Result = TimesFactor * 25;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }

        static public double Calc()
        {
            double Result = 25;
            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }

            return Result;
        }
    }
}
