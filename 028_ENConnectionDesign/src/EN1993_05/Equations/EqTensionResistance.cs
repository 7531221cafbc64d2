/*
 * Computes a tension resistance as net area times yield strength over a partial factor, optionally
 * scaled by a multiplier, and logs the working when logging is active. The factorless overload
 * passes 1 as the factor, and WriteToLog uses MustApplyTimesFactor to decide whether the factor
 * appears in the logged equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqTensionResistance : EqEquation
    {
		/// <summary>
		/// The logged symbols are A_Net and f_y, while the parameters are named A_sn and f_ys. The
		/// result symbol comes from the raw number 173, and an empty reference string is passed.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double A_sn, double f_ys, double gamma_M0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(173)//6
					,TimesFactor.ToSmartString(DataType.Multiplier) //7
					,Nomenclature.DisplayName(Symbol.A_Net) //8
					,Nomenclature.DisplayName(Symbol.f_y) //9
					,Nomenclature.DisplayName(Symbol.gamma_M0) //10
					,A_sn.ToSmartString(DataType.Area, "{2}[", "]{2}")
					,f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					,gamma_M0.ToSmartString(DataType.Multiplier)
					,Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				},
				string.Empty,
				EQuationPriority.High);
			}
			else
			{
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                new string[] {
					"~*s~"//0
					,"~*S~"//1
					,"~Unit1~"//2
					,"~symbol~"//3
					,"~*I~"//4
					,"~*B~" //5
					,Nomenclature.DisplayName(173)
					,Nomenclature.DisplayName(Symbol.A_Net) //7
					,Nomenclature.DisplayName(Symbol.f_y) //8
					,Nomenclature.DisplayName(Symbol.gamma_M0) //9
					,A_sn.ToSmartString(DataType.Area, "{2}[", "]{2}")
					,f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					,gamma_M0.ToSmartString(DataType.Multiplier)
					,Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				},
				string.Empty,
				EQuationPriority.High);
            }
        }
        public static double Calc( double TimesFactor, double A_sn, double f_ys, double gamma_M0 )
        {
            // Example: A_sn=1600, f_ys=275 and gamma_M0=1.0 give 440000, and TimesFactor 0.5 gives
            // 220000. A zero gamma_M0 yields infinity, or NaN when the product is also zero,
            // instead of throwing.
            double Result = TimesFactor * (A_sn * f_ys / gamma_M0);
            if (IsLogginActive())
            {
				WriteToLog(TimesFactor, A_sn, f_ys, gamma_M0, Result);
            }
            return Result;
        }
        public static double Calc( double A_sn, double f_ys, double gamma_M0 )
        {
            double Result = A_sn * f_ys / gamma_M0;
            if (IsLogginActive())
            {
				WriteToLog(1, A_sn, f_ys, gamma_M0, Result);
			}
            return Result;
        }
    }
}
