/*
 * Computes a required thickness from a shear force, lever arm, partial factor, ultimate strength
 * and depth, optionally scaled by a multiplier, and records the working as a formatted equation.
 * Both Calc overloads evaluate the same expression, and the factorless one passes 1 to WriteToLog
 * as the factor. Logging happens only after the result is computed and only while IsLogginActive
 * reports true, so the returned value never depends on the log. WriteToLog uses
 * MustApplyTimesFactor to choose between a template that shows the factor and one that leaves it
 * out.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSupportThicknessToPreventPunchingShearRigorous : EqEquation
    {
        /// <summary>
        /// Builds the log line by positional substitution. Entries 0 to 5 are fixed tokens, and
        /// entries from 6 onward are symbol names followed by formatted values, so any added
        /// argument must keep the template indices and the array order in step. The {1} token
        /// surrounds the exponent of h_p, {5} surrounds the result, and {2} wraps the unit brackets
        /// of each value.
        /// </summary>
        static void WriteToLog( double TimesFactor, double t_p, double V_Ed, double z, double gamma_M2, double f_u2, double h_p, double Result )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9}*6*{10}*{11})/({12}*{8}*{13}{1}2{1})) = {7} * (({14}*{15}*6*{16}*{17})/({18}*{14}*{19}{1}2{1})) = {5}{20}{5}",
                new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(Symbol.t_2)//6
					,TimesFactor.ToSmartString(DataType.Multiplier) //7
					,Nomenclature.DisplayName(Symbol.t_p) //8
					,Nomenclature.DisplayName(Symbol.V_Ed) //9
					,Nomenclature.DisplayName(Symbol.z) //10
					,Nomenclature.DisplayName(Symbol.gamma_M2) //11
					,Nomenclature.DisplayName(Symbol.f_u2) //12
					,Nomenclature.DisplayName(Symbol.h_p) //13
					,t_p.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}")
					,z.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,gamma_M2.ToSmartString(DataType.Multiplier)
					,f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					,h_p.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                },
				"SCI P358 p.128",
				EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}*6*{9}*{10})/({11}*{7}*{12}{1}2{1}) = ({13}*{14}*6*{15}*{16})/({17}*{13}*{18}{1}2{1}) = {5}{19}{5}", 
                new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~"//5
					,Nomenclature.DisplayName(Symbol.t_2)//6
					,Nomenclature.DisplayName(Symbol.t_p) //7
					,Nomenclature.DisplayName(Symbol.V_Ed) //8
					,Nomenclature.DisplayName(Symbol.z) //9
					,Nomenclature.DisplayName(Symbol.gamma_M2) //10
					,Nomenclature.DisplayName(Symbol.f_u2) //11
					,Nomenclature.DisplayName(Symbol.h_p) //12
					,t_p.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}")
					,z.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,gamma_M2.ToSmartString(DataType.Multiplier)
					,f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					,h_p.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                },
				"SCI P358 p.128",
				EQuationPriority.Medium);
            }
        }
        public static double Calc( double TimesFactor, double t_p, double V_Ed, double z, double gamma_M2, double f_u2, double h_p )
        {
            // t_p appears in both the numerator and the denominator and cancels, so the value
            // equals 6·V_Ed·z·gamma_M2/(f_u2·h_p²), except that t_p = 0 gives 0/0 = NaN. Example:
            // V_Ed=100000, z=50, gamma_M2=1.25, f_u2=410 and h_p=200 give 3.75e7/1.64e7 ≈ 2.287
            // for any nonzero t_p. A zero h_p or f_u2 yields infinity or NaN rather than an
            // exception.
            double Result = TimesFactor * ((t_p * V_Ed * 6 * z * gamma_M2) / (f_u2 * t_p *Math.Pow( h_p, 2 )));
            if (IsLogginActive())
            {
                WriteToLog( TimesFactor, t_p, V_Ed, z, gamma_M2, f_u2, h_p, Result );
            }
            return Result;
        }
        public static double Calc( double t_p, double V_Ed, double z, double gamma_M2, double f_u2, double h_p )
        {
            double Result = (t_p * V_Ed * 6 * z * gamma_M2) / (f_u2 * t_p *Math.Pow( h_p, 2 ));
            if (IsLogginActive())
            {
                WriteToLog( 1, t_p, V_Ed, z, gamma_M2, f_u2, h_p, Result );
            }
            return Result;
        }
    }
}
