/*
 * Computes a tab resistance as a force from tab width, yield strength, tab thickness squared and
 * partial factor, reduced by a term that grows with an amplification factor, the combined tab and
 * gusset thickness and a further factor. The Calc overloads differ only in an optional multiplier
 * applied to the whole result. The value is always computed and returned, and WriteToLog renders
 * it with symbols and substituted values only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using max = System.Math;


namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBraceBucklingTabResistance : EqEquation
	{
		/// <summary>
		/// Value arguments follow the same order as Calc's parameters, after the six formatting
		/// tokens {0} to {5} and the symbol names, so reordering them would mislabel the logged
		/// equation.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double w_tab, double f_ytab, double t_tab, double k_amp, double t_guss, double mu_tab, double gamma_M0, double Result )
		{
			// Only the multiplier-bearing template includes TimesFactor; the else branch drops it
			// and shifts every later placeholder index down by one.
			if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
			{
				EqEquation.AddEquationToLog( "{6} = {7} * (({8}*{9}*{10}{1}2{1})/(5*{11}*0.5*({10} + {12})*{13} + {10})/{14}) = {7} * (({15}*{16}*{17}{1}2{1})/(5*{18}*0.5*({17} + {19})*{20} + {17})/{21}) = {5}{22}{5}",
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 399 ),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName( 519 ),
					Nomenclature.DisplayName( 202 ),
					Nomenclature.DisplayName( 467 ),
					Nomenclature.DisplayName( 274 ),
					Nomenclature.DisplayName( 459 ),
					Nomenclature.DisplayName( 367 ),
					Nomenclature.DisplayName( 212 ),
					w_tab.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					f_ytab.ToSmartString( DataType.ElasticModulus, "{2}[", "]{2}" ),
					t_tab.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					k_amp.ToSmartString(),
					t_guss.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					mu_tab.ToSmartString(),
					gamma_M0.ToSmartString(),
					Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ), "SCI P358 p.263", EQuationPriority.Medium );
			}
			else
			{
				EqEquation.AddEquationToLog( "{6} = ({7}*{8}*{9}{1}2{1})/(5*{10}*0.5*({9} + {11})*{12} + {9})/{13} = ({14}*{15}*{16}{1}2{1})/(5*{17}*0.5*({16} + {18})*{19} + {16})/{20} = {5}{21}{5}",
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 399 ),
					Nomenclature.DisplayName( 519 ),
					Nomenclature.DisplayName( 202 ),
					Nomenclature.DisplayName( 467 ),
					Nomenclature.DisplayName( 274 ),
					Nomenclature.DisplayName( 459 ),
					Nomenclature.DisplayName( 367 ),
					Nomenclature.DisplayName( 212 ),
					w_tab.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					f_ytab.ToSmartString( DataType.ElasticModulus, "{2}[", "]{2}" ),
					t_tab.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					k_amp.ToSmartString(),
					t_guss.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					mu_tab.ToSmartString(),
					gamma_M0.ToSmartString(),
					Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ), "SCI P358 p.263", EQuationPriority.Medium );
			}
		}

		public static double Calc( double TimesFactor, double w_tab, double f_ytab, double t_tab, double k_amp, double t_guss, double mu_tab, double gamma_M0 )
		{
			// Example: w_tab=100, f_ytab=275, t_tab=10, k_amp=1, t_guss=10, mu_tab=1, gamma_M0=1
			// give numerator 100*275*100=2,750,000 and denominator 5*1*0.5*20*1+10=60, so the
			// result is about 45,833. If t_tab and t_guss are both 0, numerator and denominator
			// are 0 and the result is NaN, while gamma_M0=0 gives an infinite result.
			double MyTabResistance = TimesFactor * ( w_tab * f_ytab * max.Pow( t_tab, 2.0 ) / ( 5.0 * k_amp * 0.5 * ( t_tab + t_guss ) * mu_tab + t_tab ) / gamma_M0 );
			if ( EqEquation.IsLogginActive() )
				WriteToLog( TimesFactor, w_tab, f_ytab, t_tab, k_amp, t_guss, mu_tab, gamma_M0, MyTabResistance );
			return MyTabResistance;
		}

		public static double Calc( double w_tab, double f_ytab, double t_tab, double k_amp, double t_guss, double mu_tab, double gamma_M0 )
		{
			// Same expression without the multiplier; 1 is passed to the log in its place.
			double MyTabResistance = w_tab * f_ytab * max.Pow( t_tab, 2.0 ) / ( 5.0 * k_amp * 0.5 * ( t_tab + t_guss ) * mu_tab + t_tab ) / gamma_M0;
			if ( EqEquation.IsLogginActive() )
			{
				WriteToLog( 1, w_tab, f_ytab, t_tab, k_amp, t_guss, mu_tab, gamma_M0, MyTabResistance );
			}
			return MyTabResistance;
		}
	}
}
