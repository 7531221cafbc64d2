/*
 * Computes a unitless ratio, capped at 1.0: the axial force N_c over phi times π·d_o²/4, written
 * as 4·N_c/(phi·π·d_o²). The ratio is optionally scaled by a times factor. When logging is active,
 * the working is recorded against ASI DG7 Table 7. The factorless overload computes first and then
 * logs with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingXForCHS : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor,
double N_c,
double phi,
double d_o,
double Result)
        {
            // Each template states the formula twice, first with symbols and then with values.
            // Slot {1} surrounds the exponent 2.0 in both halves.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
"{6} = {7} * (min(" +
"4.0*{8}/({9}*π*{10}{1}2.0{1}), " +
"1.0)) = {7} * (min(" + "4.0*{11}/({12}*π*{13}{1}2.0{1}), " +
"1.0)) = {5}" + "{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBasePlate.DisplayName(113), TimesFactor.ToSmartString(DataType.Unitless),
NomenclatureBasePlate.DisplayName(72), NomenclatureBasePlate.DisplayName(74),
NomenclatureBasePlate.DisplayName(51), N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
phi.ToSmartString(DataType.Unitless), d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
Result.ToSmartString(DataType.Unitless) }, "ASI DG7 Table 7",
EQuationPriority.High);
            }
            else
                AddEquationToLog(
"{6} = min(4.0*{7}/({8}*π*{9}{1}2.0{1}), 1.0) = " +
"min(4.0*{10}/({11}*π*{12}{1}2.0{1}), 1.0) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBasePlate.DisplayName(113),
NomenclatureBasePlate.DisplayName(72), NomenclatureBasePlate.DisplayName(74),
NomenclatureBasePlate.DisplayName(51), N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
phi.ToSmartString(DataType.Unitless), d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
Result.ToSmartString(DataType.Unitless) }, "ASI DG7 Table 7",
EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N_c, double phi, double d_o)
        {
            // The cap applies before the factor, so a factor above 1 can push the result above 1.
            // For example, N_c 10,000, phi 0.6 and d_o 200 give 40,000 / (0.6 × π × 40,000 ≈
            // 75,398) ≈ 0.53. With N_c 100,000 the ratio is about 5.3 and is capped at 1.0.
            double Result = TimesFactor * MathEx.Min(4.0 * N_c / (phi * Math.PI * Math.Pow(d_o, 2.0)), 1.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_c, phi, d_o, Result);
            }

            return Result;
        }

        public static double Calc(double N_c, double phi, double d_o)
        {
            // This is the same ratio without a factor, so for finite inputs the result is at most
            // 1.0.
            double Result = MathEx.Min(4.0 * N_c / (phi * Math.PI * Math.Pow(d_o, 2.0)), 1.0);

            if (IsLogginActive())
            {
                WriteToLog(1.0, N_c, phi, d_o, Result);
            }

            return Result;
        }
        #endregion Methods
    }
}
