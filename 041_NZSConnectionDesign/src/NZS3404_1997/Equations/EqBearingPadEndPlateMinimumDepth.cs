/*
 * Returns a fixed minimum depth of 150 mm in the program's length unit, optionally multiplied by a
 * TimesFactor. When logging is active, it logs the value as d_bp_min against ASI DG6 Part D Sec.
 * D1 at low priority. GlobalUnitSystem from Bentley.Structural.Units supplies the mm conversion.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingPadEndPlateMinimumDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (150 {2}[mm]{2}) = {7} * (150 {2}[mm]{2}) = {5}{8}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_bp_min),
                    TimesFactor.ToSmartString(),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "ASI DG6 Part D Sec. D1", EQuationPriority.Low);
            }
            else
            {
                // The plain template prints only the literal 150 [mm] and takes no result value,
                // so its string array ends at the d_bp_min symbol.
                EqEquation.AddEquationToLog("{6} = 150 {2}[mm]{2}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_bp_min)
                }, "ASI DG6 Part D Sec. D1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Multiplying by GlobalUnitSystem.Length.mm turns 150 mm into the internal length
            // unit. A TimesFactor of 2 gives the equivalent of 300 mm.
            double rr_Mid = TimesFactor * (150 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) { WriteToLog(TimesFactor, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc()
        {
            double rr_Mid = 150 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) { WriteToLog(1, rr_Mid); }
            return rr_Mid;
        }
    }
}
