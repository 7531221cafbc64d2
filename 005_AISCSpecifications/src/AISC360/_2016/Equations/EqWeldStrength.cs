/*
 * Computes weld strength by Eq. J2-4 as 0.60*F_EXX*t_weld*l_e, optionally scaled by TimesFactor,
 * and logs it when logging is active. Unlike the web equations, its log symbols come from
 * EquationNomenclatureAISC360Truss. No resistance or safety factor enters the product, so any such
 * factor has to arrive through TimesFactor or be applied by the caller.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// J2-4
    /// </summary>
    public class EqWeldStrength : EqEquation
    {
        /// <summary>
        /// Builds the J2-4 log line. The factored template shows TimesFactor at {7} and values from
        /// {11}; the plain template shows values from {10}. The result is the last array entry in
        /// both.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_EXX, double t_weld, double l_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(
                "{6} = {7} * (0.60*{8}*{9}*{10}) = {7} * (0.60*{11}*{12}*{13}) = {5}{14}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ApplicableStrength),                // {6}
                       TimesFactor.ToSmartString(),                                                                // {7}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_EXX),                             // {8}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_weld),                            // {9}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_e),                               // {10}
                       F_EXX.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                          // {11}
                       t_weld.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                         // {12}
                       l_e.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                            // {13}
                       Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                        // {14}
                       "Eq. J2-4",
                       EQuationPriority.Low);
            else AddEquationToLog(
                "{6} = 0.60*{7}*{8}*{9} = 0.60*{10}*{11}*{12} = {5}{13}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ApplicableStrength),                // {6}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_EXX),                             // {7}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_weld),                            // {8}
                       EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_e),                               // {9}
                       F_EXX.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                          // {10}
                       t_weld.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                         // {11}
                       l_e.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                            // {12}
                       Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                        // {13}
                       "Eq. J2-4",
                       EQuationPriority.Low);
        }

        /// <summary>
        /// Factored form: TimesFactor scales the whole 0.6*F_EXX*t_weld*l_e product.
        /// </summary>
        public static double Calc(double TimesFactor, double F_EXX, double t_weld, double l_e)
        {
            // Example: F_EXX 70, t_weld 0.25 and l_e 10 give 0.6*70 = 42, times 0.25 = 10.5, times
            // 10 = 105; TimesFactor 0.75 gives 78.75. A zero length or throat gives 0.
            var lRes = TimesFactor * (0.6 * F_EXX * t_weld * l_e);

            if (IsLogginActive()) WriteToLog(TimesFactor, F_EXX, t_weld, l_e, lRes);

            return lRes;
        }

        public static double Calc(double F_EXX, double t_weld, double l_e)
        {
            // Unfactored copy of the same product; edits to the coefficient 0.6 must be made here
            // and in the factored overload.
            var lRes = 0.6 * F_EXX * t_weld * l_e;

            // The writer receives 1 as the factor together with the computed value, so the logged
            // result always matches the returned one.
            if (IsLogginActive()) WriteToLog(1, F_EXX, t_weld, l_e, lRes);

            return lRes;
        }
    }
}
