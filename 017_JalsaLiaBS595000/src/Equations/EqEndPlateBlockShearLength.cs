/*
 * Computes the length e_1 + (n − 1)·p, an edge distance plus the spacings between n bolts in a
 * line, optionally multiplied by a factor. When logging is active it logs the formula with symbols
 * and with values at medium priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqEndPlateBlockShearLength : EqEquation
    {
        /// <summary>
        /// The factor branch puts the factor at slot 7 and shifts the rest by one. n is printed as
        /// a plain integer via Convert.ToString, while e_1, p and the result are formatted as
        /// lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1, int n, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string format = "{6} = {7} * ({8} + ({9} - 1)*{10}) = {7} * ({11} + ({12} - 1)*{13}) = {5}{14}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BlockShearLength_Lvg),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EdgeDistanceParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNumberParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltSpacing),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p94", EQuationPriority.Medium);

            }
            else
            {
                string format = "{6} = {7} + ({8} - 1)*{9} = {10} + ({11} - 1)*{12} = {5}{13}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BlockShearLength_Lvg),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EdgeDistanceParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNumberParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltSpacing),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p94", EQuationPriority.Medium);

            }
        }

        public static double Calc(double TimesFactor, double e_1, int n, double p)
        {
            // (n − 1) is computed in int and then multiplied by p. For n = 1 the result is e_1
            // alone; n = 0 gives e_1 − p and is not rejected. Example: e_1 = 40, n = 3, p = 70
            // gives 40 + 140 = 180.
            double r = TimesFactor * (e_1 + (n - 1) * p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_1, n, p, r);
            }

            return r;
        }

        public static double Calc(double e_1, int n, double p)
        {
            // Same sum without scaling, logged with factor 1.0.
            double r = e_1 + (n - 1) * p;

            if (IsLogginActive())
            {
                WriteToLog(1.0, e_1, n, p, r);
            }

            return r;
        }
    }
}
