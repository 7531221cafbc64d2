using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Computes PhiOmega * min(F_y, F_cr) * S_net / e, optionally scaled, and writes the steps to
    /// the report when logging is on.
    /// </summary>
    public class EqFlexuralLocalBuckling : EqEquation
    {
        /// <summary>
        /// Adds the equation to the log as well as all relevant data.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="PhiOmega">Phi times Omega.</param>
        /// <param name="F_y">The f_y.</param>
        /// <param name="F_cr">The f_cr.</param>
        /// <param name="S_net">The S_net.</param>
        /// <param name="e">The e.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double F_cr, double S_net,
                                       double e, double Result)
        {
            // Result already carries the factor; this check only picks the layout that is logged.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The min and division text here must track the expression in Calc. Indices 0 to 5
                // are shared marker tokens, so names start at 6.
                AddEquationToLog("{6} = {7} * ({8}*min({9}, {10})*{11}/{12}) = {7} * ({13}*min({14}, {15})*{16}/{17}) = {5}{18}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_n),
                                TimesFactor.ToSmartString(DataType.Integer),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_cr),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_net),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e),
                                PhiOmega.ToSmartString(DataType.Integer),
                                F_y.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                F_cr.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                S_net.ToSmartString(DataType.CubicMillimetres, "{2}[", "]{2}"),
                                e.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Kilonewtons, "{2}[", "]{2}"),
                    },
                    "AISC p. 9-7", EQuationPriority.High);
            }
            else
            {
                // In the unscaled layout, names sit at 7 to 11 and values at 12 to 16.
                AddEquationToLog("{6} = {7}*min({8}, {9})*{10}/{11} = {12}*min({13}, {14})*{15}/{16} = {5}{17}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_n),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_cr),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_net),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e),
                                PhiOmega.ToSmartString(DataType.Integer),
                                F_y.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                F_cr.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                S_net.ToSmartString(DataType.CubicMillimetres, "{2}[", "]{2}"),
                                e.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Kilonewtons, "{2}[", "]{2}"),
                    },
                    "AISC p. 9-7", EQuationPriority.High);
            }
        }

        // AISC p. 9-7
        /// <summary>
        /// Performs the calculation with the specified times factor (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="PhiOmega">Phi times Omega.</param>
        /// <param name="F_y">The F_y.</param>
        /// <param name="F_cr">The F_cr.</param>
        /// <param name="S_net">The S_net.</param>
        /// <param name="e">The e_.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double F_cr, double S_net, double e)
        {
            double Result;
            // The smaller of F_y and F_cr governs. Example: PhiOmega 0.9, F_y 350, F_cr 300, S_net
            // 50,000, e 100 give 0.9 * 300 * 50,000 / 100 = 135,000.
            Result = TimesFactor*(PhiOmega*MathEx.Min(F_y, F_cr)*S_net/e);
            // Logging runs after the value is final and cannot change it.
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_y, F_cr, S_net, e, Result);
            return Result;
        }

        // AISC p. 9-7
        /// <summary>
        /// Performs the calculation with a times factor of 1 (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="PhiOmega">Phi times Omega.</param>
        /// <param name="F_y">The F_y.</param>
        /// <param name="F_cr">The F_cr.</param>
        /// <param name="S_net">The S_net.</param>
        /// <param name="e">The e_.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double PhiOmega, double F_y, double F_cr, double S_net, double e)
        {
            // e is a divisor, so with doubles an e of zero yields infinity, or NaN if the
            // numerator is also zero, rather than an exception.
            double Result = PhiOmega*MathEx.Min(F_y, F_cr)*S_net/e;
            // Logs a factor of 1 so both overloads share the same writer.
            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_y, F_cr, S_net, e, Result);
            return Result;
        }
    }
}
