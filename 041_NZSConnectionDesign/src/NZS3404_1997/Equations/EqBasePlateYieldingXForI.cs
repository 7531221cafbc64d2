/*
 * Computes a unitless ratio, capped at 1.0, of 4·N_c over sigma_bmax·a_5², optionally scaled by a
 * times factor. When logging is active, the working is recorded against ASI DG7 Table 7. Unlike
 * the CHS variant, it divides by sigma_bmax·a_5² with no π or phi. The factorless overload logs
 * with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingXForI : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor,
double N_c,
double sigma_bmax,
double a_5,
double Result)
        {
            // In the factored branch, {7} is the factor, so the symbol names fill {8}–{10} and the
            // values fill {11}–{14}. The else branch uses {7}–{9} and {10}–{13} instead.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
"{6} = {7} * (min(" + "4.0*{8}/({9}*{10}{1}2.0{1}), " +
"1.0)) = {7} * (min(" + "4.0*{11}/({12}*{13}{1}2.0{1}), " +
"1.0)) = {5}" + "{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBasePlate.DisplayName(113), TimesFactor.ToSmartString(DataType.Unitless),
NomenclatureBasePlate.DisplayName(72), NomenclatureBasePlate.DisplayName(95),
NomenclatureBasePlate.DisplayName(7), N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
sigma_bmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
a_5.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) },
"ASI DG7 Table 7", EQuationPriority.High);
            }
            else
                AddEquationToLog(
"{6} = min(4.0*{7}/({8}*{9}{1}2.0{1}), 1.0) = " +
"min(4.0*{10}/({11}*{12}{1}2.0{1}), 1.0) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBasePlate.DisplayName(113),
NomenclatureBasePlate.DisplayName(72), NomenclatureBasePlate.DisplayName(95),
NomenclatureBasePlate.DisplayName(7), N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
sigma_bmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
a_5.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "ASI DG7 Table 7",
EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N_c, double sigma_bmax, double a_5)
        {
            // The log formats the inputs as force, stress and length, so they need a consistent
            // unit system for the ratio to stay unitless. For example, N_c 200,000, sigma_bmax 20
            // and a_5 300 give 800,000 / 1,800,000 ≈ 0.444. A times factor of 2 then gives 0.889.
            double Result = TimesFactor * MathEx.Min(4.0 * N_c / (sigma_bmax * Math.Pow(a_5, 2.0)), 1.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_c, sigma_bmax, a_5, Result);
            }

            return Result;
        }

        public static double Calc(double N_c, double sigma_bmax, double a_5)
        {
            // This is the unscaled form, so for finite inputs the result is at most 1.0 and the
            // log shows a factor of 1.0.
            double Result = MathEx.Min(4.0 * N_c / (sigma_bmax * Math.Pow(a_5, 2.0)), 1.0);

            if (IsLogginActive())
            {
                WriteToLog(1.0, N_c, sigma_bmax, a_5, Result);
            }

            return Result;
        }
        #endregion Methods
    }
}
