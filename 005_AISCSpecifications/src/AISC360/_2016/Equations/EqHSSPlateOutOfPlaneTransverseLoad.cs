/*
 * Computes the yield-line strength of an HSS wall loaded out of plane by a plate. It multiplies
 * t^2*F_y by the geometry term (a + b)*(4*sqrt(T*a*b/(a + b)) + L)/(a*b), then by Q_f and
 * PhiOmega, and halves the result at the end. When logging is active it writes the substituted
 * formula under its page label. The second overload multiplies the result by TimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Yield-line strength of an HSS wall under a plate loaded out of plane, R_n = t^2*F_y*((a + b)*(4*sqrt(T*a*b/(a + b)) + L)/(a*b))*Q_f/2, AISC Manual Part 9.
    /// </summary>
    public class EqHSSPlateOutOfPlaneTransverseLoad : EqEquation
    {
        public static double Calc(double PhiOmega, double t, double F_y, double a, double b, double T, double L, double Q_f)
        {
            // Example: a=2, b=4, T=6 and L=8 give T*a*b/(a + b) = 48/6 = 8, then 4*sqrt(8) + 8 =
            // 19.31, and times 6 over 8 that is 14.49. With t=0.5 and F_y=50 this becomes
            // 12.5*14.49 = 181.1, and Q_f=1 with the final /2 gives 90.5 for PhiOmega 1. An a or b
            // of 0 with a positive L divides by a*b = 0 and gives infinity. An a + b of 0 gives
            // NaN, as does a negative T*a*b/(a + b) through Math.Sqrt.
            double result = PhiOmega * Math.Pow(t, 2) * F_y * ((a + b) * (4 * Math.Sqrt(T * a * b / (a + b)) + L) / (a * b)) * Q_f / 2;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * pow(t, 2) * F_y * ((a + b) * (4 * sqrt(T * a * b / (a + b)) + L) / (a * b)) * Q_f / 2", $"{PhiOmega.ToSmartString(DataType.Scalar)} * pow({t.ToSmartString(DataType.Scalar)}, 2) * {F_y.ToSmartString(DataType.Scalar)} * (({a.ToSmartString(DataType.Scalar)} + {b.ToSmartString(DataType.Scalar)}) * (4 * sqrt({T.ToSmartString(DataType.Scalar)} * {a.ToSmartString(DataType.Scalar)} * {b.ToSmartString(DataType.Scalar)} / ({a.ToSmartString(DataType.Scalar)} + {b.ToSmartString(DataType.Scalar)})) + {L.ToSmartString(DataType.Scalar)}) / ({a.ToSmartString(DataType.Scalar)} * {b.ToSmartString(DataType.Scalar)})) * {Q_f.ToSmartString(DataType.Scalar)} / 2", result.ToSmartString(DataType.Scalar) }, "p. 9-16 (15)", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double PhiOmega, double t, double F_y, double a, double b, double T, double L, double Q_f)
        {
            double result = TimesFactor * (PhiOmega * Math.Pow(t, 2) * F_y * ((a + b) * (4 * Math.Sqrt(T * a * b / (a + b)) + L) / (a * b)) * Q_f / 2);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * pow(t, 2) * F_y * ((a + b) * (4 * sqrt(T * a * b / (a + b)) + L) / (a * b)) * Q_f / 2", $"{PhiOmega.ToSmartString(DataType.Scalar)} * pow({t.ToSmartString(DataType.Scalar)}, 2) * {F_y.ToSmartString(DataType.Scalar)} * (({a.ToSmartString(DataType.Scalar)} + {b.ToSmartString(DataType.Scalar)}) * (4 * sqrt({T.ToSmartString(DataType.Scalar)} * {a.ToSmartString(DataType.Scalar)} * {b.ToSmartString(DataType.Scalar)} / ({a.ToSmartString(DataType.Scalar)} + {b.ToSmartString(DataType.Scalar)})) + {L.ToSmartString(DataType.Scalar)}) / ({a.ToSmartString(DataType.Scalar)} * {b.ToSmartString(DataType.Scalar)})) * {Q_f.ToSmartString(DataType.Scalar)} / 2", result.ToSmartString(DataType.Scalar) }, "p. 9-16 (15)", EQuationPriority.Low);
            return result;
        }
    }
}
