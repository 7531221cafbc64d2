/*
 * Settles the right edge distance of a single anchor against 1.5 times h_ef, logged under Cl.
 * D.6.2.1. Condition checks whether c_a1Right is below 1.5*h_ef less MathEx.ZERO. When that result
 * is true the caller uses CalcTrue, which keeps c_a1Right; otherwise it uses CalcFalse, which
 * returns 1.5*h_ef. Both Calc methods can also scale their result by TimesFactor. Every public
 * method computes before logging and calls AddEquationToLog only when IsLogginActive is true, so
 * the returned value is independent of logging.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;

    public class EqAnchorSingleRightEdgeDistance : EqEquation
    {



        #region Symbols

        /// <summary>
        /// The names come first, then the formatted lengths, then the boolean result. Names and
        /// numbers occupy slots {6} upward, after the six shared fixed tokens.
        /// </summary>
        private static void WriteConditionToLog(double c_a1Right, double h_ef, bool Result)
        {
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Right),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         c_a1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                 "", EQuationPriority.High
                       );

        }

        /// <summary>
        /// Gets 1.0 from the one-argument CalcTrue. MustApplyTimesFactor decides whether the
        /// printed equation includes the factor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_a1Right, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Right),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Right),
                         c_a1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.1", EQuationPriority.High
                       );
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Right),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Right),
                         c_a1Right.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.1", EQuationPriority.High
                       );
            }
        }

        /// <summary>
        /// Prints the 1.5*h_ef value in the form chosen by MustApplyTimesFactor, with the factor in
        /// front only when that form applies.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Right),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.1", EQuationPriority.High
                       );
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1Right),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                         h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.6.2.1", EQuationPriority.High
                       );
            }
        }

        #endregion








        /// <summary>
        /// A true result means c_a1Right is used as measured. A false result means CalcFalse
        /// supplies 1.5*h_ef instead.
        /// </summary>
        public static bool Condition(double c_a1Right, double h_ef)
        {

            // The comparison is strict, against 1.5*h_ef adjusted by MathEx.ZERO. For h_ef = 200
            // the unadjusted threshold is 300.
            bool Result = c_a1Right < 1.5 * h_ef - MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(c_a1Right, h_ef, Result);
            }

            return Result;
        }

        public static double CalcTrue(double c_a1Right)
        {

            // On this branch the measured right distance passes through unchanged.
            double Result = c_a1Right;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_a1Right, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_a1Right)
        {

            // For example, TimesFactor = 0.9 and c_a1Right = 200 give 180.
            double Result = TimesFactor * c_a1Right;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_a1Right, Result);
            }

            return Result;
        }

        public static double CalcFalse(double h_ef)
        {

            // For example, h_ef = 200 gives 300.
            double Result = 1.5 * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, h_ef, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double h_ef)
        {

            // This is evaluated as (TimesFactor * 1.5) * h_ef, giving the same value as scaling
            // the one-argument result. TimesFactor = 2 and h_ef = 200 give 600.
            double Result = TimesFactor * 1.5 * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }


            return Result;
        }


    }


}
