/*
 * Computes a shear resistance for a transverse stiffener from a length, a thickness, a yield
 * strength and a partial factor, optionally scaled by a multiplier, and logs the working. Calc
 * uses 1.8, which the log template shows as 2.0*0.9, and divides by Math.Pow(3, 0.5), which the
 * template shows as 3.0 raised to 0.5. Both overloads share the expression, the factorless one
 * passing 1 as the factor, and WriteToLog uses MustApplyTimesFactor to pick a template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqTransverseStiffenerShearResistance : EqEquation
    {
        /// <summary>
        /// The result is labelled with the raw number 504 and formatted as a force. The literal
        /// constants in both templates must stay equal to those in Calc, or the logged equation
        /// will disagree with the returned value.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double L_s, double t_s, double f_ys, double gamma_M0, double Result )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog( "{6} = {7} * (2.0*0.9*{8}*{9}*{10}/((3.0){1}0.5{1}*{11})) = {7} * (2.0*0.9*{12}*{13}*{14}/((3.0){1}0.5{1}*{15})) = {5}{16}{5}",
                new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(504)//6
					,TimesFactor.ToSmartString(DataType.Multiplier) //7
					,Nomenclature.DisplayName(Symbol.L_s) //8
					,Nomenclature.DisplayName(Symbol.t_s) //9
					,Nomenclature.DisplayName(Symbol.f_y) //10
					,Nomenclature.DisplayName(Symbol.gamma_M0) //11
					,L_s.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,t_s.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    ,f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					,gamma_M0.ToSmartString(DataType.Multiplier)
					,Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                },
                "SCI P398 p.30",
                EQuationPriority.High );
            }
            else
            {
                AddEquationToLog( "{6} = 2.0*0.9*{7}*{8}*{9}/((3.0){1}0.5{1}*{10}) = 2.0*0.9*{11}*{12}*{13}/((3.0){1}0.5{1}*{14}) = {5}{15}{5}",
                new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(504)//6
					,Nomenclature.DisplayName(Symbol.L_s) //7
					,Nomenclature.DisplayName(Symbol.t_s) //8
					,Nomenclature.DisplayName(Symbol.f_y) //9
					,Nomenclature.DisplayName(Symbol.gamma_M0) //10
					,L_s.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,t_s.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    ,f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					,gamma_M0.ToSmartString(DataType.Multiplier)
					,Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                },
                "SCI P398 p.30",
                EQuationPriority.High );
            }
        }
        public static double Calc( double TimesFactor, double L_s, double t_s, double f_ys, double gamma_M0 )
        {
            // Example: L_s=100, t_s=10, f_ys=355 and gamma_M0=1.0 give 1.8·100·10·355 = 639000,
            // which divided by √3 ≈ 1.732 is about 368927. A zero gamma_M0 yields infinity rather
            // than an exception.
            double Result = TimesFactor * (1.8 * L_s * t_s * f_ys / (Math.Pow( 3, 0.5 ) * gamma_M0));
            if (IsLogginActive())
            {
                WriteToLog( TimesFactor, L_s, t_s, f_ys, gamma_M0, Result );
            }
            return Result;
        }
        public static double Calc( double L_s, double t_s, double f_ys, double gamma_M0 )
        {
            double Result = 1.8 * L_s * t_s * f_ys / (Math.Pow( 3, 0.5 ) * gamma_M0);
            if (IsLogginActive())
            {
                WriteToLog( 1, L_s, t_s, f_ys, gamma_M0, Result );
            }
            return Result;
        }
    }
}
