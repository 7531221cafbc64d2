/*
 * Computes the ratio D_b/D, optionally multiplied by a times factor, and writes the worked
 * equation to the calculation log. Each Calc overload divides first and calls WriteToLog only
 * while IsLogginActive is true. WriteToLog picks a scaled or unscaled template through
 * MustApplyTimesFactor and passes an empty reference string.
 */
using  ConnectionDesignFramework.Design;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundBeta : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double D_b, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The D_b and D values carry length formatting with {2} wrappers. The result, a
                // ratio of two lengths, is formatted as NodeForce with no wrappers and fills {12}.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Beta),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_b),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D),
                                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.NodeForce) },
                                    "", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled layout: symbols are {7} and {8}, values {9} and {10}, and the result is
                // {11}.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Beta),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_b),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D),
                                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.NodeForce) },
                                    "", EQuationPriority.Medium);
            }

        }


        public static double Calc(double TimesFactor, double D_b, double D)
        {
            // Example: D_b = 200 and D = 400 give 0.5, and a TimesFactor of 3 returns 1.5. D = 0
            // is not guarded and yields an infinite or NaN result.
            double Result = TimesFactor * (D_b / D);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D_b, D, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled form; logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double D_b, double D)
        {
            double Result = D_b / D;

            if (IsLogginActive())
            {
                WriteToLog(1.0, D_b, D, Result);
            }

            return Result;
        }
    }
}
