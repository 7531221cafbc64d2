/*
 * Computes a bearing-pad end-plate minimum vertical weld length as 0.30 times d_b, optionally
 * scaled by a factor. When logging is active, it writes the result under the d_emin_bp symbol. The
 * two Calc overloads differ only in whether the factor is supplied; the plain one logs with a
 * factor of 1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadEndPlateMinimumVerticalWeldLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is the d_emin_bp name, 7 the factor and 8 the d_b name. Indexes 9 and 10
                // are the formatted d_b and result, giving symbol = factor * (0.30*name) = factor
                // * (0.30*value) = result.
                AddEquationToLog("{6} = {7} * (0.30*{8}) = {7} * (0.30*{9}) = {5}{10}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.d_emin_bp),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.d_b),
                    d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D1");
            }
            else
            {
                AddEquationToLog("{6} = 0.30*{7} = 0.30*{8} = {5}{9}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.d_emin_bp),
                    Nomenclature.DisplayName(Nomenclature.e.d_b),
                    d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D1");
            }
        }

        public static double Calc(double TimesFactor, double d_b)
        {
            // The factor scales the whole product. With d_b = 500 mm the base is 150 mm, and a
            // factor of 1.2 raises it to 180 mm. d_b is taken as given, without unit conversion.
            var Result = TimesFactor * (0.30 * d_b);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_b, Result);
            return Result;
        }

        public static double Calc(double d_b)
        {
            // A negative or zero d_b passes straight through to the result, because nothing here
            // checks its range.
            var Result = 0.30 * d_b;
            if (IsLogginActive()) WriteToLog(1, d_b, Result);
            return Result;
        }
    }
}
