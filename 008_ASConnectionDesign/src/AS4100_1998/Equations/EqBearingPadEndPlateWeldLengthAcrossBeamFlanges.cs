/*
 * Computes a bearing-pad end-plate weld length across the beam flanges as 2*d_ew + b_ibp - t_wb,
 * optionally scaled by a factor. When logging is active, it writes both the symbolic and numeric
 * forms under the l_eh symbol. The display names used are those of d_e, b_ibp and t_w, while the
 * values come from d_ew, b_ibp and t_wb. Each overload calculates first and logs second.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadEndPlateWeldLengthAcrossBeamFlanges : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_ew, double b_ibp, double t_wb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indexes 8 to 10 are the d_e, b_ibp and t_w display names and 11 to 13 their
                // matching values, in the same order. Index 7 is the factor and 14 the result, so
                // the order of names and values must stay aligned with the formula text.
                AddEquationToLog("{6} = {7} * (2*{8} + {9} - {10}) = {7} * (2*{11} + {12} - {13}) = {5}{14}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.l_eh),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.d_e),
                    Nomenclature.DisplayName(Nomenclature.e.b_ibp),
                    Nomenclature.DisplayName(Nomenclature.e.t_w),
                    d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D7");
            }
            else
            {
                // Without the factor, the names sit at 7 to 9, the values at 10 to 12 and the
                // result at 13.
                AddEquationToLog("{6} = 2*{7} + {8} - {9} = 2*{10} + {11} - {12} = {5}{13}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.l_eh),
                    Nomenclature.DisplayName(Nomenclature.e.d_e),
                    Nomenclature.DisplayName(Nomenclature.e.b_ibp),
                    Nomenclature.DisplayName(Nomenclature.e.t_w),
                    d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D7");
            }
        }

        public static double Calc(double TimesFactor, double d_ew, double b_ibp, double t_wb)
        {
            // The factor multiplies the whole bracket. With d_ew = 8, b_ibp = 200 and t_wb = 10
            // mm, the base is 16 + 200 - 10 = 206 mm, and a factor of 1.1 gives 226.6 mm. A t_wb
            // larger than 2*d_ew + b_ibp yields a negative result, returned as it is.
            var Result = TimesFactor * (2 * d_ew + b_ibp - t_wb);
            // This braceless if governs only the WriteToLog call on the next line.
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_ew, b_ibp, t_wb, Result);
            return Result;
        }

        public static double Calc(double d_ew, double b_ibp, double t_wb)
        {
            // Uses the same arithmetic without scaling, then logs with a factor of 1.
            var Result = 2 * d_ew + b_ibp - t_wb;
            if (IsLogginActive())
                WriteToLog(1, d_ew, b_ibp, t_wb, Result);
            return Result;
        }

    }
}
