/*
 * Computes the ratio F_y/F_u of two stresses, optionally scaled, and logs the equation when
 * logging is active, with both inputs formatted as pressures. The unscaled Calc overload logs
 * through the same private WriteToLog with a factor of 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqRoundChordDuctilityRatio : EqEquation
    {
        /// <summary>
        /// For F_y = 50 and F_u = 65 the ratio is about 0.769. For comparison,
        /// EqRoundMaxDuctilityRatio returns 0.8. An F_u of zero gives an infinite or NaN double.
        /// </summary>
        public static double Calc(double TimesFactor, double F_y, double F_u)
        {
            double result = TimesFactor * (F_y / F_u);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, F_u, result);
            }
            return result;
        }

        public static double Calc(double F_y, double F_u)
        {
            double result = F_y / F_u;
            if (IsLogginActive())
            {
                WriteToLog(1.0, F_y, F_u, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double F_y, double F_u, double Result)
        {
            // Both branches pass an empty reference string, unlike the weld equations, which cite
            // a code section. The symbols for F_y and F_u sit at {8} and {9}, and their values sit
            // at {10} and {11}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq63), TimesFactor.ToSmartString(DataType.Fraction), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq57), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq55), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Fraction) }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq63), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq57), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq55), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Fraction) }, "", EQuationPriority.Medium);
            }
        }
    }
}
