/*
 * Computes an effective length as half of b_p, optionally scaled by a multiplier. Each Calc
 * overload computes first and then, only while logging is active, records the step through
 * WriteToLog, which formats b_p and the result as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqDoubleCurvature : EqEquation
    {
        #region Log

        /// <summary>
        /// Chooses the factored or plain template with MustApplyTimesFactor. The result symbol is
        /// the same one used by the corner-yielding length equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // After the six fixed tokens, index 6 is the result symbol, 7 the factor, 8 the
                // b_p symbol, 9 its value and 10 the result.
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.l_eff_1),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.b_p),

                b_p.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}") },
                "pt.1-8 Table 6.6",
                EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.l_eff_1),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.b_p),

                b_p.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}") },
                "pt.1-8 Table 6.6",
                EQuationPriority.Low);
            }
        }

        #endregion
        #region Calc

        /// <summary>
        /// To be used when needed to multiply for an additional factor (i.e. safety factor gamma_M1)
        /// </summary>
        public static double Calc(double TimesFactor, double b_p)
        {
            // Example: b_p 200 gives 100, and a factor of 1.2 gives 120. A negative b_p is not
            // rejected and gives a negative length.
            double _Result = TimesFactor * (0.5 * b_p);

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_p, _Result);

            return _Result;
        }

        /// <summary>
        /// Unscaled form. It passes 1 as the factor to WriteToLog.
        /// </summary>
        public static double Calc(double b_p)
        {
            double Result = 0.5 * b_p;

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, b_p, Result);

            return Result;
        }
        #endregion
    }
}
