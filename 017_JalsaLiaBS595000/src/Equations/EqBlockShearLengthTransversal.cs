using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BS5950, Cl. 6.2.4: length of the tension face L_t. With one line of bolts it is the edge
	/// distance e_3; with two lines the gauge g_b between them is added.
	/// </summary>
	public class EqBlockShearLengthTransversal : EqEquation
	{
		#region Private Methods

		private static void WriteConditionToLog(bool IsSingleLineOfBolts)
		{
			AddEquationToLog(
				@"{6}{3} ® {3}{5}{7}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "single line of bolts",
					Convert.ToString(IsSingleLineOfBolts) },
				@"Cl. 6.2.4",
				EQuationPriority.Low);
		}

		private static void WriteToLog(string Formula, string[] Values)
		{
			AddEquationToLog(Formula, Values, @"Cl. 6.2.4", EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		public static bool Condition(bool IsSingleLineOfBolts)
		{
			bool Result = IsSingleLineOfBolts;
			if (IsLogginActive())
				WriteConditionToLog(Result);
			return Result;
		}

		/// <param name="e3">edge distance to the line of bolts</param>
		/// <returns>length of the tension face L_t</returns>
		public static double CalcTrue(double e3)
		{
			double Result = e3;
			if (IsLogginActive())
				WriteToLog(@"{6} = {7} = {5}{8}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_t"), Nomenclature.DisplayName("e_3"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}") });
			return Result;
		}

		/// <param name="e3">edge distance to the nearer line of bolts</param>
		/// <param name="gb">gauge between the two lines of bolts</param>
		/// <returns>length of the tension face L_t</returns>
		public static double CalcFalse(double e3, double gb)
		{
			double Result = e3 + gb;
			if (IsLogginActive())
				WriteToLog(@"{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("L_t"), Nomenclature.DisplayName("e_3"),
						Nomenclature.DisplayName("g_b"), e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), gb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Length, "{2}[", "]{2}") });
			return Result;
		}

		#endregion
	}
}
