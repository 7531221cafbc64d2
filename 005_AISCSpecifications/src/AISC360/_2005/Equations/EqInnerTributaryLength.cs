/*
 * Returns the prying tributary length p unchanged from pPrying, or scaled by TimesFactor in the
 * second overload. Either way, the value enters the calculation log under p. 9-10 when logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Tributary length per bolt for prying of an inner bolt, p = bolt spacing, AISC Manual Part 9.
    /// </summary>
    public class EqInnerTributaryLength : EqEquation
    {
        public static double Calc(double pPrying)
        {
            // No arithmetic is done; the only effect beyond returning pPrying is the log entry.
            double result = pPrying;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "p", "pPrying", $"{pPrying.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "p. 9-10", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Example: TimesFactor 2 and pPrying 3 return 6.
        /// </summary>
        public static double Calc(double TimesFactor, double pPrying)
        {
            double result = TimesFactor * (pPrying);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "p", TimesFactor.ToSmartString(DataType.Scalar), "pPrying", $"{pPrying.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "p. 9-10", EQuationPriority.Low);
            return result;
        }
    }
}
