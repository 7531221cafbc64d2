/*
 * Computes a total weld length as twice the depth D less d_c1 and d_c2, with an overload that
 * scales the result by a factor. When logging is active, it logs the formula with lengths
 * formatted as LENGTH values. The unscaled overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqVerticalStiffenerTotalWeldLength : EqEquation
    {
        /// <summary>
        /// Both templates show the three inputs twice, first as symbols and then as values. The
        /// factor form is used only when MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double d_c1, double d_c2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*({8} - {9} - {10})) = {7} * (2*({11} - {12} - {13})) = {5}{14}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.l_w_total), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureId.D), Nomenclature.DisplayName(NomenclatureId.d_c1), Nomenclature.DisplayName(NomenclatureId.d_c2),
                                  D.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_c1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_c2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 2*({7} - {8} - {9}) = 2*({10} - {11} - {12}) = {5}{13}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.l_w_total), Nomenclature.DisplayName(NomenclatureId.D), Nomenclature.DisplayName(NomenclatureId.d_c1), Nomenclature.DisplayName(NomenclatureId.d_c2),
                                  D.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_c1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_c2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}") }, "", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double D, double d_c1, double d_c2)
        {
            // Example: D 400, d_c1 30 and d_c2 30 give 2*340 = 680. Nothing clamps the difference,
            // so when d_c1 + d_c2 is greater than D the length comes out negative.
            var Result = TimesFactor * (2 * (D - d_c1 - d_c2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, D, d_c1, d_c2, Result);
            return Result;
        }

        public static double Calc(double D, double d_c1, double d_c2)
        {
            // Same arithmetic without the multiplier; logging receives 1 as the factor.
            var Result = 2 * (D - d_c1 - d_c2);

            if (IsLogginActive())
                WriteToLog(1, D, d_c1, d_c2, Result);
            return Result;
        }
    }
}
