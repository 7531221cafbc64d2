/*
 * Computes the eccentricity ratio e/D for a round K-joint, optionally scaled, and logs the
 * equation with a citation to Table K3.1A when logging is active. The neighbouring classes return
 * the bounds −0.55 and 0.25 for this ratio. The unscaled Calc overload logs through the shared
 * WriteToLog with a factor of 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundK_JointEccentricity : EqEquation
    {
        /// <summary>
        /// The sign of e carries through, so e = 2 with D = 10 gives 0.2, and e = −3 with D = 10
        /// gives −0.3. A D of zero gives an infinite or NaN double rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double e, double D)
        {
            double result = TimesFactor * (e / D);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e, D, result);
            }
            return result;
        }

        public static double Calc(double e, double D)
        {
            double result = e / D;
            if (IsLogginActive())
            {
                WriteToLog(1.0, e, D, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double e, double D, double Result)
        {
            // Both inputs are formatted as lengths inside the {2} markers, while the result is a
            // plain fraction.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq48), TimesFactor.ToSmartString(DataType.Fraction), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq45), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq29), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Fraction) }, "Table K3.1A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq48), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq45), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq29), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Fraction) }, "Table K3.1A", EQuationPriority.Medium);
            }
        }
    }
}
