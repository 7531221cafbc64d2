using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Distance from the bolt line to the face of the web: (g - t_w)/2.
    /// </summary>
    public class EqEndPlatePryingB : EqEquation
    {
        public static double Calc(double g, double t_w)
        {
            double result = (g - t_w) / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EndPlatePryingB", "(g - t_w) / 2.0", Convert.ToString(result) }, "");
            return result;
        }
    }
}
