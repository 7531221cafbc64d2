/*
 * Sums the three member forces V_1, V_2 and V_3 into the axial force N_i on the gusset to chord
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
    /// Axial force on the gusset to chord interface: V_1 + V_2 + V_3.
    /// </summary>
    public class EqChordGussetInterfaceAxial : EqEquation
    {
        public static double Calc(double V_1, double V_2, double V_3)
        {
            // Signed values are added as given, so V_1 = 100, V_2 = -40 and V_3 = 20 give 80.
            double Result = V_1 + V_2 + V_3;
            if (IsLogginActive())
                AddEquationToLog("N_i = V_1 + V_2 + V_3 = {0} + {1} + {2} = {3}", new[] { DoubleExtension.ToSmartString(V_1), DoubleExtension.ToSmartString(V_2), DoubleExtension.ToSmartString(V_3), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
