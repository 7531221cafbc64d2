namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Span to depth ratio limit of a deep beam (SEI 2005 Sec. 6)
    /// </summary>
    public class EqDeepBeamDepthToLengthRatio : EqEquation
    {
        public static double Calc()
        {
            double Result = 20.0;
            if (IsLogginActive())
                AddEquationToLog("L/h = 20.0; L/h = {0}", Result.ToSmartString(), "SEI 2005 Sec. 6", EQuationPriority.Low);
            return Result;
        }
    }
}
