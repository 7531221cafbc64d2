/*
 * Returns a fixed yield stress limit of 460 N/mm², converted into GlobalUnitSystem units and
 * optionally multiplied by a factor, and logs it when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqHSSSpliceMYieldStressMax : EqEquation
    {
        /// <param name="TimesFactor">Times Factor</param>
        /// <returns>Results[Mf]</returns>
        public static double Calc(double TimesFactor)
        {
            // Multiplying by Force.N and dividing twice by Length.mm expresses 460 N/mm² (460 MPa)
            // in the program's internal units. A factor of 0.5 gives the equivalent of 230 MPa.
            var Result = TimesFactor * (460 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }

        public static double Calc()
        {
            var Result = 460 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                WriteToLog(1, Result);
            return Result;
        }
        
        private static void WriteToLog(
            double TimesFactor,
            double Result)
        {
            // Without a factor, the log shows only the constant and the result value is not
            // passed. Both branches are tagged "ASI DG24 Sec. 4.11.6" at high priority.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (460 {2}[MPa]{2}) = {7} * (460 {2}[MPa]{2}) = {5}" + "{8}" + "{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(70),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        DoubleExtension.ToSmartString(Result, DataType.Stress, "{2}[", "]{2}") 
                    }, "ASI DG24 Sec. 4.11.6", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 460 {2}[MPa]{2}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureEPSpliceCSA.DisplayName(70)
                    }, "ASI DG24 Sec. 4.11.6", EQuationPriority.High);
        }
    }
}
