/*
 * Computes the shear resistance of the stub from its shear area, yield strength and partial
 * factor, dividing by the partial factor times the square root of 3, with an optional scaling
 * factor. The Calc overloads compute the value first. They then pass the inputs and the result to
 * the private WriteToLog when IsLogginActive is true. The overload without a factor is the
 * factored form with factor 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateStubShearResistance : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// Both templates show the square root of 3 as the literal 3.0 raised to 1/2, with {1} on
        /// each side of the exponent. The computed value uses Math.Sqrt(3), not a rounded constant.
        /// A_vs is formatted as an area and f_ys with the high-precision stress format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_vs, double f_ys, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/({10}*(3.0){1}1/2{1})) = {7} * ({11}*{12}/({13}*(3.0){1}1/2{1})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.V_sRd),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.A_vs),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_ys),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0_Pl_weld),
                        A_vs.ToSmartString(DataType.Area),
                        f_ys.ToSmartString(DataType.ForcePerAreaHighPrecision),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P398 p.53");
            else
                AddEquationToLog(
                    "{6} = {7}*{8}/({9}*(3.0){1}1/2{1}) = {10}*{11}/({12}*(3.0){1}1/2{1}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.V_sRd),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.A_vs),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_ys),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0_Pl_weld),
                        A_vs.ToSmartString(DataType.Area),
                        f_ys.ToSmartString(DataType.ForcePerAreaHighPrecision),
                        gamma_M0.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P398 p.53");
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// Example: A_vs 3000, f_ys 355 and gamma_M0 1.0 give 1065000/1.732 ≈ 614878, and
        /// TimesFactor 0.5 gives ≈ 307439. A zero gamma_M0 makes the divisor zero and the result
        /// infinite.
        /// </summary>
        public static double Calc(double TimesFactor, double A_vs, double f_ys, double gamma_M0)
        {
            //Body
            var Result = TimesFactor * (A_vs * f_ys / (gamma_M0 * Math.Sqrt(3)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_vs, f_ys, gamma_M0, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled form; it logs a factor of 1.
        /// </summary>
        public static double Calc(double A_vs, double f_ys, double gamma_M0)
        {
            //Body
            var Result = A_vs * f_ys / (gamma_M0 * Math.Sqrt(3));

            if (IsLogginActive())
                WriteToLog(1, A_vs, f_ys, gamma_M0, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
