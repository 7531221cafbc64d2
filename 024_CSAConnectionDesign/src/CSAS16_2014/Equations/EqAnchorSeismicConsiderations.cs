/*
 * Passes the seismic flag straight through. Its only effect is to record the flag in the equation
 * log under its clause when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Seismic (Cl. D.4.3.5).
    /// Calc: SeismicConsiderations
    /// </summary>
    public class EqAnchorSeismicConsiderations : EqEquation
    {
        public static bool Calc(bool SeismicConsiderations)
        {
            // No calculation is done: the result always equals the input.
            bool result = SeismicConsiderations;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.4.3.5", "Seismic", "SeismicConsiderations", result, new string[] { "SeismicConsiderations" }, SeismicConsiderations);
            return result;
        }
    }
}
