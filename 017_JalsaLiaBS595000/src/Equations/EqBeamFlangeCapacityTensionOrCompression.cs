using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCMC p62 (Table 6.14) (Cl. 7.8.1.2(a))
	/// </summary>
	public class EqBeamFlangeCapacityTensionOrCompression : EqEquation
	{
		#region Private Methods

		/// <summary>
		/// Writes 1.2*min(B_b, B_c)*T_b*p_yb. The min in the text must match MathEx.Min in Calc.
		/// For example, B_b = 200, B_c = 250, T_b = 12 and p_yb = 275 give 1.2*200*12*275 = 792000.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double B_b, double B_c, double T_b, double p_yb, double Result)
		{
			// The scaled branch puts the factor in {7}, the symbols in {8}-{11}, the values in
			// {12}-{15} and the result in {16}. The stress value uses DataType.Stress; the lengths
			// use DataType.Length.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The array must keep the six formatting tokens at indices 0-5, because the
				// template refers to {2} and {5}.
				AddEquationToLog(
					@"{6} = {7} * (1.2*min({8}, {9})*{10}*{11}) = {7} * (1.2*min({12}, {13})*{14}*{15}) = {5}{16}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P_o), 
						TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomenclature.B_b), Nomenclature.DisplayName(Nomenclature.B_c), 
						Nomenclature.DisplayName(Nomenclature.T_b), Nomenclature.DisplayName(Nomenclature.p_yb), B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					    B_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),    T_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
						Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
					@"BCSA-JSCMC p62", 
					EQuationPriority.Low);
			}
			else
			{
				// Unscaled branch: the symbols are {7}-{10}, the values are {11}-{14} and the
				// result is {15}.
				AddEquationToLog(
					@"{6} = 1.2*min({7}, {8})*{9}*{10} = 1.2*min({11}, {12})*{13}*{14} = {5}{15}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.P_o), 
						Nomenclature.DisplayName(Nomenclature.B_b), Nomenclature.DisplayName(Nomenclature.B_c), Nomenclature.DisplayName(Nomenclature.T_b), 
						Nomenclature.DisplayName(Nomenclature.p_yb), B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
						T_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
					@"BCSA-JSCMC p62",
					EQuationPriority.Low);
			}
			}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BCSA-JSCMC p62 (Table 6.14) (Cl. 7.8.1.2(a))
		/// </summary>
		/// <param name="TimesFactor">factor: factor prior to do the unit operation (quantity x m !!![kN])</param>
		/// <param name="B_b">width of beam (unit = [mm])</param>
		/// <param name="B_c">width of column flange (unit = [mm])</param>
		/// <param name="T_b">thickness of beam flange (unit = [mm])</param>
		/// <param name="p_yb">lowest design strength of beam flange or connection element (unit = [N/mm2])</param>
		/// <returns>flange capacity in tension or compression (unit = [kN])</returns>
		public static double Calc(double TimesFactor, double B_b, double B_c, double T_b, double p_yb)
		{
			// Calculation			
			double Result = TimesFactor * (1.2 * MathEx.Min(B_b, B_c) * T_b * p_yb);

			// Test
			if (IsLogginActive())
				WriteToLog(TimesFactor, B_b, B_c, T_b, p_yb, Result);

			// Ready
			return Result;
		}

		/// <summary>
		/// BCSA-JSCMC p62 (Table 6.14) (Cl. 7.8.1.2(a))
		/// </summary>
		/// <param name="B_b">width of beam (unit = [mm])</param>
		/// <param name="B_c">width of column flange (unit = [mm])</param>
		/// <param name="T_b">thickness of beam flange (unit = [mm])</param>
		/// <param name="p_yb">lowest design strength of beam flange or connection element (unit = [N/mm2])</param>
		/// <returns>flange capacity in tension or compression (unit = [kN])</returns>
		public static double Calc(double B_b, double B_c, double T_b, double p_yb)
		{
		// Calculation
			double Result = 1.2 * MathEx.Min(B_b, B_c) * T_b * p_yb;

		// Test
			if (IsLogginActive())
				WriteToLog(1, B_b, B_c, T_b, p_yb, Result);

		// Ready
			return Result;
		}
		#endregion
	}
}
