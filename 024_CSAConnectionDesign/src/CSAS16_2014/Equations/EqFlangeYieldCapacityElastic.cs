using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{

    /// <summary>
    /// Computes 0.9 * b_f * t_f * F_y, optionally scaled; logging only records it and never changes
    /// the returned value.
    /// </summary>
    public class EqFlangeYieldCapacityElastic : EqEquation
    {
        /// <summary>
        /// Adds the equation to the log as well as all relevant data.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="b_f">The b_f.</param>
        /// <param name="t_f">The t_f.</param>
        /// <param name="F_y">The f_y.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double F_y, double Result)
        {
            // Result already includes the factor; this only chooses which layout is logged.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 0.9 literal in both format strings repeats the one in Calc and must be
                // changed with it.
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eT_f),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eb_f),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.et_f),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eF_y),
                                b_f.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                t_f.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                F_y.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Kilonewtons, "{2}[", "]{2}"),
                    },
                    "",
                    EQuationPriority.High);
            }
            else
            {
                // Without the factor, the symbol names sit at 7 to 9 and their values at 10 to 12.
                AddEquationToLog("{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eT_f),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eb_f),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.et_f),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eF_y),
                                b_f.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                t_f.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                F_y.ToSmartString(DataType.MegapascalStress, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Kilonewtons, "{2}[", "]{2}"),
                    },
                    "",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Performs the calculation with the specified times factor (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor</param>
        /// <param name="b_f">The b_f.</param>
        /// <param name="t_f">The t_f.</param>
        /// <param name="F_y">The f_y.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double TimesFactor, double b_f, double t_f, double F_y)
        {
            // Example: b_f 200, t_f 15, F_y 350 give 0.9 * 200 * 15 * 350 = 945,000, and a factor
            // of 2 doubles it to 1,890,000. A zero in any input gives zero.
            double Result = TimesFactor * (0.9 * b_f * t_f * F_y);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_f, t_f, F_y, Result);
            return Result;
        }

        /// <summary>
        /// Performs the calculation with a times factor of 1 (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="b_f">The b_f.</param>
        /// <param name="t_f">The t_f.</param>
        /// <param name="F_y">The f_y.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double b_f, double t_f, double F_y)
        {
            // Logs a factor of 1 so both overloads share one writer.
            double Result = 0.9*b_f*t_f*F_y;
            if (IsLogginActive()) WriteToLog(1, b_f, t_f, F_y, Result);
            return Result;
        }
    }
}
