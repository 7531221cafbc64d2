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
	/// M_cint per plate
	/// </summary>
	public class EqEPSpliceM4sIntPlate1 : EqEquation
	{

		/// <summary>
		/// Result symbol 51 is the M_cint1 input of EqEPSpliceM4sIntPlate. d', e1', d and t carry
		/// the same symbols (23, 25, 76, 77) as in EqEPSpliceM2sBending, so the report names them
		/// alike.
		/// </summary>
		private static void WriteToLog( double TimesFactor ,  double M_2p ,  double d_prima ,  double e_1prima ,  double M_1p ,  double M_b ,  double M_4p ,  double d ,  double t ,  double Result )
		{
            AddEquationToLog("{6}: TimesFactor = {7}, M_2p = {8}, d_prima = {9}, e_1prima = {10}, M_1p = {11}, M_b = {12}, M_4p = {13}, d = {14}, t = {15}, Result = {16}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sIntPlate1", Convert.ToString(TimesFactor), Convert.ToString(M_2p), Convert.ToString(d_prima), Convert.ToString(e_1prima), Convert.ToString(M_1p), Convert.ToString(M_b), Convert.ToString(M_4p), Convert.ToString(d), Convert.ToString(t), Convert.ToString(Result) }, "");
        }


		public static double Calc( double TimesFactor ,  double M_2p ,  double d_prima ,  double e_1prima ,  double M_1p ,  double M_b ,  double M_4p ,  double d ,  double t  )
		{

			// In the second term d_prima cancels to 2*(M_4p + M_b)/e1', but only while d_prima is
			// nonzero. A d_prima or e_1prima of zero gives NaN or Infinity, and the templates show
			// the uncancelled form. M_b appears in both terms. Example: M_2p=10, M_1p=10, M_b=5,
			// M_4p=10, d'=50, e1'=25 give (750+250+500)/1250=1.2, plus 2*(750/1250)=1.2, so 2.4.
			// With d=400 and t=20 the result is 2.4*380=912.
			var Result = TimesFactor * ( ( ( M_2p * ( d_prima + e_1prima ) + M_1p * e_1prima + 2.0 * M_b * d_prima ) / ( e_1prima * d_prima ) + 2.0 * ( ( M_4p * d_prima + M_b * d_prima ) / ( e_1prima * d_prima ) ) ) * ( d - t ) );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sIntPlate1.WriteToLog( TimesFactor ,  M_2p ,  d_prima ,  e_1prima ,  M_1p ,  M_b ,  M_4p ,  d ,  t ,  Result  );
			}
			return Result;

		}


		public static double Calc( double M_2p ,  double d_prima ,  double e_1prima ,  double M_1p ,  double M_b ,  double M_4p ,  double d ,  double t  )
		{

			// Same expression without the factor; any change here must also go into the factored
			// overload and both templates.
			var Result = ( ( M_2p * ( d_prima + e_1prima ) + M_1p * e_1prima + 2.0 * M_b * d_prima ) / ( e_1prima * d_prima ) + 2.0 * ( ( M_4p * d_prima + M_b * d_prima ) / ( e_1prima * d_prima ) ) ) * ( d - t );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sIntPlate1.WriteToLog( 1 ,  M_2p ,  d_prima ,  e_1prima ,  M_1p ,  M_b ,  M_4p ,  d ,  t ,  Result  );
			}
			return Result;

		}

	}

}
