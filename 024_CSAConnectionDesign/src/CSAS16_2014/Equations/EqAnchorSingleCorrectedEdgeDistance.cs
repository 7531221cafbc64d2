/*
 * Picks the corrected edge distance c_a1 for a single anchor as a two-branch equation, logged
 * under Cl. D.7.2.4. Condition hands back the IsCloseToThreeEdges flag unchanged. Nothing in the
 * class links Condition to the Calc methods, so the caller must choose the branch from its result.
 * CalcTrue gives the larger of c_amax/1.5 and h_a/1.5, and CalcFalse keeps c_a1 as given. Each
 * Calc method has an overload that multiplies its result by TimesFactor. Every public method works
 * out its result first and, only when IsLogginActive is true, writes the worked equation through
 * AddEquationToLog, so logging never changes the returned value.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;

    public class EqAnchorSingleCorrectedEdgeDistance : EqEquation
    {



        #region Symbols

        /// <summary>
        /// Array slots {0} to {5} hold fixed tokens that every log call in these classes repeats,
        /// and names and values start at {6}. The condition line prints the flag's display name
        /// followed by the result.
        /// </summary>
        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.IsCloseToThreeEdges),
                         IsCloseToThreeEdges.ToString(), Convert.ToString(Result) },
                 "", EQuationPriority.Medium
                       );

        }

        /// <summary>
        /// The one-argument CalcTrue passes 1.0 as the factor. MustApplyTimesFactor then chooses
        /// between the form that prints the factor and the shorter max(...) form.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_amax, double h_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Length values are wrapped in text that itself contains {2}, so each printed
                // length carries a reference to the third fixed token.
                AddEquationToLog("{6} = {7} * (max({8}/1.5, {9}/1.5)) = {7} * (max({10}/1.5, {11}/1.5)) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_amax), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.7.2.4", EQuationPriority.Medium
                       );
            }
            else
            {
                AddEquationToLog("{6} = max({7}/1.5, {8}/1.5) = max({9}/1.5, {10}/1.5) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_amax), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.7.2.4", EQuationPriority.Medium
                       );
            }

        }

        /// <summary>
        /// Prints c_a1 as kept, either alone or multiplied by the factor, with the same choice of
        /// form as WriteCalcTrueToLog.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_a1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1),
                         c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.7.2.4", EQuationPriority.Medium
                       );
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1),
                         c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.7.2.4", EQuationPriority.Medium
                       );
            }
        }

        #endregion








        /// <summary>
        /// Returns the flag itself. The log entry is its only other effect.
        /// </summary>
        public static bool Condition(bool IsCloseToThreeEdges)
        {

            bool Result = IsCloseToThreeEdges;

            if (IsLogginActive())
            {
                WriteConditionToLog(IsCloseToThreeEdges, Result);
            }

            return Result;
        }

        public static double CalcTrue(double c_amax, double h_a)
        {

            // Dividing each term before taking the maximum gives the same value as max(c_amax,
            // h_a)/1.5. For example, c_amax = 300 and h_a = 450 give max(200, 300) = 300.
            double Result = MathEx.Max(c_amax / 1.5, h_a / 1.5);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_amax, h_a, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_amax, double h_a)
        {

            // This is the one-argument result scaled. With TimesFactor = 2, the example above
            // gives 2 * 300 = 600.
            double Result = TimesFactor * MathEx.Max(c_amax / 1.5, h_a / 1.5);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_amax, h_a, Result);
            }

            return Result;
        }

        public static double CalcFalse(double c_a1)
        {

            // On this branch no correction applies, and c_a1 is returned as passed in.
            double Result = c_a1;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, c_a1, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double c_a1)
        {

            // For example, TimesFactor = 1.2 and c_a1 = 250 give 300.
            double Result = TimesFactor * c_a1;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_a1, Result);
            }


            return Result;
        }


    }


}
