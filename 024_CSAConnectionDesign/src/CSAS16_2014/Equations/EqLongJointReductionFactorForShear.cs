/*
 * Computes the long-joint reduction factor BetaL in two steps. Condition tests whether the joint
 * length L is below 15 bolt diameters d_bt. If it is, the caller uses CalcTrue, which gives 1;
 * otherwise the caller uses CalcFalse, which gives max(0.75, 1.075 − 0.005·L/d_bt). The class does
 * not pick the branch itself, so callers must call Condition first and then the matching method.
 * Each call writes its own log entry. Condition subtracts MathEx.ZERO from 15·d_bt, so a length
 * within that margin of the boundary takes the CalcFalse path. At L/d_bt = 15, CalcFalse gives
 * 1.075 − 0.075 = 1, so both branches agree there.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqLongJointReductionFactorForShear

    /// <summary>
    /// Equation LongJointReductionFactorForShear.
    /// </summary>
    public class EqLongJointReductionFactorForShear : EqEquation
    {
        #region Private methods
        /// <summary>
        /// Logs the branch test symbolically and with values, then the boolean as produced by
        /// Convert.ToString. Unlike the formula entries, it passes an empty clause reference.
        /// </summary>
        private static void WriteConditionToLog
        (
            double L, 
            double d_bt, 
            bool Result
        )
        {
            // Index 8 holds the formatted L and index 9 the formatted d_bt. The outcome sits at
            // index 10, wrapped by placeholder 5.
            AddEquationToLog
            (
                "{6}<15*{7}{3} ® {3}{8}<15*{9}{3} ® {3}{5}{10}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.L),
                    NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.d_bt),
                    DoubleExtension.ToSmartString(L, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_bt, DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(Result) 
                },
                "",
                EQuationPriority.Low
            );
            
        }

        /// <summary>
        /// CalcTrue() passes a factor of 1. In the plain template only the symbol equal to 1 is
        /// written, with no substituted value, because the result is a constant.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            // With a factor shown, the constant 1 is written twice, in the symbolic and the
            // substituted form, to keep the same three-part layout as the other entries.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.BetaL),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                        DoubleExtension.ToSmartString(Result, DataType.Number)
                    },
                    "Cl. 13.12.1.2",
                    EQuationPriority.Low
                );
            else
                AddEquationToLog
                (
                    "{6} = 1",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.BetaL)
                    },
                    "Cl. 13.12.1.2",
                    EQuationPriority.Low
                );
        }

        /// <summary>
        /// Example: L = 600 and d_bt = 20 give 1.075 − 0.005·30 = 0.925, and L = 1200 gives 0.775.
        /// Beyond L/d_bt = 65 the expression drops below 0.75 and the floor applies; for instance,
        /// L = 2000 gives 0.575, which becomes 0.75. Any TimesFactor multiplies the floored value,
        /// not the raw expression.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double L, double d_bt, double Result)
        {
            // When the factor is shown, the Max expression is wrapped in parentheses after it and
            // the value indices move from 9–11 to 10–12.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (Max(0.75, 1.075 - 0.005*{8}/{9})) = {7} * (Max(0.75, 1.075 - 0.005*{10}/{11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.BetaL),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.L),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.d_bt),
                        DoubleExtension.ToSmartString(L, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(d_bt, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Number)
                    },
                    "Cl. 13.12.1.2",
                    EQuationPriority.Low
                );
            else
                AddEquationToLog
                (
                    "{6} = Max(0.75, 1.075 - 0.005*{7}/{8}) = Max(0.75, 1.075 - 0.005*{9}/{10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.BetaL),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.L),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.d_bt),
                        DoubleExtension.ToSmartString(L, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(d_bt, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Number)
                    },
                    "Cl. 13.12.1.2",
                    EQuationPriority.Low
                );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica la condizione dell'equazione LongJointReductionFactorForShear.
        /// </summary>
        /// <param name="L">L.</param>
        /// <param name="d_bt">d_bt.</param>
        /// <returns>Ritorna true se l'equazione è verificata, altrimenti ritorna false.</returns>
        public static bool Condition
        (
            double L, 
            double d_bt
        )
        {
            //Calcola
            bool result = L < 15 * d_bt - MathEx.ZERO;

            //Log
            if (IsLogginActive())
                WriteConditionToLog(L, d_bt, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione CalcTrue dell'equazione LongJointReductionFactorForShear.
        /// </summary>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double CalcTrue()
        {
            //Calcola
            double result = 1;

            //Log
            if (IsLogginActive())
                WriteCalcTrueToLog(1, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione CalcTrue dell'equazione LongJointReductionFactorForShear.
        /// </summary>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double CalcTrue(double TimesFactor)
        {
            //Calcola
            double result = TimesFactor * 1;

            //Log
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione CalcFalse dell'equazione LongJointReductionFactorForShear.
        /// </summary>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double CalcFalse(double L, double d_bt)
        {
            //Calcola
            double result = MathEx.Max(0.75, (1.075 - 0.005 * L / d_bt));

            //Log
            if (IsLogginActive())
                WriteCalcFalseToLog(1, L, d_bt, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione CalcFalse dell'equazione LongJointReductionFactorForShear.
        /// </summary>
        /// <param name="TimesFactor">TimesFactor.</param>
        /// <param name="L">L.</param>
        /// <param name="d_bt">d_bt.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double CalcFalse(double TimesFactor, double L, double d_bt)
        {
            //Calcola
            double result = TimesFactor * MathEx.Max(0.75, (1.075 - 0.005 * L / d_bt));

            //Log
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, L, d_bt, result);

            //Ritorna il risultato
            return result;
        }
        #endregion
    }

    #endregion
}
