/*
 * Returns the fixed lower eccentricity ratio −0.55, optionally scaled, and logs it with a citation
 * to Table K3.1A when logging is active. The unscaled Calc overload passes 1.0 to the shared
 * WriteToLog.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundK_JointMinimumEccentricityRatio : EqEquation
    {
        /// <summary>
        /// Because the constant is negative, a positive factor moves the bound further from zero;
        /// for example, a factor of 2 gives −1.1, not a tighter limit.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double result = TimesFactor * -0.55;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }
            return result;
        }

        public static double Calc()
        {
            double result = -0.55;
            if (IsLogginActive())
            {
                WriteToLog(1.0, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The negative literal appears in both format strings and must match the constant in
            // Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (-0.55) = {7} * (-0.55) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq50), TimesFactor.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "Table K3.1A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = -0.55", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq50) }, "Table K3.1A", EQuationPriority.Medium);
            }
        }
    }
}
