/*
 * Computes PhiOmega·k_SS·t_HSS²·F_y·L_SS / (4e), optionally scaled, and logs all inputs with the
 * result when logging is active. The overload without a factor forwards to the scaled one with 1,
 * so the expression lives in one place and each call produces one log entry.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedHSSFaceCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega, double k_SS, double t_HSS, double F_y, double L_SS, double e, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, PhiOmega = {8}, k_SS = {9}, t_HSS = {10}, F_y = {11}, L_SS = {12}, e = {13}, Result = {14}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedHSSFaceCapacity", Convert.ToString(TimesFactor), Convert.ToString(PhiOmega), Convert.ToString(k_SS), Convert.ToString(t_HSS), Convert.ToString(F_y), Convert.ToString(L_SS), Convert.ToString(e), Convert.ToString(Result) }, "");
        }
        
        public static double Calc(double TimesFactor, double PhiOmega, double k_SS, double t_HSS, double F_y, double L_SS, double e)
        {
            // Example: PhiOmega 0.9, k_SS 1, t_HSS 0.5, F_y 46, L_SS 8, e 2 gives
            // 0.9·(0.25·46·8)/8 = 10.35; the result falls as e grows, and an e of zero is not
            // guarded.
            double res = TimesFactor * (PhiOmega * k_SS * (Math.Pow(t_HSS, 2) * F_y * L_SS) / (4 * e));

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, PhiOmega, k_SS, t_HSS, F_y, L_SS, e, res);
            }
            return res;
        }
        public static double Calc(double PhiOmega, double k_SS, double t_HSS, double F_y, double L_SS, double e)
        {
            return Calc(1, PhiOmega, k_SS, t_HSS, F_y, L_SS, e);
        }
    }
}
