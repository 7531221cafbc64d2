/*
 * Evaluates a yield-line quantity for an extended end plate with eight bolt rows from nine plate
 * and bolt-layout dimensions. The log entry cites AISC DG16 Table 4-5 and reports the result as a
 * length. Both Calc overloads compute the same expression, one scaled by TimesFactor, and log it
 * only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	/// <summary>
	/// Unlike the splice equations, this class takes its symbol names from NomenclatureBEP rather
	/// than NomenclatureEPSpliceCSA.
	/// </summary>
	public class EqEndPlateYieldPattern_8RowExtU : EqEquation
	{

		private static void WriteToLog( double TimesFactor ,  double b_p ,  double h_1 ,  double p_fi ,  double h_3 ,  double s ,  double h_0 ,  double p_fo ,  double g ,  double p_b ,  double Result )
		{
			if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
			{
				// The log text writes the constant as 1/2 while the code uses 0.5. In this branch
				// slot 7 is TimesFactor, the names take slots 8 to 16, the values 17 to 25 and
				// Result 26. The other branch shifts them down by one.
				EqEquation.AddEquationToLog( "{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14}) - 1/2) + 2/{15}*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16})) + {15}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{23}) - 1/2) + 2/{24}*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25})) + {24}/2) = {5}{26}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureBEP.DisplayName( 86 ) , DoubleExtension.ToSmartString( TimesFactor , DataType.UC_DOUBLE ) , NomenclatureBEP.DisplayName( 4 ) , NomenclatureBEP.DisplayName( 25 ) , NomenclatureBEP.DisplayName( 45 ) , NomenclatureBEP.DisplayName( 27 ) , NomenclatureBEP.DisplayName( 64 ) , NomenclatureBEP.DisplayName( 24 ) , NomenclatureBEP.DisplayName( 46 ) , NomenclatureBEP.DisplayName( 23 ) , NomenclatureBEP.DisplayName( 42 ) , DoubleExtension.ToSmartString( b_p , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( h_1 , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( p_fi , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( h_3 , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( s , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( h_0 , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( p_fo , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( g , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( p_b , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_LENGTH ,"{2}[","]{2}" ) } , "AISC DG16 Table 4-5" , EQuationPriority.Low );
			}
			else
			{
				EqEquation.AddEquationToLog( "{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13}) - 1/2) + 2/{14}*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{22}) - 1/2) + 2/{23}*({17}*({18} + 1.5*{24}) + {19}*({20} + 0.5*{24})) + {23}/2 = {5}{25}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureBEP.DisplayName( 86 ) , NomenclatureBEP.DisplayName( 4 ) , NomenclatureBEP.DisplayName( 25 ) , NomenclatureBEP.DisplayName( 45 ) , NomenclatureBEP.DisplayName( 27 ) , NomenclatureBEP.DisplayName( 64 ) , NomenclatureBEP.DisplayName( 24 ) , NomenclatureBEP.DisplayName( 46 ) , NomenclatureBEP.DisplayName( 23 ) , NomenclatureBEP.DisplayName( 42 ) , DoubleExtension.ToSmartString( b_p , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( h_1 , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( p_fi , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( h_3 , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( s , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( h_0 , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( p_fo , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( g , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( p_b , DataType.UC_LENGTH ,"{2}[","]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_LENGTH ,"{2}[","]{2}" ) } , "AISC DG16 Table 4-5" , EQuationPriority.Low );
			}

		}


		public static double Calc( double TimesFactor ,  double b_p ,  double h_1 ,  double p_fi ,  double h_3 ,  double s ,  double h_0 ,  double p_fo ,  double g ,  double p_b )
		{
			// The expression has three parts, and h_0 enters only the first: b_p/2·(h_1/p_fi +
			// h_3/s + h_0/p_fo − 0.5), 2/g·(h_1·(p_fi + 1.5·p_b) + h_3·(s + 0.5·p_b)), and g/2.
			// Example: b_p = 300, h_1 = 500, p_fi = 50, h_3 = 400, s = 100, h_0 = 600, p_fo = 50,
			// g = 140, p_b = 80 gives 150·25.5 = 3825, then (2/140)·141000 ≈ 2014.3, plus 70, for
			// a total of ≈ 5909.3.
			double Result = ( double ) ( TimesFactor * ( b_p / 2.0 * ( h_1 * ( 1.0 / p_fi ) + h_3 * ( 1.0 / s ) + h_0 * ( 1.0 / p_fo ) - 0.5 ) + 2.0 / g * ( h_1 * ( p_fi + 1.5 * p_b ) + h_3 * ( s + 0.5 * p_b ) ) + g / 2.0 ) );
			if ( EqEquation.IsLogginActive() )
			{
				EqEndPlateYieldPattern_8RowExtU.WriteToLog( TimesFactor ,  b_p ,  h_1 ,  p_fi ,  h_3 ,  s ,  h_0 ,  p_fo ,  g ,  p_b ,  Result );
			}
			return Result;
		}

		public static double Calc( double b_p ,  double h_1 ,  double p_fi ,  double h_3 ,  double s ,  double h_0 ,  double p_fo ,  double g ,  double p_b )
		{
			// A zero p_fi, s, p_fo or g divides by zero and returns infinity or NaN without an
			// exception. This copy of the formula must be kept identical to the scaled one.
			double Result = ( double ) ( b_p / 2.0 * ( h_1 * ( 1.0 / p_fi ) + h_3 * ( 1.0 / s ) + h_0 * ( 1.0 / p_fo ) - 0.5 ) + 2.0 / g * ( h_1 * ( p_fi + 1.5 * p_b ) + h_3 * ( s + 0.5 * p_b ) ) + g / 2.0 );
			if ( EqEquation.IsLogginActive() )
			{
				EqEndPlateYieldPattern_8RowExtU.WriteToLog( 1 ,  b_p ,  h_1 ,  p_fi ,  h_3 ,  s ,  h_0 ,  p_fo ,  g ,  p_b ,  Result );
			}
			return Result;
		}

	}

}
