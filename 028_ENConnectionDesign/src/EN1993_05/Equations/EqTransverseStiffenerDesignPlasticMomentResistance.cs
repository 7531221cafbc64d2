/*
 * Computes a plastic moment resistance for a transverse stiffener as effective width times a
 * quarter of the thickness squared times yield strength over a partial factor, optionally scaled
 * by a multiplier, and logs the working. Both Calc overloads share the expression, and the
 * factorless one passes 1 to WriteToLog. Logging follows the computation and happens only while
 * IsLogginActive is true. MustApplyTimesFactor decides whether the logged equation shows the
 * factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqTransverseStiffenerDesignPlasticMomentResistance : EqEquation
    {
        /// <summary>
        /// The templates write 0.25 and the exponent 2 as literal text, so they must change
        /// together with the Calc expressions. The result is formatted as force times length and
        /// labelled by the raw number 532.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_se, double t_s, double f_ys, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*0.25*{9}{1}2{1}*{10})/{11}) = {7} * (({12}*0.25*{13}{1}2{1}*{14})/{15}) = {5}{16}{5}",
                new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(532)//6
					,TimesFactor.ToSmartString(DataType.Multiplier) //7
					,Nomenclature.DisplayName(Symbol.b_se) //8
					,Nomenclature.DisplayName(Symbol.t_s) //9
					,Nomenclature.DisplayName(Symbol.f_y) //10
					,Nomenclature.DisplayName(Symbol.gamma_M0) //11
					,b_se.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,t_s.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}") //14
					,gamma_M0.ToSmartString(DataType.Multiplier)
					,Result.ToSmartString(DataType.ForceTimesLength, "{2}[", "]{2}")
				},
				"pt. 1-8 Cl. 6.2.6.1.4", EQuationPriority.High);
			}
			else
			{
                AddEquationToLog("{6} = ({7}*0.25*{8}{1}2{1}*{9})/{10} = ({11}*0.25*{12}{1}2{1}*{13})/{14} = {5}{15}{5}",
                new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(532)//6
					,Nomenclature.DisplayName(Symbol.b_se) //7
					,Nomenclature.DisplayName(Symbol.t_s) //8
					,Nomenclature.DisplayName(Symbol.f_y) //9
					,Nomenclature.DisplayName(Symbol.gamma_M0) //10
					,b_se.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,t_s.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}") //13
					,gamma_M0.ToSmartString(DataType.Multiplier)
					,Result.ToSmartString(DataType.ForceTimesLength, "{2}[", "]{2}")
				},
				"pt. 1-8 Cl. 6.2.6.1.4", EQuationPriority.High);
            }
        }
        public static double Calc( double TimesFactor, double b_se, double t_s, double f_ys, double gamma_M0 )
        {
            // Example: b_se=100, t_s=10, f_ys=355 and gamma_M0=1.0 give 100·0.25·100·355 = 887500.
            // Doubling t_s quadruples the result because the thickness enters squared.
            double Result = TimesFactor * (b_se * 0.25 * Math.Pow( t_s, 2 ) * f_ys / gamma_M0);
            if (IsLogginActive())
            {
                WriteToLog( TimesFactor, b_se, t_s, f_ys, gamma_M0, Result );
            }
            return Result;
        }
        public static double Calc( double b_se, double t_s, double f_ys, double gamma_M0 )
        {
            double Result = b_se * 0.25 * Math.Pow( t_s, 2 ) * f_ys / gamma_M0;
            if (IsLogginActive())
            {
                WriteToLog( 1, b_se, t_s, f_ys, gamma_M0, Result );
            }
            return Result;
        }
    }
}
