/*
 * Returns the fixed joint coefficient 2/3, optionally scaled, and logs it when logging is active.
 * Its result symbol is the first factor that EqBaseBearingDesignStrength logs.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Foundation joint material coefficient, beta_j = 2/3.
    /// </summary>
    public class EqBaseBearingBeta : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0/3.0) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(234), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Cl. 6.2.5(7)", EQuationPriority.Low);
            }
            else
            {
                // The plain template shows only the constant, so no result value is printed in
                // that case.
                AddEquationToLog(
                    "{6} = 2.0/3.0",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(234)
                    }, "pt.1-8 Cl. 6.2.5(7)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// For example, a factor of 1.5 gives 1.5 * 2/3 = 1.0.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // Valid when the grout strength is at least 0.2 of the foundation's and its thickness at most 0.2 of the smallest plate width.
            double result = TimesFactor * (2.0 / 3.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>
        /// The method takes no input, so it always returns 2/3, about 0.667.
        /// </summary>
        public static double Calc()
        {
            double result = 2.0 / 3.0;
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
