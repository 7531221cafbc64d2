/*
 * Computes an effective length as 2m + 0.625e + e_1, either as is or scaled by a multiplier, and
 * records the evaluation when logging is active. Both Calc overloads compute first and only then
 * call WriteToLog. WriteToLog picks a factored or a plain template and fills it with symbol names
 * and length-formatted values through AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqCornerYieldingAwayFromStiffener : EqEquation
    {
        #region Log

        /// <summary>
        /// All three inputs and the result are formatted with the length unit, so the caller must
        /// pass m, e and e_1 in one consistent length unit for the sum and its log line to agree.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m, double e, double e_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The fixed tokens take indexes 0 to 5. After them come the result symbol (6), the
                // factor (7), three symbol names (8 to 10), three values (11 to 13) and the result
                // (14).
                AddEquationToLog("{6} = {7} * (2.0*{8} + 0.625*{9} + {10}) = {7} * (2.0*{11} + 0.625*{12} + {13}) = {5}{14}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.l_eff_1),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.m),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.e),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.e1),

                m.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                e.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                e_1.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}") },
                "pt.1-8 Tables 6.4, 6.5",
                EQuationPriority.Low);
            }
            else
            {
                // Without the factor, every later index drops by one, ending with the result at
                // 13.
                AddEquationToLog("{6} = 2.0*{7} + 0.625*{8} + {9} = 2.0*{10} + 0.625*{11} + {12} = {5}{13}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.l_eff_1),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.m),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.e),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.e1),

                m.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                e.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                e_1.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}") },
                "pt.1-8 Tables 6.4, 6.5",
                EQuationPriority.Low);
            }
        }

        #endregion
        #region Calc

        /// <summary>
        /// To be used when needed to multiply for an additional factor (i.e. safety factor gamma_M1)
        /// </summary>
        public static double Calc(double TimesFactor, double m, double e, double e_1)
        {
            // The multiplier applies to the whole sum. Example: m 40, e 50 and e_1 30 give 80 +
            // 31.25 + 30 = 141.25, and a factor of 1.1 makes that 155.375. Negative inputs are not
            // rejected; they simply reduce the sum.
            double _Result = TimesFactor * (2.0 * m + 0.625 * e + e_1);

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, m, e, e_1, _Result);

            return _Result;
        }

        /// <summary>
        /// Unscaled form. It logs with a factor of 1 so the same WriteToLog covers both overloads.
        /// </summary>
        public static double Calc(double m, double e, double e_1)
        {
            double Result = 2.0 * m + 0.625 * e + e_1;

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, m, e, e_1, Result);

            return Result;
        }
        #endregion
    }
}
