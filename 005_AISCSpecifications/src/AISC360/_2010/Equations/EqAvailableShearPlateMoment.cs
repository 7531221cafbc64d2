/*
 * Computes a shear plate's available flexural strength as the plain product of its three inputs. A
 * second overload multiplies that product by an extra factor. Both overloads are static and share
 * no state, and each writes a log entry through the inherited logging calls only when logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Flexural yielding strength of the plate of an extended single-plate connection, M_n = F_y*Z_pl, AISC Manual Part 10.
    /// </summary>
    public class EqAvailableShearPlateMoment : EqEquation
    {
        /// <summary>
        /// Example: PhiOmega = 0.9, F_y = 36 and Z_pl = 6 give 0.9 * 36 * 6 = 194.4. No unit
        /// conversion happens here, so the caller's units carry straight through.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double Z_pl)
        {
            double result = PhiOmega * F_y * Z_pl;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "M_c", "PhiOmega * F_y * Z_pl", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {Z_pl.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "p. 10-104", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Same product multiplied once more by TimesFactor; the log shows the factor outside the
        /// parenthesized expression.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double Z_pl)
        {
            double result = TimesFactor * (PhiOmega * F_y * Z_pl);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "M_c", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * F_y * Z_pl", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {Z_pl.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "p. 10-104", EQuationPriority.Low);
            return result;
        }
    }
}
