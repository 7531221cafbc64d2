/*
 * Computes t_p/4 × (L² − s²·n·(n²−1)·L_h/L), a full-depth plate term minus a deduction that grows
 * with the count n. This is optionally scaled by a leading factor. The Calc overloads evaluate the
 * expression and then, only when logging is active, pass the inputs and the result to WriteToLog.
 * WriteToLog formats the lengths and the result, which is typed as a section modulus. It logs at
 * low priority with the numeric tag 1 in place of a clause string.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltedPlatePlasticSectionMod : EqEquation
    {
        /// <summary>
        /// The layout depends on MustApplyTimesFactor. The factored form wraps the whole expression
        /// as factor * (...) and shifts every value slot up by one. In both forms L_connector
        /// appears twice, as the squared term and as the divisor, so its symbol and value slot are
        /// reused.
        /// </summary>
        static void WriteToLog(double TimesFactor, double tp, double L_connector, double spa_V, double n, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/4*({9}{1}2{1} - {10}{1}2{1}*{11}*({11}{1}2{1} - 1)*{12}/{9})) = {7} * ({13}/4*({14}{1}2{1} - {15}{1}2{1}*{16}*({16}{1}2{1} - 1)*{17}/{14})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.Z_p), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t_p), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.L_connector), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.spa_V), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.n), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.L_h_n1), DoubleExtension.ToSmartString(tp, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(L_connector, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(spa_V, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(L_h, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.SectionModulus, "{2}[", "]{2}") }, 1, EQuationPriority.Low);
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}/4*({8}{1}2{1} - {9}{1}2{1}*{10}*({10}{1}2{1} - 1)*{11}/{8}) = {12}/4*({13}{1}2{1} - {14}{1}2{1}*{15}*({15}{1}2{1} - 1)*{16}/{13}) = {5}{17}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.Z_p), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t_p), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.L_connector), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.spa_V), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.n), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.L_h_n1), DoubleExtension.ToSmartString(tp, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(L_connector, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(spa_V, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(L_h, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.SectionModulus, "{2}[", "]{2}") }, 1, EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double tp, double L_connector, double spa_V, double n, double L_h)
        {
            // Example: tp=10, L=300, s=75, n=4, L_h=20. The deduction is 75²·4·15·20/300 =
            // 5625·60·20/300 = 22500. Then 90000−22500=67500, and ·10/4 gives 168750. When n is 0,
            // 1 or −1, n(n²−1) is 0 and the result is tp·L²/4. L_connector must be nonzero; zero
            // makes the double division non-finite.
            double returnValue = TimesFactor * (tp / 4.0 * ((Math.Pow(L_connector, 2.0)) - (Math.Pow(spa_V, 2.0)) * n * ((Math.Pow(n, 2.0)) - 1.0) * L_h / L_connector));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, tp, L_connector, spa_V, n, L_h, returnValue);

            return returnValue;
        }
        /// <summary>
        /// Same formula without a multiplier. The logger receives 1.0 as the factor.
        /// </summary>
        public static double Calc(double tp, double L_connector, double spa_V, double n, double L_h)
        {
            double result = tp / 4.0 * ((Math.Pow(L_connector, 2.0)) - (Math.Pow(spa_V, 2.0)) * n * ((Math.Pow(n, 2.0)) - 1.0) * L_h / L_connector);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, tp, L_connector, spa_V, n, L_h, result);

            return result;
        }
    }
}
