/*
 * Computes a column web depth by taking twice the sum of the flange thickness t_fc and s away from
 * the overall depth h_c, optionally scaled by a multiplier. Calc evaluates the expression, logs it
 * through WriteToLog only while logging is active, and returns the same value either way. All
 * quantities are treated as lengths in the log.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqDepthColumnWebRolled : EqEquation
    {
        #region Log

        /// <summary>
        /// Picks the factored or plain template with MustApplyTimesFactor. Both templates show h_c,
        /// t_fc and s as symbols and then as length-formatted values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_c, double t_fc, double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // After the six fixed tokens, index 6 is the result symbol and 7 the factor.
                // Symbols sit at 8 to 10, values at 11 to 13 and the result at 14.
                AddEquationToLog("{6} = {7} * ({8} - 2.0*({9} + {10})) = {7} * ({11} - 2.0*({12} + {13})) = {5}{14}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.d_wc),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.h_c),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_fc),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.s),

                h_c.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                t_fc.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                s.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}") },
                "pt.1-8 6.2.6.2(1)",
                EQuationPriority.Low);
            }
            else
            {
                // The same template without the factor, so symbols start at index 7 and the result
                // moves to 13.
                AddEquationToLog("{6} = {7} - 2.0*({8} + {9}) = {10} - 2.0*({11} + {12}) = {5}{13}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.d_wc),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.h_c),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_fc),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.s),

                h_c.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                t_fc.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                s.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}") },
                "pt.1-8 6.2.6.2(1)",
                EQuationPriority.Low);
            }
        }

        #endregion
        #region Calc

        /// <summary>
        /// To be used when needed to multiply for an additional factor (i.e. safety factor gamma_M1)
        /// </summary>
        public static double Calc(double TimesFactor, double h_c, double t_fc, double s)
        {
            // Example: h_c 300, t_fc 15 and s 18 give 300 − 2·33 = 234. Nothing checks the sign,
            // so if t_fc + s is more than half of h_c the depth comes out negative and is returned
            // as is.
            double _Result = TimesFactor * (h_c - 2.0 * (t_fc + s));

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, h_c, t_fc, s, _Result);

            return _Result;
        }

        /// <summary>
        /// Unscaled form. It logs with a factor of 1 so one WriteToLog serves both overloads.
        /// </summary>
        public static double Calc(double h_c, double t_fc, double s)
        {
            double Result = h_c - 2.0 * (t_fc + s);

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, h_c, t_fc, s, Result);

            return Result;
        }
        #endregion
    }
}
