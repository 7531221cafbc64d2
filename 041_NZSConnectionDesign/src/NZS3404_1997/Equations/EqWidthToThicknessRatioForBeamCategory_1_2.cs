/*
 * Computes the limit 8 / sqrt(f_ys / 250 MPa), optionally multiplied by a factor. When logging is
 * active, it logs the result at high priority with the reference "Cl. 12.9.5.3.1". The 250 MPa
 * reference is built from GlobalUnitSystem force and length units. This means f_ys, given in the
 * same internal units, produces a ratio with no unit whatever the internal system is.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWidthToThicknessRatioForBeamCategory_1_2 : EqEquation
    {
        /// <summary>
        /// The templates write the 250 MPa reference as literal text and put the 1/2 exponent
        /// between {1} markers, mirroring the Math.Pow call in Calc. f_ys is formatted as a force
        /// per area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_ys, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (8/({8}/(250 {2}[MPa]{2})){1}(1/2){1}) = {7} * (8/({9}/(250 {2}[MPa]{2})){1}(1/2){1}) = {5}{10}{5}",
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
                    "{6} = 8/({7}/(250 {2}[MPa]{2})){1}(1/2){1} = 8/({8}/(250 {2}[MPa]{2})){1}(1/2){1} = {5}{9}{5}",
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
            // Example: f_ys = 250 MPa makes the quotient 1, so the result is 8. f_ys = 360 MPa
            // gives sqrt(1.44) = 1.2, and 8 / 1.2 ≈ 6.67. f_ys = 0 gives Math.Pow of 0, which is
            // 0, so the result is infinity; a negative f_ys gives NaN.
            double Result = TimesFactor * (8 / Math.Pow(f_ys / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm), 0.5));
            if (IsLogginActive()) WriteToLog(TimesFactor, f_ys, Result);
            return Result;
        }
        public static double Calc(double f_ys)
        {
            double Result = 8 / Math.Pow(f_ys / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm), 0.5);
            if (IsLogginActive()) WriteToLog(1.0, f_ys, Result);
            return Result;
        }
    }
}
