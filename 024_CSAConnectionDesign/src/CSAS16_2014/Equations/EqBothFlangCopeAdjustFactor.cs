/*
 * Computes a dimensionless factor 3.5 − 7.5·(d_c/d), optionally multiplied by a leading factor.
 * Each Calc overload evaluates the expression and then, only if logging is active, logs the
 * symbolic and substituted forms under the "AISC p. 9-8" tag at low priority. The two lengths are
 * formatted with units and the result as a bare number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBothFlangCopeAdjustFactor : EqEquation
    {
        /// <summary>
        /// With an accepted factor, the entry is wrapped as factor * (...); otherwise the plain
        /// form is written with its slots one index lower.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_c, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (3.5 - 7.5*({8}/{9})) = {7} * (3.5 - 7.5*({10}/{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.f_d), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_c), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.D), DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) }, "AISC p. 9-8", EQuationPriority.Low);
                return;
            }
            EqEquation.AddEquationToLog("{6} = 3.5 - 7.5*({7}/{8}) = 3.5 - 7.5*({9}/{10}) = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.f_d), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_c), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.D), DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) }, "AISC p. 9-8", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double d_c, double d)
        {
            // Example: d_c=50, d=500 gives a ratio of 0.1, so 3.5−0.75=2.75. The value reaches 0
            // at d_c/d = 3.5/7.5 ≈ 0.467 and goes negative beyond it. Nothing clamps it. d must be
            // nonzero.
            double returnValue = TimesFactor * (3.5 - 7.5 * (d_c / d));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_c, d, returnValue);

            return returnValue;
        }
        /// <summary>
        /// Unfactored overload. It logs with 1.0 as the multiplier.
        /// </summary>
        public static double Calc(double d_c, double d)
        {
            double returnValue = 3.5 - 7.5 * (d_c / d);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, d_c, d, returnValue);

            return returnValue;
        }
    }
}
