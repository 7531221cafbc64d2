using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingXForPFC : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor,
double N_c,
double sigma_bmax,
double a_5,
double Result)
        {
            // The literal 8.0 appears in each template and in each Calc overload. Changing the
            // coefficient means updating all of them together, or the log will disagree with the
            // returned value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
"{6} = {7} * (min(" + "8.0*{8}/({9}*{10}{1}2.0{1}), " +
"1.0)) = {7} * (min(" + "8.0*{11}/({12}*{13}{1}2.0{1}), " +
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
"{6} = min(8.0*{7}/({8}*{9}{1}2.0{1}), 1.0) = " +
"min(8.0*{10}/({11}*{12}{1}2.0{1}), 1.0) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBasePlate.DisplayName(113),
NomenclatureBasePlate.DisplayName(72), NomenclatureBasePlate.DisplayName(95),
NomenclatureBasePlate.DisplayName(7), N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
sigma_bmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
a_5.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "ASI DG7 Table 7",
EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N_c, double sigma_bmax, double a_5)
        {
            double Result = TimesFactor * MathEx.Min(8.0 * N_c / (sigma_bmax * Math.Pow(a_5, 2.0)), 1.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_c, sigma_bmax, a_5, Result);
            }

            return Result;
        }

        public static double Calc(double N_c, double sigma_bmax, double a_5)
        {
            // This is the unscaled form, and it computes the result before logging with a factor
            // of 1.0, so logging never alters the returned value.
            double Result = MathEx.Min(8.0 * N_c / (sigma_bmax * Math.Pow(a_5, 2.0)), 1.0);

            if (IsLogginActive())
            {
                WriteToLog(1.0, N_c, sigma_bmax, a_5, Result);
            }

            return Result;
        }
        #endregion Methods
    }
}
