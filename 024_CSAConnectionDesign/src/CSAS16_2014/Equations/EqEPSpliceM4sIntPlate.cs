/*
 * Returns the smaller of two interior-plate moments, M_cint1 and M_cint2, for DG24 Sec. 4.11.5,
 * optionally multiplied by TimesFactor. The comparison is logged at low priority when logging is
 * active.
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
	/// moment resistance of int.plate
	/// </summary>
	public class EqEPSpliceM4sIntPlate : EqEquation
	{

		/// <summary>
		/// The template uses three nomenclature names and three formatted forces. The factor branch
		/// inserts TimesFactor at slot 7 and reuses it in the numeric half, so its later slot
		/// numbers are one higher than in the other branch.
		/// </summary>
		private static void WriteToLog( double TimesFactor ,  double M_cint1 ,  double M_cint2 ,  double Result )
		{
			if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
			{
				EqEquation.AddEquationToLog( "{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 50 ) , DoubleExtension.ToSmartString( TimesFactor , DataType.UC_DOUBLE ) , NomenclatureEPSpliceCSA.DisplayName( 51 ) , NomenclatureEPSpliceCSA.DisplayName( 52 ) , DoubleExtension.ToSmartString( M_cint1 , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_cint2 , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_FORCE , "{2}[" , "]{2}" ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.Low );
			}
			else
			{
				EqEquation.AddEquationToLog( "{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 50 ) , NomenclatureEPSpliceCSA.DisplayName( 51 ) , NomenclatureEPSpliceCSA.DisplayName( 52 ) , DoubleExtension.ToSmartString( M_cint1 , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_cint2 , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_FORCE , "{2}[" , "]{2}" ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.Low );
			}

		}


		public static double Calc( double TimesFactor ,  double M_cint1 ,  double M_cint2  )
		{

			// For M_cint1 = 120 and M_cint2 = 95, the result is 95, or 142.5 with TimesFactor =
			// 1.5. The factor is applied after the minimum is taken, not to each input.
			var Result = TimesFactor * MathEx.Min( new double[]{ M_cint1 ,  M_cint2 } );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sIntPlate.WriteToLog( TimesFactor ,  M_cint1 ,  M_cint2 ,  Result  );
			}
			return Result;

		}


		/// <summary>
		/// Unscaled form, logged with a factor of 1.
		/// </summary>
		public static double Calc( double M_cint1 ,  double M_cint2  )
		{

			var Result = MathEx.Min( new double[]{ M_cint1 ,  M_cint2 } );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sIntPlate.WriteToLog( 1 ,  M_cint1 ,  M_cint2 ,  Result  );
			}
			return Result;

		}

	}

}
