/*
 * Computes d_bt/2 plus a fixed 2 mm allowance, a length, with an optional multiplier applied to
 * the whole sum. The millimetre term is taken from GlobalUnitSystem.Length.mm, so the constant
 * follows the active length unit instead of being a raw number. Calc evaluates first and logs
 * through WriteToLog only while EqEquation.IsLogginActive is true. The single-argument overload
 * passes 1.0, and EqEquation.MustApplyTimesFactor decides which of the two templates is written.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMaxSinglePlateThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_bt, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The log prints the allowance as literal "2 [mm]" text, while the value itself
                // comes from GlobalUnitSystem in Calc, so editing one requires editing the other.
                EqEquation.AddEquationToLog("{6} = {7} * (({8}/2) + 2 {2}[mm]{2}) = {7} * (({9}/2) + 2 {2}[mm]{2}) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclaturePlates.DisplayName(2),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclaturePlates.DisplayName(0),
                    d_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "HSC p 3-76", EQuationPriority.Low);
                return;
            }
            EqEquation.AddEquationToLog("{6} = ({7}/2) + 2 {2}[mm]{2} = ({8}/2) + 2 {2}[mm]{2} = {5}{9}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclaturePlates.DisplayName(2),
                NomenclaturePlates.DisplayName(0),
                d_bt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
            }, "HSC p 3-76", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double d_bt)
        {
            // The factor scales both d_bt/2 and the allowance because of the parentheses. Example:
            // if lengths are in millimetres, a d_bt of 20 gives 10 + 2 = 12, and a TimesFactor of
            // 0.5 would make that 6.
            double result = TimesFactor * (d_bt / 2.0 + 2.0 * GlobalUnitSystem.Length.mm);
            if (EqEquation.IsLogginActive())
            {
                EqMaxSinglePlateThickness.WriteToLog(TimesFactor, d_bt, result);
            }
            return result;
        }
        public static double Calc(double d_bt)
        {
            // Same as the factored overload with a multiplier of one; a zero d_bt still returns
            // the 2 mm allowance.
            double result = d_bt / 2.0 + 2.0 * GlobalUnitSystem.Length.mm;
            if (EqEquation.IsLogginActive())
            {
                EqMaxSinglePlateThickness.WriteToLog(1.0, d_bt, result);
            }
            return result;
        }
    }
}
