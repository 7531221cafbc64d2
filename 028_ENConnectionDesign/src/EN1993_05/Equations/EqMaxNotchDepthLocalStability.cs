using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Maximum notch depth for local stability equations.
    /// </summary>
    public class EqMaxNotchDepthLocalStability : EqEquation
    {
        /// <summary>
        /// Logs the symbol for this check with the resulting flag.
        /// </summary>
        private static void WriteConditionToLog(bool HasDoubleNotch, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                Nomenclature.DisplayName(Symbol.f), HasDoubleNotch.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// The divisor 5 is written literally in both forms and must stay in step with CalcTrue.
        /// The single-notch log uses 2.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/5) = {7} * ({9}/5) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.e_0), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.h_b), 
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/5 = {8}/5 = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.e_0), Nomenclature.DisplayName(Symbol.h_b),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Medium);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double h_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.e_0), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.h_b),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.e_0), Nomenclature.DisplayName(Symbol.h_b),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the condition to check if the girder has one or two notches.
        /// </summary>
        /// <param name="HasDoubleNotch">Flag which signifies wether the girder has two notches.</param>
        public static bool Condition(bool HasDoubleNotch)
        {
            // The branch choice is simply the flag, passed through here so that it is logged like
            // the other rules.
            bool Result = HasDoubleNotch;

            if (IsLogginActive()) WriteConditionToLog(HasDoubleNotch, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the e_0 maximum notch depth for local stability when a girder has 2 notches.
        /// </summary>
        /// <param name="h_b">The beam height.</param>
        public static double CalcTrue(double h_b)
        {
            // With two notches the depth is limited to a fifth of the beam height. Example: h_b =
            // 400 gives 80.
            double Result = h_b / 5.0;

            if (IsLogginActive()) WriteCalcTrueToLog(1.0, h_b, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the e_0 maximum notch depth for local stability when a girder has 2 notches.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="h_b">The beam height.</param>
        public static double CalcTrue(double TimesFactor, double h_b)
        {
            // Evaluated as (TimesFactor * h_b) / 5. Example: factor 1.5 with h_b = 400 gives 120.
            double Result = TimesFactor * h_b / 5.0;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, h_b, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the e_0 maximum notch depth for local stability when a girder has 1 notch.
        /// </summary>
        /// <param name="h_b">The beam height.</param>
        public static double CalcFalse(double h_b)
        {
            // With one notch the depth may reach half the beam height. Example: h_b = 400 gives
            // 200, two and a half times the double-notch limit.
            double Result = h_b / 2.0;

            if (IsLogginActive()) WriteCalcFalseToLog(1.0, h_b, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the e_0 maximum notch depth for local stability when a girder has 1 notch.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="h_b">The beam height.</param>
        public static double CalcFalse(double TimesFactor, double h_b)
        {
            // Example: factor 1.5 with h_b = 400 gives 300.
            double Result = TimesFactor * h_b / 2.0;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, h_b, Result);

            return Result;
        }
    }
}
