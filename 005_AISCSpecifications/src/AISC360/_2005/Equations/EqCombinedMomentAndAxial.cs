/*
 * Sums the axial and bending utilization ratios P/(Φ·F_y·A) + M/(Φ·F_y·Z), each taken in absolute
 * value and optionally scaled, and logs the inputs when logging is active. Both overloads evaluate
 * the same expression; the shorter one passes 1.0 to the log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations;

public class EqCombinedMomentAndAxial : EqEquation
{
    private static void WriteToLog(double TimesFactor, double P_i, double Phi, double F_yi, double A_i, double M_ip, double Z_i, double Result)
    {
            AddEquationToLog("{6}: TimesFactor = {7}, P_i = {8}, Phi = {9}, F_yi = {10}, A_i = {11}, M_ip = {12}, Z_i = {13}, Result = {14}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqCombinedMomentAndAxial", Convert.ToString(TimesFactor), Convert.ToString(P_i), Convert.ToString(Phi), Convert.ToString(F_yi), Convert.ToString(A_i), Convert.ToString(M_ip), Convert.ToString(Z_i), Convert.ToString(Result) }, "");
        }

    public static double Calc(double TimesFactor, double P_i, double Phi, double F_yi, double A_i, double M_ip, double Z_i)
    {
        // The absolute values make the signs of P_i and M_ip irrelevant, so tension and
        // compression count alike. Example: P = 100, Φ = 0.9, F_y = 350, A = 1, M = 50 and Z = 0.5
        // give 0.317 + 0.317 ≈ 0.635.
        double result = TimesFactor * (Math.Abs(P_i / (Phi * F_yi * A_i)) + Math.Abs(M_ip / (Phi * F_yi * Z_i)));
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, P_i, Phi, F_yi, A_i, M_ip, Z_i, result);
        }
        return result;
    }

    public static double Calc(double P_i, double Phi, double F_yi, double A_i, double M_ip, double Z_i)
    {
        double result = Math.Abs(P_i / (Phi * F_yi * A_i)) + Math.Abs(M_ip / (Phi * F_yi * Z_i));
        if (IsLogginActive())
        {
            WriteToLog(1.0, P_i, Phi, F_yi, A_i, M_ip, Z_i, result);
        }
        return result;
    }
}
