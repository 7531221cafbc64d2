/*
 * Computes the moment on the interface of a gusset below the chord as the summed horizontal forces
 * times the eccentricity e, less the difference V_1 minus V_3 times delta, and logs it with no
 * clause reference when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Moment on the interface of a gusset below the chord: (H_1 + H_2 + H_3)*e - (V_1 - V_3)*delta.
    /// </summary>
    public class EqChordLowerGussetInterfaceMoment : EqEquation
    {
        public static double Calc(double H_1, double H_2, double H_3, double e, double V_1, double V_2, double V_3, double delta)
        {
            // A horizontal sum of 100 with e = 50 gives 5000; V_1 = 30, V_3 = 10 and delta = 100
            // subtract 2000, leaving 3000, while the upper-gusset form adds that term instead.
            double Result = (H_1 + H_2 + H_3) * e - (V_1 - V_3) * delta;
            if (IsLogginActive())
                AddEquationToLog("M_i = (H_1 + H_2 + H_3) * e - (V_1 - V_3) * delta = ({0} + {1} + {2}) * {3} - ({4} - {6}) * {7} = {8}", new[] { DoubleExtension.ToSmartString(H_1), DoubleExtension.ToSmartString(H_2), DoubleExtension.ToSmartString(H_3), DoubleExtension.ToSmartString(e), DoubleExtension.ToSmartString(V_1), DoubleExtension.ToSmartString(V_2), DoubleExtension.ToSmartString(V_3), DoubleExtension.ToSmartString(delta), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
