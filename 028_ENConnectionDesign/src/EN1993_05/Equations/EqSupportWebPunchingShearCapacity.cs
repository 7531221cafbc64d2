/*
 * Computes a force resistance from a section modulus, an ultimate strength, two thicknesses, a
 * lever arm and a partial factor, optionally scaled by a multiplier, and logs the working. The
 * factorless Calc overload evaluates the same expression and hands 1 to WriteToLog as the factor.
 * WriteToLog runs only when IsLogginActive is true, and MustApplyTimesFactor decides whether the
 * factor appears in the logged equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSupportWebPunchingShearCapacity : EqEquation
    {
		/// <summary>
		/// The result symbol is looked up by the raw number 504 and W_pl is labelled with Symbol.W.
		/// Template indices must stay aligned with the array positions, which shift by one between
		/// the two branches because the plain branch drops the factor entry.
		/// </summary>
		static void WriteToLog(double TimesFactor, double W_pl, double f_u2, double t_2, double t_p, double z, double gamma_M2, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8}*{9}*{10}/{11})/({12}*{13})) = {7} * (({14}*{15}*{16}/{17})/({18}*{19})) = {5}{20}{5}",
				new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(504)//6
					,TimesFactor.ToSmartString(DataType.Multiplier) //7
					,Nomenclature.DisplayName(Symbol.W) //8
					,Nomenclature.DisplayName(Symbol.f_u2) //9
					,Nomenclature.DisplayName(Symbol.t_2) //10
					,Nomenclature.DisplayName(Symbol.t_p) //11
					,Nomenclature.DisplayName(Symbol.z) //12
					,Nomenclature.DisplayName(Symbol.gamma_M2) //13
					,W_pl.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
					,f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					,t_2.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,t_p.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,z.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,gamma_M2.ToSmartString(DataType.Multiplier)
					,Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				},
				"SCI P358 p.128",
				EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = ({7}*{8}*{9}/{10})/({11}*{12}) = ({13}*{14}*{15}/{16})/({17}*{18}) = {5}{19}{5}",
				new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(504)
					,Nomenclature.DisplayName(Symbol.W) //7
					,Nomenclature.DisplayName(Symbol.f_u2) //8
					,Nomenclature.DisplayName(Symbol.t_2) //9
					,Nomenclature.DisplayName(Symbol.t_p) //10
					,Nomenclature.DisplayName(Symbol.z) //11
					,Nomenclature.DisplayName(Symbol.gamma_M2) //12
					,W_pl.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
					,f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					,t_2.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,t_p.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,z.ToSmartString(DataType.Length, "{2}[", "]{2}")
					,gamma_M2.ToSmartString(DataType.Multiplier)
					,Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				},
				"SCI P358 p.128",
				EQuationPriority.High);
            }
        }
        public static double Calc( double TimesFactor, double W_pl, double f_u2, double t_2, double t_p, double z, double gamma_M2 )
        {
            // Evaluated left to right as ((W_pl·f_u2·t_2)/t_p)/(z·gamma_M2). Example: W_pl=50000,
            // f_u2=410, t_2=8, t_p=10, z=50 and gamma_M2=1.25 give 1.64e8/10 = 1.64e7, then
            // 1.64e7/62.5 = 262400. A zero t_p, z or gamma_M2 yields infinity or NaN rather than
            // an exception.
            double Result = TimesFactor * ((W_pl * f_u2 * t_2) / t_p / (z * gamma_M2));
            if (IsLogginActive())
            {
				WriteToLog(TimesFactor, W_pl, f_u2, t_2, t_p, z, gamma_M2, Result);
            }
            return Result;
        }
        public static double Calc( double W_pl, double f_u2, double t_2, double t_p, double z, double gamma_M2 )
        {
            double Result =  (W_pl * f_u2 * t_2) / t_p / (z * gamma_M2);
            if (IsLogginActive())
            {
				WriteToLog(1, W_pl, f_u2, t_2, t_p, z, gamma_M2, Result);
            }
            return Result;
        }
    }
}
