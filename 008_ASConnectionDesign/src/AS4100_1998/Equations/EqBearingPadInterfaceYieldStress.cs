/*
 * Takes the bearing-pad interface yield stress as MathEx.Min of two yield stresses, optionally
 * scaled by a factor. When logging is active, it logs the step as min(...) at
 * EQuationPriority.Medium. All three stresses are formatted as DataType.Pressure. The input names
 * shown are those of f_yip and f_yjp, and the result appears under f_y_bp.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadInterfaceYieldStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_yibp, double f_yjbp, double Result)
        {
            // Index 7 is the factor. Indexes 8 and 9 are the f_yip and f_yjp display names, and 10
            // and 11 the pressures passed in as f_yibp and f_yjbp. Index 12 is the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.f_y_bp),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.f_yip),
                    Nomenclature.DisplayName(Nomenclature.e.f_yjp),
                    f_yibp.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    f_yjbp.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D6", EQuationPriority.Medium);
            }
            else
            {
                // The unfactored line shifts each of these one index lower.
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.f_y_bp),
                    Nomenclature.DisplayName(Nomenclature.e.f_yip),
                    Nomenclature.DisplayName(Nomenclature.e.f_yjp),
                    f_yibp.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    f_yjbp.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_yibp, double f_yjbp)
        {
            // The factor multiplies the value chosen by MathEx.Min. With inputs of 250 and 300 MPa
            // and a factor of 1.0, the log shows min(250, 300). No unit constant is involved, so
            // the inputs are compared exactly as passed.
            var Result = TimesFactor * MathEx.Min(f_yibp, f_yjbp);
            if (IsLogginActive()) WriteToLog(TimesFactor, f_yibp, f_yjbp, Result);
            return Result;
        }

        public static double Calc(double f_yibp, double f_yjbp)
        {
            // The plain overload reports a factor of 1 to the log.
            var Result = MathEx.Min(f_yibp, f_yjbp);
            if (IsLogginActive()) WriteToLog(1, f_yibp, f_yjbp, Result);
            return Result;
        }
    }
}
