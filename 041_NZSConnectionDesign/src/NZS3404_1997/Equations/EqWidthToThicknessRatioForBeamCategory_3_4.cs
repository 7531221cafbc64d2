/*
 * Computes 15 / sqrt(f_ys / 250 MPa), optionally multiplied by a factor. When logging is active,
 * it logs the substitution at high priority with the reference "Cl. 12.9.5.3.1". Its structure and
 * symbols match EqWidthToThicknessRatioForBeamCategory_1_2, except that the constant is 15 in both
 * the formula and the log templates.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWidthToThicknessRatioForBeamCategory_3_4 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_ys, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (15/({8}/(250 {2}[MPa]{2})){1}(1/2){1}) = {7} * (15/({9}/(250 {2}[MPa]{2})){1}(1/2){1}) = {5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(126), TimesFactor.ToSmartString(),
                            NomenclatureStiffeners.DisplayName(65),
                            f_ys.ToSmartString(DataType.NZS_Force_Div_Length_Div_Length,"{2}[","]{2}"),
                            Result.ToSmartString(),
                          },
                 "Cl. 12.9.5.3.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 15/({7}/(250 {2}[MPa]{2})){1}(1/2){1} = 15/({8}/(250 {2}[MPa]{2})){1}(1/2){1} = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(126),
                             NomenclatureStiffeners.DisplayName(65),
                            f_ys.ToSmartString(DataType.NZS_Force_Div_Length_Div_Length, "{2}[", "]{2}"),
                            Result.ToSmartString(),
                          },
                 "Cl. 12.9.5.3.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double f_ys)
        {
            // Example: f_ys = 250 MPa gives 15, and f_ys = 360 MPa gives 15 / 1.2 = 12.5;
            // TimesFactor 0.5 turns that into 6.25. The reference stress is expressed through
            // GlobalUnitSystem, so f_ys has to be in those same units for the quotient to mean
            // f_ys over 250 MPa.
            double Result = TimesFactor * (15 / Math.Pow(f_ys / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm), 0.5));
            if (IsLogginActive()) WriteToLog(TimesFactor, f_ys, Result);
            return Result;
        }
        public static double Calc(double f_ys)
        {
            // As in the factor overload, Math.Pow(0, 0.5) is 0, so f_ys = 0 returns infinity and a
            // negative f_ys returns NaN.
            double Result = 15 / Math.Pow(f_ys / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm), 0.5);
            if (IsLogginActive()) WriteToLog(1.0, f_ys, Result);
            return Result;
        }
    }
}
