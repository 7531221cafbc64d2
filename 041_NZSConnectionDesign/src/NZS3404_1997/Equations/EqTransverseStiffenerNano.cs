/*
 * Evaluates 0.00326*(lambda - 13.5), optionally multiplied by a factor, and records the worked
 * equation in the design log when logging is active. Because 0.00326*13.5 is about 0.044, this
 * matches the 0.00326*lambda - 0.044 form in the summary. Both Calc overloads compute the same
 * value and pass it with their inputs to WriteToLog, and the plain overload passes a factor of
 * 1.0.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 0.00326*OTRAT - 0.044 (C 6.3.3.4) pg 69 ASI DG12
    /// </summary>
    public class EqTransverseStiffenerNano : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double lambda, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices here are one higher than in the plain branch because the factor takes
                // slot 7. The value has no units, so every value is formatted with DataType.None.
                AddEquationToLog("{6} = {7} * (0.00326*({8} - 13.5)) = {7} * (0.00326*({9} - 13.5)) = {5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.TransverseStiffener.NanoPointFive), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Column.lambda), lambda.ToSmartString(DataType.None), Result.ToSmartString(DataType.None) },
                    "Cl. 6.3.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.00326*({7} - 13.5) = 0.00326*({8} - 13.5) = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.TransverseStiffener.NanoPointFive),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Column.lambda), lambda.ToSmartString(DataType.None), Result.ToSmartString(DataType.None) },
                    "Cl. 6.3.3", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double lambda)
        {
            // Example: lambda = 50 gives 0.00326*36.5 = 0.11899. A lambda below 13.5 yields a
            // negative value, which is returned as it is.
            var res = TimesFactor * (0.00326 * (lambda - 13.5));

            if (IsLogginActive())
                WriteToLog(TimesFactor, lambda, res);

            return res;
        }

        public static double Calc(double lambda)
        {
            var res = 0.00326 * (lambda - 13.5);

            if (IsLogginActive())
                WriteToLog(1.0, lambda, res);
            
            return res;
        }
    }
}
