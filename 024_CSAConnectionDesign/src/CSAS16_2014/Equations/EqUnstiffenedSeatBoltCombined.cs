using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_r (Cl. 13.12.1.4).
    /// Condition: IsOneBoltRow
    /// CalcTrue: Min(T_r, V_r)
    /// CalcFalse: V_r
    /// </summary>
    public class EqUnstiffenedSeatBoltCombined : EqEquation
    {
        public static bool Condition(bool IsOneBoltRow)
        {
            bool result = IsOneBoltRow;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.4", "V_r", "IsOneBoltRow", result, new string[] { "IsOneBoltRow" }, IsOneBoltRow);
            return result;
        }

        public static double CalcTrue(double T_r, double V_r)
        {
            // For example T_r = 80 and V_r = 120 give 80.
            double result = MathEx.Min(T_r, V_r);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.4", "V_r", "Min(T_r, V_r)", result, new string[] { "T_r", "V_r" }, T_r, V_r);
            return result;
        }

        public static double CalcFalse(double T_r, double V_r)
        {
            // T_r has no effect on this result and is passed only to the log entry.
            double result = V_r;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.4", "V_r", "V_r", result, new string[] { "T_r", "V_r" }, T_r, V_r);
            return result;
        }
    }
}
