/*
 * Returns a fixed minimum concrete cover in the program's length unit and logs it when logging is
 * on; it takes no input.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Minimum concrete cover, c_min = 50 mm, the nominal cover of a footing (IS 456 Cl. 26.4.2.2).
    /// </summary>
    public class EqFastenerMinimumConcreteCover : EqEquation
    {
        private static void WriteCalcToLog(double Result)
        {
            AddEquationToLog("{6} = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("c_min"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "IS 456 Cl. 26.4.2.2", EQuationPriority.Medium);
        }

        public static double Calc()
        {
            // Scaling 50 by GlobalUnitSystem.Length.mm puts the result in the program's length
            // unit rather than leaving a bare millimetre count.
            double Result = 50.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                WriteCalcToLog(Result);
            return Result;
        }
    }
}
