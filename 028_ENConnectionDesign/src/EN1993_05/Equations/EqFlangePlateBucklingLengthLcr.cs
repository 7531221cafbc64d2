/*
 * Computes a flange plate buckling length as 0.6 times MathEx.Max of the pitches p_1fp and p_1j,
 * optionally scaled by a times factor, and logs the equation while logging is active. Both pitches
 * appear in the log, so a reader can see which one governed. Result is fixed before logging and
 * returned unchanged.
 */
using MathExtensions;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangePlateBucklingLengthLcr : ConnectionDesignFramework.Design.EqEquation
    {
        public EqFlangePlateBucklingLengthLcr() { }

        private static void WriteToLog(double TimesFactor, double p_1fp, double p_1j, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Lengths and Result use the default formatting with no explicit data type. Only
                // the factor is formatted as unit-free.
                AddEquationToLog("{6} = {7} * (0.6*Max({8}, {9})) = {7} * (0.6*Max({10}, {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(296),
                                TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE), 
                                Nomenclature.DisplayName(407),
                                Nomenclature.DisplayName(408),
                                p_1fp.ToSmartString(),
                                p_1j.ToSmartString(),
                                Result.ToSmartString()},
                    "SCI P398 p.57", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                // Factor-free form: the names are at 7 and 8, the values at 9 and 10 and the
                // result at 11.
                AddEquationToLog("{6} = 0.6*Max({7}, {8}) = 0.6*Max({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(296),
                                Nomenclature.DisplayName(407),
                                Nomenclature.DisplayName(408),
                                p_1fp.ToSmartString(),
                                p_1j.ToSmartString(),
                                Result.ToSmartString()},
                    "SCI P398 p.57", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: if MathEx.Max returns 100 for p_1fp 80 and p_1j 100, the result is 0.6·100 =
        /// 60, and a factor of 1.5 turns that into 90. With equal pitches the choice between them
        /// does not affect the value.
        /// </summary>
        public static double Calc(double TimesFactor, double p_1fp, double p_1j)
        {
            //Function
            double Result = TimesFactor * (0.6 * MathEx.Max(p_1fp, p_1j));

            if (IsLogginActive()) { WriteToLog(TimesFactor, p_1fp, p_1j, Result); }

            return Result;
        }

        /// <summary>
        /// Unscaled form. A factor of 1 is logged.
        /// </summary>
        public static double Calc(double p_1fp, double p_1j)
        {
            //Function
            double Result = (0.6 * MathEx.Max(p_1fp, p_1j));

            if (IsLogginActive()) { WriteToLog(1, p_1fp, p_1j, Result); }

            return Result;
        }
    }
}
