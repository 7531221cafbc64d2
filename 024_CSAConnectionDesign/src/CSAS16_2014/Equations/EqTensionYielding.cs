/*
 * Computes phi × A_g × F_y, optionally scaled by a multiplier. When logging is active, it also
 * records the formula with symbol names, substituted values and the result. Both public Calc
 * overloads compute the value first. They then hand all inputs and the result to WriteToLog, which
 * picks one of two log layouts through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqTensionYielding : EqEquation
    {
        /// <summary>
        /// Each format string refers to the array by index: entries 0 to 5 are fixed tokens, then
        /// come symbol names, then formatted values, then the result. The layout with the
        /// multiplier has one more entry, so every later index is one higher; adding or removing an
        /// entry means renumbering the whole string.
        /// </summary>
        static void WriteToLog(double TimesFactor, double phi, double A_g, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_DesignTension),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.PhiTensionBolts),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_BoltNetAreaByThreadVsShear),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_BoltUltimateByThreadVsShear),
                        phi.ToSmartString(DataType.Unitless),
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    @"Cl. 13.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_DesignTension),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.PhiTensionBolts),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_BoltNetAreaByThreadVsShear),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_BoltUltimateByThreadVsShear),
                        phi.ToSmartString(DataType.Unitless),
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    @"Cl. 13.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example in N and mm: TimesFactor 2, phi 0.9, A_g 1000 and F_y 350 give 2 × 315000 =
        /// 630000.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double A_g, double F_y)
        {
            double Result = TimesFactor * (phi * A_g * F_y);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, A_g, F_y, Result);

            return Result;
        }

        public static double Calc(double phi, double A_g, double F_y)
        {
            double Result = phi * A_g * F_y;
            if (IsLogginActive())
                WriteToLog(1,phi, A_g, F_y, Result);

            return Result;
        }
    }
}
