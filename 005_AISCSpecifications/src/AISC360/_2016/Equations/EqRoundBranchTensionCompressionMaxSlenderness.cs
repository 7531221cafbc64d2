/*
 * Returns the constant 50, optionally multiplied by a times factor, and logs it tagged with "Table
 * K3.1A". Calc computes first and calls WriteToLog only while IsLogginActive is true.
 */
using  ConnectionDesignFramework.Design;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundBranchTensionCompressionMaxSlenderness : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, shown twice, and {8} is the result. The constant 50 is
                // written into the template text itself.
                AddEquationToLog("{6} = {7} * (50) = {7} * (50) = {5}{8}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchCompressionMaxSlenderness),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    Result.ToSmartString(DataType.NodeForce) }, "Table K3.1A", EQuationPriority.Medium);
            }
            else
            {
                // The unscaled template prints only the symbol and the literal 50, so its array
                // stops after the symbol in {6}.
                AddEquationToLog("{6} = 50",
                                      new string[] {
                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.RoundBranchCompressionMaxSlenderness) }
                                      ,"Table K3.1A", EQuationPriority.Medium);
            }

        }


        public static double Calc(double TimesFactor)
        {
            // Example: a TimesFactor of 1.5 returns 75.
            double Result = TimesFactor * 50;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }

        public static double Calc()
        {
            // Unscaled form; the literal here must match the 50 in both templates.
            double Result = 50;

            if (IsLogginActive())
            {
                WriteToLog(1.0, Result);
            }

            return Result;
        }

    }
}
