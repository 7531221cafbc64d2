/*
 * Computes 1.9·√(b_bf·d_p)/alpha_w for the Appendix J2 buckling check, optionally multiplied by
 * TimesFactor. When equation logging is active, it also records the formula with symbol names and
 * substituted values. Each Calc overload works out the number first and only then calls
 * WriteToLog, because the log line prints the finished result.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDeVariableForBucklingCheck : EqEquation
    {
        #region Logging

        /// <summary>
        /// Chooses between two templates depending on whether the factor must be shown. In both,
        /// the six leading markup strings fill placeholders {0} to {5}, so symbol names start at
        /// {6}. With the factor included, every value slot after {6} moves up by one index. {1}
        /// encloses the exponent text and {5} encloses the final value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_bf, double d_p, double alpha_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.90*({8}*{9}){1}(1/2){1}/{10}) = {7} * (1.90*({11}*{12}){1}(1/2){1}/{13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(168),
                    TimesFactor.ToSmartString(),
                    NomenclatureStiffeners.DisplayName(166),
                    NomenclatureStiffeners.DisplayName(164),
                    NomenclatureStiffeners.DisplayName(167),
                    b_bf.ToSmartString(DataType.AnalDesFrcInternal),
                    d_p.ToSmartString(DataType.AnalDesFrcInternal),
                    alpha_w.ToSmartString(),
                    Result.ToSmartString() },
                    "Cl. Appendix J2", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1.90*({7}*{8}){1}(1/2){1}/{9} = 1.90*({10}*{11}){1}(1/2){1}/{12} = {5}{13}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(168),
                    NomenclatureStiffeners.DisplayName(166),
                    NomenclatureStiffeners.DisplayName(164),
                    NomenclatureStiffeners.DisplayName(167),
                    b_bf.ToSmartString(DataType.AnalDesFrcInternal),
                    d_p.ToSmartString(DataType.AnalDesFrcInternal),
                    alpha_w.ToSmartString(),
                    Result.ToSmartString() },
                    "Cl. Appendix J2", EQuationPriority.Low);
        }

        #endregion

        public static double Calc(double TimesFactor, double b_bf, double d_p, double alpha_w)
        {
            // Example: b_bf = 200, d_p = 450 and alpha_w = 10 give √90000 = 300, then 1.9·300/10 =
            // 57. alpha_w = 0 gives an infinite or NaN double rather than an exception, and a
            // negative product under the root gives NaN.
            double Result = TimesFactor * ((1.9 * Math.Pow((b_bf * d_p), 0.5)) / alpha_w);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_bf, d_p, alpha_w, Result);

            return Result;
        }

        public static double Calc(double b_bf, double d_p, double alpha_w)
        {
            // Same expression without scaling; it passes 1 to WriteToLog so the logged factor
            // agrees with the unscaled result.
            double Result = (1.9 * Math.Pow((b_bf * d_p), 0.5)) / alpha_w;

            if (IsLogginActive())
                WriteToLog(1, b_bf, d_p, alpha_w, Result);

            return Result;
        }

    }
}
