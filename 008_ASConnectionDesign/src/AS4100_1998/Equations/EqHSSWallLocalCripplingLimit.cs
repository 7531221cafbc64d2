/*
 * Reports whether l_w is strictly less than b, with MathEx.ZERO as a tolerance, and logs the
 * comparison at High priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSWallLocalCripplingLimit : EqEquation
    {
        private static void WriteToLog(double l_w,
            double b,
            bool Result)
        {

            AddEquationToLog("{6} = {7}<{8} = {9}<{10} = {5}{11}{5}",
                new[]
                {
                    "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(340),
                    Nomenclature.DisplayName(316),
                    Nomenclature.DisplayName(59),
                    l_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToString()
                },
                "Handbook 1 Sec. 6.6",
                EQuationPriority.High);
        }

        public static bool Calc(double l_w,
            double b)
        {
            // Because MathEx.ZERO is subtracted from b, an l_w equal to b, or short of it by no
            // more than that margin, returns false. The logged template shows a plain l_w<b
            // without the margin, and Result.ToString() writes True or False.
            bool value = l_w < b - MathEx.ZERO;

            if (IsLogginActive())
                WriteToLog(l_w, b, value);

            return value;
        }
    }
}
