using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCSC p160 (Table 6.12) (Cl. 7.7.3)
	/// </summary>
	public class EqBeamBlockShearLength : EqEquation
	{
		#region Private Methods

		/// <summary>
		/// Writes e_t + (n - 1)*p. The count n is logged as a plain integer string, not a formatted
		/// length.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double e_t, int n, double p, double Result)
		{
			// Scaled branch: the symbols are {8}-{10}, the values are {11}-{13} and the result is
			// {14}. The array order must follow these slots.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					@"{6} = {7} * ({8} + ({9} - 1)*{10}) = {7} * ({11} + ({12} - 1)*{13}) = {5}{14}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.lowerL_vs), 
						TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomenclature.e_t), Nomenclature.DisplayName(Nomenclature.n_vs), 
						Nomenclature.DisplayName(Nomenclature.p), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), System.Convert.ToString(n),
						p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
					@"BCSA-JSCSC p160", 
					EQuationPriority.Medium);
			}
			else
			{
				// Unscaled branch: the symbols are {7}-{9}, the values are {10}-{12} and the
				// result is {13}.
				AddEquationToLog(
					@"{6} = {7} + ({8} - 1)*{9} = {10} + ({11} - 1)*{12} = {5}{13}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.lowerL_vs), 
						Nomenclature.DisplayName(Nomenclature.e_t), Nomenclature.DisplayName(Nomenclature.n_vs), Nomenclature.DisplayName(Nomenclature.p), 
						e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), System.Convert.ToString(n), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
					@"BCSA-JSCSC p160",
					EQuationPriority.Medium);
			}
			}

		#endregion

		#region Public Static Methods       

		/// <summary>
		/// BCSA-JSCSC p160 (Table 6.12) (Cl. 7.7.3) with multiply factor prior to make the calculation
		/// </summary>
		/// <param name="TimesFactor">factor: factor prior to do the unit operation (quantity x m !!![dimensionless])</param>
		/// <param name="e_t">end distance measured parallel to the direction of the applied fsorce from furthest bolt to end of member (unit = [mm])</param>
		/// <param name="n">number of bolts through the connection element in line parallel to the direction of applied force (unit = [-])</param>
		/// <param name="p">spacing of bolts in line parallel to the direction of the applied force measured between centres (unit = [mm])</param>
		/// <returns>min. length subjected to shear (unit = [mm])</returns>
		public static double Calc(double TimesFactor, double e_t, int n, double p)
		{
			// Calculation
			double Result = TimesFactor * (e_t + (n - 1.0) * p);

			// Test
			if (IsLogginActive())
				WriteToLog(TimesFactor, e_t, n, p, Result);

			// Ready
			return Result;
		}

		/// <summary>
		/// BCSA-JSCSC p160 (Table 6.12) (Cl. 7.7.3)
		/// </summary>
		/// <param name="e_t">end distance measured parallel to the direction of the applied fsorce from furthest bolt to end of member (unit = [mm])</param>
		/// <param name="n">number of bolts through the connection element in line parallel to the direction of applied force (unit = [-])</param>
		/// <param name="p">spacing of bolts in line parallel to the direction of the applied force measured between centres (unit = [mm])</param>
		/// <returns>min. length subjected to shear (unit = [mm])</returns>
		public static double Calc(double e_t, int n, double p)
		{
		// Calculation
			double Result = e_t + (n - 1.0) * p;

		// Test
			if (IsLogginActive())
				WriteToLog(1, e_t, n, p, Result);

		// Ready
			return Result;
		}
		#endregion
	}
}
