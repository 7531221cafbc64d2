/*
 * Chooses the bottom edge distance to carry forward, capped at 1.5 times the effective depth h_ef.
 * Callers run Condition(c_a2Bot, h_ef) and then call the matching Calc method. CalcTrue keeps the
 * real distance c_a2Bot, and CalcFalse substitutes 1.5*h_ef. Taken together, the pair returns the
 * lesser of the two values. Every public method logs through a private writer only when logging is
 * active. The TimesFactor overloads scale the chosen value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;


using MathExtensions;




namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorSingleBotEdgeDistance : EqEquation
    {
        /// <summary>
        /// Logs the comparison symbolically, then with the numeric c_a2Bot and h_ef, then the
        /// boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double c_a2Bot, double h_ef, bool Result)
        {

            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(13),
                NomenclatureAnchors.DisplayName(30),
                c_a2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result)}, "", EQuationPriority.Medium);
            return;
        }

        private static void WriteCalcTrueToLog(double TimesFactor,double c_a2Bot,double Result)
        {

            // With an applied factor, the log shows the distance symbol, the factor, c_a2Bot and
            // the scaled result. Otherwise the short form prints the symbol names followed by the
            // result alone, which equals c_a2Bot when the factor is 1.0.
            if (MustApplyTimesFactor(TimesFactor))
            {
            AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(13),
                TimesFactor.ToSmartString(),
                NomenclatureAnchors.DisplayName(13),
                c_a2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. D.6.2.1", EQuationPriority.Medium);
                return;
            }

            AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(13),
                NomenclatureAnchors.DisplayName(13),
                c_a2Bot.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. D.6.2.1", EQuationPriority.Medium);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double  Result)
        {
            // Same factor rule as the true branch, but the formula shown is 1.5 times h_ef.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(13),
                TimesFactor.ToSmartString(),
                NomenclatureAnchors.DisplayName(30),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. D.6.2.1", EQuationPriority.Medium);
                return;
            }

            AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(13),
                NomenclatureAnchors.DisplayName(30),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. D.6.2.1", EQuationPriority.Medium);
        }

        /// <param name="c_a2Bot">real distance</param>
        /// <param name="h_ef">effective depth</param>
        /// <returns>c_a2Bot smaller than 1.5 times h_ef</returns>
        public static bool Condition(double c_a2Bot, double h_ef)
        {
            // Both arguments are lengths in the same unit; no conversion is done here. Example:
            // with h_ef = 120 and c_a2Bot = 150, 150 < 180 gives true. With c_a2Bot = 200 it gives
            // false, and CalcFalse then yields 180. Equality with 1.5*h_ef gives false because the
            // comparison is strict against the limit reduced by MathEx.ZERO.
            bool Result = c_a2Bot < 1.5 * h_ef - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(c_a2Bot, h_ef,  Result);
            }


            return Result;
        }

        //! Condition()
        /// <summary>
        /// if true then return real distance
        /// </summary>
        public static double CalcTrue(double c_a2Bot)
        {

            // Returns the input unchanged, so the caller's value passes straight through as the
            // governing distance.
            double Result = c_a2Bot;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_a2Bot, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_a2Bot)
        {

            // Example: factor 0.5 and c_a2Bot 150 give 75.
            double Result = TimesFactor * c_a2Bot;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_a2Bot, Result);
            }

            return Result;
        }

        //! CalcTrue()
        /// <summary>
        /// if false then return 1.5 times h_ef
        /// </summary>
        public static double CalcFalse(double h_ef)
        {

           

            // Example: h_ef 120 gives 180.
            double Result = 1.5 * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, h_ef, Result);
            }

            return Result;

        }

        public static double CalcFalse(double TimesFactor, double h_ef)
        {



            // Example: factor 0.5 and h_ef 120 give 0.5 * 1.5 * 120 = 90.
            double Result = TimesFactor * 1.5 * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }

            return Result;

        }
    }
}
