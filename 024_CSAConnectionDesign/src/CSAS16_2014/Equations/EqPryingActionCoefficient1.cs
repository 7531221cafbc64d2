/*
 * Returns a constant prying action coefficient Q of 1.0, taking no inputs. When logging is active,
 * it logs the value with an empty name list.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Q (AISC Manual Part 9).
    /// Calc: 1.0
    /// </summary>
    public class EqPryingActionCoefficient1 : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 9", "Q", "1.0", result, new string[] {  });
            return result;
        }
    }
}
