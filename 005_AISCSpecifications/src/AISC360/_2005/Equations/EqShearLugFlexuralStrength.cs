/*
 * Computes phi times f_y times b_lug times t_lug squared over 4, optionally multiplied by a
 * factor, and logs every input with the result when logging is active. Each overload does its own
 * arithmetic; the unscaled one logs a factor of 1 so log entries keep the same shape.
 */
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Shear Lug Flexural Strength equation</summary>
    public class EqShearLugFlexuralStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double b_lug, double t_lug, double Result)
        {
            // Values are written with Convert.ToString, so they appear unrounded and in the
            // current culture's number format.
            AddEquationToLog("{6}: TimesFactor = {7}, phi = {8}, f_y = {9}, b_lug = {10}, t_lug = {11}, Result = {12}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqShearLugFlexuralStrength", Convert.ToString(TimesFactor), Convert.ToString(phi), Convert.ToString(f_y), Convert.ToString(b_lug), Convert.ToString(t_lug), Convert.ToString(Result) }, "");
        }  

        /// <summary>
        /// Calculates the EqShearLugFlexuralStrength
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double phi, double f_y, double b_lug, double t_lug)
        {                      
            // Example: TimesFactor 1, phi 0.9, f_y 36, b_lug 8, t_lug 1 gives 0.9·36·8·1/4 = 64.8;
            // because t_lug is squared, doubling the thickness quadruples the result.
            double result = TimesFactor * (phi * f_y * b_lug * (Math.Pow(t_lug, 2)) / 4);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_y, b_lug, t_lug, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearLugFlexuralStrength</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double phi, double f_y, double b_lug, double t_lug)
        {                      
            // This expression must be kept identical to the scaled overload by hand, since the two
            // overloads do not call each other.
            double result = phi * f_y * b_lug * (Math.Pow(t_lug, 2)) / 4;
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(1, phi, f_y, b_lug, t_lug, result);
            
            return result;
        }
    }
}
