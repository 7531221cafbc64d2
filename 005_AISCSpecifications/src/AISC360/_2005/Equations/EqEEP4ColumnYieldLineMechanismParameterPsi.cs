/*
 * Computes a yield line mechanism parameter as the smaller of p_si and s, optionally scaled by a
 * factor. When logging is active it records the min expression with both symbols and the formatted
 * lengths. Each Calc overload evaluates the result before WriteToLog runs, so the trace shows
 * exactly the returned number. The overload without a factor logs with a factor of 1.0.
 */
using General.Core;
using MathExtensions;
using Design = ConnectionDesignFramework.Design;






namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEEP4ColumnYieldLineMechanismParameterPsi : Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double p_si, double s, double Result)
        {
            // Both templates label the result with the same display symbol as p_si, then show the
            // min of the two symbols and the min of their formatted lengths.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(554), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(661), p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG4 Table 3.1, AISC 358 Table 6.2", Design.EQuationPriority.High);
            else
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(554),  EquationNomenclatureAISC360.DisplayName(661), p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG4 Table 3.1, AISC 358 Table 6.2", Design.EQuationPriority.High);

        }



        /// <summary>
        ///   Calculation of the yield line mechanism parameter. (DG4 Table 3.1, AISC 358 Table 6.2)
        /// </summary>
        public static double Calc(double TimesFactor, double p_si, double s)
        {
            // For example, p_si = 3, s = 4.5 and TimesFactor = 2 give 2 * 3 = 6. The factor is
            // applied after the minimum is taken.
            var result = (TimesFactor * MathEx.Min( p_si , s ));

            if (IsLogginActive())
                WriteToLog(TimesFactor, p_si, s, result);

            return result;
        }

        /// <summary>
        ///   Calculation of the yield line mechanism parameter. (DG4 Table 3.1, AISC 358 Table 6.2)
        /// </summary>
        public static double Calc(double p_si, double s)
        {
            var result = MathEx.Min(p_si, s);

            if (IsLogginActive())
                WriteToLog(1.0, p_si, s, result);

            return result;
        }

    }
}
