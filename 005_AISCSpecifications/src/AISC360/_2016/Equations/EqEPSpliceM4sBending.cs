using System;
using ConnectionDesignFramework.Design;

using General.Core;

using Bentley.GeometryNET;

using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// CSA 2014
	/// DG24 Sec. 4.11.5. 
	/// moment resistance of M4s
	/// </summary>
	public class EqEPSpliceM4sBending : EqEquation
	{

		/// <summary>
		/// Result symbol 36 is shared with EqEPSpliceM2sBending. The inputs are symbols 37, 50 and
		/// 56, and 50 is the symbol EqEPSpliceM4sIntPlate writes for its own result.
		/// </summary>
		private static void WriteToLog( double TimesFactor ,  double phi ,  double M_cthick ,  double M_cint ,  double M_cthin ,  double Result )
		{
            AddEquationToLog("{6}: TimesFactor = {7}, phi = {8}, M_cthick = {9}, M_cint = {10}, M_cthin = {11}, Result = {12}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sBending", Convert.ToString(TimesFactor), Convert.ToString(phi), Convert.ToString(M_cthick), Convert.ToString(M_cint), Convert.ToString(M_cthin), Convert.ToString(Result) }, "");
        }


		public static double Calc( double TimesFactor ,  double phi ,  double M_cthick ,  double M_cint ,  double M_cthin  )
		{

			// phi is applied once, after taking the smallest of the three resistances, and
			// TimesFactor is applied after phi. Example: phi=0.9 with 500, 420 and 610 gives
			// 0.9*420=378. A new three-element array is built on every call.
			var Result = TimesFactor * ( phi * MathEx.Min( new double[]{ M_cthick ,  M_cint ,  M_cthin } ) );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sBending.WriteToLog( TimesFactor ,  phi ,  M_cthick ,  M_cint ,  M_cthin ,  Result  );
			}
			return Result;

		}


		public static double Calc( double phi ,  double M_cthick ,  double M_cint ,  double M_cthin  )
		{

			var Result = phi * MathEx.Min( new double[]{ M_cthick ,  M_cint ,  M_cthin } );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sBending.WriteToLog( 1 ,  phi ,  M_cthick ,  M_cint ,  M_cthin ,  Result  );
			}
			return Result;

		}

	}

}
