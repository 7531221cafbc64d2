/*
 * Computes the factor k_p as 1 − 0.3·n_p·(1 + n_p), capped at 1.0, and optionally scales it by a
 * times factor before logging the worked expression. n_p is expected from the stress-ratio
 * equation in this set. Each Calc overload evaluates first and calls the private WriteToLog only
 * while IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqCHSMemberLongitudinalPlateKpFactor : EqEquation
    {

        #region --------- WriteToLog ---------

        /// <summary>
        /// n_p appears twice in each template, so the same placeholder ({8} or {7} for the symbol,
        /// {9} or {8} for the value) is repeated rather than passed twice in the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(1 - 0.3*{8}*(1 + {8}), 1.0)) = {7} * (Min(1 - 0.3*{9}*(1 + {9}), 1.0)) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQkCHSMemberFinPlateLongitudinalPlateKpFactor),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Decimal0),
                    Nomenclature.DisplayName(Symbol.EQnpDesignStressAverageCHSMemberRatio),
                    DoubleExtension.ToSmartString(n_p, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "pt. 1-8 Table 7.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min(1 - 0.3*{7}*(1 + {7}), 1.0) = Min(1 - 0.3*{8}*(1 + {8}), 1.0) = {5}{9}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQkCHSMemberFinPlateLongitudinalPlateKpFactor),
                    Nomenclature.DisplayName(Symbol.EQnpDesignStressAverageCHSMemberRatio),
                    DoubleExtension.ToSmartString(n_p, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "pt. 1-8 Table 7.3", EQuationPriority.Medium);
        }

        #endregion

        #region --------- Calc ---------

        public static double Calc(double TimesFactor, double n_p)
        {
            // The cap is applied only when n_p·(1 + n_p) ≤ 0, which means n_p lies between −1 and
            // 0. For example, n_p −0.5 gives 1.075, which is limited to 1.0. n_p 0.5 gives 1 −
            // 0.225 = 0.775. There is no lower bound, so n_p 2 gives 1 − 1.8 = −0.8. The times
            // factor is applied after the cap, so the factored result can exceed 1.
            double Result = TimesFactor * (Math.Min(1 - 0.3 * n_p * (1 + n_p), 1.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, n_p, Result);
            return Result;
        }

        public static double Calc(double n_p)
        {
            double Result = (Math.Min(1 - 0.3 * n_p * (1 + n_p), 1.0));
            // This is the same capped expression without the factor; 1.0 is passed to WriteToLog.
            if (IsLogginActive()) WriteToLog(1.0, n_p, Result);
            return Result;
        }

        #endregion

    }
}
