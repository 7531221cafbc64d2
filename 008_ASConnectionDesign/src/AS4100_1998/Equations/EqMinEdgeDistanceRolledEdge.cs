/*
 * Computes a minimum edge distance as 1.25 times d_b, with an optional multiplier. It logs the
 * working under clause label "Cl. 9.6.2" when IsLogginActive is true.
 */
using System;

using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Differs from EqMinEdgeDistanceMachineCut only in its multiplier, 1.25 here against 1.5
    /// there. Both use the same display names and clause label in the log.
    /// </summary>
    public class EqMinEdgeDistanceRolledEdge : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// d_b and the result are both printed with the LengthUnits data type, because the result
        /// is a length in the same unit as d_b.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (1.25*{8}) = {7} * (1.25*{9}) = {5}{10}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    Nomenclature.DisplayName(22),TimesFactor.ToSmartString(), Nomenclature.DisplayName(122), 
                    d_b.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}")},
                        "Cl. 9.6.2", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = 1.25*{7} = 1.25*{8} = {5}{9}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    Nomenclature.DisplayName(22), Nomenclature.DisplayName(122), 
                    d_b.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}")},
                        "Cl. 9.6.2", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double d_b)
        {
            // Example: d_b 20 gives 1.25*20 = 25, and a factor of 2 makes it 50. A zero or
            // negative d_b is not rejected and passes straight through the multiplication.
            var Result = TimesFactor * (1.25 * d_b);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_b, Result);
            }
            return Result;
        }

        /// <summary>
        /// Logs with factor 1, so the output follows the same branch test as the scaled overload.
        /// </summary>
        public static double Calc(double d_b)
        {
            var Result = 1.25 * d_b;
            if (IsLogginActive())
            {
                WriteToLog(1, d_b, Result);
            }
            return Result;
        }
    }
}
