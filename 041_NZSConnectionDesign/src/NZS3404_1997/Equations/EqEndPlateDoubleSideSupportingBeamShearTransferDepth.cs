/*
 * Computes a depth as e_t + (n_p2 − 1)·s_p + e_b, that is, two end distances plus the spacings
 * between n_p2 rows, optionally times a multiplier. When equation logging is active, it writes the
 * formula and values with this reference label. Both Calc overloads compute before logging, so the
 * log carries the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateDoubleSideSupportingBeamShearTransferDepth : EqEquation
    {

        // TimesFactor~e_t + (n_p2 - 1) * s_p + e_b

        private static void WriteToLog(double TimesFactor, double e_t, double n_p2, double s_p, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The array order must match the placeholders. {6} is the result name, {7} the
                // multiplier, {8} to {11} the symbol names, and {12} to {16} the values. n_p2 is
                // formatted as a plain count.
                AddEquationToLog("{6} = {7} * ({8} + ({9} - 1)*{10} + {11}) = {7} * ({12} + ({13} - 1)*{14} + {15}) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(58), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName(86), NomenclatureMembers.DisplayName(222), NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(77), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p2.ToSmartString(), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG4 Sec. 10.10.2");
            }
            else
            {
                AddEquationToLog("{6} = {7} + ({8} - 1)*{9} + {10} = {11} + ({12} - 1)*{13} + {14} = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(58), NomenclatureMembers.DisplayName(86), NomenclatureMembers.DisplayName(222), NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(77), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p2.ToSmartString(), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG4 Sec. 10.10.2");
            }
        }

        // TimesFactor~e_t + (n_p2 - 1) * s_p + e_b

        public static double Calc(double TimesFactor, double e_t, double n_p2, double s_p, double e_b)
        {
            // Example: e_t = 40, n_p2 = 3, s_p = 70 and e_b = 40 give 40 + 140 + 40 = 220, then
            // times the multiplier.
            double result = TimesFactor * (e_t + (n_p2 - 1) * s_p + e_b);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, e_t, n_p2, s_p, e_b, result);
            }

            return result;
        }

        // e_t + (n_p2 - 1) * s_p + e_b

        public static double Calc(double e_t, double n_p2, double s_p, double e_b)
        {
            // With n_p2 = 1, the spacing term drops out and the result is e_t + e_b. With n_p2 =
            // 0, the result is reduced by one s_p.
            double result = e_t + (n_p2 - 1) * s_p + e_b;

            if (EqEquation.IsLogginActive())
            {
                // Passing 1 reuses the factored log routine for the unscaled overload.
                WriteToLog(1d, e_t, n_p2, s_p, e_b, result);
            }

            return result;
        }
    }
}
