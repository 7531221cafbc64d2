using System;
using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{

    // CSA CSA-S16-09 Eq 13.1a
    public class EqGussetBeamBendingStressOnWeld : EqEquation
    {
        /// <summary>
        /// Adds the equation to the log as well as all relevant data.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="M_b">The M_b.</param>
        /// <param name="l">The l.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double M_b, double l, double Result)
        {
            // Result already carries the factor; this only picks the logged layout.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 2 and the /4 around l in both format strings mirror Calc; change them
                // together or the report will disagree with the returned value.
                AddEquationToLog("{6} = {7} * ({8}/({9}{1}2{1}/4)) = {7} * ({10}/({11}{1}2{1}/4)) = {5}{12}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eF_EXY),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eM_b),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.el),
                                M_b.ToSmartString(DataType.KilonewtonsPerMetre, "{2}[", "]{2}"),
                                l.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.PascalStress, "{2}[", "]{2}"),
                    },
                    3, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8}{1}2{1}/4) = {9}/({10}{1}2{1}/4) = {5}{11}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eF_EXY),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.eM_b),
                                NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.el),
                                M_b.ToSmartString(DataType.KilonewtonsPerMetre, "{2}[", "]{2}"),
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
        /// <param name="M_b">The M_b.</param>
        /// <param name="l">The l.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double TimesFactor, double M_b, double l)
        {
            // Dividing by l² / 4 is the same as multiplying by 4 / l², so halving l quadruples the
            // stress. Example: M_b 8,000,000 and l 400 give 400² / 4 = 40,000, and 8,000,000 /
            // 40,000 = 200.
            double Result = TimesFactor * (M_b / (Math.Pow(l, 2) / 4 ));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_b, l, Result);
            return Result;
        }

        /// <summary>
        /// Performs the calculation with a times factor of 1 (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="M_b">The M_b.</param>
        /// <param name="l">The l.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double M_b, double l)
        {
            // Squaring makes the sign of l irrelevant. An l of zero yields infinity, or NaN when
            // M_b is also zero, rather than an exception.
            double Result = M_b / (Math.Pow(l, 2) / 4);
            // Logs a factor of 1 so both overloads share one writer.
            if (IsLogginActive()) WriteToLog(1, M_b, l, Result);
            return Result;
        }
    }
}
