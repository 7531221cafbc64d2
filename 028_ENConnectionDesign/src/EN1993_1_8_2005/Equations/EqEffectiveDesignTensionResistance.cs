/*
 * Computes an effective tension resistance for a row. It takes the smaller of the row's own value
 * F_trRd and another row's value F_txRd scaled by the ratio of heights h_r/h_x, optionally
 * multiplied by an extra factor. Each Calc overload evaluates this with MathEx.Min and then, only
 * while logging is active, records the symbolic and numeric lines through WriteToLog at Medium
 * priority. Forces and lengths are formatted with their own units.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqEffectiveDesignTensionResistance : EqEquation
    {
        #region Log

        /// <summary>
        /// The first argument and the result use the same display name, so the log line shows the
        /// same symbol on both sides of the equals sign.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_trRd, double F_txRd, double h_r, double h_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // After the six fixed tokens come the result symbol (6), the factor (7), four
                // symbols (8 to 11), four values (12 to 15) and the result (16).
                AddEquationToLog("{6} = {7} * (Min({8}, {9}*{10}/{11})) = {7} * (Min({12}, {13}*{14}/{15})) = {5}{16}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_tr_Rd),

                TimesFactor.ToSmartString(DataType.NoType),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_tr_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_tx_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.h_r),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.h_x),

                F_trRd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                F_txRd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                h_r.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                h_x.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}") },
                "pt.1-8 Eq.6.26",
                EQuationPriority.Medium);
            }
            else
            {
                // The plain template drops the factor, so the symbols start at index 7 and the
                // result ends at 15.
                AddEquationToLog("{6} = Min({7}, {8}*{9}/{10}) = Min({11}, {12}*{13}/{14}) = {5}{15}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_tr_Rd),

                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_tr_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.F_tx_Rd),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.h_r),
                NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.h_x),

                F_trRd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                F_txRd.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}"),
                h_r.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),
                h_x.ToSmartString(DataType.LengthUnit, "{2}[", "]{2}"),

                Result.ToSmartString(DataType.ForceUnit, "{2}[", "]{2}") },
                "pt.1-8 Eq.6.26",
                EQuationPriority.Medium);
            }
        }

        #endregion
        #region Calc

        /// <summary>
        /// To be used when needed to multiply for an additional factor (i.e. safety factor gamma_M1)
        /// </summary>
        public static double Calc(double TimesFactor, double F_trRd, double F_txRd, double h_r, double h_x)
        {
            // F_txRd·h_r is evaluated first and then divided by h_x. Example: F_trRd 200, F_txRd
            // 150, h_r 300 and h_x 400 give 150·0.75 = 112.5, which is below 200, so the result is
            // 112.5 times the factor. An h_x of zero gives infinity or NaN in double arithmetic
            // rather than throwing.
            double _Result = TimesFactor * MathEx.Min(F_trRd, F_txRd * h_r / h_x);

            //Log option:
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_trRd, F_txRd, h_r, h_x, _Result);

            return _Result;
        }

        /// <summary>
        /// Unscaled form. It logs with a factor of 1 so one WriteToLog serves both overloads.
        /// </summary>
        public static double Calc(double F_trRd, double F_txRd, double h_r, double h_x)
        {
            double Result = MathEx.Min(F_trRd, F_txRd * h_r / h_x);

            //Log option:
            if (IsLogginActive())
                WriteToLog(1, F_trRd, F_txRd, h_r, h_x, Result);

            return Result;
        }
        #endregion
    }
}
