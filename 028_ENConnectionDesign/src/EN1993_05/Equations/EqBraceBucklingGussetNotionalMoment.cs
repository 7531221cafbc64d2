/*
 * Computes a rotational stiffness by combining the flexibility of a gusset length with the
 * flexibility of a lap length, then takes the reciprocal, optionally scaled by a multiplier. Both
 * Calc overloads evaluate the same expression and return it whether or not logging is on. When
 * logging is active, each overload passes its inputs and result to WriteToLog, which renders the
 * equation with symbols and substituted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using max = System.Math;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBraceBucklingGussetNotionalMoment : EqEquation
	{
		/// <summary>
		/// The first six arguments after each template are formatting tokens referenced as {0} to
		/// {5}, so symbol names start at {6} and the substituted values follow them in parameter
		/// order.
		/// </summary>
		private static void WriteToLog( double TimesFactor, double L_guss, double E, double I_guss, double L_lap, double I_lap, double Result )
		{
			// Picks the template that shows the multiplier only when MustApplyTimesFactor says it
			// matters; otherwise the same expression is logged without it.
			if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
			{
				EqEquation.AddEquationToLog( "{6} = {7} * (1/({8}/({9}*{10}) + {11}/(2*{9}*{12}))) = {7} * (1/({13}/({14}*{15}) + {16}/(2*{14}*{17}))) = {5}{18}{5}",
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 353 ),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName( 302 ),
					Nomenclature.DisplayName( 111 ),
					Nomenclature.DisplayName( 249 ),
					Nomenclature.DisplayName( 304 ),
					Nomenclature.DisplayName( 250 ),
					L_guss.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					E.ToSmartString( DataType.ElasticModulus, "{2}[", "]{2}" ),
					I_guss.ToSmartString( DataType.SecondMomentOfArea_Principal, "{2}[", "]{2}" ),
					L_lap.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					I_lap.ToSmartString( DataType.SecondMomentOfArea_Principal, "{2}[", "]{2}" ),
					Result.ToSmartString( DataType.ForceMoment, "{2}[", "]{2}" ),
					"SCI P358 p.262", EQuationPriority.Low );
			}
			else
			{
				EqEquation.AddEquationToLog( "{6} = 1/({7}/({8}*{9}) + {10}/(2*{8}*{11})) = 1/({12}/({13}*{14}) + {15}/(2*{13}*{16})) = {5}{17}{5}",
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 353 ),
					Nomenclature.DisplayName( 302 ),
					Nomenclature.DisplayName( 111 ),
					Nomenclature.DisplayName( 249 ),
					Nomenclature.DisplayName( 304 ),
					Nomenclature.DisplayName( 250 ),
					L_guss.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					E.ToSmartString( DataType.ElasticModulus, "{2}[", "]{2}" ),
					I_guss.ToSmartString( DataType.SecondMomentOfArea_Principal, "{2}[", "]{2}" ),
					L_lap.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
					I_lap.ToSmartString( DataType.SecondMomentOfArea_Principal, "{2}[", "]{2}" ),
					Result.ToSmartString( DataType.ForceMoment, "{2}[", "]{2}" ),
					"SCI P358 p.262", EQuationPriority.Low );
			}
		}

		/// <summary>
		/// The lap term uses twice the stiffness (2*E*I_lap), so a lap section counts as half as
		/// flexible as a gusset section of equal length and inertia.
		/// </summary>
		public static double Calc( double TimesFactor, double L_guss, double E, double I_guss, double L_lap, double I_lap )
		{
			// Example: L_guss=100 and E*I_guss=1e6 give 1e-4, L_lap=50 and E*I_lap=1e6 give
			// 2.5e-5; the sum 1.25e-4 inverts to 8000. With E=0 and positive lengths both terms
			// are infinite and the result is 0, and with both lengths 0 it is infinite; double
			// arithmetic does not throw in either case.
			double MyCalcToStore = TimesFactor * ( 1 / ( L_guss / ( E * I_guss ) + L_lap / ( 2 * E * I_lap ) ) );
			if ( EqEquation.IsLogginActive() )
				WriteToLog( TimesFactor, L_guss, E, I_guss, L_lap, I_lap, MyCalcToStore );
			return MyCalcToStore;
		}

		/// <summary>
		/// Unscaled variant; it passes 1 as the multiplier to the log.
		/// </summary>
		public static double Calc( double L_guss, double E, double I_guss, double L_lap, double I_lap )
		{
			double MyCalcToStore = 1 / ( L_guss / ( E * I_guss ) + L_lap / ( 2 * E * I_lap ) );
			if ( EqEquation.IsLogginActive() )
				WriteToLog( 1, L_guss, E, I_guss, L_lap, I_lap, MyCalcToStore );
			return MyCalcToStore;
		}
	}
}
