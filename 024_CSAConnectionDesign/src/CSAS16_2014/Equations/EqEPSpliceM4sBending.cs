/*
 * Gives the DG24 Sec. 4.11.5 moment resistance of M4s as phi times the least of three moment
 * resistances, M_cthick, M_cint and M_cthin, which arrive as arguments. The result is optionally
 * scaled by TimesFactor, and the step is logged when logging is active.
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
	/// moment resistance of M4s
	/// </summary>
	public class EqEPSpliceM4sBending : EqEquation
	{

		private static void WriteToLog( double TimesFactor ,  double phi ,  double M_cthick ,  double M_cint ,  double M_cthin ,  double Result )
		{
			if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
			{
				// In this template slot 7 holds TimesFactor and is reused in the numeric half, so
				// the symbol names take slots 8 to 11 and the values 12 to 16. The other branch
				// has no factor slot, and its numbering starts one lower.
				EqEquation.AddEquationToLog( "{6} = {7} * ({8}*min({9}, {10}, {11})) = {7} * ({12}*min({13}, {14}, {15})) = {5}{16}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 36 ) , DoubleExtension.ToSmartString( TimesFactor , DataType.UC_DOUBLE ) , NomenclatureEPSpliceCSA.DisplayName( 71 ) , NomenclatureEPSpliceCSA.DisplayName( 37 ) , NomenclatureEPSpliceCSA.DisplayName( 50 ) , NomenclatureEPSpliceCSA.DisplayName( 56 ) , DoubleExtension.ToSmartString( phi , DataType.UC_DOUBLE ) , DoubleExtension.ToSmartString( M_cthick , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_cint , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_cthin , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_FORCE , "{2}[" , "]{2}" ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.High );
			}
			else
			{
				EqEquation.AddEquationToLog( "{6} = {7}*min({8}, {9}, {10}) = {11}*min({12}, {13}, {14}) = {5}{15}{5}" , new string[]{ "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , NomenclatureEPSpliceCSA.DisplayName( 36 ) , NomenclatureEPSpliceCSA.DisplayName( 71 ) , NomenclatureEPSpliceCSA.DisplayName( 37 ) , NomenclatureEPSpliceCSA.DisplayName( 50 ) , NomenclatureEPSpliceCSA.DisplayName( 56 ) , DoubleExtension.ToSmartString( phi , DataType.UC_DOUBLE ) , DoubleExtension.ToSmartString( M_cthick , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_cint , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( M_cthin , DataType.UC_FORCE , "{2}[" , "]{2}" ) , DoubleExtension.ToSmartString( Result , DataType.UC_FORCE , "{2}[" , "]{2}" ) } , "ASI DG24 Sec. 4.11.5" , EQuationPriority.High );
			}

		}


		public static double Calc( double TimesFactor ,  double phi ,  double M_cthick ,  double M_cint ,  double M_cthin  )
		{

			// MathEx.Min picks the governing value of the three. For M_cthick = 120, M_cint = 95,
			// M_cthin = 140 and phi = 0.9, the result is 0.9 × 95 = 85.5, and TimesFactor then
			// scales that figure.
			var Result = TimesFactor * ( phi * MathEx.Min( new double[]{ M_cthick ,  M_cint ,  M_cthin } ) );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sBending.WriteToLog( TimesFactor ,  phi ,  M_cthick ,  M_cint ,  M_cthin ,  Result  );
			}
			return Result;

		}


		public static double Calc( double phi ,  double M_cthick ,  double M_cint ,  double M_cthin  )
		{

			// Same as the scaled overload with a factor of 1, which is also the factor it passes
			// to WriteToLog.
			var Result = phi * MathEx.Min( new double[]{ M_cthick ,  M_cint ,  M_cthin } );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sBending.WriteToLog( 1 ,  phi ,  M_cthick ,  M_cint ,  M_cthin ,  Result  );
			}
			return Result;

		}

	}

}
