/*
 * Computes the chord punching-shear capacity under branch moment: phi*0.58*phi_m*f_y0*d_1²*t_0*k_b
 * divided by the sine of theta_1, which is given in degrees. One overload scales the result by
 * TimesFactor and one does not. Both overloads compute the value first, then pass it with every
 * input to WriteToLog while logging is active. WriteToLog renders it in one of two templates, with
 * reference ASI DG25 Sec. 4.11.11 at medium priority.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System.Xml.Serialization;
using Bentley.GeometryNET;
using System.Data.SqlClient;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSMomentChordPunchingShearCap : EqEquation
    {    
        /// <summary>
        /// The factor template places TimesFactor at {7} around the whole expression, and the plain
        /// one removes it, so its indices run one lower. In both templates, {1}2{1} sets the
        /// exponent of d_1 in superscript style.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y0, double d_1, double t_0, double k_b, double theta_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*0.58*({9}*{10})*{11}{1}2{1}*{12}*{13}/SinDeg({14})) = {7} * ({15}*0.58*({16}*{17})*{18}{1}2{1}*{19}*{20}/SinDeg({21})) = {5}{22}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(131), TimesFactor.ToSmartString(), Nomenclature.DisplayName(157), Nomenclature.DisplayName(159), Nomenclature.DisplayName(88), Nomenclature.DisplayName(44), Nomenclature.DisplayName(178), Nomenclature.DisplayName(107), Nomenclature.DisplayName(185), phi.ToSmartString(), phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Stresses, "{2}[", "]{2}"), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_b.ToSmartString(), theta_1.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.11", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}*0.58*({8}*{9})*{10}{1}2{1}*{11}*{12}/SinDeg({13}) = {14}*0.58*({15}*{16})*{17}{1}2{1}*{18}*{19}/SinDeg({20}) = {5}{21}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(131), Nomenclature.DisplayName(157), Nomenclature.DisplayName(159), Nomenclature.DisplayName(88), Nomenclature.DisplayName(44), Nomenclature.DisplayName(178), Nomenclature.DisplayName(107), Nomenclature.DisplayName(185), phi.ToSmartString(), phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Stresses, "{2}[", "]{2}"), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_b.ToSmartString(), theta_1.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "ASI DG25 Sec. 4.11.11", EQuationPriority.Medium);                
            }
        }
        public static double Calc(double TimesFactor, double phi, double phi_m, double f_y0, double d_1, double t_0, double k_b, double theta_1)
        {
            // With phi = 0.9, phi_m = 1.0, f_y0 = 350 MPa, d_1 = 100 mm, t_0 = 6 mm, k_b = 1.0 and
            // theta_1 = 90, the result is 0.9*0.58*350*10000*6 ≈ 10.96e6 in N·mm units. A theta_1
            // of 45 divides by about 0.707 and raises the result by 41 percent. At 0 or 180
            // degrees the sine is zero, and the division is by zero.
            var V_pr = TimesFactor * (phi * 0.58 * (phi_m * f_y0) * Math.Pow(d_1, 2) *  t_0 * k_b / MathEx.SinDeg(theta_1));

            var w = IsLogginActive();
            if (w)
                WriteToLog(TimesFactor, phi, phi_m, f_y0, d_1, t_0, k_b, theta_1, V_pr);

            return V_pr;
        }

        public static double Calc(double phi, double phi_m, double f_y0, double d_1, double t_0, double k_b, double theta_1)
        {
            // This gives the same value as the factor form with TimesFactor = 1, and the log call
            // passes 1 explicitly.
            var V_pr = (phi * 0.58 * (phi_m * f_y0) * Math.Pow(d_1, 2) * t_0 * k_b / MathEx.SinDeg(theta_1));

            bool b = IsLogginActive();
            if (b)
                WriteToLog(1, phi, phi_m, f_y0, d_1, t_0, k_b, theta_1, V_pr);

            return V_pr;
        }
    }
}
