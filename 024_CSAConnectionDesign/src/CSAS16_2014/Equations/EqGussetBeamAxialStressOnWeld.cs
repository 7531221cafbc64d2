using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    // CSA CSA-S16-09 Eq 13.3
    public class EqGussetBeamAxialStressOnWeld : EqEquation
    {
        /// <summary>
        /// Adds the equation to the log as well as all relevant data.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="V_b">The V_b.</param>
        /// <param name="l">The l.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double V_b, double l, double Result)
        {
            // Result already carries the factor; this only picks the logged layout.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 0 to 5 are shared marker tokens, so names start at 6. This writer is
                // called with the number 3 where other equations pass a reference string.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eF_w),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eV_b),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.el),
                                V_b.ToSmartString(DataType.Kilonewtons, "{2}[", "]{2}"),
                                l.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.PascalStress, "{2}[", "]{2}"),
                    },
                    3, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eF_w),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eV_b),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.el),
                                V_b.ToSmartString(DataType.Kilonewtons, "{2}[", "]{2}"),
                                l.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.PascalStress, "{2}[", "]{2}"),
                    },
                    3, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Performs the calculation with the specified times factor (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="V_b">The V_b.</param>
        /// <param name="l">The l.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double TimesFactor, double V_b, double l)
        {
            // Result is V_b per unit of l. Example: V_b 300 and l 600 give 0.5, and a factor of 2
            // gives 1.0.
            double Result = TimesFactor * (V_b / l);
            if (IsLogginActive()) WriteToLog(TimesFactor, V_b, l, Result);
            return Result;
        }

        /// <summary>
        /// Performs the calculation with a times factor of 1 (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="V_b">The V_b.</param>
        /// <param name="l">The l.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double V_b, double l)
        {
            // With doubles, an l of zero yields infinity, or NaN when V_b is also zero, instead of
            // throwing.
            double Result = V_b/l;
            // Logs a factor of 1 so both overloads share one writer.
            if (IsLogginActive()) WriteToLog(1, V_b, l, Result);
            return Result;
        }
    }
}
