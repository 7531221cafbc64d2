/*
 * Settles the left edge distance of a single anchor against 1.5 times h_ef, logged under Cl.
 * D.6.2.1. Condition tests whether c_a1Left is below 1.5*h_ef less MathEx.ZERO. The caller then
 * takes CalcTrue, which keeps c_a1Left, or CalcFalse, which returns 1.5*h_ef. Each Calc method has
 * an overload that multiplies the result by TimesFactor. Every public method computes first and
 * writes its worked equation through AddEquationToLog only when IsLogginActive is true, so logging
 * does not alter the value returned.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;

    public class EqAnchorSingleLeftEdgeDistance : EqEquation
    {



        #region Symbols

        /// <summary>
        /// Prints the comparison twice, first with display names and then with formatted lengths,
        /// and ends with the boolean result. Slots {0} to {5} are the shared fixed tokens.
        /// </summary>
        private static void WriteConditionToLog(double c_a1Left, double h_ef, bool Result)
        {
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Left),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         c_a1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                 "", EQuationPriority.High
                       );

        }

        /// <summary>
        /// The one-argument CalcTrue passes 1.0 here. MustApplyTimesFactor then picks between the
        /// form that shows the factor and the plain c_a1Left = value form.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_a1Left, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Left),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Left),
                         c_a1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.1", EQuationPriority.High
                       );
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Left),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Left),
                         c_a1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.1", EQuationPriority.High
                       );
            }
        }

        /// <summary>
        /// Prints 1.5*h_ef, with or without the factor, following the same MustApplyTimesFactor
        /// choice as the true branch.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Left),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.1", EQuationPriority.High
                       );
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Left),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.1", EQuationPriority.High
                       );
            }
        }

        #endregion








        /// <summary>
        /// A true result means the measured left distance falls below the threshold and is itself
        /// the value to use. A false result leads to the 1.5*h_ef value from CalcFalse.
        /// </summary>
        public static bool Condition(double c_a1Left, double h_ef)
        {

            // The test is strict, and its right-hand side is 1.5*h_ef shifted by MathEx.ZERO
            // rather than 1.5*h_ef itself.
            bool Result = c_a1Left < 1.5 * h_ef - MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(c_a1Left, h_ef, Result);
            }

            return Result;
        }

        public static double CalcTrue(double c_a1Left)
        {

            // On this branch the measured distance is used unchanged.
            double Result = c_a1Left;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_a1Left, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_a1Left)
        {

            // For example, TimesFactor = 1.1 and c_a1Left = 100 give 110.
            double Result = TimesFactor * c_a1Left;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_a1Left, Result);
            }

            return Result;
        }

        public static double CalcFalse(double h_ef)
        {

            // For example, h_ef = 100 gives 150.
            double Result = 1.5 * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, h_ef, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double h_ef)
        {

            // This multiplies left to right as (TimesFactor * 1.5) * h_ef. TimesFactor = 2 and
            // h_ef = 100 give 300.
            double Result = TimesFactor * 1.5 * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }


            return Result;
        }


    }


}
