/*
 * Gives the maximum depth of a cope on the bottom side as 0.2 of the depth d, optionally scaled by
 * a multiplier. When logging is active the result is logged as a dimension.
 */
using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Max vertical depth of cope on the bottom side.
	/// </summary>
	public class EqDoubleWebCopeMaxDepthBottom : EqEquation
	{
		private static void WriteToLog( double TimesFactor, double d, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( @"{6} = {7} * (0.2*{8}) = {7} * (0.2*{9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 127 ),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName( 114 ),
					d.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ),
					Result.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ) },
					"DG3, DG4, DG5 Sec. 10.9", EQuationPriority.Low );
			}
			else
			{
				AddEquationToLog( @"{6} = 0.2*{7} = 0.2*{8} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 127 ),
					Nomenclature.DisplayName( 114 ),
					d.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ),
					Result.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ) },
					"DG3, DG4, DG5 Sec. 10.9", EQuationPriority.Low );
			}
		}
		public static double Calc( double TimesFactor, double d )
		{
			// Example: d 400 gives 80, and a factor of 2 gives 160. A negative or zero d passes
			// straight through unchecked.
			var result = TimesFactor * ( 0.2 * d );

			if( IsLogginActive() )
				WriteToLog( TimesFactor, d, result );

			return result;
		}
		public static double Calc( double d )
		{
			// Unscaled form. It logs with factor 1.
			var result = 0.2 * d;

			if( IsLogginActive() )
				WriteToLog( 1, d, result );

			return result;
		}
	}
}
