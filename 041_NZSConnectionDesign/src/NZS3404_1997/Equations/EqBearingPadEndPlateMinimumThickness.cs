/*
 * Returns a fixed minimum thickness of 12 mm in the program's length unit, optionally multiplied
 * by a TimesFactor. When logging is active, it logs the value as t_bbp_min against ASI DG6 Part D
 * Sec. D1 at low priority.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingPadEndPlateMinimumThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (12 {2}[mm]{2}) = {7} * (12 {2}[mm]{2}) = {5}{8}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_bbp_min),
                    TimesFactor.ToSmartString(),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "ASI DG6 Part D Sec. D1", EQuationPriority.Low);
            }
            else
            {
                // The plain template prints the literal 12 [mm] and takes no result value, so its
                // array ends at the symbol name.
                EqEquation.AddEquationToLog("{6} = 12 {2}[mm]{2}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_bbp_min)
                }, "ASI DG6 Part D Sec. D1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // GlobalUnitSystem.Length.mm converts 12 mm into the internal length unit. A
            // TimesFactor of 1.5 gives the equivalent of 18 mm.
            double rr_Mid = TimesFactor * (12.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) { WriteToLog(TimesFactor, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc()
        {
            // Unscaled constant; logs with a factor of 1.
            double rr_Mid = 12.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) { WriteToLog(1, rr_Mid); }
            return rr_Mid;
        }
    }
}
