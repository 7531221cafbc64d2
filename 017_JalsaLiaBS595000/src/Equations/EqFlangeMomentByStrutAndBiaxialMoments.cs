using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Flange plate moment from strut action and the out-of-plane moment: M_f = M_s + M_o
	/// </summary>
	public class EqFlangeMomentByStrutAndBiaxialMoments : EqEquation
	{
		private static void WriteToLog(double M_s, double M_o, double Result)
		{
			AddEquationToLog(@"{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_f"), Nomenclature.DisplayName("M_s"), Nomenclature.DisplayName("M_o"), M_s.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_o.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC", EQuationPriority.Medium);
		}

		/// <summary>
		/// Flange plate moment from strut action and the out-of-plane moment: M_f = M_s + M_o
		/// </summary>
		public static double Calc(double M_s, double M_o)
		{
			double Result = M_s + M_o;

			if (IsLogginActive())
				WriteToLog(M_s, M_o, Result);

			return Result;
		}
	}
}
