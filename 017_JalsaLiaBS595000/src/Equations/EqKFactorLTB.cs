using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Factor K of the notched beam effective length: K = K_0/lambda_b
	/// </summary>
	public class EqKFactorLTB : EqEquation
	{
		private static void WriteToLog(double K_0, double lambda_b, double Result)
		{
			AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("K"), Nomenclature.DisplayName("K_0"), Nomenclature.DisplayName("lambda_b"), K_0.ToSmartString(DataType.Factor, "{2}[", "]{2}"), lambda_b.ToSmartString(DataType.Factor, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p93", EQuationPriority.Medium);
		}

		/// <summary>
		/// Factor K of the notched beam effective length: K = K_0/lambda_b
		/// </summary>
		public static double Calc(double K_0, double lambda_b)
		{
			double Result = K_0 / lambda_b;

			if (IsLogginActive())
				WriteToLog(K_0, lambda_b, Result);

			return Result;
		}
	}
}
