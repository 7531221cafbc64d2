/*
 * Computes a required weld size D as P divided by PhiOmega, the coefficient C_w, C_1 and L_w, with
 * an optional TimesFactor multiplier. Each Calc overload computes first and then, only when
 * equation logging is active, hands inputs and result to WriteToLog. WriteToLog records the
 * symbolic and substituted formula under "tables 8-4..11". C_w is formatted with its own display
 * type, DataType.AISCTablesC_w, while C_1 and PhiOmega print as plain doubles.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqRequiredMinimumWeldSize : EqEquation
    {
        /// <summary>
        /// Chooses between a template that shows TimesFactor as a leading multiplier and one that
        /// omits it. The first six array entries are fixed tokens, so equation-specific slots begin
        /// at {6} in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double PhiOmega, double C_w, double C_1, double L_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template {7} appears on both the symbolic and the numeric side,
                // so the factor value is printed twice.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9}*{10}*{11}*{12})) = {7} * ({13}/({14}*{15}*{16}*{17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D), TimesFactor.ToSmartString(DataType.Double), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_w), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w), P.ToSmartString(DataType.PureDimension, "{2}[", "]{2}"), PhiOmega.ToSmartString(DataType.Double), C_w.ToSmartString(DataType.AISCTablesC_w, "{2}[", "]{2}"), C_1.ToSmartString(DataType.Double), L_w.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double) }, "tables 8-4..11", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/({8}*{9}*{10}*{11}) = {12}/({13}*{14}*{15}*{16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_w), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_1), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w), P.ToSmartString(DataType.PureDimension, "{2}[", "]{2}"), PhiOmega.ToSmartString(DataType.Double), C_w.ToSmartString(DataType.AISCTablesC_w, "{2}[", "]{2}"), C_1.ToSmartString(DataType.Double), L_w.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double) }, "tables 8-4..11", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Table 8-4
        /// </summary>
        public static double Calc(double TimesFactor, double P, double PhiOmega, double C_w, double C_1, double L_w)
        {
            // Divides P by the product of PhiOmega, C_w, C_1 and L_w, then scales the result by
            // TimesFactor. For example, P=50, PhiOmega=0.75, C_w=3.71, C_1=1 and L_w=10 give
            // 50/27.825 ≈ 1.80. No input is checked, so a zero in any divisor term gives infinity
            // or NaN.
            double result = TimesFactor * (P / (PhiOmega * C_w * C_1 * L_w));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, P, PhiOmega, C_w, C_1, L_w, result);

            return result;
        }
        /// <summary>
        /// Table 8-4
        /// </summary>
        public static double Calc(double P, double PhiOmega, double C_w, double C_1, double L_w)
        {
            // Unfactored form of the same ratio; logging treats it as a factor of 1.0.
            double result = P / (PhiOmega * C_w * C_1 * L_w);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, P, PhiOmega, C_w, C_1, L_w, result);

            return result;
        }
    }
}
