/*
 * Returns the fixed upper eccentricity ratio 0.25, optionally scaled, and when logging is active
 * records it with a citation to Table K3.1A. The unscaled Calc overload logs with a factor of 1.0
 * through the same private WriteToLog.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundK_JointMaximumEccentricityRatio : EqEquation
    {
        /// <summary>
        /// For example, a TimesFactor of 2 gives 0.5.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double result = TimesFactor * 0.25;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }
            return result;
        }

        public static double Calc()
        {
            double result = 0.25;
            if (IsLogginActive())
            {
                WriteToLog(1.0, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The unscaled branch prints only the literal 0.25, without the computed result, so
            // that literal must match the constant in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.25) = {7} * (0.25) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq49), TimesFactor.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "Table K3.1A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.25", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq49) }, "Table K3.1A", EQuationPriority.Medium);
            }
        }
    }
}
