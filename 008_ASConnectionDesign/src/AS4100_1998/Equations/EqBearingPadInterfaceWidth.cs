/*
 * Takes the bearing-pad interface width as MathEx.Min of b_ibp and b_jbp, optionally multiplied by
 * a factor. When logging is active, it writes the step in min(...) form. The two widths are
 * compared as given, with no offset or unit conversion, unlike the 4 mm reduction in the interface
 * thickness equation.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadInterfaceWidth : EqEquation
    {
        /// <summary>
        /// The result is logged under the b_ebp symbol at EQuationPriority.Medium.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_ibp, double b_jbp, double Result)
        {
            // Index 7 is the factor. Indexes 8 and 9 are the b_ibp and b_jbp names and 10 and 11
            // their formatted lengths, which must stay in the same order as the names. Index 12 is
            // the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.b_ebp),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.b_ibp),
                    Nomenclature.DisplayName(Nomenclature.e.b_jbp),
                    b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D6", EQuationPriority.Medium);
            }
            else
            {
                // With no factor, the names move to 7 and 8, the values to 9 and 10, and the
                // result to 11.
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.b_ebp),
                    Nomenclature.DisplayName(Nomenclature.e.b_ibp),
                    Nomenclature.DisplayName(Nomenclature.e.b_jbp),
                    b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b_ibp, double b_jbp)
        {
            // The factor scales the outcome of MathEx.Min, not each width separately. With b_ibp =
            // 180 mm, b_jbp = 200 mm and a factor of 0.9, the log reads 0.9 * (min(180, 200)).
            var Result = TimesFactor * MathEx.Min(b_ibp, b_jbp);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_ibp, b_jbp, Result);
            return Result;
        }

        public static double Calc(double b_ibp, double b_jbp)
        {
            // The plain overload passes the widths straight to MathEx.Min and logs with a factor
            // of 1.
            var Result = MathEx.Min(b_ibp, b_jbp);
            if (IsLogginActive()) WriteToLog(1, b_ibp, b_jbp, Result);
            return Result;
        }
    }
}
