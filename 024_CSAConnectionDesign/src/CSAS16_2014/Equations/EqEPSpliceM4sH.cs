/*
 * Computes the dimensionless ratio (d − g_ep)/(d + e_1) for DG24 Sec. 4.11.5 and logs it, with an
 * optional TimesFactor multiplier. It is logged at low priority and without units, unlike the
 * moment equations in the same section.
 */
using ConnectionDesignFramework.Design;

using General.Core;

using Bentley.GeometryNET;

using MathExtensions;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	/// <summary>
	/// CSA 2014
	/// DG24 Sec. 4.11.5.
	/// </summary>
	public class EqEPSpliceM4sH : EqEquation
	{

		private static void WriteToLog( double TimesFactor ,  double d ,  double g_ep ,  double e_1 ,  double Result )
		{
			if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
			{
				// Result is formatted as UC_DOUBLE with no unit markers, because it is a ratio of
				// two lengths.
				EqEquation.AddEquationToLog( "{6} = {7} * (({8} - {9})/({8} + {10})) = {7} * (({11} - {12})/({11} + {13})) = {5}{14}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 49 ) , DoubleExtension.ToSmartString( TimesFactor , DataType.UC_DOUBLE ) , NomenclatureEPSpliceCSA.DisplayName( 76 ) , NomenclatureEPSpliceCSA.DisplayName( 53 ) , NomenclatureEPSpliceCSA.DisplayName( 7 ) , DoubleExtension.ToSmartString( d , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( g_ep , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( e_1 , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_DOUBLE ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.Low );
			}
			else
			{
				EqEquation.AddEquationToLog( "{6} = ({7} - {8})/({7} + {9}) = ({10} - {11})/({10} + {12}) = {5}{13}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 49 ) , NomenclatureEPSpliceCSA.DisplayName( 76 ) , NomenclatureEPSpliceCSA.DisplayName( 53 ) , NomenclatureEPSpliceCSA.DisplayName( 7 ) , DoubleExtension.ToSmartString( d , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( g_ep , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( e_1 , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_DOUBLE ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.Low );
			}

		}


		public static double Calc( double TimesFactor ,  double d ,  double g_ep ,  double e_1  )
		{

			// For d = 400, g_ep = 100 and e_1 = 50, the ratio is 300/450 ≈ 0.667. It falls below
			// zero when g_ep exceeds d. If d equals −e_1, the division is by zero and gives
			// infinity or NaN rather than an exception.
			var Result = TimesFactor * ( ( d - g_ep ) / ( d + e_1 ) );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sH.WriteToLog( TimesFactor ,  d ,  g_ep ,  e_1 ,  Result  );
			}
			return Result;

		}


		public static double Calc( double d ,  double g_ep ,  double e_1  )
		{

			// Unscaled form; it passes 1 as the factor to WriteToLog.
			var Result = ( d - g_ep ) / ( d + e_1 );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sH.WriteToLog( 1 ,  d ,  g_ep ,  e_1 ,  Result  );
			}
			return Result;

		}

	}

}
