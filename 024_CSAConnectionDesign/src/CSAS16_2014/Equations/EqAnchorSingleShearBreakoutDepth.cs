/*
 * Settles the depth h_a used for shear breakout of a single anchor by comparing it with 1.5 times
 * the edge distance c_a1, logged under Cl. D.7.2.1 at Medium priority. Condition tests whether h_a
 * is below 1.5*c_a1 less MathEx.ZERO. The caller then uses CalcTrue to keep h_a, or CalcFalse to
 * substitute 1.5*c_a1. Each of these has an overload that multiplies by TimesFactor. Each public
 * method computes before it logs, and it calls AddEquationToLog only when IsLogginActive is true.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;

    public class EqAnchorSingleShearBreakoutDepth : EqEquation
    {



        #region Symbols

        /// <summary>
        /// Prints h_a and c_a1 by display name, then by formatted length, then the boolean result.
        /// Slots {0} to {5} hold the shared fixed tokens.
        /// </summary>
        private static void WriteConditionToLog(double h_a, double c_a1, bool Result)
        {
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1),
                         h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                 "", EQuationPriority.Medium
                       );

        }

        /// <summary>
        /// Receives 1.0 from the one-argument CalcTrue. MustApplyTimesFactor chooses whether the
        /// factor appears in the printed line.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.7.2.1", EQuationPriority.Medium
                       );
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.7.2.1", EQuationPriority.Medium
                       );
            }
        }

        /// <summary>
        /// The logged symbol is h_a even though the input is c_a1, because this branch replaces the
        /// depth with 1.5*c_a1.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_a1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         TimesFactor.ToSmartString(DataType.Number), NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1),
                         c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.7.2.1", EQuationPriority.Medium
                       );
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_a),
                         NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a1),
                         c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                 "Cl. D.7.2.1", EQuationPriority.Medium
                       );
            }
        }

        #endregion








        /// <summary>
        /// A true result keeps the actual depth h_a. A false result means the depth is taken as
        /// 1.5*c_a1 through CalcFalse.
        /// </summary>
        public static bool Condition(double h_a, double c_a1)
        {

            // The comparison is strict, and its threshold is 1.5*c_a1 shifted by MathEx.ZERO. For
            // c_a1 = 100 the unshifted threshold is 150.
            bool Result = h_a < 1.5 * c_a1 - MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(h_a, c_a1, Result);
            }

            return Result;
        }

        public static double CalcTrue(double h_a)
        {

            // On this branch the actual depth is used unchanged.
            double Result = h_a;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, h_a, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double h_a)
        {

            // For example, TimesFactor = 1.2 and h_a = 120 give 144.
            double Result = TimesFactor * h_a;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, h_a, Result);
            }

            return Result;
        }

        public static double CalcFalse(double c_a1)
        {

            // For example, c_a1 = 100 gives a depth of 150.
            double Result = 1.5 * c_a1;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, c_a1, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double c_a1)
        {

            // This multiplies left to right as (TimesFactor * 1.5) * c_a1. TimesFactor = 2 and
            // c_a1 = 100 give 300.
            double Result = TimesFactor * 1.5 * c_a1;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_a1, Result);
            }


            return Result;
        }


    }


}
