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
	/// moment resistance of M2s
	/// </summary>
	public class EqEPSpliceM2sBending : EqEquation
	{

		/// <summary>
		/// The result is reported under symbol 36, the same symbol EqEPSpliceM4sBending uses for
		/// its result. d', e1', d and t share symbols 23, 25, 76 and 77 with
		/// EqEPSpliceM4sIntPlate1.
		/// </summary>
		private static void WriteToLog( double TimesFactor ,  double phi ,  double n_t ,  double d_f ,  double f_yb ,  double d_prima ,  double t_p ,  double f_pl ,  double w_eq ,  double e_1prima ,  double d_h ,  double d ,  double t ,  double Result )
		{
            AddEquationToLog("{6}: TimesFactor = {7}, phi = {8}, n_t = {9}, d_f = {10}, f_yb = {11}, d_prima = {12}, t_p = {13}, f_pl = {14}, w_eq = {15}, e_1prima = {16}, d_h = {17}, d = {18}, t = {19}, Result = {20}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM2sBending", Convert.ToString(TimesFactor), Convert.ToString(phi), Convert.ToString(n_t), Convert.ToString(d_f), Convert.ToString(f_yb), Convert.ToString(d_prima), Convert.ToString(t_p), Convert.ToString(f_pl), Convert.ToString(w_eq), Convert.ToString(e_1prima), Convert.ToString(d_h), Convert.ToString(d), Convert.ToString(t), Convert.ToString(Result) }, "");
        }


		public static double Calc( double TimesFactor ,  double phi ,  double n_t ,  double d_f ,  double f_yb ,  double d_prima ,  double t_p ,  double f_pl ,  double w_eq ,  double e_1prima ,  double d_h ,  double d ,  double t  )
		{

			// The large bracket is a force: the bolt term pi*d_f^3*f_yb/8 times d' over e1'*d',
			// plus the plate term t_p^2*f_pl times two lengths over e1'*d'. Multiplying by (d - t)
			// turns it into a moment. An e_1prima or d_prima of zero gives Infinity or NaN. (w_eq
			// - n_t*d_h) has no lower bound, so a negative net width lowers the plate term without
			// being clamped. Example: d_f=20 mm and f_yb=800 MPa give pi*8000*800/8, about 2.51e6
			// N*mm per bolt, before n_t.
			var Result = TimesFactor * ( phi * ( ( n_t * ( Math.PI * Math.Pow( d_f , 3 ) * f_yb / 8 ) * d_prima + Math.Pow( t_p , 2 ) * f_pl * ( w_eq * ( d_prima + 2 * e_1prima ) + ( w_eq - n_t * d_h ) * d_prima ) ) / ( 4 * e_1prima * d_prima ) ) * ( d - t ) );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM2sBending.WriteToLog( TimesFactor ,  phi ,  n_t ,  d_f ,  f_yb ,  d_prima ,  t_p ,  f_pl ,  w_eq ,  e_1prima ,  d_h ,  d ,  t ,  Result  );
			}
			return Result;

		}


		/// <summary>
		/// Same formula without the outer factor. Keep both overloads in step with each other and
		/// with both log templates.
		/// </summary>
		public static double Calc( double phi ,  double n_t ,  double d_f ,  double f_yb ,  double d_prima ,  double t_p ,  double f_pl ,  double w_eq ,  double e_1prima ,  double d_h ,  double d ,  double t  )
		{

			var Result = phi * ( ( n_t * ( Math.PI * Math.Pow( d_f , 3 ) * f_yb / 8 ) * d_prima + Math.Pow( t_p , 2 ) * f_pl * ( w_eq * ( d_prima + 2 * e_1prima ) + ( w_eq - n_t * d_h ) * d_prima ) ) / ( 4 * e_1prima * d_prima ) ) * ( d - t );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM2sBending.WriteToLog( 1 ,  phi ,  n_t ,  d_f ,  f_yb ,  d_prima ,  t_p ,  f_pl ,  w_eq ,  e_1prima ,  d_h ,  d ,  t ,  Result  );
			}
			return Result;

		}

	}

}
