using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Class number of an I section (1 plastic, 2 compact, 3 semi-compact, 4 slender) from its place in the order of classes
	/// </summary>
	public class EqSectionIClass : EqEquation
	{
		private static void WriteToLog(int Index, int Result)
		{
			AddEquationToLog(@"{6} = {7} + 1 = {8} + 1 = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Class"), Nomenclature.DisplayName("Index"), Index.ToString(), Result.ToString() },
				@"BS5950-1 3.5", EQuationPriority.Medium);
		}

		/// <summary>
		/// Class number of an I section (1 plastic, 2 compact, 3 semi-compact, 4 slender) from its place in the order of classes
		/// </summary>
		public static int Calc(int Index)
		{
			int Result = Index + 1;

			if (IsLogginActive())
				WriteToLog(Index, Result);

			return Result;
		}
	}
}
