/*
 * Computes the square root of d_c times b_c plus Delta_dim, optionally scaled by a factor, and
 * logs the formula when logging is active. Both Calc overloads compute the result before calling
 * WriteToLog, and the three-argument one passes a factor of 1.0. Because the logged value is the
 * computed one, it always equals the value returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Effective Longitudinal Length of the base plate due to column width
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateEffectiveLongDimDueColWidth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_c, double b_c, double Delta_dim, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The product is written as the power 1/2, with the exponent wrapped in token {1],
                // mirroring Math.Sqrt in Calc. Entries 7 to 14 in this branch become 7 to 13 in
                // the other branch because the factor is left out.
                AddEquationToLog("{6} = {7} * (({8}*{9}){1}1/2{1} + {10}) = {7} * (({11}*{12}){1}1/2{1} + {13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(47), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(23), NomenclatureBasePlate.DisplayName(50), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)b_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Delta_dim).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}){1}1/2{1} + {9} = ({10}*{11}){1}1/2{1} + {12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(47), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(23), NomenclatureBasePlate.DisplayName(50), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)b_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Delta_dim).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_c, double b_c, double Delta_dim)
        {
            // Example: d_c = 300 and b_c = 200 give sqrt(60000) ≈ 244.95, and adding Delta_dim
            // 62.5 gives about 307.45. A negative product yields NaN, which carries through the
            // sum and the factor.
            double Result = TimesFactor * (Math.Sqrt(d_c * b_c) + Delta_dim);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_c, b_c, Delta_dim, Result);
            return Result;
        }
        public static double Calc(double d_c, double b_c, double Delta_dim)
        {
            double Result = Math.Sqrt(d_c * b_c) + Delta_dim;
            if (IsLogginActive()) WriteToLog(1.0, d_c, b_c, Delta_dim, Result);
            return Result;
        }
    }
}
