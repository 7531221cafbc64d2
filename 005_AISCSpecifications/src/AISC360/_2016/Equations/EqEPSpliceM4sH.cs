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
	/// </summary>
	public class EqEPSpliceM4sH : EqEquation
	{

		/// <summary>
		/// The result is a plain ratio, so it is formatted as UC_DOUBLE. It is logged with priority
		/// Last, not as a main or sub equation.
		/// </summary>
		private static void WriteToLog( double TimesFactor ,  double d ,  double g_ep ,  double e_1 ,  double Result )
		{
            AddEquationToLog("{6}: TimesFactor = {7}, d = {8}, g_ep = {9}, e_1 = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sH", Convert.ToString(TimesFactor), Convert.ToString(d), Convert.ToString(g_ep), Convert.ToString(e_1), Convert.ToString(Result) }, "");
        }


		public static double Calc( double TimesFactor ,  double d ,  double g_ep ,  double e_1  )
		{

			// Example: d=600, g_ep=100, e_1=50 gives 500/650, about 0.769. The ratio goes negative
			// when g_ep exceeds d. When e_1 equals -d the denominator is zero, giving Infinity or
			// NaN.
			var Result = TimesFactor * ( ( d - g_ep ) / ( d + e_1 ) );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sH.WriteToLog( TimesFactor ,  d ,  g_ep ,  e_1 ,  Result  );
			}
			return Result;

		}


		public static double Calc( double d ,  double g_ep ,  double e_1  )
		{

			// Same ratio without the factor; it must stay identical to the factored overload and
			// both templates.
			var Result = ( d - g_ep ) / ( d + e_1 );

			if ( EqEquation.IsLogginActive() )
			{
				EqEPSpliceM4sH.WriteToLog( 1 ,  d ,  g_ep ,  e_1 ,  Result  );
			}
			return Result;

		}

	}

}
