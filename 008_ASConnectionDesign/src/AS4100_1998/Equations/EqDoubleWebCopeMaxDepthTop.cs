/*
 * Gives the maximum depth of a cope on the top side as 0.2 of d, optionally scaled by a
 * multiplier. It shares the same formula and templates as the bottom-side equation and differs
 * only in the nomenclature entry used for the result name.
 */
using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Max vertical depth of cope on the upper side.
	/// </summary>
	public class EqDoubleWebCopeMaxDepthTop : EqEquation
	{
		private static void WriteToLog( double TimesFactor, double d, double Result )
		{
			if( MustApplyTimesFactor( TimesFactor ) )
			{
				AddEquationToLog( @"{6} = {7} * (0.2*{8}) = {7} * (0.2*{9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName( 131 ),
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
					Nomenclature.DisplayName( 131 ),
					Nomenclature.DisplayName( 114 ),
					d.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ),
					Result.ToSmartString( DataType.DIMENSION, "{2}[", "]{2}" ) },
					"DG3, DG4, DG5 Sec. 10.9", EQuationPriority.Low );
			}
		}
		public static double Calc( double TimesFactor, double d )
		{
			// Example: d 350 gives 70, and with factor 1.5 gives 105. No range check is made on d.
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
