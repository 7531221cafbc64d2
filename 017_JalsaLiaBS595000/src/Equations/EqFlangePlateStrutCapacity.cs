using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Axial capacity of the flange plate as a strut with the flange moment: A_e*p_y*(1 - M_f/M_cx)
	/// </summary>
	public class EqFlangePlateStrutCapacity : EqEquation
	{
		private static void WriteToLog(double A_e, double p_y, double M_f, double M_cx, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8}*(1 - {9}/{10}) = {11}*{12}*(1 - {13}/{14}) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_strut"), Nomenclature.DisplayName("A_e"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("M_f"), Nomenclature.DisplayName("M_cx"), A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), M_f.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_cx.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC", EQuationPriority.Medium);
		}

		/// <summary>
		/// Axial capacity of the flange plate as a strut with the flange moment: A_e*p_y*(1 - M_f/M_cx)
		/// </summary>
		public static double Calc(double A_e, double p_y, double M_f, double M_cx)
		{
			double Result = A_e * p_y * (1.0 - M_f / M_cx);

			if (IsLogginActive())
				WriteToLog(A_e, p_y, M_f, M_cx, Result);

			return Result;
		}
	}
}
