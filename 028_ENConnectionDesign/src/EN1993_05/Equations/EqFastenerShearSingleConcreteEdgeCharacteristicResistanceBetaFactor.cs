/*
 * Computes the dimensionless value 0.1 times (d / c_1) raised to the power 0.2, optionally scaled
 * by a multiplier, and logs the worked equation when logging is active. Each Calc overload
 * computes its result before the optional logging call, so the returned value is the same whether
 * or not logging runs. The overload without a multiplier logs it as 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearSingleConcreteEdgeCharacteristicResistanceBetaFactor : EqEquation
    {
        /// <summary>
        /// The long layout, chosen by MustApplyTimesFactor, wraps the formula in the multiplier;
        /// the short layout shows the symbols and then the formatted d and c_1. Length values are
        /// wrapped in the {2} unit markers and the result in {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.1*({8}/{9}){1}0.2{1}) = {7} * (0.1*({10}/{11}){1}0.2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(14), TimesFactor.ToSmartString(DataType.Unitless),
                    NomenclatureFasteners.DisplayName(30), NomenclatureFasteners.DisplayName(16),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless) }, "EN 1992-4: 2013, Eq. 7.42", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.1*({7}/{8}){1}0.2{1} = 0.1*({9}/{10}){1}0.2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(14),
                    NomenclatureFasteners.DisplayName(30), NomenclatureFasteners.DisplayName(16),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless) }, "EN 1992-4: 2013, Eq. 7.42", EQuationPriority.Medium);
            }
        }
        #region Calc
        public static double Calc(double TimesFactor, double d, double c_1)
        {
            // Example: d = 16 and c_1 = 500 give 0.032^0.2 ≈ 0.502, so the result is about 0.050
            // times TimesFactor. A c_1 of zero gives infinity or NaN, not an exception.
            double Result = TimesFactor * (0.1 * Math.Pow(d / c_1, 0.2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, c_1, Result);
            return Result;
        }
        public static double Calc(double d, double c_1)
        {
            double Result = 0.1 * Math.Pow(d / c_1, 0.2);
            if (IsLogginActive())
                WriteToLog(1.0, d, c_1, Result);
            return Result;
        }
        #endregion Calc
    }
}
