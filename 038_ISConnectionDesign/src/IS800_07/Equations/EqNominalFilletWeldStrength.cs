/*
 * Computes a nominal fillet weld strength as the strength f_uw divided by √3, with an optional
 * multiplying factor, and records the working in the equation log under Cl. 10.5.7.1.1. Both Calc
 * overloads compute the value before logging, so the returned value does not depend on whether
 * logging is on.
 */
using System;

using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    #region 10.5.7.1 SIMPLIFIED METHOD

    /// <summary>
    /// Nominal fillet weld strength for: Connection.
    /// </summary>
    /// <remarks>10.5.7.1.1</remarks>
    public class EqNominalFilletWeldStrength : EqEquation
    {
        #region LOG

        /// <summary>
        /// The √3 is written as 3 raised to 0.5, with {1} around the exponent as in the other
        /// templates. The factor form adds slot 7, which moves the f_uw value to slot 9 and the
        /// result to slot 10.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_uw, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string ExpressionText =
                    "{6} = {7} * ({8}/(3{1}0.5{1})) = " +
                    "{7} * ({9}/(3{1}0.5{1})) = " +
                    "{5}{10}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(130),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(127),

                    f_uw.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    };

                // Cites Cl. 10.5.7.1.1 and logs at EQuationPriority.Medium.
                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 10.5.7.1.1", EQuationPriority.Medium);
            }
            else
            {
                string ExpressionText =
                    "{6} = {7}/(3{1}0.5{1}) = " +
                    "{8}/(3{1}0.5{1}) = " +
                    "{5}{9}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(130),
                    Nomenclature.DisplayName(127),

                    f_uw.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 10.5.7.1.1", EQuationPriority.Medium);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double f_uw)
        {
            double Result;

            // Math.Pow(3.0, 0.5) is √3 ≈ 1.7321. For example, f_uw = 410 gives about 236.7, and a
            // TimesFactor of 2 doubles that to about 473.4.
            Result = TimesFactor * (f_uw / Math.Pow(3.0, 0.5));
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, f_uw, Result);

            return Result;
        }

        /// <summary>
        /// This is the unfactored form; it logs with a factor of 1.
        /// </summary>
        public static double Calc(double f_uw)
        {
            double Result;

            Result = f_uw / Math.Pow(3.0, 0.5);
            if (EqEquation.IsLogginActive())
                WriteToLog(1, f_uw, Result);

            return Result;
        }
    }
    #endregion
}
