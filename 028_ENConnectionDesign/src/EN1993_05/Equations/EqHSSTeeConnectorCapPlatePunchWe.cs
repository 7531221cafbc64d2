namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Dispersed width of the tee stem at the cap plate (HSS cap plate)
    /// </summary>
    public class EqHSSTeeConnectorCapPlatePunchWe : EqEquation
    {
        public static double Calc(double t_p, double s)
        {
            double Result = t_p + 2.0 * s;
            if (IsLogginActive())
                AddEquationToLog("w_e = t_p + 2.0 * s; t_p = {0}, s = {1}; w_e = {2}", t_p.ToSmartString(), s.ToSmartString(), Result.ToSmartString(), "HSS cap plate", EQuationPriority.Low);
            return Result;
        }
    }
}
