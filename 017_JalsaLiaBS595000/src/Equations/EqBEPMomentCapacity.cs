using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Moment capacity of the bolted end plate: the moment that the bolt rows resist
	/// </summary>
	public class EqBEPMomentCapacity : EqEquation
	{
		private static void WriteToLog(double M, double Result)
		{
			AddEquationToLog(@"{6} = {7} = {8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("M"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCMC", EQuationPriority.Medium);
		}

		/// <summary>
		/// Moment capacity of the bolted end plate: the moment that the bolt rows resist
		/// </summary>
		public static double Calc(double M)
		{
			double Result = M;

			if (IsLogginActive())
				WriteToLog(M, Result);

			return Result;
		}
	}
}
