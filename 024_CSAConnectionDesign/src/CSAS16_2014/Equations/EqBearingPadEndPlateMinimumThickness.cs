/*
 * Returns the fixed minimum thickness of the bearing pad end plate, optionally scaled, and logs it
 * with the reference text "DG6 Part D Sec. D1". The value is 12 mm, converted to the program's
 * length unit through GlobalUnitSystem.Length.mm. Calc computes first and calls WriteToLog only
 * when logging is active.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadEndPlateMinimumThickness : EqEquation
    {
        static void WriteToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The 12 mm in the template is literal text and must stay in step with the
                // constant in both Calc overloads.
                EqEquation.AddEquationToLog("{6} = {7} * (12 {2}[mm]{2}) = {7} * (12 {2}[mm]{2}) = {5}{8}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(18),
                                          TimesFactor.ToSmartString(DataType.Data_Dimensionless),
                                          Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, "DG6 Part D Sec. D1", EQuationPriority.Medium);
            }
            else
            {
                // The plain template shows only the constant, so Result is not printed in this
                // branch.
                EqEquation.AddEquationToLog("{6} = 12 {2}[mm]{2}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(18)
                                                                }, "DG6 Part D Sec. D1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor = 1.5 gives 18 mm in the program's length unit.
            double lResult = TimesFactor * ( 12.0 * GlobalUnitSystem.Length.mm );
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, lResult);
            return lResult;
        }

        public static double Calc()
        {
            // Unscaled constant; the logger receives 1.0 as the factor.
            double lResult = ( 12.0 * GlobalUnitSystem.Length.mm );
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, lResult);
            return lResult;
        }
    }
}
