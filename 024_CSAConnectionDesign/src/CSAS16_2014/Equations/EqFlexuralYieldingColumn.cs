using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{

    // MCSA 05-Studies Part II
    public class EqFlexuralYieldingColumn : EqEquation
    {
        /// <summary>
        /// Adds the equation to the log as well as all relevant data.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="M_r">The M_r.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double M_r, double Result)
        {
            // Result already carries the factor; this only picks the logged layout.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 1.11 in both format strings repeats the divisor in both Calc overloads;
                // change all four together or the report will show a different number from the one
                // returned.
                AddEquationToLog("{6} = {7} * ({8}/1.11) = {7} * ({9}/1.11) = {5}{10}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eM_yc),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eM_r),
                                M_r.ToSmartString(DataType.KilonewtonsPerMetre, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.KilonewtonsPerMetre, "{2}[", "]{2}"),
                    },
                    "MCSA Eq. 6.14", EQuationPriority.High);
            }
            else
            {

                // In the unscaled layout, the name is at 7, the value at 8 and the result at 9.
                AddEquationToLog("{6} = {7}/1.11 = {8}/1.11 = {5}{9}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eM_yc),
                                NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.eM_r),
                                M_r.ToSmartString(DataType.KilonewtonsPerMetre, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.KilonewtonsPerMetre, "{2}[", "]{2}"),
                    },
                    "MCSA Eq. 6.14", EQuationPriority.High);
            }
        }

        // MCSA 05-Studies Part II 08
        /// <summary>
        /// Performs the calculation with the specified times factor (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="M_r">The M_r.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double TimesFactor, double M_r)
        {
            // Dividing by 1.11 gives a value about 10% below M_r. Example: M_r 111 gives 100, and
            // a factor of 2 gives 200.
            double Result = TimesFactor*(M_r/1.11);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_r, Result);
            return Result;
        }

        // MCSA 05-Studies Part II 08
        /// <summary>
        /// Performs the calculation with a times factor of 1 (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="M_r">The M_r.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double M_r)
        {
            double Result = M_r / 1.11;
            // Logs a factor of 1 so both overloads share one writer.
            if (IsLogginActive()) WriteToLog(1, M_r, Result);
            return Result;
        }
    }
}
