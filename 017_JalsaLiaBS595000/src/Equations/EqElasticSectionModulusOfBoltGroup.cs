/*
 * Computes n(n + 1)p/6 for n bolts at spacing p, optionally scaled by a factor. When logging is
 * active it records the formula with symbol names and with values at medium priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqElasticSectionModulusOfBoltGroup : EqEquation
    {
        /// <summary>
        /// The factor branch inserts the factor at slot 7 and shifts the rest by one. n is printed
        /// with Convert.ToString because it is an int and gets no length formatting.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string format = "{6} = {7} * ({8}*({8} + 1)*{9}/6) = {7} * ({10}*({10} + 1)*{11}/6) = {5}{12}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltElasticSectionModulus),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNumberParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltSpacing),
                    Convert.ToString(n),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p157", EQuationPriority.Medium);

            }
            else
            {
                string format = "{6} = {7}*({7} + 1)*{8}/6 = {9}*({9} + 1)*{10}/6 = {5}{11}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltElasticSectionModulus),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNumberParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltSpacing),
                    Convert.ToString(n),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p157", EQuationPriority.Medium);

            }
        }

        public static double Calc(double TimesFactor, int n, double p)
        {
            // n * (n + 1) is evaluated in int before being multiplied by p, so it overflows for n
            // above about 46 340; n = 0 gives 0. Example: n = 4, p = 70 gives 4·5·70/6 ≈ 233.3,
            // which is then multiplied by the factor.
            double r = TimesFactor * (n * (n + 1) * p / 6.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n, p, r);
            }

            return r;
        }

        public static double Calc(int n, double p)
        {
            // Unscaled copy of the same formula, logged with factor 1.0.
            double r = n * (n + 1) * p / 6.0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, n, p, r);
            }

            return r;
        }
    }
}
