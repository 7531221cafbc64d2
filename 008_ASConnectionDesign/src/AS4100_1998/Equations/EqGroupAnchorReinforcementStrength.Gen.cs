/*
 * Computes 0.75 times the number of bars times the bar area times f_y, optionally scaled by a
 * times factor, and logs the substituted equation when logging is active. The bar count arrives as
 * an int, is logged through Convert.ToString, and enters the product as a double. Each Calc
 * computes the value before logging it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Equation for computing the group anchorage reinforcement steel strength <i>T</i><sub>tr,c</sub> as 75% of the steel strength of the reinforcement bars</summary>
    public class EqGroupAnchorReinforcementStrength : EqEquation
    {
        /// <summary>
        /// The bar count is the only int in the log array, and it is printed without a unit. Area,
        /// stress and result use AREA, TENSILE and FORCE formatting.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n_rebar, double A_s, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.75*{8}*{9}*{10}) = {7} * (0.75*{11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(52), ((double)(TimesFactor)).ToSmartString(DataType.NODATA), NomenclatureAnchors.DisplayName(55), NomenclatureAnchors.DisplayName(53), NomenclatureAnchors.DisplayName(54), Convert.ToString(n_rebar), A_s.ToSmartString(DataType.AREA, "{2}[", "]{2}"), f_y.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "ACI 318-08 Sec. D.5.2.9, D.6.2.9", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.75*{7}*{8}*{9} = 0.75*{10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(52), NomenclatureAnchors.DisplayName(55), NomenclatureAnchors.DisplayName(53), NomenclatureAnchors.DisplayName(54), Convert.ToString(n_rebar), A_s.ToSmartString(DataType.AREA, "{2}[", "]{2}"), f_y.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, "ACI 318-08 Sec. D.5.2.9, D.6.2.9", EQuationPriority.Medium);
            }
        }

        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor, int n_rebar, double A_s, double f_y)
        {
            // Since 0.75 is a double, the product is evaluated in double arithmetic from the first
            // multiplication, so a large bar count cannot overflow an int. Convert.ToInt32 on an
            // int returns the same value. Example: 4 bars, A_s 200 and f_y 500 give 0.75*4*200*500
            // = 300000.
            double Result = ((double)TimesFactor) * (0.75 * Convert.ToInt32(n_rebar) * A_s * f_y);
            if (IsLogginActive())
                WriteToLog(TimesFactor, n_rebar, A_s, f_y, Result);

            return Result;
        }
        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(int n_rebar, double A_s, double f_y)
        {
            // Nothing is checked, so a bar count of zero gives 0 and a negative count gives a
            // negative strength.
            double Result = 0.75 * Convert.ToInt32(n_rebar) * A_s * f_y;
            if (IsLogginActive())
                WriteToLog(1d, n_rebar, A_s, f_y, Result);

            return Result;
        }
    }
}
