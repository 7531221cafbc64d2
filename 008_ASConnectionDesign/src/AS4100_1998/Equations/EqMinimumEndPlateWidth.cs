/*
 * Computes the minimum end plate width as the beam flange width plus 20 mm, optionally scaled by a
 * times factor. When logging is active, the equation is written to the design log. Both Calc
 * overloads use the same formula; the single-argument one logs with a factor of 1.0.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
namespace ASConnectionDesign.AS4100_1998.Equations
{
	// (DG12 Sec. 9.1)
	public class EqMinimumEndPlateWidth: EqEquation
	{
		private static void WriteToLog( double TimesFactor, double b_fb, double Result ) // Sec. 9.1
		{
			// When MustApplyTimesFactor accepts the factor, the logged equation shows it
			// multiplying the bracketed sum. Otherwise the factor is left out, so the later value
			// indices shift down by one.
			if ( MustApplyTimesFactor( TimesFactor ) )
				AddEquationToLog(
					Values: new string[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName( NomenclatureItem.b_wmin ) , DoubleExtension.ToSmartString(TimesFactor) , Nomenclature.DisplayName( NomenclatureItem.b_fb ) , DoubleExtension.ToSmartString(b_fb, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
					EquationFormat: "{6} = {7} * ({8} + 20 {2}[mm]{2}) = {7} * ({9} + 20 {2}[mm]{2}) = {5}{10}{5}",
					Reference: "DG12 Sec. 9.1" );
			else
				AddEquationToLog(
                Values: new string[]
                {
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName( NomenclatureItem.b_wmin ) , Nomenclature.DisplayName( NomenclatureItem.b_fb ) , DoubleExtension.ToSmartString(b_fb, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
				EquationFormat: "{6} = {7} + 20 {2}[mm]{2} = {8} + 20 {2}[mm]{2} = {5}{9}{5}",
				Reference: "DG12 Sec. 9.1" );
		}

		public static double Calc(
			double TimesFactor, double b_fb )
		{
			// The 20 mm constant goes through GlobalUnitSystem.Length.mm so it adds in the same
			// units as b_fb; e.g. factor 1.1 with a 150 mm flange gives 1.1 × 170 = 187 mm.
			double Result = ( TimesFactor * ( b_fb + 20.0 * GlobalUnitSystem.Length.mm) );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, b_fb, Result );

			return Result;
		}

		public static double Calc( double b_fb )
		{
			// Same result as Calc(1.0, b_fb); e.g. a 150 mm flange gives 170 mm.
			double Result = ( b_fb + 20.0 * GlobalUnitSystem.Length.mm );

			if( IsLogginActive() )
				WriteToLog( 1.0, b_fb, Result );

			return Result;
		}
	}
}
