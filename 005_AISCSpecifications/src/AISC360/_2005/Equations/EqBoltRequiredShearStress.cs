/*
 * Computes the average shear stress per bolt as the total force divided by the bolt area times the
 * bolt count, scaled by a multiplier, and logs the values when logging is active.
 */
using System;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltRequiredShearStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F, double A_b, double N_bolts, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, F = {8}, A_b = {9}, N_bolts = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqBoltRequiredShearStress", Convert.ToString(TimesFactor), Convert.ToString(F), Convert.ToString(A_b), Convert.ToString(N_bolts), Convert.ToString(Result) }, "");
        }
        public static double Calc(double TimesFactor, double F, double A_b, double N_bolts)
        {
            // Example: F = 90000 N, A_b = 300 mm² and N_bolts = 4 give 90000 / 1200 = 75 MPa. A
            // zero area or count yields infinity or NaN from double division rather than an
            // exception.
            double ret_val = TimesFactor * (F / (A_b * N_bolts));

            if(EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, F, A_b, N_bolts, ret_val);
            
            return ret_val;
        }

        public static double Calc(double F, double A_b, double N_bolts)
        {
            double ret_val = F / (A_b * N_bolts);

            if(EqEquation.IsLogginActive())
                WriteToLog(1.0, F, A_b, N_bolts, ret_val);
            
            return ret_val;
        }
    }
}
