/*
 * Sums the three horizontal forces H_1, H_2 and H_3 into the shear V_i on the gusset to chord
 * interface, and logs the sum with no clause reference when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear on the gusset to chord interface: H_1 + H_2 + H_3.
    /// </summary>
    public class EqChordGussetInterfaceShear : EqEquation
    {
        public static double Calc(double H_1, double H_2, double H_3)
        {
            // Signed values are added as given, so H_1 = 50, H_2 = 30 and H_3 = -20 give 60.
            double Result = H_1 + H_2 + H_3;
            if (IsLogginActive())
                AddEquationToLog("V_i = H_1 + H_2 + H_3 = {0} + {1} + {2} = {3}", new[] { DoubleExtension.ToSmartString(H_1), DoubleExtension.ToSmartString(H_2), DoubleExtension.ToSmartString(H_3), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
