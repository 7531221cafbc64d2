/*
 * Returns a fixed maximum width of 400 mm, expressed by multiplying by GlobalUnitSystem.Length.mm,
 * with an optional multiplier. It logs the value when IsLogginActive is true. No input other than
 * the factor affects the result.
 */
using System;

using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Max width of a stiffened element
    /// </summary>
    public class EqMemberWidthMaxStif : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// The plain template prints only the 400 mm constant and never Result, so the logged
        /// figure stays in millimetres whatever unit Result is held in. The scaled template prints
        /// both the factor and the formatted result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (400 {2}[mm]{2}) = {7} * (400 {2}[mm]{2}) = {5}{8}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(49),
                        TimesFactor.ToSmartString(), Result.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}")},
                        "DG25 Table 3.1",
                    ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = 400 {2}[mm]{2}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureHSSMitredKnee.DisplayName(49)},
                        "DG25 Table 3.1",
                    ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }

        }

        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 0.5 gives half of 400 mm, which is 200 mm expressed in the same
            // length unit as GlobalUnitSystem.Length.mm.
            var Result = TimesFactor * (400 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double Calc()
        {
            var Result = 400 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }
            return Result;
        }
    }
}
