/*
 * Computes a compression slenderness as l_e/r times the square root of k_f and the square root of
 * phi_m*f_y0 over 250 MPa, optionally scaled by a multiplier. When logging is active, it logs the
 * substituted equation against ASI DG25 Sec. 4.11.4. The two Calc overloads repeat the same
 * formula, and the one without a factor logs with 1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCompressionSlendernessLambdaN : EqEquation
    {
        public static double Calc(double TimesFactor, double le_r, double k_f, double phi_m, double f_y0)
        {
            // 250 MPa is built from GlobalUnitSystem newton and millimetre units, so the stress
            // ratio is dimensionless whatever internal units f_y0 uses. Example: le_r 50, k_f 1,
            // phi_m 1 and f_y0 350 MPa give 50*1*√1.4 ≈ 59.2. A negative k_f or phi_m*f_y0 makes
            // Math.Sqrt return NaN.
            double Return =
                TimesFactor * (le_r*Math.Sqrt(k_f)*
                               Math.Sqrt(phi_m*f_y0/(250.0*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, le_r, k_f, phi_m, f_y0, Return);
            }

            return Return;
        }

        /// <summary>
        /// Same formula without the multiplier, so a change to one overload must be copied to the
        /// other.
        /// </summary>
        public new static double Calc(double le_r, double k_f, double phi_m, double f_y0)
        {
            double Return =
                le_r*Math.Sqrt(k_f)*
                Math.Sqrt(phi_m*f_y0/(250.0*GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm));

            if (IsLogginActive())
            {
                WriteToLog(1, le_r, k_f, phi_m, f_y0, Return);
            }

            return Return;
        }

        #region Log

        static void WriteToLog(double TimesFactor, double le_r, double k_f, double phi_m,
                               double f_y0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1}1/2{1} pairs enclose the square-root exponents. The values fill slots
                // {12} to {16} in the same order as the symbols before them.
                AddEquationToLog(
                    "{6} = {7} * (({8})*({9}){1}1/2{1}*({10}*{11}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * (({12})*({13}){1}1/2{1}*({14}*{15}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "lambda_ne", TimesFactor.ToSmartString(),
                        "l_e_r",
                        "k_f",
                        "phi_m",
                        "f_y0", le_r.ToSmartString(),
                        k_f.ToSmartString(), phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Stress),
                        Result.ToSmartString()
                    }, "ASI DG25 Sec. 4.11.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7})*({8}){1}1/2{1}*({9}*{10}/(250 {2}[MPa]{2})){1}1/2{1} = ({11})*({12}){1}1/2{1}*({13}*{14}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "lambda_ne",
                        "l_e_r",
                        "k_f",
                        "phi_m",
                        "f_y0", le_r.ToSmartString(),
                        k_f.ToSmartString(), phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Stress),
                        Result.ToSmartString()
                    }, "ASI DG25 Sec. 4.11.4", EQuationPriority.Medium);
            }
        }

        #endregion
    }
}
