using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Moment on the gusset to chord interface: (H_1 + H_2 + H_3)*e + (V_1 - V_3)*delta: the middle member acts at the work point.
    /// </summary>
    public class EqChordGussetInterfaceMoment : EqEquation
    {
        public static double Calc(double H_1, double e, double V_1, double delta, double H_2, double V_2, double H_3, double V_3)
        {
            double Result = (H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta;
            if (IsLogginActive())
                AddEquationToLog("M_i = (H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta = ({0} + {4} + {6}) * {1} + ({2} - {7}) * {3} = {8}", new[] { DoubleExtension.ToSmartString(H_1), DoubleExtension.ToSmartString(e), DoubleExtension.ToSmartString(V_1), DoubleExtension.ToSmartString(delta), DoubleExtension.ToSmartString(H_2), DoubleExtension.ToSmartString(V_2), DoubleExtension.ToSmartString(H_3), DoubleExtension.ToSmartString(V_3), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
