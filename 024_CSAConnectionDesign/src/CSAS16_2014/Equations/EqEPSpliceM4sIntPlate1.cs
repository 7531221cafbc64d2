/*
 * Computes M_cint per plate for DG24 Sec. 4.11.5. It combines the moments M_2p, M_1p, M_b and M_4p
 * with d_prima and e_1prima, then multiplies by (d − t). Its logged symbol is the same
 * nomenclature entry that EqEPSpliceM4sIntPlate shows for M_cint1. Both overloads compute the same
 * expression, one scaled by TimesFactor, and hand the result to WriteToLog so that the log and the
 * return value agree.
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
	/// M_cint per plate
	/// </summary>
	public class EqEPSpliceM4sIntPlate1 : EqEquation
	{

		/// <summary>
		/// In the factor branch TimesFactor sits at slot 7, the symbol names at 8 to 15, the values
		/// at 16 to 23 and Result at 24. The other branch drops the factor slot, so names run 7 to
		/// 14, values 15 to 22 and Result 23.
		/// </summary>
		private static void WriteToLog( double TimesFactor ,  double M_2p ,  double d_prima ,  double e_1prima ,  double M_1p ,  double M_b ,  double M_4p ,  double d ,  double t ,  double Result )
		{
			if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
			{
				EqEquation.AddEquationToLog( "{6} = {7} * (((({8}*({9} + {10}) + {11}*{10} + 2.0*{12}*{9})/({10}*{9})) + 2.0*(({13}*{9} + {12}*{9})/({10}*{9})))*({14} - {15})) = {7} * (((({16}*({17} + {18}) + {19}*{18} + 2.0*{20}*{17})/({18}*{17})) + 2.0*(({21}*{17} + {20}*{17})/({18}*{17})))*({22} - {23})) = {5}{24}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 51 ) , DoubleExtension.ToSmartString( TimesFactor , DataType.UC_DOUBLE ) , NomenclatureEPSpliceCSA.DisplayName( 39 ) , NomenclatureEPSpliceCSA.DisplayName( 23 ) , NomenclatureEPSpliceCSA.DisplayName( 25 ) , NomenclatureEPSpliceCSA.DisplayName( 38 ) , NomenclatureEPSpliceCSA.DisplayName( 55 ) , NomenclatureEPSpliceCSA.DisplayName( 41 ) , NomenclatureEPSpliceCSA.DisplayName( 76 ) , NomenclatureEPSpliceCSA.DisplayName( 77 ) , DoubleExtension.ToSmartString( M_2p , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d_prima , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( e_1prima , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_1p , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_b , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_4p , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( t , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_FORCE , "{2}[" , "]{2}" ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.Low );
			}
			else
			{
				EqEquation.AddEquationToLog( "{6} = ((({7}*({8} + {9}) + {10}*{9} + 2.0*{11}*{8})/({9}*{8})) + 2.0*(({12}*{8} + {11}*{8})/({9}*{8})))*({13} - {14}) = ((({15}*({16} + {17}) + {18}*{17} + 2.0*{19}*{16})/({17}*{16})) + 2.0*(({20}*{16} + {19}*{16})/({17}*{16})))*({21} - {22}) = {5}{23}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 51 ) , NomenclatureEPSpliceCSA.DisplayName( 39 ) , NomenclatureEPSpliceCSA.DisplayName( 23 ) , NomenclatureEPSpliceCSA.DisplayName( 25 ) , NomenclatureEPSpliceCSA.DisplayName( 38 ) , NomenclatureEPSpliceCSA.DisplayName( 55 ) , NomenclatureEPSpliceCSA.DisplayName( 41 ) , NomenclatureEPSpliceCSA.DisplayName( 76 ) , NomenclatureEPSpliceCSA.DisplayName( 77 ) , DoubleExtension.ToSmartString( M_2p , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d_prima , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( e_1prima , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_1p , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_b , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_4p , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( d , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( t , DataType.UC_LENGTH , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_FORCE , "{2}[" , "]{2}" ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.Low );
			}

		}


		public static double Calc( double TimesFactor ,  double M_2p ,  double d_prima ,  double e_1prima ,  double M_1p ,  double M_b ,  double M_4p ,  double d ,  double t  )
		{

			// Worked example: M_2p = 10, d_prima = 50, e_1prima = 40, M_1p = 8, M_b = 5, M_4p = 6,
			// d = 400, t = 20. The first fraction is (10·90 + 8·40 + 2·5·50)/2000 = 0.86 and the
			// second is 2·(6·50 + 5·50)/2000 = 0.55, giving (0.86 + 0.55)·380 = 535.8.
			var Result = TimesFactor * ( ( ( M_2p * ( d_prima + e_1prima ) + M_1p * e_1prima + 2.0 * M_b * d_prima ) / ( e_1prima * d_prima ) + 2.0 * ( ( M_4p * d_prima + M_b * d_prima ) / ( e_1prima * d_prima ) ) ) * ( d - t ) );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sIntPlate1.WriteToLog( TimesFactor ,  M_2p ,  d_prima ,  e_1prima ,  M_1p ,  M_b ,  M_4p ,  d ,  t ,  Result  );
			}
			return Result;

		}


		public static double Calc( double M_2p ,  double d_prima ,  double e_1prima ,  double M_1p ,  double M_b ,  double M_4p ,  double d ,  double t  )
		{

			// d_prima cancels algebraically in the second fraction, leaving 2·(M_4p +
			// M_b)/e_1prima, but it stays in the divisor. A d_prima of zero therefore yields NaN
			// rather than that reduced value, and an e_1prima of zero gives infinity or NaN.
			var Result = ( ( M_2p * ( d_prima + e_1prima ) + M_1p * e_1prima + 2.0 * M_b * d_prima ) / ( e_1prima * d_prima ) + 2.0 * ( ( M_4p * d_prima + M_b * d_prima ) / ( e_1prima * d_prima ) ) ) * ( d - t );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sIntPlate1.WriteToLog( 1 ,  M_2p ,  d_prima ,  e_1prima ,  M_1p ,  M_b ,  M_4p ,  d ,  t ,  Result  );
			}
			return Result;

		}

	}

}
